/*
 * Lays out the OBD II tab's trouble-code, MIL, VIN and channel-limit controls and binds them to
 * their event handlers.
 */
#define TRACE

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MccDaq;
using CaldeBex;
using MTSSDKLib;
using QCChart2D_2_9;
using QCRTGraph;
using QCChart2D_2_9.ChartViewer;


namespace CaldeBex
{
	#region ParaWin
	public partial class ParaWin : System.Windows.Forms.Form
	{
		/// <summary>
		/// Both request buttons share one click handler, as do both report buttons; the red MIL
		/// image starts hidden over the gray one.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParaWin));

			// OBD II
			this.groupBoxCodeLookup.Controls.Add(this.textBoxDTC);
			this.groupBoxCodeLookup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBoxCodeLookup.Location = new System.Drawing.Point(293, 55);
			this.groupBoxCodeLookup.Name = "groupBoxCodeLookup";
			this.groupBoxCodeLookup.Size = new System.Drawing.Size(255, 129);
			this.groupBoxCodeLookup.TabIndex = 102;
			this.groupBoxCodeLookup.TabStop = false;
			this.groupBoxCodeLookup.Text = "Trouble Code Lookup";
			//
			// buttonDisplayDTCTable
			//
			this.buttonDisplayDTCTable.BackColor = System.Drawing.Color.LightGray;
			this.buttonDisplayDTCTable.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonDisplayDTCTable.Location = new System.Drawing.Point(8, 78);
			this.buttonDisplayDTCTable.Name = "buttonDisplayDTCTable";
			this.buttonDisplayDTCTable.Size = new System.Drawing.Size(121, 23);
			this.buttonDisplayDTCTable.TabIndex = 80;
			this.buttonDisplayDTCTable.TabStop = false;
			this.buttonDisplayDTCTable.Text = "Search For Text";
			this.buttonDisplayDTCTable.UseVisualStyleBackColor = false;
			this.buttonDisplayDTCTable.Click += new System.EventHandler(this.buttonDisplayDTCTable_Click);
			//
			// buttonDTCLookup
			//
			this.buttonDTCLookup.BackColor = System.Drawing.Color.LightGray;
			this.buttonDTCLookup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonDTCLookup.Location = new System.Drawing.Point(8, 36);
			this.buttonDTCLookup.Name = "buttonDTCLookup";
			this.buttonDTCLookup.Size = new System.Drawing.Size(121, 23);
			this.buttonDTCLookup.TabIndex = 77;
			this.buttonDTCLookup.TabStop = false;
			this.buttonDTCLookup.Text = "Search for Code:";
			this.buttonDTCLookup.UseVisualStyleBackColor = false;
			this.buttonDTCLookup.Click += new System.EventHandler(this.buttonDTCLookup_Click);
			//
			// textBoxDTC
			//
			this.textBoxDTC.Location = new System.Drawing.Point(136, 38);
			this.textBoxDTC.Name = "textBoxDTC";
			this.textBoxDTC.Size = new System.Drawing.Size(112, 20);
			this.textBoxDTC.TabIndex = 81;
			this.textBoxDTC.Text = "P0071";
			//
			// groupBoxPendingDTC
			//
			this.groupBoxPendingDTC.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxPendingDTC.Controls.Add(this.buttonPendingDTCreport);
			this.groupBoxPendingDTC.Controls.Add(this.listViewPendingDTC);
			this.groupBoxPendingDTC.Controls.Add(this.buttonPendingCodes);
			this.groupBoxPendingDTC.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBoxPendingDTC.Location = new System.Drawing.Point(8, 376);
			this.groupBoxPendingDTC.Name = "groupBoxPendingDTC";
			this.groupBoxPendingDTC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.groupBoxPendingDTC.Size = new System.Drawing.Size(781, 134);
			this.groupBoxPendingDTC.TabIndex = 101;
			this.groupBoxPendingDTC.TabStop = false;
			this.groupBoxPendingDTC.Text = "Manufacturer Pending Codes";
			//
			// buttonPendingDTCreport
			//
			this.buttonPendingDTCreport.BackColor = System.Drawing.Color.LightSteelBlue;
			this.buttonPendingDTCreport.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonPendingDTCreport.Location = new System.Drawing.Point(20, 84);
			this.buttonPendingDTCreport.Name = "buttonPendingDTCreport";
			this.buttonPendingDTCreport.Size = new System.Drawing.Size(121, 23);
			this.buttonPendingDTCreport.TabIndex = 97;
			this.buttonPendingDTCreport.TabStop = false;
			this.buttonPendingDTCreport.Text = "Report Pending Codes";
			this.buttonPendingDTCreport.UseVisualStyleBackColor = false;
			this.buttonPendingDTCreport.Click += new System.EventHandler(this.buttonDTCReport_Click);
			//
			// listViewPendingDTC
			//
			this.listViewPendingDTC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.listViewPendingDTC.GridLines = true;
			this.listViewPendingDTC.Location = new System.Drawing.Point(170, 32);
			this.listViewPendingDTC.Name = "listViewPendingDTC";
			this.listViewPendingDTC.Size = new System.Drawing.Size(600, 86);
			this.listViewPendingDTC.TabIndex = 99;
			this.listViewPendingDTC.UseCompatibleStateImageBehavior = false;
			this.listViewPendingDTC.View = System.Windows.Forms.View.Details;
			//
			// columnHeader1
			//
			this.columnHeader1.Text = "Code";
			this.columnHeader1.Width = 57;
			//
			// columnHeader2
			//
			this.columnHeader2.Text = "Description";
			this.columnHeader2.Width = 525;
			//
			// buttonPendingCodes
			//
			this.buttonPendingCodes.BackColor = System.Drawing.Color.LightGreen;
			this.buttonPendingCodes.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonPendingCodes.Location = new System.Drawing.Point(20, 45);
			this.buttonPendingCodes.Name = "buttonPendingCodes";
			this.buttonPendingCodes.Size = new System.Drawing.Size(121, 23);
			this.buttonPendingCodes.TabIndex = 105;
			this.buttonPendingCodes.TabStop = false;
			this.buttonPendingCodes.Text = "Request Pending";
			this.buttonPendingCodes.UseVisualStyleBackColor = false;
			this.buttonPendingCodes.Click += new System.EventHandler(this.buttonReadCodes_Click);
			//
			// groupBoxStoredDTC
			//
			this.groupBoxStoredDTC.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxStoredDTC.Controls.Add(this.listViewDTC);
			this.groupBoxStoredDTC.Controls.Add(this.buttonReadCodes);
			this.groupBoxStoredDTC.Controls.Add(this.buttonDTCReport);
			this.groupBoxStoredDTC.Controls.Add(this.buttonFreezeFrame);
			this.groupBoxStoredDTC.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBoxStoredDTC.Location = new System.Drawing.Point(8, 207);
			this.groupBoxStoredDTC.Name = "groupBoxStoredDTC";
			this.groupBoxStoredDTC.Size = new System.Drawing.Size(781, 134);
			this.groupBoxStoredDTC.TabIndex = 100;
			this.groupBoxStoredDTC.TabStop = false;
			this.groupBoxStoredDTC.Text = "Stored Diagnostic Trouble Codes (DTC)";
			//
			// listViewDTC
			//
			this.listViewDTC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderCode,
            this.columnHeaderDescription});
			this.listViewDTC.GridLines = true;
			this.listViewDTC.Location = new System.Drawing.Point(170, 32);
			this.listViewDTC.Name = "listViewDTC";
			this.listViewDTC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.listViewDTC.Size = new System.Drawing.Size(600, 86);
			this.listViewDTC.TabIndex = 85;
			this.listViewDTC.UseCompatibleStateImageBehavior = false;
			this.listViewDTC.View = System.Windows.Forms.View.Details;
			//
			// columnHeaderCode
			//
			this.columnHeaderCode.Text = "Code";
			this.columnHeaderCode.Width = 57;
			//
			// columnHeaderDescription
			//
			this.columnHeaderDescription.Text = "Description";
			this.columnHeaderDescription.Width = 525;
			//
			// buttonReadCodes
			//
			this.buttonReadCodes.BackColor = System.Drawing.Color.LightGreen;
			this.buttonReadCodes.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonReadCodes.Location = new System.Drawing.Point(20, 32);
			this.buttonReadCodes.Name = "buttonReadCodes";
			this.buttonReadCodes.Size = new System.Drawing.Size(121, 23);
			this.buttonReadCodes.TabIndex = 70;
			this.buttonReadCodes.TabStop = false;
			this.buttonReadCodes.Text = "Request Stored";
			this.buttonReadCodes.UseVisualStyleBackColor = false;
			this.buttonReadCodes.Click += new System.EventHandler(this.buttonReadCodes_Click);
			//
			// buttonDTCReport
			//
			this.buttonDTCReport.BackColor = System.Drawing.Color.LightSteelBlue;
			this.buttonDTCReport.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonDTCReport.Location = new System.Drawing.Point(20, 94);
			this.buttonDTCReport.Name = "buttonDTCReport";
			this.buttonDTCReport.Size = new System.Drawing.Size(121, 23);
			this.buttonDTCReport.TabIndex = 83;
			this.buttonDTCReport.TabStop = false;
			this.buttonDTCReport.Text = "Report Stored";
			this.buttonDTCReport.UseVisualStyleBackColor = false;
			this.buttonDTCReport.Click += new System.EventHandler(this.buttonDTCReport_Click);
			//
			// buttonFreezeFrame
			//
			this.buttonFreezeFrame.BackColor = System.Drawing.Color.LightGreen;
			this.buttonFreezeFrame.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonFreezeFrame.Location = new System.Drawing.Point(20, 63);
			this.buttonFreezeFrame.Name = "buttonFreezeFrame";
			this.buttonFreezeFrame.Size = new System.Drawing.Size(121, 23);
			this.buttonFreezeFrame.TabIndex = 94;
			this.buttonFreezeFrame.TabStop = false;
			this.buttonFreezeFrame.Text = "Read Freeze Frame";
			this.buttonFreezeFrame.UseVisualStyleBackColor = false;
			this.buttonFreezeFrame.Click += new System.EventHandler(this.buttonFreezeFrame_Click);
			//
			// groupBoxMILstatus
			//
			this.groupBoxMILstatus.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxMILstatus.Controls.Add(this.labelMIL);
			this.groupBoxMILstatus.Controls.Add(this.pictureBoxMILoff);
			this.groupBoxMILstatus.Controls.Add(this.pictureBoxMILon);
			this.groupBoxMILstatus.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBoxMILstatus.Location = new System.Drawing.Point(575, 54);
			this.groupBoxMILstatus.Name = "groupBoxMILstatus";
			this.groupBoxMILstatus.Size = new System.Drawing.Size(214, 130);
			this.groupBoxMILstatus.TabIndex = 98;
			this.groupBoxMILstatus.TabStop = false;
			this.groupBoxMILstatus.Text = "MIL Status";
			//
			// labelMIL
			//
			this.labelMIL.AutoSize = true;
			this.labelMIL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMIL.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelMIL.Location = new System.Drawing.Point(79, 98);
			this.labelMIL.Name = "labelMIL";
			this.labelMIL.Size = new System.Drawing.Size(70, 16);
			this.labelMIL.TabIndex = 96;
			this.labelMIL.Text = "MIL is Off";
			//
			// pictureBoxMILoff
			//
			this.pictureBoxMILoff.Image = global::CaldeBex.Properties.Resources.GrayEngine;
			this.pictureBoxMILoff.Location = new System.Drawing.Point(58, 36);
			this.pictureBoxMILoff.Name = "pictureBoxMILoff";
			this.pictureBoxMILoff.Size = new System.Drawing.Size(100, 50);
			this.pictureBoxMILoff.TabIndex = 97;
			this.pictureBoxMILoff.TabStop = false;
			//
			// pictureBoxMILon
			//
			this.pictureBoxMILon.Image = global::CaldeBex.Properties.Resources.RedEngine;
			this.pictureBoxMILon.Location = new System.Drawing.Point(58, 36);
			this.pictureBoxMILon.Name = "pictureBoxMILon";
			this.pictureBoxMILon.Size = new System.Drawing.Size(100, 50);
			this.pictureBoxMILon.TabIndex = 95;
			this.pictureBoxMILon.TabStop = false;
			this.pictureBoxMILon.Visible = false;
			//
			// buttonClearTroubleCodes
			//
			this.buttonClearTroubleCodes.BackColor = System.Drawing.Color.LightCoral;
			this.buttonClearTroubleCodes.Location = new System.Drawing.Point(622, 16);
			this.buttonClearTroubleCodes.Name = "buttonClearTroubleCodes";
			this.buttonClearTroubleCodes.Size = new System.Drawing.Size(121, 23);
			this.buttonClearTroubleCodes.TabIndex = 71;
			this.buttonClearTroubleCodes.TabStop = false;
			this.buttonClearTroubleCodes.Text = "Clear Cntrl Mod Codes";
			this.buttonClearTroubleCodes.UseVisualStyleBackColor = false;
			this.buttonClearTroubleCodes.Click += new System.EventHandler(this.buttonClearTroubleCodes_Click);
			//
			// textBoxVIN
			//
			this.textBoxVIN.Location = new System.Drawing.Point(197, 18);
			this.textBoxVIN.Name = "textBoxVIN";
			this.textBoxVIN.Size = new System.Drawing.Size(209, 20);
			this.textBoxVIN.TabIndex = 81;
			//
			// labelVIN
			//
			this.labelVIN.AutoSize = true;
			this.labelVIN.Location = new System.Drawing.Point(163, 21);
			this.labelVIN.Name = "labelVIN";
			this.labelVIN.Size = new System.Drawing.Size(28, 13);
			this.labelVIN.TabIndex = 82;
			this.labelVIN.Text = "VIN:";
			//
			// buttonGetVIN
			//
			this.buttonGetVIN.BackColor = System.Drawing.Color.Orange;
			this.buttonGetVIN.Location = new System.Drawing.Point(31, 16);
			this.buttonGetVIN.Name = "buttonGetVIN";
			this.buttonGetVIN.Size = new System.Drawing.Size(121, 23);
			this.buttonGetVIN.TabIndex = 1;
			this.buttonGetVIN.TabStop = false;
			this.buttonGetVIN.Text = "Request Vehicle VIN";
			this.buttonGetVIN.UseVisualStyleBackColor = false;
			this.buttonGetVIN.Click += new System.EventHandler(this.buttonGetVIN_Click);
			//
			// tabPageOBDII
			//
			this.tabPageOBDII.BackColor = System.Drawing.Color.Transparent;
			this.tabPageOBDII.Controls.Add(this.panelComboBoxes);
			this.tabPageOBDII.Location = new System.Drawing.Point(4, 22);
			this.tabPageOBDII.Name = "tabPageOBDII";
			this.tabPageOBDII.Size = new System.Drawing.Size(1004, 586);
			this.tabPageOBDII.TabIndex = 2;
			this.tabPageOBDII.Text = "OBD II";
			this.tabPageOBDII.UseVisualStyleBackColor = true;
			this.tabPageOBDII.Enter += new System.EventHandler(this.tabPageOBDII_Enter);
			//
			// panelComboBoxes
			//
			this.panelComboBoxes.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelComboBoxes.Controls.Add(this.buttonCalculatedPIDs);
			this.panelComboBoxes.Controls.Add(this.panelChannels);
			this.panelComboBoxes.Controls.Add(this.listViewPIDs);
			this.panelComboBoxes.Controls.Add(this.buttonValidate);
			this.panelComboBoxes.Controls.Add(this.labelChannelInformation);
			this.panelComboBoxes.Controls.Add(this.labelVehiclePIDs);
			this.panelComboBoxes.Controls.Add(this.buttonDisconnectAllChannels);
			this.panelComboBoxes.Controls.Add(this.buttonGetParameters);
			this.panelComboBoxes.Location = new System.Drawing.Point(6, 16);
			this.panelComboBoxes.Name = "panelComboBoxes";
			this.panelComboBoxes.Size = new System.Drawing.Size(778, 371);
			this.panelComboBoxes.TabIndex = 75;
			//
			// buttonCalculatedPIDs
			//
			this.buttonCalculatedPIDs.BackColor = System.Drawing.Color.LightGray;
			this.buttonCalculatedPIDs.Location = new System.Drawing.Point(243, 296);
			this.buttonCalculatedPIDs.Name = "buttonCalculatedPIDs";
			this.buttonCalculatedPIDs.Size = new System.Drawing.Size(140, 23);
			this.buttonCalculatedPIDs.TabIndex = 93;
			this.buttonCalculatedPIDs.Text = "Load Calculated PIDs";
			this.buttonCalculatedPIDs.UseVisualStyleBackColor = false;
			this.buttonCalculatedPIDs.Click += new System.EventHandler(this.buttonCalculatedPIDs_Click);
			//
			// panelChannels
			//
			this.panelChannels.BackColor = System.Drawing.SystemColors.Control;
			this.panelChannels.Controls.Add(this.buttonSub00);
			this.panelChannels.Controls.Add(this.buttonAdd00);
			this.panelChannels.Controls.Add(this.buttonCalibrate00);
			this.panelChannels.Controls.Add(this.labelMaxValue);
			this.panelChannels.Controls.Add(this.textBoxMaxValueChannel07);
			this.panelChannels.Controls.Add(this.textBoxMaxValueChannel06);
			this.panelChannels.Controls.Add(this.textBoxMaxValueChannel05);
			this.panelChannels.Controls.Add(this.textBoxMaxValueChannel04);
			this.panelChannels.Controls.Add(this.textBoxMaxValueChannel03);
			this.panelChannels.Controls.Add(this.textBoxMaxValueChannel02);
			this.panelChannels.Controls.Add(this.textBoxMaxValueChannel01);
			this.panelChannels.Controls.Add(this.textBoxMaxValueChannel00);
			this.panelChannels.Controls.Add(this.buttonSub07);
			this.panelChannels.Controls.Add(this.buttonAdd07);
			this.panelChannels.Controls.Add(this.buttonSub06);
			this.panelChannels.Controls.Add(this.buttonAdd06);
			this.panelChannels.Controls.Add(this.buttonSub05);
			this.panelChannels.Controls.Add(this.buttonAdd05);
			this.panelChannels.Controls.Add(this.buttonSub04);
			this.panelChannels.Controls.Add(this.buttonAdd04);
			this.panelChannels.Controls.Add(this.buttonSub03);
			this.panelChannels.Controls.Add(this.buttonAdd03);
			this.panelChannels.Controls.Add(this.buttonSub02);
			this.panelChannels.Controls.Add(this.buttonAdd02);
			this.panelChannels.Controls.Add(this.buttonSub01);
			this.panelChannels.Controls.Add(this.buttonAdd01);
			this.panelChannels.Controls.Add(this.labelParameter);
			this.panelChannels.Controls.Add(this.labelMinValue);
			this.panelChannels.Controls.Add(this.labelChannelID);
			this.panelChannels.Controls.Add(this.labelParameter0);
			this.panelChannels.Controls.Add(this.labelParameter7);
			this.panelChannels.Controls.Add(this.labelParameter6);
			this.panelChannels.Controls.Add(this.labelParameter5);
			this.panelChannels.Controls.Add(this.labelParameter4);
			this.panelChannels.Controls.Add(this.labelParameter3);
			this.panelChannels.Controls.Add(this.labelParameter2);
			this.panelChannels.Controls.Add(this.labelParameter1);
			this.panelChannels.Controls.Add(this.labelChannel7);
			this.panelChannels.Controls.Add(this.labelChannel6);
			this.panelChannels.Controls.Add(this.labelChannel5);
			this.panelChannels.Controls.Add(this.labelChannel4);
			this.panelChannels.Controls.Add(this.labelChannel3);
			this.panelChannels.Controls.Add(this.labelChannel2);
			this.panelChannels.Controls.Add(this.labelChannel1);
			this.panelChannels.Controls.Add(this.labelChannel0);
			this.panelChannels.Controls.Add(this.textBoxMinValueChannel07);
			this.panelChannels.Controls.Add(this.textBoxMinValueChannel06);
			this.panelChannels.Controls.Add(this.textBoxMinValueChannel05);
			this.panelChannels.Controls.Add(this.textBoxMinValueChannel04);
			this.panelChannels.Controls.Add(this.textBoxMinValueChannel03);
			this.panelChannels.Controls.Add(this.textBoxMinValueChannel02);
			this.panelChannels.Controls.Add(this.textBoxMinValueChannel01);
			this.panelChannels.Controls.Add(this.textBoxMinValueChannel00);
			this.panelChannels.Controls.Add(this.buttonCalibrate01);
			this.panelChannels.Controls.Add(this.buttonCalibrate02);
			this.panelChannels.Controls.Add(this.buttonCalibrate03);
			this.panelChannels.Controls.Add(this.buttonCalibrate04);
			this.panelChannels.Controls.Add(this.buttonCalibrate05);
			this.panelChannels.Controls.Add(this.buttonCalibrate06);
			this.panelChannels.Controls.Add(this.buttonCalibrate07);
			this.panelChannels.Location = new System.Drawing.Point(399, 32);
			this.panelChannels.Name = "panelChannels";
			this.panelChannels.Size = new System.Drawing.Size(372, 252);
			this.panelChannels.TabIndex = 91;
			//
			// buttonSub00
			//
			this.buttonSub00.Image = ((System.Drawing.Image)(resources.GetObject("buttonSub00.Image")));
			this.buttonSub00.Location = new System.Drawing.Point(42, 33);
			this.buttonSub00.Name = "buttonSub00";
			this.buttonSub00.Size = new System.Drawing.Size(20, 16);
			this.buttonSub00.TabIndex = 36;
			this.buttonSub00.UseVisualStyleBackColor = true;
			this.buttonSub00.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonAdd00
			//
			this.buttonAdd00.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd00.Image")));
			this.buttonAdd00.Location = new System.Drawing.Point(23, 33);
			this.buttonAdd00.Name = "buttonAdd00";
			this.buttonAdd00.Size = new System.Drawing.Size(20, 16);
			this.buttonAdd00.TabIndex = 35;
			this.buttonAdd00.Tag = "00";
			this.buttonAdd00.UseVisualStyleBackColor = true;
			this.buttonAdd00.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonCalibrate00
			//
			this.buttonCalibrate00.Enabled = false;
			this.buttonCalibrate00.Image = ((System.Drawing.Image)(resources.GetObject("buttonCalibrate00.Image")));
			this.buttonCalibrate00.Location = new System.Drawing.Point(4, 33);
			this.buttonCalibrate00.Name = "buttonCalibrate00";
			this.buttonCalibrate00.Size = new System.Drawing.Size(20, 16);
			this.buttonCalibrate00.TabIndex = 113;
			this.buttonCalibrate00.Tag = "00";
			this.buttonCalibrate00.UseVisualStyleBackColor = true;
			this.buttonCalibrate00.Click += new System.EventHandler(this.CalibrateButtons_Click);
			//
			// labelMaxValue
			//
			this.labelMaxValue.AutoSize = true;
			this.labelMaxValue.Location = new System.Drawing.Point(193, 8);
			this.labelMaxValue.Name = "labelMaxValue";
			this.labelMaxValue.Size = new System.Drawing.Size(57, 13);
			this.labelMaxValue.TabIndex = 59;
			this.labelMaxValue.Text = "Max Value";
			//
			// textBoxMaxValueChannel07
			//
			this.textBoxMaxValueChannel07.Location = new System.Drawing.Point(191, 213);
			this.textBoxMaxValueChannel07.Name = "textBoxMaxValueChannel07";
			this.textBoxMaxValueChannel07.Size = new System.Drawing.Size(56, 20);
			this.textBoxMaxValueChannel07.TabIndex = 15;
			this.textBoxMaxValueChannel07.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMaxValueChannel06
			//
			this.textBoxMaxValueChannel06.Location = new System.Drawing.Point(191, 187);
			this.textBoxMaxValueChannel06.Name = "textBoxMaxValueChannel06";
			this.textBoxMaxValueChannel06.Size = new System.Drawing.Size(56, 20);
			this.textBoxMaxValueChannel06.TabIndex = 13;
			this.textBoxMaxValueChannel06.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMaxValueChannel05
			//
			this.textBoxMaxValueChannel05.Location = new System.Drawing.Point(191, 161);
			this.textBoxMaxValueChannel05.Name = "textBoxMaxValueChannel05";
			this.textBoxMaxValueChannel05.Size = new System.Drawing.Size(56, 20);
			this.textBoxMaxValueChannel05.TabIndex = 11;
			this.textBoxMaxValueChannel05.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMaxValueChannel04
			//
			this.textBoxMaxValueChannel04.Location = new System.Drawing.Point(191, 135);
			this.textBoxMaxValueChannel04.Name = "textBoxMaxValueChannel04";
			this.textBoxMaxValueChannel04.Size = new System.Drawing.Size(56, 20);
			this.textBoxMaxValueChannel04.TabIndex = 9;
			this.textBoxMaxValueChannel04.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMaxValueChannel03
			//
			this.textBoxMaxValueChannel03.Location = new System.Drawing.Point(191, 109);
			this.textBoxMaxValueChannel03.Name = "textBoxMaxValueChannel03";
			this.textBoxMaxValueChannel03.Size = new System.Drawing.Size(56, 20);
			this.textBoxMaxValueChannel03.TabIndex = 7;
			this.textBoxMaxValueChannel03.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMaxValueChannel02
			//
			this.textBoxMaxValueChannel02.Location = new System.Drawing.Point(191, 83);
			this.textBoxMaxValueChannel02.Name = "textBoxMaxValueChannel02";
			this.textBoxMaxValueChannel02.Size = new System.Drawing.Size(56, 20);
			this.textBoxMaxValueChannel02.TabIndex = 5;
			this.textBoxMaxValueChannel02.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMaxValueChannel01
			//
			this.textBoxMaxValueChannel01.Location = new System.Drawing.Point(191, 57);
			this.textBoxMaxValueChannel01.Name = "textBoxMaxValueChannel01";
			this.textBoxMaxValueChannel01.Size = new System.Drawing.Size(56, 20);
			this.textBoxMaxValueChannel01.TabIndex = 3;
			this.textBoxMaxValueChannel01.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMaxValueChannel00
			//
			this.textBoxMaxValueChannel00.Location = new System.Drawing.Point(191, 31);
			this.textBoxMaxValueChannel00.Name = "textBoxMaxValueChannel00";
			this.textBoxMaxValueChannel00.Size = new System.Drawing.Size(56, 20);
			this.textBoxMaxValueChannel00.TabIndex = 1;
			this.textBoxMaxValueChannel00.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// buttonSub07
			//
			this.buttonSub07.Image = ((System.Drawing.Image)(resources.GetObject("buttonSub07.Image")));
			this.buttonSub07.Location = new System.Drawing.Point(42, 215);
			this.buttonSub07.Name = "buttonSub07";
			this.buttonSub07.Size = new System.Drawing.Size(20, 16);
			this.buttonSub07.TabIndex = 50;
			this.buttonSub07.UseVisualStyleBackColor = true;
			this.buttonSub07.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonAdd07
			//
			this.buttonAdd07.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd07.Image")));
			this.buttonAdd07.Location = new System.Drawing.Point(23, 215);
			this.buttonAdd07.Name = "buttonAdd07";
			this.buttonAdd07.Size = new System.Drawing.Size(20, 16);
			this.buttonAdd07.TabIndex = 49;
			this.buttonAdd07.Tag = "07";
			this.buttonAdd07.UseVisualStyleBackColor = true;
			this.buttonAdd07.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonSub06
			//
			this.buttonSub06.Image = ((System.Drawing.Image)(resources.GetObject("buttonSub06.Image")));
			this.buttonSub06.Location = new System.Drawing.Point(42, 189);
			this.buttonSub06.Name = "buttonSub06";
			this.buttonSub06.Size = new System.Drawing.Size(20, 16);
			this.buttonSub06.TabIndex = 48;
			this.buttonSub06.UseVisualStyleBackColor = true;
			this.buttonSub06.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonAdd06
			//
			this.buttonAdd06.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd06.Image")));
			this.buttonAdd06.Location = new System.Drawing.Point(23, 189);
			this.buttonAdd06.Name = "buttonAdd06";
			this.buttonAdd06.Size = new System.Drawing.Size(20, 16);
			this.buttonAdd06.TabIndex = 47;
			this.buttonAdd06.Tag = "06";
			this.buttonAdd06.UseVisualStyleBackColor = true;
			this.buttonAdd06.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonSub05
			//
			this.buttonSub05.Image = ((System.Drawing.Image)(resources.GetObject("buttonSub05.Image")));
			this.buttonSub05.Location = new System.Drawing.Point(42, 163);
			this.buttonSub05.Name = "buttonSub05";
			this.buttonSub05.Size = new System.Drawing.Size(20, 16);
			this.buttonSub05.TabIndex = 46;
			this.buttonSub05.UseVisualStyleBackColor = true;
			this.buttonSub05.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonAdd05
			//
			this.buttonAdd05.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd05.Image")));
			this.buttonAdd05.Location = new System.Drawing.Point(23, 163);
			this.buttonAdd05.Name = "buttonAdd05";
			this.buttonAdd05.Size = new System.Drawing.Size(20, 16);
			this.buttonAdd05.TabIndex = 45;
			this.buttonAdd05.Tag = "05";
			this.buttonAdd05.UseVisualStyleBackColor = true;
			this.buttonAdd05.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonSub04
			//
			this.buttonSub04.Image = ((System.Drawing.Image)(resources.GetObject("buttonSub04.Image")));
			this.buttonSub04.Location = new System.Drawing.Point(42, 137);
			this.buttonSub04.Name = "buttonSub04";
			this.buttonSub04.Size = new System.Drawing.Size(20, 16);
			this.buttonSub04.TabIndex = 44;
			this.buttonSub04.UseVisualStyleBackColor = true;
			this.buttonSub04.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonAdd04
			//
			this.buttonAdd04.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd04.Image")));
			this.buttonAdd04.Location = new System.Drawing.Point(23, 137);
			this.buttonAdd04.Name = "buttonAdd04";
			this.buttonAdd04.Size = new System.Drawing.Size(20, 16);
			this.buttonAdd04.TabIndex = 43;
			this.buttonAdd04.Tag = "04";
			this.buttonAdd04.UseVisualStyleBackColor = true;
			this.buttonAdd04.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonSub03
			//
			this.buttonSub03.Image = ((System.Drawing.Image)(resources.GetObject("buttonSub03.Image")));
			this.buttonSub03.Location = new System.Drawing.Point(42, 111);
			this.buttonSub03.Name = "buttonSub03";
			this.buttonSub03.Size = new System.Drawing.Size(20, 16);
			this.buttonSub03.TabIndex = 42;
			this.buttonSub03.UseVisualStyleBackColor = true;
			this.buttonSub03.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonAdd03
			//
			this.buttonAdd03.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd03.Image")));
			this.buttonAdd03.Location = new System.Drawing.Point(23, 111);
			this.buttonAdd03.Name = "buttonAdd03";
			this.buttonAdd03.Size = new System.Drawing.Size(20, 16);
			this.buttonAdd03.TabIndex = 41;
			this.buttonAdd03.Tag = "03";
			this.buttonAdd03.UseVisualStyleBackColor = true;
			this.buttonAdd03.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonSub02
			//
			this.buttonSub02.Image = ((System.Drawing.Image)(resources.GetObject("buttonSub02.Image")));
			this.buttonSub02.Location = new System.Drawing.Point(42, 85);
			this.buttonSub02.Name = "buttonSub02";
			this.buttonSub02.Size = new System.Drawing.Size(20, 16);
			this.buttonSub02.TabIndex = 40;
			this.buttonSub02.UseVisualStyleBackColor = true;
			this.buttonSub02.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonAdd02
			//
			this.buttonAdd02.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd02.Image")));
			this.buttonAdd02.Location = new System.Drawing.Point(23, 85);
			this.buttonAdd02.Name = "buttonAdd02";
			this.buttonAdd02.Size = new System.Drawing.Size(20, 16);
			this.buttonAdd02.TabIndex = 39;
			this.buttonAdd02.Tag = "02";
			this.buttonAdd02.UseVisualStyleBackColor = true;
			this.buttonAdd02.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonSub01
			//
			this.buttonSub01.Image = ((System.Drawing.Image)(resources.GetObject("buttonSub01.Image")));
			this.buttonSub01.Location = new System.Drawing.Point(42, 60);
			this.buttonSub01.Name = "buttonSub01";
			this.buttonSub01.Size = new System.Drawing.Size(20, 16);
			this.buttonSub01.TabIndex = 38;
			this.buttonSub01.UseVisualStyleBackColor = true;
			this.buttonSub01.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// buttonAdd01
			//
			this.buttonAdd01.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd01.Image")));
			this.buttonAdd01.Location = new System.Drawing.Point(23, 60);
			this.buttonAdd01.Name = "buttonAdd01";
			this.buttonAdd01.Size = new System.Drawing.Size(20, 16);
			this.buttonAdd01.TabIndex = 37;
			this.buttonAdd01.Tag = "01";
			this.buttonAdd01.UseVisualStyleBackColor = true;
			this.buttonAdd01.Click += new System.EventHandler(this.ModifyChannels_Click);
			//
			// labelParameter
			//
			this.labelParameter.AutoSize = true;
			this.labelParameter.Location = new System.Drawing.Point(260, 8);
			this.labelParameter.Name = "labelParameter";
			this.labelParameter.Size = new System.Drawing.Size(55, 13);
			this.labelParameter.TabIndex = 34;
			this.labelParameter.Text = "Parameter";
			//
			// labelMinValue
			//
			this.labelMinValue.AutoSize = true;
			this.labelMinValue.Location = new System.Drawing.Point(125, 8);
			this.labelMinValue.Name = "labelMinValue";
			this.labelMinValue.Size = new System.Drawing.Size(54, 13);
			this.labelMinValue.TabIndex = 33;
			this.labelMinValue.Text = "Min Value";
			//
			// labelChannelID
			//
			this.labelChannelID.AutoSize = true;
			this.labelChannelID.Location = new System.Drawing.Point(59, 8);
			this.labelChannelID.Name = "labelChannelID";
			this.labelChannelID.Size = new System.Drawing.Size(60, 13);
			this.labelChannelID.TabIndex = 32;
			this.labelChannelID.Text = "Channel ID";
			//
			// labelParameter0
			//
			this.labelParameter0.AutoSize = true;
			this.labelParameter0.Location = new System.Drawing.Point(260, 33);
			this.labelParameter0.Name = "labelParameter0";
			this.labelParameter0.Size = new System.Drawing.Size(63, 13);
			this.labelParameter0.TabIndex = 31;
			this.labelParameter0.Text = "labelParam0";
			//
			// labelParameter7
			//
			this.labelParameter7.AutoSize = true;
			this.labelParameter7.Location = new System.Drawing.Point(260, 215);
			this.labelParameter7.Name = "labelParameter7";
			this.labelParameter7.Size = new System.Drawing.Size(63, 13);
			this.labelParameter7.TabIndex = 30;
			this.labelParameter7.Text = "labelParam7";
			//
			// labelParameter6
			//
			this.labelParameter6.AutoSize = true;
			this.labelParameter6.Location = new System.Drawing.Point(260, 189);
			this.labelParameter6.Name = "labelParameter6";
			this.labelParameter6.Size = new System.Drawing.Size(63, 13);
			this.labelParameter6.TabIndex = 29;
			this.labelParameter6.Text = "labelParam6";
			//
			// labelParameter5
			//
			this.labelParameter5.AutoSize = true;
			this.labelParameter5.Location = new System.Drawing.Point(260, 163);
			this.labelParameter5.Name = "labelParameter5";
			this.labelParameter5.Size = new System.Drawing.Size(63, 13);
			this.labelParameter5.TabIndex = 28;
			this.labelParameter5.Text = "labelParam5";
			//
			// labelParameter4
			//
			this.labelParameter4.AutoSize = true;
			this.labelParameter4.Location = new System.Drawing.Point(260, 137);
			this.labelParameter4.Name = "labelParameter4";
			this.labelParameter4.Size = new System.Drawing.Size(63, 13);
			this.labelParameter4.TabIndex = 27;
			this.labelParameter4.Text = "labelParam4";
			//
			// labelParameter3
			//
			this.labelParameter3.AutoSize = true;
			this.labelParameter3.Location = new System.Drawing.Point(260, 111);
			this.labelParameter3.Name = "labelParameter3";
			this.labelParameter3.Size = new System.Drawing.Size(63, 13);
			this.labelParameter3.TabIndex = 26;
			this.labelParameter3.Text = "labelParam3";
			//
			// labelParameter2
			//
			this.labelParameter2.AutoSize = true;
			this.labelParameter2.Location = new System.Drawing.Point(260, 85);
			this.labelParameter2.Name = "labelParameter2";
			this.labelParameter2.Size = new System.Drawing.Size(63, 13);
			this.labelParameter2.TabIndex = 25;
			this.labelParameter2.Text = "labelParam2";
			//
			// labelParameter1
			//
			this.labelParameter1.AutoSize = true;
			this.labelParameter1.Location = new System.Drawing.Point(260, 59);
			this.labelParameter1.Name = "labelParameter1";
			this.labelParameter1.Size = new System.Drawing.Size(63, 13);
			this.labelParameter1.TabIndex = 24;
			this.labelParameter1.Text = "labelParam1";
			//
			// labelChannel7
			//
			this.labelChannel7.AutoSize = true;
			this.labelChannel7.Location = new System.Drawing.Point(62, 215);
			this.labelChannel7.Name = "labelChannel7";
			this.labelChannel7.Size = new System.Drawing.Size(55, 13);
			this.labelChannel7.TabIndex = 23;
			this.labelChannel7.Text = "Channel 7";
			//
			// labelChannel6
			//
			this.labelChannel6.AutoSize = true;
			this.labelChannel6.Location = new System.Drawing.Point(62, 189);
			this.labelChannel6.Name = "labelChannel6";
			this.labelChannel6.Size = new System.Drawing.Size(55, 13);
			this.labelChannel6.TabIndex = 22;
			this.labelChannel6.Text = "Channel 6";
			//
			// labelChannel5
			//
			this.labelChannel5.AutoSize = true;
			this.labelChannel5.Location = new System.Drawing.Point(62, 163);
			this.labelChannel5.Name = "labelChannel5";
			this.labelChannel5.Size = new System.Drawing.Size(55, 13);
			this.labelChannel5.TabIndex = 21;
			this.labelChannel5.Text = "Channel 5";
			//
			// labelChannel4
			//
			this.labelChannel4.AutoSize = true;
			this.labelChannel4.Location = new System.Drawing.Point(62, 137);
			this.labelChannel4.Name = "labelChannel4";
			this.labelChannel4.Size = new System.Drawing.Size(55, 13);
			this.labelChannel4.TabIndex = 20;
			this.labelChannel4.Text = "Channel 4";
			//
			// labelChannel3
			//
			this.labelChannel3.AutoSize = true;
			this.labelChannel3.Location = new System.Drawing.Point(62, 111);
			this.labelChannel3.Name = "labelChannel3";
			this.labelChannel3.Size = new System.Drawing.Size(55, 13);
			this.labelChannel3.TabIndex = 19;
			this.labelChannel3.Text = "Channel 3";
			//
			// labelChannel2
			//
			this.labelChannel2.AutoSize = true;
			this.labelChannel2.Location = new System.Drawing.Point(62, 85);
			this.labelChannel2.Name = "labelChannel2";
			this.labelChannel2.Size = new System.Drawing.Size(55, 13);
			this.labelChannel2.TabIndex = 18;
			this.labelChannel2.Text = "Channel 2";
			//
			// labelChannel1
			//
			this.labelChannel1.AutoSize = true;
			this.labelChannel1.Location = new System.Drawing.Point(62, 59);
			this.labelChannel1.Name = "labelChannel1";
			this.labelChannel1.Size = new System.Drawing.Size(55, 13);
			this.labelChannel1.TabIndex = 17;
			this.labelChannel1.Text = "Channel 1";
			//
			// labelChannel0
			//
			this.labelChannel0.AutoSize = true;
			this.labelChannel0.Location = new System.Drawing.Point(62, 33);
			this.labelChannel0.Name = "labelChannel0";
			this.labelChannel0.Size = new System.Drawing.Size(55, 13);
			this.labelChannel0.TabIndex = 16;
			this.labelChannel0.Text = "Channel 0";
			//
			// textBoxMinValueChannel07
			//
			this.textBoxMinValueChannel07.Location = new System.Drawing.Point(123, 212);
			this.textBoxMinValueChannel07.Name = "textBoxMinValueChannel07";
			this.textBoxMinValueChannel07.Size = new System.Drawing.Size(56, 20);
			this.textBoxMinValueChannel07.TabIndex = 14;
			this.textBoxMinValueChannel07.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMinValueChannel06
			//
			this.textBoxMinValueChannel06.Location = new System.Drawing.Point(123, 186);
			this.textBoxMinValueChannel06.Name = "textBoxMinValueChannel06";
			this.textBoxMinValueChannel06.Size = new System.Drawing.Size(56, 20);
			this.textBoxMinValueChannel06.TabIndex = 12;
			this.textBoxMinValueChannel06.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMinValueChannel05
			//
			this.textBoxMinValueChannel05.Location = new System.Drawing.Point(123, 160);
			this.textBoxMinValueChannel05.Name = "textBoxMinValueChannel05";
			this.textBoxMinValueChannel05.Size = new System.Drawing.Size(56, 20);
			this.textBoxMinValueChannel05.TabIndex = 10;
			this.textBoxMinValueChannel05.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMinValueChannel04
			//
			this.textBoxMinValueChannel04.Location = new System.Drawing.Point(123, 134);
			this.textBoxMinValueChannel04.Name = "textBoxMinValueChannel04";
			this.textBoxMinValueChannel04.Size = new System.Drawing.Size(56, 20);
			this.textBoxMinValueChannel04.TabIndex = 8;
			this.textBoxMinValueChannel04.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMinValueChannel03
			//
			this.textBoxMinValueChannel03.Location = new System.Drawing.Point(123, 108);
			this.textBoxMinValueChannel03.Name = "textBoxMinValueChannel03";
			this.textBoxMinValueChannel03.Size = new System.Drawing.Size(56, 20);
			this.textBoxMinValueChannel03.TabIndex = 6;
			this.textBoxMinValueChannel03.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMinValueChannel02
			//
			this.textBoxMinValueChannel02.Location = new System.Drawing.Point(123, 82);
			this.textBoxMinValueChannel02.Name = "textBoxMinValueChannel02";
			this.textBoxMinValueChannel02.Size = new System.Drawing.Size(56, 20);
			this.textBoxMinValueChannel02.TabIndex = 4;
			this.textBoxMinValueChannel02.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMinValueChannel01
			//
			this.textBoxMinValueChannel01.Location = new System.Drawing.Point(123, 56);
			this.textBoxMinValueChannel01.Name = "textBoxMinValueChannel01";
			this.textBoxMinValueChannel01.Size = new System.Drawing.Size(56, 20);
			this.textBoxMinValueChannel01.TabIndex = 2;
			this.textBoxMinValueChannel01.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// textBoxMinValueChannel00
			//
			this.textBoxMinValueChannel00.Location = new System.Drawing.Point(123, 30);
			this.textBoxMinValueChannel00.Name = "textBoxMinValueChannel00";
			this.textBoxMinValueChannel00.Size = new System.Drawing.Size(56, 20);
			this.textBoxMinValueChannel00.TabIndex = 0;
			this.textBoxMinValueChannel00.Leave += new System.EventHandler(this.ChannelLimit_Leave);
			//
			// buttonCalibrate01
			//
			this.buttonCalibrate01.Enabled = false;
			this.buttonCalibrate01.Image = ((System.Drawing.Image)(resources.GetObject("buttonCalibrate01.Image")));
			this.buttonCalibrate01.Location = new System.Drawing.Point(4, 60);
			this.buttonCalibrate01.Name = "buttonCalibrate01";
			this.buttonCalibrate01.Size = new System.Drawing.Size(20, 16);
			this.buttonCalibrate01.TabIndex = 114;
			this.buttonCalibrate01.Tag = "01";
			this.buttonCalibrate01.UseVisualStyleBackColor = true;
			this.buttonCalibrate01.Click += new System.EventHandler(this.CalibrateButtons_Click);
			//
			// buttonCalibrate02
			//
			this.buttonCalibrate02.Enabled = false;
			this.buttonCalibrate02.Image = ((System.Drawing.Image)(resources.GetObject("buttonCalibrate02.Image")));
			this.buttonCalibrate02.Location = new System.Drawing.Point(4, 85);
			this.buttonCalibrate02.Name = "buttonCalibrate02";
			this.buttonCalibrate02.Size = new System.Drawing.Size(20, 16);
			this.buttonCalibrate02.TabIndex = 115;
			this.buttonCalibrate02.Tag = "02";
			this.buttonCalibrate02.UseVisualStyleBackColor = true;
			this.buttonCalibrate02.Click += new System.EventHandler(this.CalibrateButtons_Click);
			//
			// buttonCalibrate03
			//
			this.buttonCalibrate03.Enabled = false;
			this.buttonCalibrate03.Image = ((System.Drawing.Image)(resources.GetObject("buttonCalibrate03.Image")));
			this.buttonCalibrate03.Location = new System.Drawing.Point(4, 111);
			this.buttonCalibrate03.Name = "buttonCalibrate03";
			this.buttonCalibrate03.Size = new System.Drawing.Size(20, 16);
			this.buttonCalibrate03.TabIndex = 116;
			this.buttonCalibrate03.Tag = "03";
			this.buttonCalibrate03.UseVisualStyleBackColor = true;
			this.buttonCalibrate03.Click += new System.EventHandler(this.CalibrateButtons_Click);
			//
			// buttonCalibrate04
			//
			this.buttonCalibrate04.Enabled = false;
			this.buttonCalibrate04.Image = ((System.Drawing.Image)(resources.GetObject("buttonCalibrate04.Image")));
			this.buttonCalibrate04.Location = new System.Drawing.Point(4, 137);
			this.buttonCalibrate04.Name = "buttonCalibrate04";
			this.buttonCalibrate04.Size = new System.Drawing.Size(20, 16);
			this.buttonCalibrate04.TabIndex = 117;
			this.buttonCalibrate04.Tag = "04";
			this.buttonCalibrate04.UseVisualStyleBackColor = true;
			this.buttonCalibrate04.Click += new System.EventHandler(this.CalibrateButtons_Click);
			//
			// buttonCalibrate05
			//
			this.buttonCalibrate05.Enabled = false;
			this.buttonCalibrate05.Image = ((System.Drawing.Image)(resources.GetObject("buttonCalibrate05.Image")));
			this.buttonCalibrate05.Location = new System.Drawing.Point(4, 163);
			this.buttonCalibrate05.Name = "buttonCalibrate05";
			this.buttonCalibrate05.Size = new System.Drawing.Size(20, 16);
			this.buttonCalibrate05.TabIndex = 118;
			this.buttonCalibrate05.Tag = "05";
			this.buttonCalibrate05.UseVisualStyleBackColor = true;
			this.buttonCalibrate05.Click += new System.EventHandler(this.CalibrateButtons_Click);
			//
			// buttonCalibrate06
			//
			this.buttonCalibrate06.Enabled = false;
			this.buttonCalibrate06.Image = ((System.Drawing.Image)(resources.GetObject("buttonCalibrate06.Image")));
			this.buttonCalibrate06.Location = new System.Drawing.Point(4, 189);
			this.buttonCalibrate06.Name = "buttonCalibrate06";
			this.buttonCalibrate06.Size = new System.Drawing.Size(20, 16);
			this.buttonCalibrate06.TabIndex = 119;
			this.buttonCalibrate06.Tag = "06";
			this.buttonCalibrate06.UseVisualStyleBackColor = true;
			this.buttonCalibrate06.Click += new System.EventHandler(this.CalibrateButtons_Click);
			//
			// buttonCalibrate07
			//
			this.buttonCalibrate07.Enabled = false;
			this.buttonCalibrate07.Image = ((System.Drawing.Image)(resources.GetObject("buttonCalibrate07.Image")));
			this.buttonCalibrate07.Location = new System.Drawing.Point(4, 215);
			this.buttonCalibrate07.Name = "buttonCalibrate07";
			this.buttonCalibrate07.Size = new System.Drawing.Size(20, 16);
			this.buttonCalibrate07.TabIndex = 120;
			this.buttonCalibrate07.Tag = "07";
			this.buttonCalibrate07.UseVisualStyleBackColor = true;
			this.buttonCalibrate07.Click += new System.EventHandler(this.CalibrateButtons_Click);
			//
			// listViewPIDs
			//
			this.listViewPIDs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderMode,
            this.columnHeaderPID,
            this.columnHeaderBytes,
            this.columnHeaderDesc,
            this.columnHeaderMetricMin,
            this.columnHeaderMetricMax,
            this.columnHeaderMetricUnit,
            this.columnHeaderEnglishMin,
            this.columnHeaderEnglishMax,
            this.columnHeaderEnglishUnit,
            this.columnHeaderAcronym,
            this.columnHeaderBlank});
			this.listViewPIDs.FullRowSelect = true;
			this.listViewPIDs.GridLines = true;
			this.listViewPIDs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewPIDs.HideSelection = false;
			this.listViewPIDs.Location = new System.Drawing.Point(3, 32);
			this.listViewPIDs.MultiSelect = false;
			this.listViewPIDs.Name = "listViewPIDs";
			this.listViewPIDs.Size = new System.Drawing.Size(380, 252);
			this.listViewPIDs.TabIndex = 90;
			this.listViewPIDs.UseCompatibleStateImageBehavior = false;
			this.listViewPIDs.View = System.Windows.Forms.View.Details;
			this.listViewPIDs.DoubleClick += new System.EventHandler(this.listViewPIDs_DoubleClick);
			//
			// columnHeaderMode
			//
			this.columnHeaderMode.Text = "Mode";
			this.columnHeaderMode.Width = 0;
			//
			// columnHeaderPID
			//
			this.columnHeaderPID.Text = "PID";
			this.columnHeaderPID.Width = 0;
			//
			// columnHeaderBytes
			//
			this.columnHeaderBytes.Text = "Bytes";
			this.columnHeaderBytes.Width = 0;
			//
			// columnHeaderDesc
			//
			this.columnHeaderDesc.Text = "Description";
			this.columnHeaderDesc.Width = 208;
			//
			// columnHeaderMetricMin
			//
			this.columnHeaderMetricMin.Text = "Min";
			this.columnHeaderMetricMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderMetricMin.Width = 59;
			//
			// columnHeaderMetricMax
			//
			this.columnHeaderMetricMax.Text = "Max";
			this.columnHeaderMetricMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderMetricMax.Width = 62;
			//
			// columnHeaderMetricUnit
			//
			this.columnHeaderMetricUnit.Text = "Unit";
			this.columnHeaderMetricUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderMetricUnit.Width = 37;
			//
			// columnHeaderEnglishMin
			//
			this.columnHeaderEnglishMin.Text = "Min";
			this.columnHeaderEnglishMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeaderEnglishMax
			// 
			this.columnHeaderEnglishMax.Text = "Max";
			this.columnHeaderEnglishMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// columnHeaderEnglishUnit
			//
			this.columnHeaderEnglishUnit.Text = "Unit";
			this.columnHeaderEnglishUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeaderEnglishUnit.Width = 37;
			//
			// columnHeaderAcronym
			//
			this.columnHeaderAcronym.Text = "Acronym";
			//
			// columnHeaderBlank
			//
			this.columnHeaderBlank.Text = "";
			//
			// buttonValidate
			//
			this.buttonValidate.BackColor = System.Drawing.Color.LightGray;
			this.buttonValidate.Location = new System.Drawing.Point(3, 296);
			this.buttonValidate.Name = "buttonValidate";
			this.buttonValidate.Size = new System.Drawing.Size(140, 23);
			this.buttonValidate.TabIndex = 89;
			this.buttonValidate.Text = "Validate PIDs";
			this.buttonValidate.UseVisualStyleBackColor = false;
			this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);
			//
			// labelChannelInformation
			//
			this.labelChannelInformation.AutoSize = true;
			this.labelChannelInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelChannelInformation.Location = new System.Drawing.Point(469, 9);
			this.labelChannelInformation.Name = "labelChannelInformation";
			this.labelChannelInformation.Size = new System.Drawing.Size(210, 16);
			this.labelChannelInformation.TabIndex = 69;
			this.labelChannelInformation.Text = "DataPRO Channel Information:";
			//
			// labelVehiclePIDs
			//
			this.labelVehiclePIDs.AutoSize = true;
			this.labelVehiclePIDs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelVehiclePIDs.Location = new System.Drawing.Point(9, 9);
			this.labelVehiclePIDs.Name = "labelVehiclePIDs";
			this.labelVehiclePIDs.Size = new System.Drawing.Size(191, 16);
			this.labelVehiclePIDs.TabIndex = 58;
			this.labelVehiclePIDs.Text = "Vehicle  Parameter Identifiers:";
			//
			// buttonDisconnectAllChannels
			//
			this.buttonDisconnectAllChannels.BackColor = System.Drawing.Color.LightGray;
			this.buttonDisconnectAllChannels.Location = new System.Drawing.Point(631, 296);
			this.buttonDisconnectAllChannels.Name = "buttonDisconnectAllChannels";
			this.buttonDisconnectAllChannels.Size = new System.Drawing.Size(140, 23);
			this.buttonDisconnectAllChannels.TabIndex = 79;
			this.buttonDisconnectAllChannels.Text = "Disconnect PIDs";
			this.buttonDisconnectAllChannels.UseVisualStyleBackColor = false;
			this.buttonDisconnectAllChannels.Click += new System.EventHandler(this.buttonDisconnectAllChannels_Click);
			//
			// buttonGetParameters
			//
			this.buttonGetParameters.BackColor = System.Drawing.Color.LightGray;
			this.buttonGetParameters.Location = new System.Drawing.Point(438, 296);
			this.buttonGetParameters.Name = "buttonGetParameters";
			this.buttonGetParameters.Size = new System.Drawing.Size(140, 23);
			this.buttonGetParameters.TabIndex = 68;
			this.buttonGetParameters.Text = "Load Parameters";
			this.buttonGetParameters.UseVisualStyleBackColor = false;
			this.buttonGetParameters.Visible = false;
			// 
			// paraTab
			// 
			this.paraTab.BackColor = System.Drawing.Color.Transparent;
			this.paraTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.paraTab.Controls.Add(this.chSelect7);
			this.paraTab.Controls.Add(this.chSelect6);
			this.paraTab.Controls.Add(this.chSelect5);
			this.paraTab.Controls.Add(this.chSelect4);
			this.paraTab.Controls.Add(this.chSelect3);
			this.paraTab.Controls.Add(this.chSelect2);
			this.paraTab.Controls.Add(this.chSelect1);
			this.paraTab.Controls.Add(this.chSelect0);
			this.paraTab.Controls.Add(this.mathPanel);
			this.paraTab.Controls.Add(this.mathMinLabel);
			this.paraTab.Controls.Add(this.mathMaxLabel);
			this.paraTab.Controls.Add(this.mathChannelNameLabel);
			this.paraTab.Controls.Add(this.mathColorLabel);
			this.paraTab.Controls.Add(this.mathChannelLabel);
			this.paraTab.Controls.Add(this.math6Min);
			this.paraTab.Controls.Add(this.math7Max);
			this.paraTab.Controls.Add(this.math5Max);
			this.paraTab.Controls.Add(this.math6Max);
			this.paraTab.Controls.Add(this.math4Max);
			this.paraTab.Controls.Add(this.math1Max);
			this.paraTab.Controls.Add(this.math4Min);
			this.paraTab.Controls.Add(this.math5Min);
			this.paraTab.Controls.Add(this.math7Min);
			this.paraTab.Controls.Add(this.math0Max);
			this.paraTab.Controls.Add(this.math1Min);
			this.paraTab.Controls.Add(this.math3Max);
			this.paraTab.Controls.Add(this.math2Max);
			this.paraTab.Controls.Add(this.math3Min);
			this.paraTab.Controls.Add(this.math2Min);
			this.paraTab.Controls.Add(this.math0Min);
			this.paraTab.Controls.Add(this.math7Name);
			this.paraTab.Controls.Add(this.math6Name);
			this.paraTab.Controls.Add(this.math5Name);
			this.paraTab.Controls.Add(this.math4Name);
			this.paraTab.Controls.Add(this.math3Name);
			this.paraTab.Controls.Add(this.math2Name);
			this.paraTab.Controls.Add(this.math1Name);
			this.paraTab.Controls.Add(this.math0Name);
		}
	}
	#endregion
}
