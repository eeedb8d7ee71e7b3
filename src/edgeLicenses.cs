/*
 * A fixed-size licence window with one rich text box filling its client area. The box's text is a
 * file name string set in InitializeComponent, and no code in this class loads or replaces it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
 
namespace CaldeBex
{
	public class edgeLicenses : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Only builds the controls.
		/// </summary>
		public edgeLicenses( )
		{
			InitializeComponent();
		}

		/// <summary>
	/// Clean up any resources being used.
	/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
                    components.Dispose();
			}
            base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(584, 280);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "notice_agpl_win.txt";
            // 
            // edgeLicenses
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(584, 278);
            this.Controls.Add(this.richTextBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "edgeLicenses";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licenses";
            this.ResumeLayout(false);

        }
		#endregion


	}

}
