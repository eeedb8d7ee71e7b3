// Stand-in for the outside charting library, namespace com.quinncurtis.rtgraphnet: process variables,
// alarms and the real-time objects (meters, bar indicators, panel meters, scroll frame) the program
// builds. RTProcessVar keeps its current value and time stamp and, when a new value crosses one of its
// alarm limits into or out of alarm, updates that alarm's state and raises AlarmTransitionEventHandler.
// The other objects keep what they are given; nothing is drawn and the scroll frame does not scroll.
using System;
using System.Collections.Generic;
using System.Drawing;
using com.quinncurtis.chart2dnet;

namespace com.quinncurtis.rtgraphnet
{
    public delegate void RTAlarmEventDelegate(object sender, RTAlarmEventArgs e);

    /// <summary>An alarm limit: LESS is in alarm below the limit, GREAT above it; other types never are.</summary>
    public class RTAlarm : ChartObj
    {
        private readonly int alarmType;

        public RTAlarm(int alarmType, double alarmLimitValue)
        {
            this.alarmType = alarmType;
            AlarmLimitValue = alarmLimitValue;
        }

        public double AlarmLimitValue { get; set; }
        public string AlarmMessage { get; set; } = "";
        public bool AlarmState { get; internal set; }
        public Color AlarmSymbolColor { get; set; } = Color.Red;
        public Color AlarmTextColor { get; set; } = Color.Red;

        internal bool InAlarm(double value)
        {
            return (alarmType == LESS && value < AlarmLimitValue) || (alarmType == GREAT && value > AlarmLimitValue);
        }
    }

    public class RTAlarmEventArgs : EventArgs
    {
        internal RTAlarmEventArgs(RTAlarm eventAlarm, RTProcessVar processVar)
        {
            EventAlarm = eventAlarm;
            ProcessVar = processVar;
        }

        public RTAlarm EventAlarm { get; }
        public RTProcessVar ProcessVar { get; }
    }

    /// <summary>A live value with its time stamp (milliseconds, as the time coordinates count) and alarms.</summary>
    public class RTProcessVar : ChartObj
    {
        private readonly ChartAttribute attributes;
        private readonly List<RTAlarm> alarms = new List<RTAlarm>();
        private double currentValue;

        public RTProcessVar() { }
        public RTProcessVar(string tagName, ChartAttribute attributes)
        {
            TagName = tagName;
            this.attributes = attributes;
        }

        public event RTAlarmEventDelegate AlarmTransitionEventHandler;

        public string TagName { get; set; } = "";
        public string UnitsString { get; set; } = "";
        public double MinimumValue { get; set; }
        public double MaximumValue { get; set; }
        public double DefaultMinimumDisplayValue { get; set; }
        public double DefaultMaximumDisplayValue { get; set; }
        public bool DatasetEnableUpdate { get; set; }
        public double TimeStamp { get; set; }

        public void AddAlarm(RTAlarm alarm) { alarms.Add(alarm); }

        public void SetCurrentValue(double value)
        {
            currentValue = value;
            TimeStamp = new ChartCalendar().Msecs;
            foreach (RTAlarm alarm in alarms)
            {
                bool inAlarm = alarm.InAlarm(value);
                if (inAlarm == alarm.AlarmState) continue;
                alarm.AlarmState = inAlarm;
                AlarmTransitionEventHandler?.Invoke(this, new RTAlarmEventArgs(alarm, this));
            }
        }
    }

    public class RTMeterCoordinates : WorkingCoordinates
    {
        private readonly double startArcAngle, arcExtent, xCenter, yCenter, radius;
        private readonly bool clockwise;
        internal readonly double scaleStart, scaleStop;

        public RTMeterCoordinates(double startArcAngle, double arcExtent, double scaleStart, double scaleStop,
            bool clockwise, double xCenter, double yCenter, double radius)
        {
            this.startArcAngle = startArcAngle; this.arcExtent = arcExtent;
            this.scaleStart = scaleStart; this.scaleStop = scaleStop;
            this.clockwise = clockwise;
            this.xCenter = xCenter; this.yCenter = yCenter; this.radius = radius;
        }
    }

