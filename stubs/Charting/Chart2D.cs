// Stand-in for the outside charting library, namespace com.quinncurtis.chart2dnet: the chart objects,
// coordinate systems, data sets and attributes the program builds. Each object keeps what it is given
// (coordinates, data, texts, fonts, colours, settings) and hands it back where the program reads it
// (an axis range taken from its coordinates, a label template, a tick direction). Nothing is drawn:
// the objects only describe a chart. The control, mouse tools and printing are in ChartView.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace com.quinncurtis.chart2dnet
{
    /// <summary>Root of the library's classes; holds the int constants the program passes.</summary>
    public class ChartObj
    {
        public const int X_AXIS = 0, Y_AXIS = 1;
        public const int JUSTIFY_MIN = 0, JUSTIFY_CENTER = 1, JUSTIFY_MAX = 2;
        public const int GRAPH_BACKGROUND = 1;                  // the program passes 0 for the plot area
        public const int INSIDE = 0;                            // tick direction; the program passes 2 for the other side
        public const int OVERLAP_SHOW_FIRST_LAST_LABELS = 1;    // overlap label mode
        public const int ENDS_FIRST_LAST_ONLY = 1;              // axis label ends
        public const int REL = 5, BL = 6;                       // position types; the program passes 3 and 4 for others
        public const int SECOND = 13;                           // calendar field; the program also passes 13 itself
        public const int LESS = 1, GREAT = 2;                   // alarm types, as ScrollGraph passes them
        public const int FRAME3DBEZEL = 1;                      // shape type
        public const int ABOVE = 1, BELOW = 2, LEFT = 3;        // panel meter positions

        protected ChartObj() { }
    }

    /// <summary>Base of every object added to a ChartView: keeps its colour and attributes.</summary>
    public class GraphObj : ChartObj
    {
        private ChartAttribute chartObjAttributes;

        protected GraphObj() { }

        public Color LineColor { get; set; } = Color.Black;

        public void SetColor(Color color) { LineColor = color; }

        public void SetChartObjAttributes(ChartAttribute attributes)
        {
            chartObjAttributes = attributes;
            LineColor = attributes.LineColor;
        }
    }

    public class ChartAttribute : ChartObj
    {
        internal readonly Color LineColor;
        private readonly double lineWidth;
        private readonly DashStyle lineStyle;
        private readonly Color fillColor;
        private bool fillFlag;

        public ChartAttribute() : this(Color.Black, 1.0, DashStyle.Solid, Color.White) { }
        public ChartAttribute(Color color, double lineWidth, DashStyle lineStyle) : this(color, lineWidth, lineStyle, color) { }
        public ChartAttribute(Color color, double lineWidth, DashStyle lineStyle, Color fillColor)
        {
            LineColor = color;
            this.lineWidth = lineWidth;
            this.lineStyle = lineStyle;
            this.fillColor = fillColor;
        }

        public int SymbolSize { get; set; }

        public void SetFillFlag(bool fill) { fillFlag = fill; }
    }

    /// <summary>A point in time; the time coordinates count it in milliseconds.</summary>
    public class ChartCalendar : ChartObj
    {
        private DateTime time = DateTime.Now;

        public ChartCalendar() { }

        internal double Msecs => time.Ticks / (double)TimeSpan.TicksPerMillisecond;

        public void Add(int field, int amount)
        {
            // Any field other than SECOND leaves the time unchanged in this stub, unlike the
            // library's ChartCalendar, which adds the amount to whichever calendar field is named.
            if (field == SECOND) time = time.AddSeconds(amount);
        }

        public DateTime GetTime() { return time; }
    }

    /// <summary>Where a chart sits in its view: the graph border, in fractions of the view size.</summary>
    public class WorkingCoordinates : ChartObj
    {
        internal double borderX1 = 0.15, borderY1 = 0.15, borderX2 = 0.85, borderY2 = 0.85;

        protected WorkingCoordinates() { }

        public void SetGraphBorderDiagonal(double x1, double y1, double x2, double y2)
        {
            borderX1 = x1; borderY1 = y1; borderX2 = x2; borderY2 = y2;
        }
    }

    /// <summary>A linear x/y scale inside the graph border.</summary>
    public class CartesianCoordinates : WorkingCoordinates
    {
        internal double xStart, yStart, xStop = 1, yStop = 1;

        public CartesianCoordinates() { }
        public CartesianCoordinates(double x1, double y1, double x2, double y2)
        {
            xStart = x1; yStart = y1; xStop = x2; yStop = y2;
        }

        public void SetScaleStartX(double x) { xStart = x; }
        public void SetScaleStartY(double y) { yStart = y; }
        public void SetScaleStopX(double x) { xStop = x; }
        public void SetScaleStopY(double y) { yStop = y; }

        // Pixel position in a view of the given size to a value on this scale (y pixels grow downwards).
        internal double PhysicalX(double px, int width)
        {
            return xStart + (px / width - borderX1) / (borderX2 - borderX1) * (xStop - xStart);
        }

        internal double PhysicalY(double py, int height)
        {
            return yStart + (borderY2 - py / height) / (borderY2 - borderY1) * (yStop - yStart);
        }
    }

    /// <summary>Cartesian coordinates whose x scale runs between two calendar times (milliseconds).</summary>
    public class TimeCoordinates : CartesianCoordinates
    {
        public TimeCoordinates() { }
        public TimeCoordinates(ChartCalendar start, double yStart, ChartCalendar stop, double yStop)
            : base(start.Msecs, yStart, stop.Msecs, yStop) { }
    }

    /// <summary>Base of the points; its constants name position types.</summary>
    public class ChartPoint : ChartObj
    {
        protected ChartPoint() { }
    }

    public class Point2D : ChartPoint
    {
        public Point2D(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class Dimension : ChartObj
    {
        private readonly double width, height;
        public Dimension(double width, double height) { this.width = width; this.height = height; }
    }

    public class Rectangle2D : ChartObj
    {
        private readonly double x, y, width, height;
        public Rectangle2D(double x, double y, double width, double height)
        {
            this.x = x; this.y = y; this.width = width; this.height = height;
        }
    }

    public class NearestPointData : ChartObj
    {
        public NearestPointData() { }
    }

    public class SimpleDataset : ChartObj
    {
        private readonly string name;
        private readonly double[] x, y;
        public SimpleDataset(string name, double[] x, double[] y) { this.name = name; this.x = x; this.y = y; }
    }

    public class GroupDataset : ChartObj
    {
        private readonly string name;
        private readonly double[] x;
        private readonly double[,] y;
        public GroupDataset(string name, double[] x, double[,] y) { this.name = name; this.x = x; this.y = y; }
    }

    public class Background : GraphObj
    {
        private readonly WorkingCoordinates coordinates;
        private readonly int backgroundType;
        public Background(WorkingCoordinates coordinates, int backgroundType, Color color)
        {
            this.coordinates = coordinates;
            this.backgroundType = backgroundType;
            LineColor = color;
        }
    }

    /// <summary>An axis; its range and intercept start from the scale it is built on.</summary>
    public class Axis : GraphObj
    {
        protected Axis(double min, double max, double intercept)
        {
            AxisMin = min;
            AxisMax = max;
            AxisIntercept = intercept;
        }

        public double AxisMin { get; set; }
        public double AxisMax { get; set; }
        public double AxisIntercept { get; set; }
        public int AxisMinorTicksPerMajor { get; set; }
        public int AxisTickDir { get; set; }

        public double GetAxisIntercept() { return AxisIntercept; }
        public void SetAxisTickDir(int dir) { AxisTickDir = dir; }
        public int GetAxisTickDir() { return AxisTickDir; }
        public void SetAxisMinorTicksPerMajor(int n) { AxisMinorTicksPerMajor = n; }
    }

    public class LinearAxis : Axis
    {
        private readonly CartesianCoordinates coordinates;
        private readonly int axisType;

        public LinearAxis(CartesianCoordinates coordinates, int axisType)
            : base(axisType == X_AXIS ? coordinates.xStart : coordinates.yStart,
                   axisType == X_AXIS ? coordinates.xStop : coordinates.yStop,
                   axisType == X_AXIS ? coordinates.yStart : coordinates.xStart)
        {
            this.coordinates = coordinates;
            this.axisType = axisType;
            AxisTickOrigin = AxisMin;
        }

        public double AxisTickOrigin { get; set; }
    }

    public class TimeAxis : Axis
    {
        private readonly TimeCoordinates coordinates;
        private readonly int axisType;

        public TimeAxis(TimeCoordinates coordinates, int axisType)
            : base(coordinates.xStart, coordinates.xStop, coordinates.yStart)
        {
            this.coordinates = coordinates;
            this.axisType = axisType;
        }
    }

    public class Grid : GraphObj
    {
        private readonly Axis xAxis, yAxis;
        private readonly int gridAxis, gridType;
        private DashStyle lineStyle = DashStyle.Solid;
        private double lineWidth = 1;

        public Grid(Axis xAxis, Axis yAxis, int gridAxis, int gridType)
        {
            this.xAxis = xAxis; this.yAxis = yAxis; this.gridAxis = gridAxis; this.gridType = gridType;
        }

        public void SetLineStyle(DashStyle style) { lineStyle = style; }
        public void SetLineWidth(double width) { lineWidth = width; }
    }

    /// <summary>A text placed on a chart; also the base of titles, labels and label templates.</summary>
    public class ChartText : GraphObj
    {
        private readonly WorkingCoordinates coordinates;
        private readonly string text;
        private readonly double x, y;
        private readonly int positionType, rotation;

        public ChartText() { }
        public ChartText(WorkingCoordinates coordinates, Font font, string text, double x, double y, int positionType)
            : this(coordinates, font, text, x, y, positionType, JUSTIFY_MIN, JUSTIFY_MIN, 0) { }
        public ChartText(WorkingCoordinates coordinates, Font font, string text, double x, double y, int positionType,
            int xJust, int yJust, int rotation)
        {
            this.coordinates = coordinates;
            TextFont = font;
            this.text = text;
            this.x = x; this.y = y;
            this.positionType = positionType;
            XJust = xJust; YJust = yJust;
            this.rotation = rotation;
        }

        public Font TextFont { get; set; }
        public int XJust { get; set; }
        public int YJust { get; set; }

        public void SetTextFont(Font font) { TextFont = font; }
        public void SetXJust(int just) { XJust = just; }
    }

    public class ChartTitle : ChartText
    {
        private int titleType, titlePosition;

        public ChartTitle(CartesianCoordinates coordinates, Font font, string text)
            : base(coordinates, font, text, 0, 0, 0) { }

        public void SetTitleType(int type) { titleType = type; }
        public void SetTitlePosition(int position) { titlePosition = position; }
    }

    public class AxisTitle : ChartText
    {
        private readonly Axis axis;
        public AxisTitle(Axis axis, Font font, string text) : base(null, font, text, 0, 0, 0) { this.axis = axis; }
    }

    /// <summary>The number format template of a plot's or panel meter's values.</summary>
    public class NumericLabel : ChartText
    {
        internal NumericLabel() { }
        public int DecimalPos { get; set; }
        public string PostfixString { get; set; } = "";
    }

    /// <summary>The text template of a panel meter's string.</summary>
    public class StringLabel : ChartText
    {
        internal StringLabel() { }
        public bool TextBgMode { get; set; } = true;
    }

    /// <summary>Labels along an axis.</summary>
    public class AxisLabels : ChartText
    {
        private readonly Axis axis;
        private int axisLabelsDir;

        protected AxisLabels(Axis axis) { this.axis = axis; }

        public int OverlapLabelMode { get; set; }
        public int AxisLabelsEnds { get; set; }

        public void SetAxisLabelsDir(int dir) { axisLabelsDir = dir; }
    }

    public class NumericAxisLabels : AxisLabels
    {
        public NumericAxisLabels(LinearAxis axis) : base(axis) { }
    }

    public class TimeAxisLabels : AxisLabels
    {
        public TimeAxisLabels(TimeAxis axis) : base(axis) { }
    }

    public class Marker : GraphObj
    {
        private readonly CartesianCoordinates coordinates;
        public Marker(CartesianCoordinates coordinates) { this.coordinates = coordinates; }
    }

    public class SimpleLinePlot : GraphObj
    {
        private readonly CartesianCoordinates coordinates;
        private readonly SimpleDataset dataset;
        private int fastClipMode;

        public SimpleLinePlot(CartesianCoordinates coordinates, SimpleDataset dataset, ChartAttribute attributes)
        {
            this.coordinates = coordinates;
            this.dataset = dataset;
            SetChartObjAttributes(attributes);
        }

        public void SetFastClipMode(int mode) { fastClipMode = mode; }
    }

    public class MultiLinePlot : GraphObj
    {
        private readonly TimeCoordinates coordinates;
        private readonly GroupDataset dataset;
        private readonly ChartAttribute[] attributes;

        public MultiLinePlot(TimeCoordinates coordinates, GroupDataset dataset, ChartAttribute[] attributes)
        {
            this.coordinates = coordinates;
            this.dataset = dataset;
            this.attributes = attributes;
        }

        public int FastClipMode { get; set; }
    }

    public class HistogramPlot : GraphObj
    {
        private readonly CartesianCoordinates coordinates;
        private readonly GroupDataset dataset;
        private readonly double barOffset;
        private NumericLabel plotLabelTemplate = new NumericLabel();
        private int barDatapointLabelPosition;
        private bool segmentAttributesMode;
        private readonly Dictionary<int, Color> segmentColors = new Dictionary<int, Color>();
        private readonly Dictionary<int, Color> segmentLineColors = new Dictionary<int, Color>();

        public HistogramPlot(CartesianCoordinates coordinates, GroupDataset dataset, double barOffset, ChartAttribute attributes)
        {
            this.coordinates = coordinates;
            this.dataset = dataset;
            this.barOffset = barOffset;
            SetChartObjAttributes(attributes);
        }

        public NumericLabel GetPlotLabelTemplate() { return plotLabelTemplate; }
        public void SetPlotLabelTemplate(NumericLabel template) { plotLabelTemplate = template; }
        public void SetLabelTemplateDecimalPos(int decimalPos) { plotLabelTemplate.DecimalPos = decimalPos; }
        public void SetBarDatapointLabelPosition(int position) { barDatapointLabelPosition = position; }
        public void SetSegmentAttributesMode(bool mode) { segmentAttributesMode = mode; }
        public void SetSegmentColor(int segment, Color color) { segmentColors[segment] = color; }
        public void SetSegmentLineColor(int segment, Color color) { segmentLineColors[segment] = color; }
    }

    public class ChartImage : GraphObj
    {
        private readonly CartesianCoordinates coordinates;
        private readonly Bitmap image;
        private readonly double x, y;
        private readonly int positionType, rotation;
        private Dimension imageSize;
        private int sizeMode;

        public ChartImage(CartesianCoordinates coordinates, Bitmap image, double x, double y, int positionType, int rotation)
        {
            this.coordinates = coordinates;
            this.image = image;
            this.x = x; this.y = y;
            this.positionType = positionType;
            this.rotation = rotation;
        }

        public void SetImageSize(Dimension size) { imageSize = size; }
        public void SetSizeMode(int mode) { sizeMode = mode; }
    }
}
