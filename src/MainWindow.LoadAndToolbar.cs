using System;
using System.IO;
using System.Threading;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Crypt;

namespace CaldeBex
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        private void MainWindow_Load(object sender, System.EventArgs e)
        {
            SplashScr.SplashScreen.CloseForm();
            // The four views made with the form are its MDI children, as their code expects,
            // until a data or parameter file replaces them.
            paraWindow.MdiParent = this;
            realTime.MdiParent = this;
            analysisWin.MdiParent = this;
            reportWin.MdiParent = this;
            // The parameter window reads the board for its calibration tab, as File > Open sets it up.
            paraWindow.setUpPara();
            // The quick picks installed in 01_Data name their toolbar buttons and menu items.
            loadQuickPick1();
            loadQuickPick2();
            loadQuickPick3();
            loadQuickPick4();
            // Hide menus once the program has been validated.
            if (Crypto2007.GetRuns() == 15591)
            {
                menuItemActivate.Visible = false;
                menuItemHelpSeparater.Visible = false;
            }
        }

        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            TormeTra.WriteConfig();
            if (serialPort1.IsOpen)
                serialPort1.Close();
        }

        private void ExitMenu_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The first four buttons are in EIndex order: setup 0, live graph 1, analysis 2 and
        /// report 3. The fifth shows the dashboard.
        /// </summary>
        private void mainWinToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            E = e;
            if (e.Button == toolBarButtonDashboard)
            {
                // The constructor makes the dashboard only when the settings file exists, and
                // closing it disposes it.
                if (DashboardWindow == null || DashboardWindow.IsDisposed)
                {
                    DashboardWindow = new Dashboard();
                    DashboardWindow.MdiParent = this;
                }
                DashboardWindow.Show();
                return;
            }
            EIndex = mainWinToolbar.Buttons.IndexOf(e.Button);
            mainPageSetupMenu.Enabled = true;
            mainPrintPreviewMenu.Enabled = true;
            mainPrintSetupMenu.Enabled = true;
            mainPrintMenu.Enabled = true;
            whichWindowRealTime();
            // The live displays are built from the settings the view has just taken on showing.
            if (EIndex == 1)
            {
                realTime.barGraph1.InitializeGraph();
                realTime.scrollGraph1.InitializeGraph();
                realTime.scrollGraph2.InitializeGraph();
                realTime.combineScrollGraph1.InitializeGraph();
                realTime.digitalReadout1.InitializeGraph();
            }
        }

        private void menuItemExportAllChannels_Click(object sender, System.EventArgs e)
        {
            ExportAll = true;
            extractFileMenu_Click(sender, e);
        }

        private void menuItemExportSelectChannels_Click(object sender, System.EventArgs e)
        {
            ExportAll = false;
            extractFileMenu_Click(sender, e);
        }

        /// <summary>
        /// The check shows the opposite of the stored flag: a checked item means the validation
        /// prompt is on.
        /// </summary>
        private void menuItemValidateConfigurationEnable_Click(object sender, System.EventArgs e)
        {
            menuItemValidateConfigurationEnable.Checked = !menuItemValidateConfigurationEnable.Checked;
            TormeTra.ValidationPromptDisabled = !menuItemValidateConfigurationEnable.Checked;
            TormeTra.WriteConfig();
        }

        private void menuItemAcquireFromCarDaq_Click(object sender, System.EventArgs e)
        {
            menuItemAcquireFromOBDII.Checked = !menuItemAcquireFromOBDII.Checked;
        }

        private void menuItemOpenHelpFile_Click(object sender, System.EventArgs e)
        {
            // No help file ships yet; the README beside the program stands for it. Mono's shell
            // execute runs a document instead of opening it, so it goes to the desktop's opener.
            System.Diagnostics.Process.Start("xdg-open", "\"" + Path.Combine(TormeTra.InstallDirectory, "README.md") + "\"");
        }

        /// <summary>
        /// Index 0 is a normal board and 1 a thermocouple board, whose channels are picked on the
        /// temperature channel panel.
        /// </summary>
        private void boardComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            thermol = boardComboBox.SelectedIndex == 1;
            isTemp = thermol ? 1 : 0;
            tempChannelPanel.Visible = thermol;
            tempChannelPanel.Enabled = thermol;
        }

        /// <summary>
        /// On a thermocouple board the range is a temperature span, set on the min/max panel.
        /// </summary>
        private void rangeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            tempMinMAxPanel.Visible = thermol;
            tempMinMAxPanel.Enabled = thermol;
        }

        private void tempChannelListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            isSelected[e.Index] = e.NewValue == CheckState.Checked ? 1 : 0;
            tempChanIndex = e.Index;
        }

        private void tempChanSelOKButton_Click(object sender, System.EventArgs e)
        {
            tempChannelPanel.Visible = false;
            tempChannelPanel.Enabled = false;
        }

        /// <summary>
        /// The limits go to the channel last ticked or unticked on the temperature channel panel.
        /// </summary>
        private void setTempMinMAxButton_Click(object sender, System.EventArgs e)
        {
            thermolMIN[tempChanIndex] = (int)tempMinUpDown.Value;
            thermolMAX[tempChanIndex] = (int)tempMaxUpDown.Value;
            tempMinMAxPanel.Visible = false;
            tempMinMAxPanel.Enabled = false;
        }

        private void quickPickChannelCheckAllButton_Click(object sender, System.EventArgs e)
        {
            CheckQuickPickBoxes(quickPickChannelSelect, true);
        }

        private void quickPickChannelUncheckAllButton_Click(object sender, System.EventArgs e)
        {
            CheckQuickPickBoxes(quickPickChannelSelect, false);
        }

        private void quickPickMathCheckAllButton_Click(object sender, System.EventArgs e)
        {
            CheckQuickPickBoxes(quickPickMathChannelSelect, true);
        }

        private void quickPickMathUncheckAllButton_Click(object sender, System.EventArgs e)
        {
            CheckQuickPickBoxes(quickPickMathChannelSelect, false);
        }

        /// <summary>
        /// The only check boxes on each quick-pick tab are its eight enabler boxes.
        /// </summary>
        private void CheckQuickPickBoxes(Control tab, bool check)
        {
            foreach (Control box in tab.Controls)
            {
                if (box is CheckBox)
                    ((CheckBox)box).Checked = check;
            }
        }

        /// <summary>
        /// Fills the three DTCs slots with "Pxxxx" codes ("" for none), NumberDTCs with how many
        /// were read and IsOn with the MIL state. Stored codes come from Mode 03, pending ones
        /// from Mode 07; an ELM327 answers with two bytes a code after the mode byte, e.g.
        /// "43 01 33 00 00 00 00", and Mode 01 PID 01 with byte A holding the MIL in bit 7.
        /// The J2534 device fills Data with two bytes a code. The ELM327 port must be open.
        /// </summary>
        public void ReadDTCs(ref string[] DTCs, ref uint IsOn, ref uint NumberDTCs)
        {
            byte[] Data = new byte[256];
            byte Mil = 0;
            uint Number = 0;
            NumberDTCs = 0;
            if (TormeTra.AcquisitionMethod == TormeTra.ET_ELM327)
            {
                try
                {
                    SendString(TormeTra.PendingDTC ? "07\r" : "03\r");
                    Thread.Sleep(250);
                    string codes = Regex.Replace(serialPort1.ReadLine(), @"\s", "").Substring(2);
                    for (int i = 0; i + 2 <= codes.Length && i < 12; i += 2)
                        Data[i / 2] = Convert.ToByte(codes.Substring(i, 2), 16);
                    SendString("0101\r");
                    Thread.Sleep(250);
                    Mil = (byte)(Convert.ToByte(Regex.Replace(serialPort1.ReadLine(), @"\s", "").Substring(4, 2), 16) >> 7);
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message, "Device Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else if (TormeTra.AcquisitionMethod == TormeTra.ET_OBDLINK)
            {
                TormeTra.ReadDTC(TormeTra.ChanID, TormeTra.ProtocolID, Data, ref Mil, ref Number);
            }
            IsOn = Mil;
            for (int i = 0; i < 3; i++)
            {
                DTCs[i] = "";
                // SAE J1979: the top two bits pick P, C, B or U; 0000 is no code.
                if (Data[2 * i] != 0 || Data[2 * i + 1] != 0)
                    DTCs[NumberDTCs++] = "PCBU"[Data[2 * i] >> 6] + (Data[2 * i] & 0x3F).ToString("X2") + Data[2 * i + 1].ToString("X2");
            }
            if (TormeTra.PendingDTC)
                TormeTra.PendingDTCRead = true;
            else
                TormeTra.StoredDTCRead = true;
        }
    }
}