    /// <summary>A panel meter: a value, string or alarm box attached to an indicator.</summary>
    public class RTPanelMeter : GraphObj
    {
        private readonly WorkingCoordinates coordinates;
        private readonly RTProcessVar processVar;

        protected RTPanelMeter(WorkingCoordinates coordinates, RTProcessVar processVar, ChartAttribute attributes)
        {
            this.coordinates = coordinates;
            this.processVar = processVar;
            SetChartObjAttributes(attributes);
        }

        public int PanelMeterPosition { get; set; }
        public int AlarmIndicatorColorMode { get; set; }
        public Point2D PanelMeterNudge { get; set; } = new Point2D(0, 0);
        public Color TextColor { get; set; } = Color.Black;
    }

    public class RTNumericPanelMeter : RTPanelMeter
    {
        public RTNumericPanelMeter(WorkingCoordinates coordinates, RTProcessVar processVar, ChartAttribute attributes)
            : base(coordinates, processVar, attributes) { }

        public NumericLabel NumericTemplate { get; set; } = new NumericLabel();
    }

    public class RTStringPanelMeter : RTPanelMeter
    {
        private readonly int stringType;
        private double x, y;
        private int positionType;
        private RTPanelMeter positionReference;

        public RTStringPanelMeter(WorkingCoordinates coordinates, RTProcessVar processVar, ChartAttribute attributes, int stringType)
            : base(coordinates, processVar, attributes)
        {
            this.stringType = stringType;
        }

        public StringLabel StringTemplate { get; set; } = new StringLabel();
        public bool Frame3DEnable { get; set; } = true;

        public void SetLocation(double x, double y, int positionType)
        {
            this.x = x; this.y = y; this.positionType = positionType;
        }

        public void SetPositionReference(RTPanelMeter reference) { positionReference = reference; }
    }

    public class RTAlarmPanelMeter : RTPanelMeter
    {
        public RTAlarmPanelMeter(CartesianCoordinates coordinates, RTProcessVar processVar, ChartAttribute attributes)
            : base(coordinates, processVar, attributes) { }

        public StringLabel AlarmTemplate { get; set; } = new StringLabel();
    }

    /// <summary>An indicator of one process variable, with the panel meters attached to it.</summary>
    public class RTSingleValueIndicator : GraphObj
    {
        private readonly WorkingCoordinates coordinates;
        private readonly RTProcessVar processVar;
        private readonly List<RTPanelMeter> panelMeters = new List<RTPanelMeter>();

        protected RTSingleValueIndicator(WorkingCoordinates coordinates, RTProcessVar processVar)
        {
            this.coordinates = coordinates;
            this.processVar = processVar;
        }

        public void AddPanelMeter(RTPanelMeter panelMeter) { panelMeters.Add(panelMeter); }
    }

    public class RTBarIndicator : RTSingleValueIndicator
    {
        private readonly double barWidth, barBase;
        private readonly int barJust, barDirection;

        public RTBarIndicator(CartesianCoordinates coordinates, RTProcessVar processVar, double barWidth, double barBase,
            ChartAttribute attributes, int barJust, int barDirection)
            : base(coordinates, processVar)
        {
            this.barWidth = barWidth; this.barBase = barBase;
            SetChartObjAttributes(attributes);
            this.barJust = barJust; this.barDirection = barDirection;
        }

        public ChartAttribute IndicatorBackground { get; set; }
    }

    public class RTMeterNeedleIndicator : RTSingleValueIndicator
    {
        public RTMeterNeedleIndicator(RTMeterCoordinates coordinates, RTProcessVar processVar) : base(coordinates, processVar) { }

        public RTMeterAxis MeterAxis { get; set; }
        public double NeedleLength { get; set; }
    }

    public class RTMeterAxis : Axis
    {
        private readonly RTMeterCoordinates coordinates;
        private readonly RTMeterNeedleIndicator indicator;
        private double axisTickSpace;

        public RTMeterAxis(RTMeterCoordinates coordinates, RTMeterNeedleIndicator indicator)
            : base(coordinates.scaleStart, coordinates.scaleStop, 0)
        {
            this.coordinates = coordinates;
            this.indicator = indicator;
        }

        public int AxisMajorTickLength { get; set; }
        public int AxisMinorTickLength { get; set; }
        public double LineWidth { get; set; }
        public bool ShowAlarms { get; set; }

