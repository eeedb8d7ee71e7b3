using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace CaldeBex
{
    /// <summary>
    /// This class displays the DTC information within a browser control
    /// </summary>
    public class DTCTableDisplay : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Docked to fill, so it resizes with the window.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowserDTCDisplay;

        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        public DTCTableDisplay()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// This function displays the HTML contents of the table.
        /// </summary>
        private void DTCTableDisplay_Load(object sender, EventArgs e)
        {
            // InstallDirectory has no separator at its end: "D:\App" gives "D:\App/Graphs/table.htm".
            // This runs once on Load, so the page shows the file as it was when the window opened.
            // It overrides the designer's empty Url.
            webBrowserDTCDisplay.Navigate(TormeTra.InstallDirectory + "/Graphs/table.htm");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowserDTCDisplay = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserDTCDisplay
            // 
            this.webBrowserDTCDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserDTCDisplay.Location = new System.Drawing.Point(0, 0);
            this.webBrowserDTCDisplay.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserDTCDisplay.Name = "webBrowserDTCDisplay";
            this.webBrowserDTCDisplay.Size = new System.Drawing.Size(792, 466);
            this.webBrowserDTCDisplay.TabIndex = 0;
            this.webBrowserDTCDisplay.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // DTCTableDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 466);
            this.Controls.Add(this.webBrowserDTCDisplay);
            this.Name = "DTCTableDisplay";
            this.Text = "DTC Table";
            this.Load += new System.EventHandler(this.DTCTableDisplay_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
