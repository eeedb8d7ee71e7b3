/*
 * Builds the device list once, in the constructor, from the subkeys of the PassThruSupport.04.04
 * registry key, one row per subkey with Device, Vendor and Library columns. OK stays disabled
 * until a row is selected. OK, or a double click on the list, copies the row's name and library
 * into the two public fields and closes the form with DialogResult.OK. Cancel leaves both fields
 * null, so a caller should read them only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CaldeBex
{
    /// <summary>
    /// Lets the user pick the J2534 pass-thru device to connect through. The list comes from the
    /// devices registered under HKEY_LOCAL_MACHINE\SOFTWARE\PassThruSupport.04.04, one subkey per
    /// device with its Name, Vendor and FunctionLibrary (the path of its J2534 API library).
    /// OK hands back the chosen name and library; the callers pass the library to
    /// TormeTra.LoadDLL.
    /// </summary>
    public class DeviceSelectionForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelSelect;
        private System.Windows.Forms.ListView listViewDevices;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderVendor;
        private System.Windows.Forms.ColumnHeader columnHeaderLibrary;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        /// <summary>
        /// Name of the chosen device; null until OK.
        /// </summary>
        public string SelectedDevice;
        /// <summary>
        /// FunctionLibrary of the chosen device; null until OK.
        /// </summary>
        public string SelectedLibrary;

        public DeviceSelectionForm()
        {
            InitializeComponent();

            // OpenSubKey returns null when the key does not exist, which leaves the list empty and
            // OK disabled.
            RegistryKey passThru = Registry.LocalMachine.OpenSubKey("SOFTWARE\\PassThruSupport.04.04");
            if (passThru != null)
            {
                foreach (string deviceKey in passThru.GetSubKeyNames())
                {
                    RegistryKey device = passThru.OpenSubKey(deviceKey);
                    // A missing Name value falls back to the subkey's own name, and a missing
                    // Vendor or FunctionLibrary falls back to an empty string, so such a device
                    // still gets a row.
                    ListViewItem lvi = new ListViewItem(Convert.ToString(device.GetValue("Name", deviceKey)));
                    lvi.SubItems.Add(Convert.ToString(device.GetValue("Vendor", "")));
                    lvi.SubItems.Add(Convert.ToString(device.GetValue("FunctionLibrary", "")));
                    listViewDevices.Items.Add(lvi);
                    // Each subkey is closed right after its values are read, and the parent key
                    // after the loop.
                    device.Close();
                }
                passThru.Close();
            }
        }

        private void listViewDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1 and OK is enabled exactly while one row
            // is selected.
            buttonOK.Enabled = listViewDevices.SelectedItems.Count > 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            SelectedDevice = listViewDevices.SelectedItems[0].Text;
            // SubItems[2] is the Library column, because index 0 is the Device text and 1 is the
            // Vendor.
            SelectedLibrary = listViewDevices.SelectedItems[0].SubItems[2].Text;
            // Setting DialogResult on a modal form makes ShowDialog return OK once the form
            // closes, and the caller then reads the two fields.
            DialogResult = DialogResult.OK;
            Close();
        }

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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSelect = new System.Windows.Forms.Label();
            this.listViewDevices = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVendor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLibrary = new System.Windows.Forms.ColumnHeader();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSelect
            // 
            this.labelSelect.AutoSize = true;
            this.labelSelect.Location = new System.Drawing.Point(12, 9);
            this.labelSelect.Name = "labelSelect";
            this.labelSelect.Size = new System.Drawing.Size(190, 13);
            this.labelSelect.TabIndex = 0;
            this.labelSelect.Text = "Select the J2534 pass-thru device:";
            // 
            // listViewDevices
            // 
            this.listViewDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderVendor,
            this.columnHeaderLibrary});
            this.listViewDevices.FullRowSelect = true;
            this.listViewDevices.HideSelection = false;
            this.listViewDevices.Location = new System.Drawing.Point(12, 28);
            this.listViewDevices.MultiSelect = false;
            this.listViewDevices.Name = "listViewDevices";
            this.listViewDevices.Size = new System.Drawing.Size(456, 150);
            this.listViewDevices.TabIndex = 1;
            this.listViewDevices.UseCompatibleStateImageBehavior = false;
            this.listViewDevices.View = System.Windows.Forms.View.Details;
            this.listViewDevices.SelectedIndexChanged += new System.EventHandler(this.listViewDevices_SelectedIndexChanged);
            this.listViewDevices.DoubleClick += new System.EventHandler(this.buttonOK_Click);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Device";
            this.columnHeaderName.Width = 150;
            // 
            // columnHeaderVendor
            // 
            this.columnHeaderVendor.Text = "Vendor";
            this.columnHeaderVendor.Width = 100;
            // 
            // columnHeaderLibrary
            // 
            this.columnHeaderLibrary.Text = "Library";
            this.columnHeaderLibrary.Width = 200;
            // 
            // buttonOK
            // 
            this.buttonOK.Enabled = false;
            this.buttonOK.Location = new System.Drawing.Point(312, 188);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(393, 188);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // DeviceSelectionForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(480, 223);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.listViewDevices);
            this.Controls.Add(this.labelSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceSelectionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Selection";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
