/*
 * Keeps owner and vehicle details in TormeTra fields, copies them between those fields and the
 * form's text boxes, and stores them in a binary customer file. It also runs a serial adapter
 * check on the MainWindow parent's serialPort1 and uses the result to pick an entry in the
 * protocol combo box. UpdateOwnerVehicleInfo copies the fields into the controls and
 * OwnerVehicleInformationChanged copies them back, so both must list the same fields. Saving first
 * pulls values from the controls, then writes TormeTra.Version, TormeTra.English and nineteen
 * strings in a fixed order that LoadOwnerVehicleInfo reads back positionally.
 */
namespace CaldeBex
{
    using CaldeBex.Properties;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class ParaWin : Form
    {
        /// <summary>
        /// Runs a blocking check on the UI thread: it sends fixed AT commands with pauses, then
        /// parses the ATDPN reply into TormeTra.ElmProtocol. The pauses add up to 9300 ms (four of
        /// 200, one of 300, then 8000 and 200), and the form does not respond during that time. Any
        /// exception goes to the catch, including opening a port that is already open.
        /// </summary>
        private void buttonCheckELMConnection_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                ((MainWindow) MdiParent).serialPort1.Open();
                ((MainWindow) MdiParent).SendString("ATZ" + "\r");
                System.Threading.Thread.Sleep(200);
                ((MainWindow) MdiParent).SendString("ATE0" + "\r");
                System.Threading.Thread.Sleep(200);
                ((MainWindow) MdiParent).SendString("ATL0" + "\r");
                System.Threading.Thread.Sleep(200);
                ((MainWindow) MdiParent).SendString("ATH1" + "\r");
                System.Threading.Thread.Sleep(200);
                ((MainWindow) MdiParent).serialPort1.DiscardInBuffer();
                ((MainWindow) MdiParent).SendString("ATSP0" + "\r");
                System.Threading.Thread.Sleep(300);
                ((MainWindow) MdiParent).SendString("0100" + "\r");
                System.Threading.Thread.Sleep(8000);
                string stringFromELM = ((MainWindow) MdiParent).serialPort1.ReadLine();
                ((MainWindow) MdiParent).SendString("ATDPN" + "\r");
                System.Threading.Thread.Sleep(200);
                stringFromELM = ((MainWindow) MdiParent).serialPort1.ReadLine();
                // Takes the second character of the reply as a digit, so a reply of "A6" gives 6.
                // A reply shorter than two characters throws ArgumentOutOfRangeException and a
                // non-digit throws FormatException, and both end up in the catch.
                TormeTra.ElmProtocol = Convert.ToInt32(stringFromELM.Substring(1, 1));
                // The protocol number indexes the conversion table to get the combo box index. A
                // number outside the table throws and is handled as a communication error.
                comboBoxProtocolSelection.SelectedIndex = TormeTra.ElmToProtocolComboBoxConversion[TormeTra.ElmProtocol];
                TormeTra.DeviceCommunicationError = false;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // The success path clears this flag at the end of the try, so it reflects the
                // latest check.
                TormeTra.DeviceCommunicationError = true;
                MessageBox.Show(
                    ex.Message + "\n\n" +
                    "Please follow the instructions at ElmCan.com for " +
                    "proper ELM327 configuration, and verify vehicle is running.",
                        "Device Communication Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                // Opening may have failed, so the port is closed only when IsOpen reports true.
                if (((MainWindow) MdiParent).serialPort1.IsOpen)
                {
                    ((MainWindow) MdiParent).serialPort1.Close();
                }

                return;
            }

            // The port is closed after each check, so each run opens it again at the top.
            if (((MainWindow) MdiParent).serialPort1.IsOpen)
            {
                ((MainWindow) MdiParent).serialPort1.Close();
            }

            Cursor = Cursors.Default;
            MessageBox.Show(
                "ELM327 Protocol: ",
                    "Device Protocol Detected",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None);
        }

        /// <summary>
        /// Copies every owner and vehicle text box into its TormeTra field, the reverse of
        /// UpdateOwnerVehicleInfo. A field added to one of the two must also be added to the other
        /// and to the save and load methods.
        /// </summary>
        public void OwnerVehicleInformationChanged(
            object sender,
            EventArgs e)
        {
            TormeTra.FirstName = textBoxFirstName.Text.ToString();
            TormeTra.LastName = textBoxLastName.Text.ToString();
            TormeTra.Address1 = textBoxAddress1.Text.ToString();
            TormeTra.Address2 = textBoxAddress2.Text.ToString();
            TormeTra.City = textBoxCity.Text.ToString();
            TormeTra.State = textBoxState.Text.ToString();
            TormeTra.PostalCode = textBoxPostalCode.Text.ToString();
            TormeTra.Phone = textBoxPhone.Text.ToString();
            TormeTra.Other = textBoxOther.Text.ToString();
            TormeTra.Make = textBoxMake.Text.ToString();
            TormeTra.Model = textBoxModel.Text.ToString();
            TormeTra.Year = textBoxYear.Text.ToString();
            TormeTra.VIN = textBoxInfoVIN.Text.ToString();
            TormeTra.Engine = textBoxEngine.Text.ToString();
            TormeTra.Weight = textBoxWeight.Text.ToString();
            TormeTra.Width = textBoxWidth.Text.ToString();
            TormeTra.AspectRatio = textBoxAspectRatio.Text.ToString();
            TormeTra.Diameter = textBoxDiameter.Text.ToString();
            TormeTra.InfoNotes = richTextBoxInfoNotes.Text.ToString();
        }

