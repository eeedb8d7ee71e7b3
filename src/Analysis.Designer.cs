namespace CaldeBex
{
    public partial class Analysis
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TabControl analysisTab;
        public System.Windows.Forms.TabPage analysisGraphTab;
        public System.Windows.Forms.TabPage histTab;
        public System.Windows.Forms.TabPage chanVSchan;
        public Graph graph1;
        public Histogram histogram1;
        public ChanVSChan chanVSChan1;
        private System.Windows.Forms.ToolStrip analysisToolStrip;
        public System.Windows.Forms.ToolStripButton toolStripButtonQuickPick1;
        public System.Windows.Forms.ToolStripButton toolStripButtonQuickPick2;
        public System.Windows.Forms.ToolStripButton toolStripButtonQuickPick3;
        public System.Windows.Forms.ToolStripButton toolStripButtonQuickPick4;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.analysisTab = new System.Windows.Forms.TabControl();
            this.analysisGraphTab = new System.Windows.Forms.TabPage();
            this.graph1 = new CaldeBex.Graph();
            this.histTab = new System.Windows.Forms.TabPage();
            this.histogram1 = new CaldeBex.Histogram();
            this.chanVSchan = new System.Windows.Forms.TabPage();
            this.chanVSChan1 = new CaldeBex.ChanVSChan();
            this.analysisToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonQuickPick1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonQuickPick2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonQuickPick3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonQuickPick4 = new System.Windows.Forms.ToolStripButton();
            this.analysisTab.SuspendLayout();
            this.analysisGraphTab.SuspendLayout();
            this.histTab.SuspendLayout();
            this.chanVSchan.SuspendLayout();
            this.analysisToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // analysisTab
            // 
            this.analysisTab.Controls.Add(this.analysisGraphTab);
            this.analysisTab.Controls.Add(this.histTab);
            this.analysisTab.Controls.Add(this.chanVSchan);
            this.analysisTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisTab.Location = new System.Drawing.Point(0, 25);
            this.analysisTab.Name = "analysisTab";
            this.analysisTab.SelectedIndex = 0;
            this.analysisTab.Size = new System.Drawing.Size(1072, 636);
            this.analysisTab.TabIndex = 0;
            // 
            // analysisGraphTab
            // 
            this.analysisGraphTab.Controls.Add(this.graph1);
            this.analysisGraphTab.Location = new System.Drawing.Point(4, 22);
            this.analysisGraphTab.Name = "analysisGraphTab";
            this.analysisGraphTab.Size = new System.Drawing.Size(1064, 610);
            this.analysisGraphTab.TabIndex = 0;
            this.analysisGraphTab.Text = "Analysis Graph";
            // 
            // graph1
            // 
            this.graph1.BackColor = System.Drawing.Color.LightGray;
            this.graph1.BackgroundDrawEnable = true;
            this.graph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graph1.Location = new System.Drawing.Point(0, 0);
            this.graph1.Name = "graph1";
            this.graph1.PreRenderingMode = 2;
            this.graph1.RenderingMode = 0;
            this.graph1.ResizeMode = 1;
            this.graph1.TabIndex = 0;
            this.graph1.ZOrderSortEnable = true;
            // 
            // histTab
            // 
            this.histTab.Controls.Add(this.histogram1);
            this.histTab.Location = new System.Drawing.Point(4, 22);
            this.histTab.Name = "histTab";
            this.histTab.Size = new System.Drawing.Size(1064, 610);
            this.histTab.TabIndex = 1;
            this.histTab.Text = "Histogram";
            // 
            // histogram1
            // 
            this.histogram1.BackColor = System.Drawing.Color.LightGray;
            this.histogram1.BackgroundDrawEnable = true;
            this.histogram1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.histogram1.Location = new System.Drawing.Point(0, 0);
            this.histogram1.Name = "histogram1";
            this.histogram1.PreRenderingMode = 2;
            this.histogram1.RenderingMode = 0;
            this.histogram1.ResizeMode = 1;
            this.histogram1.TabIndex = 0;
            this.histogram1.ZOrderSortEnable = true;
            // 
            // chanVSchan
            // 
            this.chanVSchan.Controls.Add(this.chanVSChan1);
            this.chanVSchan.Location = new System.Drawing.Point(4, 22);
            this.chanVSchan.Name = "chanVSchan";
            this.chanVSchan.Size = new System.Drawing.Size(1064, 610);
            this.chanVSchan.TabIndex = 2;
            this.chanVSchan.Text = "Channel vs Channel";
            // 
            // chanVSChan1
            // 
            this.chanVSChan1.BackColor = System.Drawing.Color.LightGray;
            this.chanVSChan1.BackgroundDrawEnable = true;
            this.chanVSChan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chanVSChan1.Location = new System.Drawing.Point(0, 0);
            this.chanVSChan1.Name = "chanVSChan1";
            this.chanVSChan1.PreRenderingMode = 2;
            this.chanVSChan1.RenderingMode = 0;
            this.chanVSChan1.ResizeMode = 1;
            this.chanVSChan1.TabIndex = 0;
            this.chanVSChan1.ZOrderSortEnable = true;
            // 
            // analysisToolStrip
            // 
            this.analysisToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonQuickPick1,
            this.toolStripButtonQuickPick2,
            this.toolStripButtonQuickPick3,
            this.toolStripButtonQuickPick4});
            this.analysisToolStrip.Location = new System.Drawing.Point(0, 0);
            this.analysisToolStrip.Name = "analysisToolStrip";
            this.analysisToolStrip.Size = new System.Drawing.Size(1072, 25);
            this.analysisToolStrip.TabIndex = 1;
            // 
            // toolStripButtonQuickPick1
            // 
            this.toolStripButtonQuickPick1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonQuickPick1.Name = "toolStripButtonQuickPick1";
            this.toolStripButtonQuickPick1.Text = "Quick Pick 1";
            this.toolStripButtonQuickPick1.Click += new System.EventHandler(this.toolStripButtonQuickPick1_Click);
            // 
            // toolStripButtonQuickPick2
            // 
            this.toolStripButtonQuickPick2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonQuickPick2.Name = "toolStripButtonQuickPick2";
            this.toolStripButtonQuickPick2.Text = "Quick Pick 2";
            this.toolStripButtonQuickPick2.Click += new System.EventHandler(this.toolStripButtonQuickPick2_Click);
            // 
            // toolStripButtonQuickPick3
            // 
            this.toolStripButtonQuickPick3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonQuickPick3.Name = "toolStripButtonQuickPick3";
            this.toolStripButtonQuickPick3.Text = "Quick Pick 3";
            this.toolStripButtonQuickPick3.Click += new System.EventHandler(this.toolStripButtonQuickPick3_Click);
            // 
            // toolStripButtonQuickPick4
            // 
            this.toolStripButtonQuickPick4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonQuickPick4.Name = "toolStripButtonQuickPick4";
            this.toolStripButtonQuickPick4.Text = "Quick Pick 4";
            this.toolStripButtonQuickPick4.Click += new System.EventHandler(this.toolStripButtonQuickPick4_Click);
            // 
            // Analysis
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1072, 661);
            this.Controls.Add(this.analysisTab);
            this.Controls.Add(this.analysisToolStrip);
            this.Name = "Analysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Analysis";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Analysis_Activated);
            this.Deactivate += new System.EventHandler(this.Analysis_Deactivate);
            this.analysisTab.ResumeLayout(false);
            this.analysisGraphTab.ResumeLayout(false);
            this.histTab.ResumeLayout(false);
            this.chanVSchan.ResumeLayout(false);
            this.analysisToolStrip.ResumeLayout(false);
            this.analysisToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
