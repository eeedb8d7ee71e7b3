/*
 * Handles the overlay panel and the channel-select panel of the chart view, keeping their results
 * in fields that the rest of the class reads. Each of the three overlay file buttons reads an
 * exported .bin file into its own set of eight value queues. Each also writes the header settings
 * into the class-wide fields MAX, MIN, tempChanSelected, thermo and scaleType, so the file loaded
 * last sets them. The overlay OK button then records which overlays are enabled, labels them,
 * reloads data and redraws. The channel-select OK button turns its checkboxes into the lineIsUsed
 * flags and rebuilds the chart.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using CaldeBex.ExportEdgeFormat;
using com.quinncurtis.chart2dnet;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using Button = System.Windows.Forms.Button;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.CompilerServices;
namespace CaldeBex
{
    public partial class Graph : ChartView

    {
        /// <summary>
        /// Loads the first overlay file. The steps are: pick the file, show its bare name, clear
        /// overlayData0, read the header in file order, then read records of eight doubles until
        /// none is left. The header fields must be read in exactly this sequence because nothing in
        /// the stream marks where one field ends. If one read is skipped or swapped, every later
        /// field is misread and the records start at the wrong byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overlay0FileButton_Click(object sender, EventArgs e)
        {
            // This is set before the dialog opens, so it is 1 even if the user cancels.
            // channelSelectContextMenu_Click reads it to choose between the single-dataset layout
            // and the overlay layouts.
            IsOverlay = 1;

            // Slot 0 of openOverlayData belongs to this overlay. A new dialog is made on every
            // click, so no earlier selection carries over.
            openOverlayData[0] = new OpenFileDialog();
            openOverlayData[0].Filter = "Exported Data Files (*.bin)|*.bin";
            openOverlayData[0].InitialDirectory = TormeTra.DataFileDirectory;
            int count;

            DialogResult dialogResult = openOverlayData[0].ShowDialog();
            // The dialog's FileName is stored before the result is checked, so fileString0 takes
            // the dialog's value whether or not the user pressed OK.
            fileString0 = openOverlayData[0].FileName;

            // Nothing is cleared or read unless the user confirmed a file, so cancelling leaves
            // the queues and shared header fields as they were.
            if (dialogResult.Equals(DialogResult.OK))
            {


                // 92 is the character code of a backslash. The scan leaves fileStringIndex at the
                // last backslash: for "C:\data\run1.bin" it ends at 7, and Substring(8) gives
                // "run1.bin".
                for (int i = 0; i < fileString0.Length; i++)
                {
                    if (fileString0[i] == 92)
                    {
                        fileStringIndex = i;
                    }
                }
                fileString0 = fileString0.Substring(fileStringIndex + 1);
                overlay0FileComboBox.Text = fileString0;
                // OpenFileDialog.OpenFile opens the chosen file read-only. The BinaryReader reads
                // from that stream, and closing the reader closes the stream as well.
                Stream file = openOverlayData[0].OpenFile();
                System.IO.BinaryReader reader = new System.IO.BinaryReader(file);
                // All eight queues are emptied first, so after loading they hold only this file's
                // records and not records from an earlier file.
                overlayData0[0].Clear();
                overlayData0[1].Clear();
                overlayData0[2].Clear();
                overlayData0[3].Clear();
                overlayData0[4].Clear();
                overlayData0[5].Clear();
                overlayData0[6].Clear();
                overlayData0[7].Clear();


                count = 0;

                // Each ReadString reads a 7-bit-encoded length prefix and then that many encoded
                // bytes, so string fields have variable width. Each ReadInt32 reads a fixed four
                // bytes in little-endian order.
                string versionStringCheck = reader.ReadString();
                // Slots 0 to 2 of stringHolder take this overlay's three header strings. The
                // second and third overlays use slots 3 to 5 and 6 to 8.
                stringHolder[0] = reader.ReadString();
                stringHolder[1] = reader.ReadString();
                // Color.FromArgb(int) unpacks a 32-bit value into alpha, red, green and blue
                // bytes.
                Color OverlayGrid0 = Color.FromArgb(reader.ReadInt32());
                stringHolder[2] = reader.ReadString();
                Color OverlayGrid1 = Color.FromArgb(reader.ReadInt32());
                // Only 1 and 0 are mapped. Any other value leaves thermo as it was, which may be
                // the value from a previously loaded file.
                isTemp = reader.ReadInt32();
                if (isTemp == 1)
                {
                    thermo = true;
                }
                else if (isTemp == 0)
                {
                    thermo = false;
                }

                // There are eight MAX/MIN pairs, one per channel, read as sixteen ints (64 bytes)
                // in channel order. These arrays are shared with the other two overlay loaders, so
                // the most recently loaded file sets them.
                MAX[0] = reader.ReadInt32(); ;
                MIN[0] = reader.ReadInt32(); ;

                MAX[1] = reader.ReadInt32(); ;
                MIN[1] = reader.ReadInt32(); ;

                MAX[2] = reader.ReadInt32(); ;
                MIN[2] = reader.ReadInt32(); ;

                MAX[3] = reader.ReadInt32(); ;
                MIN[3] = reader.ReadInt32(); ;
                MAX[4] = reader.ReadInt32(); ;
                MIN[4] = reader.ReadInt32(); ;

                MAX[5] = reader.ReadInt32(); ;
                MIN[5] = reader.ReadInt32(); ;

                MAX[6] = reader.ReadInt32(); ;
                MIN[6] = reader.ReadInt32(); ;

                MAX[7] = reader.ReadInt32(); ;
                MIN[7] = reader.ReadInt32(); ;

                // Eight per-channel flags follow the ranges. They are kept as raw ints in
                // isSelected and also turned into the booleans below.
                isSelected[0] = reader.ReadInt32();
                isSelected[1] = reader.ReadInt32();
                isSelected[2] = reader.ReadInt32();
                isSelected[3] = reader.ReadInt32();
                isSelected[4] = reader.ReadInt32();
                isSelected[5] = reader.ReadInt32();
                isSelected[6] = reader.ReadInt32();
                isSelected[7] = reader.ReadInt32();
                // For each channel, 1 sets tempChanSelected to true and 0 sets it to false. Any
                // other value keeps the channel's previous boolean.
                if (isSelected[0] == 1)
                {
                    tempChanSelected[0] = true;
                }
                else if (isSelected[0] == 0)
                {
                    tempChanSelected[0] = false;
                }
                if (isSelected[1] == 1)
                {
                    tempChanSelected[1] = true;
                }
                else if (isSelected[1] == 0)
                {
                    tempChanSelected[1] = false;
                }
                if (isSelected[2] == 1)
                {
                    tempChanSelected[2] = true;
                }
                else if (isSelected[2] == 0)
                {
                    tempChanSelected[2] = false;
                }
                if (isSelected[3] == 1)
                {
                    tempChanSelected[3] = true;
                }
                else if (isSelected[3] == 0)
                {
                    tempChanSelected[3] = false;
                }
                if (isSelected[4] == 1)
                {
                    tempChanSelected[4] = true;
                }
                else if (isSelected[4] == 0)
                {
                    tempChanSelected[4] = false;
                }
                if (isSelected[5] == 1)
                {
                    tempChanSelected[5] = true;
                }
                else if (isSelected[5] == 0)
                {
                    tempChanSelected[5] = false;
                }
                if (isSelected[6] == 1)
                {
                    tempChanSelected[6] = true;
                }
                else if (isSelected[6] == 0)
                {
                    tempChanSelected[6] = false;
                }
                if (isSelected[7] == 1)
                {
                    tempChanSelected[7] = true;
                }
                else if (isSelected[7] == 0)
                {
                    tempChanSelected[7] = false;
                }
                // The scale is stored as text. Only "°C", "°F" and "K" are matched, and exactly,
                // so any other string (for example "C" without the degree sign) leaves scaleType
                // unchanged.
                whatScale = reader.ReadString();
                if (whatScale == "°C")
                {
                    scaleType = MccDaq.TempScale.Celsius;
                }
                else if (whatScale == "°F")
                {
                    scaleType = MccDaq.TempScale.Fahrenheit;
                }
                else if (whatScale == "K")
                {
                    scaleType = MccDaq.TempScale.Kelvin;
                }


                string typeDataCheck = reader.ReadString();
                // The first overlay's timestamp goes into startTimeStampString. The second and
                // third loaders use dataSet2StampString and dataSet3StampString.
                startTimeStampString = reader.ReadString();

                // This is the last header field. Reading it moves the stream to the first byte of
                // the first record, so the record loop starts aligned.
                uint lineCheck = reader.ReadUInt32();
                // The loop runs while a whole record remains in the stream. Each pass reads one record of
                // eight doubles, 64 bytes, one value per channel queue, so every queue grows by
                // the same amount.
                while (TormeTra.WholeRowRemains(reader))
                {
                    count++;

                    // Reading order within a record is channel order, so overlayData0[k] receives
                    // the k-th double of each record.
                    overlayData0[0].Enqueue(reader.ReadDouble());
                    overlayData0[1].Enqueue(reader.ReadDouble());
                    overlayData0[2].Enqueue(reader.ReadDouble());
                    overlayData0[3].Enqueue(reader.ReadDouble());
                    overlayData0[4].Enqueue(reader.ReadDouble());
                    overlayData0[5].Enqueue(reader.ReadDouble());
                    overlayData0[6].Enqueue(reader.ReadDouble());
                    overlayData0[7].Enqueue(reader.ReadDouble());

                }

                // Closing the reader also closes the file stream opened from the dialog.
                reader.Close();
            }
        }
        /// <summary>
        /// Commits the overlay panel. It marks overlays as present, copies the three enable
        /// checkboxes, labels each enabled overlay, then reloads data and redraws before hiding the
        /// panel. An overlay whose checkbox is clear is not labelled here, but any queues already
        /// loaded for it stay filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overlayPanelOkButton_Click(object sender, EventArgs e)
        {
            haveOverlay = 1;
            inOverlay = 1;
            // overlaysEnabled is indexed 0 to 2 in the same order as the file buttons and
            // overlayData0/1/2.
            overlaysEnabled[0] = overlayEnableBox0.Checked;
            overlaysEnabled[1] = overlayEnableBox1.Checked;
            overlaysEnabled[2] = overlayEnableBox2.Checked;

            // The label is written twice, and the combo box text written second is what remains.
            // The file handler sets the combo box to the trimmed file name, so the two match
            // unless the box text was changed afterwards.
            if (overlaysEnabled[0]) { cursorCallStrings[0] = fileString0; channelTexBox[8].Text = fileString0; channelTexBox[8].Text = overlay0FileComboBox.Text;  }
            // The overlays map to cursorCallStrings slots 0, 17 and 34, which are 17 apart. Their
            // text boxes are 8, 9 and 18.
            if (overlaysEnabled[1]) { cursorCallStrings[17] = fileString1; channelTexBox[9].Text = fileString1; }
            if (overlaysEnabled[2]) { cursorCallStrings[34] = fileString2; channelTexBox[18].Text = fileString2; }

            // Data is fetched first, then the chart object list is reset, then redue runs. The
            // panel is hidden only after all three return.
            GetData();
            base.ResetChartObjectList();
            redue();
            overlayPanel.Visible = false;
            overlayPanel.Enabled = false;


        }

        /// <summary>
        /// Hides the panel without touching overlaysEnabled or any queue. Files already loaded
        /// through the file buttons stay in memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overlayPanelCancelButton_Click(object sender, EventArgs e)
        {
            overlayPanel.Visible = false;
            overlayPanel.Enabled = false;
        }

        /// <summary>
        /// Loads the second overlay. It reads the same layout as the first loader but fills
        /// overlayData1, stringHolder slots 3 to 5 and dataSet2StampString. The shared header
        /// fields are overwritten, so loading this after the first overlay replaces the first
        /// file's ranges, selections, thermo flag and scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overlay1FileButton_Click(object sender, EventArgs e)
        {
            IsOverlay = 1;

            // Slot 1 of openOverlayData is this overlay's dialog.
            openOverlayData[1] = new OpenFileDialog();
            openOverlayData[1].Filter = "Exported Data Files (*.bin)|*.bin";
            openOverlayData[1].InitialDirectory = TormeTra.DataFileDirectory;
            int count;
            DialogResult dialogResult = openOverlayData[1].ShowDialog();
            fileString1 = openOverlayData[1].FileName;

            if (dialogResult.Equals(DialogResult.OK))
            {


                // This is the same backslash scan as the first loader. fileStringIndex is a class
                // field, so it holds the last backslash position found in this file's path.
                for (int i = 0; i < fileString1.Length; i++)
                {
                    if (fileString1[i] == 92)
                    {
                        fileStringIndex = i;
                    }
                }
                fileString1 = fileString1.Substring(fileStringIndex + 1);
                overlay1FileComboBox.Text = fileString1;
                Stream file = openOverlayData[1].OpenFile();
                System.IO.BinaryReader reader = new System.IO.BinaryReader(file);
                // Only overlayData1 is cleared, so the other overlays' records are kept.
                overlayData1[0].Clear();
                overlayData1[1].Clear();
                overlayData1[2].Clear();
                overlayData1[3].Clear();
                overlayData1[4].Clear();
                overlayData1[5].Clear();
                overlayData1[6].Clear();
                overlayData1[7].Clear();


                count = 0;

                string versionStringCheck = reader.ReadString();
                stringHolder[3] = reader.ReadString();
                stringHolder[4] = reader.ReadString();
                Color OverlayGrid2 = Color.FromArgb(reader.ReadInt32());
                stringHolder[5] = reader.ReadString();
                Color overlayGrid3 = Color.FromArgb(reader.ReadInt32());
                isTemp = reader.ReadInt32();
                if (isTemp == 1)
                {
                    thermo = true;
                }
                else if (isTemp == 0)
                {
                    thermo = false;
                }

                // These writes go to the same MAX and MIN slots the first loader uses, with the
                // same sixteen-int layout.
                MAX[0] = reader.ReadInt32(); ;
                MIN[0] = reader.ReadInt32(); ;

                MAX[1] = reader.ReadInt32(); ;
                MIN[1] = reader.ReadInt32(); ;

                MAX[2] = reader.ReadInt32(); ;
                MIN[2] = reader.ReadInt32(); ;

                MAX[3] = reader.ReadInt32(); ;
                MIN[3] = reader.ReadInt32(); ;
                MAX[4] = reader.ReadInt32(); ;
                MIN[4] = reader.ReadInt32(); ;

                MAX[5] = reader.ReadInt32(); ;
                MIN[5] = reader.ReadInt32(); ;

                MAX[6] = reader.ReadInt32(); ;
                MIN[6] = reader.ReadInt32(); ;

                MAX[7] = reader.ReadInt32(); ;
                MIN[7] = reader.ReadInt32(); ;

                isSelected[0] = reader.ReadInt32();
                isSelected[1] = reader.ReadInt32();
                isSelected[2] = reader.ReadInt32();
                isSelected[3] = reader.ReadInt32();
                isSelected[4] = reader.ReadInt32();
                isSelected[5] = reader.ReadInt32();
                isSelected[6] = reader.ReadInt32();
                isSelected[7] = reader.ReadInt32();
                if (isSelected[0] == 1)
                {
                    tempChanSelected[0] = true;
                }
                else if (isSelected[0] == 0)
                {
                    tempChanSelected[0] = false;
                }
                if (isSelected[1] == 1)
                {
                    tempChanSelected[1] = true;
                }
                else if (isSelected[1] == 0)
                {
                    tempChanSelected[1] = false;
                }
                if (isSelected[2] == 1)
                {
                    tempChanSelected[2] = true;
                }
                else if (isSelected[2] == 0)
                {
                    tempChanSelected[2] = false;
                }
                if (isSelected[3] == 1)
                {
                    tempChanSelected[3] = true;
                }
                else if (isSelected[3] == 0)
                {
                    tempChanSelected[3] = false;
                }
                if (isSelected[4] == 1)
                {
                    tempChanSelected[4] = true;
                }
                else if (isSelected[4] == 0)
                {
                    tempChanSelected[4] = false;
                }
                if (isSelected[5] == 1)
                {
                    tempChanSelected[5] = true;
                }
                else if (isSelected[5] == 0)
                {
                    tempChanSelected[5] = false;
                }
                if (isSelected[6] == 1)
                {
                    tempChanSelected[6] = true;
                }
                else if (isSelected[6] == 0)
                {
                    tempChanSelected[6] = false;
                }
                if (isSelected[7] == 1)
                {
                    tempChanSelected[7] = true;
                }
                else if (isSelected[7] == 0)
                {
                    tempChanSelected[7] = false;
                }
                whatScale = reader.ReadString();
                if (whatScale == "°C")
                {
                    scaleType = MccDaq.TempScale.Celsius;
                }
                else if (whatScale == "°F")
                {
                    scaleType = MccDaq.TempScale.Fahrenheit;
                }
                else if (whatScale == "K")
                {
                    scaleType = MccDaq.TempScale.Kelvin;
                }


                string typeDataCheck = reader.ReadString();
                // The second overlay's timestamp has its own field, so it does not replace the
                // first overlay's.
                dataSet2StampString = reader.ReadString();

                uint lineCheck = reader.ReadUInt32();
                // Every pass reads one 64-byte record of eight doubles, so the eight overlayData1
                // queues always end with equal counts.
                while (TormeTra.WholeRowRemains(reader))
                {
                    count++;

                    overlayData1[0].Enqueue(reader.ReadDouble());
                    overlayData1[1].Enqueue(reader.ReadDouble());
                    overlayData1[2].Enqueue(reader.ReadDouble());
                    overlayData1[3].Enqueue(reader.ReadDouble());
                    overlayData1[4].Enqueue(reader.ReadDouble());
                    overlayData1[5].Enqueue(reader.ReadDouble());
                    overlayData1[6].Enqueue(reader.ReadDouble());
                    overlayData1[7].Enqueue(reader.ReadDouble());

                }

                reader.Close();
            }
        }

        /// <summary>
        /// Loads the third overlay into overlayData2 with the same file layout. It uses
        /// stringHolder slots 6 to 8 and dataSet3StampString, and overwrites the shared header
        /// fields just as the other loaders do.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overlay2FileButton_Click(object sender, EventArgs e)
        {
            IsOverlay = 1;

            // Slot 2 of openOverlayData is this overlay's dialog.
            openOverlayData[2] = new OpenFileDialog();
            openOverlayData[2].Filter = "Exported Data Files (*.bin)|*.bin";
            openOverlayData[2].InitialDirectory = TormeTra.DataFileDirectory;
            int count;

            DialogResult dialogResult = openOverlayData[2].ShowDialog();
            fileString2 = openOverlayData[2].FileName;

            if (dialogResult.Equals(DialogResult.OK))
            {


                for (int i = 0; i < fileString2.Length; i++)
                {
                    if (fileString2[i] == 92)
                    {
                        fileStringIndex = i;
                    }
                }
                fileString2 = fileString2.Substring(fileStringIndex + 1);
                overlay2FileComboBox.Text = fileString2;
                Stream file = openOverlayData[2].OpenFile();
                System.IO.BinaryReader reader = new System.IO.BinaryReader(file);
                // Clearing overlayData2 first means a second load of this slot replaces the old
                // rows and does not append to them.
                overlayData2[0].Clear();
                overlayData2[1].Clear();
                overlayData2[2].Clear();
                overlayData2[3].Clear();
                overlayData2[4].Clear();
                overlayData2[5].Clear();
                overlayData2[6].Clear();
                overlayData2[7].Clear();


                count = 0;

                string versionStringCheck = reader.ReadString();
                stringHolder[6] = reader.ReadString();
                stringHolder[7] = reader.ReadString();
                Color OverlayGrid4 = Color.FromArgb(reader.ReadInt32());
                stringHolder[8] = reader.ReadString();
                Color overlayGrid5 = Color.FromArgb(reader.ReadInt32());
                isTemp = reader.ReadInt32();
                if (isTemp == 1)
                {
                    thermo = true;
                }
                else if (isTemp == 0)
                {
                    thermo = false;
                }

                // The shared ranges are read in the same channel order, MAX before MIN for each
                // channel.
                MAX[0] = reader.ReadInt32(); ;
                MIN[0] = reader.ReadInt32(); ;

                MAX[1] = reader.ReadInt32(); ;
                MIN[1] = reader.ReadInt32(); ;

                MAX[2] = reader.ReadInt32(); ;
                MIN[2] = reader.ReadInt32(); ;

                MAX[3] = reader.ReadInt32(); ;
                MIN[3] = reader.ReadInt32(); ;
                MAX[4] = reader.ReadInt32(); ;
                MIN[4] = reader.ReadInt32(); ;

                MAX[5] = reader.ReadInt32(); ;
                MIN[5] = reader.ReadInt32(); ;

                MAX[6] = reader.ReadInt32(); ;
                MIN[6] = reader.ReadInt32(); ;

                MAX[7] = reader.ReadInt32(); ;
                MIN[7] = reader.ReadInt32(); ;

                isSelected[0] = reader.ReadInt32();
                isSelected[1] = reader.ReadInt32();
                isSelected[2] = reader.ReadInt32();
                isSelected[3] = reader.ReadInt32();
                isSelected[4] = reader.ReadInt32();
                isSelected[5] = reader.ReadInt32();
                isSelected[6] = reader.ReadInt32();
                isSelected[7] = reader.ReadInt32();
                if (isSelected[0] == 1)
                {
                    tempChanSelected[0] = true;
                }
                else if (isSelected[0] == 0)
                {
                    tempChanSelected[0] = false;
                }
                if (isSelected[1] == 1)
                {
                    tempChanSelected[1] = true;
                }
                else if (isSelected[1] == 0)
                {
                    tempChanSelected[1] = false;
                }
                if (isSelected[2] == 1)
                {
                    tempChanSelected[2] = true;
                }
                else if (isSelected[2] == 0)
                {
                    tempChanSelected[2] = false;
                }
                if (isSelected[3] == 1)
                {
                    tempChanSelected[3] = true;
                }
                else if (isSelected[3] == 0)
                {
                    tempChanSelected[3] = false;
                }
                if (isSelected[4] == 1)
                {
                    tempChanSelected[4] = true;
                }
                else if (isSelected[4] == 0)
                {
                    tempChanSelected[4] = false;
                }
                if (isSelected[5] == 1)
                {
                    tempChanSelected[5] = true;
                }
                else if (isSelected[5] == 0)
                {
                    tempChanSelected[5] = false;
                }
                if (isSelected[6] == 1)
                {
                    tempChanSelected[6] = true;
                }
                else if (isSelected[6] == 0)
                {
                    tempChanSelected[6] = false;
                }
                if (isSelected[7] == 1)
                {
                    tempChanSelected[7] = true;
                }
                else if (isSelected[7] == 0)
                {
                    tempChanSelected[7] = false;
                }
                whatScale = reader.ReadString();
                if (whatScale == "°C")
                {
                    scaleType = MccDaq.TempScale.Celsius;
                }
                else if (whatScale == "°F")
                {
                    scaleType = MccDaq.TempScale.Fahrenheit;
                }
                else if (whatScale == "K")
                {
                    scaleType = MccDaq.TempScale.Kelvin;
                }


                string typeDataCheck = reader.ReadString();
                dataSet3StampString = reader.ReadString();

                uint lineCheck = reader.ReadUInt32();
                // The loop reads whole records only, so all eight queues grow together.
                while (TormeTra.WholeRowRemains(reader))
                {
                    count++;

                    overlayData2[0].Enqueue(reader.ReadDouble());
                    overlayData2[1].Enqueue(reader.ReadDouble());
                    overlayData2[2].Enqueue(reader.ReadDouble());
                    overlayData2[3].Enqueue(reader.ReadDouble());
                    overlayData2[4].Enqueue(reader.ReadDouble());
                    overlayData2[5].Enqueue(reader.ReadDouble());
                    overlayData2[6].Enqueue(reader.ReadDouble());
                    overlayData2[7].Enqueue(reader.ReadDouble());

                }

                reader.Close();
            }
        }

        /// <summary>
        /// Lets the user pick a colour for the first overlay. A fresh ColorDialog is created each
        /// click, and AllowFullOpen lets the custom-colour section be expanded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overlay0ColorButton_Click(object sender, EventArgs e)
        {
            gridColorDialog = new ColorDialog();

            gridColorDialog.AllowFullOpen = true;

            // If the dialog is cancelled, the method returns and leaves both color[2] and the
            // button unchanged.
            if (gridColorDialog.ShowDialog() != DialogResult.OK) return;

            color[2] = gridColorDialog.Color;

            // The chosen colour is shown as the button background so the panel displays the
            // current choice.
            overlay0ColorButton.BackColor = color[2];

        }

        /// <summary>
        /// Same colour pick as the first overlay, shown on the second overlay's button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overlay1ColorButton_Click(object sender, EventArgs e)
        {
            gridColorDialog = new ColorDialog();

            gridColorDialog.AllowFullOpen = true;

            if (gridColorDialog.ShowDialog() != DialogResult.OK) return;

            color[2] = gridColorDialog.Color;

            overlay1ColorButton.BackColor = color[2];

        }

        /// <summary>
        /// Same colour pick, shown on the third overlay's button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overlay2ColorButton_Click(object sender, EventArgs e)
        {
            gridColorDialog = new ColorDialog();

            gridColorDialog.AllowFullOpen = true;

            if (gridColorDialog.ShowDialog() != DialogResult.OK) return;

            color[2] = gridColorDialog.Color;

            overlay2ColorButton.BackColor = color[2];

        }

        /// <summary>
        /// Enables or disables the first overlay's file button, file box and colour button as one
        /// group, following its checkbox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overlayEnableBox0_CheckedChanged(object sender, EventArgs e)
        {
            // The else-if test is the negation of the if test, so exactly one branch runs on each
            // change.
            if (overlayEnableBox0.Checked)
            {
                overlay0FileButton.Enabled = true;
                overlay0FileComboBox.Enabled = true;
                overlay0ColorButton.Enabled = true;
            }
            else if (!overlayEnableBox0.Checked)
            {

                overlay0FileButton.Enabled = false;
                overlay0FileComboBox.Enabled = false;
                overlay0ColorButton.Enabled = false;
            }
        }

        /// <summary>
        /// Same grouping for the second overlay's three controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overlayEnableBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (overlayEnableBox1.Checked)
            {
                overlay1FileButton.Enabled = true;
                overlay1FileComboBox.Enabled = true;
                overlay1ColorButton.Enabled = true;
            }
            else if (!overlayEnableBox1.Checked)
            {

                overlay1FileButton.Enabled = false;
                overlay1FileComboBox.Enabled = false;
                overlay1ColorButton.Enabled = false;
            }
        }

        /// <summary>
        /// Same grouping for the third overlay's three controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overlayEnableBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (overlayEnableBox2.Checked)
            {
                overlay2FileButton.Enabled = true;
                overlay2FileComboBox.Enabled = true;
                overlay2ColorButton.Enabled = true;
            }
            else if (!overlayEnableBox2.Checked)
            {

                overlay2FileButton.Enabled = false;
                overlay2FileComboBox.Enabled = false;
                overlay2ColorButton.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the channel-select panel sized for how many datasets are loaded. With no overlay
        /// the panel is 232 wide. With overlays, its width follows the highest-numbered enabled
        /// overlay: 232, 432 or 664. The OK and Cancel buttons are moved to match the width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void channelSelectContextMenu_Click()
        {
            channelSelectPanel.Location = new Point(184, 104);
            // IsOverlay stays 0 until one of the overlay file buttons is clicked, so the
            // single-dataset layout is used until then.
            if (IsOverlay == 0)
            {
                channelSelectPanel.Size = new Size(232, 407);
                channelSelectOKButton.Location = new Point(23, 362);
                channelSelectCancelButton.Location = new Point(112, 362);
                channelSelectPanelTab.Size = new Size(232, 356);
            }
            else
            if (IsOverlay == 1)
            {
                // These are three separate ifs, not else-ifs, so a later match overwrites an
                // earlier one. With boxes 0 and 2 checked, the panel ends at 664 wide. If none is
                // checked, the size from the previous showing remains.
                if (overlayEnableBox0.Checked)
                {
                    channelSelectPanel.Size = new Size(232, 407);
                    channelSelectOKButton.Location = new Point(23, 362);
                    channelSelectCancelButton.Location = new Point(112, 362);
                    channelSelectPanelTab.Size = new Size(232, 356);
                }
                if (overlayEnableBox1.Checked)
                {
                    // Two datasets need width 432, and the buttons move right to x 138 and 218.
                    channelSelectPanel.Size = new Size(432, 407);
                    channelSelectOKButton.Location = new Point(138, 362);
                    channelSelectCancelButton.Location = new Point(218, 362);
                    channelSelectPanelTab.Size = new Size(432, 356);
                }
                if (overlayEnableBox2.Checked)
                {
                    // Three datasets need width 664, with the buttons at x 262 and 342.
                    channelSelectPanel.Size = new Size(664, 407);
                    channelSelectOKButton.Location = new Point(262, 362);
                    channelSelectCancelButton.Location = new Point(342, 362);
                    channelSelectPanelTab.Size = new Size(664, 356);
                }
            }
            // The panel is shown whichever layout was chosen.
            channelSelectPanel.Visible = true;
            channelSelectPanel.Enabled = true;
        }

        /// <summary>
        /// Hides the panel without copying any checkbox into lineIsUsed, so the chart keeps its
        /// current line selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void channelSelectCancelButton_Click(object sender, EventArgs e)
        {
            channelSelectPanel.Visible = false;
            channelSelectPanel.Enabled = false;
        }

        /// <summary>
        /// Copies all 48 line checkboxes into lineIsUsed, hides the panel, and rebuilds the chart
        /// from the new flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void channelSelectOKButton_Click(object sender, EventArgs e)
        {
            // Indexes 0 to 7 hold channels 0 to 7 of dataset 0.
            lineIsUsed[0] = dataset0Ch0ChkBox.Checked;
            lineIsUsed[1] = dataset0Ch1ChkBox.Checked;
            lineIsUsed[2] = dataset0Ch2ChkBox.Checked;
            lineIsUsed[3] = dataset0Ch3ChkBox.Checked;
            lineIsUsed[4] = dataset0Ch4ChkBox.Checked;
            lineIsUsed[5] = dataset0Ch5ChkBox.Checked;
            lineIsUsed[6] = dataset0Ch6ChkBox.Checked;
            lineIsUsed[7] = dataset0Ch7ChkBox.Checked;
            // Indexes 8 to 15 hold channels 0 to 7 of dataset 1, so dataset d, channel c maps to
            // index 8*d + c. For example, dataset 1 channel 3 maps to index 11.
            lineIsUsed[8] = dataset1Ch0ChkBox.Checked;
            lineIsUsed[9] = dataset1Ch1ChkBox.Checked;
            lineIsUsed[10] = dataset1Ch2ChkBox.Checked;
            lineIsUsed[11] = dataset1Ch3ChkBox.Checked;
            lineIsUsed[12] = dataset1Ch4ChkBox.Checked;
            lineIsUsed[13] = dataset1Ch5ChkBox.Checked;
            lineIsUsed[14] = dataset1Ch6ChkBox.Checked;
            lineIsUsed[15] = dataset1Ch7ChkBox.Checked;
            // Indexes 16 to 23 hold dataset 2's eight channels.
            lineIsUsed[16] = dataset2Ch0ChkBox.Checked;
            lineIsUsed[17] = dataset2Ch1ChkBox.Checked;
            lineIsUsed[18] = dataset2Ch2ChkBox.Checked;
            lineIsUsed[19] = dataset2Ch3ChkBox.Checked;
            lineIsUsed[20] = dataset2Ch4ChkBox.Checked;
            lineIsUsed[21] = dataset2Ch5ChkBox.Checked;
            lineIsUsed[22] = dataset2Ch6ChkBox.Checked;
            lineIsUsed[23] = dataset2Ch7ChkBox.Checked;
            // Indexes 24 to 47 hold the 24 math channels: math channel n goes to index 24 + n.
            lineIsUsed[24] = mathChanneCKBX0.Checked;
            lineIsUsed[25] = mathChanneCKBX1.Checked;
            lineIsUsed[26] = mathChanneCKBX2.Checked;
            lineIsUsed[27] = mathChanneCKBX3.Checked;
            lineIsUsed[28] = mathChanneCKBX4.Checked;
            lineIsUsed[29] = mathChanneCKBX5.Checked;
            lineIsUsed[30] = mathChanneCKBX6.Checked;
            lineIsUsed[31] = mathChanneCKBX7.Checked;
            lineIsUsed[32] = mathChanneCKBX8.Checked;
            lineIsUsed[33] = mathChanneCKBX9.Checked;
            lineIsUsed[34] = mathChanneCKBX10.Checked;
            lineIsUsed[35] = mathChanneCKBX11.Checked;
            lineIsUsed[36] = mathChanneCKBX12.Checked;
            lineIsUsed[37] = mathChanneCKBX13.Checked;
            lineIsUsed[38] = mathChanneCKBX14.Checked;
            lineIsUsed[39] = mathChanneCKBX15.Checked;
            lineIsUsed[40] = mathChanneCKBX16.Checked;
            lineIsUsed[41] = mathChanneCKBX17.Checked;
            lineIsUsed[42] = mathChanneCKBX18.Checked;
            lineIsUsed[43] = mathChanneCKBX19.Checked;
            lineIsUsed[44] = mathChanneCKBX20.Checked;
            lineIsUsed[45] = mathChanneCKBX21.Checked;
            lineIsUsed[46] = mathChanneCKBX22.Checked;
            lineIsUsed[47] = mathChanneCKBX23.Checked;
            // The panel is hidden before the rebuild starts.
            channelSelectPanel.Visible = false;
            channelSelectPanel.Enabled = false;

            // Here the chart object list is reset before GetData, the reverse of the overlay OK
            // handler. The chart is then initialized and redrawn through chartVu.
            base.ResetChartObjectList();
            GetData();

            InitializeChart();
            chartVu.UpdateDraw();
        }

        /// <summary>
        /// Shows whether dataset 0 channel 0 is selected. A checked box gives its label a white,
        /// enabled look, and a cleared box gives it a light-gray, disabled look.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataset0Ch0ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The second test is the negation of the first, so one of the two styles is applied on
            // every change.
            if (dataset0Ch0ChkBox.Checked)
            {
                dataset0Ch0Label.BackColor = Color.White;
                dataset0Ch0Label.Enabled = true;
            }
            else if (!dataset0Ch0ChkBox.Checked)
            {
                dataset0Ch0Label.BackColor = Color.LightGray;
                dataset0Ch0Label.Enabled = false;
            }

        }

        /// <summary>
        /// Same label styling for dataset 0 channel 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataset0Ch1ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dataset0Ch1ChkBox.Checked)
            {
                dataset0Ch1Label.BackColor = Color.White;
                dataset0Ch1Label.Enabled = true;
            }
            else if (!dataset0Ch1ChkBox.Checked)
            {
                dataset0Ch1Label.BackColor = Color.LightGray;
                dataset0Ch1Label.Enabled = false;
            }

        }

        /// <summary>
        /// Same label styling for dataset 0 channel 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataset0Ch2ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dataset0Ch2ChkBox.Checked)
            {
                dataset0Ch2Label.BackColor = Color.White;
                dataset0Ch2Label.Enabled = true;
            }
            else if (!dataset0Ch2ChkBox.Checked)
            {
                dataset0Ch2Label.BackColor = Color.LightGray;
                dataset0Ch2Label.Enabled = false;
            }

        }

        /// <summary>
        /// Same label styling for dataset 0 channel 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataset0Ch3ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dataset0Ch3ChkBox.Checked)
            {
                dataset0Ch3Label.BackColor = Color.White;
                dataset0Ch3Label.Enabled = true;
            }
            else if (!dataset0Ch3ChkBox.Checked)
            {
                dataset0Ch3Label.BackColor = Color.LightGray;
                dataset0Ch3Label.Enabled = false;
            }

        }

        /// <summary>
        /// Same label styling for dataset 0 channel 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataset0Ch4ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dataset0Ch4ChkBox.Checked)
            {
                dataset0Ch4Label.BackColor = Color.White;
                dataset0Ch4Label.Enabled = true;
            }
            else if (!dataset0Ch4ChkBox.Checked)
            {
                dataset0Ch4Label.BackColor = Color.LightGray;
                dataset0Ch4Label.Enabled = false;
            }

        }

        /// <summary>
        /// Same label styling for dataset 0 channel 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataset0Ch5ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dataset0Ch5ChkBox.Checked)
            {
                dataset0Ch5Label.BackColor = Color.White;
                dataset0Ch5Label.Enabled = true;
            }
            else if (!dataset0Ch5ChkBox.Checked)
            {
                dataset0Ch5Label.BackColor = Color.LightGray;
                dataset0Ch5Label.Enabled = false;
            }

        }

        /// <summary>
        /// Same label styling for dataset 0 channel 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataset0Ch6ChkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dataset0Ch6ChkBox.Checked)
            {
                dataset0Ch6Label.BackColor = Color.White;
                dataset0Ch6Label.Enabled = true;
            }
            else if (!dataset0Ch6ChkBox.Checked)
            {
                dataset0Ch6Label.BackColor = Color.LightGray;
                dataset0Ch6Label.Enabled = false;
            }

        }
    }
}
