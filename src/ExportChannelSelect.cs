/*
 * A modal dialog for choosing which of eight channels to export and whether the export file gets a
 * header, with each channel box labelled from TormeTra.ChannelNames. Every channel box starts
 * checked and the header box starts unchecked. The check boxes are public so that code holding the
 * form can read their Checked state once the dialog has closed. Export and Cancel only set
 * DialogResult, which closes a modal form and becomes the value ShowDialog returns. ControlBox is
 * false, so the window has no close box and these two buttons are the way out.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
 
namespace CaldeBex
{
	public class ExportChannelSelect : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonCheckAll;
		private System.Windows.Forms.Button buttonUncheckAll;
		private System.Windows.Forms.GroupBox groupBoxExportChannelSelection;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonCancel;

		/// <summary>
		/// Box N matches ChannelNames[N] for N from 0 to 7, so anyone reading the selection can map
		/// a checked box to its channel index by the digit in the field name.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBoxExportChannel0;
		public System.Windows.Forms.CheckBox checkBoxExportChannel1;
		public System.Windows.Forms.CheckBox checkBoxExportChannel2;
		public System.Windows.Forms.CheckBox checkBoxExportChannel3;
		public System.Windows.Forms.CheckBox checkBoxExportChannel4;
		public System.Windows.Forms.CheckBox checkBoxExportChannel5;
		public System.Windows.Forms.CheckBox checkBoxExportChannel6;
		public System.Windows.Forms.CheckBox checkBoxExportChannel7;
		public System.Windows.Forms.CheckBox checkBoxIncludeHeader;

		/// <summary>
		/// InitializeComponent has to run first because it creates the check boxes. The lines after
		/// it replace the designer placeholder texts. ChannelNames needs at least eight entries, or
		/// the indexing throws and the form is never built.
		/// </summary>
		public ExportChannelSelect()
		{
            InitializeComponent();
            checkBoxExportChannel0.Text = TormeTra.ChannelNames[0];
            checkBoxExportChannel1.Text = TormeTra.ChannelNames[1];
            checkBoxExportChannel2.Text = TormeTra.ChannelNames[2];
            checkBoxExportChannel3.Text = TormeTra.ChannelNames[3];
            checkBoxExportChannel4.Text = TormeTra.ChannelNames[4];
            checkBoxExportChannel5.Text = TormeTra.ChannelNames[5];
            checkBoxExportChannel6.Text = TormeTra.ChannelNames[6];
            checkBoxExportChannel7.Text = TormeTra.ChannelNames[7];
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
            this.checkBoxExportChannel0 = new System.Windows.Forms.CheckBox();
            this.checkBoxExportChannel1 = new System.Windows.Forms.CheckBox();
            this.checkBoxExportChannel2 = new System.Windows.Forms.CheckBox();
            this.checkBoxExportChannel3 = new System.Windows.Forms.CheckBox();
            this.checkBoxExportChannel4 = new System.Windows.Forms.CheckBox();
            this.checkBoxExportChannel5 = new System.Windows.Forms.CheckBox();
            this.checkBoxExportChannel6 = new System.Windows.Forms.CheckBox();
            this.buttonCheckAll = new System.Windows.Forms.Button();
            this.buttonUncheckAll = new System.Windows.Forms.Button();
            this.groupBoxExportChannelSelection = new System.Windows.Forms.GroupBox();
            this.checkBoxExportChannel7 = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxIncludeHeader = new System.Windows.Forms.CheckBox();
            this.groupBoxExportChannelSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxExportChannel0
            // 
            this.checkBoxExportChannel0.AutoSize = true;
            this.checkBoxExportChannel0.Checked = true;
            this.checkBoxExportChannel0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExportChannel0.Location = new System.Drawing.Point(9, 29);
            this.checkBoxExportChannel0.Name = "checkBoxExportChannel0";
            this.checkBoxExportChannel0.Size = new System.Drawing.Size(86, 17);
            this.checkBoxExportChannel0.TabIndex = 0;
            this.checkBoxExportChannel0.Text = "checkBox1";
            this.checkBoxExportChannel0.UseVisualStyleBackColor = true;
            // 
            // checkBoxExportChannel1
            // 
            this.checkBoxExportChannel1.AutoSize = true;
            this.checkBoxExportChannel1.Checked = true;
            this.checkBoxExportChannel1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExportChannel1.Location = new System.Drawing.Point(9, 52);
            this.checkBoxExportChannel1.Name = "checkBoxExportChannel1";
            this.checkBoxExportChannel1.Size = new System.Drawing.Size(86, 17);
            this.checkBoxExportChannel1.TabIndex = 1;
            this.checkBoxExportChannel1.Text = "checkBox2";
            this.checkBoxExportChannel1.UseVisualStyleBackColor = true;
            // 
            // checkBoxExportChannel2
            // 
            this.checkBoxExportChannel2.AutoSize = true;
            this.checkBoxExportChannel2.Checked = true;
            this.checkBoxExportChannel2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExportChannel2.Location = new System.Drawing.Point(9, 75);
            this.checkBoxExportChannel2.Name = "checkBoxExportChannel2";
            this.checkBoxExportChannel2.Size = new System.Drawing.Size(86, 17);
            this.checkBoxExportChannel2.TabIndex = 2;
            this.checkBoxExportChannel2.Text = "checkBox3";
            this.checkBoxExportChannel2.UseVisualStyleBackColor = true;
            // 
            // checkBoxExportChannel3
            // 
            this.checkBoxExportChannel3.AutoSize = true;
            this.checkBoxExportChannel3.Checked = true;
            this.checkBoxExportChannel3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExportChannel3.Location = new System.Drawing.Point(9, 98);
            this.checkBoxExportChannel3.Name = "checkBoxExportChannel3";
            this.checkBoxExportChannel3.Size = new System.Drawing.Size(86, 17);
            this.checkBoxExportChannel3.TabIndex = 3;
            this.checkBoxExportChannel3.Text = "checkBox4";
            this.checkBoxExportChannel3.UseVisualStyleBackColor = true;
            // 
            // checkBoxExportChannel4
            // 
            this.checkBoxExportChannel4.AutoSize = true;
            this.checkBoxExportChannel4.Checked = true;
            this.checkBoxExportChannel4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExportChannel4.Location = new System.Drawing.Point(9, 121);
            this.checkBoxExportChannel4.Name = "checkBoxExportChannel4";
            this.checkBoxExportChannel4.Size = new System.Drawing.Size(86, 17);
            this.checkBoxExportChannel4.TabIndex = 4;
            this.checkBoxExportChannel4.Text = "checkBox5";
            this.checkBoxExportChannel4.UseVisualStyleBackColor = true;
            // 
            // checkBoxExportChannel5
            // 
            this.checkBoxExportChannel5.AutoSize = true;
            this.checkBoxExportChannel5.Checked = true;
            this.checkBoxExportChannel5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExportChannel5.Location = new System.Drawing.Point(9, 144);
            this.checkBoxExportChannel5.Name = "checkBoxExportChannel5";
            this.checkBoxExportChannel5.Size = new System.Drawing.Size(86, 17);
            this.checkBoxExportChannel5.TabIndex = 5;
            this.checkBoxExportChannel5.Text = "checkBox6";
            this.checkBoxExportChannel5.UseVisualStyleBackColor = true;
            // 
            // checkBoxExportChannel6
            // 
            this.checkBoxExportChannel6.AutoSize = true;
            this.checkBoxExportChannel6.Checked = true;
            this.checkBoxExportChannel6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExportChannel6.Location = new System.Drawing.Point(9, 167);
            this.checkBoxExportChannel6.Name = "checkBoxExportChannel6";
            this.checkBoxExportChannel6.Size = new System.Drawing.Size(86, 17);
            this.checkBoxExportChannel6.TabIndex = 6;
            this.checkBoxExportChannel6.Text = "checkBox7";
            this.checkBoxExportChannel6.UseVisualStyleBackColor = true;
            // 
            // buttonCheckAll
            // 
            this.buttonCheckAll.Location = new System.Drawing.Point(9, 218);
            this.buttonCheckAll.Name = "buttonCheckAll";
            this.buttonCheckAll.Size = new System.Drawing.Size(75, 23);
            this.buttonCheckAll.TabIndex = 7;
            this.buttonCheckAll.Text = "Check All";
            this.buttonCheckAll.UseVisualStyleBackColor = true;
            this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
            // 
            // buttonUncheckAll
            // 
            this.buttonUncheckAll.Location = new System.Drawing.Point(90, 218);
            this.buttonUncheckAll.Name = "buttonUncheckAll";
            this.buttonUncheckAll.Size = new System.Drawing.Size(75, 23);
            this.buttonUncheckAll.TabIndex = 8;
            this.buttonUncheckAll.Text = "Uncheck All";
            this.buttonUncheckAll.UseVisualStyleBackColor = true;
            this.buttonUncheckAll.Click += new System.EventHandler(this.buttonUncheckAll_Click);
            // 
            // groupBoxExportChannelSelection
            // 
            this.groupBoxExportChannelSelection.Controls.Add(this.checkBoxExportChannel7);
            this.groupBoxExportChannelSelection.Controls.Add(this.buttonUncheckAll);
            this.groupBoxExportChannelSelection.Controls.Add(this.checkBoxExportChannel3);
            this.groupBoxExportChannelSelection.Controls.Add(this.buttonCheckAll);
            this.groupBoxExportChannelSelection.Controls.Add(this.checkBoxExportChannel0);
            this.groupBoxExportChannelSelection.Controls.Add(this.checkBoxExportChannel6);
            this.groupBoxExportChannelSelection.Controls.Add(this.checkBoxExportChannel1);
            this.groupBoxExportChannelSelection.Controls.Add(this.checkBoxExportChannel5);
            this.groupBoxExportChannelSelection.Controls.Add(this.checkBoxExportChannel2);
            this.groupBoxExportChannelSelection.Controls.Add(this.checkBoxExportChannel4);
            this.groupBoxExportChannelSelection.Location = new System.Drawing.Point(22, 12);
            this.groupBoxExportChannelSelection.Name = "groupBoxExportChannelSelection";
            this.groupBoxExportChannelSelection.Size = new System.Drawing.Size(193, 254);
            this.groupBoxExportChannelSelection.TabIndex = 9;
            this.groupBoxExportChannelSelection.TabStop = false;
            this.groupBoxExportChannelSelection.Text = "Export Channel Selection";
            // 
            // checkBoxExportChannel7
            // 
            this.checkBoxExportChannel7.AutoSize = true;
            this.checkBoxExportChannel7.Checked = true;
            this.checkBoxExportChannel7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExportChannel7.Location = new System.Drawing.Point(9, 190);
            this.checkBoxExportChannel7.Name = "checkBoxExportChannel7";
            this.checkBoxExportChannel7.Size = new System.Drawing.Size(86, 17);
            this.checkBoxExportChannel7.TabIndex = 9;
            this.checkBoxExportChannel7.Text = "checkBox8";
            this.checkBoxExportChannel7.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(31, 314);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "Export";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(124, 314);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // checkBoxIncludeHeader
            // 
            this.checkBoxIncludeHeader.AutoSize = true;
            this.checkBoxIncludeHeader.Location = new System.Drawing.Point(31, 286);
            this.checkBoxIncludeHeader.Name = "checkBoxIncludeHeader";
            this.checkBoxIncludeHeader.Size = new System.Drawing.Size(187, 17);
            this.checkBoxIncludeHeader.TabIndex = 12;
            this.checkBoxIncludeHeader.Text = "Include Header/details in export file";
            this.checkBoxIncludeHeader.UseVisualStyleBackColor = true;
            // 
            // ExportChannelSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(238, 357);
            this.ControlBox = false;
            this.Controls.Add(this.checkBoxIncludeHeader);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBoxExportChannelSelection);
            this.Name = "ExportChannelSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Channel Select and Data Export Options";
            this.groupBoxExportChannelSelection.ResumeLayout(false);
            this.groupBoxExportChannelSelection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// Sets only the eight channel boxes; the header option keeps whatever state it had.
        /// </summary>
        private void buttonCheckAll_Click(object sender, System.EventArgs e)
        {
            this.checkBoxExportChannel0.Checked = true;
            this.checkBoxExportChannel1.Checked = true;
            this.checkBoxExportChannel2.Checked = true;
            this.checkBoxExportChannel3.Checked = true;
            this.checkBoxExportChannel4.Checked = true;
            this.checkBoxExportChannel5.Checked = true;
            this.checkBoxExportChannel6.Checked = true;
            this.checkBoxExportChannel7.Checked = true;
        }

        private void buttonUncheckAll_Click(object sender, System.EventArgs e)
        {
            this.checkBoxExportChannel0.Checked = false;
            this.checkBoxExportChannel1.Checked = false;
            this.checkBoxExportChannel2.Checked = false;
            this.checkBoxExportChannel3.Checked = false;
            this.checkBoxExportChannel4.Checked = false;
            this.checkBoxExportChannel5.Checked = false;
            this.checkBoxExportChannel6.Checked = false;
            this.checkBoxExportChannel7.Checked = false;
        }

        /// <summary>
        /// Nothing is checked before returning, so OK comes back even when every channel box is
        /// unchecked.
        /// </summary>
        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;

        }
        /// <summary>
        /// Cancel leaves the check boxes as they are, so their state can still be read after the
        /// dialog closes.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }



	}
}
