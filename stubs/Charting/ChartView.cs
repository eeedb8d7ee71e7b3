// Stand-in for the outside charting library, namespace com.quinncurtis.chart2dnet: the chart control,
// its mouse tools and its printing. ChartView is a plain UserControl that keeps the list of chart
// objects added to it and paints nothing beyond the control itself; it passes its mouse down, move and
// up to the current mouse listener. ChartZoom does a rubber-band zoom on its coordinates with an undo
// stack (no rounding of the new limits, no drawn rectangle); DataCursor only receives the events.
// ChartPrint prints the control's own image through the standard print, preview and page-setup dialogs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace com.quinncurtis.chart2dnet
{
    public class ChartView : UserControl
    {
        private static string licensePath;
        private readonly List<GraphObj> chartObjects = new List<GraphObj>();
        private MouseListener currentMouseListener;

        public ChartView() { }

        public static void SetLicensePath(string path) { licensePath = path; }

        public bool BackgroundDrawEnable { get; set; }
        public int PreRenderingMode { get; set; }
        public int RenderingMode { get; set; }
        public int ResizeMode { get; set; }
        public bool ZOrderSortEnable { get; set; }

        public void AddChartObject(GraphObj chartObject) { chartObjects.Add(chartObject); }

        public void ResetChartObjectList() { chartObjects.Clear(); }

        public void UpdateDraw() { Invalidate(); }

        public void SetCurrentMouseListener(MouseListener listener) { currentMouseListener = listener; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (currentMouseListener != null && currentMouseListener.enabled) currentMouseListener.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (currentMouseListener != null && currentMouseListener.enabled) currentMouseListener.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (currentMouseListener != null && currentMouseListener.enabled) currentMouseListener.OnMouseUp(e);
        }
    }

    /// <summary>A tool that receives a ChartView's mouse events while it is the view's current listener.</summary>
    public class MouseListener : ChartObj
    {
        protected readonly ChartView chartView;
        internal bool enabled = true;

        protected MouseListener(ChartView chartView) { this.chartView = chartView; }

        public void SetEnable(bool enable) { enabled = enable; }

        public virtual void OnMouseDown(MouseEventArgs mouseevent) { }
        public virtual void OnMouseMove(MouseEventArgs mouseevent) { }
        public virtual void OnMouseUp(MouseEventArgs mouseevent) { }
    }

    public class DataCursor : MouseListener
    {
        private readonly CartesianCoordinates coordinates;
        private readonly int markerType;
        private readonly double markerSize;

        public DataCursor(ChartView chartView, CartesianCoordinates coordinates, int markerType, double markerSize)
            : base(chartView)
        {
            this.coordinates = coordinates;
            this.markerType = markerType;
            this.markerSize = markerSize;
        }

        public CartesianCoordinates GetChartObjScale() { return coordinates; }
    }

    /// <summary>
    /// Rubber-band zoom: a press of a masked button starts the box, the release sets the box as the new
    /// scale of every coordinate system given (x and/or y as enabled), pushing the old scales on the zoom
    /// stack when the stack is enabled. PopZoomStack restores the last pushed scales.
    /// </summary>
    public class ChartZoom : MouseListener
    {
        private readonly CartesianCoordinates[] coordinates;
        private readonly bool rescale;
        private readonly Stack<double[][]> zoomStack = new Stack<double[][]>();
        private MouseButtons buttonMask = MouseButtons.Left;
        private bool zoomXEnable = true, zoomYEnable = true, zoomStackEnable;
        private int zoomXRoundMode, zoomYRoundMode;
        private Point start;
        private bool boxStarted;

        public ChartZoom(ChartView chartView, CartesianCoordinates coordinates, bool rescale)
            : this(chartView, new[] { coordinates }, rescale) { }

        public ChartZoom(ChartView chartView, CartesianCoordinates[] coordinates, bool rescale) : base(chartView)
        {
            this.coordinates = coordinates;
            this.rescale = rescale;
        }

        public void SetButtonMask(MouseButtons mask) { buttonMask = mask; }
        public void SetZoomXEnable(bool enable) { zoomXEnable = enable; }
        public void SetZoomYEnable(bool enable) { zoomYEnable = enable; }
        public void SetZoomStackEnable(bool enable) { zoomStackEnable = enable; }
        public void SetZoomXRoundMode(int mode) { zoomXRoundMode = mode; }
        public void SetZoomYRoundMode(int mode) { zoomYRoundMode = mode; }

        public override void OnMouseDown(MouseEventArgs mouseevent)
        {
            if ((mouseevent.Button & buttonMask) == 0) return;
            start = mouseevent.Location;
            boxStarted = true;
        }

        public override void OnMouseUp(MouseEventArgs mouseevent)
        {
            if (!boxStarted) return;
            boxStarted = false;
            Point end = mouseevent.Location;
            if ((zoomXEnable && end.X == start.X) || (zoomYEnable && end.Y == start.Y)) return;
            int width = chartView.ClientSize.Width, height = chartView.ClientSize.Height;
            double[][] old = new double[coordinates.Length][];
            for (int i = 0; i < coordinates.Length; i++)
            {
                CartesianCoordinates c = coordinates[i];
                old[i] = new[] { c.xStart, c.yStart, c.xStop, c.yStop };
                if (zoomXEnable)
                {
                    double x1 = c.PhysicalX(start.X, width), x2 = c.PhysicalX(end.X, width);
                    c.xStart = Math.Min(x1, x2);
                    c.xStop = Math.Max(x1, x2);
                }
                if (zoomYEnable)
                {
                    double y1 = c.PhysicalY(start.Y, height), y2 = c.PhysicalY(end.Y, height);
                    c.yStart = Math.Min(y1, y2);
                    c.yStop = Math.Max(y1, y2);
                }
            }
            if (zoomStackEnable) zoomStack.Push(old);
            chartView.UpdateDraw();
        }

        public void PopZoomStack()
        {
            if (zoomStack.Count == 0) return;
            double[][] old = zoomStack.Pop();
            for (int i = 0; i < coordinates.Length; i++)
            {
                CartesianCoordinates c = coordinates[i];
                c.xStart = old[i][0]; c.yStart = old[i][1]; c.xStop = old[i][2]; c.yStop = old[i][3];
            }
            chartView.UpdateDraw();
        }
    }

    /// <summary>Prints a ChartView: its image scaled into the page margins.</summary>
    public class ChartPrint : ChartObj
    {
        private readonly PrintDocument printDocument = new PrintDocument();

        public ChartPrint(ChartView chartView)
        {
            PrintChartView = chartView;
            printDocument.PrintPage += PrintDocumentPage;
        }

        public ChartView PrintChartView { get; set; }

        public PageSettings PrintPageSettings
        {
            get => printDocument.DefaultPageSettings;
            set => printDocument.DefaultPageSettings = value;
        }

        private void PrintDocumentPage(object sender, PrintPageEventArgs e)
        {
            using (Bitmap image = new Bitmap(PrintChartView.Width, PrintChartView.Height))
            {
                PrintChartView.DrawToBitmap(image, new Rectangle(0, 0, image.Width, image.Height));
                Rectangle margins = e.MarginBounds;
                float scale = Math.Min(margins.Width / (float)image.Width, margins.Height / (float)image.Height);
                e.Graphics.DrawImage(image, margins.X, margins.Y, image.Width * scale, image.Height * scale);
            }
        }

        /// <summary>The print dialog; the printer and settings chosen stay for the next print.</summary>
        public void DoPrintDialog()
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = printDocument;
                dialog.ShowDialog();
            }
        }

        /// <summary>Prints the chart view.</summary>
        public void DocPrintPage(object sender, EventArgs e) { printDocument.Print(); }

        public void PrintPreviewItem(object sender, EventArgs e)
        {
            // Mono's preview leaves its own print controller on the document: the printer's goes back.
            PrintController controller = printDocument.PrintController;
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = printDocument;
                dialog.ShowDialog();
            }
            printDocument.PrintController = controller;
        }

        public void PageSetupItem(object sender, EventArgs e)
        {
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.Document = printDocument;
                dialog.PageSettings = PrintPageSettings;
                dialog.ShowDialog();
            }
        }
    }
}
