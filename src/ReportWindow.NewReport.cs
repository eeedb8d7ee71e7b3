/*
 * Clears eight slots of statistics accumulators, then shows and enables the new-report panel at a
 * fixed place and size on the form.
 */
using System.Drawing;
using System.Windows.Forms;


namespace CaldeBex
{
    public partial class ReportWindow : System.Windows.Forms.Form
    {
        public void getReport()
        { short k; 
            // Resets indices 0 to 7; each array needs at least eight entries or indexing throws.
            for (k = 0; k < 8; k ++)
            {
                standardDeviation[k] = 0;
                meanAdder[k] = 0;
                sumOfMeans[k] = 0;
                sumOfSqMeans[k] = 0;
                mathValueHolder[k] = 0;
            }

            reportNewPanel.Location = new System.Drawing.Point(272, 200);
            reportNewPanel.Size = new System.Drawing.Size(320, 160);
            reportNewPanel.Visible = true;
            reportNewPanel.Enabled = true;
            
        }
    }
}