        public void SetAxisTickSpace(double space) { axisTickSpace = space; }
    }

    public class RTMeterAxisLabels : AxisLabels
    {
        public RTMeterAxisLabels(RTMeterAxis axis) : base(axis) { }
    }

    public class RTMeterStringAxisLabels : AxisLabels
    {
        private string[] axisLabelsStrings = new string[0];

        public RTMeterStringAxisLabels(RTMeterAxis axis) : base(axis) { }

        public void SetAxisLabelsStrings(string[] strings, int count)
        {
            axisLabelsStrings = new string[count];
            Array.Copy(strings, axisLabelsStrings, count);
        }
    }

    public class RTGenShape : GraphObj
    {
        private readonly RTMeterCoordinates coordinates;
        private readonly Rectangle2D rectangle;
        private readonly double cornerRadius;
        private readonly int shapeType, positionType;

        public RTGenShape(RTMeterCoordinates coordinates, Rectangle2D rectangle, double cornerRadius, int shapeType, int positionType)
        {
            this.coordinates = coordinates;
            this.rectangle = rectangle;
            this.cornerRadius = cornerRadius;
            this.shapeType = shapeType;
            this.positionType = positionType;
        }
    }

    public class RTSimpleSingleValuePlot : GraphObj
    {
        private readonly TimeCoordinates coordinates;
        private readonly SimpleLinePlot plot;
        private readonly RTProcessVar processVar;

        public RTSimpleSingleValuePlot(TimeCoordinates coordinates, SimpleLinePlot plot, RTProcessVar processVar)
        {
            this.coordinates = coordinates;
            this.plot = plot;
            this.processVar = processVar;
        }
    }

    public class RTGroupMultiValuePlot : GraphObj
    {
        private readonly TimeCoordinates coordinates;
        private readonly MultiLinePlot plot;
        private readonly RTProcessVar[] processVars;

        public RTGroupMultiValuePlot(TimeCoordinates coordinates, MultiLinePlot plot, RTProcessVar[] processVars)
        {
            this.coordinates = coordinates;
            this.plot = plot;
            this.processVars = processVars;
        }
    }

    public class RTAlarmIndicator : GraphObj
    {
        private readonly LinearAxis axis;
        private readonly GraphObj indicator;

        public RTAlarmIndicator(LinearAxis axis, RTBarIndicator indicator) { this.axis = axis; this.indicator = indicator; }
        public RTAlarmIndicator(LinearAxis axis, RTSimpleSingleValuePlot indicator) { this.axis = axis; this.indicator = indicator; }

        public int AlarmIndicatorMode { get; set; }
        public int ChartObjClipping { get; set; }
    }

    public class RTTextFrame : GraphObj
    {
        private readonly CartesianCoordinates coordinates;
        private readonly ChartText text;

        public RTTextFrame(CartesianCoordinates coordinates, ChartText text, ChartAttribute attributes)
        {
            this.coordinates = coordinates;
            this.text = text;
            SetChartObjAttributes(attributes);
        }

        public int minTextBoxWidth { get; set; }
    }

    /// <summary>The frame of a scrolling time chart and the process variables it follows.</summary>
    public class RTScrollFrame : GraphObj
    {
        private readonly ChartView chartView;
        private readonly TimeCoordinates coordinates;
        private readonly double scrollSpan;
        private readonly int scrollMode;
        private readonly List<RTProcessVar> processVars = new List<RTProcessVar>();

        public RTScrollFrame() { }
        public RTScrollFrame(ChartView chartView, TimeCoordinates coordinates, double scrollSpan)
        {
            this.chartView = chartView;
            this.coordinates = coordinates;
            this.scrollSpan = scrollSpan;
        }
        public RTScrollFrame(ChartView chartView, RTProcessVar processVar, TimeCoordinates coordinates, int scrollMode)
        {
            this.chartView = chartView;
            processVars.Add(processVar);
            this.coordinates = coordinates;
            this.scrollMode = scrollMode;
        }

        public int MinSamplesForAutoScale { get; set; }
        public double ScrollRescaleMargin { get; set; }
        public int ScrollScaleModeY { get; set; }

        public void AddProcessVar(RTProcessVar processVar) { processVars.Add(processVar); }
    }
}
