using com.quinncurtis.chart2dnet;
using System;
using System.Drawing;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using com.quinncurtis.rtgraphnet;
using System.Windows.Forms;

namespace CaldeBex
{
    public class EdgeInstrumentPanel : com.quinncurtis.chart2dnet.ChartView
    {

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.IO.Ports.SerialPort serialPort1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.ReadTimeout = 2000;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CaldeBex.Properties.Resources.small_logo_no_mirror;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(301, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(310, 89);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // EdgeInstrumentPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(pictureBox1);
            this.Name = "ChartView1";
            this.Size = new System.Drawing.Size(877, 551);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Font font8 = new Font("Arial Narrow", 8, FontStyle.Regular);
        private Font font10 = new Font("Arial Narrow", 10, FontStyle.Regular);
        private Font font10Bold = new Font("Arial Narrow", 10, FontStyle.Bold);
        private Font font12 = new Font("Arial Narrow", 12);
        private Font font12Bold = new Font("Arial Narrow", 12, FontStyle.Bold);
        private Font font12Numeric = new Font("Arial Narrow",12);
        private Font font14Numeric = new Font("Arial Narrow", 14);
        private Font font24Numeric = new Font("Arial Narrow", 24);
        private Font font32Numeric = new Font("Arial Narrow", 32);
        private Font font18Numeric = new Font("Arial Narrow", 18);
        private Font font14 = new Font("Arial Narrow", 14);
        private Font font24 = new Font("Arial Narrow", 24);
        private Font font14Bold = new Font("Arial Narrow", 14, FontStyle.Bold);
        private Font font18Bold = new Font("Arial Narrow", 18, FontStyle.Bold);
        // Declare a panel meter and an element in it. For data that will be produced
        // by a real time data acquisition program, the panel
        // meter object would be declared globally in the C# program, or preferably
        // as a property in some type of control.
        public RTProcessVar tach;
        public RTProcessVar tachReal;
        public RTProcessVar speedometer;
        public RTProcessVar temperature;
        public RTProcessVar IMAP;
        public RTProcessVar ATP;
        public RTProcessVar AAT;
        public RTProcessVar hp;

        private double speedometerValue;
        private double ATPValue = 42;
        private double AATValue = 53;
        private double temperatureValue = 50;
        private double IMAPValue = 20;
        private double tachValue;
        private double hpValue;
        public double DataValue;

        private byte[] DataArray = new byte[16];


        public EdgeInstrumentPanel()
        {
            InitializeComponent();
        }

        private void InitializeSpeedometer()
        {
            ChartView chartView1 = this;

            ChartAttribute meterNeedleAttr = new ChartAttribute(Color.Black, 1d, System.Drawing.Drawing2D.DashStyle.Solid, Color.Red);
            // Create working coordinates mapped to the meter scale.
            // Location of arctan is at 180 degrees. Scale range from 0 to 360 degrees.
            // Number starting from 0 and going clockwise from the left side of the scale to the right.
            // Angles are measured counterclockwise from the right side of the scale.
            double meterStart = 135;
            double meterStop = 230;
            double meterScaleStart = 0;

            double meterScaleStop = 200;

            if (TormeTra.English == true)
                meterScaleStop = 120;
            else
                meterScaleStop = 200;

            bool meterClockwise = false;
            double meterNeedleLength = 0.75;
            double meterXOrigin = 0;
            double meterYOrigin = (-0);
            RTMeterCoordinates speedoScale = new RTMeterCoordinates(meterStart, meterStop,
                                                        meterScaleStart, meterScaleStop,
                                                        meterClockwise, meterXOrigin, meterYOrigin,
                                                        meterNeedleLength);
            speedoScale.SetGraphBorderDiagonal(.2, .2, .5, .9);

            Background speedoBackground = new Background(speedoScale, ChartObj.GRAPH_BACKGROUND, Color.Red);
            chartView1.AddChartObject(speedoBackground);
            RTMeterNeedleIndicator speedoIndicator = new RTMeterNeedleIndicator(speedoScale, speedometer);
            speedoIndicator.SetChartObjAttributes(meterNeedleAttr);
            speedoIndicator.NeedleLength = 0.75;

            ChartAttribute panelAttr = new ChartAttribute(Color.Black, 3d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.Black);
            RTNumericPanelMeter speedoMeter = new RTNumericPanelMeter(speedoScale, speedometer, panelAttr);
            speedoMeter.PanelMeterPosition = RTPanelMeter.BELOW;
            speedoMeter.NumericTemplate.XJust = ChartText.JUSTIFY_MAX;
            speedoMeter.NumericTemplate.YJust = ChartText.JUSTIFY_MAX;
            speedoMeter.PanelMeterNudge.X = -4;
            speedoMeter.PanelMeterNudge.Y = 4;
            speedoMeter.TextColor = Color.SpringGreen;
           speedoMeter.NumericTemplate.TextFont = font18Numeric;
            speedoIndicator.AddPanelMeter(speedoMeter);

            ChartAttribute panel2Attr = new ChartAttribute(Color.Black, 3d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.Black);
            RTStringPanelMeter speedoLabel = new RTStringPanelMeter(speedoScale, speedometer, panel2Attr, 3);
            speedoLabel.PanelMeterPosition = RTPanelMeter.BELOW;
            speedoLabel.PanelMeterNudge.Y = -8;
            speedoLabel.StringTemplate.XJust = ChartText.JUSTIFY_CENTER;
            speedoLabel.StringTemplate.YJust = ChartText.JUSTIFY_MIN;
            speedoLabel.TextColor = Color.White;
            speedoLabel.Frame3DEnable = false; ;
            speedoLabel.StringTemplate.TextBgMode = false;
            speedoLabel.StringTemplate.TextFont = font12Bold;

            speedoIndicator.AddPanelMeter(speedoLabel);
            chartView1.AddChartObject(speedoIndicator);

            RTMeterAxis speedoMajorScale = new RTMeterAxis(speedoScale, speedoIndicator);
            speedoMajorScale.SetChartObjAttributes(meterNeedleAttr);
            speedoMajorScale.SetAxisTickDir(Axis.INSIDE);
            speedoMajorScale.LineWidth = 5;
            speedoMajorScale.LineColor = System.Drawing.Color.White;
            if (TormeTra.English)
                speedoMajorScale.SetAxisTickSpace(20);
            else
                speedoMajorScale.SetAxisTickSpace(30);

            speedoMajorScale.SetAxisMinorTicksPerMajor(1);
            speedoMajorScale.ShowAlarms = true;
            speedoIndicator.MeterAxis = speedoMajorScale;
            chartView1.AddChartObject(speedoMajorScale);

            Font meterLabelFontMajor = font14Bold;
            RTMeterAxisLabels speedoMajorScaleLabels = new RTMeterAxisLabels(speedoMajorScale);
            speedoMajorScaleLabels.SetTextFont(meterLabelFontMajor);
            speedoMajorScaleLabels.LineColor = System.Drawing.Color.White;
            speedoMajorScaleLabels.SetAxisLabelsDir(speedoMajorScale.GetAxisTickDir());
            speedoMajorScaleLabels.OverlapLabelMode = AxisLabels.OVERLAP_SHOW_FIRST_LAST_LABELS;
            chartView1.AddChartObject(speedoMajorScaleLabels);

            RTMeterAxis speedoMinorScale = new RTMeterAxis(speedoScale, speedoIndicator);
            speedoMinorScale.SetChartObjAttributes(meterNeedleAttr);
            speedoMinorScale.SetAxisTickDir(Axis.INSIDE);
            speedoMinorScale.LineWidth = 1;
             speedoMinorScale.LineColor = System.Drawing.Color.White;
            speedoMinorScale.SetAxisTickSpace(2);
            speedoMinorScale.SetAxisMinorTicksPerMajor(10);
            speedoMinorScale.ShowAlarms = false;
            speedoMinorScale.AxisMinorTickLength = 10;
            speedoMinorScale.AxisMajorTickLength = 10;
            chartView1.AddChartObject(speedoMinorScale);
            ChartAttribute gridChartObjAttr = new ChartAttribute(
                    Color.Black,
                    1.0,
                    System.Drawing.Drawing2D.DashStyle.Solid,
                    Color.Black);
            Rectangle2D gridCellRect1 = new Rectangle2D(0.025, .08, .95, .88);
            RTGenShape gridCell1 = new RTGenShape(speedoScale, gridCellRect1,
              .05, RTGenShape.FRAME3DBEZEL, 3);
            gridCell1.SetChartObjAttributes(gridChartObjAttr);
            chartView1.AddChartObject(gridCell1);
            Font versionFont = font8;

            ChartText versionNum = new ChartText(speedoScale, versionFont,
                 "V 6.8", 0, 1,ChartText.BL);
            versionNum.XJust = ChartText.JUSTIFY_MIN;
            versionNum.YJust = ChartText.JUSTIFY_MIN;
            chartView1.AddChartObject(versionNum);
            return;
        }

        private void InitializeTach()
        {
            ChartView chartView1 = this;
            ChartAttribute meterNeedleAttr = new ChartAttribute(Color.Black, 1d, System.Drawing.Drawing2D.DashStyle.Solid, Color.Red);
            // Create working coordinates mapped to the meter scale.
            // Location of arctan is at 180 degrees. Scale range from 0 to 360 degrees.
            // Number starting from 0 and going clockwise from the left side of the scale to the right.
            // Angles are measured counterclockwise from the right side of the scale.
            double meterStart = 135;
            double meterStop = 235;
            double meterScaleStart = 0;
            double meterScaleStop = 8;

            bool meterClockwise = false;
            double meterNeedleLength = 0.75;
            double meterXOrigin = 0;
            double meterYOrigin = (-0);

            RTMeterCoordinates tachScale = new RTMeterCoordinates(meterStart, meterStop,
                                                        meterScaleStart, meterScaleStop,
                                                        meterClockwise, meterXOrigin, meterYOrigin,
                                                        meterNeedleLength);
            tachScale.SetGraphBorderDiagonal(.45, .2, .75, .9);

            RTMeterNeedleIndicator tachIndicator = new RTMeterNeedleIndicator(tachScale, tach);
            tachIndicator.SetChartObjAttributes(meterNeedleAttr);
            tachIndicator.NeedleLength = 0.75;

            ChartAttribute panelAttr = new ChartAttribute(Color.SteelBlue, 3d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.Black);
            RTNumericPanelMeter tachMeter = new RTNumericPanelMeter(tachScale, tach, panelAttr);
            tachMeter.PanelMeterPosition = RTPanelMeter.BELOW;
            tachMeter.NumericTemplate.XJust = ChartText.JUSTIFY_MAX;
            tachMeter.NumericTemplate.YJust = ChartText.JUSTIFY_MAX;
            tachMeter.NumericTemplate.DecimalPos = 3; //set number of digits after decimal point
            tachMeter.PanelMeterNudge.X = -4;
            tachMeter.PanelMeterNudge.Y = 4;
            tachMeter.TextColor = Color.SpringGreen;
            tachMeter.NumericTemplate.TextFont = font18Numeric;
            tachIndicator.AddPanelMeter(tachMeter);

            ChartAttribute panel2Attr = new ChartAttribute(Color.SteelBlue, 3d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.White);
            RTStringPanelMeter tachLabel = new RTStringPanelMeter(tachScale, tach, panel2Attr, 3);
            tachLabel.PanelMeterPosition = RTPanelMeter.BELOW;
            tachLabel.PanelMeterNudge.Y = -8;
            tachLabel.StringTemplate.XJust = ChartText.JUSTIFY_CENTER;
            tachLabel.StringTemplate.YJust = ChartText.JUSTIFY_MIN;
            tachLabel.TextColor = Color.White;
            tachLabel.Frame3DEnable = false; ;
            tachLabel.StringTemplate.TextBgMode = false;
            tachLabel.StringTemplate.TextFont = font12Bold;

            tachIndicator.AddPanelMeter(tachLabel);
            chartView1.AddChartObject(tachIndicator);

            RTMeterAxis tachMajorScale = new RTMeterAxis(tachScale, tachIndicator);
            tachMajorScale.SetChartObjAttributes(meterNeedleAttr);
            tachMajorScale.SetAxisTickDir(Axis.INSIDE);
            tachMajorScale.LineWidth = 5;

            tachMajorScale.LineColor = System.Drawing.Color.White;
            tachMajorScale.SetAxisTickSpace(1);
            tachMajorScale.SetAxisMinorTicksPerMajor(1);
            tachMajorScale.ShowAlarms = true;
            tachIndicator.MeterAxis = tachMajorScale;
            chartView1.AddChartObject(tachMajorScale);

            Font meterLabelFontMajor = font14Bold;
            RTMeterAxisLabels tachMajorScaleLabels = new RTMeterAxisLabels(tachMajorScale);
            tachMajorScaleLabels.SetTextFont(meterLabelFontMajor);
            tachMajorScaleLabels.LineColor = System.Drawing.Color.White;
            tachMajorScaleLabels.SetAxisLabelsDir(tachMajorScale.GetAxisTickDir());
            tachMajorScaleLabels.OverlapLabelMode = AxisLabels.OVERLAP_SHOW_FIRST_LAST_LABELS;
            chartView1.AddChartObject(tachMajorScaleLabels);

            RTMeterAxis tachMinorScale = new RTMeterAxis(tachScale, tachIndicator);
            tachMinorScale.SetChartObjAttributes(meterNeedleAttr);
            tachMinorScale.SetAxisTickDir(Axis.INSIDE);
            tachMinorScale.LineWidth = 1;
            
            tachMinorScale.LineColor = System.Drawing.Color.White;
            tachMinorScale.SetAxisTickSpace(.1);
            tachMinorScale.AxisMinorTickLength = 10;
            tachMinorScale.AxisMajorTickLength = 10;
            tachMinorScale.SetAxisMinorTicksPerMajor(10);
            tachMinorScale.ShowAlarms = false;
            chartView1.AddChartObject(tachMinorScale);
            return;
        }
        
        private void InitializeIMAP()
        {

            ChartView chartView1 = this;

            ChartAttribute meterNeedleAttr = new ChartAttribute(Color.Black, 1d, System.Drawing.Drawing2D.DashStyle.Solid, Color.Red);
            // Create working coordinates mapped to the meter scale.
            // Location of arctan is at 180 degrees. Scale range from 0 to 360 degrees.
            // Number starting from 0 and going clockwise from the left side of the scale to the right.
            // Angles are measured counterclockwise from the right side of the scale.
            double meterStart = 180;
            double meterStop = 90;
            double meterScaleStart = 0;
            double meterScaleStop = 100;

            bool meterClockwise = false;
            double meterNeedleLength = 0.8;
            double meterXOrigin = 0;
            double meterYOrigin = (-0);
            RTMeterCoordinates meterScale = new RTMeterCoordinates(meterStart, meterStop,
                                                        meterScaleStart, meterScaleStop,
                                                        meterClockwise, meterXOrigin, meterYOrigin,
                                                        meterNeedleLength);
            meterScale.SetGraphBorderDiagonal(0.025, 0.25, 0.175, 0.6);


            RTMeterNeedleIndicator IMAPIndicator = new RTMeterNeedleIndicator(meterScale, IMAP);
            IMAPIndicator.SetChartObjAttributes(meterNeedleAttr);
            IMAPIndicator.NeedleLength = 0.8;


            ChartAttribute panelAttr = new ChartAttribute(Color.SteelBlue, 1d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.Black);
            RTNumericPanelMeter assemMeter = new RTNumericPanelMeter(meterScale, IMAP, panelAttr);

            assemMeter.PanelMeterPosition = RTPanelMeter.BELOW;
            assemMeter.NumericTemplate.XJust = ChartText.JUSTIFY_MAX;
            assemMeter.NumericTemplate.YJust = ChartText.JUSTIFY_MAX;
            assemMeter.PanelMeterNudge.Y = 4;
            assemMeter.NumericTemplate.TextFont = font12Numeric;
            assemMeter.NumericTemplate.DecimalPos = 1; //set number of digits after decimal point
            assemMeter.TextColor = Color.SpringGreen;
            IMAPIndicator.AddPanelMeter(assemMeter);

            ChartAttribute panel2Attr = new ChartAttribute(Color.SteelBlue, 3d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.White);
            RTStringPanelMeter assemLabel = new RTStringPanelMeter(meterScale, IMAP, panel2Attr, 3);
            assemLabel.PanelMeterPosition = RTPanelMeter.ABOVE;
            assemLabel.SetPositionReference(assemMeter);
            assemLabel.Frame3DEnable = false; ;
            assemLabel.TextColor = Color.White;
            assemLabel.StringTemplate.TextBgMode = false;
            assemLabel.StringTemplate.TextFont = font8;

            IMAPIndicator.AddPanelMeter(assemLabel);

            RTStringPanelMeter assemLabelUnits = new RTStringPanelMeter(meterScale, IMAP, panel2Attr, 2);
            assemLabelUnits.SetLocation(0.75, 0.1,ChartPoint.REL);
            assemLabelUnits.PanelMeterPosition = RTPanelMeter.LEFT;
            assemLabelUnits.SetPositionReference(assemMeter);
            assemLabelUnits.StringTemplate.XJust = ChartText.JUSTIFY_MAX;
            assemLabelUnits.StringTemplate.YJust = ChartText.JUSTIFY_MAX;
            assemLabelUnits.Frame3DEnable = false; ;
            assemLabelUnits.TextColor = Color.White;
            assemLabelUnits.StringTemplate.TextBgMode = false;
            assemLabelUnits.StringTemplate.TextFont = font8;
            IMAPIndicator.AddPanelMeter(assemLabelUnits);


            chartView1.AddChartObject(IMAPIndicator);

            RTMeterAxis IMAPmajorScale = new RTMeterAxis(meterScale, IMAPIndicator);
            IMAPmajorScale.SetChartObjAttributes(meterNeedleAttr);
            IMAPmajorScale.SetAxisTickDir(Axis.INSIDE);
            IMAPmajorScale.LineWidth = 2;
            IMAPmajorScale.LineColor = System.Drawing.Color.White;
            IMAPmajorScale.SetAxisTickSpace(4);
            IMAPmajorScale.SetAxisMinorTicksPerMajor(3);
            IMAPmajorScale.ShowAlarms = true;
            IMAPIndicator.MeterAxis = IMAPmajorScale;
            chartView1.AddChartObject(IMAPmajorScale);

            Font meterLabelFontMajor = font10Bold;
            RTMeterStringAxisLabels IMAPmajorScaleLabels = new RTMeterStringAxisLabels(IMAPmajorScale);
            IMAPmajorScaleLabels.SetTextFont(meterLabelFontMajor);
            IMAPmajorScaleLabels.SetAxisLabelsDir(IMAPmajorScale.GetAxisTickDir());
            IMAPmajorScaleLabels.OverlapLabelMode = AxisLabels.OVERLAP_SHOW_FIRST_LAST_LABELS;
            IMAPmajorScaleLabels.AxisLabelsEnds = AxisLabels.ENDS_FIRST_LAST_ONLY;
            IMAPmajorScaleLabels.LineColor = System.Drawing.Color.White;

            chartView1.AddChartObject(IMAPmajorScaleLabels);
            return;
        }

        private void InitializeATP()
        {

            ChartView chartView1 = this;
            ChartAttribute meterNeedleAttr = new ChartAttribute(Color.Black, 1d, System.Drawing.Drawing2D.DashStyle.Solid, Color.Red);
            // Create working coordinates mapped to the meter scale.
            // Location of arctan is at 180 degrees. Scale range from 0 to 360 degrees.
            // Number starting from 0 and going clockwise from the left side of the scale to the right.
            // Angles are measured counterclockwise from the right side of the scale.
            double meterStart = 180;
            double meterStop = 90;
            double meterScaleStart = 0;
            double meterScaleStop = 100;

            bool meterClockwise = false;
            double meterNeedleLength = 0.8;
            double meterXOrigin = 0;
            double meterYOrigin = (-0);
            RTMeterCoordinates meterScale = new RTMeterCoordinates(meterStart, meterStop,
                                                        meterScaleStart, meterScaleStop,
                                                        meterClockwise, meterXOrigin, meterYOrigin,
                                                        meterNeedleLength);
            meterScale.SetGraphBorderDiagonal(.025, 0.6, 0.175, 0.95);


            RTMeterNeedleIndicator PressureIndicator = new RTMeterNeedleIndicator(meterScale, ATP);
            PressureIndicator.SetChartObjAttributes(meterNeedleAttr);
            PressureIndicator.NeedleLength = 0.8;

            ChartAttribute panelAttr = new ChartAttribute(Color.SteelBlue, 1d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.Black);
            RTNumericPanelMeter instrumentMeter = new RTNumericPanelMeter(meterScale, ATP, panelAttr);
            instrumentMeter.PanelMeterPosition = RTPanelMeter.BELOW;
            instrumentMeter.NumericTemplate.XJust = ChartText.JUSTIFY_MAX;
            instrumentMeter.NumericTemplate.YJust = ChartText.JUSTIFY_MAX;
            instrumentMeter.PanelMeterNudge.Y = 4;
            instrumentMeter.TextColor = Color.SpringGreen;

            instrumentMeter.NumericTemplate.TextFont = font12Numeric;
            PressureIndicator.AddPanelMeter(instrumentMeter);


            ChartAttribute panel2Attr = new ChartAttribute(Color.SteelBlue, 3d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.White);
            RTStringPanelMeter instrumentLabel = new RTStringPanelMeter(meterScale, ATP, panel2Attr, 3);
            instrumentLabel.PanelMeterPosition = RTPanelMeter.ABOVE;
            instrumentLabel.SetPositionReference(instrumentMeter);
            instrumentLabel.Frame3DEnable = false; ;
            instrumentLabel.TextColor = Color.White;

            instrumentLabel.StringTemplate.TextBgMode = false;
            instrumentLabel.StringTemplate.TextFont = font8;
            PressureIndicator.AddPanelMeter(instrumentLabel);


            RTStringPanelMeter instrumentLabelUnits = new RTStringPanelMeter(meterScale, ATP, panel2Attr, 2);
            instrumentLabelUnits.SetLocation(0.65, 0.10, ChartPoint.REL);
            instrumentLabelUnits.PanelMeterPosition = RTPanelMeter.LEFT;
            instrumentLabelUnits.SetPositionReference(instrumentMeter);
            instrumentLabelUnits.StringTemplate.XJust = ChartText.JUSTIFY_MAX;
            instrumentLabelUnits.StringTemplate.YJust = ChartText.JUSTIFY_MAX;
            instrumentLabelUnits.Frame3DEnable = false; ;
            instrumentLabelUnits.TextColor = Color.White;

            instrumentLabelUnits.StringTemplate.TextBgMode = false;
            instrumentLabelUnits.StringTemplate.TextFont = font8;

            PressureIndicator.AddPanelMeter(instrumentLabelUnits);

            chartView1.AddChartObject(PressureIndicator);

            RTMeterAxis PressuremajorScale = new RTMeterAxis(meterScale, PressureIndicator);
            PressuremajorScale.SetChartObjAttributes(meterNeedleAttr);
            PressuremajorScale.SetAxisTickDir(Axis.INSIDE);
            PressuremajorScale.LineWidth = 2;
            PressuremajorScale.LineColor = System.Drawing.Color.White;
            PressuremajorScale.SetAxisTickSpace(25);
            PressuremajorScale.SetAxisMinorTicksPerMajor(2);
            PressuremajorScale.ShowAlarms = true;
            PressureIndicator.MeterAxis = PressuremajorScale;
            chartView1.AddChartObject(PressuremajorScale);

            Font meterLabelFontMajor = font10Bold;
            RTMeterStringAxisLabels PressuremajorScaleLabels = new RTMeterStringAxisLabels(PressuremajorScale);
            PressuremajorScaleLabels.SetTextFont(meterLabelFontMajor);
            PressuremajorScaleLabels.SetAxisLabelsDir(PressuremajorScale.GetAxisTickDir());
            PressuremajorScaleLabels.OverlapLabelMode = AxisLabels.OVERLAP_SHOW_FIRST_LAST_LABELS;
            PressuremajorScaleLabels.AxisLabelsEnds = AxisLabels.ENDS_FIRST_LAST_ONLY;
            String[] PressureLabelStrings = new String[3] { "0", "50","100" };
            PressuremajorScaleLabels.SetAxisLabelsStrings(PressureLabelStrings, 3);
            PressuremajorScaleLabels.LineColor = System.Drawing.Color.White;
            chartView1.AddChartObject(PressuremajorScaleLabels);
            return;
        }
        private void InitializeCoolant()
        {
            ChartView chartView1 = this;
            ChartAttribute meterNeedleAttr = new ChartAttribute(Color.Black, 1d, System.Drawing.Drawing2D.DashStyle.Solid, Color.Red);
            // Create temperature working coordinates
            // Create working coordinates mapped to the meter scale.
            // Location of arctan is at 180 degrees. Scale range from 0 to 360 degrees.
            // Number starting from 0 and going clockwise from the left side of the scale to the right.
            // Angles are measured counterclockwise from the right side of the scale.
            double meterStart = 180;
            double meterStop = 90;
            double meterScaleStart = 0;
            double meterScaleStop = 250;

            bool meterClockwise = false;
            double meterNeedleLength = 0.8;
            double meterXOrigin = 0;
            double meterYOrigin = (-0);
            RTMeterCoordinates meterScale = new RTMeterCoordinates(meterStart, meterStop,
                                                        meterScaleStart, meterScaleStop,
                                                        meterClockwise, meterXOrigin, meterYOrigin,
                                                        meterNeedleLength);
            meterScale.SetGraphBorderDiagonal(0.125, 0.25, 0.275, 0.6);


            RTMeterNeedleIndicator temperatureIndicator = new RTMeterNeedleIndicator(meterScale, temperature);
            temperatureIndicator.SetChartObjAttributes(meterNeedleAttr);
            temperatureIndicator.NeedleLength = 0.8;


            ChartAttribute panelAttr = new ChartAttribute(Color.SteelBlue, 1d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.Black);
            RTNumericPanelMeter temperatureMeter = new RTNumericPanelMeter(meterScale, temperature, panelAttr);

            temperatureMeter.PanelMeterPosition = RTPanelMeter.BELOW;
            temperatureMeter.NumericTemplate.XJust = ChartText.JUSTIFY_MAX;
            temperatureMeter.NumericTemplate.YJust = ChartText.JUSTIFY_MAX;
            temperatureMeter.PanelMeterNudge.Y = 4;
            temperatureMeter.NumericTemplate.TextFont = font12Numeric;
            temperatureMeter.NumericTemplate.DecimalPos = 1; //set number of digits after decimal point
            temperatureMeter.TextColor = Color.SpringGreen;
            temperatureIndicator.AddPanelMeter(temperatureMeter);


            ChartAttribute panel2Attr = new ChartAttribute(Color.SteelBlue, 3d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.White);
            RTStringPanelMeter temperatureLabel = new RTStringPanelMeter(meterScale, temperature, panel2Attr, 3);
            temperatureLabel.PanelMeterPosition = RTPanelMeter.ABOVE;
            temperatureLabel.SetPositionReference(temperatureMeter);
            temperatureLabel.Frame3DEnable = false; ;
            temperatureLabel.TextColor = Color.White;
            temperatureLabel.StringTemplate.TextBgMode = false;
            temperatureLabel.StringTemplate.TextFont = font8;
            temperatureIndicator.AddPanelMeter(temperatureLabel);


            RTStringPanelMeter temperatureLabelUnits = new RTStringPanelMeter(meterScale, temperature, panel2Attr, 2);
            temperatureLabelUnits.PanelMeterPosition = RTPanelMeter.LEFT;
            temperatureLabelUnits.SetLocation(0.90, 0.1, ChartPoint.REL);
            temperatureLabelUnits.SetPositionReference(temperatureMeter);
            temperatureLabelUnits.StringTemplate.XJust = ChartText.JUSTIFY_MAX;
            temperatureLabelUnits.StringTemplate.YJust = ChartText.JUSTIFY_MAX;
            temperatureLabelUnits.Frame3DEnable = false; ;
            temperatureLabelUnits.TextColor = Color.White;

            temperatureLabelUnits.StringTemplate.TextBgMode = false;
            temperatureLabelUnits.StringTemplate.TextFont = font8;
            temperatureIndicator.AddPanelMeter(temperatureLabelUnits);


            chartView1.AddChartObject(temperatureIndicator);

            RTMeterAxis temperaturemajorScale = new RTMeterAxis(meterScale, temperatureIndicator);
            temperaturemajorScale.SetChartObjAttributes(meterNeedleAttr);
            temperaturemajorScale.SetAxisTickDir(Axis.INSIDE);
            temperaturemajorScale.LineWidth = 2;
            temperaturemajorScale.LineColor = System.Drawing.Color.White;
            temperaturemajorScale.SetAxisTickSpace(50);
            temperaturemajorScale.SetAxisMinorTicksPerMajor(2);
            temperaturemajorScale.ShowAlarms = true;
            temperatureIndicator.MeterAxis = temperaturemajorScale;
            chartView1.AddChartObject(temperaturemajorScale);

            Font meterLabelFontMajor = font10Bold;
            RTMeterStringAxisLabels temperaturemajorScaleLabels = new RTMeterStringAxisLabels(temperaturemajorScale);
            temperaturemajorScaleLabels.SetTextFont(meterLabelFontMajor);
            temperaturemajorScaleLabels.SetAxisLabelsDir(temperaturemajorScale.GetAxisTickDir());
            temperaturemajorScaleLabels.OverlapLabelMode = AxisLabels.OVERLAP_SHOW_FIRST_LAST_LABELS;
            temperaturemajorScaleLabels.AxisLabelsEnds = AxisLabels.ENDS_FIRST_LAST_ONLY;
            String[] temperatureLabelStrings = new String[3] { "0", "125", "250" };
            temperaturemajorScaleLabels.SetAxisLabelsStrings(temperatureLabelStrings, 3);
            temperaturemajorScaleLabels.LineColor = System.Drawing.Color.White;
            chartView1.AddChartObject(temperaturemajorScaleLabels);
            return;
        }

        private void InitializeAAT()
        {
            ChartView chartView1 = this;
            ChartAttribute meterNeedleAttr = new ChartAttribute(Color.Black, 1d, System.Drawing.Drawing2D.DashStyle.Solid, Color.Red);
            // Create working coordinates mapped to the meter scale.
            // Location of arctan is at 180 degrees. Scale range from 0 to 360 degrees.
            // Number starting from 0 and going clockwise from the left side of the scale to the right.
            // Angles are measured counterclockwise from the right side of the scale.
            double meterStart = 180;
            double meterStop = 90;
            double meterScaleStart = 0;
            double meterScaleStop = 100;

            bool meterClockwise = false;
            double meterNeedleLength = 0.8;
            double meterXOrigin = 0;
            double meterYOrigin = (-0);
            RTMeterCoordinates meterScale = new RTMeterCoordinates(meterStart, meterStop,
                                                        meterScaleStart, meterScaleStop,
                                                        meterClockwise, meterXOrigin, meterYOrigin,
                                                        meterNeedleLength);
            meterScale.SetGraphBorderDiagonal(.125, 0.6, 0.275, .95);


            RTMeterNeedleIndicator AATIndicator = new RTMeterNeedleIndicator(meterScale, AAT);
            AATIndicator.SetChartObjAttributes(meterNeedleAttr);
            AATIndicator.NeedleLength = 0.8;

            ChartAttribute panelAttr = new ChartAttribute(Color.SteelBlue, 1d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.Black);
            RTNumericPanelMeter fuelMeter = new RTNumericPanelMeter(meterScale, AAT, panelAttr);
            fuelMeter.PanelMeterPosition = RTPanelMeter.BELOW;
            fuelMeter.NumericTemplate.XJust = ChartText.JUSTIFY_MAX;
            fuelMeter.NumericTemplate.YJust = ChartText.JUSTIFY_MAX;
            fuelMeter.PanelMeterNudge.Y = 4;
            fuelMeter.NumericTemplate.TextFont = font12Numeric;
            fuelMeter.NumericTemplate.DecimalPos = 1; //set number of digits after decimal point
            fuelMeter.TextColor = Color.SpringGreen;
            AATIndicator.AddPanelMeter(fuelMeter);


            ChartAttribute panel2Attr = new ChartAttribute(Color.SteelBlue, 3d, System.Drawing.Drawing2D.DashStyle.Solid,
                                        Color.White);
            RTStringPanelMeter fuelLabel = new RTStringPanelMeter(meterScale, AAT, panel2Attr, 3);
            fuelLabel.PanelMeterPosition = RTPanelMeter.ABOVE;
            fuelLabel.SetPositionReference(fuelMeter);
            fuelLabel.Frame3DEnable = false; ;
            fuelLabel.TextColor = Color.White;
            fuelLabel.StringTemplate.TextBgMode = false;
            fuelLabel.StringTemplate.TextFont = font8;
            AATIndicator.AddPanelMeter(fuelLabel);


            RTStringPanelMeter fuelLabelUnits = new RTStringPanelMeter(meterScale, AAT, panel2Attr, 2);
            fuelLabelUnits.PanelMeterPosition = RTPanelMeter.LEFT;
            fuelLabelUnits.SetLocation(0.60, 0.1, ChartPoint.REL);
            fuelLabelUnits.SetPositionReference(fuelMeter);
            fuelLabelUnits.StringTemplate.XJust = ChartText.JUSTIFY_MAX;
            fuelLabelUnits.StringTemplate.YJust = ChartText.JUSTIFY_MAX;
            fuelLabelUnits.Frame3DEnable = false; ;
            fuelLabelUnits.TextColor = Color.White;
            fuelLabelUnits.StringTemplate.TextBgMode = false;
            fuelLabelUnits.StringTemplate.TextFont = font8;

            AATIndicator.AddPanelMeter(fuelLabelUnits);

            chartView1.AddChartObject(AATIndicator);

            RTMeterAxis AATmajorScale = new RTMeterAxis(meterScale, AATIndicator);
            AATmajorScale.SetChartObjAttributes(meterNeedleAttr);
            AATmajorScale.SetAxisTickDir(Axis.INSIDE);
            AATmajorScale.LineWidth = 1;
            AATmajorScale.LineColor = System.Drawing.Color.White;
            AATmajorScale.SetAxisTickSpace(25);
            AATmajorScale.SetAxisMinorTicksPerMajor(2);
            AATmajorScale.ShowAlarms = true;
            AATIndicator.MeterAxis = AATmajorScale;
            chartView1.AddChartObject(AATmajorScale);

            Font meterLabelFontMajor = font10Bold;
            RTMeterStringAxisLabels fuelmajorScaleLabels = new RTMeterStringAxisLabels(AATmajorScale);
            fuelmajorScaleLabels.SetTextFont(meterLabelFontMajor);
            fuelmajorScaleLabels.SetAxisLabelsDir(AATmajorScale.GetAxisTickDir());
            fuelmajorScaleLabels.OverlapLabelMode = AxisLabels.OVERLAP_SHOW_FIRST_LAST_LABELS;
            fuelmajorScaleLabels.AxisLabelsEnds = AxisLabels.ENDS_FIRST_LAST_ONLY;
            String[] fuelLabelStrings = new String[4] { "0", "", "50", "" };
            fuelmajorScaleLabels.SetAxisLabelsStrings(fuelLabelStrings, 4);
            fuelmajorScaleLabels.LineColor = System.Drawing.Color.White;

            chartView1.AddChartObject(fuelmajorScaleLabels);
            return;
        }

         private void timer1_Tick(object sender, EventArgs e)
        {


      }

        public void InitializeGraph()
        {
            ChartAttribute tachChartObjAttr = new ChartAttribute(
                Color.Green,
                1.0,
                System.Drawing.Drawing2D.DashStyle.Solid,
                Color.Green);

            RTAlarm tachAlarm1 = new RTAlarm(RTAlarm.LESS, 1.0);
            tachAlarm1.AlarmMessage = "Lower RPM Please!";
            tachAlarm1.AlarmSymbolColor = System.Drawing.Color.Blue;
            tachAlarm1.AlarmTextColor = System.Drawing.Color.Blue;

            RTAlarm tachAlarm2 = new RTAlarm(RTAlarm.GREAT, 7);
            tachAlarm2.AlarmMessage = "Shift Now";
            tachAlarm2.AlarmSymbolColor = System.Drawing.Color.Red;
            tachAlarm2.AlarmTextColor = System.Drawing.Color.Red;
            tach = new RTProcessVar("tach",
                tachChartObjAttr);
            tachReal = new RTProcessVar("tachReal",
              tachChartObjAttr);

            tach.MinimumValue = 0;
            tach.MaximumValue = 8;
            tach.DefaultMinimumDisplayValue = 0;
            tach.DefaultMaximumDisplayValue = 8;
            tach.AddAlarm(tachAlarm2);
            tach.UnitsString = "rpm x 1000";
            tach.SetCurrentValue(tachValue);

            hp = new RTProcessVar("hp",
                tachChartObjAttr);


            hp.MinimumValue = 0;
            hp.MaximumValue =1000;
            hp.DefaultMinimumDisplayValue = 0;
            hp.DefaultMaximumDisplayValue = 1000;
            hp.UnitsString = "Horsepower";
            hp.SetCurrentValue(hpValue);

            double speedometerMaxValue = 80;
            if (TormeTra.English == true)
                speedometerMaxValue = 80;
            else
                speedometerMaxValue = 180;
            RTAlarm speedometerAlarm1 = new RTAlarm(RTAlarm.GREAT, speedometerMaxValue);
            speedometerAlarm1.AlarmMessage = "Won't Pass Emmissions";
            speedometerAlarm1.AlarmSymbolColor = System.Drawing.Color.Red;
            speedometerAlarm1.AlarmTextColor = System.Drawing.Color.Red;
            speedometer = new RTProcessVar("speedometer",
                tachChartObjAttr);

            speedometer.MinimumValue = 0;
            speedometer.DefaultMinimumDisplayValue = 0;
            speedometer.AddAlarm(speedometerAlarm1);
            if (TormeTra.English == true)
            {
                speedometer.UnitsString = "mph";
                speedometer.DefaultMaximumDisplayValue = 120;
                speedometer.MaximumValue = 160;
            }
            else
            {
                speedometer.DefaultMaximumDisplayValue = 255;
                speedometer.MaximumValue = 255;
                speedometer.UnitsString = "Km/h";
            
            }

            speedometer.SetCurrentValue(speedometerValue);

            ATP = new RTProcessVar("AYC",
                tachChartObjAttr);


            ATP.MinimumValue = 0;
            ATP.MaximumValue = 100;
            ATP.DefaultMinimumDisplayValue = 0;
            ATP.DefaultMaximumDisplayValue = 100;

            ATP.UnitsString = " Throt. % ";
            ATP.SetCurrentValue(ATPValue);

            RTAlarm engineTempAlarm1 = new RTAlarm(RTAlarm.LESS, 0);
            engineTempAlarm1.AlarmMessage = "Get it warmed up!";
            engineTempAlarm1.AlarmSymbolColor = System.Drawing.Color.Blue;
            engineTempAlarm1.AlarmTextColor = System.Drawing.Color.Blue;
            RTAlarm engineTempAlarm2 = new RTAlarm(RTAlarm.GREAT, 190);
            engineTempAlarm2.AlarmMessage = "Overheating!";
            engineTempAlarm2.AlarmSymbolColor = System.Drawing.Color.Red;
            engineTempAlarm2.AlarmTextColor = System.Drawing.Color.Red;
            temperature = new RTProcessVar("temperature",
                tachChartObjAttr);
            temperature.MinimumValue = -40;
            temperature.DefaultMinimumDisplayValue = -40;
            if (TormeTra.English == true)
            {
                temperature.DefaultMaximumDisplayValue = 300;
                temperature.MaximumValue = 300;
                temperature.UnitsString = "Degrees F";
            }
            else
            {
                temperature.DefaultMaximumDisplayValue = 250;
                temperature.MaximumValue = 250;
                temperature.UnitsString = "Degrees C";
            }
            temperature.AddAlarm(engineTempAlarm1);
            temperature.AddAlarm(engineTempAlarm2);
            temperature.SetCurrentValue(temperatureValue);

            AAT = new RTProcessVar("AAT",
                tachChartObjAttr);


            AAT.MinimumValue = 0;
            AAT.DefaultMinimumDisplayValue = 0;
            if (TormeTra.English == true)
            {
                AAT.DefaultMaximumDisplayValue = 300;
                AAT.MaximumValue = 300;
                AAT.UnitsString = "Degrees F";
            }
            else
            {
                AAT.DefaultMaximumDisplayValue = 250;
                AAT.MaximumValue = 250;
                AAT.UnitsString = "Degrees C";

            }
            AAT.SetCurrentValue(AATValue);

            IMAP = new RTProcessVar("IMAP",
                tachChartObjAttr);


            IMAP.MinimumValue = 0;
            IMAP.DefaultMinimumDisplayValue = 0;
            if (TormeTra.English == true)
            {
                IMAP.MaximumValue = 100;
                IMAP.DefaultMaximumDisplayValue = 100;
                IMAP.UnitsString = "kPa Abs x 10";
            }
            else
            {
                IMAP.MaximumValue = 200;
                IMAP.DefaultMaximumDisplayValue = 200;
                IMAP.UnitsString = "kPa x 1";
            }
            IMAP.SetCurrentValue(IMAPValue);

            InitializeTach();
            InitializeSpeedometer();
            InitializeIMAP();
            InitializeCoolant();
            InitializeATP();
            InitializeAAT();
            timer1.Interval = TormeTra.GaugeTimerInterval;
            return;
        }

private void timerRedraw_Tick(object sender, EventArgs e)
{
    return;
}

private void ReadELMChannel(string PID,ref double Data,bool English)
        {
            double Accumulate=0;
            string strRead=null;

            SendString(PID);
            Thread.Sleep(TormeTra.ELMReadChannelDelay);
            try { strRead = serialPort1.ReadLine(); }
            catch (Exception ex) {
                timer1.Enabled = false;
                MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                this.Cursor = Cursors.Default;

                return; }


            Int32 intAccumulate;
            try
            {
                strRead = System.Text.RegularExpressions.Regex.Replace(strRead.Substring(6, strRead.Length - 8), @"\s+", "");
                intAccumulate = Convert.ToInt32(strRead,16);
            }
            catch (Exception)
            {
                return;
            }

            switch (PID.Substring(2, 2))
            {
                case "05": //temp
                    Accumulate = intAccumulate - 40;
                    if (English == true)
                    { 
                    Accumulate = ((Accumulate * 1.8) + 32); }
                    break;
                case "0D": //speed
                    Accumulate = intAccumulate;
                    if (English == true)
                    {
                        Accumulate = Accumulate * 0.6213712;

                    }
                    break;
                case "0C": //rpm
                    Accumulate = (intAccumulate / 4.0);
                    break;
                case "10": //grams of air per second
                    Accumulate = intAccumulate;
                    if (English == true)
                    {
                        Accumulate = Accumulate * 0.6213712;
                    }
                    break;
                case "0F": //IAT sensor
                    Accumulate = intAccumulate - 40;
                    if (English == true)
                    {
                        Accumulate = ((Accumulate * 1.8) + 32);
                    }
                    break;
                case "11": //tps
                    Accumulate = 100 * intAccumulate / 255;
                    break;
            }
            
            Data = Accumulate; 

        }
        public void SendString(string message)
        {
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            serialPort1.WriteLine(message + Environment.NewLine);
            
        }
    }
}
