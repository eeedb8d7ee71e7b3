using System.Drawing;
using System.Windows.Forms;
using com.quinncurtis.chart2dnet;
using com.quinncurtis.rtgraphnet;

namespace CaldeBex
{
    public partial class Graph : com.quinncurtis.chart2dnet.ChartView
    {
        private partial class mousehandler : DataCursor
        {
            private SimpleLinePlot[] thePlot = new SimpleLinePlot[32];
            private bool[] mathBFound = new bool[32];
            private Marker[] mathAMarker = new Marker[32];
            private SimpleLinePlot[] mathPlot = new SimpleLinePlot[32];
            private NearestPointData[] mathNearestPointObj = new NearestPointData[32];
            private Point2D[] mathPoint = new Point2D[32];
            private bool[] mathAble = new bool[8];
            private int cursorType = 3;
            private int cursorSize = 25;
            private Label t = new Label();
            private Color[] graphColor = new Color[2];
            private bool[] overlayEnabled = new bool[3];
            private bool[] haveLine = new bool[48];
            private System.Drawing.Font textCoordsFont = new System.Drawing.Font(Properties.Resources.NXpiG1mEmjxJ, 8, FontStyle.Regular);
            /// <summary> The pre-formatted call outs for DataCursor 1 </summary>
            public ChartText[] cursorCallOuts1 = new ChartText[51];// The pre-formatted call outs for DataCursor 1 
            /// <summary> The call out strings  </summary>
            public string[] cursorCallStrings1 = new string[51]; // The cursor call out strings 
            private RTTextFrame[] textFrame1 = new RTTextFrame[51]; // The text frame objects 
            private ChartAttribute[] cursorCallAttribure1 = new ChartAttribute[51]; // The text frame attributes 
            private Color[] wordColor1 = new Color[51]; // The text frame attributes 
            /// <summary> The call out labels (for the tool tips) for DataCursor 1 </summary>
            public Label[] cursorCallOut1 = new Label[48];
            /// <summary> The call out labels (for the tool tips) for DataCursor 2 </summary>
            public Label[] cursorCallOut2 = new Label[54];




            private NearestPointData[] nearestPointObj = new NearestPointData[32];
            private Point2D[] Point = new Point2D[48];
            private bool[] bFound = new bool[32];
            private Marker[] aMarker = new Marker[48];

            public mousehandler(ChartView aChartView, CartesianCoordinates theTransform, SimpleLinePlot[] plot, SimpleLinePlot[] mPlot, int nMarkerType, double rSize, int s, ChartText[] CCO, string[] CCS, RTTextFrame[] Text, ChartAttribute[] CA, Color[] Word, Label[] l1, Label[] l2, int[] mn, int[] mathMN, int[] mx, int[] mathMX, int y, int lineNum, int ol, int change, int cursortype, int cursorsize, Color[] color, bool[] olEnable, bool[] usedLine, int cursorthickness, bool[] aMath) :
                base(aChartView, theTransform, nMarkerType, rSize)
            {
                // These assignments share the caller's arrays rather than copying them, so edits
                // made on either side show up on both. The arrays built by the field initializers
                // are dropped here.
                cursorCallOuts1 = CCO;
                cursorCallStrings1 = CCS;
                textFrame1 = Text;
                cursorCallAttribure1 = CA;
                wordColor1 = Word;
                cursorCallOut1 = l1;
                cursorCallOut2 = l2;
                // Only indexes 0 to 31 get a marker, point and nearest-point object. Any code that
                // indexes aMarker or Point beyond 31 finds null there.
                for (int marker1 = 0; marker1 < 32; marker1++)
                {
                    // The marker object
                    aMarker[marker1] = new Marker(GetChartObjScale());
                    // This point is the location of the DataCursor on the screen in display coordinates.
                    Point[marker1] = new Point2D(0, 0);
                    // This is the point on the SimpleLinePlot nearest the DataCursor in display coordinates.
                    nearestPointObj[marker1] = new NearestPointData();
                    // This flag indicates whether DataCursor has been found within the aperture.
                    bFound[marker1] = false;
                }
                // The math-line slots mirror the plain-line slots one for one. Each one starts
                // with nothing found until the first cursor search.
                for (int marker2 = 0; marker2 < 32; marker2++)
                {
                    // The marker object
                    mathAMarker[marker2] = new Marker(GetChartObjScale());
                    // This point is the location of the DataCursor on the screen in display coordinates.
                    mathPoint[marker2] = new Point2D(0, 0);
                    // This is the point on the SimpleLinePlot nearest the DataCursor in display coordinates.
                    mathNearestPointObj[marker2] = new NearestPointData();
                    // This flag indicates whether DataCursor has been found within the aperture.
                    mathBFound[marker2] = false;
                }
                // From here thePlot and mathPlot have the caller's array lengths, not the 32 set
                // up by the field initializers.
                thePlot = plot;
                mathPlot = mPlot;
                sensor = s;
                x = aChartView;
                max = mx;
                min = mn;
                mathMin = mathMN;
                mathMax = mathMX;
                yes = y;
                LN = lineNum;
                OL = ol;
                dataChange = change;
                cursorType = cursortype;
                cursorSize = cursorsize;
                // graphColor, overlayEnabled and haveLine are replaced by the caller's arrays.
                // Their lengths come from the caller, not from the sizes of 2, 3 and 48 declared
                // above.
                graphColor = color;
                overlayEnabled = olEnable;
                haveLine = usedLine;
                cursorThickness = cursorthickness;

            }



        }
        /// <summary>
        /// This zoom tool works on a single coordinate system.
        /// </summary>
        private class Zoom : ChartZoom
        {
            public Zoom(ChartView component, CartesianCoordinates theTransForm, bool breScale) :
                base(component, theTransForm, breScale)
            {
            }
            /// <summary>
            /// A right click undoes one zoom step instead of starting a new zoom rectangle.
            /// </summary>
            public override void OnMouseDown(System.Windows.Forms.MouseEventArgs mouseevent)
            {
                // This is a bitwise test, so it is true whenever the right button is part of the
                // event, even if another button is held as well.
                if ((mouseevent.Button & System.Windows.Forms.MouseButtons.Right) != 0)
                {
                    // The base handler is skipped on this path, so a right click never starts a
                    // zoom box.
                    PopZoomStack();
                }
                else
                {
                    base.OnMouseDown(mouseevent);
                }
            }
        }
        /// <summary>
        /// Same behaviour as Zoom, but the base class zooms every transform in the array together,
        /// so all the axes stay in step.
        /// </summary>
        private class ZoomWithStack : ChartZoom
        {
            public ZoomWithStack(ChartView component, CartesianCoordinates[] transforms, bool brescale) :
                base(component, transforms, brescale)
            {
            }
            public override void OnMouseDown(System.Windows.Forms.MouseEventArgs mouseevent)
            {
                if ((mouseevent.Button & System.Windows.Forms.MouseButtons.Right) != 0)
                {
                    // This pops one level of the zoom stack built up by earlier left-button zooms.
                    PopZoomStack();
                }
                else
                {
                    base.OnMouseDown(mouseevent);
                }
            }
        }
    }
}
