/*
 * Creates the form's controls, suspends layout, configures the tab control and DTC tab, then
 * continues setup in five part methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace CaldeBex
{
    public partial class ParaWin : System.Windows.Forms.Form
    {		
		/// <summary>
		/// The part calls come last because they configure controls created earlier in this method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    this.parTabControl = new System.Windows.Forms.TabControl();
		    this.tabPageDTC = new System.Windows.Forms.TabPage();
		    this.groupBoxConnection = new System.Windows.Forms.GroupBox();
		    this.groupBoxDeviceSelection = new System.Windows.Forms.GroupBox();
		    this.comboBoxProtocolSelection = new System.Windows.Forms.ComboBox();
		    this.labelProtocolSelect = new System.Windows.Forms.Label();
		    this.radioButtonELMLowSpeed = new System.Windows.Forms.RadioButton();
		    this.radioButtonELMHighspeed = new System.Windows.Forms.RadioButton();
		    this.labelDevice = new System.Windows.Forms.Label();
		    this.comboBoxDeviceType = new System.Windows.Forms.ComboBox();
		    this.groupBoxComPort = new System.Windows.Forms.GroupBox();
		    this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
		    this.labelBaudRate = new System.Windows.Forms.Label();
		    this.comboBoxPortNumber = new System.Windows.Forms.ComboBox();
		    this.labelComPort = new System.Windows.Forms.Label();
		    this.labelCheckConnection = new System.Windows.Forms.Label();
		    this.buttonWriteConfiguration = new System.Windows.Forms.Button();
		    this.buttonCheckELMConnection = new System.Windows.Forms.Button();
		    this.buttonReadConfiguration = new System.Windows.Forms.Button();
		    this.labelConnectionButtons = new System.Windows.Forms.Label();
		    this.labelConfiguration = new System.Windows.Forms.Label();
		    this.buttonConnect = new System.Windows.Forms.Button();
		    this.checkBoxSoundOff = new System.Windows.Forms.CheckBox();
		    this.groupBoxVehicleTests = new System.Windows.Forms.GroupBox();
		    this.buttonAutoTest = new System.Windows.Forms.Button();
		    this.buttonVehicleStatus = new System.Windows.Forms.Button();
		    this.buttonOxygenTest = new System.Windows.Forms.Button();
		    this.groupBoxCodeLookup = new System.Windows.Forms.GroupBox();
		    this.buttonDisplayDTCTable = new System.Windows.Forms.Button();
		    this.buttonDTCLookup = new System.Windows.Forms.Button();
		    this.textBoxDTC = new System.Windows.Forms.TextBox();
		    this.groupBoxPendingDTC = new System.Windows.Forms.GroupBox();
		    this.buttonPendingDTCreport = new System.Windows.Forms.Button();
		    this.listViewPendingDTC = new System.Windows.Forms.ListView();
		    this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
		    this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
		    this.buttonPendingCodes = new System.Windows.Forms.Button();
		    this.groupBoxStoredDTC = new System.Windows.Forms.GroupBox();
		    this.listViewDTC = new System.Windows.Forms.ListView();
		    this.columnHeaderCode = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
		    this.buttonReadCodes = new System.Windows.Forms.Button();
		    this.buttonDTCReport = new System.Windows.Forms.Button();
		    this.buttonFreezeFrame = new System.Windows.Forms.Button();
		    this.groupBoxMILstatus = new System.Windows.Forms.GroupBox();
		    this.labelMIL = new System.Windows.Forms.Label();
		    this.pictureBoxMILoff = new System.Windows.Forms.PictureBox();
		    this.pictureBoxMILon = new System.Windows.Forms.PictureBox();
		    this.buttonClearTroubleCodes = new System.Windows.Forms.Button();
		    this.textBoxVIN = new System.Windows.Forms.TextBox();
		    this.labelVIN = new System.Windows.Forms.Label();
		    this.buttonGetVIN = new System.Windows.Forms.Button();
		    this.tabPageOBDII = new System.Windows.Forms.TabPage();
		    this.panelComboBoxes = new System.Windows.Forms.Panel();
		    this.buttonCalculatedPIDs = new System.Windows.Forms.Button();
		    this.panelChannels = new System.Windows.Forms.Panel();
		    this.buttonSub00 = new System.Windows.Forms.Button();
		    this.buttonAdd00 = new System.Windows.Forms.Button();
		    this.buttonCalibrate00 = new System.Windows.Forms.Button();
		    this.labelMaxValue = new System.Windows.Forms.Label();
		    this.textBoxMaxValueChannel07 = new System.Windows.Forms.TextBox();
		    this.textBoxMaxValueChannel06 = new System.Windows.Forms.TextBox();
		    this.textBoxMaxValueChannel05 = new System.Windows.Forms.TextBox();
		    this.textBoxMaxValueChannel04 = new System.Windows.Forms.TextBox();
		    this.textBoxMaxValueChannel03 = new System.Windows.Forms.TextBox();
		    this.textBoxMaxValueChannel02 = new System.Windows.Forms.TextBox();
		    this.textBoxMaxValueChannel01 = new System.Windows.Forms.TextBox();
		    this.textBoxMaxValueChannel00 = new System.Windows.Forms.TextBox();
		    this.buttonSub07 = new System.Windows.Forms.Button();
		    this.buttonAdd07 = new System.Windows.Forms.Button();
		    this.buttonSub06 = new System.Windows.Forms.Button();
		    this.buttonAdd06 = new System.Windows.Forms.Button();
		    this.buttonSub05 = new System.Windows.Forms.Button();
		    this.buttonAdd05 = new System.Windows.Forms.Button();
		    this.buttonSub04 = new System.Windows.Forms.Button();
		    this.buttonAdd04 = new System.Windows.Forms.Button();
		    this.buttonSub03 = new System.Windows.Forms.Button();
		    this.buttonAdd03 = new System.Windows.Forms.Button();
		    this.buttonSub02 = new System.Windows.Forms.Button();
		    this.buttonAdd02 = new System.Windows.Forms.Button();
		    this.buttonSub01 = new System.Windows.Forms.Button();
		    this.buttonAdd01 = new System.Windows.Forms.Button();
		    this.labelParameter = new System.Windows.Forms.Label();
		    this.labelMinValue = new System.Windows.Forms.Label();
		    this.labelChannelID = new System.Windows.Forms.Label();
		    this.labelParameter0 = new System.Windows.Forms.Label();
		    this.labelParameter7 = new System.Windows.Forms.Label();
		    this.labelParameter6 = new System.Windows.Forms.Label();
		    this.labelParameter5 = new System.Windows.Forms.Label();
		    this.labelParameter4 = new System.Windows.Forms.Label();
		    this.labelParameter3 = new System.Windows.Forms.Label();
		    this.labelParameter2 = new System.Windows.Forms.Label();
		    this.labelParameter1 = new System.Windows.Forms.Label();
		    this.labelChannel7 = new System.Windows.Forms.Label();
		    this.labelChannel6 = new System.Windows.Forms.Label();
		    this.labelChannel5 = new System.Windows.Forms.Label();
		    this.labelChannel4 = new System.Windows.Forms.Label();
		    this.labelChannel3 = new System.Windows.Forms.Label();
		    this.labelChannel2 = new System.Windows.Forms.Label();
		    this.labelChannel1 = new System.Windows.Forms.Label();
		    this.labelChannel0 = new System.Windows.Forms.Label();
		    this.textBoxMinValueChannel07 = new System.Windows.Forms.TextBox();
		    this.textBoxMinValueChannel06 = new System.Windows.Forms.TextBox();
		    this.textBoxMinValueChannel05 = new System.Windows.Forms.TextBox();
		    this.textBoxMinValueChannel04 = new System.Windows.Forms.TextBox();
		    this.textBoxMinValueChannel03 = new System.Windows.Forms.TextBox();
		    this.textBoxMinValueChannel02 = new System.Windows.Forms.TextBox();
		    this.textBoxMinValueChannel01 = new System.Windows.Forms.TextBox();
		    this.textBoxMinValueChannel00 = new System.Windows.Forms.TextBox();
		    this.buttonCalibrate01 = new System.Windows.Forms.Button();
		    this.buttonCalibrate02 = new System.Windows.Forms.Button();
		    this.buttonCalibrate03 = new System.Windows.Forms.Button();
		    this.buttonCalibrate04 = new System.Windows.Forms.Button();
		    this.buttonCalibrate05 = new System.Windows.Forms.Button();
		    this.buttonCalibrate06 = new System.Windows.Forms.Button();
		    this.buttonCalibrate07 = new System.Windows.Forms.Button();
		    this.listViewPIDs = new System.Windows.Forms.ListView();
		    this.columnHeaderMode = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderPID = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderBytes = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderDesc = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderMetricMin = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderMetricMax = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderMetricUnit = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderEnglishMin = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderEnglishMax = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderEnglishUnit = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderAcronym = new System.Windows.Forms.ColumnHeader();
		    this.columnHeaderBlank = new System.Windows.Forms.ColumnHeader();
		    this.buttonValidate = new System.Windows.Forms.Button();
		    this.labelChannelInformation = new System.Windows.Forms.Label();
		    this.labelVehiclePIDs = new System.Windows.Forms.Label();
		    this.buttonDisconnectAllChannels = new System.Windows.Forms.Button();
		    this.buttonGetParameters = new System.Windows.Forms.Button();
		    this.paraTab = new System.Windows.Forms.TabPage();
		    this.chSelect7 = new System.Windows.Forms.ComboBox();
		    this.chSelect6 = new System.Windows.Forms.ComboBox();
		    this.chSelect5 = new System.Windows.Forms.ComboBox();
		    this.chSelect4 = new System.Windows.Forms.ComboBox();
		    this.chSelect3 = new System.Windows.Forms.ComboBox();
		    this.chSelect2 = new System.Windows.Forms.ComboBox();
		    this.chSelect1 = new System.Windows.Forms.ComboBox();
		    this.chSelect0 = new System.Windows.Forms.ComboBox();
		    this.mathPanel = new System.Windows.Forms.Panel();
		    this.cancelButton = new System.Windows.Forms.Button();
		    this.MultButton = new System.Windows.Forms.Button();
		    this.divisionButton = new System.Windows.Forms.Button();
		    this.zeroButton = new System.Windows.Forms.Button();
		    this.eightButton = new System.Windows.Forms.Button();
		    this.nineButton = new System.Windows.Forms.Button();
		    this.fourButton = new System.Windows.Forms.Button();
		    this.fiveButton = new System.Windows.Forms.Button();
		    this.sixButton = new System.Windows.Forms.Button();
		    this.oneButton = new System.Windows.Forms.Button();
		    this.twoButton = new System.Windows.Forms.Button();
		    this.threeButton = new System.Windows.Forms.Button();
		    this.sevenButton = new System.Windows.Forms.Button();
		    this.equationLabel = new System.Windows.Forms.Label();
		    this.subButton = new System.Windows.Forms.Button();
		    this.posNegButton = new System.Windows.Forms.Button();
		    this.pointButton = new System.Windows.Forms.Button();
		    this.addButton = new System.Windows.Forms.Button();
		    this.leftPerButton = new System.Windows.Forms.Button();
		    this.rightPerButton = new System.Windows.Forms.Button();
		    this.pieButton = new System.Windows.Forms.Button();
		    this.modeButton = new System.Windows.Forms.Button();
		    this.enterButton = new System.Windows.Forms.Button();
		    this.clearButton = new System.Windows.Forms.Button();
		    this.aVarButton = new System.Windows.Forms.Button();
		    this.mathMinLabel = new System.Windows.Forms.Label();
		    this.mathMaxLabel = new System.Windows.Forms.Label();
		    this.mathChannelNameLabel = new System.Windows.Forms.Label();
		    this.mathColorLabel = new System.Windows.Forms.Label();
		    this.mathChannelLabel = new System.Windows.Forms.Label();
		    this.math6Min = new System.Windows.Forms.NumericUpDown();
		    this.math7Max = new System.Windows.Forms.NumericUpDown();
		    this.math5Max = new System.Windows.Forms.NumericUpDown();
		    this.math6Max = new System.Windows.Forms.NumericUpDown();
		    this.math4Max = new System.Windows.Forms.NumericUpDown();
		    this.math1Max = new System.Windows.Forms.NumericUpDown();
		    this.math4Min = new System.Windows.Forms.NumericUpDown();
		    this.math5Min = new System.Windows.Forms.NumericUpDown();
		    this.math7Min = new System.Windows.Forms.NumericUpDown();
		    this.math0Max = new System.Windows.Forms.NumericUpDown();
		    this.math1Min = new System.Windows.Forms.NumericUpDown();
		    this.math3Max = new System.Windows.Forms.NumericUpDown();
		    this.math2Max = new System.Windows.Forms.NumericUpDown();
		    this.math3Min = new System.Windows.Forms.NumericUpDown();
		    this.math2Min = new System.Windows.Forms.NumericUpDown();
		    this.math0Min = new System.Windows.Forms.NumericUpDown();
		    this.math7Name = new System.Windows.Forms.ComboBox();
		    this.math6Name = new System.Windows.Forms.ComboBox();
		    this.math5Name = new System.Windows.Forms.ComboBox();
		    this.math4Name = new System.Windows.Forms.ComboBox();
		    this.math3Name = new System.Windows.Forms.ComboBox();
		    this.math2Name = new System.Windows.Forms.ComboBox();
		    this.math1Name = new System.Windows.Forms.ComboBox();
		    this.math0Name = new System.Windows.Forms.ComboBox();
		    this.math7Color = new System.Windows.Forms.Button();
		    this.math6Color = new System.Windows.Forms.Button();
		    this.math5Color = new System.Windows.Forms.Button();
		    this.math4Color = new System.Windows.Forms.Button();
		    this.math3Color = new System.Windows.Forms.Button();
		    this.math2Color = new System.Windows.Forms.Button();
		    this.math1Color = new System.Windows.Forms.Button();
		    this.math0Color = new System.Windows.Forms.Button();
		    this.math7CkBx = new System.Windows.Forms.CheckBox();
		    this.math6CkBx = new System.Windows.Forms.CheckBox();
		    this.math5CkBx = new System.Windows.Forms.CheckBox();
		    this.math4CkBx = new System.Windows.Forms.CheckBox();
		    this.math3CkBx = new System.Windows.Forms.CheckBox();
		    this.math2CkBx = new System.Windows.Forms.CheckBox();
		    this.math1CkBx = new System.Windows.Forms.CheckBox();
		    this.math0CkBx = new System.Windows.Forms.CheckBox();
		    this.parNoteLabel = new System.Windows.Forms.Label();
		    this.parNoteTextBox = new System.Windows.Forms.RichTextBox();
		    this.mathChannelTitleLabel = new System.Windows.Forms.Label();
		    this.mathSetup1 = new System.Windows.Forms.Button();
		    this.mathSetup2 = new System.Windows.Forms.Button();
		    this.mathSetup3 = new System.Windows.Forms.Button();
		    this.mathSetup4 = new System.Windows.Forms.Button();
		    this.mathSetup5 = new System.Windows.Forms.Button();
		    this.mathSetup6 = new System.Windows.Forms.Button();
		    this.mathSetup7 = new System.Windows.Forms.Button();
		    this.mathSetup0 = new System.Windows.Forms.Button();
		    this.realChannelLabel = new System.Windows.Forms.Label();
		    this.minLab = new System.Windows.Forms.Label();
		    this.maxLab = new System.Windows.Forms.Label();
		    this.nameTab = new System.Windows.Forms.Label();
		    this.colorLab = new System.Windows.Forms.Label();
		    this.chanLab = new System.Windows.Forms.Label();
		    this.chan7Math = new System.Windows.Forms.ComboBox();
		    this.chan6Math = new System.Windows.Forms.ComboBox();
		    this.chan5Math = new System.Windows.Forms.ComboBox();
		    this.chan4Math = new System.Windows.Forms.ComboBox();
		    this.chan3Math = new System.Windows.Forms.ComboBox();
		    this.chan2Math = new System.Windows.Forms.ComboBox();
		    this.chan1Math = new System.Windows.Forms.ComboBox();
		    this.chan0Math = new System.Windows.Forms.ComboBox();
		    this.chan6MIN = new System.Windows.Forms.NumericUpDown();
		    this.chan7MAX = new System.Windows.Forms.NumericUpDown();
		    this.chan5MAX = new System.Windows.Forms.NumericUpDown();
		    this.chan6MAX = new System.Windows.Forms.NumericUpDown();
		    this.chan4MAX = new System.Windows.Forms.NumericUpDown();
		    this.chan1MAX = new System.Windows.Forms.NumericUpDown();
		    this.chan4MIN = new System.Windows.Forms.NumericUpDown();
		    this.chan5MIN = new System.Windows.Forms.NumericUpDown();
		    this.chan7MIN = new System.Windows.Forms.NumericUpDown();
		    this.chan0MAX = new System.Windows.Forms.NumericUpDown();
		    this.chan1MIN = new System.Windows.Forms.NumericUpDown();
		    this.chan3MAX = new System.Windows.Forms.NumericUpDown();
		    this.chan2MAX = new System.Windows.Forms.NumericUpDown();
		    this.chan3MIN = new System.Windows.Forms.NumericUpDown();
		    this.chan2MIN = new System.Windows.Forms.NumericUpDown();
		    this.chan0MIN = new System.Windows.Forms.NumericUpDown();
		    this.chan7Name = new System.Windows.Forms.ComboBox();
		    this.chan6Name = new System.Windows.Forms.ComboBox();
		    this.chan5Name = new System.Windows.Forms.ComboBox();
		    this.chan4Name = new System.Windows.Forms.ComboBox();
		    this.chan3Name = new System.Windows.Forms.ComboBox();
		    this.chan2Name = new System.Windows.Forms.ComboBox();
		    this.chan1Name = new System.Windows.Forms.ComboBox();
		    this.chan0Name = new System.Windows.Forms.ComboBox();
		    this.chan7Color = new System.Windows.Forms.Button();
		    this.chan6Color = new System.Windows.Forms.Button();
		    this.chan5Color = new System.Windows.Forms.Button();
		    this.chan4Color = new System.Windows.Forms.Button();
		    this.chan3Color = new System.Windows.Forms.Button();
		    this.chan2Color = new System.Windows.Forms.Button();
		    this.chan1Color = new System.Windows.Forms.Button();
		    this.chan0Color = new System.Windows.Forms.Button();
		    this.channelSeven = new System.Windows.Forms.NumericUpDown();
		    this.channelSix = new System.Windows.Forms.NumericUpDown();
		    this.channelFive = new System.Windows.Forms.NumericUpDown();
		    this.channelFour = new System.Windows.Forms.NumericUpDown();
		    this.channelThree = new System.Windows.Forms.NumericUpDown();
		    this.channelTwo = new System.Windows.Forms.NumericUpDown();
		    this.channelOne = new System.Windows.Forms.NumericUpDown();
		    this.channelZero = new System.Windows.Forms.NumericUpDown();
		    this.chan7CkBx = new System.Windows.Forms.CheckBox();
		    this.chan6CkBx = new System.Windows.Forms.CheckBox();
		    this.chan5CkBx = new System.Windows.Forms.CheckBox();
		    this.chan4CkBx = new System.Windows.Forms.CheckBox();
		    this.chan3CkBx = new System.Windows.Forms.CheckBox();
		    this.chan2CkBx = new System.Windows.Forms.CheckBox();
		    this.chan1CkBx = new System.Windows.Forms.CheckBox();
		    this.chan0CkBx = new System.Windows.Forms.CheckBox();
		    this.tabPageInformation = new System.Windows.Forms.TabPage();
		    this.buttonLoadInfo = new System.Windows.Forms.Button();
		    this.buttonReset = new System.Windows.Forms.Button();
		    this.buttonSaveAs = new System.Windows.Forms.Button();
		    this.buttonSave = new System.Windows.Forms.Button();
		    this.groupBoxVehicleInformation = new System.Windows.Forms.GroupBox();
		    this.labelTireExplination = new System.Windows.Forms.Label();
		    this.textBoxDiameter = new System.Windows.Forms.TextBox();
		    this.textBoxWidth = new System.Windows.Forms.TextBox();
		    this.labelConstruction = new System.Windows.Forms.Label();
		    this.labelDivider = new System.Windows.Forms.Label();
		    this.textBoxAspectRatio = new System.Windows.Forms.TextBox();
		    this.labelLetterCode = new System.Windows.Forms.Label();
		    this.labelTireCodes = new System.Windows.Forms.Label();
		    this.textBoxMake = new System.Windows.Forms.TextBox();
		    this.labelMake = new System.Windows.Forms.Label();
		    this.textBoxModel = new System.Windows.Forms.TextBox();
		    this.labelModel = new System.Windows.Forms.Label();
		    this.textBoxYear = new System.Windows.Forms.TextBox();
		    this.labelWeight = new System.Windows.Forms.Label();
		    this.labelYear = new System.Windows.Forms.Label();
		    this.textBoxWeight = new System.Windows.Forms.TextBox();
		    this.textBoxInfoVIN = new System.Windows.Forms.TextBox();
		    this.labelEngine = new System.Windows.Forms.Label();
		    this.labelInfoVIN = new System.Windows.Forms.Label();
		    this.textBoxEngine = new System.Windows.Forms.TextBox();
		    this.groupBoxOwnerInfo = new System.Windows.Forms.GroupBox();
		    this.labelOther = new System.Windows.Forms.Label();
		    this.textBoxOther = new System.Windows.Forms.TextBox();
		    this.labelPostalCode = new System.Windows.Forms.Label();
		    this.textBoxPostalCode = new System.Windows.Forms.TextBox();
		    this.textBoxFirstName = new System.Windows.Forms.TextBox();
		    this.labelPhoneNumber = new System.Windows.Forms.Label();
		    this.labelFirstName = new System.Windows.Forms.Label();
		    this.textBoxPhone = new System.Windows.Forms.TextBox();
		    this.textBoxLastName = new System.Windows.Forms.TextBox();
		    this.labelLastName = new System.Windows.Forms.Label();
		    this.textBoxAddress1 = new System.Windows.Forms.TextBox();
		    this.labelState = new System.Windows.Forms.Label();
		    this.labelAddress1 = new System.Windows.Forms.Label();
		    this.textBoxState = new System.Windows.Forms.TextBox();
		    this.textBoxAddress2 = new System.Windows.Forms.TextBox();
		    this.labelCity = new System.Windows.Forms.Label();
		    this.labelAddress2 = new System.Windows.Forms.Label();
		    this.textBoxCity = new System.Windows.Forms.TextBox();
		    this.labelInfoNotes = new System.Windows.Forms.Label();
		    this.richTextBoxInfoNotes = new System.Windows.Forms.RichTextBox();
		    this.calTab = new System.Windows.Forms.TabPage();
		    this.pictureBox1 = new System.Windows.Forms.PictureBox();
		    this.voltLabel = new System.Windows.Forms.Label();
		    this.ADCheckBox0 = new System.Windows.Forms.CheckBox();
		    this.voltscheckBox1 = new System.Windows.Forms.CheckBox();
		    this.ADCheckBox1 = new System.Windows.Forms.CheckBox();
		    this.voltscheckBox2 = new System.Windows.Forms.CheckBox();
		    this.ADCheckBox2 = new System.Windows.Forms.CheckBox();
		    this.voltscheckBox3 = new System.Windows.Forms.CheckBox();
		    this.ADCheckBox3 = new System.Windows.Forms.CheckBox();
		    this.voltscheckBox4 = new System.Windows.Forms.CheckBox();
		    this.ADCheckBox4 = new System.Windows.Forms.CheckBox();
		    this.voltscheckBox5 = new System.Windows.Forms.CheckBox();
		    this.ADCheckBox5 = new System.Windows.Forms.CheckBox();
		    this.voltscheckBox6 = new System.Windows.Forms.CheckBox();
		    this.ADCheckBox6 = new System.Windows.Forms.CheckBox();
		    this.voltscheckBox7 = new System.Windows.Forms.CheckBox();
		    this.ADCheckBox7 = new System.Windows.Forms.CheckBox();
		    this.voltscheckBox0 = new System.Windows.Forms.CheckBox();
		    this.UI_ad_resetLab = new System.Windows.Forms.Label();
		    this.UI_chan3Reset = new System.Windows.Forms.Button();
		    this.UI_chan4Reset = new System.Windows.Forms.Button();
		    this.UI_chan5Reset = new System.Windows.Forms.Button();
		    this.UI_chan6Reset = new System.Windows.Forms.Button();
		    this.UI_chan7Reset = new System.Windows.Forms.Button();
		    this.UI_chan2Reset = new System.Windows.Forms.Button();
		    this.UI_chan1Reset = new System.Windows.Forms.Button();
		    this.UI_chan0Reset = new System.Windows.Forms.Button();
		    this.ad_Max1 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Max2 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Max3 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Max7 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Max6 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Max5 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Max4 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MinSet1 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MinSet2 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MinSet3 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MinSet4 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MinSet7 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MinSet5 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MinSet6 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Max1 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Max2 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Max3 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Max4 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Max5 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Max6 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Max7 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MaxSet1 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MaxSet2 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MaxSet3 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MaxSet4 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MaxSet5 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MaxSet6 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MaxSet7 = new System.Windows.Forms.NumericUpDown();
		    this.setMaxButton1 = new System.Windows.Forms.Button();
		    this.setMaxButton2 = new System.Windows.Forms.Button();
		    this.setMaxButton3 = new System.Windows.Forms.Button();
		    this.setMaxButton4 = new System.Windows.Forms.Button();
		    this.setMaxButton6 = new System.Windows.Forms.Button();
		    this.setMaxButton7 = new System.Windows.Forms.Button();
		    this.setMaxButton5 = new System.Windows.Forms.Button();
		    this.setMinButton1 = new System.Windows.Forms.Button();
		    this.setMinButton2 = new System.Windows.Forms.Button();
		    this.setMinButton3 = new System.Windows.Forms.Button();
		    this.setMinButton4 = new System.Windows.Forms.Button();
		    this.setMinButton5 = new System.Windows.Forms.Button();
		    this.setMinButton6 = new System.Windows.Forms.Button();
		    this.setMinButton7 = new System.Windows.Forms.Button();
		    this.cal_Min1 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Min2 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Min3 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Min4 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Min5 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Min6 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Min7 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Min1 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Min2 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Min3 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Min4 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Min5 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Min6 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Min7 = new System.Windows.Forms.NumericUpDown();
		    this.chan3Reset = new System.Windows.Forms.Button();
		    this.chan4Reset = new System.Windows.Forms.Button();
		    this.chan5Reset = new System.Windows.Forms.Button();
		    this.chan6Reset = new System.Windows.Forms.Button();
		    this.chan7Reset = new System.Windows.Forms.Button();
		    this.chan2Reset = new System.Windows.Forms.Button();
		    this.chan1Reset = new System.Windows.Forms.Button();
		    this.chan0Reset = new System.Windows.Forms.Button();
		    this.setMaxButton0 = new System.Windows.Forms.Button();
		    this.setMinButton0 = new System.Windows.Forms.Button();
		    this.Cal_MaxLab = new System.Windows.Forms.Label();
		    this.adCalMaxLab = new System.Windows.Forms.Label();
		    this.Cal_MinLab = new System.Windows.Forms.Label();
		    this.adCalMinLab = new System.Windows.Forms.Label();
		    this.RT_ad_resetLab = new System.Windows.Forms.Label();
		    this.ad_MinSet0 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Min0 = new System.Windows.Forms.NumericUpDown();
		    this.ad_Max0 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Max0 = new System.Windows.Forms.NumericUpDown();
		    this.ad_MaxSet0 = new System.Windows.Forms.NumericUpDown();
		    this.cal_Min0 = new System.Windows.Forms.NumericUpDown();
		    this.ADLabel = new System.Windows.Forms.Label();
		    this.parOpenFile = new System.Windows.Forms.OpenFileDialog();
		    this.paraSaveFile = new System.Windows.Forms.SaveFileDialog();
		    this.colorDialog = new System.Windows.Forms.ColorDialog();
		    this.timer1 = new System.Windows.Forms.Timer(this.components);
		    this.mathErrorTimer = new System.Windows.Forms.Timer(this.components);
		    this.parMenu = new System.Windows.Forms.MainMenu(this.components);
		    this.parFileMenu = new System.Windows.Forms.MenuItem();
		    this.parCloseMenu = new System.Windows.Forms.MenuItem();
		    this.menuItemLoadConfiguration = new System.Windows.Forms.MenuItem();
		    this.menuItemSaveConfiguration = new System.Windows.Forms.MenuItem();
		    this.menuItemOBDII = new System.Windows.Forms.MenuItem();
		    this.menuItemConnectDisconnect = new System.Windows.Forms.MenuItem();
		    this.menuItemConnect = new System.Windows.Forms.MenuItem();
		    this.menuItemDisconnect = new System.Windows.Forms.MenuItem();
		    this.menuItemAutomatedTestConfiguration = new System.Windows.Forms.MenuItem();
		    this.noteRichText = new System.Windows.Forms.RichTextBox();
		    this.comboBox1 = new System.Windows.Forms.ComboBox();
		    this.label1 = new System.Windows.Forms.Label();
		    this.radioButton1 = new System.Windows.Forms.RadioButton();
		    this.radioButton2 = new System.Windows.Forms.RadioButton();
		    this.label2 = new System.Windows.Forms.Label();
		    this.comboBox2 = new System.Windows.Forms.ComboBox();
		    this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
		    this.openFileDialogCustomer = new System.Windows.Forms.OpenFileDialog();
		    this.saveFileDialogCustomer = new System.Windows.Forms.SaveFileDialog();
		    this.parTabControl.SuspendLayout();
		    this.tabPageDTC.SuspendLayout();
		    this.groupBoxConnection.SuspendLayout();
		    this.groupBoxDeviceSelection.SuspendLayout();
		    this.groupBoxComPort.SuspendLayout();
		    this.groupBoxVehicleTests.SuspendLayout();
		    this.groupBoxCodeLookup.SuspendLayout();
		    this.groupBoxPendingDTC.SuspendLayout();
		    this.groupBoxStoredDTC.SuspendLayout();
		    this.groupBoxMILstatus.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMILoff)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMILon)).BeginInit();
		    this.tabPageOBDII.SuspendLayout();
		    this.panelComboBoxes.SuspendLayout();
		    this.panelChannels.SuspendLayout();
		    this.paraTab.SuspendLayout();
		    this.mathPanel.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.math6Min)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math7Max)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math5Max)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math6Max)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math4Max)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math1Max)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math4Min)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math5Min)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math7Min)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math0Max)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math1Min)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math3Max)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math2Max)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math3Min)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math2Min)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.math0Min)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan6MIN)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan7MAX)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan5MAX)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan6MAX)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan4MAX)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan1MAX)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan4MIN)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan5MIN)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan7MIN)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan0MAX)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan1MIN)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan3MAX)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan2MAX)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan3MIN)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan2MIN)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.chan0MIN)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.channelSeven)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.channelSix)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.channelFive)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.channelFour)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.channelThree)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.channelTwo)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.channelOne)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.channelZero)).BeginInit();
		    this.tabPageInformation.SuspendLayout();
		    this.groupBoxVehicleInformation.SuspendLayout();
		    this.groupBoxOwnerInfo.SuspendLayout();
		    this.calTab.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Max1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Max2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Max3)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Max7)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Max6)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Max5)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Max4)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet3)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet4)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet7)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet5)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet6)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Max1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Max2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Max3)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Max4)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Max5)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Max6)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Max7)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet3)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet4)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet5)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet6)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet7)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Min1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Min2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Min3)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Min4)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Min5)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Min6)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Min7)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Min1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Min2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Min3)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Min4)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Min5)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Min6)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Min7)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet0)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Min0)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_Max0)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Max0)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet0)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cal_Min0)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // parTabControl
		    // 
		    this.parTabControl.Controls.Add(this.tabPageDTC);
		    this.parTabControl.Controls.Add(this.tabPageOBDII);
		    this.parTabControl.Controls.Add(this.paraTab);
		    this.parTabControl.Controls.Add(this.tabPageInformation);
		    this.parTabControl.Controls.Add(this.calTab);
		    this.parTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.parTabControl.Location = new System.Drawing.Point(0, 0);
		    this.parTabControl.Name = "parTabControl";
		    this.parTabControl.SelectedIndex = 0;
		    this.parTabControl.Size = new System.Drawing.Size(1012, 612);
		    this.parTabControl.TabIndex = 999999;
		    this.parTabControl.TabStop = false;
		    this.parTabControl.Leave += new System.EventHandler(this.tabControl1_Leave);
		    this.parTabControl.Enter += new System.EventHandler(this.parTabControl_Enter);
		    this.parTabControl.SelectedIndexChanged += new System.EventHandler(this.parTabControl_SelectedIndexChanged);
		    // 
		    // tabPageDTC
		    // 
		    this.tabPageDTC.Controls.Add(this.groupBoxConnection);
		    this.tabPageDTC.Controls.Add(this.checkBoxSoundOff);
		    this.tabPageDTC.Controls.Add(this.groupBoxVehicleTests);
		    this.tabPageDTC.Controls.Add(this.groupBoxCodeLookup);
		    this.tabPageDTC.Controls.Add(this.groupBoxPendingDTC);
		    this.tabPageDTC.Controls.Add(this.groupBoxStoredDTC);
		    this.tabPageDTC.Controls.Add(this.groupBoxMILstatus);
		    this.tabPageDTC.Controls.Add(this.buttonClearTroubleCodes);
		    this.tabPageDTC.Controls.Add(this.textBoxVIN);
		    this.tabPageDTC.Controls.Add(this.labelVIN);
		    this.tabPageDTC.Controls.Add(this.buttonGetVIN);
		    this.tabPageDTC.Location = new System.Drawing.Point(4, 22);
		    this.tabPageDTC.Name = "tabPageDTC";
		    this.tabPageDTC.Size = new System.Drawing.Size(1004, 586);
		    this.tabPageDTC.TabIndex = 3;
		    this.tabPageDTC.Text = "DTCs";
		    this.tabPageDTC.UseVisualStyleBackColor = true;
		    this.tabPageDTC.Enter += new System.EventHandler(this.tabPageDTC_Enter);
		    // 
		    // groupBoxConnection
		    // 
		    this.groupBoxConnection.Controls.Add(this.groupBoxDeviceSelection);
		    this.groupBoxConnection.Controls.Add(this.groupBoxComPort);
		    this.groupBoxConnection.Controls.Add(this.labelCheckConnection);
		    this.groupBoxConnection.Controls.Add(this.buttonWriteConfiguration);
		    this.groupBoxConnection.Controls.Add(this.buttonCheckELMConnection);
		    this.groupBoxConnection.Controls.Add(this.buttonReadConfiguration);
		    this.groupBoxConnection.Controls.Add(this.labelConnectionButtons);
		    this.groupBoxConnection.Controls.Add(this.labelConfiguration);
		    this.groupBoxConnection.Controls.Add(this.buttonConnect);
		    this.groupBoxConnection.Location = new System.Drawing.Point(795, 54);
		    this.groupBoxConnection.Name = "groupBoxConnection";
		    this.groupBoxConnection.Size = new System.Drawing.Size(206, 456);
		    this.groupBoxConnection.TabIndex = 9999999;
		    this.groupBoxConnection.TabStop = false;
		    this.groupBoxConnection.Text = "Connect";
		    // 
		    // groupBoxDeviceSelection
		    // 
		    this.groupBoxDeviceSelection.Controls.Add(this.comboBoxProtocolSelection);
		    this.groupBoxDeviceSelection.Controls.Add(this.labelProtocolSelect);
		    this.groupBoxDeviceSelection.Controls.Add(this.radioButtonELMLowSpeed);
		    this.groupBoxDeviceSelection.Controls.Add(this.radioButtonELMHighspeed);
		    this.groupBoxDeviceSelection.Controls.Add(this.labelDevice);
		    this.groupBoxDeviceSelection.Controls.Add(this.comboBoxDeviceType);
		    this.groupBoxDeviceSelection.Location = new System.Drawing.Point(6, 153);
		    this.groupBoxDeviceSelection.Name = "groupBoxDeviceSelection";
		    this.groupBoxDeviceSelection.Size = new System.Drawing.Size(191, 134);
		    this.groupBoxDeviceSelection.TabIndex = 106;
		    this.groupBoxDeviceSelection.TabStop = false;
		    this.groupBoxDeviceSelection.Text = "Device Selection";
		    // 
		    // comboBoxProtocolSelection
		    // 
		    this.comboBoxProtocolSelection.FormattingEnabled = true;
		    this.comboBoxProtocolSelection.Items.AddRange(new object[] {
            "SAE J1850 PWM (41.6 kbaud)",
            "SAE J1850 VPW (10.4 kbaud)",
            "ISO 9141-2 (5 baud init)",
            "ISO 14230-4 KWP (5 baud init)",
            "ISO 14230-4 KWP (fast init)",
            "ISO 15765-4 CAN (11 bit ID, 500 kbaud)",
            "ISO 15765-4 CAN (29 bit ID, 500 kbaud)",
            "ISO 15765-4 CAN (11 bit ID, 250 kbaud)",
            "ISO 15765-4 CAN (29 bit ID, 250 kbaud)"});
		    this.comboBoxProtocolSelection.Location = new System.Drawing.Point(55, 64);
		    this.comboBoxProtocolSelection.Name = "comboBoxProtocolSelection";
		    this.comboBoxProtocolSelection.Size = new System.Drawing.Size(130, 21);
		    this.comboBoxProtocolSelection.TabIndex = 88;
		    this.comboBoxProtocolSelection.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtocolSelection_SelectedIndexChanged);
		    // 
		    // labelProtocolSelect
		    // 
		    this.labelProtocolSelect.AutoSize = true;
		    this.labelProtocolSelect.Location = new System.Drawing.Point(3, 67);
		    this.labelProtocolSelect.Name = "labelProtocolSelect";
		    this.labelProtocolSelect.Size = new System.Drawing.Size(49, 13);
		    this.labelProtocolSelect.TabIndex = 6;
		    this.labelProtocolSelect.Text = "Protocol:";
		    // 
		    // radioButtonELMLowSpeed
		    // 
		    this.radioButtonELMLowSpeed.AutoSize = true;
		    this.radioButtonELMLowSpeed.Location = new System.Drawing.Point(9, 82);
		    this.radioButtonELMLowSpeed.Name = "radioButtonELMLowSpeed";
		    this.radioButtonELMLowSpeed.Size = new System.Drawing.Size(82, 17);
		    this.radioButtonELMLowSpeed.TabIndex = 3;
		    this.radioButtonELMLowSpeed.TabStop = true;
		    this.radioButtonELMLowSpeed.Text = "Low Speed";
		    this.radioButtonELMLowSpeed.UseVisualStyleBackColor = true;
		    this.radioButtonELMLowSpeed.Visible = false;
		    // 
		    // radioButtonELMHighspeed
		    // 
		    this.radioButtonELMHighspeed.AutoSize = true;
		    this.radioButtonELMHighspeed.Checked = true;
		    this.radioButtonELMHighspeed.Location = new System.Drawing.Point(9, 58);
		    this.radioButtonELMHighspeed.Name = "radioButtonELMHighspeed";
		    this.radioButtonELMHighspeed.Size = new System.Drawing.Size(81, 17);
		    this.radioButtonELMHighspeed.TabIndex = 2;
		    this.radioButtonELMHighspeed.TabStop = true;
		    this.radioButtonELMHighspeed.Text = "High Speed";
		    this.radioButtonELMHighspeed.UseVisualStyleBackColor = true;
		    this.radioButtonELMHighspeed.Visible = false;
		    this.radioButtonELMHighspeed.CheckedChanged += new System.EventHandler(this.ELMSpeed_CheckChanged);
		    // 
		    // labelDevice
		    // 
		    this.labelDevice.AutoSize = true;
		    this.labelDevice.Location = new System.Drawing.Point(8, 32);
		    this.labelDevice.Name = "labelDevice";
		    this.labelDevice.Size = new System.Drawing.Size(44, 13);
		    this.labelDevice.TabIndex = 1;
		    this.labelDevice.Text = "Device:";
		    // 
		    // comboBoxDeviceType
		    // 
		    this.comboBoxDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.comboBoxDeviceType.FormattingEnabled = true;
		    this.comboBoxDeviceType.Items.AddRange(new object[] {
            "OBD",
            "MicroScan",
            "PassThru"});
		    this.comboBoxDeviceType.Location = new System.Drawing.Point(55, 29);
		    this.comboBoxDeviceType.Name = "comboBoxDeviceType";
		    this.comboBoxDeviceType.Size = new System.Drawing.Size(130, 21);
		    this.comboBoxDeviceType.TabIndex = 0;
		    this.comboBoxDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeviceType_SelectedIndexChanged);
		    // 
		    // groupBoxComPort
		    // 
		    this.groupBoxComPort.Controls.Add(this.comboBoxBaudRate);
		    this.groupBoxComPort.Controls.Add(this.labelBaudRate);
		    this.groupBoxComPort.Controls.Add(this.comboBoxPortNumber);
		    this.groupBoxComPort.Controls.Add(this.labelComPort);
		    this.groupBoxComPort.Location = new System.Drawing.Point(6, 322);
		    this.groupBoxComPort.Name = "groupBoxComPort";
		    this.groupBoxComPort.Size = new System.Drawing.Size(191, 107);
		    this.groupBoxComPort.TabIndex = 105;
		    this.groupBoxComPort.TabStop = false;
		    this.groupBoxComPort.Text = "Communications Port";
		    this.groupBoxComPort.Visible = false;
		    // 
		    // comboBoxBaudRate
		    // 
		    this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.comboBoxBaudRate.FormattingEnabled = true;
		    this.comboBoxBaudRate.Items.AddRange(new object[] {
            "115.2k baud",
            "9.6k baud"});
		    this.comboBoxBaudRate.Location = new System.Drawing.Point(73, 59);
		    this.comboBoxBaudRate.Name = "comboBoxBaudRate";
		    this.comboBoxBaudRate.Size = new System.Drawing.Size(91, 21);
		    this.comboBoxBaudRate.TabIndex = 3;
		    this.comboBoxBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaudRate_SelectedIndexChanged);
		    // 
		    // labelBaudRate
		    // 
		    this.labelBaudRate.AutoSize = true;
		    this.labelBaudRate.Location = new System.Drawing.Point(6, 62);
		    this.labelBaudRate.Name = "labelBaudRate";
		    this.labelBaudRate.Size = new System.Drawing.Size(61, 13);
		    this.labelBaudRate.TabIndex = 2;
		    this.labelBaudRate.Text = "Baud Rate:";
		    // 
		    // comboBoxPortNumber
		    // 
		    this.comboBoxPortNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.comboBoxPortNumber.FormattingEnabled = true;
		    this.comboBoxPortNumber.Location = new System.Drawing.Point(73, 26);
		    this.comboBoxPortNumber.Name = "comboBoxPortNumber";
		    this.comboBoxPortNumber.Size = new System.Drawing.Size(91, 21);
		    this.comboBoxPortNumber.TabIndex = 1;
		    this.comboBoxPortNumber.SelectedIndexChanged += new System.EventHandler(this.comboBoxPortNumber_SelectedIndexChanged);
		    // 
		    // labelComPort
		    // 
		    this.labelComPort.AutoSize = true;
		    this.labelComPort.Location = new System.Drawing.Point(38, 29);
		    this.labelComPort.Name = "labelComPort";
		    this.labelComPort.Size = new System.Drawing.Size(29, 13);
		    this.labelComPort.TabIndex = 0;
		    this.labelComPort.Text = "Port:";
		    // 
		    // labelCheckConnection
		    // 
		    this.labelCheckConnection.AutoSize = true;
		    this.labelCheckConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelCheckConnection.Location = new System.Drawing.Point(39, 27);
		    this.labelCheckConnection.Name = "labelCheckConnection";
		    this.labelCheckConnection.Size = new System.Drawing.Size(132, 16);
		    this.labelCheckConnection.TabIndex = 118;
		    this.labelCheckConnection.Text = "Check Connection";
		    this.labelCheckConnection.Visible = false;
		    // 
		    // buttonWriteConfiguration
		    // 
		    this.buttonWriteConfiguration.Location = new System.Drawing.Point(31, 82);
		    this.buttonWriteConfiguration.Name = "buttonWriteConfiguration";
		    this.buttonWriteConfiguration.Size = new System.Drawing.Size(140, 23);
		    this.buttonWriteConfiguration.TabIndex = 115;
		    this.buttonWriteConfiguration.TabStop = false;
		    this.buttonWriteConfiguration.Text = "Write Configuration";
		    this.buttonWriteConfiguration.UseVisualStyleBackColor = true;
		    this.buttonWriteConfiguration.Visible = false;
		    this.buttonWriteConfiguration.Click += new System.EventHandler(this.buttonWriteConfiguration_Click);
		    // 
		    // buttonCheckELMConnection
		    // 
		    this.buttonCheckELMConnection.BackColor = System.Drawing.Color.Yellow;
		    this.buttonCheckELMConnection.Location = new System.Drawing.Point(31, 50);
		    this.buttonCheckELMConnection.Name = "buttonCheckELMConnection";
		    this.buttonCheckELMConnection.Size = new System.Drawing.Size(140, 23);
		    this.buttonCheckELMConnection.TabIndex = 117;
		    this.buttonCheckELMConnection.TabStop = false;
		    this.buttonCheckELMConnection.Text = "Check ELM Connection";
		    this.buttonCheckELMConnection.UseVisualStyleBackColor = false;
		    this.buttonCheckELMConnection.Visible = false;
		    this.buttonCheckELMConnection.Click += new System.EventHandler(this.buttonCheckELMConnection_Click);
		    // 
		    // buttonReadConfiguration
		    // 
		    this.buttonReadConfiguration.Location = new System.Drawing.Point(31, 51);
		    this.buttonReadConfiguration.Name = "buttonReadConfiguration";
		    this.buttonReadConfiguration.Size = new System.Drawing.Size(140, 23);
		    this.buttonReadConfiguration.TabIndex = 116;
		    this.buttonReadConfiguration.TabStop = false;
		    this.buttonReadConfiguration.Text = "Reload Configuration";
		    this.buttonReadConfiguration.UseVisualStyleBackColor = true;
		    this.buttonReadConfiguration.Visible = false;
		    this.buttonReadConfiguration.Click += new System.EventHandler(this.buttonReadConfiguration_Click);
		    // 
		    // labelConnectionButtons
		    // 
		    this.labelConnectionButtons.AutoSize = true;
		    this.labelConnectionButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelConnectionButtons.Location = new System.Drawing.Point(31, 27);
		    this.labelConnectionButtons.Name = "labelConnectionButtons";
		    this.labelConnectionButtons.Size = new System.Drawing.Size(154, 16);
		    this.labelConnectionButtons.TabIndex = 112;
		    this.labelConnectionButtons.Text = "Connection Buttons";
		    // 
		    // labelConfiguration
		    // 
		    this.labelConfiguration.AutoSize = true;
		    this.labelConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelConfiguration.Location = new System.Drawing.Point(11, 27);
		    this.labelConfiguration.Name = "labelConfiguration";
		    this.labelConfiguration.Size = new System.Drawing.Size(190, 16);
		    this.labelConfiguration.TabIndex = 114;
		    this.labelConfiguration.Text = "Configuration Buttons";
		    // 
		    // buttonConnect
		    // 
		    this.buttonConnect.BackColor = System.Drawing.Color.Gray;
		    this.buttonConnect.ForeColor = System.Drawing.Color.White;
		    this.buttonConnect.Location = new System.Drawing.Point(31, 50);
		    this.buttonConnect.Name = "buttonConnect";
		    this.buttonConnect.Size = new System.Drawing.Size(140, 23);
		    this.buttonConnect.TabIndex = 113;
		    this.buttonConnect.TabStop = false;
		    this.buttonConnect.Text = "Connect";
		    this.buttonConnect.UseVisualStyleBackColor = false;
		    this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
		    // 
		    // checkBoxSoundOff
		    // 
		    this.checkBoxSoundOff.AutoSize = true;
		    this.checkBoxSoundOff.Checked = true;
		    this.checkBoxSoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.checkBoxSoundOff.Location = new System.Drawing.Point(12, 521);
		    this.checkBoxSoundOff.Name = "checkBoxSoundOff";
		    this.checkBoxSoundOff.Size = new System.Drawing.Size(72, 17);
		    this.checkBoxSoundOff.TabIndex = 104;
		    this.checkBoxSoundOff.Text = "Mute Off";
		    this.checkBoxSoundOff.UseVisualStyleBackColor = true;
		    this.checkBoxSoundOff.Visible = false;
		    // 
		    // groupBoxVehicleTests
		    // 
		    this.groupBoxVehicleTests.BackColor = System.Drawing.Color.Transparent;
		    this.groupBoxVehicleTests.Controls.Add(this.buttonAutoTest);
		    this.groupBoxVehicleTests.Controls.Add(this.buttonVehicleStatus);
		    this.groupBoxVehicleTests.Controls.Add(this.buttonOxygenTest);
		    this.groupBoxVehicleTests.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.groupBoxVehicleTests.Location = new System.Drawing.Point(12, 55);
		    this.groupBoxVehicleTests.Name = "groupBoxVehicleTests";
		    this.groupBoxVehicleTests.Size = new System.Drawing.Size(255, 129);
		    this.groupBoxVehicleTests.TabIndex = 103;
		    this.groupBoxVehicleTests.TabStop = false;
		    this.groupBoxVehicleTests.Text = "Vehicle Tests";
		    // 
		    // buttonAutoTest
		    // 
		    this.buttonAutoTest.BackColor = System.Drawing.Color.LightGray;
		    this.buttonAutoTest.Enabled = false;
		    this.buttonAutoTest.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.buttonAutoTest.Location = new System.Drawing.Point(112, 9);
		    this.buttonAutoTest.Name = "buttonAutoTest";
		    this.buttonAutoTest.Size = new System.Drawing.Size(121, 23);
		    this.buttonAutoTest.TabIndex = 96;
		    this.buttonAutoTest.TabStop = false;
		    this.buttonAutoTest.Text = "Automated Test";
		    this.buttonAutoTest.UseVisualStyleBackColor = false;
		    this.buttonAutoTest.Visible = false;
		    this.buttonAutoTest.Click += new System.EventHandler(this.buttonAutoTest_Click);
		    // 
		    // buttonVehicleStatus
		    // 
		    this.buttonVehicleStatus.BackColor = System.Drawing.Color.LightGreen;
		    this.buttonVehicleStatus.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.buttonVehicleStatus.Location = new System.Drawing.Point(19, 38);
		    this.buttonVehicleStatus.Name = "buttonVehicleStatus";
		    this.buttonVehicleStatus.Size = new System.Drawing.Size(121, 23);
		    this.buttonVehicleStatus.TabIndex = 84;
		    this.buttonVehicleStatus.TabStop = false;
		    this.buttonVehicleStatus.Text = "Vehicle Status";
		    this.buttonVehicleStatus.UseVisualStyleBackColor = false;
		    this.buttonVehicleStatus.Click += new System.EventHandler(this.buttonVehicleStatus_Click);
		    // 
		    // buttonOxygenTest
		    // 
		    this.buttonOxygenTest.BackColor = System.Drawing.Color.LightGreen;
		    this.buttonOxygenTest.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.buttonOxygenTest.Location = new System.Drawing.Point(19, 78);
		    this.buttonOxygenTest.Name = "buttonOxygenTest";
		    this.buttonOxygenTest.Size = new System.Drawing.Size(121, 23);
		    this.buttonOxygenTest.TabIndex = 95;
		    this.buttonOxygenTest.TabStop = false;
		    this.buttonOxygenTest.Text = "Oxygen Monitors";
		    this.buttonOxygenTest.UseVisualStyleBackColor = false;
		    this.buttonOxygenTest.Click += new System.EventHandler(this.buttonOxygenTest_Click);
		    // 
		    // groupBoxCodeLookup
		    // 
		    this.groupBoxCodeLookup.BackColor = System.Drawing.Color.Transparent;
		    this.groupBoxCodeLookup.Controls.Add(this.buttonDisplayDTCTable);
		    this.groupBoxCodeLookup.Controls.Add(this.buttonDTCLookup);
		    this.InitializeComponentPart2();
        this.InitializeComponentPart3();
		    this.InitializeComponentPart4();
		    this.InitializeComponentPart5();
		    this.InitializeComponentPart6();
		}
	}
}