        /// <summary>
        /// Writes to whatever path TormeTra.CustomerInfoFile holds. FileMode.Create truncates an
        /// existing file, so a failure partway through leaves only the fields written so far.
        /// </summary>
        public void SaveOwnerVehicleInformation(object sender, EventArgs e)
        {
            // Pulls the current text box contents into TormeTra first, so the file matches what is
            // on screen.
            OwnerVehicleInformationChanged(this, evt);

            const string UserMessage = "Owner and Vehicle Information successfully saved.";

            string filename = TormeTra.CustomerInfoFile;
            FileStream fileStream = new FileStream(filename, FileMode.Create);
            BinaryWriter binaryWriter = new BinaryWriter(fileStream);

            try
            {
                // The file holds no field names, so this order must match the reads in
                // LoadOwnerVehicleInfo: a string, a boolean, then the strings. Each string is
                // length-prefixed, which is what BinaryReader.ReadString expects.
                binaryWriter.Write(TormeTra.Version);
                binaryWriter.Write(TormeTra.English);

                // A null field makes Write throw ArgumentNullException, and the catch reports it
                // as a failed save.
                binaryWriter.Write(TormeTra.FirstName);
                binaryWriter.Write(TormeTra.LastName);
                binaryWriter.Write(TormeTra.Address1);
                binaryWriter.Write(TormeTra.Address2);
                binaryWriter.Write(TormeTra.City);
                binaryWriter.Write(TormeTra.State);
                binaryWriter.Write(TormeTra.PostalCode);
                binaryWriter.Write(TormeTra.Phone);
                binaryWriter.Write(TormeTra.Other);

                binaryWriter.Write(TormeTra.Make);
                binaryWriter.Write(TormeTra.Model);
                binaryWriter.Write(TormeTra.Year);
                binaryWriter.Write(TormeTra.VIN);
                binaryWriter.Write(TormeTra.Engine);
                binaryWriter.Write(TormeTra.Weight);
                binaryWriter.Write(TormeTra.Width);
                binaryWriter.Write(TormeTra.AspectRatio);
                binaryWriter.Write(TormeTra.Diameter);

                binaryWriter.Write(TormeTra.InfoNotes);

                MessageBox.Show(
                    UserMessage,
                    "Save Completed",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None);
            }
            catch
            {
                MessageBox.Show(
                    "Error occurred when trying to save Owner and Vehicle Information",
                    "Save Failed",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // The writer is closed first so its buffered bytes are flushed before the file is
                // released.
                binaryWriter.Close();
                fileStream.Close();
            }
        }

        /// <summary>
        /// Index 3 is the fourth tab, counting from zero. Selecting it refreshes the text boxes
        /// from TormeTra and moves focus to the first name box.
        /// </summary>
        private void parTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (parTabControl.SelectedIndex == 3)
            {
                textBoxFirstName.Focus();
                UpdateOwnerVehicleInfo();
            }
        }

        /// <summary>
        /// Cancelling leaves CustomerInfoFile unchanged and saves nothing. On OK the chosen path is
        /// kept, so later calls to SaveOwnerVehicleInformation write to it without asking.
        /// </summary>
        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            saveFileDialogCustomer.Title = "Save Owner and Vehicle Information";
            saveFileDialogCustomer.Filter = "Customer Information File (*.cui)|*.cui";
            saveFileDialogCustomer.InitialDirectory = TormeTra.InstallDirectory + @"\Customer_Info\";

