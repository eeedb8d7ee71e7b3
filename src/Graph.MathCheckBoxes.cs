/*
 * Handles the Graph control's check boxes, select and clear buttons, printing, and the loading of
 * queued samples into plot arrays. Each of the 24 math check boxes, 0 to 23, controls one label
 * with the same index: checked makes the label white and enabled, unchecked makes it light gray
 * and disabled. Each select-all or clear-all button sets all eight boxes of one dataset or math
 * group at once. getTempDisplay rebuilds the x, y and m arrays from the sample queues without
 * draining them: one dataset when IsOverlay is 0, three overlay datasets when it is 1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;



using com.quinncurtis.chart2dnet; 

namespace CaldeBex
{
    /// <summary>
    /// The control that represents a ChartView object to plot real time graphs.
    /// </summary>
    #region Graph

    public partial class Graph : ChartView
    {
       


        #region mouseHandler class


        private partial class mousehandler : DataCursor
        {
           private ChartView x;

           private double rNumericLabelCntr;

           /// <summary>
           /// Public, so code in the enclosing Graph class can set it directly; it starts at 0.
           /// </summary>
           public int sensor = 0;

           /// <summary>
           /// These two stay null until assigned, unlike min and max below, which exist from
           /// construction.
           /// </summary>
           private int[] mathMin;
           private int[] mathMax;

           private int yes = 0;
           /// <summary>
           /// min and max each hold exactly eight entries, indexed 0 to 7, all starting at zero; an
           /// index of 8 or more throws IndexOutOfRangeException.
           /// </summary>
           private int[] min = new int[8] { 0, 0, 0, 0, 0, 0, 0, 0 };    
           private int[] max = new int[8] { 0, 0, 0, 0, 0, 0, 0, 0 };


           private int dataChange = 0;
           /// <summary>
           /// A float field, so it defaults to 0.
           /// </summary>
           private float convert;
           
           private int LN;
           private int OL;

           /// <summary>
           /// Starts at 1 rather than the default of 0.
           /// </summary>
           private int cursorThickness = 1;
       

        } // end of mouse handler class

        

        #endregion



        // Start of .math channel check boxes to make visible for ch 0 - 7 respectively.
        #region Math Channel Check Box



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX0_CheckedChanged(object sender, EventArgs e)
        {
            // Checked makes label 0 white and enabled, unchecked makes it light gray and disabled,
            // so the label's look and usability always follow the box. The handlers for boxes 1 to
            // 23 repeat this pattern, each with the label of the same number.
            if (this.mathChanneCKBX0.Checked)
            {
                  mathCHLabel0.BackColor = Color.White;
                  mathCHLabel0.Enabled = true;
            }
            else if (!this.mathChanneCKBX0.Checked)
            {
                  mathCHLabel0.BackColor = Color.LightGray;
                  mathCHLabel0.Enabled = false;
            }

        }

        /// <summary>
        /// NoInlining keeps this handler as its own call frame, as it does for every other method
        /// in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX1_CheckedChanged(object sender, EventArgs e)
        {
            // Box 1 drives label 1 the same way: white and enabled when ticked, light gray and
            // disabled when cleared.
            if (this.mathChanneCKBX1.Checked)
            {
                 mathCHLabel1.BackColor = Color.White;
                 mathCHLabel1.Enabled = true;
            }
            else if (!this.mathChanneCKBX1.Checked)
            {
                 mathCHLabel1.BackColor = Color.LightGray;
                 mathCHLabel1.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX2_CheckedChanged(object sender, EventArgs e)
        {
            // Box 2 drives label 2; the enabled state and background color are always set together
            // so they cannot disagree.
            if (this.mathChanneCKBX2.Checked)
            {
                 mathCHLabel2.BackColor = Color.White;
                 mathCHLabel2.Enabled = true;
            }
            else if (!this.mathChanneCKBX2.Checked)
            {
                 mathCHLabel2.BackColor = Color.LightGray;
                 mathCHLabel2.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX3_CheckedChanged(object sender, EventArgs e)
        {
            // Box 3 drives label 3 with the same white or light gray toggle.
            if (this.mathChanneCKBX3.Checked)
            {
                 mathCHLabel3.BackColor = Color.White;
                 mathCHLabel3.Enabled = true;
            }
            else if (!this.mathChanneCKBX3.Checked)
            {
                 mathCHLabel3.BackColor = Color.LightGray;
                 mathCHLabel3.Enabled = false;
            }
           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX4_CheckedChanged(object sender, EventArgs e)
        {
            // Box 4 drives label 4; unticking it disables the label as well as graying it.
            if (this.mathChanneCKBX4.Checked)
            {
                mathCHLabel4.BackColor = Color.White;
                mathCHLabel4.Enabled = true;
            }
            else if (!this.mathChanneCKBX4.Checked)
            {
                mathCHLabel4.BackColor = Color.LightGray;
                mathCHLabel4.Enabled = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX5_CheckedChanged(object sender, EventArgs e)
        {
            // Box 5 drives label 5 with the same toggle.
            if (this.mathChanneCKBX5.Checked)
            {
                mathCHLabel5.BackColor = Color.White;
                mathCHLabel5.Enabled = true;
            }
            else if (!this.mathChanneCKBX5.Checked)
            {
                mathCHLabel5.BackColor = Color.LightGray;
                mathCHLabel5.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX6_CheckedChanged(object sender, EventArgs e)
        {
            // Box 6 drives label 6 with the same toggle.
            if (this.mathChanneCKBX6.Checked)
            {
                mathCHLabel6.BackColor = Color.White;
                mathCHLabel6.Enabled = true;
            }
            else if (!this.mathChanneCKBX6.Checked)
            {
                 mathCHLabel6.BackColor = Color.LightGray;
                 mathCHLabel6.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX7_CheckedChanged(object sender, EventArgs e)
        {
            // Box 7 drives label 7. It is the last box of the first math group, which
            // ButtonMath1CheckAll and ButtonMath1UncheckAll set as a block.
            if (this.mathChanneCKBX7.Checked)
            {
                 mathCHLabel7.BackColor = Color.White;
                 mathCHLabel7.Enabled = true;
            }
            else if (!this.mathChanneCKBX7.Checked)
            {
                 mathCHLabel7.BackColor = Color.LightGray;
                 mathCHLabel7.Enabled = false;
            }

        }

        #endregion // Math check box event procedures


        // Start of Math Event Handlers
        #region Math Event Handlers

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }


        /// <summary>
        /// Draws one page holding a single "." at (3, 3) in the page's drawing units. HasMorePages
        /// is never set, so it keeps its default of false and printing stops after this page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
                   Pen blackPen = new Pen(Color.Black);
                   Brush aBrush = new SolidBrush(Color.Black);
                   // The font family name is decoded at run time from a Base64 constant as ASCII
                   // text; the font is 8 point and bold.
                   Font printFont = new Font(Encoding.ASCII.GetString(Convert.FromBase64String("QXJpYWw=")), 8, FontStyle.Bold);
                   string leftSVar = ".";
                   // The text and brush are both black. The offset of 3 on each axis keeps the
                   // mark just inside the top-left corner of the printable graphics area.
                   e.Graphics.DrawString(leftSVar, printFont, aBrush, 3F, 3F);
        }


        #endregion // Start of Math Event Handlers


        // Start of Dataset 3 Data Math Channel Check Box Events
        #region  Math Channel Check Box 2 Check Box Events


       [MethodImpl(MethodImplOptions.NoInlining)]
       private void mathChanneCKBX8_CheckedChanged(object sender, EventArgs e)
       {
           // Box 8 opens the second math group (boxes 8 to 15). It drives label 8 with the same
           // white-and-enabled or gray-and-disabled toggle.
           if (this.mathChanneCKBX8.Checked)
           {
                      mathCHLabel8.BackColor = Color.White;
                      mathCHLabel8.Enabled = true;
           }
           else if (!this.mathChanneCKBX8.Checked)
           {
                      mathCHLabel8.BackColor = Color.LightGray;
                      mathCHLabel8.Enabled = false;
           }

       }

       [MethodImpl(MethodImplOptions.NoInlining)]
       private void mathChanneCKBX9_CheckedChanged(object sender, EventArgs e)
       {
            // Box 9 drives label 9 with the same toggle.
            if (this.mathChanneCKBX9.Checked)
            {
                mathCHLabel9.BackColor = Color.White;
                mathCHLabel9.Enabled = true;
            }
            else if (!this.mathChanneCKBX9.Checked)
            {
                mathCHLabel9.BackColor = Color.LightGray;
                mathCHLabel9.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX10_CheckedChanged(object sender, EventArgs e)
        {
            // Box 10 drives label 10 with the same toggle.
            if (this.mathChanneCKBX10.Checked)
            {
                mathCHLabel10.BackColor = Color.White;
                mathCHLabel10.Enabled = true;
            }
            else if (!this.mathChanneCKBX10.Checked)
            {
                mathCHLabel10.BackColor = Color.LightGray;
                mathCHLabel10.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX11_CheckedChanged(object sender, EventArgs e)
        {
            // Box 11 drives label 11 with the same toggle.
            if (this.mathChanneCKBX11.Checked)
            {
                mathCHLabel11.BackColor = Color.White;
                mathCHLabel11.Enabled = true;
            }
            else if (!this.mathChanneCKBX11.Checked)
            {
                mathCHLabel11.BackColor = Color.LightGray;
                mathCHLabel11.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX12_CheckedChanged(object sender, EventArgs e)
        {
            // Box 12 drives label 12 with the same toggle.
            if (this.mathChanneCKBX12.Checked)
            {
                mathCHLabel12.BackColor = Color.White;
                mathCHLabel12.Enabled = true;
            }
            else if (!this.mathChanneCKBX12.Checked)
            {
                mathCHLabel12.BackColor = Color.LightGray;
                mathCHLabel12.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX13_CheckedChanged(object sender, EventArgs e)
        {
            // Box 13 drives label 13 with the same toggle.
            if (this.mathChanneCKBX13.Checked)
            {
                mathCHLabel13.BackColor = Color.White;
                mathCHLabel13.Enabled = true;
            }
            else if (!this.mathChanneCKBX13.Checked)
            {
                mathCHLabel13.BackColor = Color.LightGray;
                mathCHLabel13.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX14_CheckedChanged(object sender, EventArgs e)
        {
            // Box 14 drives label 14 with the same toggle.
            if (this.mathChanneCKBX14.Checked)
            {
                mathCHLabel14.BackColor = Color.White;
                mathCHLabel14.Enabled = true;
            }
            else if (!this.mathChanneCKBX14.Checked)
            {
                mathCHLabel14.BackColor = Color.LightGray;
                mathCHLabel14.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX15_CheckedChanged(object sender, EventArgs e)
        {
            // Box 15 drives label 15 and closes the second math group, which ButtonMath2CheckAll
            // and ButtonMath2UncheckAll set together.
            if (this.mathChanneCKBX15.Checked)
            {
                mathCHLabel15.BackColor = Color.White;
                mathCHLabel15.Enabled = true;
            }
            else if (!this.mathChanneCKBX15.Checked)
            {
                mathCHLabel15.BackColor = Color.LightGray;
                mathCHLabel15.Enabled = false;
            }

        }

        #endregion // End of Dataset 3 Data Math Channel Check Box Events



        // Start of Dataset 4 Data Math Channel Check Box Events
        #region  Math Channel Check Box 3 Check Box Events
      
       [MethodImpl(MethodImplOptions.NoInlining)]
       private void mathChanneCKBX16_CheckedChanged(object sender, EventArgs e)
       {
           // Box 16 opens the third math group (boxes 16 to 23). It drives label 16 with the same
           // toggle.
           if (this.mathChanneCKBX16.Checked)
           {
                    mathCHLabel16.BackColor = Color.White;
                    mathCHLabel16.Enabled = true;
           }
           else if (!this.mathChanneCKBX16.Checked)
           {
                   mathCHLabel16.BackColor = Color.LightGray;
                   mathCHLabel16.Enabled = false;
           }

       }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX17_CheckedChanged(object sender, EventArgs e)
        {
            // Box 17 drives label 17 with the same toggle.
            if (this.mathChanneCKBX17.Checked)
            {
                mathCHLabel17.BackColor = Color.White;
                mathCHLabel17.Enabled = true;
            }
            else if (!this.mathChanneCKBX17.Checked)
            {
                mathCHLabel17.BackColor = Color.LightGray;
                mathCHLabel17.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX18_CheckedChanged(object sender, EventArgs e)
        {
            // Box 18 drives label 18 with the same toggle.
            if (this.mathChanneCKBX18.Checked)
            {
                mathCHLabel18.BackColor = Color.White;
                mathCHLabel18.Enabled = true;
            }
            else if (!this.mathChanneCKBX18.Checked)
            {
                mathCHLabel18.BackColor = Color.LightGray;
                mathCHLabel18.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX19_CheckedChanged(object sender, EventArgs e)
        {
            // Box 19 drives label 19 with the same toggle.
            if (this.mathChanneCKBX19.Checked)
            {
                mathCHLabel19.BackColor = Color.White;
                mathCHLabel19.Enabled = true;
            }
            else if (!this.mathChanneCKBX19.Checked)
            {
                mathCHLabel19.BackColor = Color.LightGray;
                mathCHLabel19.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX20_CheckedChanged(object sender, EventArgs e)
        {
            // Box 20 drives label 20 with the same toggle.
            if (this.mathChanneCKBX20.Checked)
            {
                mathCHLabel20.BackColor = Color.White;
                mathCHLabel20.Enabled = true;
            }
            else if (!this.mathChanneCKBX20.Checked)
            {
                mathCHLabel20.BackColor = Color.LightGray;
                mathCHLabel20.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX21_CheckedChanged(object sender, EventArgs e)
        {
            // Box 21 drives label 21 with the same toggle.
            if (this.mathChanneCKBX21.Checked)
            {
                mathCHLabel21.BackColor = Color.White;
                mathCHLabel21.Enabled = true;
            }
            else if (!this.mathChanneCKBX21.Checked)
            {
                mathCHLabel21.BackColor = Color.LightGray;
                mathCHLabel21.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX22_CheckedChanged(object sender, EventArgs e)
        {
            // Box 22 drives label 22 with the same toggle.
            if (this.mathChanneCKBX22.Checked)
            {
                mathCHLabel22.BackColor = Color.White;
                mathCHLabel22.Enabled = true;
            }
            else if (!this.mathChanneCKBX22.Checked)
            {
                mathCHLabel22.BackColor = Color.LightGray;
                mathCHLabel22.Enabled = false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mathChanneCKBX23_CheckedChanged(object sender, EventArgs e)
        {
            // Box 23 drives label 23, the last of the third math group set by ButtonMath3CheckAll
            // and ButtonMath3UncheckAll.
            if (this.mathChanneCKBX23.Checked)
            {
                mathCHLabel23.BackColor = Color.White;
                mathCHLabel23.Enabled = true;
            }
            else if (!this.mathChanneCKBX23.Checked)
            {
                mathCHLabel23.BackColor = Color.LightGray;
                mathCHLabel23.Enabled = false;
            }

        }

        #endregion // End of Dataset 4 Data Math Channel Check Box Events


       /// <summary>
       /// Replaces the plot arrays with new ones and fills them by reading the sample queues in
       /// place. The branch depends on IsOverlay: 0 loads one dataset of eight channels, 1 loads
       /// three overlay datasets of eight channels each, and any other value leaves every array
       /// untouched. The m arrays are only allocated here, so they come back filled with zeros.
       /// </summary>
       [MethodImpl(MethodImplOptions.NoInlining)]
        public void getTempDisplay()
        {

            // This section gets the data for  real time scope temp datasets 1, 2 and 3 respectively.
                if (IsOverlay == 0)
                {
                    // In single mode numPoints[0] sets the length of x0, y0 to y7 and m0 to m7. If
                    // it is 0, all these arrays are empty and the loop below does not run.
                    x0 = new double[numPoints[0]];
                    y0 = new double[numPoints[0]];
                    y1 = new double[numPoints[0]];
                    y2 = new double[numPoints[0]];
                    y3 = new double[numPoints[0]];
                    y4 = new double[numPoints[0]];
                    y5 = new double[numPoints[0]];
                    y6 = new double[numPoints[0]];
                    y7 = new double[numPoints[0]];

                    m0 = new double[numPoints[0]];
                    m1 = new double[numPoints[0]];
                    m2 = new double[numPoints[0]];
                    m3 = new double[numPoints[0]];
                    m4 = new double[numPoints[0]];
                    m5 = new double[numPoints[0]];
                    m6 = new double[numPoints[0]];
                    m7 = new double[numPoints[0]];

                    // Each pass writes index i of x0 and of all eight y arrays, so all of them end
                    // with the same length and with sample i lined up across channels.
                    for (int i = 0; i < numPoints[0]; i++)
                    {
                        // The x spacing comes from TormeTra.IntervalMultiplier. For example, a
                        // multiplier of 0.5 gives x0 values 0, 0.5, 1.0, 1.5 for i = 0 to 3.
                        x0[i] = (double)(((double)i) * (CaldeBex.TormeTra.IntervalMultiplier));

                        // A fresh enumerator's MoveNext is true only when savedRawDat0 holds at
                        // least one item. When that queue is empty, every y value at this index
                        // keeps its default of 0 and nothing is dequeued.
                        en = savedRawDat0.GetEnumerator();
                        if (en.MoveNext())
                        {
                            // Taking the head and putting it straight back on the tail rotates the
                            // queue by one, so the data is read without being consumed. With queue
                            // [a, b, c] and three points, the passes read a, then b, then c, and
                            // the queue ends as [a, b, c] again. With four points, the fourth pass
                            // reads a again.
                            y0[i] = (double)savedRawDat0.Dequeue();
                            savedRawDat0.Enqueue(y0[i]);
                            
                            // Only savedRawDat0 was tested above, so savedRawDat1 to savedRawDat7
                            // must each hold an item whenever savedRawDat0 does; Dequeue on an
                            // empty queue throws InvalidOperationException.
                            y1[i] = (double)savedRawDat1.Dequeue();
                            savedRawDat1.Enqueue(y1[i]);
                            
                            y2[i] = (double)savedRawDat2.Dequeue();
                            savedRawDat2.Enqueue(y2[i]); 
                            
                            y3[i] = (double)savedRawDat3.Dequeue();
                            savedRawDat3.Enqueue(y3[i]);
                            
                            y4[i] = (double)savedRawDat4.Dequeue();
                            savedRawDat4.Enqueue(y4[i]);
                            
                            y5[i] = (double)savedRawDat5.Dequeue();
                            savedRawDat5.Enqueue(y5[i]);
                            
                            y6[i] = (double)savedRawDat6.Dequeue();
                            savedRawDat6.Enqueue(y6[i]);
                            
                            y7[i] = (double)savedRawDat7.Dequeue();
                            savedRawDat7.Enqueue(y7[i]);
                        }

                    }

                }

                else if (IsOverlay == 1)
                {
                    // In overlay mode each of the three datasets uses its own length: numPoints[1]
                    // for x1, y8 to y15 and m0 to m7; numPoints[2] for the second set;
                    // numPoints[3] for the third. numPoints[0] is not read in this branch.
                    x1 = new double[numPoints[1]];

                    y8 = new double[numPoints[1]];
                    y9 = new double[numPoints[1]];
                    y10 = new double[numPoints[1]];
                    y11 = new double[numPoints[1]];
                    y12 = new double[numPoints[1]];
                    y13 = new double[numPoints[1]];
                    y14 = new double[numPoints[1]];
                    y15 = new double[numPoints[1]];

                    // m0 to m7 are sized here by numPoints[1] rather than numPoints[0], so their
                    // length depends on which mode ran last.
                    m0 = new double[numPoints[1]];
                    m1 = new double[numPoints[1]];
                    m2 = new double[numPoints[1]];
                    m3 = new double[numPoints[1]];
                    m4 = new double[numPoints[1]];
                    m5 = new double[numPoints[1]];
                    m6 = new double[numPoints[1]];
                    m7 = new double[numPoints[1]];

                    // The second overlay dataset's arrays, all of length numPoints[2].
                    x2 = new double[numPoints[2]];
                    y16 = new double[numPoints[2]];
                    y17 = new double[numPoints[2]];
                    y18 = new double[numPoints[2]];
                    y19 = new double[numPoints[2]];
                    y20 = new double[numPoints[2]];
                    y21 = new double[numPoints[2]];
                    y22 = new double[numPoints[2]];
                    y23 = new double[numPoints[2]];

                    // m8 to m15 are allocated only in overlay mode; single mode leaves them as
                    // they were.
                    m8 = new double[numPoints[2]];
                    m9 = new double[numPoints[2]];
                    m10 = new double[numPoints[2]];
                    m11 = new double[numPoints[2]];
                    m12 = new double[numPoints[2]];
                    m13 = new double[numPoints[2]];
                    m14 = new double[numPoints[2]];
                    m15 = new double[numPoints[2]];

                    // The third overlay dataset's arrays, all of length numPoints[3].
                    x3 = new double[numPoints[3]];
                    y24 = new double[numPoints[3]];
                    y25 = new double[numPoints[3]];
                    y26 = new double[numPoints[3]];
                    y27 = new double[numPoints[3]];
                    y28 = new double[numPoints[3]];
                    y29 = new double[numPoints[3]];
                    y30 = new double[numPoints[3]];
                    y31 = new double[numPoints[3]];

                    // m16 to m23 follow the third dataset's length.
                    m16 = new double[numPoints[3]];
                    m17 = new double[numPoints[3]];
                    m18 = new double[numPoints[3]];
                    m19 = new double[numPoints[3]];
                    m20 = new double[numPoints[3]];
                    m21 = new double[numPoints[3]];
                    m22 = new double[numPoints[3]];
                    m23 = new double[numPoints[3]];

                    // Fills the first overlay dataset from the eight queues in overlayData0,
                    // indexed 0 to 7, feeding y8 to y15.
                    for (int i = 0; (i < numPoints[1]); i++)
                    {
                        // Overlay x values use a fixed step of 0.15 rather than the interval
                        // multiplier, so i = 4 gives 0.6 and i = 10 gives 1.5.
                        x1[i] = (double)(((double)i) * 0.15);
                        
                        // Only overlayData0[0] is tested for items; when it is empty, y8 to y15
                        // stay 0 at this index.
                        en = overlayData0[0].GetEnumerator();
                        if (en.MoveNext())
                        {
                            // The same dequeue-then-enqueue rotation as in single mode, so each
                            // overlay queue keeps its contents and, when its length equals
                            // numPoints[1], its order.
                            y8[i] = (double)overlayData0[0].Dequeue();
                            overlayData0[0].Enqueue(y8[i]);

                            y9[i] = (double)overlayData0[1].Dequeue();
                            overlayData0[1].Enqueue(y9[i]);

                            y10[i] = (double)overlayData0[2].Dequeue();
                            overlayData0[2].Enqueue(y10[i]);

                            y11[i] = (double)overlayData0[3].Dequeue();
                            overlayData0[3].Enqueue(y11[i]);

                            y12[i] = (double)overlayData0[4].Dequeue();
                            overlayData0[4].Enqueue(y12[i]);

                            y13[i] = (double)overlayData0[5].Dequeue();
                            overlayData0[5].Enqueue(y13[i]);

                            y14[i] = (double)overlayData0[6].Dequeue();
                            overlayData0[6].Enqueue(y14[i]);

                            y15[i] = (double)overlayData0[7].Dequeue();
                            overlayData0[7].Enqueue(y15[i]);
                        }
                    }

                    // The second dataset gets its own loop because its length, numPoints[2], can
                    // differ from the first.
                    for (int i = 0; i < numPoints[2]; i++)
                    {
                        x2[i] = (double)(((double)i) * 0.15);
                        
                        // Only overlayData1[0] is tested; overlayData1[1] to overlayData1[7] must
                        // hold items whenever it does, or Dequeue throws.
                        en = overlayData1[0].GetEnumerator();
                        if (en.MoveNext())
                        {
                            y16[i] = (double)overlayData1[0].Dequeue();
                            overlayData1[0].Enqueue(y16[i]);

                            y17[i] = (double)overlayData1[1].Dequeue();
                            overlayData1[1].Enqueue(y17[i]);

                            y18[i] = (double)overlayData1[2].Dequeue();
                            overlayData1[2].Enqueue(y18[i]);

                            y19[i] = (double)overlayData1[3].Dequeue();
                            overlayData1[3].Enqueue(y19[i]);

                            y20[i] = (double)overlayData1[4].Dequeue();
                            overlayData1[4].Enqueue(y20[i]);

                            y21[i] = (double)overlayData1[5].Dequeue();
                            overlayData1[5].Enqueue(y21[i]);

                            y22[i] = (double)overlayData1[6].Dequeue();
                            overlayData1[6].Enqueue(y22[i]);

                            y23[i] = (double)overlayData1[7].Dequeue();
                            overlayData1[7].Enqueue(y23[i]);
                        }
                    }

                    // The third dataset, read from overlayData2 into y24 to y31 over numPoints[3]
                    // points.
                    for (int i = 0; i < numPoints[3]; i++)
                    {
                        x3[i] = (double)(((double)i) * 0.15);
                        
                        // Only overlayData2[0] is tested; an empty first queue leaves y24 to y31
                        // at 0 for this index.
                        en = overlayData2[0].GetEnumerator();
                        if (en.MoveNext())
                        {
                            y24[i] = (double)overlayData2[0].Dequeue();
                            overlayData2[0].Enqueue(y24[i]);

                            y25[i] = (double)overlayData2[1].Dequeue();
                            overlayData2[1].Enqueue(y25[i]);

                            y26[i] = (double)overlayData2[2].Dequeue();
                            overlayData2[2].Enqueue(y26[i]);

                            y27[i] = (double)overlayData2[3].Dequeue();
                            overlayData2[3].Enqueue(y27[i]);

                            y28[i] = (double)overlayData2[4].Dequeue();
                            overlayData2[4].Enqueue(y28[i]);

                            y29[i] = (double)overlayData2[5].Dequeue();
                            overlayData2[5].Enqueue(y29[i]);

                            y30[i] = (double)overlayData2[6].Dequeue();
                            overlayData2[6].Enqueue(y30[i]);

                            y31[i] = (double)overlayData2[7].Dequeue();
                            overlayData2[7].Enqueue(y31[i]);
                        }
                    }
                }
        }

        #region Select all and clear all buttons

        // These buttons select or clear the dataset check boxes.

        // Selects all the dataset 1 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ButtonDataset1CheckAll_Click(object sender, EventArgs e)
        {
            // The button named Dataset1 sets the dataset0 boxes, so button numbers are one higher
            // than box prefixes. A CheckBox raises CheckedChanged only when Checked actually
            // changes, so boxes that are already checked trigger no handler.
            dataset0Ch0ChkBox.Checked = true;
            dataset0Ch1ChkBox.Checked = true;
            dataset0Ch2ChkBox.Checked = true;
            dataset0Ch3ChkBox.Checked = true;
            dataset0Ch4ChkBox.Checked = true;
            dataset0Ch5ChkBox.Checked = true;
            dataset0Ch6ChkBox.Checked = true;
            dataset0Ch7ChkBox.Checked = true;
        }

        // Selects all the dataset 2 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ButtonDataset2CheckAll_Click(object sender, EventArgs e)
        {
            // The Dataset2 button sets the dataset1 boxes, channels 0 to 7.
            dataset1Ch0ChkBox.Checked = true;
            dataset1Ch1ChkBox.Checked = true;
            dataset1Ch2ChkBox.Checked = true;
            dataset1Ch3ChkBox.Checked = true;
            dataset1Ch4ChkBox.Checked = true;
            dataset1Ch5ChkBox.Checked = true;
            dataset1Ch6ChkBox.Checked = true;
            dataset1Ch7ChkBox.Checked = true;
        }

        // Selects all the dataset 3 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ButtonDataset3CheckAll_Click(object sender, EventArgs e)
        {
            // The Dataset3 button sets the dataset2 boxes, channels 0 to 7.
            dataset2Ch0ChkBox.Checked = true;
            dataset2Ch1ChkBox.Checked = true;
            dataset2Ch2ChkBox.Checked = true;
            dataset2Ch3ChkBox.Checked = true;
            dataset2Ch4ChkBox.Checked = true;
            dataset2Ch5ChkBox.Checked = true;
            dataset2Ch6ChkBox.Checked = true;
            dataset2Ch7ChkBox.Checked = true;
        }

        // Clears all the dataset 1 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ButtonDataset1UncheckAll_Click(object sender, EventArgs e)
        {
            // Clears the dataset0 boxes. Boxes that are already unchecked raise no CheckedChanged
            // event.
            dataset0Ch0ChkBox.Checked = false;
            dataset0Ch1ChkBox.Checked = false;
            dataset0Ch2ChkBox.Checked = false;
            dataset0Ch3ChkBox.Checked = false;
            dataset0Ch4ChkBox.Checked = false;
            dataset0Ch5ChkBox.Checked = false;
            dataset0Ch6ChkBox.Checked = false;
            dataset0Ch7ChkBox.Checked = false;
        }

        // Clears all the dataset 2 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ButtonDataset2UncheckAll_Click(object sender, EventArgs e)
        {
            // Clears the dataset1 boxes, channels 0 to 7.
            dataset1Ch0ChkBox.Checked = false;
            dataset1Ch1ChkBox.Checked = false;
            dataset1Ch2ChkBox.Checked = false;
            dataset1Ch3ChkBox.Checked = false;
            dataset1Ch4ChkBox.Checked = false;
            dataset1Ch5ChkBox.Checked = false;
            dataset1Ch6ChkBox.Checked = false;
            dataset1Ch7ChkBox.Checked = false;
        }

        // Clears all the dataset 3 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ButtonDataset3UncheckAll_Click(object sender, EventArgs e)
        {
            // Clears the dataset2 boxes, channels 0 to 7.
            dataset2Ch0ChkBox.Checked = false;
            dataset2Ch1ChkBox.Checked = false;
            dataset2Ch2ChkBox.Checked = false;
            dataset2Ch3ChkBox.Checked = false;
            dataset2Ch4ChkBox.Checked = false;
            dataset2Ch5ChkBox.Checked = false;
            dataset2Ch6ChkBox.Checked = false;
            dataset2Ch7ChkBox.Checked = false;
        }

        // Selects all the math channel 1 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ButtonMath1CheckAll_Click(object sender, EventArgs e)
        {
            // Checks math boxes 0 to 7. Each box that changes fires its CheckedChanged handler, so
            // its label turns white and enabled through the same path as a user click.
            mathChanneCKBX0.Checked = true;
            mathChanneCKBX1.Checked = true;
            mathChanneCKBX2.Checked = true;
            mathChanneCKBX3.Checked = true;
            mathChanneCKBX4.Checked = true;
            mathChanneCKBX5.Checked = true;
            mathChanneCKBX6.Checked = true;
            mathChanneCKBX7.Checked = true;
        }

        // Selects all the math channel 2 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ButtonMath2CheckAll_Click(object sender, EventArgs e)
        {
            // Checks math boxes 8 to 15. Each one that changes updates its label through its own
            // handler.
            mathChanneCKBX8.Checked = true;
            mathChanneCKBX9.Checked = true;
            mathChanneCKBX10.Checked = true;
            mathChanneCKBX11.Checked = true;
            mathChanneCKBX12.Checked = true;
            mathChanneCKBX13.Checked = true;
            mathChanneCKBX14.Checked = true;
            mathChanneCKBX15.Checked = true;
        }

        // Selects all the math channel 3 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ButtonMath3CheckAll_Click(object sender, EventArgs e)
        {
            // Checks math boxes 16 to 23, the third math group.
            mathChanneCKBX16.Checked = true;
            mathChanneCKBX17.Checked = true;
            mathChanneCKBX18.Checked = true;
            mathChanneCKBX19.Checked = true;
            mathChanneCKBX20.Checked = true;
            mathChanneCKBX21.Checked = true;
            mathChanneCKBX22.Checked = true;
            mathChanneCKBX23.Checked = true;
        }

        #region Math Clear Check Box Events
        // Clears all the math channel 1 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ButtonMath1UncheckAll_Click(object sender, EventArgs e)
        {
            // Unchecks math boxes 0 to 7. Each one that changes makes its label light gray and
            // disabled through its handler.
            mathChanneCKBX0.Checked = false;
            mathChanneCKBX1.Checked = false;
            mathChanneCKBX2.Checked = false;
            mathChanneCKBX3.Checked = false;
            mathChanneCKBX4.Checked = false;
            mathChanneCKBX5.Checked = false;
            mathChanneCKBX6.Checked = false;
            mathChanneCKBX7.Checked = false;
        }

        // Clears all the math channel 2 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ButtonMath2UncheckAll_Click(object sender, EventArgs e)
        {
            // Unchecks math boxes 8 to 15.
            mathChanneCKBX8.Checked = false;
            mathChanneCKBX9.Checked = false;
            mathChanneCKBX10.Checked = false;
            mathChanneCKBX11.Checked = false;
            mathChanneCKBX12.Checked = false;
            mathChanneCKBX13.Checked = false;
            mathChanneCKBX14.Checked = false;
            mathChanneCKBX15.Checked = false;
        }

        // Clears all the math channel 3 check boxes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ButtonMath3UncheckAll_Click(object sender, EventArgs e)
        {
            // Unchecks math boxes 16 to 23. Boxes that are already clear trigger no handler.
            mathChanneCKBX16.Checked = false;
            mathChanneCKBX17.Checked = false;
            mathChanneCKBX18.Checked = false;
            mathChanneCKBX19.Checked = false;
            mathChanneCKBX20.Checked = false;
            mathChanneCKBX21.Checked = false;
            mathChanneCKBX22.Checked = false;
            mathChanneCKBX23.Checked = false;
        }
        #endregion
        #endregion



        // End of ButtonMathRecheck Math Checkbox event handlers



    }

    #endregion // Graph class  



}
