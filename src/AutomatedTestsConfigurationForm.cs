/*
 * Shows a dialog that edits which automatic tests and reports run, reading and writing static
 * flags on TormeTra. The constructor copies the flags into the check boxes, and Save copies them
 * back and calls TormeTra.WriteConfig. Four CheckedChanged handlers keep one rule: a stored or
 * pending DTC report can only be selected along with its matching test.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaldeBex
{
	public class AutomatedTestsConfigurationForm : Form
	{
		private System.ComponentModel.IContainer components;

		private Button buttonSave;

		private Button buttonCancel;

		private GroupBox groupBoxTests;

		private GroupBox groupBoxReports;

		private TextBox textBoxInstructions;

		public CheckBox checkBoxOxygenSensorTest;

		public CheckBox checkBoxPendingDTCTest;

		public CheckBox checkBoxStoredDTCTest;

		public CheckBox checkBoxFreezeFrame;

		public CheckBox checkBoxVehicleStatusReport;

		public CheckBox checkBoxPendingDTCreport;

		public CheckBox checkBoxStoredDTCreport;

		/// <summary>
		/// InitializeComponent runs first, so the handlers are already wired when the flags load.
		/// For example, a saved report set to true with its test set to false comes up with both
		/// boxes checked.
		/// </summary>
		public AutomatedTestsConfigurationForm()
		{
			InitializeComponent();
			checkBoxStoredDTCTest.Checked = TormeTra.RunStoredDTCtest;
			checkBoxPendingDTCTest.Checked = TormeTra.RunPendingDTCtest;
			checkBoxOxygenSensorTest.Checked = TormeTra.RunO2test;
			checkBoxStoredDTCreport.Checked = TormeTra.RunStoredDTCreport;
			checkBoxPendingDTCreport.Checked = TormeTra.RunPendingDTCreport;
			checkBoxFreezeFrame.Checked = TormeTra.RunFreezeFrameReport;
			checkBoxVehicleStatusReport.Checked = TormeTra.RunVehicleStatusReport;
		}

		/// <summary>
		/// Sets DialogResult to OK only after the config is written, so a caller can tell a save
		/// from a cancel.
		/// </summary>
		private void buttonSave_Click(object sender, EventArgs e)
		{
			TormeTra.RunStoredDTCtest = checkBoxStoredDTCTest.Checked;
			TormeTra.RunPendingDTCtest = checkBoxPendingDTCTest.Checked;
			TormeTra.RunO2test = checkBoxOxygenSensorTest.Checked;
			TormeTra.RunStoredDTCreport = checkBoxStoredDTCreport.Checked;
			TormeTra.RunPendingDTCreport = checkBoxPendingDTCreport.Checked;
			TormeTra.RunFreezeFrameReport = checkBoxFreezeFrame.Checked;
			TormeTra.RunVehicleStatusReport = checkBoxVehicleStatusReport.Checked;
			TormeTra.WriteConfig();
			base.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Closes without touching TormeTra, so the saved flags stay as they were.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Checking a report also checks its test.
		/// </summary>
		private void checkBoxStoredDTCreport_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxStoredDTCreport.Checked)
			{
				checkBoxStoredDTCTest.Checked = true;
			}
		}

		private void checkBoxPendingDTCreport_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxPendingDTCreport.Checked)
			{
				checkBoxPendingDTCTest.Checked = true;
			}
		}

		/// <summary>
		/// Unchecking a test also clears its report.
		/// </summary>
		private void checkBoxStoredDTCTest_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBoxStoredDTCTest.Checked)
			{
				checkBoxStoredDTCreport.Checked = false;
			}
		}

		private void checkBoxPendingDTCTest_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBoxPendingDTCTest.Checked)
			{
				checkBoxPendingDTCreport.Checked = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxTests = new System.Windows.Forms.GroupBox();
			this.checkBoxOxygenSensorTest = new System.Windows.Forms.CheckBox();
			this.checkBoxPendingDTCTest = new System.Windows.Forms.CheckBox();
			this.checkBoxStoredDTCTest = new System.Windows.Forms.CheckBox();
			this.groupBoxReports = new System.Windows.Forms.GroupBox();
			this.checkBoxFreezeFrame = new System.Windows.Forms.CheckBox();
			this.checkBoxVehicleStatusReport = new System.Windows.Forms.CheckBox();
			this.checkBoxPendingDTCreport = new System.Windows.Forms.CheckBox();
			this.checkBoxStoredDTCreport = new System.Windows.Forms.CheckBox();
			this.textBoxInstructions = new System.Windows.Forms.TextBox();
			this.groupBoxTests.SuspendLayout();
			this.groupBoxReports.SuspendLayout();
			base.SuspendLayout();
			this.buttonSave.Location = new System.Drawing.Point(75, 231);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 0;
			this.buttonSave.Text = "Save";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(buttonSave_Click);
			this.buttonCancel.Location = new System.Drawing.Point(265, 231);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
			this.groupBoxTests.Controls.Add(this.checkBoxOxygenSensorTest);
			this.groupBoxTests.Controls.Add(this.checkBoxPendingDTCTest);
			this.groupBoxTests.Controls.Add(this.checkBoxStoredDTCTest);
			this.groupBoxTests.Location = new System.Drawing.Point(26, 59);
			this.groupBoxTests.Name = "groupBoxTests";
			this.groupBoxTests.Size = new System.Drawing.Size(176, 148);
			this.groupBoxTests.TabIndex = 2;
			this.groupBoxTests.TabStop = false;
			this.groupBoxTests.Text = "Automated Tests";
			this.checkBoxOxygenSensorTest.AutoSize = true;
			this.checkBoxOxygenSensorTest.Location = new System.Drawing.Point(16, 89);
			this.checkBoxOxygenSensorTest.Name = "checkBoxOxygenSensorTest";
			this.checkBoxOxygenSensorTest.Size = new System.Drawing.Size(127, 17);
			this.checkBoxOxygenSensorTest.TabIndex = 2;
			this.checkBoxOxygenSensorTest.Text = "Oxygen Sensor Tests.";
			this.checkBoxOxygenSensorTest.UseVisualStyleBackColor = true;
			this.checkBoxPendingDTCTest.AutoSize = true;
			this.checkBoxPendingDTCTest.Location = new System.Drawing.Point(16, 59);
			this.checkBoxPendingDTCTest.Name = "checkBoxPendingDTCTest";
			this.checkBoxPendingDTCTest.Size = new System.Drawing.Size(114, 17);
			this.checkBoxPendingDTCTest.TabIndex = 1;
			this.checkBoxPendingDTCTest.Text = "Pending DTC Test";
			this.checkBoxPendingDTCTest.UseVisualStyleBackColor = true;
			this.checkBoxPendingDTCTest.CheckedChanged += new System.EventHandler(checkBoxPendingDTCTest_CheckedChanged);
			this.checkBoxStoredDTCTest.AutoSize = true;
			this.checkBoxStoredDTCTest.Location = new System.Drawing.Point(16, 29);
			this.checkBoxStoredDTCTest.Name = "checkBoxStoredDTCTest";
			this.checkBoxStoredDTCTest.Size = new System.Drawing.Size(106, 17);
			this.checkBoxStoredDTCTest.TabIndex = 0;
			this.checkBoxStoredDTCTest.Text = "Stored DTC Test";
			this.checkBoxStoredDTCTest.UseVisualStyleBackColor = true;
			this.checkBoxStoredDTCTest.CheckedChanged += new System.EventHandler(checkBoxStoredDTCTest_CheckedChanged);
			this.groupBoxReports.Controls.Add(this.checkBoxFreezeFrame);
			this.groupBoxReports.Controls.Add(this.checkBoxVehicleStatusReport);
			this.groupBoxReports.Controls.Add(this.checkBoxPendingDTCreport);
			this.groupBoxReports.Controls.Add(this.checkBoxStoredDTCreport);
			this.groupBoxReports.Location = new System.Drawing.Point(225, 59);
			this.groupBoxReports.Name = "groupBoxReports";
			this.groupBoxReports.Size = new System.Drawing.Size(176, 148);
			this.groupBoxReports.TabIndex = 3;
			this.groupBoxReports.TabStop = false;
			this.groupBoxReports.Text = "Reports";
			this.checkBoxFreezeFrame.AutoSize = true;
			this.checkBoxFreezeFrame.Location = new System.Drawing.Point(16, 89);
			this.checkBoxFreezeFrame.Name = "checkBoxFreezeFrame";
			this.checkBoxFreezeFrame.Size = new System.Drawing.Size(125, 17);
			this.checkBoxFreezeFrame.TabIndex = 3;
			this.checkBoxFreezeFrame.Text = "Freeze Frame Report";
			this.checkBoxFreezeFrame.UseVisualStyleBackColor = true;
			this.checkBoxVehicleStatusReport.AutoSize = true;
			this.checkBoxVehicleStatusReport.Location = new System.Drawing.Point(16, 119);
			this.checkBoxVehicleStatusReport.Name = "checkBoxVehicleStatusReport";
			this.checkBoxVehicleStatusReport.Size = new System.Drawing.Size(129, 17);
			this.checkBoxVehicleStatusReport.TabIndex = 2;
			this.checkBoxVehicleStatusReport.Text = "Vehicle Status Report";
			this.checkBoxVehicleStatusReport.UseVisualStyleBackColor = true;
			this.checkBoxPendingDTCreport.AutoSize = true;
			this.checkBoxPendingDTCreport.Location = new System.Drawing.Point(16, 59);
			this.checkBoxPendingDTCreport.Name = "checkBoxPendingDTCreport";
			this.checkBoxPendingDTCreport.Size = new System.Drawing.Size(125, 17);
			this.checkBoxPendingDTCreport.TabIndex = 1;
			this.checkBoxPendingDTCreport.Text = "Pending DTC Report";
			this.checkBoxPendingDTCreport.UseVisualStyleBackColor = true;
			this.checkBoxPendingDTCreport.CheckedChanged += new System.EventHandler(checkBoxPendingDTCreport_CheckedChanged);
			this.checkBoxStoredDTCreport.AutoSize = true;
			this.checkBoxStoredDTCreport.Location = new System.Drawing.Point(16, 29);
			this.checkBoxStoredDTCreport.Name = "checkBoxStoredDTCreport";
			this.checkBoxStoredDTCreport.Size = new System.Drawing.Size(117, 17);
			this.checkBoxStoredDTCreport.TabIndex = 0;
			this.checkBoxStoredDTCreport.Text = "Stored DTC Report";
			this.checkBoxStoredDTCreport.UseVisualStyleBackColor = true;
			this.checkBoxStoredDTCreport.CheckedChanged += new System.EventHandler(checkBoxStoredDTCreport_CheckedChanged);
			this.textBoxInstructions.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxInstructions.Location = new System.Drawing.Point(26, 21);
			this.textBoxInstructions.Multiline = true;
			this.textBoxInstructions.Name = "textBoxInstructions";
			this.textBoxInstructions.Size = new System.Drawing.Size(375, 32);
			this.textBoxInstructions.TabIndex = 4;
			this.textBoxInstructions.Text = "Please select which tests and reports you want the application to automatically run when connected to a vehicle.";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(427, 286);
			base.Controls.Add(this.textBoxInstructions);
			base.Controls.Add(this.groupBoxReports);
			base.Controls.Add(this.groupBoxTests);
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.buttonSave);
			base.Name = "AutomatedTestsConfigurationForm";
			this.Text = "Set Automated Tests";
			this.groupBoxTests.ResumeLayout(false);
			this.groupBoxTests.PerformLayout();
			this.groupBoxReports.ResumeLayout(false);
			this.groupBoxReports.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