            if (saveFileDialogCustomer.ShowDialog() == DialogResult.OK)
            {
                TormeTra.CustomerInfoFile = saveFileDialogCustomer.FileName;
                SaveOwnerVehicleInformation(this, evt);
            }
        }

        /// <summary>
        /// Clears only the controls. The TormeTra fields keep their values until
        /// OwnerVehicleInformationChanged copies the empty boxes over, which a save does first.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            textBoxFirstName.Text = "";
            textBoxLastName.Text = "";
            textBoxAddress1.Text = "";
            textBoxAddress2.Text = "";
            textBoxCity.Text = "";
            textBoxState.Text = "";
            textBoxPostalCode.Text = "";
            textBoxPhone.Text = "";
            textBoxOther.Text = "";

            textBoxMake.Text = "";
            textBoxModel.Text = "";
            textBoxYear.Text = "";
            textBoxInfoVIN.Text = "";
            textBoxEngine.Text = "";
            textBoxWeight.Text = "";
            textBoxWidth.Text = "";
            textBoxAspectRatio.Text = "";
            textBoxDiameter.Text = "";

            richTextBoxInfoNotes.Text = "";
        }

        /// <summary>
        /// OpenOrCreate turns a missing file into an empty one instead of failing. The first
        /// ReadString then throws EndOfStreamException, the catch swallows it, and every field
        /// keeps its old value. A file that ends early updates only the fields read before the end.
        /// </summary>
        public void LoadOwnerVehicleInfo()
        {
            string filename = TormeTra.CustomerInfoFile;
            FileStream fileStream = new FileStream(filename, FileMode.OpenOrCreate);
            BinaryReader binaryReader = new BinaryReader(fileStream);

            try
            {
                // The two header values are read only to move past them; their contents are not
                // checked.
                binaryReader.ReadString();
                binaryReader.ReadBoolean();

                TormeTra.FirstName = binaryReader.ReadString();
                TormeTra.LastName = binaryReader.ReadString();
                TormeTra.Address1 = binaryReader.ReadString();
                TormeTra.Address2 = binaryReader.ReadString();
                TormeTra.City = binaryReader.ReadString();
                TormeTra.State = binaryReader.ReadString();
                TormeTra.PostalCode = binaryReader.ReadString();
                TormeTra.Phone = binaryReader.ReadString();
                TormeTra.Other = binaryReader.ReadString();

                TormeTra.Make = binaryReader.ReadString();
                TormeTra.Model = binaryReader.ReadString();
                TormeTra.Year = binaryReader.ReadString();
                TormeTra.VIN = binaryReader.ReadString();
                TormeTra.Engine = binaryReader.ReadString();
                TormeTra.Weight = binaryReader.ReadString();
                TormeTra.Width = binaryReader.ReadString();
                TormeTra.AspectRatio = binaryReader.ReadString();
                TormeTra.Diameter = binaryReader.ReadString();

                TormeTra.InfoNotes = binaryReader.ReadString();
            }
            catch
            {
                // do nothing
            }
            finally
            {
                // Runs whether or not reading succeeded, so after any load that opened the file
                // the text boxes show the current TormeTra values.
                UpdateOwnerVehicleInfo();
                binaryReader.Close();
                fileStream.Close();
            }
        }

        /// <summary>
        /// Cancelling leaves the path and fields as they are. On OK the chosen file becomes
        /// TormeTra.CustomerInfoFile, which later saves also use.
        /// </summary>
        private void buttonLoadInfo_Click(object sender, EventArgs e)
        {
            openFileDialogCustomer.Title = "Load Customer and Vehicle Information";
            openFileDialogCustomer.Filter = "Customer Information File (*.cui)|*.cui";
            openFileDialogCustomer.InitialDirectory = TormeTra.InstallDirectory + @"\Customer_Info\";

            if (openFileDialogCustomer.ShowDialog() == DialogResult.OK)
            {
                TormeTra.CustomerInfoFile = openFileDialogCustomer.FileName;
                LoadOwnerVehicleInfo();
            }
        }

        /// <summary>
        /// Pushes the TormeTra fields into the text boxes. It runs after a load and when the fourth
        /// tab is selected.
        /// </summary>
        public void UpdateOwnerVehicleInfo()
        {
            textBoxFirstName.Text = TormeTra.FirstName;
            textBoxLastName.Text = TormeTra.LastName;
            textBoxAddress1.Text = TormeTra.Address1;
            textBoxAddress2.Text = TormeTra.Address2;
            textBoxCity.Text = TormeTra.City;
            textBoxState.Text = TormeTra.State;
            textBoxPostalCode.Text = TormeTra.PostalCode;
            textBoxPhone.Text = TormeTra.Phone;
            textBoxOther.Text = TormeTra.Other;

            textBoxMake.Text = TormeTra.Make;
            textBoxModel.Text = TormeTra.Model;
            textBoxYear.Text = TormeTra.Year;
            textBoxInfoVIN.Text = TormeTra.VIN;
            textBoxEngine.Text = TormeTra.Engine;
            textBoxWeight.Text = TormeTra.Weight;
            textBoxWidth.Text = TormeTra.Width;
            textBoxAspectRatio.Text = TormeTra.AspectRatio;
            textBoxDiameter.Text = TormeTra.Diameter;

            richTextBoxInfoNotes.Text = TormeTra.InfoNotes;
        }

        /// <summary>
        /// Holds one PID entry: mode, PID number and byte count, plus minimum, maximum and units in
        /// both metric and English forms, a description and an acronym.
        /// </summary>
        public struct PIDInformation
        {
            public string Mode;
            public byte PID;
            public byte NumberOfBytes;
            public string Description;
            public double MetricMin;
            public double MetricMax;
            public string MetricUnits;
            public double EnglishMin;
            public double EnglishMax;
            public string EnglishUnits;
            public string Acronym;
        }
    }
}
