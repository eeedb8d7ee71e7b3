namespace CaldeBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class VSReportHeaderFooter : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button buttonFooterColor;
        public System.Windows.Forms.Button buttonHeaderColor;
        public System.Windows.Forms.CheckBox checkBoxHeaderEnabled;
        public System.Windows.Forms.CheckBox checkBoxFooterEnabled;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelFooter;
        private System.Windows.Forms.Label labelHeader;
        public System.Windows.Forms.TextBox textBoxFooter;
        public System.Windows.Forms.TextBox textBoxHeader;
        private string originalHeader;
        private System.Drawing.Color originalHeaderColor;
        private bool originalHeaderEnabled;
        private string originalFooter;
        private System.Drawing.Color originalFooterColor;
        private bool originalFooterEnabled;

        public VSReportHeaderFooter()
        {
            this.InitializeComponent();

            this.originalHeader = TormeTra.VSHeader;
            this.originalHeaderColor = TormeTra.VSHeaderColor;
            this.originalHeaderEnabled = TormeTra.VSHeaderEnabled;
            this.originalFooter = TormeTra.VSFooter;
            this.originalFooterColor = TormeTra.VSFooterColor;
            this.originalFooterEnabled = TormeTra.VSFooterEnabled;

            this.textBoxHeader.Text = TormeTra.VSHeader;
            this.buttonHeaderColor.BackColor = TormeTra.VSHeaderColor;
            this.checkBoxHeaderEnabled.Checked = TormeTra.VSHeaderEnabled;
            this.textBoxHeader.ReadOnly = !this.checkBoxHeaderEnabled.Checked;

            this.textBoxFooter.Text = TormeTra.VSFooter;
            this.buttonFooterColor.BackColor = TormeTra.VSFooterColor;
            this.checkBoxFooterEnabled.Checked = TormeTra.VSFooterEnabled;
            this.textBoxFooter.ReadOnly = !this.checkBoxFooterEnabled.Checked;
        }


        private void buttonCancel_Click(object sender, EventArgs e)
        {
            TormeTra.VSHeader = this.originalHeader;
            TormeTra.VSHeaderColor = this.originalHeaderColor;
            TormeTra.VSHeaderEnabled = this.originalHeaderEnabled;
            TormeTra.VSFooter = this.originalFooter;
            TormeTra.VSFooterColor = this.originalFooterColor;
            TormeTra.VSFooterEnabled = this.originalFooterEnabled;
            this.Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            TormeTra.WriteConfig();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void checkBoxHeaderEnabled_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxHeader.ReadOnly = !this.checkBoxHeaderEnabled.Checked;
            TormeTra.VSHeaderEnabled = this.checkBoxHeaderEnabled.Checked;
        }

        private void checkBoxFooterEnabled_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxFooter.ReadOnly = !this.checkBoxFooterEnabled.Checked;
            TormeTra.VSFooterEnabled = this.checkBoxFooterEnabled.Checked;
        }

        private void buttonHeaderColor_Click(object sender, EventArgs e)
        {
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.colorDialog1.AllowFullOpen = true;
            if (this.colorDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            this.buttonHeaderColor.BackColor = this.colorDialog1.Color;
            TormeTra.VSHeaderColor = this.colorDialog1.Color;
        }

        private void buttonFooterColor_Click(object sender, EventArgs e)
        {
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.colorDialog1.AllowFullOpen = true;
            if (this.colorDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            this.buttonFooterColor.BackColor = this.colorDialog1.Color;
            TormeTra.VSFooterColor = this.colorDialog1.Color;
        }

        private void textBoxHeader_TextChanged(object sender, EventArgs e)
        {
            TormeTra.VSHeader = textBoxHeader.Text.ToString();
        }

        private void textBoxFooter_TextChanged(object sender, EventArgs e)
        {
            TormeTra.VSFooter = textBoxFooter.Text.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonFooterColor = new System.Windows.Forms.Button();
            this.buttonHeaderColor = new System.Windows.Forms.Button();
            this.checkBoxHeaderEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxFooterEnabled = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.labelFooter = new System.Windows.Forms.Label();
            this.labelHeader = new System.Windows.Forms.Label();
            this.textBoxFooter = new System.Windows.Forms.TextBox();
            this.textBoxHeader = new System.Windows.Forms.TextBox();
            base.SuspendLayout();

            this.buttonFooterColor.BackColor = System.Drawing.Color.Black;
            this.buttonFooterColor.Location = new System.Drawing.Point(182, 0x48);
            this.buttonFooterColor.Name = "buttonFooterColor";
            this.buttonFooterColor.Size = new System.Drawing.Size(0x20, 20);
            this.buttonFooterColor.TabIndex = 0x13;
            this.buttonFooterColor.UseVisualStyleBackColor = false;
            this.buttonFooterColor.Click += new System.EventHandler(this.buttonFooterColor_Click);

            this.buttonHeaderColor.BackColor = System.Drawing.Color.Black;
            this.buttonHeaderColor.Location = new System.Drawing.Point(182, 0x24);
            this.buttonHeaderColor.Name = "buttonHeaderColor";
            this.buttonHeaderColor.Size = new System.Drawing.Size(0x20, 20);
            this.buttonHeaderColor.TabIndex = 0x12;
            this.buttonHeaderColor.UseVisualStyleBackColor = false;
            this.buttonHeaderColor.Click += new System.EventHandler(this.buttonHeaderColor_Click);

            this.checkBoxHeaderEnabled.AutoSize = true;
            this.checkBoxHeaderEnabled.Checked = true;
            this.checkBoxHeaderEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHeaderEnabled.Location = new System.Drawing.Point(0xe3, 40);
            this.checkBoxHeaderEnabled.Name = "checkBoxHeaderEnabled";
            this.checkBoxHeaderEnabled.Size = new System.Drawing.Size(0x67, 0x11);
            this.checkBoxHeaderEnabled.TabIndex = 0x10;
            this.checkBoxHeaderEnabled.Text = "Header visible";
            this.checkBoxHeaderEnabled.UseVisualStyleBackColor = true;
            this.checkBoxHeaderEnabled.CheckedChanged += new System.EventHandler(this.checkBoxHeaderEnabled_CheckedChanged);

            this.checkBoxFooterEnabled.AutoSize = true;
            this.checkBoxFooterEnabled.Checked = true;
            this.checkBoxFooterEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFooterEnabled.Location = new System.Drawing.Point(0xe3, 0x4b);
            this.checkBoxFooterEnabled.Name = "checkBoxFooterEnabled";
            this.checkBoxFooterEnabled.Size = new System.Drawing.Size(0x62, 0x11);
            this.checkBoxFooterEnabled.TabIndex = 0x11;
            this.checkBoxFooterEnabled.Text = "Footer visible";
            this.checkBoxFooterEnabled.UseVisualStyleBackColor = true;
            this.checkBoxFooterEnabled.CheckedChanged += new System.EventHandler(this.checkBoxFooterEnabled_CheckedChanged);

            this.buttonCancel.Location = new System.Drawing.Point(170, 0x91);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);

            this.buttonSave.Location = new System.Drawing.Point(80, 0x91);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(0x4b, 0x17);
            this.buttonSave.TabIndex = 14;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);

            this.labelFooter.AutoSize = true;
            this.labelFooter.Location = new System.Drawing.Point(12, 0x4c);
            this.labelFooter.Name = "labelFooter";
            this.labelFooter.Size = new System.Drawing.Size(40, 13);
            this.labelFooter.TabIndex = 13;
            this.labelFooter.Text = "Footer:";

            this.labelHeader.AutoSize = true;
            this.labelHeader.Location = new System.Drawing.Point(7, 40);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(0x2d, 13);
            this.labelHeader.TabIndex = 12;
            this.labelHeader.Text = "Header:";

            this.textBoxFooter.Location = new System.Drawing.Point(0x35, 0x49);
            this.textBoxFooter.Name = "textBoxFooter";
            this.textBoxFooter.Size = new System.Drawing.Size(0x75, 20);
            this.textBoxFooter.TabIndex = 11;
            this.textBoxFooter.TextChanged += new System.EventHandler(this.textBoxFooter_TextChanged);

            this.textBoxHeader.Location = new System.Drawing.Point(0x35, 0x26);
            this.textBoxHeader.Name = "textBoxHeader";
            this.textBoxHeader.Size = new System.Drawing.Size(0x75, 20);
            this.textBoxHeader.TabIndex = 10;
            this.textBoxHeader.TextChanged += new System.EventHandler(this.textBoxHeader_TextChanged);

            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x156, 0xd8);
            base.Controls.Add(this.buttonFooterColor);
            base.Controls.Add(this.buttonHeaderColor);
            base.Controls.Add(this.checkBoxHeaderEnabled);
            base.Controls.Add(this.checkBoxFooterEnabled);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonSave);
            base.Controls.Add(this.labelFooter);
            base.Controls.Add(this.labelHeader);
            base.Controls.Add(this.textBoxFooter);
            base.Controls.Add(this.textBoxHeader);
            base.Name = "VSReportHeaderFooter";
            this.Text = "VS report header and footer";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
