/*
 * Builds the chart objects of this Graph view from recorded channel data, using the chart2dnet and
 * rtgraphnet charting classes. InitializeChart runs only while TormeTra.DataFileOpen is set.
 * IsOverlay picks one of two layouts: 0 draws one recording with a colour per channel, and 1 draws
 * up to three further recordings, each in one colour taken from an overlay colour button. In both
 * layouts the sample arrays become datasets and every line plot is drawn on one 0 to 100
 * transform, while separate per-channel transforms only give the Y axes their real ranges. Plots,
 * callouts and frames go into index-aligned instance arrays that are also handed to a
 * mousehandler, which becomes the current mouse listener beside a ZoomWithStack zoom tool.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using com.quinncurtis.chart2dnet;                // Quinn-Curtis Charting classes
using com.quinncurtis.rtgraphnet;                 // Quinn-Curtis Real Time Graph classes
namespace CaldeBex
{
    /// <summary>

    /// Class to Haddle the Graphing and Math and stuf

    /// </summary>

    public partial class Graph : ChartView
    {

        /// <summary>
        /// Builds every chart object for this view, and does nothing unless a data file is open.
        /// With IsOverlay 0 it draws the first recording. With IsOverlay 1 it draws recordings 2 to
        /// 4, each only if its overlaysEnabled flag is set. Any other IsOverlay value adds nothing.
        /// </summary>
        public void InitializeChart()
        {
            // The whole method hangs on the static TormeTra.DataFileOpen flag. When it is false
            // nothing is built, panel1 keeps its size, and the fields test and test2 keep whatever
            // tool objects an earlier call left in them.
            if (TormeTra.DataFileOpen == true)
            {
                // The two branches build parallel but separate object sets, and neither calls into
                // the other. A change to the axes, grid, title, footer, tools or callout layout in
                // one branch has to be repeated in the other, or the two layouts drift apart.
                if (IsOverlay == 0)
                {
                    // In the single-recording layout the panel takes the first height. The overlay
                    // branch sets panelSizeY[1] or panelSizeY[2] instead, depending on which
                    // overlays are on.
                    panel1.Size = new Size(panelSizeX, panelSizeY[0]);
                    // chartVu is set to this view, so every AddChartObject call below adds to this
                    // same Graph instance. Both tools built near the end also get it as the view
                    // they act on.
                    chartVu = this;
                    // Data Sources
                    SimpleDataset dataset0 = new SimpleDataset(("Dataset 1 Channel 0"), x0, y0);
                    // This dataset and the next six follow the pattern of dataset0: each wraps one
                    // Y array, y1 to y7, with the shared time array x0. All eight first-recording
                    // channels therefore lie on one time base, and point i of each Y array is
                    // placed at time x0[i].
                    SimpleDataset dataset1 = new SimpleDataset(("Dataset 1 Channel 1"), x0, y1);
                    SimpleDataset dataset2 = new SimpleDataset(("Dataset 1 Channel 2"), x0, y2);
                    SimpleDataset dataset3 = new SimpleDataset(("Dataset 1 Channel 3"), x0, y3);
                    SimpleDataset dataset4 = new SimpleDataset(("Dataset 1 Channel 4"), x0, y4);
                    SimpleDataset dataset5 = new SimpleDataset(("Dataset 1 Channel 5"), x0, y5);
                    SimpleDataset dataset6 = new SimpleDataset(("Dataset 1 Channel 6"), x0, y6);
                    SimpleDataset dataset7 = new SimpleDataset(("Dataset 1 Channel 7"), x0, y7);
                    // The math datasets are paired with x0 as well, so point i of each m array
                    // sits at the same time as sensor sample i. For example, m3[10] and y3[10] are
                    // both drawn at x0[10].
                    SimpleDataset mathdataset0 = new SimpleDataset(("Dataset 1 Math Channel 0"), x0, m0);
                    SimpleDataset mathdataset1 = new SimpleDataset(("Dataset 1 Math Channel 1"), x0, m1);
                    SimpleDataset mathdataset2 = new SimpleDataset(("Dataset 1 Math Channel 2"), x0, m2);
                    SimpleDataset mathdataset3 = new SimpleDataset(("Dataset 1 Math Channel 3"), x0, m3);
                    SimpleDataset mathdataset4 = new SimpleDataset(("Dataset 1 Math Channel 4"), x0, m4);
                    SimpleDataset mathdataset5 = new SimpleDataset(("Dataset 1 Math Channel 5"), x0, m5);
                    SimpleDataset mathdataset6 = new SimpleDataset(("Dataset 1 Math Channel 6"), x0, m6);
                    SimpleDataset mathdataset7 = new SimpleDataset(("Dataset 1 Math Channel 7"), x0, m7);

                    // Define Coordinates

                    pTransform1 = new CartesianCoordinates();
                    // The X range runs from 0 to the last sample time, so numPoints[0] must be at
                    // least 1 or the index becomes -1 and throws. For example, 1000 samples whose
                    // last x0 is 9.99 give an X span of 0 to 9.99.
                    pTransform = new CartesianCoordinates(0, TormeTra.ChannelMin[1], x0[numPoints[0] - 1], TormeTra.ChannelMax[1]);
                    // pTransform0 holds channel 0's range and pTransform, built just above, holds
                    // channel 1's. For example, ChannelMin[0] -10 and ChannelMax[0] 50 give a
                    // channel 0 axis from -10 to 50 over the same X span as every other transform.
                    pTransform0 = new CartesianCoordinates(0, TormeTra.ChannelMin[0], x0[numPoints[0] - 1], TormeTra.ChannelMax[0]);
                    // This 0 to 100 scale is the one every line plot, callout, title and timestamp
                    // below is drawn in. The per-channel transforms only size their axes. A drawn
                    // value sits level with a channel axis label only if it has been scaled into 0
                    // to 100 across that channel's Min to Max.
                    pTransform1 = new CartesianCoordinates(0, 0, x0[numPoints[0] - 1], 100);
                    // lineNum picks the data behind the third, user-chosen Y axis. Values 0 to 7
                    // pick a sensor channel and 8 to 15 pick math channel lineNum - 8. Channels 0
                    // and 1 already have fixed axes, so 0, 1 and 2 all show channel 2. Any other
                    // value leaves pTransform2, the name and the colour as they were.
                    switch (lineNum)
                    {
                        // Every case sets the same three fields together. The third axis, its
                        // labels and its title read pTransform2, SelectedChannelColor and
                        // SelectedChannelName further down, so a new case that set only some of
                        // them would give one channel's scale with another channel's name or
                        // colour.
                        case 0:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[2], x0[numPoints[0] - 1], TormeTra.ChannelMax[2]);
                            SelectedChannelName = TormeTra.ChannelNames[2];
                            SelectedChannelColor = TormeTra.color[2];
                            break;
                        // Like case 0, this case points the third axis at channel 2. The fixed
                        // axes for channels 0 and 1 are built whatever lineNum is.
                        case 1:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[2], x0[numPoints[0] - 1], TormeTra.ChannelMax[2]);
                            SelectedChannelName = TormeTra.ChannelNames[2];
                            SelectedChannelColor = TormeTra.color[2];

                            break;
                        // Case 2 is the first case where the channel index and lineNum agree.
                        case 2:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[2], x0[numPoints[0] - 1], TormeTra.ChannelMax[2]);
                            SelectedChannelName = TormeTra.ChannelNames[2];
                            SelectedChannelColor = TormeTra.color[2];
                            break;
                        // For lineNum 3 to 7 the channel index equals lineNum. For example,
                        // lineNum 5 reads ChannelMin[5], ChannelMax[5], ChannelNames[5] and
                        // color[5]. TormeTra's channel arrays therefore need at least eight
                        // entries.
                        case 3:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[3], x0[numPoints[0] - 1], TormeTra.ChannelMax[3]);
                            SelectedChannelName = TormeTra.ChannelNames[3];
                            SelectedChannelColor = TormeTra.color[3];
                            break;
                        case 4:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[4], x0[numPoints[0] - 1], TormeTra.ChannelMax[4]);
                            SelectedChannelName = TormeTra.ChannelNames[4];
                            SelectedChannelColor = TormeTra.color[4];
                            break;
                        case 5:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[5], x0[numPoints[0] - 1], TormeTra.ChannelMax[5]);
                            SelectedChannelName = TormeTra.ChannelNames[5];
                            SelectedChannelColor = TormeTra.color[5];
                            break;
                        case 6:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[6], x0[numPoints[0] - 1], TormeTra.ChannelMax[6]);
                            SelectedChannelName = TormeTra.ChannelNames[6];
                            SelectedChannelColor = TormeTra.color[6];
                            break;
                        case 7:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[7], x0[numPoints[0] - 1], TormeTra.ChannelMax[7]);
                            SelectedChannelName = TormeTra.ChannelNames[7];
                            SelectedChannelColor = TormeTra.color[7];
                            break;
                        // Math channels take their range, name and colour from the Math arrays,
                        // indexed lineNum - 8. For example, lineNum 11 uses math channel 3.
                        case 8:
                            // The math cases read MathChannelMin, MathChannelMax, MathChannelNames
                            // and Mathcolor, which are separate from the sensor arrays. The third
                            // axis then shows the math channel's own scale, while the math line
                            // itself is still drawn on the 0 to 100 transform like every other
                            // plot.
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[0], x0[numPoints[0] - 1], TormeTra.MathChannelMax[0]);
                            SelectedChannelName = TormeTra.MathChannelNames[0];
                            SelectedChannelColor = TormeTra.Mathcolor[0];
                            break;
                        case 9:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[1], x0[numPoints[0] - 1], TormeTra.MathChannelMax[1]);
                            SelectedChannelName = TormeTra.MathChannelNames[1];
                            SelectedChannelColor = TormeTra.Mathcolor[1];
                            break;
                        case 10:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[2], x0[numPoints[0] - 1], TormeTra.MathChannelMax[2]);
                            SelectedChannelName = TormeTra.MathChannelNames[2];
                            SelectedChannelColor = TormeTra.Mathcolor[2];
                            break;
                        case 11:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[3], x0[numPoints[0] - 1], TormeTra.MathChannelMax[3]);
                            SelectedChannelName = TormeTra.MathChannelNames[3];
                            SelectedChannelColor = TormeTra.Mathcolor[3];
                            break;
                        case 12:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[4], x0[numPoints[0] - 1], TormeTra.MathChannelMax[4]);
                            SelectedChannelName = TormeTra.MathChannelNames[4];
                            SelectedChannelColor = TormeTra.Mathcolor[4];
                            break;
                        case 13:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[5], x0[numPoints[0] - 1], TormeTra.MathChannelMax[5]);
                            SelectedChannelName = TormeTra.MathChannelNames[5];
                            SelectedChannelColor = TormeTra.Mathcolor[5];
                            break;
                        case 14:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[6], x0[numPoints[0] - 1], TormeTra.MathChannelMax[6]);
                            SelectedChannelName = TormeTra.MathChannelNames[6];
                            SelectedChannelColor = TormeTra.Mathcolor[6];
                            break;
                        case 15:
                            // lineNum 15 is the highest value handled. When no case runs, the
                            // SetGraphBorderDiagonal call on pTransform2 below depends on an
                            // object left by an earlier call. On an instance where pTransform2 is
                            // still null, that call throws NullReferenceException.
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[7], x0[numPoints[0] - 1], TormeTra.MathChannelMax[7]);
                            SelectedChannelName = TormeTra.MathChannelNames[7];
                            SelectedChannelColor = TormeTra.Mathcolor[7];
                            break;
                    }

                    // The two fixed channel axes get their own left edges, coorA1 and coorA0, so
                    // their labels can stand side by side. All transforms share the same right,
                    // top and bottom, so the same data X lands on the same pixel in each.
                    pTransform.SetGraphBorderDiagonal(coorA1, coorY1, coorX2, coorY2);
                    // The left edges coorA0, coorA1 and coorX1 are what set the three Y axes apart
                    // horizontally. Changing one of these fields moves only the axis whose
                    // transform uses it.
                    pTransform0.SetGraphBorderDiagonal(coorA0, coorY1, coorX2, coorY2);
                    // pTransform1 gets the plot's own rectangle. The background, the time axis,
                    // every line plot, the grid, the title and all callouts are placed through it.
                    pTransform1.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    // pTransform2 shares the data rectangle exactly, so the lineNum axis sits on
                    // the same left edge as the white 0 to 100 axis l1.
                    pTransform2.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    // pTransform3 is not created in this method, so it must already exist before
                    // this call.
                    pTransform3.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);

                    // Add Background, the plot data area

                    Background bg = new Background(pTransform1, 0, Color.White);
                    // The background is given pTransform1, the transform the line plots use, so
                    // the white fill covers the data rectangle. In this branch it is the first
                    // object added to the view.
                    chartVu.AddChartObject(bg);


                    // Build Axes

                    theFont = new Font("Tahoma", 8f, FontStyle.Bold);
                    // The X axis and its labels come from the 0 to 100 transform because every
                    // plot uses that transform's time range.
                    LinearAxis T = new LinearAxis(pTransform1, ChartObj.X_AXIS);
                    // The time axis spans 0 to x0[numPoints[0] - 1], the range pTransform1 was
                    // built with, so its ticks are in the same units as the x0 values.
                    chartVu.AddChartObject(T);
                    // Every NumericAxisLabels in this method calls SetTextFont with the same
                    // theFont object, so changing the font built above changes all axis labels at
                    // once.
                    NumericAxisLabels Tl = new NumericAxisLabels(T);
                    Tl.SetTextFont(theFont);
                    chartVu.AddChartObject(Tl);

                    // A white Y axis on the 0 to 100 scale does not show against the white
                    // background. It still serves as the Y reference for the grid below.
                    LinearAxis l1 = new LinearAxis(pTransform1, ChartObj.Y_AXIS);
                    l1.LineColor = Color.White;
                    chartVu.AddChartObject(l1);
                    l1.GetAxisIntercept();

                    // Y axis for channel 0, coloured with the channel colour so the axis, its
                    // labels and its title read as one group.
                    LinearAxis l = new LinearAxis(pTransform0, ChartObj.Y_AXIS);
                    // The numbers on this axis come from pTransform0, while thePlot[0] is drawn on
                    // pTransform1. For example, with ChannelMin[0] 0 and ChannelMax[0] 200, a y0
                    // value of 25 on the 0 to 100 scale lines up with the label 50 on this axis.
                    l.LineColor = TormeTra.color[0];
                    chartVu.AddChartObject(l);
                    NumericAxisLabels ll = new NumericAxisLabels(l);
                    ll.LineColor = TormeTra.color[0];
                    ll.SetTextFont(theFont);
                    chartVu.AddChartObject(ll);

                    // The title gets the string ChannelNames[0] holds at this moment. Putting a
                    // new name into the array later does not change this title until
                    // InitializeChart builds the chart again.
                    AxisTitle lt = new AxisTitle(l, theFont, TormeTra.ChannelNames[0]);
                    lt.LineColor = TormeTra.color[0];
                    chartVu.AddChartObject(lt);


                    // Y axis for channel 1. It uses pTransform, whose left edge is coorA1.
                    LinearAxis l11 = new LinearAxis(pTransform, ChartObj.Y_AXIS);
                    // Channel 1's axis uses pTransform, not pTransform1. The names are close, but
                    // pTransform1 is the 0 to 100 plotting scale and carries no visible Y axis.
                    l11.LineColor = TormeTra.color[1];
                    chartVu.AddChartObject(l11);
                    NumericAxisLabels ll1 = new NumericAxisLabels(l11);
                    ll1.LineColor = TormeTra.color[1];
                    ll1.SetTextFont(theFont);
                    chartVu.AddChartObject(ll1);

                    // With ChannelMin[1] -5 and ChannelMax[1] 5, a plotted value of 75 on the 0 to
                    // 100 scale faces the label 2.5 on this axis, since -5 + 0.75 × 10 = 2.5.
                    AxisTitle lt1 = new AxisTitle(l11, theFont, TormeTra.ChannelNames[1]);
                    lt1.LineColor = TormeTra.color[1];
                    chartVu.AddChartObject(lt1);

                    // The third axis follows lineNum, through the transform, colour and name
                    // chosen in the switch above.
                    LinearAxis l12 = new LinearAxis(pTransform2, ChartObj.Y_AXIS);
                    // SelectedChannelColor is whatever the lineNum switch left in it. For lineNum
                    // 8 to 15 it comes from TormeTra.Mathcolor, so the third axis can take a
                    // colour that no sensor axis uses.
                    l12.LineColor = SelectedChannelColor;
                    chartVu.AddChartObject(l12);
                    NumericAxisLabels ll2 = new NumericAxisLabels(l12);
                    ll2.LineColor = SelectedChannelColor;
                    ll2.SetTextFont(theFont);
                    chartVu.AddChartObject(ll2);

                    // As with the other titles, the string is taken when the AxisTitle is built. A
                    // later change to SelectedChannelName shows only after a rebuild.
                    AxisTitle lt2 = new AxisTitle(l12, theFont, SelectedChannelName);
                    lt2.LineColor = SelectedChannelColor;
                    chartVu.AddChartObject(lt2);

                    // Build Grid
                    if (gridType < 3)
                    {
                        // A gridType of 3 or more draws no grid. Two grids are added, with third
                        // argument 0 and then 1, and both take the same colour and dash style.
                        Grid G = new Grid(T, l1, 0, gridType);
                        // The grid is coloured from the instance field color[1], not from
                        // TormeTra.color, so its colour is set apart from the channel colours. Its
                        // Y spacing follows the white 0 to 100 axis l1, so horizontal grid lines
                        // match that scale's ticks, not necessarily any channel axis's ticks. A
                        // negative gridType also passes the test above and reaches the Grid
                        // constructor.
                        G.SetColor(color[1]);
                        // gridStyle 0 to 4 maps to a dash style. Any other value keeps the Grid's
                        // default line style.
                        switch (gridStyle)
                        {
                            // For example, gridStyle 3 gives dotted lines on both grids, because G
                            // and GG each run an identical copy of this switch.
                            case 0:
                                G.SetLineStyle(DashStyle.Dash) ;
                                break;

                            case 1:
                                G.SetLineStyle(DashStyle.DashDot);
                                break;
                            case 2:
                                G.SetLineStyle(DashStyle.DashDotDot);
                                break;
                            case 3:
                                G.SetLineStyle(DashStyle.Dot);
                                break;
                            case 4:
                                G.SetLineStyle(DashStyle.Solid);
                                break;

                        }
                        // G is added to the view before GG is created. The two are separate
                        // objects, so a change to the style mapping has to be made in both
                        // switches.
                        chartVu.AddChartObject(G);
                        // GG uses the same two axes and the same gridType as G. Only the third
                        // constructor argument differs.
                        Grid GG = new Grid(T, l1, 1, gridType);
                        GG.SetColor(color[1]);
                        switch (gridStyle)
                        {
                            case 0:
                                GG.SetLineStyle(DashStyle.Dash); ;
                                break;

                            case 1:
                                GG.SetLineStyle(DashStyle.DashDot);
                                break;
                            case 2:
                                GG.SetLineStyle(DashStyle.DashDotDot);
                                break;
                            case 3:
                                GG.SetLineStyle(DashStyle.Dot);
                                break;
                            case 4:
                                GG.SetLineStyle(DashStyle.Solid);
                                break;

                        }
                        // Both grids are added after all axes and before any line plot.
                        chartVu.AddChartObject(GG);
                    }

                    // Add line chart
                    ChartAttribute latt = new ChartAttribute(graphColor[0], 1.0, DashStyle.Solid);
                    // Each sensor plot gets its own ChartAttribute from graphColor at the same
                    // index, width 1.0 and a solid line. thePlot[i] has to stay paired with
                    // dataset i and graphColor[i], because the checkbox code below adds plots by
                    // that same index.
                    thePlot[0] = new SimpleLinePlot(pTransform1, dataset0, latt);

                    // latt is given a new ChartAttribute before each plot, so every plot receives
                    // a different attribute object.
                    latt = new ChartAttribute(graphColor[1], 1.0, DashStyle.Solid);
                    thePlot[1] = new SimpleLinePlot(pTransform1, dataset1, latt);

                    latt = new ChartAttribute(graphColor[2], 1.0, DashStyle.Solid);
                    thePlot[2] = new SimpleLinePlot(pTransform1, dataset2, latt);

                    latt = new ChartAttribute(graphColor[3], 1.0, DashStyle.Solid);
                    thePlot[3] = new SimpleLinePlot(pTransform1, dataset3, latt);

                    latt = new ChartAttribute(graphColor[4], 1.0, DashStyle.Solid);
                    thePlot[4] = new SimpleLinePlot(pTransform1, dataset4, latt);

                    latt = new ChartAttribute(graphColor[5], 1.0, DashStyle.Solid);
                    thePlot[5] = new SimpleLinePlot(pTransform1, dataset5, latt);

                    latt = new ChartAttribute(graphColor[6], 1.0, DashStyle.Solid);
                    thePlot[6] = new SimpleLinePlot(pTransform1, dataset6, latt);

                    latt = new ChartAttribute(graphColor[7], 1.0, DashStyle.Solid);
                    thePlot[7] = new SimpleLinePlot(pTransform1, dataset7, latt);

                    // Math plots 0 to 7 belong to the first recording. The overlay branch fills
                    // indices 8 to 31 with recordings 2 to 4.
                    latt = new ChartAttribute(mathGraphColor[0], 1.0, DashStyle.Solid);
                    // Math plots take their colours from mathGraphColor, a palette separate from
                    // graphColor, so a math channel and the sensor channel with the same index can
                    // be drawn in different colours.
                    mathPlot[0] = new SimpleLinePlot(pTransform1, mathdataset0, latt);

                    latt = new ChartAttribute(mathGraphColor[1], 1.0, DashStyle.Solid);
                    // mathPlot[k] pairs with mathdataset k and mathGraphColor[k] for k from 0 to
                    // 7, the same index rule as the sensor plots.
                    mathPlot[1] = new SimpleLinePlot(pTransform1, mathdataset1, latt);

                    latt = new ChartAttribute(mathGraphColor[2], 1.0, DashStyle.Solid);
                    mathPlot[2] = new SimpleLinePlot(pTransform1, mathdataset2, latt);

                    latt = new ChartAttribute(mathGraphColor[3], 1.0, DashStyle.Solid);
                    mathPlot[3] = new SimpleLinePlot(pTransform1, mathdataset3, latt);

                    latt = new ChartAttribute(mathGraphColor[4], 1.0, DashStyle.Solid);
                    mathPlot[4] = new SimpleLinePlot(pTransform1, mathdataset4, latt);

                    latt = new ChartAttribute(mathGraphColor[5], 1.0, DashStyle.Solid);
                    mathPlot[5] = new SimpleLinePlot(pTransform1, mathdataset5, latt);

                    latt = new ChartAttribute(mathGraphColor[6], 1.0, DashStyle.Solid);
                    mathPlot[6] = new SimpleLinePlot(pTransform1, mathdataset6, latt);

                    latt = new ChartAttribute(mathGraphColor[7], 1.0, DashStyle.Solid);
                    mathPlot[7] = new SimpleLinePlot(pTransform1, mathdataset7, latt);
           
                    // The cursor handler gets the full plot and callout arrays, including plots
                    // whose checkbox is off. Its cursor type is the combo box's item index, so
                    // this is -1 when the box text is not one of its items. The 0 and 20 arguments
                    // are passed through as they stand.
                    test = new mousehandler(chartVu, pTransform1, thePlot, mathPlot, 0, 20, sensor, cursorCallOuts, cursorCallStrings, textFrame, cursorCallAttribure, wordColor, channelRealTimeBox, channelTexBox, MIN, mathMIN, MAX, mathMAX, par, lineNum, IsOverlay,
                        changeDataSet, cursorTypeComboBox.Items.IndexOf(cursorTypeComboBox.Text), (int)cursorSizeNumberbox.Value, color, overlaysEnabled,
                        lineIsUsed, (int)cursorThicknessNumberbox.Value, ableMath);
                    // The handler is enabled as soon as it is built. That is before any plot is
                    // added and before it becomes the current mouse listener further down. lineNum
                    // and IsOverlay are ints and go in by value, so later changes to those fields
                    // do not reach this handler. The (int) casts on the numeric boxes truncate
                    // toward zero, so a box value of 3.7 arrives as 3.
                    test.SetEnable(true);
                    // Every plot object exists, but only the checked channels are added to the
                    // chart and drawn.
                    if (dataset0Ch0ChkBox.Checked)
                    {
                        // A plot is added only if its checkbox is ticked while this method runs.
                        // Nothing here reacts to a later change of the box, so a newly ticked
                        // channel appears only after the chart is built again.
                        chartVu.AddChartObject(thePlot[0]);
                    }
                    // Sensor plot i pairs with checkbox dataset0ChiChkBox for i from 0 to 7, and
                    // the same boxes reach recording 2's plots in the overlay branch.
                    if (dataset0Ch1ChkBox.Checked)
                    {
                        chartVu.AddChartObject(thePlot[1]);
                    }
                    if (dataset0Ch2ChkBox.Checked)
                    {
                        chartVu.AddChartObject(thePlot[2]);
                    }
                    if (dataset0Ch3ChkBox.Checked)
                    {
                        chartVu.AddChartObject(thePlot[3]);
                    }
                    if (dataset0Ch4ChkBox.Checked)
                    {
                        chartVu.AddChartObject(thePlot[4]);
                    }
                    if (dataset0Ch5ChkBox.Checked)
                    {
                        chartVu.AddChartObject(thePlot[5]);
                    }
                    if (dataset0Ch6ChkBox.Checked)
                    {
                        chartVu.AddChartObject(thePlot[6]);
                    }
                    if (dataset0Ch7ChkBox.Checked)
                    {
                        chartVu.AddChartObject(thePlot[7]);
                    }

                    // Math plot k is shown by mathChanneCKBXk for k from 0 to 7. The same eight
                    // boxes also decide mathPlot 8 to 15 in the overlay branch.
                    if (mathChanneCKBX0.Checked)
                    {
                        chartVu.AddChartObject(mathPlot[0]);
                    }
                    if (mathChanneCKBX1.Checked)
                    {
                        chartVu.AddChartObject(mathPlot[1]);
                    }
                    if (mathChanneCKBX2.Checked)
                    {
                        chartVu.AddChartObject(mathPlot[2]);
                    }
                    if (mathChanneCKBX3.Checked)
                    {
                        chartVu.AddChartObject(mathPlot[3]);
                    }
                    if (mathChanneCKBX4.Checked)
                    {
                        chartVu.AddChartObject(mathPlot[4]);
                    }
                    if (mathChanneCKBX5.Checked)
                    {
                        chartVu.AddChartObject(mathPlot[5]);
                    }
                    if (mathChanneCKBX6.Checked)
                    {
                        chartVu.AddChartObject(mathPlot[6]);
                    }
                    if (mathChanneCKBX7.Checked)
                    {
                        // mathPlot[7] is the last plot that can be added in this branch. Plot
                        // slots 8 to 31 are left untouched here.
                        chartVu.AddChartObject(mathPlot[7]);
                    }

                    // Add Title
                    Font tf = new Font("Tahoma", 14, FontStyle.Bold);
                    // The title is placed through pTransform1, takes headerName as it stands now,
                    // and is coloured with TormeTra.AnalysisHeaderColor. The overlay branch
                    // instead uses a fixed Color.Green.
                    ChartTitle title = new ChartTitle(pTransform1, tf, headerName);
                    title.SetColor(TormeTra.AnalysisHeaderColor);
                    title.SetTitleType(1);
                    title.SetTitlePosition(1);
                    chartVu.AddChartObject(title);

                    // Add Footer
                    Font ff = new Font("Tahoma", 14, FontStyle.Bold);
                    // The footer is centred on X 0.5, measured in the coordinate mode given by the
                    // last argument. footerY sets its height.
                    ChartText foot = new ChartText(pTransform1, ff, footerName, 0.5, footerY, 4);
                    // The footer colour is TormeTra.AnalysisFooterColor, and footerName is read
                    // when the ChartText is built.
                    foot.SetColor(TormeTra.AnalysisFooterColor);
                    foot.SetXJust(ChartObj.JUSTIFY_CENTER);
                    chartVu.AddChartObject(foot);


                    // Add tools 
                    CartesianCoordinates[] pTransformArray1 = new CartesianCoordinates[5] { pTransform, pTransform1, pTransform2,
                    pTransform3,pTransform0};
                    // A zoom acts on all five transforms in this array together, so the channel
                    // axes and the 0 to 100 plotting scale change in step.
                    test2 = new ZoomWithStack(chartVu, pTransformArray1, true);
                    // Zoom uses only the left button, on both X and Y, with round mode 2 on each.
                    // With the stack enabled, earlier views can be stepped back to.
                    test2.SetButtonMask(MouseButtons.Left);
                    // Both directions are enabled, so a left-button drag can narrow time and value
                    // at once.
                    test2.SetZoomYEnable(true);
                    test2.SetZoomXEnable(true);
                    test2.SetZoomXRoundMode(2);
                    test2.SetZoomYRoundMode(2);
                    test2.SetEnable(true);
                    test2.SetZoomStackEnable(true);
                    // The cursor handler, not the zoom tool, is made the current mouse listener.
                    // This is set after both are built.
                    chartVu.SetCurrentMouseListener(test);

                    // Add Timestamp
                    startTimeStamp = new ChartText(pTransform1, timeStampFont, startTimeStampString, timeStampX[0], timeStampY, 3);
                    // The timestamp was built with coordinate mode 3, while the footer and every
                    // callout use 4. timeStampX and timeStampY are therefore read in a different
                    // frame from the callout positions.
                    startTimeStamp.SetColor(Color.Black);
                    chartVu.AddChartObject(startTimeStamp);
                    // Callout 0 is a centred header at X 1.105, with a wider box (130 against 57).
                    // Entries 1 to 8 form a column at X 1 and entries 9 to 16 a column at X 1.11.
                    // Both columns use rows 0.035 apart starting at 0.075, so row k sits at 0.075
                    // + 0.035 × (k - 1). For example, entry 8 sits at 0.32.
                    cursorCallOuts[0] = new ChartText(pTransform1, font8, cursorCallStrings[0], 1.105, 0.035, 4);
                    // Only the header callout of a block is centred on its X. Entries 1 to 16 keep
                    // the ChartText's default horizontal justification, so their X marks an edge
                    // set by that default rather than a centre.
                    cursorCallOuts[0].SetXJust(ChartObj.JUSTIFY_CENTER);

                    // Each callout frame uses the attribute and word colour with the same index as
                    // its text, so indices must stay aligned across cursorCallStrings,
                    // cursorCallAttribure and wordColor.
                    textFrame[0] = new RTTextFrame(pTransform1, cursorCallOuts[0], cursorCallAttribure[0]);
                    // Only header frames get a larger minimum width: 130 for sensor headers and
                    // 145 for math headers. Every entry frame uses 57.
                    textFrame[0].minTextBoxWidth = 130;
                    textFrame[0].SetColor(wordColor[0]);

                    // The callout arrays were handed to mousehandler above, and their entries are
                    // filled here, after that call. Entry 1 opens the left column at X 1 on the
                    // first row.
                    cursorCallOuts[1] = new ChartText(pTransform1, font8, cursorCallStrings[1], 1, 0.075, 4);
                    textFrame[1] = new RTTextFrame(pTransform1, cursorCallOuts[1], cursorCallAttribure[1]);
                    textFrame[1].minTextBoxWidth = 57;
                    textFrame[1].SetColor(wordColor[1]);

                    // Entry 2 sits one row down, at 0.075 + 0.035 = 0.11.
                    cursorCallOuts[2] = new ChartText(pTransform1, font8, cursorCallStrings[2], 1, 0.11, 4);
                    textFrame[2] = new RTTextFrame(pTransform1, cursorCallOuts[2], cursorCallAttribure[2]);
                    textFrame[2].minTextBoxWidth = 57;
                    textFrame[2].SetColor(wordColor[2]);

                    cursorCallOuts[3] = new ChartText(pTransform1, font8, cursorCallStrings[3], 1, 0.145, 4);
                    textFrame[3] = new RTTextFrame(pTransform1, cursorCallOuts[3], cursorCallAttribure[3]);
                    textFrame[3].minTextBoxWidth = 57;
                    textFrame[3].SetColor(wordColor[3]);

                    // Entry 4 sits at 0.075 + 0.035 × 3 = 0.18.
                    cursorCallOuts[4] = new ChartText(pTransform1, font8, cursorCallStrings[4], 1, 0.18, 4);
                    textFrame[4] = new RTTextFrame(pTransform1, cursorCallOuts[4], cursorCallAttribure[4]);
                    textFrame[4].minTextBoxWidth = 57;
                    textFrame[4].SetColor(wordColor[4]);

                    cursorCallOuts[5] = new ChartText(pTransform1, font8, cursorCallStrings[5], 1, 0.215, 4);
                    textFrame[5] = new RTTextFrame(pTransform1, cursorCallOuts[5], cursorCallAttribure[5]);
                    textFrame[5].minTextBoxWidth = 57;
                    textFrame[5].SetColor(wordColor[5]);

                    cursorCallOuts[6] = new ChartText(pTransform1, font8, cursorCallStrings[6], 1, 0.25, 4);
                    textFrame[6] = new RTTextFrame(pTransform1, cursorCallOuts[6], cursorCallAttribure[6]);
                    textFrame[6].minTextBoxWidth = 57;
                    textFrame[6].SetColor(wordColor[6]);

                    cursorCallOuts[7] = new ChartText(pTransform1, font8, cursorCallStrings[7], 1, 0.285, 4);
                    textFrame[7] = new RTTextFrame(pTransform1, cursorCallOuts[7], cursorCallAttribure[7]);
                    textFrame[7].minTextBoxWidth = 57;
                    textFrame[7].SetColor(wordColor[7]);

                    // Entry 8 closes the left column. These nine sensor entries, 0 to 8, use
                    // indices 0 to 8 of cursorCallStrings, cursorCallAttribure and wordColor.
                    cursorCallOuts[8] = new ChartText(pTransform1, font8, cursorCallStrings[8], 1, 0.32, 4);
                    textFrame[8] = new RTTextFrame(pTransform1, cursorCallOuts[8], cursorCallAttribure[8]);
                    textFrame[8].minTextBoxWidth = 57;
                    textFrame[8].SetColor(wordColor[8]);

                    // Entry 9 goes back to the top row, 0.075, in the right column at X 1.11.
                    // Entry j of this column, for j from 9 to 16, sits at 0.075 + 0.035 × (j - 9),
                    // so entry 13 is at 0.215.
                    cursorCallOuts[9] = new ChartText(pTransform1, font8, cursorCallStrings[9], 1.11, 0.075, 4);
                    textFrame[9] = new RTTextFrame(pTransform1, cursorCallOuts[9], cursorCallAttribure[9]);
                    textFrame[9].minTextBoxWidth = 57;
                    textFrame[9].SetColor(wordColor[9]);

                    cursorCallOuts[10] = new ChartText(pTransform1, font8, cursorCallStrings[10], 1.11, 0.11, 4);
                    textFrame[10] = new RTTextFrame(pTransform1, cursorCallOuts[10], cursorCallAttribure[10]);
                    textFrame[10].minTextBoxWidth = 57;
                    textFrame[10].SetColor(wordColor[10]);

                    cursorCallOuts[11] = new ChartText(pTransform1, font8, cursorCallStrings[11], 1.11, 0.145, 4);
                    textFrame[11] = new RTTextFrame(pTransform1, cursorCallOuts[11], cursorCallAttribure[11]);
                    textFrame[11].minTextBoxWidth = 57;
                    textFrame[11].SetColor(wordColor[11]);



                    // Entry 12 sits at 0.075 + 0.035 × 3 = 0.18, level with entry 4.
                    cursorCallOuts[12] = new ChartText(pTransform1, font8, cursorCallStrings[12], 1.11, 0.18, 4);
                    textFrame[12] = new RTTextFrame(pTransform1, cursorCallOuts[12], cursorCallAttribure[12]);
                    textFrame[12].minTextBoxWidth = 57;
                    textFrame[12].SetColor(wordColor[12]);



                    cursorCallOuts[13] = new ChartText(pTransform1, font8, cursorCallStrings[13], 1.11, 0.215, 4);
                    textFrame[13] = new RTTextFrame(pTransform1, cursorCallOuts[13], cursorCallAttribure[13]);
                    textFrame[13].minTextBoxWidth = 57;
                    textFrame[13].SetColor(wordColor[13]);



                    cursorCallOuts[14] = new ChartText(pTransform1, font8, cursorCallStrings[14], 1.11, 0.25, 4);
                    textFrame[14] = new RTTextFrame(pTransform1, cursorCallOuts[14], cursorCallAttribure[14]);
                    textFrame[14].minTextBoxWidth = 57;
                    textFrame[14].SetColor(wordColor[14]);

                    cursorCallOuts[15] = new ChartText(pTransform1, font8, cursorCallStrings[15], 1.11, 0.285, 4);
                    textFrame[15] = new RTTextFrame(pTransform1, cursorCallOuts[15], cursorCallAttribure[15]);
                    textFrame[15].minTextBoxWidth = 57;
                    textFrame[15].SetColor(wordColor[15]);

                    // Entry 16 ends the first block. In this branch the callout arrays need at
                    // least 17 entries, indices 0 to 16.
                    cursorCallOuts[16] = new ChartText(pTransform1, font8, cursorCallStrings[16], 1.11, 0.32, 4);
                    textFrame[16] = new RTTextFrame(pTransform1, cursorCallOuts[16], cursorCallAttribure[16]);
                    textFrame[16].minTextBoxWidth = 57;
                    textFrame[16].SetColor(wordColor[16]);


                    // Math callouts repeat the sensor callout layout further right. The header
                    // sits at X 1.332 with width 145, and the columns sit at 1.213 and 1.35 on the
                    // same row heights.
                    mathCursorCallOuts[0] = new ChartText(pTransform1, font8, mathCursorCallStrings[0], 1.332, 0.035, 4);
                    // The math header at 1.332 is centred like the sensor header. The math entry
                    // columns at 1.213 and 1.35 are 0.137 apart, which is wider than the 0.11
                    // between the sensor columns at 1 and 1.11.
                    mathCursorCallOuts[0].SetXJust(ChartObj.JUSTIFY_CENTER);

                    // Math frames reuse the sensor frames' cursorCallAttribure and wordColor
                    // entries at the same index, so a math row is styled like its sensor row.
                    mathTextFrame[0] = new RTTextFrame(pTransform1, mathCursorCallOuts[0], cursorCallAttribure[0]);
                    mathTextFrame[0].minTextBoxWidth = 145;
                    mathTextFrame[0].SetColor(wordColor[0]);

                    // Math entry 1 sits at X 1.213 on the same row as sensor entry 1, so each math
                    // row lines up with a sensor row.
                    mathCursorCallOuts[1] = new ChartText(pTransform1, font8, mathCursorCallStrings[1], 1.213, 0.075, 4);
                    mathTextFrame[1] = new RTTextFrame(pTransform1, mathCursorCallOuts[1], cursorCallAttribure[1]);
                    mathTextFrame[1].minTextBoxWidth = 57;
                    mathTextFrame[1].SetColor(wordColor[1]);

                    // Math entry k of the left column, for k from 1 to 8, sits at 0.075 + 0.035 ×
                    // (k - 1). Entry 2 is therefore at 0.11.
                    mathCursorCallOuts[2] = new ChartText(pTransform1, font8, mathCursorCallStrings[2], 1.213, 0.11, 4);
                    mathTextFrame[2] = new RTTextFrame(pTransform1, mathCursorCallOuts[2], cursorCallAttribure[2]);
                    mathTextFrame[2].minTextBoxWidth = 57;
                    mathTextFrame[2].SetColor(wordColor[2]);

                    mathCursorCallOuts[3] = new ChartText(pTransform1, font8, mathCursorCallStrings[3], 1.213, 0.145, 4);
                    mathTextFrame[3] = new RTTextFrame(pTransform1, mathCursorCallOuts[3], cursorCallAttribure[3]);
                    mathTextFrame[3].minTextBoxWidth = 57;
                    mathTextFrame[3].SetColor(wordColor[3]);

                    mathCursorCallOuts[4] = new ChartText(pTransform1, font8, mathCursorCallStrings[4], 1.213, 0.18, 4);
                    mathTextFrame[4] = new RTTextFrame(pTransform1, mathCursorCallOuts[4], cursorCallAttribure[4]);
                    mathTextFrame[4].minTextBoxWidth = 57;
                    mathTextFrame[4].SetColor(wordColor[4]);

                    mathCursorCallOuts[5] = new ChartText(pTransform1, font8, mathCursorCallStrings[5], 1.213, 0.215, 4);
                    mathTextFrame[5] = new RTTextFrame(pTransform1, mathCursorCallOuts[5], cursorCallAttribure[5]);
                    mathTextFrame[5].minTextBoxWidth = 57;
                    mathTextFrame[5].SetColor(wordColor[5]);

                    mathCursorCallOuts[6] = new ChartText(pTransform1, font8, mathCursorCallStrings[6], 1.213, 0.25, 4);
                    mathTextFrame[6] = new RTTextFrame(pTransform1, mathCursorCallOuts[6], cursorCallAttribure[6]);
                    mathTextFrame[6].minTextBoxWidth = 57;
                    mathTextFrame[6].SetColor(wordColor[6]);

                    mathCursorCallOuts[7] = new ChartText(pTransform1, font8, mathCursorCallStrings[7], 1.213, 0.285, 4);
                    mathTextFrame[7] = new RTTextFrame(pTransform1, mathCursorCallOuts[7], cursorCallAttribure[7]);
                    mathTextFrame[7].minTextBoxWidth = 57;
                    mathTextFrame[7].SetColor(wordColor[7]);

                    // Math entry 8 closes the left math column at 0.32.
                    mathCursorCallOuts[8] = new ChartText(pTransform1, font8, mathCursorCallStrings[8], 1.213, 0.32, 4);
                    mathTextFrame[8] = new RTTextFrame(pTransform1, mathCursorCallOuts[8], cursorCallAttribure[8]);
                    mathTextFrame[8].minTextBoxWidth = 57;
                    mathTextFrame[8].SetColor(wordColor[8]);

                    // Math entry 9 opens the right math column at X 1.35, back on the first row
                    // 0.075.
                    mathCursorCallOuts[9] = new ChartText(pTransform1, font8, mathCursorCallStrings[9], 1.35, 0.075, 4);
                    mathTextFrame[9] = new RTTextFrame(pTransform1, mathCursorCallOuts[9], cursorCallAttribure[9]);
                    mathTextFrame[9].minTextBoxWidth = 57;
                    mathTextFrame[9].SetColor(wordColor[9]);

                    mathCursorCallOuts[10] = new ChartText(pTransform1, font8, mathCursorCallStrings[10], 1.35, 0.11, 4);
                    mathTextFrame[10] = new RTTextFrame(pTransform1, mathCursorCallOuts[10], cursorCallAttribure[10]);
                    mathTextFrame[10].minTextBoxWidth = 57;
                    mathTextFrame[10].SetColor(wordColor[10]);

                    mathCursorCallOuts[11] = new ChartText(pTransform1, font8, mathCursorCallStrings[11], 1.35, 0.145, 4);
                    mathTextFrame[11] = new RTTextFrame(pTransform1, mathCursorCallOuts[11], cursorCallAttribure[11]);
                    mathTextFrame[11].minTextBoxWidth = 57;
                    mathTextFrame[11].SetColor(wordColor[11]);



                    // Math entry 12 is at 1.35, 0.18, level with sensor entry 12 at 1.11, 0.18.
                    mathCursorCallOuts[12] = new ChartText(pTransform1, font8, mathCursorCallStrings[12], 1.35, 0.18, 4);
                    mathTextFrame[12] = new RTTextFrame(pTransform1, mathCursorCallOuts[12], cursorCallAttribure[12]);
                    mathTextFrame[12].minTextBoxWidth = 57;
                    mathTextFrame[12].SetColor(wordColor[12]);



                    mathCursorCallOuts[13] = new ChartText(pTransform1, font8, mathCursorCallStrings[13], 1.35, 0.215, 4);
                    mathTextFrame[13] = new RTTextFrame(pTransform1, mathCursorCallOuts[13], cursorCallAttribure[13]);
                    mathTextFrame[13].minTextBoxWidth = 57;
                    mathTextFrame[13].SetColor(wordColor[13]);



                    mathCursorCallOuts[14] = new ChartText(pTransform1, font8, mathCursorCallStrings[14], 1.35, 0.25, 4);
                    mathTextFrame[14] = new RTTextFrame(pTransform1, mathCursorCallOuts[14], cursorCallAttribure[14]);
                    mathTextFrame[14].minTextBoxWidth = 57;
                    mathTextFrame[14].SetColor(wordColor[14]);

                    mathCursorCallOuts[15] = new ChartText(pTransform1, font8, mathCursorCallStrings[15], 1.35, 0.285, 4);
                    mathTextFrame[15] = new RTTextFrame(pTransform1, mathCursorCallOuts[15], cursorCallAttribure[15]);
                    mathTextFrame[15].minTextBoxWidth = 57;
                    mathTextFrame[15].SetColor(wordColor[15]);

                    // Math entry 16 ends the math block. mathCursorCallStrings needs at least 17
                    // entries in this branch.
                    mathCursorCallOuts[16] = new ChartText(pTransform1, font8, mathCursorCallStrings[16], 1.35, 0.32, 4);
                    mathTextFrame[16] = new RTTextFrame(pTransform1, mathCursorCallOuts[16], cursorCallAttribure[16]);
                    mathTextFrame[16].minTextBoxWidth = 57;
                    mathTextFrame[16].SetColor(wordColor[16]);
                   
                } //end if(isOverlay==0)
                else if (IsOverlay == 1)  // Second dataset
                {
                    // This branch draws only recordings 2 to 4. The first recording's plots
                    // (indices 0 to 7) are not added here.
                    chartVu = this;
                    // This branch does not size panel1 up front. The panel is resized only inside
                    // the recording 3 and recording 4 blocks below, so with only recording 2
                    // enabled it keeps its earlier size.
                    theFont = new Font("Tahoma", 8f, FontStyle.Bold);

                    // Data Sources
                    SimpleDataset dataset8 = new SimpleDataset(("Dataset 2 Channel 0"), x1, y8);
                    // Each overlay recording pairs its Y arrays with its own time array: recording
                    // 2 uses y8 to y15 on x1, recording 3 uses y16 to y23 on x2, and recording 4
                    // uses y24 to y31 on x3. Channel c of recording n uses y[8 × (n - 1) + c], so
                    // recording 3 channel 2 is y18 on x2.
                    SimpleDataset dataset9 = new SimpleDataset(("Dataset 2 Channel 1"), x1, y9);
                    SimpleDataset dataset10 = new SimpleDataset(("Dataset 2 Channel 2"), x1, y10);
                    SimpleDataset dataset11 = new SimpleDataset(("Dataset 2 Channel 3"), x1, y11);
                    SimpleDataset dataset12 = new SimpleDataset(("Dataset 2 Channel 4"), x1, y12);
                    SimpleDataset dataset13 = new SimpleDataset(("Dataset 2 Channel 5"), x1, y13);
                    SimpleDataset dataset14 = new SimpleDataset(("Dataset 2 Channel 6"), x1, y14);
                    SimpleDataset dataset15 = new SimpleDataset(("Dataset 2 Channel 7"), x1, y15);
                    // From here the datasets switch to x2. A y array that does not match the
                    // length of x2 will not line up point by point with it.
                    SimpleDataset dataset16 = new SimpleDataset(("Dataset 3 Channel 0"), x2, y16);
                    SimpleDataset dataset17 = new SimpleDataset(("Dataset 3 Channel 1"), x2, y17);
                    SimpleDataset dataset18 = new SimpleDataset(("Dataset 3 Channel 2"), x2, y18);
                    SimpleDataset dataset19 = new SimpleDataset(("Dataset 3 Channel 3"), x2, y19);
                    SimpleDataset dataset20 = new SimpleDataset(("Dataset 3 Channel 4"), x2, y20);
                    SimpleDataset dataset21 = new SimpleDataset(("Dataset 3 Channel 5"), x2, y21);
                    SimpleDataset dataset22 = new SimpleDataset(("Dataset 3 Channel 6"), x2, y22);
                    SimpleDataset dataset23 = new SimpleDataset(("Dataset 3 Channel 7"), x2, y23);
                    // Recording 4's datasets use x3.
                    SimpleDataset dataset24 = new SimpleDataset(("Dataset 4 Channel 0"), x3, y24);
                    SimpleDataset dataset25 = new SimpleDataset(("Dataset 4 Channel 1"), x3, y25);
                    SimpleDataset dataset26 = new SimpleDataset(("Dataset 4 Channel 2"), x3, y26);
                    SimpleDataset dataset27 = new SimpleDataset(("Dataset 4 Channel 3"), x3, y27);
                    SimpleDataset dataset28 = new SimpleDataset(("Dataset 4 Channel 4"), x3, y28);
                    SimpleDataset dataset29 = new SimpleDataset(("Dataset 4 Channel 5"), x3, y29);
                    SimpleDataset dataset30 = new SimpleDataset(("Dataset 4 Channel 6"), x3, y30);
                    SimpleDataset dataset31 = new SimpleDataset(("Dataset 4 Channel 7"), x3, y31);

                    // Math series for recording 2 reuse m0 to m7, paired with the x1 times.
                    SimpleDataset mathdataset0 = new SimpleDataset(("Dataset 2 Math Channel 0"), x1, m0);
                    // Recording 2's math datasets wrap m0 to m7, the same arrays the
                    // single-recording branch wraps with x0. What they show therefore depends on
                    // what m0 to m7 hold when this branch runs.
                    SimpleDataset mathdataset1 = new SimpleDataset(("Dataset 2 Math Channel 1"), x1, m1);
                    SimpleDataset mathdataset2 = new SimpleDataset(("Dataset 2 Math Channel 2"), x1, m2);
                    SimpleDataset mathdataset3 = new SimpleDataset(("Dataset 2 Math Channel 3"), x1, m3);
                    SimpleDataset mathdataset4 = new SimpleDataset(("Dataset 2 Math Channel 4"), x1, m4);
                    SimpleDataset mathdataset5 = new SimpleDataset(("Dataset 2 Math Channel 5"), x1, m5);
                    SimpleDataset mathdataset6 = new SimpleDataset(("Dataset 2 Math Channel 6"), x1, m6);
                    SimpleDataset mathdataset7 = new SimpleDataset(("Dataset 2 Math Channel 7"), x1, m7);
                    // Recording 3 math uses m8 to m15 and recording 4 uses m16 to m23, so
                    // recording n's math channel c is m[8 × (n - 2) + c]. For example, recording 4
                    // math channel 1 is m17.
                    SimpleDataset mathdataset8 = new SimpleDataset(("Dataset 3 Math Channel 0"), x2, m8);
                    SimpleDataset mathdataset9 = new SimpleDataset(("Dataset 3 Math Channel 1"), x2, m9);
                    SimpleDataset mathdataset10 = new SimpleDataset(("Dataset 3 Math Channel 2"), x2, m10);
                    SimpleDataset mathdataset11 = new SimpleDataset(("Dataset 3 Math Channel 3"), x2, m11);
                    SimpleDataset mathdataset12 = new SimpleDataset(("Dataset 3 Math Channel 4"), x2, m12);
                    SimpleDataset mathdataset13 = new SimpleDataset(("Dataset 3 Math Channel 5"), x2, m13);
                    SimpleDataset mathdataset14 = new SimpleDataset(("Dataset 3 Math Channel 6"), x2, m14);
                    SimpleDataset mathdataset15 = new SimpleDataset(("Dataset 3 Math Channel 7"), x2, m15);
                    // Recording 4's math datasets are paired with x3, the same time array as its
                    // sensor datasets.
                    SimpleDataset mathdataset16 = new SimpleDataset(("Dataset 4 Math Channel 0"), x3, m16);
                    SimpleDataset mathdataset17 = new SimpleDataset(("Dataset 4 Math Channel 1"), x3, m17);
                    SimpleDataset mathdataset18 = new SimpleDataset(("Dataset 4 Math Channel 2"), x3, m18);
                    SimpleDataset mathdataset19 = new SimpleDataset(("Dataset 4 Math Channel 3"), x3, m19);
                    SimpleDataset mathdataset20 = new SimpleDataset(("Dataset 4 Math Channel 4"), x3, m20);
                    SimpleDataset mathdataset21 = new SimpleDataset(("Dataset 4 Math Channel 5"), x3, m21);
                    SimpleDataset mathdataset22 = new SimpleDataset(("Dataset 4 Math Channel 6"), x3, m22);
                    SimpleDataset mathdataset23 = new SimpleDataset(("Dataset 4 Math Channel 7"), x3, m23);

                    // Define Coordinates

                    pTransform1 = new CartesianCoordinates();
                    // X spans 0 to x1[numPoints[0] - 1], using the first recording's point count.
                    // x1 must therefore hold at least numPoints[0] values.
                    pTransform = new CartesianCoordinates(0, TormeTra.ChannelMin[1], x1[numPoints[0] - 1], TormeTra.ChannelMax[1]);
                    // The plotting scale ends at x1[numPoints[0] - 1]. Points of recordings 3 and
                    // 4 whose x2 or x3 time is greater than that value lie past the right end of
                    // the first X range.
                    pTransform1 = new CartesianCoordinates(0, 0, x1[numPoints[0] - 1], 100);
                    // Per-channel transforms 00 to 07 carry the sensor channel ranges into the
                    // zoom stack below.
                    pTransform00 = new CartesianCoordinates(0, TormeTra.ChannelMin[0], x1[numPoints[0] - 1], TormeTra.ChannelMax[0]);
                    // pTransform01 repeats the channel 1 range already held by pTransform.
                    // pTransform, with the coorA1 edge, carries the channel 1 axis, while
                    // pTransform01 is one of the scales passed to the zoom tool.
                    pTransform01 = new CartesianCoordinates(0, TormeTra.ChannelMin[1], x1[numPoints[0] - 1], TormeTra.ChannelMax[1]);
                    pTransform02 = new CartesianCoordinates(0, TormeTra.ChannelMin[2], x1[numPoints[0] - 1], TormeTra.ChannelMax[2]);
                    pTransform03 = new CartesianCoordinates(0, TormeTra.ChannelMin[3], x1[numPoints[0] - 1], TormeTra.ChannelMax[3]);
                    pTransform04 = new CartesianCoordinates(0, TormeTra.ChannelMin[4], x1[numPoints[0] - 1], TormeTra.ChannelMax[4]);
                    pTransform05 = new CartesianCoordinates(0, TormeTra.ChannelMin[5], x1[numPoints[0] - 1], TormeTra.ChannelMax[5]);
                    pTransform06 = new CartesianCoordinates(0, TormeTra.ChannelMin[6], x1[numPoints[0] - 1], TormeTra.ChannelMax[6]);
                    // pTransform07 is the last per-channel sensor scale, so TormeTra.ChannelMin
                    // and ChannelMax need eight entries here whatever lineNum is.
                    pTransform07 = new CartesianCoordinates(0, TormeTra.ChannelMin[7], x1[numPoints[0] - 1], TormeTra.ChannelMax[7]);
                    switch (lineNum)
                    {
                        // Here the sensor cases set the name and colour before the transform. The
                        // order has no effect, since the three assignments do not depend on one
                        // another.
                        case 0:
                            SelectedChannelName = TormeTra.ChannelNames[2];
                            SelectedChannelColor = TormeTra.color[2];
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[2], x1[numPoints[0] - 1], TormeTra.ChannelMax[2]);
                            break;
                        case 1:
                            SelectedChannelName = TormeTra.ChannelNames[2];
                            SelectedChannelColor = TormeTra.color[2];
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[2], x1[numPoints[0] - 1], TormeTra.ChannelMax[2]);
                            break;
                        // Case 2, like cases 0 and 1, picks channel 2, whose range pTransform02
                        // above also holds.
                        case 2:
                            SelectedChannelName = TormeTra.ChannelNames[2];
                            SelectedChannelColor = TormeTra.color[2];
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[2], x1[numPoints[0] - 1], TormeTra.ChannelMax[2]);
                            break;
                        case 3:
                            SelectedChannelName = TormeTra.ChannelNames[3];
                            SelectedChannelColor = TormeTra.color[3];
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[3], x1[numPoints[0] - 1], TormeTra.ChannelMax[3]);
                            break;
                        case 4:
                            SelectedChannelName = TormeTra.ChannelNames[4];
                            SelectedChannelColor = TormeTra.color[4];
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[4], x1[numPoints[0] - 1], TormeTra.ChannelMax[4]);
                            break;
                        case 5:
                            SelectedChannelName = TormeTra.ChannelNames[5];
                            SelectedChannelColor = TormeTra.color[5];
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[5], x1[numPoints[0] - 1], TormeTra.ChannelMax[5]);
                            break;
                        case 6:
                            SelectedChannelName = TormeTra.ChannelNames[6];
                            SelectedChannelColor = TormeTra.color[6];
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[6], x1[numPoints[0] - 1], TormeTra.ChannelMax[6]);
                            break;
                        // Case 7 is the last sensor case. Cases 8 to 15 below switch to the math
                        // arrays.
                        case 7:
                            SelectedChannelName = TormeTra.ChannelNames[7];
                            SelectedChannelColor = TormeTra.color[7];
                            pTransform2 = new CartesianCoordinates(0, TormeTra.ChannelMin[7], x1[numPoints[0] - 1], TormeTra.ChannelMax[7]);
                            break;
                        // For math selections the X extent comes from x0, not x1, so the third
                        // axis spans the first recording's duration.
                        case 8:
                            // x0 must hold at least numPoints[0] values here too, even though no
                            // overlay dataset in this branch is built on x0.
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[0], x0[numPoints[0] - 1], TormeTra.MathChannelMax[0]);
                            SelectedChannelName = TormeTra.MathChannelNames[0];
                            SelectedChannelColor = TormeTra.Mathcolor[0];
                            break;
                        case 9:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[1], x0[numPoints[0] - 1], TormeTra.MathChannelMax[1]);
                            SelectedChannelName = TormeTra.MathChannelNames[1];
                            SelectedChannelColor = TormeTra.Mathcolor[1];
                            break;
                        case 10:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[2], x0[numPoints[0] - 1], TormeTra.MathChannelMax[2]);
                            SelectedChannelName = TormeTra.MathChannelNames[2];
                            SelectedChannelColor = TormeTra.Mathcolor[2];
                            break;
                        // lineNum 11 reads math index 3, as in the other branch: the math index is
                        // lineNum - 8.
                        case 11:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[3], x0[numPoints[0] - 1], TormeTra.MathChannelMax[3]);
                            SelectedChannelName = TormeTra.MathChannelNames[3];
                            SelectedChannelColor = TormeTra.Mathcolor[3];
                            break;
                        case 12:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[4], x0[numPoints[0] - 1], TormeTra.MathChannelMax[4]);
                            SelectedChannelName = TormeTra.MathChannelNames[4];
                            SelectedChannelColor = TormeTra.Mathcolor[4];
                            break;
                        case 13:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[5], x0[numPoints[0] - 1], TormeTra.MathChannelMax[5]);
                            SelectedChannelName = TormeTra.MathChannelNames[5];
                            SelectedChannelColor = TormeTra.Mathcolor[5];
                            break;
                        case 14:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[6], x0[numPoints[0] - 1], TormeTra.MathChannelMax[6]);
                            SelectedChannelName = TormeTra.MathChannelNames[6];
                            SelectedChannelColor = TormeTra.Mathcolor[6];
                            break;
                        case 15:
                            pTransform2 = new CartesianCoordinates(0, TormeTra.MathChannelMin[7], x0[numPoints[0] - 1], TormeTra.MathChannelMax[7]);
                            SelectedChannelName = TormeTra.MathChannelNames[7];
                            SelectedChannelColor = TormeTra.Mathcolor[7];
                            break;
                    }
                    // The border layout is the same as in the single-recording branch: coorA1 and
                    // coorA0 are the offset left edges, and all others share coorX1.
                    pTransform.SetGraphBorderDiagonal(coorA1, coorY1, coorX2, coorY2);
                    // pTransform00 takes the coorA0 edge, so in this branch it plays the part
                    // pTransform0 plays in the other branch and carries the channel 0 axis.
                    pTransform00.SetGraphBorderDiagonal(coorA0, coorY1, coorX2, coorY2);
                    // pTransform01 to pTransform07 share the data area's left edge coorX1. None of
                    // them carries an axis in this method; they appear only in the zoom tool's
                    // transform list.
                    pTransform01.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    pTransform02.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    pTransform03.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    pTransform04.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    pTransform05.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    pTransform06.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    pTransform07.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    pTransform1.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    // pTransform2 carries the lineNum axis on the plot's left edge, as in the
                    // other branch.
                    pTransform2.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    // pTransform3 is not built in this method, so it must already exist.
                    pTransform3.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
                    // Build Axes
                    LinearAxis T = new LinearAxis(pTransform1, ChartObj.X_AXIS);
                    // The time axis is on pTransform1, which here spans 0 to x1[numPoints[0] - 1].
                    chartVu.AddChartObject(T);
                    NumericAxisLabels Tl = new NumericAxisLabels(T);
                    Tl.SetTextFont(theFont);
                    chartVu.AddChartObject(Tl);

                    // An invisible white Y axis on the 0 to 100 scale, kept as the grid's Y
                    // reference.
                    LinearAxis l2 = new LinearAxis(pTransform1, ChartObj.Y_AXIS);
                    l2.LineColor = Color.White;
                    chartVu.AddChartObject(l2);

                    // The channel 0 axis uses pTransform00, so its labels run from ChannelMin[0]
                    // to ChannelMax[0] at the coorA0 edge.
                    LinearAxis l = new LinearAxis(pTransform00, ChartObj.Y_AXIS);
                    l.LineColor = TormeTra.color[0];
                    chartVu.AddChartObject(l);
                    NumericAxisLabels ll = new NumericAxisLabels(l);
                    ll.LineColor = TormeTra.color[0];
                    ll.SetTextFont(theFont);
                    chartVu.AddChartObject(ll);

                    // The title text comes from ChannelNames[0] at build time, as in the other
                    // branch.
                    AxisTitle lt = new AxisTitle(l, theFont, TormeTra.ChannelNames[0]);
                    lt.LineColor = TormeTra.color[0];
                    chartVu.AddChartObject(lt);


                    // Channel 1's axis uses pTransform, rebuilt above over x1's span and given the
                    // coorA1 edge.
                    LinearAxis l11 = new LinearAxis(pTransform, ChartObj.Y_AXIS);
                    l11.LineColor = TormeTra.color[1];
                    chartVu.AddChartObject(l11);
                    NumericAxisLabels ll1 = new NumericAxisLabels(l11);
                    ll1.LineColor = TormeTra.color[1];
                    ll1.SetTextFont(theFont);
                    chartVu.AddChartObject(ll1);

                    AxisTitle lt1 = new AxisTitle(l11, theFont, TormeTra.ChannelNames[1]);
                    lt1.LineColor = TormeTra.color[1];
                    chartVu.AddChartObject(lt1);

                    // For a math choice, pTransform2's X range ends at x0[numPoints[0] - 1], while
                    // pTransform1's ends at x1[numPoints[0] - 1]. The two ranges agree only when
                    // those two values are equal.
                    LinearAxis l12 = new LinearAxis(pTransform2, ChartObj.Y_AXIS);
                    l12.LineColor = SelectedChannelColor;
                    chartVu.AddChartObject(l12);
                    NumericAxisLabels ll2 = new NumericAxisLabels(l12);
                    ll2.LineColor = SelectedChannelColor;
                    ll2.SetTextFont(theFont);
                    chartVu.AddChartObject(ll2);

                    AxisTitle lt2 = new AxisTitle(l12, theFont, SelectedChannelName);
                    lt2.LineColor = SelectedChannelColor;
                    chartVu.AddChartObject(lt2);

                    // Build Grid
                    if (gridType < 3)
                    {
                        // The grid rule is the same as in the single-recording branch: nothing at
                        // gridType 3 or above, and gridStyle 0 to 4 sets the dash.
                        Grid G = new Grid(T, l2, 0, gridType);
                        // The grid uses color[1] and the white axis l2 for its Y spacing, matching
                        // the other branch's choices.
                        G.SetColor(color[1]);
                        switch (gridStyle)
                        {
                            case 0:
                                G.SetLineStyle(DashStyle.Dash);
                                break;

                            case 1:
                                G.SetLineStyle(DashStyle.DashDot);
                                break;
                            case 2:
                                G.SetLineStyle(DashStyle.DashDotDot);
                                break;
                            case 3:
                                G.SetLineStyle(DashStyle.Dot);
                                break;
                            case 4:
                                G.SetLineStyle(DashStyle.Solid);
                                break;

                        }
                        // G is added before GG is built, and each runs its own copy of the style
                        // switch.
                        chartVu.AddChartObject(G);
                        // GG differs from G only in its third constructor argument.
                        Grid GG = new Grid(T, l2, 1, gridType);
                        GG.SetColor(color[1]);
                        switch (gridStyle)
                        {
                            case 0:
                                GG.SetLineStyle(DashStyle.Dash);
                                break;

                            case 1:
                                GG.SetLineStyle(DashStyle.DashDot);
                                break;
                            case 2:
                                GG.SetLineStyle(DashStyle.DashDotDot);
                                break;
                            case 3:
                                GG.SetLineStyle(DashStyle.Dot);
                                break;
                            case 4:
                                GG.SetLineStyle(DashStyle.Solid);
                                break;

                        }
                        // Both grids, when drawn, are added before the background and before any
                        // overlay plot.
                        chartVu.AddChartObject(GG);
                    }

                    // Add line chart
                    ChartAttribute latt = new ChartAttribute(overlay0ColorButton.BackColor, 1.0, DashStyle.Solid);
                    // Here the background is added after the axes and grid, not first as in the
                    // single-recording branch.
                    Background bg = new Background(pTransform1, 0, Color.White);
                    // bg uses pTransform1 like the plots, so the white fill covers the same
                    // rectangle as the data.
                    chartVu.AddChartObject(bg);


                    // Recording 2 is plotted only when overlaysEnabled[0] is set. Its plots go in
                    // indices 8 to 15 and its math plots in 8 to 15.
                    if (overlaysEnabled[0])  // Overlay for dataset1 is enabled
                    {

                        // All eight recording 2 plots share latt, one attribute built from
                        // overlay0ColorButton.BackColor. In this branch the colour marks the
                        // recording rather than the channel.
                        thePlot[8] = new SimpleLinePlot(pTransform1, dataset8, latt);
                        thePlot[9] = new SimpleLinePlot(pTransform1, dataset9, latt);
                        thePlot[10] = new SimpleLinePlot(pTransform1, dataset10, latt);
                        thePlot[11] = new SimpleLinePlot(pTransform1, dataset11, latt);
                        thePlot[12] = new SimpleLinePlot(pTransform1, dataset12, latt);
                        thePlot[13] = new SimpleLinePlot(pTransform1, dataset13, latt);
                        thePlot[14] = new SimpleLinePlot(pTransform1, dataset14, latt);
                        // Plot index is 8 × (n - 1) + channel for recording n, so thePlot[15] is
                        // recording 2 channel 7.
                        thePlot[15] = new SimpleLinePlot(pTransform1, dataset15, latt);

                        // In this branch a math plot's index is its math dataset's number plus 8.
                        // For example, mathdataset5 (m5 on x1) goes to mathPlot[13].
                        mathPlot[8] = new SimpleLinePlot(pTransform1, mathdataset0, latt);
                        mathPlot[9] = new SimpleLinePlot(pTransform1, mathdataset1, latt);
                        mathPlot[10] = new SimpleLinePlot(pTransform1, mathdataset2, latt);
                        mathPlot[11] = new SimpleLinePlot(pTransform1, mathdataset3, latt);
                        mathPlot[12] = new SimpleLinePlot(pTransform1, mathdataset4, latt);
                        mathPlot[13] = new SimpleLinePlot(pTransform1, mathdataset5, latt);
                        mathPlot[14] = new SimpleLinePlot(pTransform1, mathdataset6, latt);
                        // mathPlot[15] ends recording 2's math slots.
                        mathPlot[15] = new SimpleLinePlot(pTransform1, mathdataset7, latt);

                        // Recording 2 visibility follows the first recording's checkboxes, so
                        // toggling a channel there also toggles it here.
                        if (dataset0Ch0ChkBox.Checked)
                        {
                            // thePlot[8] is recording 2 channel 0. It is added only if
                            // dataset0Ch0ChkBox is ticked, the same box that decides thePlot[0] in
                            // the other branch.
                            chartVu.AddChartObject(thePlot[8]);
                        }
                        if (dataset0Ch1ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[9]);
                        }
                        if (dataset0Ch2ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[10]);
                        }
                        if (dataset0Ch3ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[11]);
                        }
                        if (dataset0Ch4ChkBox.Checked)
                        {
                            // thePlot[12] is recording 2 channel 4, decided by dataset0Ch4ChkBox.
                            chartVu.AddChartObject(thePlot[12]);
                        }
                        if (dataset0Ch5ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[13]);
                        }
                        if (dataset0Ch6ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[14]);
                        }
                        if (dataset0Ch7ChkBox.Checked)
                        {
                            // thePlot[15] is the last recording 2 sensor plot.
                            chartVu.AddChartObject(thePlot[15]);
                        }
                        if (mathChanneCKBX0.Checked)
                        {
                            // Across all three overlay blocks a math checkbox's number is the math
                            // plot index minus 8. For example, mathPlot[27] is shown by
                            // mathChanneCKBX19.
                            chartVu.AddChartObject(mathPlot[8]);
                        }
                        if (mathChanneCKBX1.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[9]);
                        }
                        if (mathChanneCKBX2.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[10]);
                        }
                        if (mathChanneCKBX3.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[11]);
                        }
                        if (mathChanneCKBX4.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[12]);
                        }
                        if (mathChanneCKBX5.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[13]);
                        }
                        if (mathChanneCKBX6.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[14]);
                        }
                        if (mathChanneCKBX7.Checked)
                        {
                            // mathPlot[15] is decided by mathChanneCKBX7, the last of the boxes
                            // shared with the first recording.
                            chartVu.AddChartObject(mathPlot[15]);
                        }
                        // Callouts 0 to 16 are rebuilt only when recording 2 is enabled, with the
                        // same layout as the single-recording branch.
                        cursorCallOuts[0] = new ChartText(pTransform1, font8, cursorCallStrings[0], 1.105, 0.035, 4);
                        // Each block of 17 callouts belongs to one overlay recording: 0 to 16 with
                        // recording 2, 17 to 33 with recording 3, and 34 to 50 with recording 4. A
                        // block's header index is 17 × block, and its entries follow from there.
                        cursorCallOuts[0].SetXJust(ChartObj.JUSTIFY_CENTER);

                        textFrame[0] = new RTTextFrame(pTransform1, cursorCallOuts[0], cursorCallAttribure[0]);
                        // Header frames 0, 17 and 34 each get width 130. Every other sensor frame
                        // gets 57.
                        textFrame[0].minTextBoxWidth = 130;
                        textFrame[0].SetColor(wordColor[0]);

                        // Entry 1 sits at X 1, Y 0.075. Block 0 has a 0.04 gap between the header
                        // at 0.035 and its first row, while blocks 1 and 2 use 0.035.
                        cursorCallOuts[1] = new ChartText(pTransform1, font8, cursorCallStrings[1], 1, 0.075, 4);
                        textFrame[1] = new RTTextFrame(pTransform1, cursorCallOuts[1], cursorCallAttribure[1]);
                        textFrame[1].minTextBoxWidth = 57;
                        textFrame[1].SetColor(wordColor[1]);

                        cursorCallOuts[2] = new ChartText(pTransform1, font8, cursorCallStrings[2], 1, 0.11, 4);
                        textFrame[2] = new RTTextFrame(pTransform1, cursorCallOuts[2], cursorCallAttribure[2]);
                        textFrame[2].minTextBoxWidth = 57;
                        textFrame[2].SetColor(wordColor[2]);

                        cursorCallOuts[3] = new ChartText(pTransform1, font8, cursorCallStrings[3], 1, 0.145, 4);
                        textFrame[3] = new RTTextFrame(pTransform1, cursorCallOuts[3], cursorCallAttribure[3]);
                        textFrame[3].minTextBoxWidth = 57;
                        textFrame[3].SetColor(wordColor[3]);

                        cursorCallOuts[4] = new ChartText(pTransform1, font8, cursorCallStrings[4], 1, 0.18, 4);
                        textFrame[4] = new RTTextFrame(pTransform1, cursorCallOuts[4], cursorCallAttribure[4]);
                        textFrame[4].minTextBoxWidth = 57;
                        textFrame[4].SetColor(wordColor[4]);

                        cursorCallOuts[5] = new ChartText(pTransform1, font8, cursorCallStrings[5], 1, 0.215, 4);
                        textFrame[5] = new RTTextFrame(pTransform1, cursorCallOuts[5], cursorCallAttribure[5]);
                        textFrame[5].minTextBoxWidth = 57;
                        textFrame[5].SetColor(wordColor[5]);

                        cursorCallOuts[6] = new ChartText(pTransform1, font8, cursorCallStrings[6], 1, 0.25, 4);
                        textFrame[6] = new RTTextFrame(pTransform1, cursorCallOuts[6], cursorCallAttribure[6]);
                        textFrame[6].minTextBoxWidth = 57;
                        textFrame[6].SetColor(wordColor[6]);

                        cursorCallOuts[7] = new ChartText(pTransform1, font8, cursorCallStrings[7], 1, 0.285, 4);
                        textFrame[7] = new RTTextFrame(pTransform1, cursorCallOuts[7], cursorCallAttribure[7]);
                        textFrame[7].minTextBoxWidth = 57;
                        textFrame[7].SetColor(wordColor[7]);

                        // Entry 8 is the left column's last, at 0.32. The second block's header at
                        // 0.355 sits 0.035 below it.
                        cursorCallOuts[8] = new ChartText(pTransform1, font8, cursorCallStrings[8], 1, 0.32, 4);
                        textFrame[8] = new RTTextFrame(pTransform1, cursorCallOuts[8], cursorCallAttribure[8]);
                        textFrame[8].minTextBoxWidth = 57;
                        textFrame[8].SetColor(wordColor[8]);

                        // Entry 9 opens the right column at 1.11, back on row 0.075.
                        cursorCallOuts[9] = new ChartText(pTransform1, font8, cursorCallStrings[9], 1.11, 0.075, 4);
                        textFrame[9] = new RTTextFrame(pTransform1, cursorCallOuts[9], cursorCallAttribure[9]);
                        textFrame[9].minTextBoxWidth = 57;
                        textFrame[9].SetColor(wordColor[9]);

                        cursorCallOuts[10] = new ChartText(pTransform1, font8, cursorCallStrings[10], 1.11, 0.11, 4);
                        textFrame[10] = new RTTextFrame(pTransform1, cursorCallOuts[10], cursorCallAttribure[10]);
                        textFrame[10].minTextBoxWidth = 57;
                        textFrame[10].SetColor(wordColor[10]);

                        cursorCallOuts[11] = new ChartText(pTransform1, font8, cursorCallStrings[11], 1.11, 0.145, 4);
                        textFrame[11] = new RTTextFrame(pTransform1, cursorCallOuts[11], cursorCallAttribure[11]);
                        textFrame[11].minTextBoxWidth = 57;
                        textFrame[11].SetColor(wordColor[11]);



                        cursorCallOuts[12] = new ChartText(pTransform1, font8, cursorCallStrings[12], 1.11, 0.18, 4);
                        textFrame[12] = new RTTextFrame(pTransform1, cursorCallOuts[12], cursorCallAttribure[12]);
                        textFrame[12].minTextBoxWidth = 57;
                        textFrame[12].SetColor(wordColor[12]);



                        cursorCallOuts[13] = new ChartText(pTransform1, font8, cursorCallStrings[13], 1.11, 0.215, 4);
                        textFrame[13] = new RTTextFrame(pTransform1, cursorCallOuts[13], cursorCallAttribure[13]);
                        textFrame[13].minTextBoxWidth = 57;
                        textFrame[13].SetColor(wordColor[13]);



                        cursorCallOuts[14] = new ChartText(pTransform1, font8, cursorCallStrings[14], 1.11, 0.25, 4);
                        textFrame[14] = new RTTextFrame(pTransform1, cursorCallOuts[14], cursorCallAttribure[14]);
                        textFrame[14].minTextBoxWidth = 57;
                        textFrame[14].SetColor(wordColor[14]);

                        cursorCallOuts[15] = new ChartText(pTransform1, font8, cursorCallStrings[15], 1.11, 0.285, 4);
                        textFrame[15] = new RTTextFrame(pTransform1, cursorCallOuts[15], cursorCallAttribure[15]);
                        textFrame[15].minTextBoxWidth = 57;
                        textFrame[15].SetColor(wordColor[15]);

                        // Entry 16 is the last of block 0, at 1.11, 0.32.
                        cursorCallOuts[16] = new ChartText(pTransform1, font8, cursorCallStrings[16], 1.11, 0.32, 4);
                        textFrame[16] = new RTTextFrame(pTransform1, cursorCallOuts[16], cursorCallAttribure[16]);
                        textFrame[16].minTextBoxWidth = 57;
                        textFrame[16].SetColor(wordColor[16]);


                        // The math block 0 positions repeat those of the single-recording branch
                        // exactly.
                        mathCursorCallOuts[0] = new ChartText(pTransform1, font8, mathCursorCallStrings[0], 1.332, 0.035, 4);
                        mathCursorCallOuts[0].SetXJust(ChartObj.JUSTIFY_CENTER);

                        mathTextFrame[0] = new RTTextFrame(pTransform1, mathCursorCallOuts[0], cursorCallAttribure[0]);
                        mathTextFrame[0].minTextBoxWidth = 145;
                        mathTextFrame[0].SetColor(wordColor[0]);

                        // Math entry 1 is at 1.213, 0.075, level with sensor entry 1.
                        mathCursorCallOuts[1] = new ChartText(pTransform1, font8, mathCursorCallStrings[1], 1.213, 0.075, 4);
                        mathTextFrame[1] = new RTTextFrame(pTransform1, mathCursorCallOuts[1], cursorCallAttribure[1]);
                        mathTextFrame[1].minTextBoxWidth = 57;
                        mathTextFrame[1].SetColor(wordColor[1]);

                        mathCursorCallOuts[2] = new ChartText(pTransform1, font8, mathCursorCallStrings[2], 1.213, 0.11, 4);
                        mathTextFrame[2] = new RTTextFrame(pTransform1, mathCursorCallOuts[2], cursorCallAttribure[2]);
                        mathTextFrame[2].minTextBoxWidth = 57;
                        mathTextFrame[2].SetColor(wordColor[2]);

                        mathCursorCallOuts[3] = new ChartText(pTransform1, font8, mathCursorCallStrings[3], 1.213, 0.145, 4);
                        mathTextFrame[3] = new RTTextFrame(pTransform1, mathCursorCallOuts[3], cursorCallAttribure[3]);
                        mathTextFrame[3].minTextBoxWidth = 57;
                        mathTextFrame[3].SetColor(wordColor[3]);

                        mathCursorCallOuts[4] = new ChartText(pTransform1, font8, mathCursorCallStrings[4], 1.213, 0.18, 4);
                        mathTextFrame[4] = new RTTextFrame(pTransform1, mathCursorCallOuts[4], cursorCallAttribure[4]);
                        mathTextFrame[4].minTextBoxWidth = 57;
                        mathTextFrame[4].SetColor(wordColor[4]);

                        mathCursorCallOuts[5] = new ChartText(pTransform1, font8, mathCursorCallStrings[5], 1.213, 0.215, 4);
                        mathTextFrame[5] = new RTTextFrame(pTransform1, mathCursorCallOuts[5], cursorCallAttribure[5]);
                        mathTextFrame[5].minTextBoxWidth = 57;
                        mathTextFrame[5].SetColor(wordColor[5]);

                        mathCursorCallOuts[6] = new ChartText(pTransform1, font8, mathCursorCallStrings[6], 1.213, 0.25, 4);
                        mathTextFrame[6] = new RTTextFrame(pTransform1, mathCursorCallOuts[6], cursorCallAttribure[6]);
                        mathTextFrame[6].minTextBoxWidth = 57;
                        mathTextFrame[6].SetColor(wordColor[6]);

                        mathCursorCallOuts[7] = new ChartText(pTransform1, font8, mathCursorCallStrings[7], 1.213, 0.285, 4);
                        mathTextFrame[7] = new RTTextFrame(pTransform1, mathCursorCallOuts[7], cursorCallAttribure[7]);
                        mathTextFrame[7].minTextBoxWidth = 57;
                        mathTextFrame[7].SetColor(wordColor[7]);

                        mathCursorCallOuts[8] = new ChartText(pTransform1, font8, mathCursorCallStrings[8], 1.213, 0.32, 4);
                        mathTextFrame[8] = new RTTextFrame(pTransform1, mathCursorCallOuts[8], cursorCallAttribure[8]);
                        mathTextFrame[8].minTextBoxWidth = 57;
                        mathTextFrame[8].SetColor(wordColor[8]);

                        // Math entry 9 opens the right math column at 1.35.
                        mathCursorCallOuts[9] = new ChartText(pTransform1, font8, mathCursorCallStrings[9], 1.35, 0.075, 4);
                        mathTextFrame[9] = new RTTextFrame(pTransform1, mathCursorCallOuts[9], cursorCallAttribure[9]);
                        mathTextFrame[9].minTextBoxWidth = 57;
                        mathTextFrame[9].SetColor(wordColor[9]);

                        mathCursorCallOuts[10] = new ChartText(pTransform1, font8, mathCursorCallStrings[10], 1.35, 0.11, 4);
                        mathTextFrame[10] = new RTTextFrame(pTransform1, mathCursorCallOuts[10], cursorCallAttribure[10]);
                        mathTextFrame[10].minTextBoxWidth = 57;
                        mathTextFrame[10].SetColor(wordColor[10]);

                        mathCursorCallOuts[11] = new ChartText(pTransform1, font8, mathCursorCallStrings[11], 1.35, 0.145, 4);
                        mathTextFrame[11] = new RTTextFrame(pTransform1, mathCursorCallOuts[11], cursorCallAttribure[11]);
                        mathTextFrame[11].minTextBoxWidth = 57;
                        mathTextFrame[11].SetColor(wordColor[11]);



                        mathCursorCallOuts[12] = new ChartText(pTransform1, font8, mathCursorCallStrings[12], 1.35, 0.18, 4);
                        mathTextFrame[12] = new RTTextFrame(pTransform1, mathCursorCallOuts[12], cursorCallAttribure[12]);
                        mathTextFrame[12].minTextBoxWidth = 57;
                        mathTextFrame[12].SetColor(wordColor[12]);



                        mathCursorCallOuts[13] = new ChartText(pTransform1, font8, mathCursorCallStrings[13], 1.35, 0.215, 4);
                        mathTextFrame[13] = new RTTextFrame(pTransform1, mathCursorCallOuts[13], cursorCallAttribure[13]);
                        mathTextFrame[13].minTextBoxWidth = 57;
                        mathTextFrame[13].SetColor(wordColor[13]);



                        mathCursorCallOuts[14] = new ChartText(pTransform1, font8, mathCursorCallStrings[14], 1.35, 0.25, 4);
                        mathTextFrame[14] = new RTTextFrame(pTransform1, mathCursorCallOuts[14], cursorCallAttribure[14]);
                        mathTextFrame[14].minTextBoxWidth = 57;
                        mathTextFrame[14].SetColor(wordColor[14]);

                        mathCursorCallOuts[15] = new ChartText(pTransform1, font8, mathCursorCallStrings[15], 1.35, 0.285, 4);
                        mathTextFrame[15] = new RTTextFrame(pTransform1, mathCursorCallOuts[15], cursorCallAttribure[15]);
                        mathTextFrame[15].minTextBoxWidth = 57;
                        mathTextFrame[15].SetColor(wordColor[15]);

                        // Math entry 16 ends math block 0.
                        mathCursorCallOuts[16] = new ChartText(pTransform1, font8, mathCursorCallStrings[16], 1.35, 0.32, 4);
                        mathTextFrame[16] = new RTTextFrame(pTransform1, mathCursorCallOuts[16], cursorCallAttribure[16]);
                        mathTextFrame[16].minTextBoxWidth = 57;
                        mathTextFrame[16].SetColor(wordColor[16]);
                    }

                    // latta is built from overlay1ColorButton, the same button whose colour
                    // dataSet2stamp takes at the end, so recording 3's lines and that timestamp
                    // match.
                    ChartAttribute latta = new ChartAttribute(overlay1ColorButton.BackColor, 1.0, DashStyle.Solid);
                    // Recording 3 goes in plot indices 16 to 23. It has its own dataset1
                    // checkboxes and math checkboxes 8 to 15.
                    if (overlaysEnabled[1])  // Overlay for dataset2 is enabled
                    {
                        // Recording 3 channel c goes to thePlot[16 + c]. For example, dataset20
                        // (y20 on x2, channel 4) becomes thePlot[20].
                        thePlot[16] = new SimpleLinePlot(pTransform1, dataset16, latta);
                        thePlot[17] = new SimpleLinePlot(pTransform1, dataset17, latta);
                        thePlot[18] = new SimpleLinePlot(pTransform1, dataset18, latta);
                        thePlot[19] = new SimpleLinePlot(pTransform1, dataset19, latta);
                        thePlot[20] = new SimpleLinePlot(pTransform1, dataset20, latta);
                        thePlot[21] = new SimpleLinePlot(pTransform1, dataset21, latta);
                        thePlot[22] = new SimpleLinePlot(pTransform1, dataset22, latta);
                        thePlot[23] = new SimpleLinePlot(pTransform1, dataset23, latta);

                        // mathPlot[16 + c] wraps mathdataset 8 + c, built on m8 to m15 with x2.
                        mathPlot[16] = new SimpleLinePlot(pTransform1, mathdataset8, latta);
                        mathPlot[17] = new SimpleLinePlot(pTransform1, mathdataset9, latta);
                        mathPlot[18] = new SimpleLinePlot(pTransform1, mathdataset10, latta);
                        mathPlot[19] = new SimpleLinePlot(pTransform1, mathdataset11, latta);
                        mathPlot[20] = new SimpleLinePlot(pTransform1, mathdataset12, latta);
                        mathPlot[21] = new SimpleLinePlot(pTransform1, mathdataset13, latta);
                        mathPlot[22] = new SimpleLinePlot(pTransform1, mathdataset14, latta);
                        mathPlot[23] = new SimpleLinePlot(pTransform1, mathdataset15, latta);

                        // dataset1ChcChkBox decides thePlot[16 + c]. For example,
                        // dataset1Ch0ChkBox decides thePlot[16].
                        if (dataset1Ch0ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[16]);
                        }
                        if (dataset1Ch1ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[17]);
                        }
                        if (dataset1Ch2ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[18]);
                        }
                        if (dataset1Ch3ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[19]);
                        }
                        if (dataset1Ch4ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[20]);
                        }
                        if (dataset1Ch5ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[21]);
                        }
                        if (dataset1Ch6ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[22]);
                        }
                        if (dataset1Ch7ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[23]);
                        }

                        // mathChanneCKBX8 to 15 decide mathPlot 16 to 23, in step with the
                        // index-minus-8 rule.
                        if (mathChanneCKBX8.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[16]);
                        }
                        if (mathChanneCKBX9.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[17]);
                        }
                        if (mathChanneCKBX10.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[18]);
                        }
                        if (mathChanneCKBX11.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[19]);
                        }
                        if (mathChanneCKBX12.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[20]);
                        }
                        if (mathChanneCKBX13.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[21]);
                        }
                        if (mathChanneCKBX14.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[22]);
                        }
                        if (mathChanneCKBX15.Checked)
                        {
                            // mathPlot[23] closes recording 3's math slots.
                            chartVu.AddChartObject(mathPlot[23]);
                        }


                        // The second callout block (17 to 33) sits 0.32 below the first. Its
                        // header is at 0.355 and its rows run from 0.39 to 0.635 in steps of
                        // 0.035.
                        cursorCallOuts[17] = new ChartText(pTransform1, font8, cursorCallStrings[17], 1.105, 0.355, 4);
                        // In this block entry 17 + k, for k from 1 to 8, sits at 0.355 + 0.035 ×
                        // k. Entry 20 is at 0.46, and entry 25 at 0.635.
                        cursorCallOuts[17].SetXJust(ChartObj.JUSTIFY_CENTER);

                        textFrame[17] = new RTTextFrame(pTransform1, cursorCallOuts[17], cursorCallAttribure[17]);
                        // Header frame 17 takes attribute and colour 17, so cursorCallAttribure
                        // and wordColor need entries up to 33 when this block runs.
                        textFrame[17].minTextBoxWidth = 130;
                        textFrame[17].SetColor(wordColor[17]);

                        // Entry 18 is the first row of block 1's left column, at 0.355 + 0.035 =
                        // 0.39.
                        cursorCallOuts[18] = new ChartText(pTransform1, font8, cursorCallStrings[18], 1, 0.390, 4);
                        textFrame[18] = new RTTextFrame(pTransform1, cursorCallOuts[18], cursorCallAttribure[18]);
                        textFrame[18].minTextBoxWidth = 57;
                        textFrame[18].SetColor(wordColor[18]);

                        cursorCallOuts[19] = new ChartText(pTransform1, font8, cursorCallStrings[19], 1, 0.425, 4);
                        textFrame[19] = new RTTextFrame(pTransform1, cursorCallOuts[19], cursorCallAttribure[19]);
                        textFrame[19].minTextBoxWidth = 57;
                        textFrame[19].SetColor(wordColor[19]);

                        // Entry 20 sits at 0.355 + 0.035 × 3 = 0.46.
                        cursorCallOuts[20] = new ChartText(pTransform1, font8, cursorCallStrings[20], 1, 0.46, 4);
                        textFrame[20] = new RTTextFrame(pTransform1, cursorCallOuts[20], cursorCallAttribure[20]);
                        textFrame[20].minTextBoxWidth = 57;
                        textFrame[20].SetColor(wordColor[20]);

                        cursorCallOuts[21] = new ChartText(pTransform1, font8, cursorCallStrings[21], 1, 0.495, 4);
                        textFrame[21] = new RTTextFrame(pTransform1, cursorCallOuts[21], cursorCallAttribure[21]);
                        textFrame[21].minTextBoxWidth = 57;
                        textFrame[21].SetColor(wordColor[21]);

                        cursorCallOuts[22] = new ChartText(pTransform1, font8, cursorCallStrings[22], 1, 0.53, 4);
                        textFrame[22] = new RTTextFrame(pTransform1, cursorCallOuts[22], cursorCallAttribure[22]);
                        textFrame[22].minTextBoxWidth = 57;
                        textFrame[22].SetColor(wordColor[22]);

                        cursorCallOuts[23] = new ChartText(pTransform1, font8, cursorCallStrings[23], 1, 0.565, 4);
                        textFrame[23] = new RTTextFrame(pTransform1, cursorCallOuts[23], cursorCallAttribure[23]);
                        textFrame[23].minTextBoxWidth = 57;
                        textFrame[23].SetColor(wordColor[23]);

                        cursorCallOuts[24] = new ChartText(pTransform1, font8, cursorCallStrings[24], 1, 0.6, 4);
                        textFrame[24] = new RTTextFrame(pTransform1, cursorCallOuts[24], cursorCallAttribure[24]);
                        textFrame[24].minTextBoxWidth = 57;
                        textFrame[24].SetColor(wordColor[24]);

                        // Entry 25 is the last of the left column, at 0.635.
                        cursorCallOuts[25] = new ChartText(pTransform1, font8, cursorCallStrings[25], 1, 0.635, 4);
                        textFrame[25] = new RTTextFrame(pTransform1, cursorCallOuts[25], cursorCallAttribure[25]);
                        textFrame[25].minTextBoxWidth = 57;
                        textFrame[25].SetColor(wordColor[25]);

                        // Entry 26 opens the right column of block 1 at X 1.11, on the same 0.39
                        // row as entry 18. Entry 25 + k sits at 0.355 + 0.035 × k.
                        cursorCallOuts[26] = new ChartText(pTransform1, font8, cursorCallStrings[26], 1.11, 0.39, 4);
                        textFrame[26] = new RTTextFrame(pTransform1, cursorCallOuts[26], cursorCallAttribure[26]);
                        textFrame[26].minTextBoxWidth = 57;
                        textFrame[26].SetColor(wordColor[26]);

                        cursorCallOuts[27] = new ChartText(pTransform1, font8, cursorCallStrings[27], 1.11, 0.425, 4);
                        textFrame[27] = new RTTextFrame(pTransform1, cursorCallOuts[27], cursorCallAttribure[27]);
                        textFrame[27].minTextBoxWidth = 57;
                        textFrame[27].SetColor(wordColor[27]);

                        cursorCallOuts[28] = new ChartText(pTransform1, font8, cursorCallStrings[28], 1.11, 0.46, 4);
                        textFrame[28] = new RTTextFrame(pTransform1, cursorCallOuts[28], cursorCallAttribure[28]);
                        textFrame[28].minTextBoxWidth = 57;
                        textFrame[28].SetColor(wordColor[28]);



                        cursorCallOuts[29] = new ChartText(pTransform1, font8, cursorCallStrings[29], 1.11, 0.495, 4);
                        textFrame[29] = new RTTextFrame(pTransform1, cursorCallOuts[29], cursorCallAttribure[29]);
                        textFrame[29].minTextBoxWidth = 57;
                        textFrame[29].SetColor(wordColor[29]);



                        cursorCallOuts[30] = new ChartText(pTransform1, font8, cursorCallStrings[30], 1.11, 0.53, 4);
                        textFrame[30] = new RTTextFrame(pTransform1, cursorCallOuts[30], cursorCallAttribure[30]);
                        textFrame[30].minTextBoxWidth = 57;
                        textFrame[30].SetColor(wordColor[30]);



                        cursorCallOuts[31] = new ChartText(pTransform1, font8, cursorCallStrings[31], 1.11, 0.565, 4);
                        textFrame[31] = new RTTextFrame(pTransform1, cursorCallOuts[31], cursorCallAttribure[31]);
                        textFrame[31].minTextBoxWidth = 57;
                        textFrame[31].SetColor(wordColor[31]);



                        cursorCallOuts[32] = new ChartText(pTransform1, font8, cursorCallStrings[32], 1.11, 0.6, 4);
                        textFrame[32] = new RTTextFrame(pTransform1, cursorCallOuts[32], cursorCallAttribure[32]);
                        textFrame[32].minTextBoxWidth = 57;
                        textFrame[32].SetColor(wordColor[32]);

                        // Entry 33 is the last of block 1, at 1.11, 0.635.
                        cursorCallOuts[33] = new ChartText(pTransform1, font8, cursorCallStrings[33], 1.11, 0.635, 4);
                        textFrame[33] = new RTTextFrame(pTransform1, cursorCallOuts[33], cursorCallAttribure[33]);
                        textFrame[33].minTextBoxWidth = 57;
                        textFrame[33].SetColor(wordColor[33]);

                        // Math callouts 17 to 33 follow the same 0.32 downward shift, in the
                        // right-hand columns.
                        mathCursorCallOuts[17] = new ChartText(pTransform1, font8, mathCursorCallStrings[17], 1.332, 0.355, 4);
                        // The math header for block 1 is centred at 1.332, Y 0.355, level with
                        // sensor header 17.
                        mathCursorCallOuts[17].SetXJust(ChartObj.JUSTIFY_CENTER);

                        mathTextFrame[17] = new RTTextFrame(pTransform1, mathCursorCallOuts[17], cursorCallAttribure[17]);
                        mathTextFrame[17].minTextBoxWidth = 145;
                        mathTextFrame[17].SetColor(wordColor[17]);

                        // Math entry 18 is at 1.213, 0.39, level with sensor entry 18.
                        mathCursorCallOuts[18] = new ChartText(pTransform1, font8, mathCursorCallStrings[18], 1.213, 0.390, 4);
                        mathTextFrame[18] = new RTTextFrame(pTransform1, mathCursorCallOuts[18], cursorCallAttribure[18]);
                        mathTextFrame[18].minTextBoxWidth = 57;
                        mathTextFrame[18].SetColor(wordColor[18]);

                        mathCursorCallOuts[19] = new ChartText(pTransform1, font8, mathCursorCallStrings[19], 1.213, 0.425, 4);
                        mathTextFrame[19] = new RTTextFrame(pTransform1, mathCursorCallOuts[19], cursorCallAttribure[19]);
                        mathTextFrame[19].minTextBoxWidth = 57;
                        mathTextFrame[19].SetColor(wordColor[19]);

                        mathCursorCallOuts[20] = new ChartText(pTransform1, font8, mathCursorCallStrings[20], 1.213, 0.46, 4);
                        mathTextFrame[20] = new RTTextFrame(pTransform1, mathCursorCallOuts[20], cursorCallAttribure[20]);
                        mathTextFrame[20].minTextBoxWidth = 57;
                        mathTextFrame[20].SetColor(wordColor[20]);

                        mathCursorCallOuts[21] = new ChartText(pTransform1, font8, mathCursorCallStrings[21], 1.213, 0.495, 4);
                        mathTextFrame[21] = new RTTextFrame(pTransform1, mathCursorCallOuts[21], cursorCallAttribure[21]);
                        mathTextFrame[21].minTextBoxWidth = 57;
                        mathTextFrame[21].SetColor(wordColor[21]);

                        mathCursorCallOuts[22] = new ChartText(pTransform1, font8, mathCursorCallStrings[22], 1.213, 0.53, 4);
                        mathTextFrame[22] = new RTTextFrame(pTransform1, mathCursorCallOuts[22], cursorCallAttribure[22]);
                        mathTextFrame[22].minTextBoxWidth = 57;
                        mathTextFrame[22].SetColor(wordColor[22]);

                        mathCursorCallOuts[23] = new ChartText(pTransform1, font8, mathCursorCallStrings[23], 1.213, 0.565, 4);
                        mathTextFrame[23] = new RTTextFrame(pTransform1, mathCursorCallOuts[23], cursorCallAttribure[23]);
                        mathTextFrame[23].minTextBoxWidth = 57;
                        mathTextFrame[23].SetColor(wordColor[23]);

                        mathCursorCallOuts[24] = new ChartText(pTransform1, font8, mathCursorCallStrings[24], 1.213, 0.6, 4);
                        mathTextFrame[24] = new RTTextFrame(pTransform1, mathCursorCallOuts[24], cursorCallAttribure[24]);
                        mathTextFrame[24].minTextBoxWidth = 57;
                        mathTextFrame[24].SetColor(wordColor[24]);

                        // Math entry 25 closes block 1's left math column at 0.635.
                        mathCursorCallOuts[25] = new ChartText(pTransform1, font8, mathCursorCallStrings[25], 1.213, 0.635, 4);
                        mathTextFrame[25] = new RTTextFrame(pTransform1, mathCursorCallOuts[25], cursorCallAttribure[25]);
                        mathTextFrame[25].minTextBoxWidth = 57;
                        mathTextFrame[25].SetColor(wordColor[25]);

                        // Math entry 26 opens the right math column at 1.35, 0.39.
                        mathCursorCallOuts[26] = new ChartText(pTransform1, font8, mathCursorCallStrings[26], 1.35, 0.39, 4);
                        mathTextFrame[26] = new RTTextFrame(pTransform1, mathCursorCallOuts[26], cursorCallAttribure[26]);
                        mathTextFrame[26].minTextBoxWidth = 57;
                        mathTextFrame[26].SetColor(wordColor[26]);

                        mathCursorCallOuts[27] = new ChartText(pTransform1, font8, mathCursorCallStrings[27], 1.35, 0.425, 4);
                        mathTextFrame[27] = new RTTextFrame(pTransform1, mathCursorCallOuts[27], cursorCallAttribure[27]);
                        mathTextFrame[27].minTextBoxWidth = 57;
                        mathTextFrame[27].SetColor(wordColor[27]);

                        mathCursorCallOuts[28] = new ChartText(pTransform1, font8, mathCursorCallStrings[28], 1.35, 0.46, 4);
                        mathTextFrame[28] = new RTTextFrame(pTransform1, mathCursorCallOuts[28], cursorCallAttribure[28]);
                        mathTextFrame[28].minTextBoxWidth = 57;
                        mathTextFrame[28].SetColor(wordColor[28]);



                        mathCursorCallOuts[29] = new ChartText(pTransform1, font8, mathCursorCallStrings[29], 1.35, 0.495, 4);
                        mathTextFrame[29] = new RTTextFrame(pTransform1, mathCursorCallOuts[29], cursorCallAttribure[29]);
                        mathTextFrame[29].minTextBoxWidth = 57;
                        mathTextFrame[29].SetColor(wordColor[29]);



                        mathCursorCallOuts[30] = new ChartText(pTransform1, font8, mathCursorCallStrings[30], 1.35, 0.53, 4);
                        mathTextFrame[30] = new RTTextFrame(pTransform1, mathCursorCallOuts[30], cursorCallAttribure[30]);
                        mathTextFrame[30].minTextBoxWidth = 57;
                        mathTextFrame[30].SetColor(wordColor[30]);



                        mathCursorCallOuts[31] = new ChartText(pTransform1, font8, mathCursorCallStrings[31], 1.35, 0.565, 4);
                        mathTextFrame[31] = new RTTextFrame(pTransform1, mathCursorCallOuts[31], cursorCallAttribure[31]);
                        mathTextFrame[31].minTextBoxWidth = 57;
                        mathTextFrame[31].SetColor(wordColor[31]);



                        mathCursorCallOuts[32] = new ChartText(pTransform1, font8, mathCursorCallStrings[32], 1.35, 0.6, 4);
                        mathTextFrame[32] = new RTTextFrame(pTransform1, mathCursorCallOuts[32], cursorCallAttribure[32]);
                        mathTextFrame[32].minTextBoxWidth = 57;
                        mathTextFrame[32].SetColor(wordColor[32]);

                        // Math entry 33 is the last of math block 1, so mathCursorCallOuts,
                        // mathTextFrame and mathCursorCallStrings need at least 34 entries when
                        // recording 3 is enabled.
                        mathCursorCallOuts[33] = new ChartText(pTransform1, font8, mathCursorCallStrings[33], 1.35, 0.635, 4);
                        mathTextFrame[33] = new RTTextFrame(pTransform1, mathCursorCallOuts[33], cursorCallAttribure[33]);
                        mathTextFrame[33].minTextBoxWidth = 57;
                        // After this frame the panel grows to panelSizeY[1], as the comment below
                        // notes.
                        mathTextFrame[33].SetColor(wordColor[33]);

                        // When recording 3 is shown, the panel grows to its second height. If
                        // recording 4 is also enabled, the later resize wins.
                        panel1.Size = new Size(panelSizeX, panelSizeY[1]);
                    }

                    // lattap uses overlay2ColorButton, the colour also given to dataSet3stamp, so
                    // recording 4's lines and that timestamp match.
                    ChartAttribute lattap = new ChartAttribute(overlay2ColorButton.BackColor, 1.0, DashStyle.Solid);
                    // Recording 4 goes in plot indices 24 to 31, with its own dataset2 checkboxes.
                    if (overlaysEnabled[2])  // Overlay for dataset3 is enabled
                    {

                        // Recording 4 channels fill thePlot[24 + c]. dataset31 (y31 on x3, channel
                        // 7) lands in thePlot[31], the last slot, so thePlot and mathPlot need at
                        // least 32 entries when this block runs.
                        thePlot[24] = new SimpleLinePlot(pTransform1, dataset24, lattap);
                        thePlot[25] = new SimpleLinePlot(pTransform1, dataset25, lattap);
                        thePlot[26] = new SimpleLinePlot(pTransform1, dataset26, lattap);
                        thePlot[27] = new SimpleLinePlot(pTransform1, dataset27, lattap);
                        thePlot[28] = new SimpleLinePlot(pTransform1, dataset28, lattap);
                        thePlot[29] = new SimpleLinePlot(pTransform1, dataset29, lattap);
                        thePlot[30] = new SimpleLinePlot(pTransform1, dataset30, lattap);
                        thePlot[31] = new SimpleLinePlot(pTransform1, dataset31, lattap);

                        // mathPlot[24 + c] wraps mathdataset 16 + c, built on m16 to m23 with x3.
                        mathPlot[24] = new SimpleLinePlot(pTransform1, mathdataset16, lattap);
                        mathPlot[25] = new SimpleLinePlot(pTransform1, mathdataset17, lattap);
                        mathPlot[26] = new SimpleLinePlot(pTransform1, mathdataset18, lattap);
                        mathPlot[27] = new SimpleLinePlot(pTransform1, mathdataset19, lattap);
                        mathPlot[28] = new SimpleLinePlot(pTransform1, mathdataset20, lattap);
                        mathPlot[29] = new SimpleLinePlot(pTransform1, mathdataset21, lattap);
                        mathPlot[30] = new SimpleLinePlot(pTransform1, mathdataset22, lattap);
                        mathPlot[31] = new SimpleLinePlot(pTransform1, mathdataset23, lattap);

                        // dataset2ChcChkBox decides thePlot[24 + c]. For example,
                        // dataset2Ch0ChkBox decides thePlot[24].
                        if (dataset2Ch0ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[24]);
                        }
                        if (dataset2Ch1ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[25]);
                        }
                        if (dataset2Ch2ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[26]);
                        }
                        // dataset2Ch3ChkBox decides thePlot[27], recording 4 channel 3.
                        if (dataset2Ch3ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[27]);
                        }
                        if (dataset2Ch4ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[28]);
                        }
                        if (dataset2Ch5ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[29]);
                        }
                        if (dataset2Ch6ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[30]);
                        }
                        if (dataset2Ch7ChkBox.Checked)
                        {
                            chartVu.AddChartObject(thePlot[31]);
                        }

                        // Each math plot for recording 4 is shown or hidden by the checkbox named
                        // in its own if statement.
                        if (mathChanneCKBX16.Checked)
                        {
                            // mathChanneCKBX16 decides mathPlot[24], following the index-minus-8
                            // rule.
                            chartVu.AddChartObject(mathPlot[24]);
                        }
                        if (mathChanneCKBX17.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[25]);
                        }
                        if (mathChanneCKBX18.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[26]);
                        }
                        if (mathChanneCKBX19.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[27]);
                        }
                        if (mathChanneCKBX20.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[28]);
                        }
                        if (mathChanneCKBX21.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[29]);
                        }
                        if (mathChanneCKBX22.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[30]);
                        }
                        if (mathChanneCKBX23.Checked)
                        {
                            chartVu.AddChartObject(mathPlot[31]);
                        }



                        // The third callout block (34 to 50) starts 0.635 below the first: header
                        // at 0.67, rows from 0.705 to 0.95. Row 0.95 is the last to fit under 1.0.
                        cursorCallOuts[34] = new ChartText(pTransform1, font8, cursorCallStrings[34], 1.105, 0.67, 4);
                        // In block 2, entry 34 + k, for k from 1 to 8, sits at 0.67 + 0.035 × k.
                        // Entry 42, the last of the left column, is at 0.67 + 0.28 = 0.95.
                        cursorCallOuts[34].SetXJust(ChartObj.JUSTIFY_CENTER);

                        textFrame[34] = new RTTextFrame(pTransform1, cursorCallOuts[34], cursorCallAttribure[34]);
                        // Block 2 reads cursorCallOuts, textFrame, cursorCallStrings,
                        // cursorCallAttribure and wordColor up to index 50, so each needs at least
                        // 51 entries when recording 4 is enabled.
                        textFrame[34].minTextBoxWidth = 130;
                        textFrame[34].SetColor(wordColor[34]);

                        cursorCallOuts[35] = new ChartText(pTransform1, font8, cursorCallStrings[35], 1, 0.705, 4);
                        textFrame[35] = new RTTextFrame(pTransform1, cursorCallOuts[35], cursorCallAttribure[35]);
                        textFrame[35].minTextBoxWidth = 57;
                        textFrame[35].SetColor(wordColor[35]);

                        cursorCallOuts[36] = new ChartText(pTransform1, font8, cursorCallStrings[36], 1, 0.740, 4);
                        textFrame[36] = new RTTextFrame(pTransform1, cursorCallOuts[36], cursorCallAttribure[36]);
                        textFrame[36].minTextBoxWidth = 57;
                        textFrame[36].SetColor(wordColor[36]);

                        cursorCallOuts[37] = new ChartText(pTransform1, font8, cursorCallStrings[37], 1, 0.775, 4);
                        textFrame[37] = new RTTextFrame(pTransform1, cursorCallOuts[37], cursorCallAttribure[37]);
                        textFrame[37].minTextBoxWidth = 57;
                        textFrame[37].SetColor(wordColor[37]);

                        cursorCallOuts[38] = new ChartText(pTransform1, font8, cursorCallStrings[38], 1, 0.810, 4);
                        textFrame[38] = new RTTextFrame(pTransform1, cursorCallOuts[38], cursorCallAttribure[38]);
                        textFrame[38].minTextBoxWidth = 57;
                        textFrame[38].SetColor(wordColor[38]);

                        cursorCallOuts[39] = new ChartText(pTransform1, font8, cursorCallStrings[39], 1, 0.845, 4);
                        textFrame[39] = new RTTextFrame(pTransform1, cursorCallOuts[39], cursorCallAttribure[39]);
                        textFrame[39].minTextBoxWidth = 57;
                        textFrame[39].SetColor(wordColor[39]);

                        cursorCallOuts[40] = new ChartText(pTransform1, font8, cursorCallStrings[40], 1, 0.88, 4);
                        textFrame[40] = new RTTextFrame(pTransform1, cursorCallOuts[40], cursorCallAttribure[40]);
                        textFrame[40].minTextBoxWidth = 57;
                        textFrame[40].SetColor(wordColor[40]);

                        cursorCallOuts[41] = new ChartText(pTransform1, font8, cursorCallStrings[41], 1, 0.915, 4);
                        textFrame[41] = new RTTextFrame(pTransform1, cursorCallOuts[41], cursorCallAttribure[41]);
                        textFrame[41].minTextBoxWidth = 57;
                        textFrame[41].SetColor(wordColor[41]);

                        // Entry 42 closes block 2's left column at 0.95.
                        cursorCallOuts[42] = new ChartText(pTransform1, font8, cursorCallStrings[42], 1, 0.95, 4);
                        textFrame[42] = new RTTextFrame(pTransform1, cursorCallOuts[42], cursorCallAttribure[42]);
                        textFrame[42].minTextBoxWidth = 57;
                        textFrame[42].SetColor(wordColor[42]);

                        // Entry 43 opens block 2's right column at 1.11, on the same 0.705 row as
                        // entry 35.
                        cursorCallOuts[43] = new ChartText(pTransform1, font8, cursorCallStrings[43], 1.11, 0.705, 4);
                        textFrame[43] = new RTTextFrame(pTransform1, cursorCallOuts[43], cursorCallAttribure[43]);
                        textFrame[43].minTextBoxWidth = 57;
                        textFrame[43].SetColor(wordColor[43]);

                        cursorCallOuts[44] = new ChartText(pTransform1, font8, cursorCallStrings[44], 1.11, 0.74, 4);
                        textFrame[44] = new RTTextFrame(pTransform1, cursorCallOuts[44], cursorCallAttribure[44]);
                        textFrame[44].minTextBoxWidth = 57;
                        textFrame[44].SetColor(wordColor[44]);

                        cursorCallOuts[45] = new ChartText(pTransform1, font8, cursorCallStrings[45], 1.11, 0.775, 4);
                        textFrame[45] = new RTTextFrame(pTransform1, cursorCallOuts[45], cursorCallAttribure[45]);
                        textFrame[45].minTextBoxWidth = 57;
                        textFrame[45].SetColor(wordColor[45]);



                        cursorCallOuts[46] = new ChartText(pTransform1, font8, cursorCallStrings[46], 1.11, 0.81, 4);
                        textFrame[46] = new RTTextFrame(pTransform1, cursorCallOuts[46], cursorCallAttribure[46]);
                        textFrame[46].minTextBoxWidth = 57;
                        textFrame[46].SetColor(wordColor[46]);



                        cursorCallOuts[47] = new ChartText(pTransform1, font8, cursorCallStrings[47], 1.11, 0.845, 4);
                        textFrame[47] = new RTTextFrame(pTransform1, cursorCallOuts[47], cursorCallAttribure[47]);
                        textFrame[47].minTextBoxWidth = 57;
                        textFrame[47].SetColor(wordColor[47]);



                        cursorCallOuts[48] = new ChartText(pTransform1, font8, cursorCallStrings[48], 1.11, 0.88, 4);
                        textFrame[48] = new RTTextFrame(pTransform1, cursorCallOuts[48], cursorCallAttribure[48]);
                        textFrame[48].minTextBoxWidth = 57;
                        textFrame[48].SetColor(wordColor[48]);



                        cursorCallOuts[49] = new ChartText(pTransform1, font8, cursorCallStrings[49], 1.11, 0.915, 4);
                        textFrame[49] = new RTTextFrame(pTransform1, cursorCallOuts[49], cursorCallAttribure[49]);
                        textFrame[49].minTextBoxWidth = 57;
                        textFrame[49].SetColor(wordColor[49]);



                        // Entry 50 is the last sensor callout, at 1.11, 0.95.
                        cursorCallOuts[50] = new ChartText(pTransform1, font8, cursorCallStrings[50], 1.11, 0.95, 4);
                        textFrame[50] = new RTTextFrame(pTransform1, cursorCallOuts[50], cursorCallAttribure[50]);
                        textFrame[50].minTextBoxWidth = 57;
                        textFrame[50].SetColor(wordColor[50]);

                        // The math header for block 2 is centred at 1.332, Y 0.67, level with
                        // sensor header 34.
                        mathCursorCallOuts[34] = new ChartText(pTransform1, font8, mathCursorCallStrings[34], 1.332, 0.67, 4);
                        mathCursorCallOuts[34].SetXJust(ChartObj.JUSTIFY_CENTER);

                        mathTextFrame[34] = new RTTextFrame(pTransform1, mathCursorCallOuts[34], cursorCallAttribure[34]);
                        mathTextFrame[34].minTextBoxWidth = 145;
                        mathTextFrame[34].SetColor(wordColor[34]);

                        // Math entry 35 is at 1.213, 0.705, level with sensor entry 35.
                        mathCursorCallOuts[35] = new ChartText(pTransform1, font8, mathCursorCallStrings[35], 1.213, 0.705, 4);
                        mathTextFrame[35] = new RTTextFrame(pTransform1, mathCursorCallOuts[35], cursorCallAttribure[35]);
                        mathTextFrame[35].minTextBoxWidth = 57;
                        mathTextFrame[35].SetColor(wordColor[35]);

                        mathCursorCallOuts[36] = new ChartText(pTransform1, font8, mathCursorCallStrings[36], 1.213, 0.740, 4);
                        mathTextFrame[36] = new RTTextFrame(pTransform1, mathCursorCallOuts[36], cursorCallAttribure[36]);
                        mathTextFrame[36].minTextBoxWidth = 57;
                        mathTextFrame[36].SetColor(wordColor[36]);

                        mathCursorCallOuts[37] = new ChartText(pTransform1, font8, mathCursorCallStrings[37], 1.213, 0.775, 4);
                        mathTextFrame[37] = new RTTextFrame(pTransform1, mathCursorCallOuts[37], cursorCallAttribure[37]);
                        mathTextFrame[37].minTextBoxWidth = 57;
                        mathTextFrame[37].SetColor(wordColor[37]);

                        mathCursorCallOuts[38] = new ChartText(pTransform1, font8, mathCursorCallStrings[38], 1.213, 0.81, 4);
                        mathTextFrame[38] = new RTTextFrame(pTransform1, mathCursorCallOuts[38], cursorCallAttribure[38]);
                        mathTextFrame[38].minTextBoxWidth = 57;
                        mathTextFrame[38].SetColor(wordColor[38]);

                        mathCursorCallOuts[39] = new ChartText(pTransform1, font8, mathCursorCallStrings[39], 1.213, 0.845, 4);
                        mathTextFrame[39] = new RTTextFrame(pTransform1, mathCursorCallOuts[39], cursorCallAttribure[39]);
                        mathTextFrame[39].minTextBoxWidth = 57;
                        mathTextFrame[39].SetColor(wordColor[39]);

                        mathCursorCallOuts[40] = new ChartText(pTransform1, font8, mathCursorCallStrings[40], 1.213, 0.88, 4);
                        mathTextFrame[40] = new RTTextFrame(pTransform1, mathCursorCallOuts[40], cursorCallAttribure[40]);
                        mathTextFrame[40].minTextBoxWidth = 57;
                        mathTextFrame[40].SetColor(wordColor[40]);

                        mathCursorCallOuts[41] = new ChartText(pTransform1, font8, mathCursorCallStrings[41], 1.213, 0.915, 4);
                        mathTextFrame[41] = new RTTextFrame(pTransform1, mathCursorCallOuts[41], cursorCallAttribure[41]);
                        mathTextFrame[41].minTextBoxWidth = 57;
                        mathTextFrame[41].SetColor(wordColor[41]);

                        // Math entry 42 closes block 2's left math column at 0.95.
                        mathCursorCallOuts[42] = new ChartText(pTransform1, font8, mathCursorCallStrings[42], 1.213, 0.95, 4);
                        mathTextFrame[42] = new RTTextFrame(pTransform1, mathCursorCallOuts[42], cursorCallAttribure[42]);
                        mathTextFrame[42].minTextBoxWidth = 57;
                        mathTextFrame[42].SetColor(wordColor[42]);

                        // Math entry 43 opens the right math column at 1.35, 0.705.
                        mathCursorCallOuts[43] = new ChartText(pTransform1, font8, mathCursorCallStrings[43], 1.35, 0.705, 4);
                        mathTextFrame[43] = new RTTextFrame(pTransform1, mathCursorCallOuts[43], cursorCallAttribure[43]);
                        mathTextFrame[43].minTextBoxWidth = 57;
                        mathTextFrame[43].SetColor(wordColor[43]);

                        mathCursorCallOuts[44] = new ChartText(pTransform1, font8, mathCursorCallStrings[44], 1.35, 0.74, 4);
                        mathTextFrame[44] = new RTTextFrame(pTransform1, mathCursorCallOuts[44], cursorCallAttribure[44]);
                        mathTextFrame[44].minTextBoxWidth = 57;
                        mathTextFrame[44].SetColor(wordColor[44]);

                        mathCursorCallOuts[45] = new ChartText(pTransform1, font8, mathCursorCallStrings[45], 1.35, 0.775, 4);
                        mathTextFrame[45] = new RTTextFrame(pTransform1, mathCursorCallOuts[45], cursorCallAttribure[45]);
                        mathTextFrame[45].minTextBoxWidth = 57;
                        mathTextFrame[45].SetColor(wordColor[45]);



                        mathCursorCallOuts[46] = new ChartText(pTransform1, font8, mathCursorCallStrings[46], 1.35, 0.81, 4);
                        mathTextFrame[46] = new RTTextFrame(pTransform1, mathCursorCallOuts[46], cursorCallAttribure[46]);
                        mathTextFrame[46].minTextBoxWidth = 57;
                        mathTextFrame[46].SetColor(wordColor[46]);



                        mathCursorCallOuts[47] = new ChartText(pTransform1, font8, mathCursorCallStrings[47], 1.35, 0.845, 4);
                        mathTextFrame[47] = new RTTextFrame(pTransform1, mathCursorCallOuts[47], cursorCallAttribure[47]);
                        mathTextFrame[47].minTextBoxWidth = 57;
                        mathTextFrame[47].SetColor(wordColor[47]);



                        mathCursorCallOuts[48] = new ChartText(pTransform1, font8, mathCursorCallStrings[48], 1.35, 0.88, 4);
                        mathTextFrame[48] = new RTTextFrame(pTransform1, mathCursorCallOuts[48], cursorCallAttribure[48]);
                        mathTextFrame[48].minTextBoxWidth = 57;
                        mathTextFrame[48].SetColor(wordColor[48]);



                        mathCursorCallOuts[49] = new ChartText(pTransform1, font8, mathCursorCallStrings[49], 1.35, 0.915, 4);
                        mathTextFrame[49] = new RTTextFrame(pTransform1, mathCursorCallOuts[49], cursorCallAttribure[49]);
                        mathTextFrame[49].minTextBoxWidth = 57;
                        mathTextFrame[49].SetColor(wordColor[49]);



                        // Math entry 50 is the last math callout, so the math callout arrays need
                        // at least 51 entries when recording 4 is enabled.
                        mathCursorCallOuts[50] = new ChartText(pTransform1, font8, mathCursorCallStrings[50], 1.35, 0.95, 4);
                        mathTextFrame[50] = new RTTextFrame(pTransform1, mathCursorCallOuts[50], cursorCallAttribure[50]);
                        mathTextFrame[50].minTextBoxWidth = 57;
                        mathTextFrame[50].SetColor(wordColor[50]);



                        // Recording 4 sets the tallest panel height. If no overlay is enabled, the
                        // panel keeps whatever size it had before.
                        panel1.Size = new Size(panelSizeX, panelSizeY[2]);
                    }

                    // Add Title
                    Font tf = new Font("Tahoma", 14, FontStyle.Bold);
                    // The overlay title takes headerName as it stands and is drawn in a fixed
                    // Color.Green, not TormeTra.AnalysisHeaderColor.
                    ChartTitle title = new ChartTitle(pTransform1, tf, headerName);
                    // Changing the title colour here does not affect the single-recording branch,
                    // which sets its own.
                    title.SetColor(Color.Green);
                    title.SetTitleType(1);
                    title.SetTitlePosition(1);
                    chartVu.AddChartObject(title);

                    // Add Footer
                    Font ff = new Font("Tahoma", 14, FontStyle.Bold);
                    // The footer uses the same 0.5, footerY position and mode 4 as in the other
                    // branch.
                    ChartText foot = new ChartText(pTransform1, ff, footerName, 0.5, footerY, 4);
                    // The footer is also a fixed green here, not TormeTra.AnalysisFooterColor.
                    foot.SetColor(Color.Green);
                    foot.SetXJust(ChartObj.JUSTIFY_CENTER);
                    chartVu.AddChartObject(foot);




                    // Add tools 
                    CartesianCoordinates[] pTransformArray1 = new CartesianCoordinates[9] { pTransform1, pTransform02,
                        pTransform03, pTransform04, pTransform05, pTransform06, pTransform07,pTransform00,pTransform01 };
                    
                    // The handler is built after the plots and callouts, so it receives the arrays
                    // as they stand now. Slots for disabled overlays hold whatever was left in
                    // them before.
                    test = new mousehandler(chartVu, pTransform1, thePlot, mathPlot, 0, 20, sensor, cursorCallOuts, cursorCallStrings, textFrame, cursorCallAttribure, wordColor, channelRealTimeBox, channelTexBox, MIN, mathMIN, MAX, mathMAX, par, lineNum, IsOverlay, changeDataSet, cursorTypeComboBox.Items.IndexOf(cursorTypeComboBox.Text),
                        (int)cursorSizeNumberbox.Value, color, overlaysEnabled, lineIsUsed, (int)cursorThicknessNumberbox.Value, ableMath);
                    // test and test2 are both replaced on each pass through this branch, so the
                    // tools work on the transforms built in this call. Here the handler is built
                    // and enabled before the zoom tool.
                    test.SetEnable(true);

                    // Here the zoom list holds nine transforms, in the order pTransform1,
                    // pTransform02 to pTransform07, pTransform00, pTransform01.
                    test2 = new ZoomWithStack(chartVu, pTransformArray1, true);
                    // The zoom settings repeat the single-recording branch: left button, both
                    // directions, round mode 2 and the stack enabled.
                    test2.SetButtonMask(MouseButtons.Left);
                    test2.SetZoomYEnable(true);
                    test2.SetZoomXEnable(true);
                    test2.SetZoomXRoundMode(2);
                    test2.SetZoomYRoundMode(2);
                    test2.SetEnable(true);
                    test2.SetZoomStackEnable(true);
                    // The cursor handler is the active mouse listener, as in the single-recording
                    // branch.
                    chartVu.SetCurrentMouseListener(test);

                    // Add Text
                    startTimeStamp = new ChartText(pTransform1, timeStampFont, startTimeStampString, timeStampX[0], timeStampY, 3);
                    // All three timestamps are added whatever overlaysEnabled holds. Each takes
                    // the colour of the matching overlay button, its X from timeStampX at index 0,
                    // 1 or 2, and the shared timeStampY.
                    startTimeStamp.SetColor(overlay0ColorButton.BackColor);
                    chartVu.AddChartObject(startTimeStamp);
                    // dataSet2StampString is read when this ChartText is built. timeStampX needs
                    // at least three entries in this branch.
                    dataSet2stamp = new ChartText(pTransform1, timeStampFont, dataSet2StampString, timeStampX[1], timeStampY, 3);
                    dataSet2stamp.SetColor(overlay1ColorButton.BackColor);
                    chartVu.AddChartObject(dataSet2stamp);
                    // dataSet3stamp takes overlay2ColorButton's colour, the same as recording 4's
                    // lines.
                    dataSet3stamp = new ChartText(pTransform1, timeStampFont, dataSet3StampString, timeStampX[2], timeStampY, 3);
                    dataSet3stamp.SetColor(overlay2ColorButton.BackColor);
                    chartVu.AddChartObject(dataSet3stamp);
                }
            }
        }
    }
}
