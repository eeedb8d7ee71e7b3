/*
 * Rebuilds the program's child windows for a new panel, then loads a saved recording and a
 * settings file into them. newPaneOKButton_Click keeps references to the current settings,
 * live-view, analysis and report windows, closes them, and creates fresh ones. If the data dialog
 * was confirmed, it reads the recording's header and then its rows of eight doubles into the
 * widgets' sample queues. It then chooses a settings file: the confirmed settings dialog, the path
 * the recording names, or the path shown in the panel's text box. From that file it reads eight
 * fixed-layout channel blocks and copies each channel's limits, colours, names and math equation
 * to every widget and to the shared TormeTra arrays. Both files are read strictly in sequence, so
 * the field order of the reads is the file format, and the graphs, charts and report statistics
 * are set up last from what was loaded.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using MccDaq;
using MTSSDKLib;


namespace CaldeBex
{
    #region MainWindow
    /// <summary>
    /// Summary description for MainWindow.
    /// </summary>
    public partial class MainWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handler for the new-panel OK button; NoInlining keeps the JIT from inlining it into a
        /// caller. Results go into fields and into the new windows, not into a return value.
        /// dataWasOpen, defaultPar, fileString2, fileStringIndex, parFileHolder and the TormeTra
        /// members are written partway through, and later steps of this same method read them back.
        /// Moving a block can therefore change what a later block sees.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public void newPaneOKButton_Click(object sender, System.EventArgs e)
        {
            // The wait cursor stays until the second-to-last statement of this method, where it is
            // set back to the default.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            paraWindow.chan0Math.Text = openDlg1.FileName;
            // The new-panel controls are disabled and hidden before any of the child windows is
            // replaced.
            mainWndowNewPanel.Enabled = false;
            mainWndowNewPanel.Visible = false;

            // All four existing child windows are handled the same way. A live window is stored in
            // its holder field and then closed. A window that is already disposed is skipped, and
            // its holder keeps whatever it referred to before this call.
            if (!paraWindow.IsDisposed)
            {
                paraWindowHolder = new ParaWin();
                paraWindowHolder = paraWindow;
                // Calling Close on a non-modal MDI child also disposes it, so paraWindowHolder
                // refers to a disposed form from here on.
                paraWindow.Close();
            }

            if (!realTime.IsDisposed)
            {
                realTimeHolder = new RealTimeWin();
                realTimeHolder = realTime;
                // The live-view window stored in realTimeHolder is used again below. When a
                // recording is loaded, its four graphs get rawData set together with those of the
                // new live-view window.
                realTime.Close();
            }
            if (!analysisWin.IsDisposed)
            {
                analysisWinHolder = new Analysis();
                analysisWinHolder = analysisWin;
                analysisWin.Close();
            }
            if (!reportWin.IsDisposed)
            {
                reportWinHolder = new ReportWindow();
                reportWinHolder = reportWin;
                reportWin.Close();
            }

            // Each new window is paired with a has-new flag that is set to 1 just before the
            // window is created. This method only ever sets these four flags and never clears
            // them.
            hasNewParaWindow = 1;
            // The settings window is created first and parented to this form, so it appears inside
            // the MDI client area with the others.
            paraWindow = new ParaWin();
            paraWindow.MdiParent = this;
            // The board number and input range are set before setUpPara runs for the first time.
            // setUpPara runs a second time near the end, after a settings file may have filled the
            // window's controls.
            paraWindow.boardNum = boardNum;
            paraWindow.range = rangeSelected;
            // This first setUpPara call works on the new window's initial control values, before
            // either file has been read.
            paraWindow.setUpPara();

            hasNewRealtimeWindow = 1;
            realTime = new RealTimeWin();
            realTime.MdiParent = this;
            // Every realtime graph gets the same range and board number before its InitializeGraph
            // call. All of them are initialised again near the end, once the channel settings are
            // known.
            realTime.barGraph1.range = rangeSelected;
            realTime.barGraph1.boardNum = boardNum;

            realTime.scrollGraph1.range = rangeSelected;
            realTime.scrollGraph1.boardNum = boardNum;
            realTime.scrollGraph2.range = rangeSelected;
            realTime.scrollGraph2.boardNum = boardNum;
            realTime.combineScrollGraph1.range = rangeSelected;
            realTime.combineScrollGraph1.boardNum = boardNum;
            // The three scroll-type graphs and the bar graph are each initialised once here. The
            // digital readout is not initialised until the second pass near the end.
            realTime.scrollGraph1.InitializeGraph();
            // combineGraph is set on scrollGraph2 before its InitializeGraph call, so the first
            // initialisation already runs with the flag raised.
            realTime.scrollGraph2.combineGraph = 1;
            realTime.scrollGraph2.InitializeGraph();
            realTime.combineScrollGraph1.InitializeGraph();
            realTime.barGraph1.InitializeGraph();
            // The analysis window is created with no content. Its graphs are filled only by the
            // recording and settings blocks below and by the shared steps at the end.
            hasNewAnalysisWindow = 1;
            analysisWin = new Analysis();
            analysisWin.MdiParent = this;
            // The report window is created the same way. Its sample queues, limits, names and
            // statistics arrays are all set later in this method.
            hasNewReportWindow = 1;
            reportWin = new ReportWindow();
            reportWin.MdiParent = this;

            // barGraph1 gets its own OpenFileDialog object. Here it only carries the chosen data
            // file's name and is never shown.
            realTime.barGraph1.openData = new OpenFileDialog();
            realTime.barGraph1.openData.FileName = openDlg1.FileName;

            // dataButtonClick holds the result of the data-file dialog. Any result other than OK
            // skips the whole recording read: dataWasOpen keeps its earlier value, and no sample
            // queue is cleared or filled in this call.
            if (dataButtonClick.Equals(DialogResult.OK))
            {
                // dataWasOpen steers four later branches: seeding the analysis queues, choosing
                // the text for channelTexBox[8], recomputing the analysis charts, and computing
                // the report statistics. This method sets it to 1 here and never back to 0.
                dataWasOpen = 1;

                // TormeTra.DataFileOpen is raised as soon as a recording is accepted, before any
                // of its bytes are read.
                TormeTra.DataFileOpen = true;
                // The notes context menu is enabled only on this path. The branch below fills the
                // notes text that the menu works with.
                notesContextMenu.Enabled = true;
                // All four new realtime graphs, and the four graphs of the old live-view window
                // kept in realTimeHolder, are switched to raw-data mode.
                realTime.barGraph1.rawData = 1;
                realTime.scrollGraph1.rawData = 1;
                realTime.scrollGraph2.rawData = 1;
                realTime.combineScrollGraph1.rawData = 1;
                // These four lines write to the closed window that realTimeHolder still refers to,
                // not to the new realTime window.
                realTimeHolder.barGraph1.rawData = 1;
                realTimeHolder.scrollGraph1.rawData = 1;
                realTimeHolder.scrollGraph2.rawData = 1;
                realTimeHolder.combineScrollGraph1.rawData = 1;
                // openData is a different dialog field from the one barGraph1 received above. Its
                // stream is wrapped by fileReader3 and released when the reader is closed after
                // the row loop.
                Stream filestream3 = openData.OpenFile();



                // The data text box and the window titles below show fileString1 as it stands when
                // this method starts. This method never reads it from the file or assigns it.
                newPanalDataTextBox.Text = fileString1;

                Encoding usedEncoding;
                if (fileString1 == ".daq" || fileString1 == ".DAQ")
                {
                    usedEncoding = Encoding.ASCII;
                }
                else
                    usedEncoding = Encoding.ASCII;
                // The recording reader decodes every length-prefixed string with the ASCII
                // encoding chosen above. BinaryReader reads all numbers as little-endian binary
                // values.
                BinaryReader fileReader3 = new BinaryReader(filestream3, usedEncoding);
                // The data name in fileString1 is added to each of the three titles, followed by
                // fileString2 after a " **** " marker.
                realTime.Text += " [" + fileString1 + "]";
                analysisWin.Text += " [" + fileString1 + "]";
                reportWin.Text += " [" + fileString1 + "]";
                // At this point fileString2 still holds its value from before this call. The
                // recording's own settings path is read into fileString2 only further down, so the
                // titles show the earlier name.
                realTime.Text += " **** [" + fileString2 + "]";
                analysisWin.Text += " **** [" + fileString2 + "]";
                reportWin.Text += " **** [" + fileString2 + "]";
                // Every sample queue of each realtime graph is emptied before reading, so only
                // this file's rows end up in them.
                realTime.barGraph1.savedRawDat0.Clear();
                realTime.barGraph1.savedRawDat1.Clear();
                realTime.barGraph1.savedRawDat2.Clear();
                realTime.barGraph1.savedRawDat3.Clear();
                realTime.barGraph1.savedRawDat4.Clear();
                realTime.barGraph1.savedRawDat5.Clear();
                realTime.barGraph1.savedRawDat6.Clear();
                realTime.barGraph1.savedRawDat7.Clear();

                realTime.scrollGraph1.savedRawDat0.Clear();
                realTime.scrollGraph1.savedRawDat1.Clear();
                realTime.scrollGraph1.savedRawDat2.Clear();
                realTime.scrollGraph1.savedRawDat3.Clear();
                realTime.scrollGraph1.savedRawDat4.Clear();
                realTime.scrollGraph1.savedRawDat5.Clear();
                realTime.scrollGraph1.savedRawDat6.Clear();
                realTime.scrollGraph1.savedRawDat7.Clear();

                realTime.scrollGraph2.savedRawDat0.Clear();
                realTime.scrollGraph2.savedRawDat1.Clear();
                realTime.scrollGraph2.savedRawDat2.Clear();
                realTime.scrollGraph2.savedRawDat3.Clear();
                realTime.scrollGraph2.savedRawDat4.Clear();
                realTime.scrollGraph2.savedRawDat5.Clear();
                realTime.scrollGraph2.savedRawDat6.Clear();
                realTime.scrollGraph2.savedRawDat7.Clear();

                realTime.combineScrollGraph1.savedRawDat0.Clear();
                realTime.combineScrollGraph1.savedRawDat1.Clear();
                realTime.combineScrollGraph1.savedRawDat2.Clear();
                realTime.combineScrollGraph1.savedRawDat3.Clear();
                realTime.combineScrollGraph1.savedRawDat4.Clear();
                realTime.combineScrollGraph1.savedRawDat5.Clear();
                realTime.combineScrollGraph1.savedRawDat6.Clear();
                realTime.combineScrollGraph1.savedRawDat7.Clear();

                // The analysis graph's eight queues are emptied as well.
                analysisWin.graph1.savedRawDat0.Clear();
                analysisWin.graph1.savedRawDat1.Clear();
                analysisWin.graph1.savedRawDat2.Clear();
                analysisWin.graph1.savedRawDat3.Clear();
                analysisWin.graph1.savedRawDat4.Clear();
                analysisWin.graph1.savedRawDat5.Clear();
                analysisWin.graph1.savedRawDat6.Clear();
                analysisWin.graph1.savedRawDat7.Clear();

                // The channel-versus-channel view's eight queues are emptied.
                analysisWin.chanVSChan1.savedRawDat0.Clear();
                analysisWin.chanVSChan1.savedRawDat1.Clear();
                analysisWin.chanVSChan1.savedRawDat2.Clear();
                analysisWin.chanVSChan1.savedRawDat3.Clear();
                analysisWin.chanVSChan1.savedRawDat4.Clear();
                analysisWin.chanVSChan1.savedRawDat5.Clear();
                analysisWin.chanVSChan1.savedRawDat6.Clear();
                analysisWin.chanVSChan1.savedRawDat7.Clear();

                // histogram1 keeps its eight queues in an indexed array rather than in eight
                // fields. Index k is channel k, as everywhere else in this method.
                analysisWin.histogram1.savedRawDat[0].Clear();
                analysisWin.histogram1.savedRawDat[1].Clear();
                analysisWin.histogram1.savedRawDat[2].Clear();
                analysisWin.histogram1.savedRawDat[3].Clear();
                analysisWin.histogram1.savedRawDat[4].Clear();
                analysisWin.histogram1.savedRawDat[5].Clear();
                analysisWin.histogram1.savedRawDat[6].Clear();
                analysisWin.histogram1.savedRawDat[7].Clear();

                // The report's queues are emptied last, before the first byte of the recording is
                // read.
                reportWin.savedRawDat0.Clear();
                reportWin.savedRawDat1.Clear();
                reportWin.savedRawDat2.Clear();
                reportWin.savedRawDat3.Clear();
                reportWin.savedRawDat4.Clear();
                reportWin.savedRawDat5.Clear();
                reportWin.savedRawDat6.Clear();
                reportWin.savedRawDat7.Clear();

                // The recording header, in file order: one string that is read and discarded, the
                // notes, the header text and its colour, the footer text and its colour, and an
                // Int32 temperature flag. If the file ends early, the BinaryReader throws
                // EndOfStreamException at whichever read runs past the end.
                fileReader3.ReadString();
                // The notes, header and footer are kept in noteHolder slots 0, 1 and 2 as well as
                // in their text controls.
                notes.Text = fileReader3.ReadString();
                noteHolder[0] = notes.Text;
                header.Text = fileReader3.ReadString();
                // Each colour is stored as one packed ARGB Int32 and rebuilt with Color.FromArgb.
                // For example, the value -65536 (0xFFFF0000) gives opaque red.
                TormeTra.AnalysisHeaderColor = Color.FromArgb(fileReader3.ReadInt32());
                noteHolder[1] = header.Text;
                // The footer text and colour come right after the header colour, in the same
                // text-then-Int32 pattern.
                footer.Text = fileReader3.ReadString();
                TormeTra.AnalysisFooterColor = Color.FromArgb(fileReader3.ReadInt32());
                noteHolder[2] = footer.Text;
                // isTemp sets the thermo flag on eight widgets: the four realtime graphs, the
                // three analysis views and the report. A value of 1 sets the flag, 0 clears it,
                // and any other value leaves each widget's flag as it was.
                isTemp = fileReader3.ReadInt32();
     
                // The digital readout is not among the widgets whose thermo flag is set here.
                if ( isTemp == 1)
                {
               
                    realTime.barGraph1.thermo = true;
                    realTime.scrollGraph1.thermo = true;
                    realTime.scrollGraph2.thermo = true;
                    realTime.combineScrollGraph1.thermo = true;
                    analysisWin.graph1.thermo = true;
                    analysisWin.chanVSChan1.thermo = true;
                    analysisWin.histogram1.thermo = true;
                    reportWin.thermo = true;
                }
                else if (isTemp == 0)
                {
                   
                    // This branch is the same list as the one above, with every flag cleared.
                    realTime.barGraph1.thermo = false;
                    realTime.scrollGraph1.thermo = false;
                    realTime.scrollGraph2.thermo = false;
                    realTime.combineScrollGraph1.thermo = false;
                    analysisWin.graph1.thermo = false;
                    analysisWin.chanVSChan1.thermo = false;
                    analysisWin.histogram1.thermo = false;
                    reportWin.thermo = false;
                }
                // Next come eight MAX/MIN pairs, one per channel, MAX first, each an Int32: 64
                // bytes in all. barGraph1's arrays hold the values as read, and every other widget
                // is filled from them in the blocks that follow.
                realTime.barGraph1.MAX[0] = fileReader3.ReadInt32();
                realTime.barGraph1.MIN[0] = fileReader3.ReadInt32();
                realTime.barGraph1.MAX[1] = fileReader3.ReadInt32();
                realTime.barGraph1.MIN[1] = fileReader3.ReadInt32();
                realTime.barGraph1.MAX[2] = fileReader3.ReadInt32();
                realTime.barGraph1.MIN[2] = fileReader3.ReadInt32();
                realTime.barGraph1.MAX[3] = fileReader3.ReadInt32();
                realTime.barGraph1.MIN[3] = fileReader3.ReadInt32();
                realTime.barGraph1.MAX[4] = fileReader3.ReadInt32();
                realTime.barGraph1.MIN[4] = fileReader3.ReadInt32();
                realTime.barGraph1.MAX[5] = fileReader3.ReadInt32();
                realTime.barGraph1.MIN[5] = fileReader3.ReadInt32();
                realTime.barGraph1.MAX[6] = fileReader3.ReadInt32();
                realTime.barGraph1.MIN[6] = fileReader3.ReadInt32();
                realTime.barGraph1.MAX[7] = fileReader3.ReadInt32();
                realTime.barGraph1.MIN[7] = fileReader3.ReadInt32();
            
                // The first scroll graph copies the bar graph's per-channel limits slot by slot.
                realTime.scrollGraph1.MAX[0] = realTime.barGraph1.MAX[0]; 
                realTime.scrollGraph1.MIN[0] = realTime.barGraph1.MIN[0];
                realTime.scrollGraph1.MAX[1] = realTime.barGraph1.MAX[1];
                realTime.scrollGraph1.MIN[1] = realTime.barGraph1.MIN[1];
                realTime.scrollGraph1.MAX[2] = realTime.barGraph1.MAX[2]; 
                realTime.scrollGraph1.MIN[2] = realTime.barGraph1.MIN[2];
                realTime.scrollGraph1.MAX[3] = realTime.barGraph1.MAX[3]; 
                realTime.scrollGraph1.MIN[3] = realTime.barGraph1.MIN[3];
                realTime.scrollGraph1.MAX[4] = realTime.barGraph1.MAX[4]; 
                realTime.scrollGraph1.MIN[4] = realTime.barGraph1.MIN[4];
                realTime.scrollGraph1.MAX[5] = realTime.barGraph1.MAX[5]; 
                realTime.scrollGraph1.MIN[5] = realTime.barGraph1.MIN[5];
                realTime.scrollGraph1.MAX[6] = realTime.barGraph1.MAX[6]; 
                realTime.scrollGraph1.MIN[6] = realTime.barGraph1.MIN[6];
                realTime.scrollGraph1.MAX[7] = realTime.barGraph1.MAX[7]; 
                realTime.scrollGraph1.MIN[7] = realTime.barGraph1.MIN[7];
                
                // The second scroll graph copies the same limits.
                realTime.scrollGraph2.MAX[0] = realTime.barGraph1.MAX[0];
                realTime.scrollGraph2.MIN[0] = realTime.barGraph1.MIN[0];
                realTime.scrollGraph2.MAX[1] = realTime.barGraph1.MAX[1];
                realTime.scrollGraph2.MIN[1] = realTime.barGraph1.MIN[1];
                realTime.scrollGraph2.MAX[2] = realTime.barGraph1.MAX[2];
                realTime.scrollGraph2.MIN[2] = realTime.barGraph1.MIN[2];
                realTime.scrollGraph2.MAX[3] = realTime.barGraph1.MAX[3];
                realTime.scrollGraph2.MIN[3] = realTime.barGraph1.MIN[3];
                realTime.scrollGraph2.MAX[4] = realTime.barGraph1.MAX[4];
                realTime.scrollGraph2.MIN[4] = realTime.barGraph1.MIN[4];
                realTime.scrollGraph2.MAX[5] = realTime.barGraph1.MAX[5];
                realTime.scrollGraph2.MIN[5] = realTime.barGraph1.MIN[5];
                realTime.scrollGraph2.MAX[6] = realTime.barGraph1.MAX[6];
                realTime.scrollGraph2.MIN[6] = realTime.barGraph1.MIN[6];
                realTime.scrollGraph2.MAX[7] = realTime.barGraph1.MAX[7];
                realTime.scrollGraph2.MIN[7] = realTime.barGraph1.MIN[7];

                // The combined scroll graph copies the same limits.
                realTime.combineScrollGraph1.MAX[0] = realTime.barGraph1.MAX[0];
                realTime.combineScrollGraph1.MIN[0] = realTime.barGraph1.MIN[0];
                realTime.combineScrollGraph1.MAX[1] = realTime.barGraph1.MAX[1];
                realTime.combineScrollGraph1.MIN[1] = realTime.barGraph1.MIN[1];
                realTime.combineScrollGraph1.MAX[2] = realTime.barGraph1.MAX[2];
                realTime.combineScrollGraph1.MIN[2] = realTime.barGraph1.MIN[2];
                realTime.combineScrollGraph1.MAX[3] = realTime.barGraph1.MAX[3];
                realTime.combineScrollGraph1.MIN[3] = realTime.barGraph1.MIN[3];
                realTime.combineScrollGraph1.MAX[4] = realTime.barGraph1.MAX[4];
                realTime.combineScrollGraph1.MIN[4] = realTime.barGraph1.MIN[4];
                realTime.combineScrollGraph1.MAX[5] = realTime.barGraph1.MAX[5];
                realTime.combineScrollGraph1.MIN[5] = realTime.barGraph1.MIN[5];
                realTime.combineScrollGraph1.MAX[6] = realTime.barGraph1.MAX[6];
                realTime.combineScrollGraph1.MIN[6] = realTime.barGraph1.MIN[6];
                realTime.combineScrollGraph1.MAX[7] = realTime.barGraph1.MAX[7];
                realTime.combineScrollGraph1.MIN[7] = realTime.barGraph1.MIN[7];

                // The analysis graph copies the same limits from barGraph1.
                analysisWin.graph1.MAX[0] = realTime.barGraph1.MAX[0];
                analysisWin.graph1.MIN[0] = realTime.barGraph1.MIN[0];
                analysisWin.graph1.MAX[1] = realTime.barGraph1.MAX[1];
                analysisWin.graph1.MIN[1] = realTime.barGraph1.MIN[1];
                analysisWin.graph1.MAX[2] = realTime.barGraph1.MAX[2];
                analysisWin.graph1.MIN[2] = realTime.barGraph1.MIN[2];
                analysisWin.graph1.MAX[3] = realTime.barGraph1.MAX[3];
                analysisWin.graph1.MIN[3] = realTime.barGraph1.MIN[3];
                analysisWin.graph1.MAX[4] = realTime.barGraph1.MAX[4];
                analysisWin.graph1.MIN[4] = realTime.barGraph1.MIN[4];
                analysisWin.graph1.MAX[5] = realTime.barGraph1.MAX[5];
                analysisWin.graph1.MIN[5] = realTime.barGraph1.MIN[5];
                analysisWin.graph1.MAX[6] = realTime.barGraph1.MAX[6];
                analysisWin.graph1.MIN[6] = realTime.barGraph1.MIN[6];
                analysisWin.graph1.MAX[7] = realTime.barGraph1.MAX[7];
                analysisWin.graph1.MIN[7] = realTime.barGraph1.MIN[7];

                // chanVSChan1 keeps separate X and Y limits for each slot. Here every slot from 0
                // to 7 gets channel 0's MAX and MIN on both axes. When a settings file is read
                // below, slot k is overwritten with channel k's own limits.
                analysisWin.chanVSChan1.MAXx[0] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MAXy[0] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MINx[0] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MINy[0] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MAXx[1] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MAXy[1] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MINx[1] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MINy[1] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MAXx[2] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MAXy[2] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MINx[2] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MINy[2] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MAXx[3] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MAXy[3] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MINx[3] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MINy[3] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MAXx[4] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MAXy[4] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MINx[4] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MINy[4] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MAXx[5] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MAXy[5] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MINx[5] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MINy[5] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MAXx[6] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MAXy[6] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MINx[6] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MINy[6] = realTime.barGraph1.MIN[0];
                // Slot 7 also takes index 0 of barGraph1's arrays, just like every other slot in
                // this block.
                analysisWin.chanVSChan1.MAXx[7] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MAXy[7] = realTime.barGraph1.MAX[0];
                analysisWin.chanVSChan1.MINx[7] = realTime.barGraph1.MIN[0];
                analysisWin.chanVSChan1.MINy[7] = realTime.barGraph1.MIN[0];

                // The histogram copies per-channel limits with matching indexes, as the graphs
                // above do.
                analysisWin.histogram1.MAX[0] = realTime.barGraph1.MAX[0];
                analysisWin.histogram1.MIN[0] = realTime.barGraph1.MIN[0];
                analysisWin.histogram1.MAX[1] = realTime.barGraph1.MAX[1];
                analysisWin.histogram1.MIN[1] = realTime.barGraph1.MIN[1];
                analysisWin.histogram1.MAX[2] = realTime.barGraph1.MAX[2];
                analysisWin.histogram1.MIN[2] = realTime.barGraph1.MIN[2];
                analysisWin.histogram1.MAX[3] = realTime.barGraph1.MAX[3];
                analysisWin.histogram1.MIN[3] = realTime.barGraph1.MIN[3];
                analysisWin.histogram1.MAX[4] = realTime.barGraph1.MAX[4];
                analysisWin.histogram1.MIN[4] = realTime.barGraph1.MIN[4];
                analysisWin.histogram1.MAX[5] = realTime.barGraph1.MAX[5];
                analysisWin.histogram1.MIN[5] = realTime.barGraph1.MIN[5];
                analysisWin.histogram1.MAX[6] = realTime.barGraph1.MAX[6];
                analysisWin.histogram1.MIN[6] = realTime.barGraph1.MIN[6];
                analysisWin.histogram1.MAX[7] = realTime.barGraph1.MAX[7];
                analysisWin.histogram1.MIN[7] = realTime.barGraph1.MIN[7];

                // The report copies the same per-channel limits.
                reportWin.MAX[0] = realTime.barGraph1.MAX[0];
                reportWin.MIN[0] = realTime.barGraph1.MIN[0];
                reportWin.MAX[1] = realTime.barGraph1.MAX[1];
                reportWin.MIN[1] = realTime.barGraph1.MIN[1];
                reportWin.MAX[2] = realTime.barGraph1.MAX[2];
                reportWin.MIN[2] = realTime.barGraph1.MIN[2];
                reportWin.MAX[3] = realTime.barGraph1.MAX[3];
                reportWin.MIN[3] = realTime.barGraph1.MIN[3];
                reportWin.MAX[4] = realTime.barGraph1.MAX[4];
                reportWin.MIN[4] = realTime.barGraph1.MIN[4];
                reportWin.MAX[5] = realTime.barGraph1.MAX[5];
                reportWin.MIN[5] = realTime.barGraph1.MIN[5];
                reportWin.MAX[6] = realTime.barGraph1.MAX[6];
                reportWin.MIN[6] = realTime.barGraph1.MIN[6];
                reportWin.MAX[7] = realTime.barGraph1.MAX[7];
                reportWin.MIN[7] = realTime.barGraph1.MIN[7];

                // Eight Int32 selection flags follow, one per channel. Nine widgets keep a
                // tempChanSelected flag: the four realtime graphs, the digital readout, the three
                // analysis views and the report. For each channel, 1 sets the flag true on all
                // nine, 0 sets it false, and any other value leaves all nine unchanged.
                isSelected[0] = fileReader3.ReadInt32();
                isSelected[1] = fileReader3.ReadInt32();
                isSelected[2] = fileReader3.ReadInt32();
                isSelected[3] = fileReader3.ReadInt32();
                isSelected[4] = fileReader3.ReadInt32();
                isSelected[5] = fileReader3.ReadInt32();
                isSelected[6] = fileReader3.ReadInt32();
                isSelected[7] = fileReader3.ReadInt32();
                // Channel 0's flag is applied to all nine widgets, and the same pattern repeats
                // for channels 1 to 7.
                if (isSelected[0] == 1)
                {
                    realTime.barGraph1.tempChanSelected[0] = true;
                    realTime.scrollGraph1.tempChanSelected[0] = true;
                    realTime.scrollGraph2.tempChanSelected[0] = true;
                    realTime.combineScrollGraph1.tempChanSelected[0] = true;
                    realTime.digitalReadout1.tempChanSelected[0] = true;
                    analysisWin.graph1.tempChanSelected[0] = true;
                    analysisWin.chanVSChan1.tempChanSelected[0] = true;
                    analysisWin.histogram1.tempChanSelected[0] = true;
                    reportWin.tempChanSelected[0] = true;
                }
                else if (isSelected[0] == 0)
                {
                    realTime.barGraph1.tempChanSelected[0] = false;
                    realTime.scrollGraph1.tempChanSelected[0] = false;
                    realTime.scrollGraph2.tempChanSelected[0] = false;
                    realTime.combineScrollGraph1.tempChanSelected[0] = false;
                    realTime.digitalReadout1.tempChanSelected[0] = false;
                    analysisWin.graph1.tempChanSelected[0] = false;
                    analysisWin.chanVSChan1.tempChanSelected[0] = false;
                    analysisWin.histogram1.tempChanSelected[0] = false;
                    reportWin.tempChanSelected[0] = false;
                }
                // Channel 1 uses the same two-value test. A stored 2 would leave every widget's
                // channel 1 flag as it was.
                if (isSelected[1] == 1)
                {
                    realTime.barGraph1.tempChanSelected[1] = true;
                    realTime.scrollGraph1.tempChanSelected[1] = true;
                    realTime.scrollGraph2.tempChanSelected[1] = true;
                    realTime.combineScrollGraph1.tempChanSelected[1] = true;
                    realTime.digitalReadout1.tempChanSelected[1] = true;
                    analysisWin.graph1.tempChanSelected[1] = true;
                    analysisWin.chanVSChan1.tempChanSelected[1] = true;
                    analysisWin.histogram1.tempChanSelected[1] = true;
                    reportWin.tempChanSelected[1] = true;
                }
                else if (isSelected[1] == 0)
                {
                    realTime.barGraph1.tempChanSelected[1] = false;
                    realTime.scrollGraph1.tempChanSelected[1] = false;
                    realTime.scrollGraph2.tempChanSelected[1] = false;
                    realTime.combineScrollGraph1.tempChanSelected[1] = false;
                    realTime.digitalReadout1.tempChanSelected[1] = false;
                    analysisWin.graph1.tempChanSelected[1] = false;
                    analysisWin.chanVSChan1.tempChanSelected[1] = false;
                    analysisWin.histogram1.tempChanSelected[1] = false;
                    reportWin.tempChanSelected[1] = false;
                }
                // The rule for channel 2 is the same: only exactly 1 or exactly 0 changes
                // anything.
                if (isSelected[2] == 1)
                {
                    realTime.barGraph1.tempChanSelected[2] = true;
                    realTime.scrollGraph1.tempChanSelected[2] = true;
                    realTime.scrollGraph2.tempChanSelected[2] = true;
                    realTime.combineScrollGraph1.tempChanSelected[2] = true;
                    realTime.digitalReadout1.tempChanSelected[2] = true;
                    analysisWin.graph1.tempChanSelected[2] = true;
                    analysisWin.chanVSChan1.tempChanSelected[2] = true;
                    analysisWin.histogram1.tempChanSelected[2] = true;
                    reportWin.tempChanSelected[2] = true;
                }
                else if (isSelected[2] == 0)
                {
                    realTime.barGraph1.tempChanSelected[2] = false;
                    realTime.scrollGraph1.tempChanSelected[2] = false;
                    realTime.scrollGraph2.tempChanSelected[2] = false;
                    realTime.combineScrollGraph1.tempChanSelected[2] = false;
                    realTime.digitalReadout1.tempChanSelected[2] = false;
                    analysisWin.graph1.tempChanSelected[2] = false;
                    analysisWin.chanVSChan1.tempChanSelected[2] = false;
                    analysisWin.histogram1.tempChanSelected[2] = false;
                    reportWin.tempChanSelected[2] = false;
                }
                // Channel 3 follows the same rule.
                if (isSelected[3] == 1)
                {
                    realTime.barGraph1.tempChanSelected[3] = true;
                    realTime.scrollGraph1.tempChanSelected[3] = true;
                    realTime.scrollGraph2.tempChanSelected[3] = true;
                    realTime.combineScrollGraph1.tempChanSelected[3] = true;
                    realTime.digitalReadout1.tempChanSelected[3] = true;
                    analysisWin.graph1.tempChanSelected[3] = true;
                    analysisWin.chanVSChan1.tempChanSelected[3] = true;
                    analysisWin.histogram1.tempChanSelected[3] = true;
                    reportWin.tempChanSelected[3] = true;
                }
                else if (isSelected[3] == 0)
                {
                    realTime.barGraph1.tempChanSelected[3] = false;
                    realTime.scrollGraph1.tempChanSelected[3] = false;
                    realTime.scrollGraph2.tempChanSelected[3] = false;
                    realTime.combineScrollGraph1.tempChanSelected[3] = false;
                    realTime.digitalReadout1.tempChanSelected[3] = false;
                    analysisWin.graph1.tempChanSelected[3] = false;
                    analysisWin.chanVSChan1.tempChanSelected[3] = false;
                    analysisWin.histogram1.tempChanSelected[3] = false;
                    reportWin.tempChanSelected[3] = false;
                }
                // Channel 4 follows the same rule.
                if (isSelected[4] == 1)
                {
                    realTime.barGraph1.tempChanSelected[4] = true;
                    realTime.scrollGraph1.tempChanSelected[4] = true;
                    realTime.scrollGraph2.tempChanSelected[4] = true;
                    realTime.combineScrollGraph1.tempChanSelected[4] = true;
                    realTime.digitalReadout1.tempChanSelected[4] = true;
                    analysisWin.graph1.tempChanSelected[4] = true;
                    analysisWin.chanVSChan1.tempChanSelected[4] = true;
                    analysisWin.histogram1.tempChanSelected[4] = true;
                    reportWin.tempChanSelected[4] = true;
                }
                else if (isSelected[4] == 0)
                {
                    realTime.barGraph1.tempChanSelected[4] = false;
                    realTime.scrollGraph1.tempChanSelected[4] = false;
                    realTime.scrollGraph2.tempChanSelected[4] = false;
                    realTime.combineScrollGraph1.tempChanSelected[4] = false;
                    realTime.digitalReadout1.tempChanSelected[4] = false;
                    analysisWin.graph1.tempChanSelected[4] = false;
                    analysisWin.chanVSChan1.tempChanSelected[4] = false;
                    analysisWin.histogram1.tempChanSelected[4] = false;
                    reportWin.tempChanSelected[4] = false;
                }
                // Channel 5 follows the same rule.
                if (isSelected[5] == 1)
                {
                    realTime.barGraph1.tempChanSelected[5] = true;
                    realTime.scrollGraph1.tempChanSelected[5] = true;
                    realTime.scrollGraph2.tempChanSelected[5] = true;
                    realTime.combineScrollGraph1.tempChanSelected[5] = true;
                    realTime.digitalReadout1.tempChanSelected[5] = true;
                    analysisWin.graph1.tempChanSelected[5] = true;
                    analysisWin.chanVSChan1.tempChanSelected[5] = true;
                    analysisWin.histogram1.tempChanSelected[5] = true;
                    reportWin.tempChanSelected[5] = true;
                }
                else if (isSelected[5] == 0)
                {
                    realTime.barGraph1.tempChanSelected[5] = false;
                    realTime.scrollGraph1.tempChanSelected[5] = false;
                    realTime.scrollGraph2.tempChanSelected[5] = false;
                    realTime.combineScrollGraph1.tempChanSelected[5] = false;
                    realTime.digitalReadout1.tempChanSelected[5] = false;
                    analysisWin.graph1.tempChanSelected[5] = false;
                    analysisWin.chanVSChan1.tempChanSelected[5] = false;
                    analysisWin.histogram1.tempChanSelected[5] = false;
                    reportWin.tempChanSelected[5] = false;
                }
                // Channel 6 follows the same rule.
                if (isSelected[6] == 1)
                {
                    realTime.barGraph1.tempChanSelected[6] = true;
                    realTime.scrollGraph1.tempChanSelected[6] = true;
                    realTime.scrollGraph2.tempChanSelected[6] = true;
                    realTime.combineScrollGraph1.tempChanSelected[6] = true;
                    realTime.digitalReadout1.tempChanSelected[6] = true;
                    analysisWin.graph1.tempChanSelected[6] = true;
                    analysisWin.chanVSChan1.tempChanSelected[6] = true;
                    analysisWin.histogram1.tempChanSelected[6] = true;
                    reportWin.tempChanSelected[6] = true;
                }
                else if (isSelected[6] == 0)
                {
                    realTime.barGraph1.tempChanSelected[6] = false;
                    realTime.scrollGraph1.tempChanSelected[6] = false;
                    realTime.scrollGraph2.tempChanSelected[6] = false;
                    realTime.combineScrollGraph1.tempChanSelected[6] = false;
                    realTime.digitalReadout1.tempChanSelected[6] = false;
                    analysisWin.graph1.tempChanSelected[6] = false;
                    analysisWin.chanVSChan1.tempChanSelected[6] = false;
                    analysisWin.histogram1.tempChanSelected[6] = false;
                    reportWin.tempChanSelected[6] = false;
                }
                // Channel 7 is the last flag. After it, the reader is positioned at the
                // temperature-scale string.
                if (isSelected[7] == 1)
                {
                    realTime.barGraph1.tempChanSelected[7] = true;
                    realTime.scrollGraph1.tempChanSelected[7] = true;
                    realTime.scrollGraph2.tempChanSelected[7] = true;
                    realTime.combineScrollGraph1.tempChanSelected[7] = true;
                    realTime.digitalReadout1.tempChanSelected[7] = true;
                    analysisWin.graph1.tempChanSelected[7] = true;
                    analysisWin.chanVSChan1.tempChanSelected[7] = true;
                    analysisWin.histogram1.tempChanSelected[7] = true;
                    reportWin.tempChanSelected[7] = true;
                }
                else if (isSelected[7] == 0)
                {
                    realTime.barGraph1.tempChanSelected[7] = false;
                    realTime.scrollGraph1.tempChanSelected[7] = false;
                    realTime.scrollGraph2.tempChanSelected[7] = false;
                    realTime.combineScrollGraph1.tempChanSelected[7] = false;
                    realTime.digitalReadout1.tempChanSelected[7] = false;
                    analysisWin.graph1.tempChanSelected[7] = false;
                    analysisWin.chanVSChan1.tempChanSelected[7] = false;
                    analysisWin.histogram1.tempChanSelected[7] = false;
                    reportWin.tempChanSelected[7] = false;
                }
                // The temperature scale is a one-letter string. "C", "F" and "K" select Celsius,
                // Fahrenheit and Kelvin from MccDaq's TempScale enum on all nine widgets. The
                // comparison is exact and case-sensitive, so "c" or an empty string matches
                // nothing and every scaleType keeps its previous value.
                whatScale = fileReader3.ReadString();
                if (whatScale == "C")
                {
                    realTime.barGraph1.scaleType = MccDaq.TempScale.Celsius;
                    realTime.scrollGraph1.scaleType = MccDaq.TempScale.Celsius;
                    realTime.scrollGraph2.scaleType = MccDaq.TempScale.Celsius;
                    realTime.combineScrollGraph1.scaleType = MccDaq.TempScale.Celsius;
                    realTime.digitalReadout1.scaleType = MccDaq.TempScale.Celsius;
                    analysisWin.graph1.scaleType = MccDaq.TempScale.Celsius;
                    analysisWin.chanVSChan1.scaleType = MccDaq.TempScale.Celsius;
                    analysisWin.histogram1.scaleType = MccDaq.TempScale.Celsius;
                    reportWin.scaleType = MccDaq.TempScale.Celsius;
                }
                else if (whatScale == "F")
                {
                    realTime.barGraph1.scaleType = MccDaq.TempScale.Fahrenheit;
                    realTime.scrollGraph1.scaleType = MccDaq.TempScale.Fahrenheit;
                    realTime.scrollGraph2.scaleType = MccDaq.TempScale.Fahrenheit;
                    realTime.combineScrollGraph1.scaleType = MccDaq.TempScale.Fahrenheit;
                    realTime.digitalReadout1.scaleType = MccDaq.TempScale.Fahrenheit;
                    analysisWin.graph1.scaleType = MccDaq.TempScale.Fahrenheit;
                    analysisWin.chanVSChan1.scaleType = MccDaq.TempScale.Fahrenheit;
                    analysisWin.histogram1.scaleType = MccDaq.TempScale.Fahrenheit;
                    reportWin.scaleType = MccDaq.TempScale.Fahrenheit;
                }
                else if (whatScale == "K")
                {
                    // The Kelvin case sets the same nine widgets as the other two scales.
                    realTime.barGraph1.scaleType = MccDaq.TempScale.Kelvin;
                    realTime.scrollGraph1.scaleType = MccDaq.TempScale.Kelvin;
                    realTime.scrollGraph2.scaleType = MccDaq.TempScale.Kelvin;
                    realTime.combineScrollGraph1.scaleType = MccDaq.TempScale.Kelvin;
                    realTime.digitalReadout1.scaleType = MccDaq.TempScale.Kelvin;
                    analysisWin.graph1.scaleType = MccDaq.TempScale.Kelvin;
                    analysisWin.chanVSChan1.scaleType = MccDaq.TempScale.Kelvin;
                    analysisWin.histogram1.scaleType = MccDaq.TempScale.Kelvin;
                    reportWin.scaleType = MccDaq.TempScale.Kelvin;
                }
                // Next, the recording names the settings file that was in use, and fileString2 is
                // overwritten with that path. parFileHolder keeps the full path only if the file
                // exists now. Otherwise both get placeholder texts, which later checks compare
                // against by exact string.
                fileString2 = fileReader3.ReadString();
                // File.Exists returns false for an empty string and for a path that cannot be
                // reached. Either case takes the placeholder branch.
                if (System.IO.File.Exists(fileString2))
                {
                    parFileHolder.FileName = fileString2;
                }
                else
                {
                    // "No Parameter File Used" in parFileHolder is what the default-settings step
                    // below tests for to turn the default off.
                    parFileHolder.FileName = "No Parameter File Used";
                    fileString2 = "No Parameter File";
                }
                // For an existing path, the loop leaves fileStringIndex at the last backslash, and
                // Substring keeps only what follows it. For example, for "setups\run.par" the
                // index is 6 and fileString2 becomes "run.par".
                if (fileString2.Length > 0 && fileString2 != "No Parameter File")
                {
                    // The scan runs over the whole string and overwrites the index at every
                    // backslash, so the last one found is the one kept.
                    for (int i = 0; i < fileString2.Length; i++)
                    {
                        if (fileString2[i] == '\\')
                        {
                            fileStringIndex = i;
                        }
                    }
                    // After this, fileString2 holds the bare file name. graph1 and the settings
                    // window's title receive this bare name.
                    fileString2 = fileString2.Substring(fileStringIndex + 1);
                }
                else if (fileString2 != "No Parameter File Used By Data Built for New Paneling")
                {
                    // This branch runs whenever the recorded file was missing. fileString2 was
                    // just set to "No Parameter File", which differs from the longer text tested
                    // here. The text box then shows "No Parameter File", and that value also keeps
                    // the text-box check further down from forcing a settings load.
                    newPanelParTextBox.Text = "No Parameter File";
                }

                // After the settings path come the start time stamp string and the Int32 timer
                // interval. These two reads must stay in this order, directly before the rows.
                realTime.barGraph1.startTimeStampString = fileReader3.ReadString();
                // TimerInterval is stored on TormeTra before the multiplier below is derived from
                // it.
                TormeTra.TimerInterval = fileReader3.ReadInt32();
                realTime.scrollGraph1.startTimeStampString = realTime.barGraph1.startTimeStampString;
                realTime.scrollGraph2.startTimeStampString = realTime.barGraph1.startTimeStampString;
                realTime.combineScrollGraph1.startTimeStampString = realTime.barGraph1.startTimeStampString;
                realTime.digitalReadout1.startTimeStampString = realTime.barGraph1.startTimeStampString;
            
                // The header and footer texts go to all three analysis views. The colours go only
                // to the report.
                analysisWin.graph1.header = header.Text;
                analysisWin.graph1.footer = footer.Text;
                // graph1 also receives fileString2, which at this point is either the bare
                // settings file name or "No Parameter File".
                analysisWin.graph1.fileString0 = fileString2;
                analysisWin.histogram1.header = header.Text;
                analysisWin.histogram1.footer = footer.Text;
                analysisWin.chanVSChan1.header = header.Text;
                analysisWin.chanVSChan1.footer = footer.Text;
                analysisWin.graph1.startTimeStampString = realTime.barGraph1.startTimeStampString;
                analysisWin.histogram1.startTimeStampString = realTime.barGraph1.startTimeStampString;
              
                analysisWin.chanVSChan1.startTimeStampString = realTime.barGraph1.startTimeStampString;
                // The report header and footer take both the text and the colours read from the
                // recording.
                reportWin.reportHeader.Text = header.Text;
                reportWin.reportHeader.ForeColor = TormeTra.AnalysisHeaderColor;
                reportWin.reportFooter.Text = footer.Text;
                reportWin.reportFooter.ForeColor = TormeTra.AnalysisFooterColor;
                // The report stores the start time stamp and also shows it in its timeStamp label.
                reportWin.startTimeStampString = realTime.barGraph1.startTimeStampString;
                reportWin.timeStamp.Text = realTime.barGraph1.startTimeStampString;
                // howMany counts the rows read so far and provides each row's time value.
                int howMany = 0;
                // Worked example: a TimerInterval of 250 gives a multiplier of 0.25, so rows 0, 1
                // and 2 get 0, 0.25 and 0.5 in exportQueue0. An interval of 0 stamps every row 0.
                TormeTra.IntervalMultiplier = TormeTra.TimerInterval / 1000.0;
                // Each pass reads one row of eight doubles, one per channel, while a whole row
                // remains in the stream.
                while (TormeTra.WholeRowRemains(fileReader3))
                {
                    // The k-th double of a row goes to barGraph1's queue for channel k, so the
                    // read order here must match the on-disk column order.
                    realTime.barGraph1.savedRawDat0.Enqueue(fileReader3.ReadDouble());
                    realTime.barGraph1.savedRawDat1.Enqueue(fileReader3.ReadDouble());
                    realTime.barGraph1.savedRawDat2.Enqueue(fileReader3.ReadDouble());
                    realTime.barGraph1.savedRawDat3.Enqueue(fileReader3.ReadDouble());
                    realTime.barGraph1.savedRawDat4.Enqueue(fileReader3.ReadDouble());
                    realTime.barGraph1.savedRawDat5.Enqueue(fileReader3.ReadDouble());
                    realTime.barGraph1.savedRawDat6.Enqueue(fileReader3.ReadDouble());
                    realTime.barGraph1.savedRawDat7.Enqueue(fileReader3.ReadDouble());
                    // exportQueue0 gets one time value per row. This method appends to it but
                    // never clears it.
                    exportQueue0.Enqueue(howMany * TormeTra.IntervalMultiplier);
                   
                    // These field assignments run on every pass and set the other widgets'
                    // savedRawDat fields to barGraph1's. If the file holds no whole row, the loop
                    // never runs. The other widgets then keep the queues cleared above, and
                    // digitalReadout1 keeps its own.
                    realTime.scrollGraph1.savedRawDat0 = realTime.barGraph1.savedRawDat0;
                    realTime.scrollGraph1.savedRawDat1 = realTime.barGraph1.savedRawDat1;
                    realTime.scrollGraph1.savedRawDat2 = realTime.barGraph1.savedRawDat2;
                    realTime.scrollGraph1.savedRawDat3 = realTime.barGraph1.savedRawDat3;
                    realTime.scrollGraph1.savedRawDat4 = realTime.barGraph1.savedRawDat4;
                    realTime.scrollGraph1.savedRawDat5 = realTime.barGraph1.savedRawDat5;
                    realTime.scrollGraph1.savedRawDat6 = realTime.barGraph1.savedRawDat6;
                    realTime.scrollGraph1.savedRawDat7 = realTime.barGraph1.savedRawDat7;
                    realTime.scrollGraph2.savedRawDat0 = realTime.barGraph1.savedRawDat0;
                    realTime.scrollGraph2.savedRawDat1 = realTime.barGraph1.savedRawDat1;
                    realTime.scrollGraph2.savedRawDat2 = realTime.barGraph1.savedRawDat2;
                    realTime.scrollGraph2.savedRawDat3 = realTime.barGraph1.savedRawDat3;
                    realTime.scrollGraph2.savedRawDat4 = realTime.barGraph1.savedRawDat4;
                    realTime.scrollGraph2.savedRawDat5 = realTime.barGraph1.savedRawDat5;
                    realTime.scrollGraph2.savedRawDat6 = realTime.barGraph1.savedRawDat6;
                    realTime.scrollGraph2.savedRawDat7 = realTime.barGraph1.savedRawDat7;
                    realTime.combineScrollGraph1.savedRawDat0 = realTime.barGraph1.savedRawDat0;
                    realTime.combineScrollGraph1.savedRawDat1 = realTime.barGraph1.savedRawDat1;
                    realTime.combineScrollGraph1.savedRawDat2 = realTime.barGraph1.savedRawDat2;
                    realTime.combineScrollGraph1.savedRawDat3 = realTime.barGraph1.savedRawDat3;
                    realTime.combineScrollGraph1.savedRawDat4 = realTime.barGraph1.savedRawDat4;
                    realTime.combineScrollGraph1.savedRawDat5 = realTime.barGraph1.savedRawDat5;
                    realTime.combineScrollGraph1.savedRawDat6 = realTime.barGraph1.savedRawDat6;
                    realTime.combineScrollGraph1.savedRawDat7 = realTime.barGraph1.savedRawDat7;
                    // The digital readout's queue fields are set only here, inside the loop. None
                    // of them was cleared before the read.
                    realTime.digitalReadout1.savedRawDat0 = realTime.barGraph1.savedRawDat0;
                    realTime.digitalReadout1.savedRawDat1 = realTime.barGraph1.savedRawDat1;
                    realTime.digitalReadout1.savedRawDat2 = realTime.barGraph1.savedRawDat2;
                    realTime.digitalReadout1.savedRawDat3 = realTime.barGraph1.savedRawDat3;
                    realTime.digitalReadout1.savedRawDat4 = realTime.barGraph1.savedRawDat4;
                    realTime.digitalReadout1.savedRawDat5 = realTime.barGraph1.savedRawDat5;
                    realTime.digitalReadout1.savedRawDat6 = realTime.barGraph1.savedRawDat6;
                    realTime.digitalReadout1.savedRawDat7 = realTime.barGraph1.savedRawDat7;
                    // The analysis graph takes barGraph1's fields. The three views after it copy
                    // from graph1 instead.
                    analysisWin.graph1.savedRawDat0 = realTime.barGraph1.savedRawDat0;
                    analysisWin.graph1.savedRawDat1 = realTime.barGraph1.savedRawDat1;
                    analysisWin.graph1.savedRawDat2 = realTime.barGraph1.savedRawDat2;
                    analysisWin.graph1.savedRawDat3 = realTime.barGraph1.savedRawDat3;
                    analysisWin.graph1.savedRawDat4 = realTime.barGraph1.savedRawDat4;
                    analysisWin.graph1.savedRawDat5 = realTime.barGraph1.savedRawDat5;
                    analysisWin.graph1.savedRawDat6 = realTime.barGraph1.savedRawDat6;
                    analysisWin.graph1.savedRawDat7 = realTime.barGraph1.savedRawDat7;
                    // histogram1, chanVSChan1 and the report take graph1's fields, which were set
                    // from barGraph1's fields just above on the same pass.
                    analysisWin.histogram1.savedRawDat[0] = analysisWin.graph1.savedRawDat0;
                    analysisWin.histogram1.savedRawDat[1] = analysisWin.graph1.savedRawDat1;
                    analysisWin.histogram1.savedRawDat[2] = analysisWin.graph1.savedRawDat2;
                    analysisWin.histogram1.savedRawDat[3] = analysisWin.graph1.savedRawDat3;
                    analysisWin.histogram1.savedRawDat[4] = analysisWin.graph1.savedRawDat4;
                    analysisWin.histogram1.savedRawDat[5] = analysisWin.graph1.savedRawDat5;
                    analysisWin.histogram1.savedRawDat[6] = analysisWin.graph1.savedRawDat6;
                    analysisWin.histogram1.savedRawDat[7] = analysisWin.graph1.savedRawDat7;
                    // chanVSChan1's eight fields are set the same way from graph1.
                    analysisWin.chanVSChan1.savedRawDat0 = analysisWin.graph1.savedRawDat0;
                    analysisWin.chanVSChan1.savedRawDat1 = analysisWin.graph1.savedRawDat1;
                    analysisWin.chanVSChan1.savedRawDat2 = analysisWin.graph1.savedRawDat2;
                    analysisWin.chanVSChan1.savedRawDat3 = analysisWin.graph1.savedRawDat3;
                    analysisWin.chanVSChan1.savedRawDat4 = analysisWin.graph1.savedRawDat4;
                    analysisWin.chanVSChan1.savedRawDat5 = analysisWin.graph1.savedRawDat5;
                    analysisWin.chanVSChan1.savedRawDat6 = analysisWin.graph1.savedRawDat6;
                    analysisWin.chanVSChan1.savedRawDat7 = analysisWin.graph1.savedRawDat7;
                    // The report's eight fields are set last on each pass.
                    reportWin.savedRawDat0 = analysisWin.graph1.savedRawDat0;
                    reportWin.savedRawDat1 = analysisWin.graph1.savedRawDat1;
                    reportWin.savedRawDat2 = analysisWin.graph1.savedRawDat2;
                    reportWin.savedRawDat3 = analysisWin.graph1.savedRawDat3;
                    reportWin.savedRawDat4 = analysisWin.graph1.savedRawDat4;
                    reportWin.savedRawDat5 = analysisWin.graph1.savedRawDat5;
                    reportWin.savedRawDat6 = analysisWin.graph1.savedRawDat6;
                    reportWin.savedRawDat7 = analysisWin.graph1.savedRawDat7;
                    // howMany is incremented after the row is stored, so the first row's time is 0
                    // times the multiplier.
                    howMany++;
                }
                // Closing the BinaryReader also closes the stream from openData.OpenFile, because
                // the reader was not created with the leave-open option.
                fileReader3.Close();
                 
                // saveDataStopper on each realtime widget is the number of rows read, taken from
                // channel 0's queue. Rows are read whole, so every channel has the same count. A
                // file with 1,200 rows gives 1,200.
                realTime.barGraph1.saveDataStopper = realTime.barGraph1.savedRawDat0.Count;
                realTime.scrollGraph1.saveDataStopper = realTime.barGraph1.savedRawDat0.Count;
                realTime.scrollGraph2.saveDataStopper = realTime.barGraph1.savedRawDat0.Count;
                realTime.combineScrollGraph1.saveDataStopper = realTime.barGraph1.savedRawDat0.Count;
                // The digital readout gets the same row count as the four graphs.
                realTime.digitalReadout1.saveDataStopper = realTime.barGraph1.savedRawDat0.Count;
            }

            // Everything from here runs whether or not a recording was read. The par flags are
            // raised on all three analysis views and on the report.
            analysisWin.graph1.par = 1;
            reportWin.par = 1;
            analysisWin.chanVSChan1.par = 1;
            // Both chanVSChan1 channel lists are emptied. The settings block below and the loop
            // near the end add entries to them again.
            analysisWin.chanVSChan1.XChannelBox.Items.Clear();
            analysisWin.chanVSChan1.YChannelBox.Items.Clear();
            analysisWin.histogram1.par = 1;
            // The histogram's channel list is emptied for the same reason.
            analysisWin.histogram1.setupChannelComboBox.Items.Clear();
            // When usingParFileFromData is 0, the settings file named by the recording becomes the
            // default. If no recording was read in this call, parFileHolder still holds its
            // earlier name.
            if (usingParFileFromData == 0)
            {
              
                // Both dialogs are pointed at the stored name, which may also be the placeholder.
                // openDlg1 is the dialog that the settings read below opens.
                openDlg1.FileName = parFileHolder.FileName;
                openDlg2.FileName = parFileHolder.FileName;
                // The placeholder set above for a missing recorded file turns the default off.
                if (parFileHolder.FileName == "No Parameter File Used")
                {
                    defaultPar = 0;
                }
                else
                {
                    // In every other case, the panel shows the full path, fileTracker records it,
                    // and defaultPar asks for the file to be loaded.
                    newPanelParTextBox.Text = parFileHolder.FileName;
                    fileTracker = openDlg1.FileName;
                    defaultPar = 1;
                }
            }
            // Any real path in the text box forces the settings file to be loaded, even if its
            // dialog was not confirmed. A file picked with the parameter button shows only its
            // name there, so its dialog keeps the full path; "No Parameter File" (set above when
            // the recording names no settings file that exists) is no path.
            if (usingParFileFromData == 0 && newPanelParTextBox.Text != "No Parameter File Used By Data Built for New Paneling" && newPanelParTextBox.Text != "No Parameter File" && newPanelParTextBox.Text != "")
            {
                openDlg1.FileName = newPanelParTextBox.Text;
                defaultPar = 1;
            }
            // The settings file is read if its dialog was confirmed or a default was chosen above.
            // In either case, openDlg1's current file name is the file that is opened.
            if (buttonClick.Equals(DialogResult.OK) || defaultPar == 1)
            {
              
                // defaultPar is reset at once, so a later call does not start with a default still
                // pending.
                defaultPar = 0;
                // Settings file layout: one leading string that is discarded, an Int32 acquisition
                // method, then eight channel blocks in channel order. This reader is created
                // without an encoding, so it uses BinaryReader's default, UTF-8, unlike the ASCII
                // recording reader.
                BinaryReader parFile = new BinaryReader(openDlg1.OpenFile());
                // The second scroll graph's newParaNames flag is raised once per settings load.
                realTime.scrollGraph2.newParaNames = 1;
                // fileString2 here is the bare name from the recording, a placeholder, or the
                // earlier value if no recording was read in this call.
                paraWindow.Text += " [" + fileString2 + "]";
                // TormeTra.ParFileOpened is raised before any channel block is read.
                TormeTra.ParFileOpened = true;
                parFile.ReadString();
                // Any positive acquisition method checks the OBDII menu item. Zero or a negative
                // value clears the check.
                TormeTra.AcquisitionMethod = parFile.ReadInt32();
                if (TormeTra.AcquisitionMethod > 0)
                {
                    menuItemAcquireFromOBDII.Checked = true;
                }
                else
                {
                    menuItemAcquireFromOBDII.Checked = false;
                }
                // Channel 0 block, in file order: Boolean enabled, Int32 decode ID, Int32
                // calibrated, two decimals for the scaled A/D minimum and maximum, Int32 ARGB
                // colour, name string, UInt32 channel ID, Int32 MIN and MAX, note string, Int32
                // isMath, Boolean math enabled, input-channel string, math colour, math name, math
                // MIN and MAX, Int32 equation length, two strings, then the equation items.
                // Channels 1 to 7 repeat this layout exactly.
                realTime.barGraph1.able[0] = parFile.ReadBoolean();
                // decodeID is held only in this local variable, and it ends up in the settings
                // window's channelZero control.
                int decodeID = parFile.ReadInt32();
                // The calibrated value is read as an Int32 and copied unchanged to every widget
                // except the combined graph.
                realTime.barGraph1.calibrated[0] = parFile.ReadInt32();
                // Each decimal is narrowed to UInt16 by an explicit conversion, which drops any
                // fraction toward zero and throws OverflowException outside 0 to 65535. For
                // example, 4095.9 becomes 4095.
                realTime.barGraph1.scaledADcountMIN[0] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.scaledADcountMAX[0] = (System.UInt16)parFile.ReadDecimal();
                // The channel colour uses the same packed ARGB form as the recording's header
                // colours.
                realTime.barGraph1.barGraphColor[0] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                // The channel name read here is the source for every later label, list entry and
                // TormeTra name for channel 0.
                realTime.barGraph1.name[0] = parFile.ReadString();
                // TormeTra.ChannelID is filled here and turned into display text in the loop that
                // runs after the last channel.
                TormeTra.ChannelID[0] = parFile.ReadUInt32();
                // MIN and MAX from the settings file replace the limits that the recording gave
                // this channel. Every widget is then refilled from barGraph1's new values.
                realTime.barGraph1.MIN[0] = parFile.ReadInt32();
                realTime.barGraph1.MAX[0] = parFile.ReadInt32();
                // Only channel 0's note string is shown, in parNoteTextBox. The other seven blocks
                // read the same field and discard it.
                paraWindow.parNoteTextBox.Text = parFile.ReadString();
                // isMath and ableMath are two separate fields. ableMath controls the checkboxes,
                // and isMath is passed on only to the settings window.
                analysisWin.graph1.isMath[0] = parFile.ReadInt32();
                analysisWin.graph1.ableMath[0] = parFile.ReadBoolean();
                // One ableMath flag drives three checkboxes and one lineIsUsed slot. For channel k
                // these are mathChanneCKBX k, k+8 and k+16 and lineIsUsed[24 + k], so channel 0
                // uses 0, 8, 16 and 24.
                analysisWin.graph1.mathChanneCKBX0.Checked = analysisWin.graph1.ableMath[0];
                analysisWin.graph1.mathChanneCKBX8.Checked = analysisWin.graph1.ableMath[0];
                analysisWin.graph1.mathChanneCKBX16.Checked = analysisWin.graph1.ableMath[0];

                analysisWin.graph1.lineIsUsed[24] = analysisWin.graph1.ableMath[0];
                // channelSelected holds the math channel's input channel as text. The settings
                // window's list and the report both take it.
                analysisWin.graph1.channelSelected[0] = parFile.ReadString();
                // The math colour, name and limits are read in the same order as the channel's own
                // colour, name and limits.
                analysisWin.graph1.mathGraphColor[0] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                analysisWin.graph1.mathName[0] = parFile.ReadString();
                analysisWin.graph1.mathMIN[0] = parFile.ReadInt32();
                analysisWin.graph1.mathMAX[0] = parFile.ReadInt32();
                // mathLength[0] tells the loop below how many tagged equation items to read for
                // channel 0.
                mathLength[0] = parFile.ReadInt32();
                // The first of the two strings is shown in the settings window's chan0Math box.
                paraWindow.chan0Math.Text = parFile.ReadString();
                // The second string fills text box 28 + k, and it is copied to 37 + k and 46 + k.
                // For channel 0 that is boxes 28, 37 and 46.
                analysisWin.graph1.channelTexBox[28].Text = parFile.ReadString();
                analysisWin.graph1.channelTexBox[37].Text = analysisWin.graph1.channelTexBox[28].Text;
                analysisWin.graph1.channelTexBox[46].Text = analysisWin.graph1.channelTexBox[28].Text;

                // mathLength[k] equation items follow, each an Int32 tag and a payload. Tag 0
                // means a string and tag 1 a double, and both are appended to graph1's queue in
                // file order. Any other tag adds nothing and reads no payload. A length of zero or
                // less reads no items.
                for (int i = 0; i < mathLength[0]; i++)
                {
                    // checkType, checkString and checkDouble are fields reused for every item of
                    // every channel. Only the value just read is used.
                    checkType = parFile.ReadInt32();
                    if (checkType == 0)
                    {
                        // A string item is a length-prefixed string, decoded as UTF-8.
                        checkString = parFile.ReadString();
                        analysisWin.graph1.mathQueueEquation[0].Enqueue(checkString);
                    }
                    else if (checkType == 1)
                    {
                        // A double item takes 8 bytes.
                        checkDouble = parFile.ReadDouble();
                        analysisWin.graph1.mathQueueEquation[0].Enqueue(checkDouble);
                    }

                }

                // Channel 0's settings now spread out from barGraph1 to the scroll graphs, the
                // combined graph, the digital readout, the settings window and graph1. From graph1
                // they go on to chanVSChan1, histogram1 and the report.
                realTime.scrollGraph1.able[0] = realTime.barGraph1.able[0];
                realTime.scrollGraph1.calibrated[0] = realTime.barGraph1.calibrated[0];
                realTime.scrollGraph1.scaledADcountMIN[0] = realTime.barGraph1.scaledADcountMIN[0];
                realTime.scrollGraph1.scaledADcountMAX[0] = realTime.barGraph1.scaledADcountMAX[0];
                realTime.scrollGraph1.name[0] = realTime.barGraph1.name[0];
                realTime.scrollGraph1.scrollGraphColor[0] = realTime.barGraph1.barGraphColor[0];
                realTime.scrollGraph1.MIN[0] = realTime.barGraph1.MIN[0];
                realTime.scrollGraph1.MAX[0] = realTime.barGraph1.MAX[0];

                // The second scroll graph gets the same six values as the first, including the
                // colour in scrollGraphColor.
                realTime.scrollGraph2.able[0] = realTime.barGraph1.able[0];
                realTime.scrollGraph2.calibrated[0] = realTime.barGraph1.calibrated[0];
                realTime.scrollGraph2.scaledADcountMIN[0] = realTime.barGraph1.scaledADcountMIN[0];
                realTime.scrollGraph2.scaledADcountMAX[0] = realTime.barGraph1.scaledADcountMAX[0];
                realTime.scrollGraph2.name[0] = realTime.barGraph1.name[0];
                realTime.scrollGraph2.scrollGraphColor[0] = realTime.barGraph1.barGraphColor[0];
                realTime.scrollGraph2.MIN[0] = realTime.barGraph1.MIN[0];
                realTime.scrollGraph2.MAX[0] = realTime.barGraph1.MAX[0];

                // The combined graph copies everything except calibrated.
                realTime.combineScrollGraph1.able[0] = realTime.barGraph1.able[0];
                // The combined graph's calibrated value is set to 0 for every channel rather than
                // copied from the bar graph.
                realTime.combineScrollGraph1.calibrated[0] = 0;
                realTime.combineScrollGraph1.scaledADcountMIN[0] = realTime.barGraph1.scaledADcountMIN[0];
                realTime.combineScrollGraph1.scaledADcountMAX[0] = realTime.barGraph1.scaledADcountMAX[0];
                realTime.combineScrollGraph1.scrollGraphColor[0] = realTime.barGraph1.barGraphColor[0];
                realTime.combineScrollGraph1.name[0] = realTime.barGraph1.name[0];
                realTime.combineScrollGraph1.MIN[0] = realTime.barGraph1.MIN[0];
                realTime.combineScrollGraph1.MAX[0] = realTime.barGraph1.MAX[0];

                // The digital readout gets the enabled flag, calibration, scaled counts and name,
                // but not the limits.
                realTime.digitalReadout1.able[0] = realTime.barGraph1.able[0];
                realTime.digitalReadout1.calibrated[0] = realTime.barGraph1.calibrated[0];
                realTime.digitalReadout1.scaledADcountMIN[0] = realTime.barGraph1.scaledADcountMIN[0];
                realTime.digitalReadout1.scaledADcountMAX[0] = realTime.barGraph1.scaledADcountMAX[0];
                realTime.digitalReadout1.name[0] = realTime.barGraph1.name[0];
                // The digital readout gets no colour array here. The channel colour goes to the
                // ForeColor of the channel-name text box instead.
                realTime.digitalReadout1.textBoxChannelName0.ForeColor = realTime.barGraph1.barGraphColor[0];

                // The settings window's controls show the loaded values. setUpPara runs on the
                // window again after all eight blocks are read.
                paraWindow.chan0CkBx.Checked = realTime.barGraph1.able[0];
                // decodeID is an Int32, so it is cast to decimal for the control's Value.
                paraWindow.channelZero.Value = (decimal)decodeID;
                // The cal_Min and cal_Max controls and the MIN and MAX controls two lines below
                // all show the same two limits.
                paraWindow.cal_Min0.Value = (decimal)realTime.barGraph1.MIN[0];
                paraWindow.cal_Max0.Value = (decimal)realTime.barGraph1.MAX[0];
                paraWindow.chan0Color.BackColor = realTime.barGraph1.barGraphColor[0];
                paraWindow.chan0Name.Text = realTime.barGraph1.name[0];
                // The MIN and MAX controls receive the Int32 limits without an explicit cast.
                paraWindow.chan0MIN.Value = realTime.barGraph1.MIN[0];
                paraWindow.chan0MAX.Value = realTime.barGraph1.MAX[0];
                paraWindow.math0CkBx.Checked = analysisWin.graph1.ableMath[0];
                // The input-channel text is placed here and placed again a few lines below. Both
                // assignments use the same value.
                paraWindow.chSelect0.Text = analysisWin.graph1.channelSelected[0];
                paraWindow.math0Color.BackColor = analysisWin.graph1.mathGraphColor[0];
                paraWindow.math0Name.Text = analysisWin.graph1.mathName[0];
                paraWindow.math0Min.Value = analysisWin.graph1.mathMIN[0];
                paraWindow.math0Max.Value = analysisWin.graph1.mathMAX[0];
                // The settings window's equation entry for channel 0 is set to graph1's queue, the
                // same value the report receives.
                paraWindow.mathQueueEquation[0] = analysisWin.graph1.mathQueueEquation[0];
                // isMath reaches the settings window only. No other widget in this method receives
                // it.
                paraWindow.isMath[0] = analysisWin.graph1.isMath[0];
                paraWindow.chSelect0.Text = analysisWin.graph1.channelSelected[0];

                // graph1 takes the channel settings from barGraph1, using graphColor for the
                // colour.
                analysisWin.graph1.able[0] = realTime.barGraph1.able[0];
                analysisWin.graph1.calibrated[0] = realTime.barGraph1.calibrated[0];
                analysisWin.graph1.scaledADcountMIN[0] = realTime.barGraph1.scaledADcountMIN[0];
                analysisWin.graph1.scaledADcountMAX[0] = realTime.barGraph1.scaledADcountMAX[0];
                analysisWin.graph1.graphColor[0] = realTime.barGraph1.barGraphColor[0];
                analysisWin.graph1.name[0] = realTime.barGraph1.name[0];
                // The channel name is written to text boxes k, 10 + k and 19 + k. The loop near
                // the end fills these same slots again from graph1's names.
                analysisWin.graph1.channelTexBox[0].Text = realTime.barGraph1.name[0];
                analysisWin.graph1.channelTexBox[10].Text = analysisWin.graph1.channelTexBox[0].Text;
                analysisWin.graph1.channelTexBox[19].Text = analysisWin.graph1.channelTexBox[0].Text;
                // graph1's limits are set from barGraph1. chanVSChan1, the histogram and the
                // report then read them from graph1.
                analysisWin.graph1.MIN[0] = realTime.barGraph1.MIN[0];
                analysisWin.graph1.MAX[0] = realTime.barGraph1.MAX[0];

                // chanVSChan1 copies graph1, not barGraph1. The values are the same, because
                // graph1 was filled just above.
                analysisWin.chanVSChan1.able[0] = analysisWin.graph1.able[0];
                analysisWin.chanVSChan1.calibrated[0] = analysisWin.graph1.calibrated[0];
                analysisWin.chanVSChan1.scaledADcountMIN[0] = analysisWin.graph1.scaledADcountMIN[0];
                analysisWin.chanVSChan1.scaledADcountMAX[0] = analysisWin.graph1.scaledADcountMAX[0];
                analysisWin.chanVSChan1.graphColor[0] = analysisWin.graph1.graphColor[0];
                analysisWin.chanVSChan1.name[0] = analysisWin.graph1.name[0];
                // Names are added to the X and Y lists in channel order, so a list index matches
                // the channel number. Near the end, eight more entries are added and items 0 and 1
                // are selected.
                analysisWin.chanVSChan1.XChannelBox.Items.Add(analysisWin.graph1.channelTexBox[0].Text);
                analysisWin.chanVSChan1.YChannelBox.Items.Add(analysisWin.graph1.channelTexBox[0].Text);
                // chanVSChan1's slot 0 replaces the channel 0 limits from the recording with those
                // from the settings file. The X and Y axes get the same values.
                analysisWin.chanVSChan1.MINx[0] = analysisWin.graph1.MIN[0];
                analysisWin.chanVSChan1.MAXx[0] = analysisWin.graph1.MAX[0];
                analysisWin.chanVSChan1.MINy[0] = analysisWin.chanVSChan1.MINx[0];
                analysisWin.chanVSChan1.MAXy[0] = analysisWin.chanVSChan1.MAXx[0];

                // The histogram copies graph1's settings and adds the channel's name to its
                // channel list.
                analysisWin.histogram1.able[0] = analysisWin.graph1.able[0];
                analysisWin.histogram1.calibrated[0] = analysisWin.graph1.calibrated[0];
                analysisWin.histogram1.scaledADcountMIN[0] = analysisWin.graph1.scaledADcountMIN[0];
                analysisWin.histogram1.scaledADcountMAX[0] = analysisWin.graph1.scaledADcountMAX[0];
                analysisWin.histogram1.graphColor[0] = analysisWin.graph1.graphColor[0];
                analysisWin.histogram1.name[0] = analysisWin.histogram1.name[0];
                // The histogram's list gets the same text-box name, in the same channel order.
                analysisWin.histogram1.setupChannelComboBox.Items.Add(analysisWin.graph1.channelTexBox[0].Text);
                analysisWin.histogram1.MIN[0] = analysisWin.graph1.MIN[0];
                analysisWin.histogram1.MAX[0] = analysisWin.graph1.MAX[0];

                // The report copies graph1's settings for channel 0.
                reportWin.able[0] = analysisWin.graph1.able[0];
                reportWin.calibrated[0] = analysisWin.graph1.calibrated[0];
                reportWin.scaledADcountMIN[0] = analysisWin.graph1.scaledADcountMIN[0];
                reportWin.scaledADcountMAX[0] = analysisWin.graph1.scaledADcountMAX[0];
                // The report takes its name from barGraph1. The two names are equal, because
                // graph1's name was copied from barGraph1 a few lines earlier.
                reportWin.name[0] = realTime.barGraph1.name[0];
                reportWin.MIN[0] = analysisWin.graph1.MIN[0];
                reportWin.MAX[0] = analysisWin.graph1.MAX[0];
                // The report receives whether channel 0 has math, its equation queue and its input
                // channel.
                reportWin.hasMath[0] = analysisWin.graph1.ableMath[0];
                reportWin.mathQueueEquation[0] = analysisWin.graph1.mathQueueEquation[0];
                reportWin.channelSelected[0] = analysisWin.graph1.channelSelected[0];
                // The report's math label takes the name that was placed in the settings window
                // just above.
                reportWin.mathCH0.Text = paraWindow.math0Name.Text;
            


                // Channel 1 block. It has the same field order as channel 0's, and the reader
                // continues directly after channel 0's last equation item.
                realTime.barGraph1.able[1] = parFile.ReadBoolean();
                // decodeID is reused for each channel and is overwritten before the previous value
                // could be read again.
                decodeID = parFile.ReadInt32();
                realTime.barGraph1.calibrated[1] = parFile.ReadInt32();
                realTime.barGraph1.scaledADcountMIN[1] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.scaledADcountMAX[1] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.barGraphColor[1] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                realTime.barGraph1.name[1] = parFile.ReadString();
                TormeTra.ChannelID[1] = parFile.ReadUInt32();
                realTime.barGraph1.MIN[1] = parFile.ReadInt32();
                realTime.barGraph1.MAX[1] = parFile.ReadInt32();
                // Channel 1's note field is read only to move the reader past it.
                parFile.ReadString();
                // From here, channel 1's math fields follow the same order as channel 0's.
                analysisWin.graph1.isMath[1] = parFile.ReadInt32();
                analysisWin.graph1.ableMath[1] = parFile.ReadBoolean();
                // For channel 1, the math flag drives checkboxes 1, 9 and 17 and lineIsUsed[25].
                analysisWin.graph1.mathChanneCKBX1.Checked = analysisWin.graph1.ableMath[1];
                analysisWin.graph1.mathChanneCKBX9.Checked = analysisWin.graph1.ableMath[1];
                analysisWin.graph1.mathChanneCKBX17.Checked = analysisWin.graph1.ableMath[1];
                // lineIsUsed[25] follows the rule lineIsUsed[24 + k].
                analysisWin.graph1.lineIsUsed[25] = analysisWin.graph1.ableMath[1];
                // The input channel is stored as text. Any entry can be chosen, because every
                // input list is refilled with all eight names after the last block.
                analysisWin.graph1.channelSelected[1] = parFile.ReadString();
                analysisWin.graph1.mathGraphColor[1] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                analysisWin.graph1.mathName[1] = parFile.ReadString();
                analysisWin.graph1.mathMIN[1] = parFile.ReadInt32();
                analysisWin.graph1.mathMAX[1] = parFile.ReadInt32();
                // Channel 1's item count controls the loop below.
                mathLength[1] = parFile.ReadInt32();
                paraWindow.chan1Math.Text = parFile.ReadString();
                // Channel 1's second string goes to text box 29, with copies in 38 and 47.
                analysisWin.graph1.channelTexBox[29].Text = parFile.ReadString();
                analysisWin.graph1.channelTexBox[38].Text = analysisWin.graph1.channelTexBox[29].Text;
                analysisWin.graph1.channelTexBox[47].Text = analysisWin.graph1.channelTexBox[29].Text;

                // Channel 1's tagged items go into equation queue 1 by the same 0 = string, 1 =
                // double rule.
                for (int i = 0; i < mathLength[1]; i++)
                {
                    checkType = parFile.ReadInt32();
                    if (checkType == 0)
                    {
                        checkString = parFile.ReadString();
                        analysisWin.graph1.mathQueueEquation[1].Enqueue(checkString);
                    }
                    else if (checkType == 1)
                    {
                        checkDouble = parFile.ReadDouble();
                        analysisWin.graph1.mathQueueEquation[1].Enqueue(checkDouble);
                    }

                }

                // Channel 1 spreads out to the same widgets, in the same order as channel 0.
                realTime.scrollGraph1.able[1] = realTime.barGraph1.able[1];
                realTime.scrollGraph1.calibrated[1] = realTime.barGraph1.calibrated[1];
                realTime.scrollGraph1.scaledADcountMIN[1] = realTime.barGraph1.scaledADcountMIN[1];
                realTime.scrollGraph1.scaledADcountMAX[1] = realTime.barGraph1.scaledADcountMAX[1];
                realTime.scrollGraph1.scrollGraphColor[1] = realTime.barGraph1.barGraphColor[1];
                realTime.scrollGraph1.name[1] = realTime.barGraph1.name[1];
                realTime.scrollGraph1.MIN[1] = realTime.barGraph1.MIN[1];
                realTime.scrollGraph1.MAX[1] = realTime.barGraph1.MAX[1];

                realTime.scrollGraph2.able[1] = realTime.barGraph1.able[1];
                realTime.scrollGraph2.calibrated[1] = realTime.barGraph1.calibrated[1];
                realTime.scrollGraph2.scaledADcountMIN[1] = realTime.barGraph1.scaledADcountMIN[1];
                realTime.scrollGraph2.scaledADcountMAX[1] = realTime.barGraph1.scaledADcountMAX[1];
                realTime.scrollGraph2.scrollGraphColor[1] = realTime.barGraph1.barGraphColor[1];
                realTime.scrollGraph2.name[1] = realTime.barGraph1.name[1];
                realTime.scrollGraph2.MIN[1] = realTime.barGraph1.MIN[1];
                realTime.scrollGraph2.MAX[1] = realTime.barGraph1.MAX[1];

                realTime.combineScrollGraph1.able[1] = realTime.barGraph1.able[1];
                // The combined graph's calibration for channel 1 is again fixed at 0.
                realTime.combineScrollGraph1.calibrated[1] = 0;
                realTime.combineScrollGraph1.scaledADcountMIN[1] = realTime.barGraph1.scaledADcountMIN[1];
                realTime.combineScrollGraph1.scaledADcountMAX[1] = realTime.barGraph1.scaledADcountMAX[1];
                realTime.combineScrollGraph1.scrollGraphColor[1] = realTime.barGraph1.barGraphColor[1];
                realTime.combineScrollGraph1.name[1] = realTime.barGraph1.name[1];
                realTime.combineScrollGraph1.MIN[1] = realTime.barGraph1.MIN[1];
                realTime.combineScrollGraph1.MAX[1] = realTime.barGraph1.MAX[1];

                realTime.digitalReadout1.able[1] = realTime.barGraph1.able[1];
                realTime.digitalReadout1.calibrated[1] = realTime.barGraph1.calibrated[1];
                realTime.digitalReadout1.scaledADcountMIN[1] = realTime.barGraph1.scaledADcountMIN[1];
                realTime.digitalReadout1.scaledADcountMAX[1] = realTime.barGraph1.scaledADcountMAX[1];
                realTime.digitalReadout1.name[1] = realTime.barGraph1.name[1];
                // Channel 1's colour goes to textBoxChannelName1's ForeColor.
                realTime.digitalReadout1.textBoxChannelName1.ForeColor = realTime.barGraph1.barGraphColor[1];

                paraWindow.chan1CkBx.Checked = realTime.barGraph1.able[1];
                // channelOne shows channel 1's decode ID.
                paraWindow.channelOne.Value = (decimal)decodeID;
                // Channel 1's limits appear in the cal controls and in the MIN and MAX controls.
                paraWindow.cal_Min1.Value = (decimal)realTime.barGraph1.MIN[1];
                paraWindow.cal_Max1.Value = (decimal)realTime.barGraph1.MAX[1];
                paraWindow.chan1Color.BackColor = realTime.barGraph1.barGraphColor[1];
                paraWindow.chan1Name.Text = realTime.barGraph1.name[1];
                paraWindow.chan1MIN.Value = realTime.barGraph1.MIN[1];
                paraWindow.chan1MAX.Value = realTime.barGraph1.MAX[1];
                paraWindow.math1CkBx.Checked = analysisWin.graph1.ableMath[1];
                paraWindow.chSelect1.Text = analysisWin.graph1.channelSelected[1];
                paraWindow.math1Color.BackColor = analysisWin.graph1.mathGraphColor[1];
                paraWindow.math1Name.Text = analysisWin.graph1.mathName[1];
                paraWindow.math1Min.Value = analysisWin.graph1.mathMIN[1];
                paraWindow.math1Max.Value = analysisWin.graph1.mathMAX[1];
                // The settings window takes graph1's equation entry for channel 1.
                paraWindow.mathQueueEquation[1] = analysisWin.graph1.mathQueueEquation[1];
                paraWindow.isMath[1] = analysisWin.graph1.isMath[1];
                paraWindow.chSelect1.Text = analysisWin.graph1.channelSelected[1];

                // graph1 takes channel 1 from barGraph1.
                analysisWin.graph1.able[1] = realTime.barGraph1.able[1];
                analysisWin.graph1.calibrated[1] = realTime.barGraph1.calibrated[1];
                analysisWin.graph1.scaledADcountMIN[1] = realTime.barGraph1.scaledADcountMIN[1];
                analysisWin.graph1.scaledADcountMAX[1] = realTime.barGraph1.scaledADcountMAX[1];
                analysisWin.graph1.graphColor[1] = realTime.barGraph1.barGraphColor[1];
                analysisWin.graph1.name[1] = realTime.barGraph1.name[1];
                // Channel 1's name goes into text boxes 1, 11 and 20.
                analysisWin.graph1.channelTexBox[1].Text = realTime.barGraph1.name[1];
                analysisWin.graph1.channelTexBox[11].Text = analysisWin.graph1.channelTexBox[1].Text;
                analysisWin.graph1.channelTexBox[20].Text = analysisWin.graph1.channelTexBox[1].Text;
                analysisWin.graph1.MIN[1] = realTime.barGraph1.MIN[1];
                analysisWin.graph1.MAX[1] = realTime.barGraph1.MAX[1];

                // chanVSChan1 copies channel 1 from graph1.
                analysisWin.chanVSChan1.able[1] = analysisWin.graph1.able[1];
                analysisWin.chanVSChan1.calibrated[1] = analysisWin.graph1.calibrated[1];
                analysisWin.chanVSChan1.scaledADcountMIN[1] = analysisWin.graph1.scaledADcountMIN[1];
                analysisWin.chanVSChan1.scaledADcountMAX[1] = analysisWin.graph1.scaledADcountMAX[1];
                analysisWin.chanVSChan1.graphColor[1] = analysisWin.graph1.graphColor[1];
                analysisWin.chanVSChan1.name[1] = analysisWin.graph1.name[1];
                // These become entry 1 of each list, the entry that the Y list first shows near
                // the end, so channel 1 is the initial Y choice whenever a settings file is read.
                analysisWin.chanVSChan1.XChannelBox.Items.Add(analysisWin.graph1.channelTexBox[1].Text);
                analysisWin.chanVSChan1.YChannelBox.Items.Add(analysisWin.graph1.channelTexBox[1].Text);
                analysisWin.chanVSChan1.MINx[1] = analysisWin.graph1.MIN[1];
                analysisWin.chanVSChan1.MAXx[1] = analysisWin.graph1.MAX[1];
                analysisWin.chanVSChan1.MINy[1] = analysisWin.chanVSChan1.MINx[1];
                analysisWin.chanVSChan1.MAXy[1] = analysisWin.chanVSChan1.MAXx[1];

                // The histogram copies channel 1 from graph1.
                analysisWin.histogram1.able[1] = analysisWin.graph1.able[1];
                analysisWin.histogram1.calibrated[1] = analysisWin.graph1.calibrated[1];
                analysisWin.histogram1.scaledADcountMIN[1] = analysisWin.graph1.scaledADcountMIN[1];
                analysisWin.histogram1.scaledADcountMAX[1] = analysisWin.graph1.scaledADcountMAX[1];
                analysisWin.histogram1.graphColor[1] = analysisWin.graph1.graphColor[1];
                analysisWin.histogram1.name[1] = analysisWin.histogram1.name[1];
                // The histogram list gets channel 1's name as its entry 1.
                analysisWin.histogram1.setupChannelComboBox.Items.Add(analysisWin.graph1.channelTexBox[1].Text);
                analysisWin.histogram1.MIN[1] = analysisWin.graph1.MIN[1];
                analysisWin.histogram1.MAX[1] = analysisWin.graph1.MAX[1];

                // The report copies channel 1 from graph1.
                reportWin.able[1] = analysisWin.graph1.able[1];
                reportWin.calibrated[1] = analysisWin.graph1.calibrated[1];
                reportWin.scaledADcountMIN[1] = analysisWin.graph1.scaledADcountMIN[1];
                reportWin.scaledADcountMAX[1] = analysisWin.graph1.scaledADcountMAX[1];
                // The report's channel 1 name comes from barGraph1, as it does for channel 0.
                reportWin.name[1] = realTime.barGraph1.name[1]; 
                reportWin.MIN[1] = analysisWin.graph1.MIN[1];
                reportWin.MAX[1] = analysisWin.graph1.MAX[1];
                reportWin.hasMath[1] = analysisWin.graph1.ableMath[1];
                reportWin.mathQueueEquation[1] = analysisWin.graph1.mathQueueEquation[1];
                reportWin.channelSelected[1] = analysisWin.graph1.channelSelected[1];
                // The report's channel 1 math label comes from the settings window's math1Name
                // box.
                reportWin.mathCH1.Text = paraWindow.math1Name.Text;


                // Channel 2 block. It has the same layout and comes right after channel 1's
                // equation items.
                realTime.barGraph1.able[2] = parFile.ReadBoolean();
                decodeID = parFile.ReadInt32();
                realTime.barGraph1.calibrated[2] = parFile.ReadInt32();
                realTime.barGraph1.scaledADcountMIN[2] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.scaledADcountMAX[2] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.barGraphColor[2] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                realTime.barGraph1.name[2] = parFile.ReadString();
                // Channel 2's UInt32 channel ID becomes hex text in the loop after the last block.
                TormeTra.ChannelID[2] = parFile.ReadUInt32();
                realTime.barGraph1.MIN[2] = parFile.ReadInt32();
                realTime.barGraph1.MAX[2] = parFile.ReadInt32();
                // Channel 2's note is read and discarded.
                parFile.ReadString();
                analysisWin.graph1.isMath[2] = parFile.ReadInt32();
                analysisWin.graph1.ableMath[2] = parFile.ReadBoolean();
                // For channel 2, the math checkboxes are 2, 10 and 18.
                analysisWin.graph1.mathChanneCKBX2.Checked = analysisWin.graph1.ableMath[2];
                analysisWin.graph1.mathChanneCKBX10.Checked = analysisWin.graph1.ableMath[2];
                analysisWin.graph1.mathChanneCKBX18.Checked = analysisWin.graph1.ableMath[2];

                // Channel 2 uses lineIsUsed[26].
                analysisWin.graph1.lineIsUsed[26] = analysisWin.graph1.ableMath[2];
                analysisWin.graph1.channelSelected[2] = parFile.ReadString();
                analysisWin.graph1.mathGraphColor[2] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                analysisWin.graph1.mathName[2] = parFile.ReadString();
                analysisWin.graph1.mathMIN[2] = parFile.ReadInt32();
                analysisWin.graph1.mathMAX[2] = parFile.ReadInt32();
                // Channel 2's item count.
                mathLength[2] = parFile.ReadInt32();
                paraWindow.chan2Math.Text = parFile.ReadString();
                // Channel 2's second string goes to box 30, copied to 39 and 48.
                analysisWin.graph1.channelTexBox[30].Text = parFile.ReadString();
                analysisWin.graph1.channelTexBox[39].Text = analysisWin.graph1.channelTexBox[30].Text;
                analysisWin.graph1.channelTexBox[48].Text = analysisWin.graph1.channelTexBox[30].Text;
                // Channel 2's equation items go into queue 2.
                for (int i = 0; i < mathLength[2]; i++)
                {
                    checkType = parFile.ReadInt32();
                    if (checkType == 0)
                    {
                        checkString = parFile.ReadString();
                        analysisWin.graph1.mathQueueEquation[2].Enqueue(checkString);
                    }
                    else if (checkType == 1)
                    {
                        checkDouble = parFile.ReadDouble();
                        analysisWin.graph1.mathQueueEquation[2].Enqueue(checkDouble);
                    }

                }

                realTime.scrollGraph1.able[2] = realTime.barGraph1.able[2];
                realTime.scrollGraph1.calibrated[2] = realTime.barGraph1.calibrated[2];
                realTime.scrollGraph1.scaledADcountMIN[2] = realTime.barGraph1.scaledADcountMIN[2];
                realTime.scrollGraph1.scaledADcountMAX[2] = realTime.barGraph1.scaledADcountMAX[2];
                realTime.scrollGraph1.scrollGraphColor[2] = realTime.barGraph1.barGraphColor[2];
                realTime.scrollGraph1.name[2] = realTime.barGraph1.name[2];
                realTime.scrollGraph1.MIN[2] = realTime.barGraph1.MIN[2];
                realTime.scrollGraph1.MAX[2] = realTime.barGraph1.MAX[2];

                realTime.scrollGraph2.able[2] = realTime.barGraph1.able[2];
                realTime.scrollGraph2.calibrated[2] = realTime.barGraph1.calibrated[2];
                realTime.scrollGraph2.scaledADcountMIN[2] = realTime.barGraph1.scaledADcountMIN[2];
                realTime.scrollGraph2.scaledADcountMAX[2] = realTime.barGraph1.scaledADcountMAX[2];
                realTime.scrollGraph2.scrollGraphColor[2] = realTime.barGraph1.barGraphColor[2];
                realTime.scrollGraph2.name[2] = realTime.barGraph1.name[2];
                realTime.scrollGraph2.MIN[2] = realTime.barGraph1.MIN[2];
                realTime.scrollGraph2.MAX[2] = realTime.barGraph1.MAX[2];

                realTime.combineScrollGraph1.able[2] = realTime.barGraph1.able[2];
                // The combined graph's calibration for channel 2 is fixed at 0.
                realTime.combineScrollGraph1.calibrated[2] = 0;
                realTime.combineScrollGraph1.scaledADcountMIN[2] = realTime.barGraph1.scaledADcountMIN[2];
                realTime.combineScrollGraph1.scaledADcountMAX[2] = realTime.barGraph1.scaledADcountMAX[2];
                realTime.combineScrollGraph1.scrollGraphColor[2] = realTime.barGraph1.barGraphColor[2];
                realTime.combineScrollGraph1.name[2] = realTime.barGraph1.name[2];
                realTime.combineScrollGraph1.MIN[2] = realTime.barGraph1.MIN[2];
                realTime.combineScrollGraph1.MAX[2] = realTime.barGraph1.MAX[2];

                realTime.digitalReadout1.able[2] = realTime.barGraph1.able[2];
                realTime.digitalReadout1.calibrated[2] = realTime.barGraph1.calibrated[2];
                realTime.digitalReadout1.scaledADcountMIN[2] = realTime.barGraph1.scaledADcountMIN[2];
                realTime.digitalReadout1.scaledADcountMAX[2] = realTime.barGraph1.scaledADcountMAX[2];
                realTime.digitalReadout1.name[2] = realTime.barGraph1.name[2];
                // Channel 2's colour goes to textBoxChannelName2.
                realTime.digitalReadout1.textBoxChannelName2.ForeColor = realTime.barGraph1.barGraphColor[2];

                paraWindow.chan2CkBx.Checked = realTime.barGraph1.able[2];
                // channelTwo shows channel 2's decode ID.
                paraWindow.channelTwo.Value = (decimal)decodeID;
                paraWindow.cal_Min2.Value = (decimal)realTime.barGraph1.MIN[2];
                paraWindow.cal_Max2.Value = (decimal)realTime.barGraph1.MAX[2];
                paraWindow.chan2Color.BackColor = realTime.barGraph1.barGraphColor[2];
                paraWindow.chan2Name.Text = realTime.barGraph1.name[2];
                paraWindow.chan2MIN.Value = realTime.barGraph1.MIN[2];
                paraWindow.chan2MAX.Value = realTime.barGraph1.MAX[2];
                paraWindow.math2CkBx.Checked = analysisWin.graph1.ableMath[2];
                paraWindow.chSelect2.Text = analysisWin.graph1.channelSelected[2];
                paraWindow.math2Color.BackColor = analysisWin.graph1.mathGraphColor[2];
                paraWindow.math2Name.Text = analysisWin.graph1.mathName[2];
                paraWindow.math2Min.Value = analysisWin.graph1.mathMIN[2];
                paraWindow.math2Max.Value = analysisWin.graph1.mathMAX[2];
                paraWindow.mathQueueEquation[2] = analysisWin.graph1.mathQueueEquation[2];
                paraWindow.isMath[2] = analysisWin.graph1.isMath[2];
                paraWindow.chSelect2.Text = analysisWin.graph1.channelSelected[2];

                analysisWin.graph1.able[2] = realTime.barGraph1.able[2];
                analysisWin.graph1.calibrated[2] = realTime.barGraph1.calibrated[2];
                analysisWin.graph1.scaledADcountMIN[2] = realTime.barGraph1.scaledADcountMIN[2];
                analysisWin.graph1.scaledADcountMAX[2] = realTime.barGraph1.scaledADcountMAX[2];
                analysisWin.graph1.graphColor[2] = realTime.barGraph1.barGraphColor[2];
                analysisWin.graph1.name[2] = realTime.barGraph1.name[2];
                // Channel 2's name goes into text boxes 2, 12 and 21.
                analysisWin.graph1.channelTexBox[2].Text = realTime.barGraph1.name[2];
                analysisWin.graph1.channelTexBox[12].Text = analysisWin.graph1.channelTexBox[2].Text;
                analysisWin.graph1.channelTexBox[21].Text = analysisWin.graph1.channelTexBox[2].Text;
                analysisWin.graph1.MIN[2] = realTime.barGraph1.MIN[2];
                analysisWin.graph1.MAX[2] = realTime.barGraph1.MAX[2];

                analysisWin.chanVSChan1.able[2] = analysisWin.graph1.able[2];
                analysisWin.chanVSChan1.calibrated[2] = analysisWin.graph1.calibrated[2];
                analysisWin.chanVSChan1.scaledADcountMIN[2] = analysisWin.graph1.scaledADcountMIN[2];
                analysisWin.chanVSChan1.scaledADcountMAX[2] = analysisWin.graph1.scaledADcountMAX[2];
                analysisWin.chanVSChan1.graphColor[2] = analysisWin.graph1.graphColor[2];
                analysisWin.chanVSChan1.name[2] = analysisWin.graph1.name[2];
                // Channel 2's name becomes entry 2 of both chanVSChan1 lists.
                analysisWin.chanVSChan1.XChannelBox.Items.Add(analysisWin.graph1.channelTexBox[2].Text);
                analysisWin.chanVSChan1.YChannelBox.Items.Add(analysisWin.graph1.channelTexBox[2].Text);
                analysisWin.chanVSChan1.MINx[2] = analysisWin.graph1.MIN[2];
                analysisWin.chanVSChan1.MAXx[2] = analysisWin.graph1.MAX[2];
                analysisWin.chanVSChan1.MINy[2] = analysisWin.chanVSChan1.MINx[2];
                analysisWin.chanVSChan1.MAXy[2] = analysisWin.chanVSChan1.MAXx[2];

                analysisWin.histogram1.able[2] = analysisWin.graph1.able[2];
                analysisWin.histogram1.calibrated[2] = analysisWin.graph1.calibrated[2];
                analysisWin.histogram1.scaledADcountMIN[2] = analysisWin.graph1.scaledADcountMIN[2];
                analysisWin.histogram1.scaledADcountMAX[2] = analysisWin.graph1.scaledADcountMAX[2];
                analysisWin.histogram1.graphColor[2] = analysisWin.graph1.graphColor[2];
                analysisWin.histogram1.name[2] = analysisWin.histogram1.name[2];
                // Channel 2's name becomes entry 2 of the histogram list.
                analysisWin.histogram1.setupChannelComboBox.Items.Add(analysisWin.graph1.channelTexBox[2].Text);
                analysisWin.histogram1.MIN[2] = analysisWin.graph1.MIN[2];
                analysisWin.histogram1.MAX[2] = analysisWin.graph1.MAX[2];

                reportWin.able[2] = analysisWin.graph1.able[2];
                reportWin.calibrated[2] = analysisWin.graph1.calibrated[2];
                reportWin.scaledADcountMIN[2] = analysisWin.graph1.scaledADcountMIN[2];
                reportWin.scaledADcountMAX[2] = analysisWin.graph1.scaledADcountMAX[2];
                // The report takes channel 2's name from barGraph1.
                reportWin.name[2] = realTime.barGraph1.name[2];
                reportWin.MIN[2] = analysisWin.graph1.MIN[2];
                reportWin.MAX[2] = analysisWin.graph1.MAX[2];
                reportWin.hasMath[2] = analysisWin.graph1.ableMath[2];
                reportWin.mathQueueEquation[2] = analysisWin.graph1.mathQueueEquation[2];
                reportWin.channelSelected[2] = analysisWin.graph1.channelSelected[2];
                // The report's channel 2 math label comes from math2Name.
                reportWin.mathCH2.Text = paraWindow.math2Name.Text;



                // Channel 3 block, with the same layout.
                realTime.barGraph1.able[3] = parFile.ReadBoolean();
                decodeID = parFile.ReadInt32();
                realTime.barGraph1.calibrated[3] = parFile.ReadInt32();
                realTime.barGraph1.scaledADcountMIN[3] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.scaledADcountMAX[3] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.barGraphColor[3] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                realTime.barGraph1.name[3] = parFile.ReadString();
                TormeTra.ChannelID[3] = parFile.ReadUInt32();
                realTime.barGraph1.MIN[3] = parFile.ReadInt32();
                realTime.barGraph1.MAX[3] = parFile.ReadInt32();
                // Channel 3's note is read and discarded.
                parFile.ReadString();
                analysisWin.graph1.isMath[3] = parFile.ReadInt32();
                analysisWin.graph1.ableMath[3] = parFile.ReadBoolean();
                // For channel 3, the math checkboxes are 3, 11 and 19.
                analysisWin.graph1.mathChanneCKBX3.Checked = analysisWin.graph1.ableMath[3];
                analysisWin.graph1.mathChanneCKBX11.Checked = analysisWin.graph1.ableMath[3];
                analysisWin.graph1.mathChanneCKBX19.Checked = analysisWin.graph1.ableMath[3];
                // Channel 3 uses lineIsUsed[27].
                analysisWin.graph1.lineIsUsed[27] = analysisWin.graph1.ableMath[3];
                analysisWin.graph1.channelSelected[3] = parFile.ReadString();
                analysisWin.graph1.mathGraphColor[3] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                analysisWin.graph1.mathName[3] = parFile.ReadString();
                analysisWin.graph1.mathMIN[3] = parFile.ReadInt32();
                analysisWin.graph1.mathMAX[3] = parFile.ReadInt32();
                mathLength[3] = parFile.ReadInt32();
                paraWindow.chan3Math.Text = parFile.ReadString();
                // Channel 3's second string goes to box 31, copied to 40 and 49.
                analysisWin.graph1.channelTexBox[31].Text = parFile.ReadString();
                analysisWin.graph1.channelTexBox[40].Text = analysisWin.graph1.channelTexBox[31].Text;
                analysisWin.graph1.channelTexBox[49].Text = analysisWin.graph1.channelTexBox[31].Text;

                // Channel 3's equation items go into queue 3.
                for (int i = 0; i < mathLength[3]; i++)
                {
                    checkType = parFile.ReadInt32();
                    if (checkType == 0)
                    {
                        checkString = parFile.ReadString();
                        analysisWin.graph1.mathQueueEquation[3].Enqueue(checkString);
                    }
                    else if (checkType == 1)
                    {
                        checkDouble = parFile.ReadDouble();
                        analysisWin.graph1.mathQueueEquation[3].Enqueue(checkDouble);
                    }

                }

                realTime.scrollGraph1.able[3] = realTime.barGraph1.able[3];
                realTime.scrollGraph1.calibrated[3] = realTime.barGraph1.calibrated[3];
                realTime.scrollGraph1.scaledADcountMIN[3] = realTime.barGraph1.scaledADcountMIN[3];
                realTime.scrollGraph1.scaledADcountMAX[3] = realTime.barGraph1.scaledADcountMAX[3];
                realTime.scrollGraph1.scrollGraphColor[3] = realTime.barGraph1.barGraphColor[3];
                realTime.scrollGraph1.name[3] = realTime.barGraph1.name[3];
                realTime.scrollGraph1.MIN[3] = realTime.barGraph1.MIN[3];
                realTime.scrollGraph1.MAX[3] = realTime.barGraph1.MAX[3];

                realTime.scrollGraph2.able[3] = realTime.barGraph1.able[3];
                realTime.scrollGraph2.calibrated[3] = realTime.barGraph1.calibrated[3];
                realTime.scrollGraph2.scaledADcountMIN[3] = realTime.barGraph1.scaledADcountMIN[3];
                realTime.scrollGraph2.scaledADcountMAX[3] = realTime.barGraph1.scaledADcountMAX[3];
                realTime.scrollGraph2.scrollGraphColor[3] = realTime.barGraph1.barGraphColor[3];
                realTime.scrollGraph2.name[3] = realTime.barGraph1.name[3];
                realTime.scrollGraph2.MIN[3] = realTime.barGraph1.MIN[3];
                realTime.scrollGraph2.MAX[3] = realTime.barGraph1.MAX[3];

                realTime.combineScrollGraph1.able[3] = realTime.barGraph1.able[3];
                // The combined graph's calibration for channel 3 is fixed at 0.
                realTime.combineScrollGraph1.calibrated[3] = 0;
                realTime.combineScrollGraph1.scaledADcountMIN[3] = realTime.barGraph1.scaledADcountMIN[3];
                realTime.combineScrollGraph1.scaledADcountMAX[3] = realTime.barGraph1.scaledADcountMAX[3];
                realTime.combineScrollGraph1.scrollGraphColor[3] = realTime.barGraph1.barGraphColor[3];
                realTime.combineScrollGraph1.name[3] = realTime.barGraph1.name[3];
                realTime.combineScrollGraph1.MIN[3] = realTime.barGraph1.MIN[3];
                realTime.combineScrollGraph1.MAX[3] = realTime.barGraph1.MAX[3];

                realTime.digitalReadout1.able[3] = realTime.barGraph1.able[3];
                realTime.digitalReadout1.calibrated[3] = realTime.barGraph1.calibrated[3];
                realTime.digitalReadout1.scaledADcountMIN[3] = realTime.barGraph1.scaledADcountMIN[3];
                realTime.digitalReadout1.scaledADcountMAX[3] = realTime.barGraph1.scaledADcountMAX[3];
                realTime.digitalReadout1.name[3] = realTime.barGraph1.name[3];
                // Channel 3's colour goes to textBoxChannelName3.
                realTime.digitalReadout1.textBoxChannelName3.ForeColor = realTime.barGraph1.barGraphColor[3];

                paraWindow.chan3CkBx.Checked = realTime.barGraph1.able[3];
                // channelThree shows channel 3's decode ID.
                paraWindow.channelThree.Value = (decimal)decodeID;
                paraWindow.cal_Min3.Value = (decimal)realTime.barGraph1.MIN[3];
                paraWindow.cal_Max3.Value = (decimal)realTime.barGraph1.MAX[3];
                paraWindow.chan3Color.BackColor = realTime.barGraph1.barGraphColor[3];
                paraWindow.chan3Name.Text = realTime.barGraph1.name[3];
                paraWindow.chan3MIN.Value = realTime.barGraph1.MIN[3];
                paraWindow.chan3MAX.Value = realTime.barGraph1.MAX[3];
                paraWindow.math3CkBx.Checked = analysisWin.graph1.ableMath[3];
                paraWindow.chSelect3.Text = analysisWin.graph1.channelSelected[3];
                paraWindow.math3Color.BackColor = analysisWin.graph1.mathGraphColor[3];
                paraWindow.math3Name.Text = analysisWin.graph1.mathName[3];
                paraWindow.math3Min.Value = analysisWin.graph1.mathMIN[3];
                paraWindow.math3Max.Value = analysisWin.graph1.mathMAX[3];
                paraWindow.mathQueueEquation[3] = analysisWin.graph1.mathQueueEquation[3];
                paraWindow.isMath[3] = analysisWin.graph1.isMath[3];
                paraWindow.chSelect3.Text = analysisWin.graph1.channelSelected[3];

                analysisWin.graph1.able[3] = realTime.barGraph1.able[3];
                analysisWin.graph1.calibrated[3] = realTime.barGraph1.calibrated[3];
                analysisWin.graph1.scaledADcountMIN[3] = realTime.barGraph1.scaledADcountMIN[3];
                analysisWin.graph1.scaledADcountMAX[3] = realTime.barGraph1.scaledADcountMAX[3];
                analysisWin.graph1.graphColor[3] = realTime.barGraph1.barGraphColor[3];
                analysisWin.graph1.name[3] = realTime.barGraph1.name[3];
                // Channel 3's name goes into text boxes 3, 13 and 22.
                analysisWin.graph1.channelTexBox[3].Text = realTime.barGraph1.name[3];
                analysisWin.graph1.channelTexBox[13].Text = analysisWin.graph1.channelTexBox[3].Text;
                analysisWin.graph1.channelTexBox[22].Text = analysisWin.graph1.channelTexBox[3].Text;
                analysisWin.graph1.MIN[3] = realTime.barGraph1.MIN[3];
                analysisWin.graph1.MAX[3] = realTime.barGraph1.MAX[3];

                analysisWin.chanVSChan1.able[3] = analysisWin.graph1.able[3];
                analysisWin.chanVSChan1.calibrated[3] = analysisWin.graph1.calibrated[3];
                analysisWin.chanVSChan1.scaledADcountMIN[3] = analysisWin.graph1.scaledADcountMIN[3];
                analysisWin.chanVSChan1.scaledADcountMAX[3] = analysisWin.graph1.scaledADcountMAX[3];
                analysisWin.chanVSChan1.graphColor[3] = analysisWin.graph1.graphColor[3];
                analysisWin.chanVSChan1.name[3] = analysisWin.graph1.name[3];
                // Channel 3's name becomes entry 3 of both chanVSChan1 lists.
                analysisWin.chanVSChan1.XChannelBox.Items.Add(analysisWin.graph1.channelTexBox[3].Text);
                analysisWin.chanVSChan1.YChannelBox.Items.Add(analysisWin.graph1.channelTexBox[3].Text);
                analysisWin.chanVSChan1.MINx[3] = analysisWin.graph1.MIN[3];
                analysisWin.chanVSChan1.MAXx[3] = analysisWin.graph1.MAX[3];
                analysisWin.chanVSChan1.MINy[3] = analysisWin.chanVSChan1.MINx[3];
                analysisWin.chanVSChan1.MAXy[3] = analysisWin.chanVSChan1.MAXx[3];

                analysisWin.histogram1.able[3] = analysisWin.graph1.able[3];
                analysisWin.histogram1.calibrated[3] = analysisWin.graph1.calibrated[3];
                analysisWin.histogram1.scaledADcountMIN[3] = analysisWin.graph1.scaledADcountMIN[3];
                analysisWin.histogram1.scaledADcountMAX[3] = analysisWin.graph1.scaledADcountMAX[3];
                analysisWin.histogram1.graphColor[3] = analysisWin.graph1.graphColor[3];
                analysisWin.histogram1.name[3] = analysisWin.histogram1.name[3];
                // Channel 3's name becomes entry 3 of the histogram list.
                analysisWin.histogram1.setupChannelComboBox.Items.Add(analysisWin.graph1.channelTexBox[3].Text);
                analysisWin.histogram1.MIN[3] = analysisWin.graph1.MIN[3];
                analysisWin.histogram1.MAX[3] = analysisWin.graph1.MAX[3];

                reportWin.able[3] = analysisWin.graph1.able[3];
                reportWin.calibrated[3] = analysisWin.graph1.calibrated[3];
                reportWin.scaledADcountMIN[3] = analysisWin.graph1.scaledADcountMIN[3];
                reportWin.scaledADcountMAX[3] = analysisWin.graph1.scaledADcountMAX[3];
                reportWin.name[3] = realTime.barGraph1.name[3];
                // The report's channel 3 minimum is read from barGraph1 rather than graph1. The
                // two hold the same value, because graph1.MIN[3] was copied from barGraph1 a few
                // lines above.
                reportWin.MIN[3] = realTime.barGraph1.MIN[3];
                reportWin.MAX[3] = analysisWin.graph1.MAX[3];
                reportWin.hasMath[3] = analysisWin.graph1.ableMath[3];
                reportWin.mathQueueEquation[3] = analysisWin.graph1.mathQueueEquation[3];
                reportWin.channelSelected[3] = analysisWin.graph1.channelSelected[3];
                // The report's channel 3 math label comes from math3Name.
                reportWin.mathCH3.Text = paraWindow.math3Name.Text;




                // Channel 4 block, with the same layout.
                realTime.barGraph1.able[4] = parFile.ReadBoolean();
                decodeID = parFile.ReadInt32();
                realTime.barGraph1.calibrated[4] = parFile.ReadInt32();
                realTime.barGraph1.scaledADcountMIN[4] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.scaledADcountMAX[4] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.barGraphColor[4] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                realTime.barGraph1.name[4] = parFile.ReadString();
                TormeTra.ChannelID[4] = parFile.ReadUInt32();
                realTime.barGraph1.MIN[4] = parFile.ReadInt32();
                realTime.barGraph1.MAX[4] = parFile.ReadInt32();
                // Channel 4's note is read and discarded.
                parFile.ReadString();
                analysisWin.graph1.isMath[4] = parFile.ReadInt32();
                analysisWin.graph1.ableMath[4] = parFile.ReadBoolean();
                // For channel 4, the math checkboxes are 4, 12 and 20.
                analysisWin.graph1.mathChanneCKBX4.Checked = analysisWin.graph1.ableMath[4];
                analysisWin.graph1.mathChanneCKBX12.Checked = analysisWin.graph1.ableMath[4];
                analysisWin.graph1.mathChanneCKBX20.Checked = analysisWin.graph1.ableMath[4];
                // Channel 4 uses lineIsUsed[28].
                analysisWin.graph1.lineIsUsed[28] = analysisWin.graph1.ableMath[4];
                analysisWin.graph1.channelSelected[4] = parFile.ReadString();
                analysisWin.graph1.mathGraphColor[4] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                analysisWin.graph1.mathName[4] = parFile.ReadString();
                analysisWin.graph1.mathMIN[4] = parFile.ReadInt32();
                analysisWin.graph1.mathMAX[4] = parFile.ReadInt32();
                mathLength[4] = parFile.ReadInt32();
                paraWindow.chan4Math.Text = parFile.ReadString();
                // Channel 4's second string goes to box 32, copied to 41 and 50.
                analysisWin.graph1.channelTexBox[32].Text = parFile.ReadString();
                analysisWin.graph1.channelTexBox[41].Text = analysisWin.graph1.channelTexBox[32].Text;
                analysisWin.graph1.channelTexBox[50].Text = analysisWin.graph1.channelTexBox[32].Text;

                // Channel 4's equation items go into queue 4.
                for (int i = 0; i < mathLength[4]; i++)
                {
                    checkType = parFile.ReadInt32();
                    if (checkType == 0)
                    {
                        checkString = parFile.ReadString();
                        analysisWin.graph1.mathQueueEquation[4].Enqueue(checkString);
                    }
                    else if (checkType == 1)
                    {
                        checkDouble = parFile.ReadDouble();
                        analysisWin.graph1.mathQueueEquation[4].Enqueue(checkDouble);
                    }

                }

                realTime.scrollGraph1.able[4] = realTime.barGraph1.able[4];
                realTime.scrollGraph1.calibrated[4] = realTime.barGraph1.calibrated[4];
                realTime.scrollGraph1.scaledADcountMIN[4] = realTime.barGraph1.scaledADcountMIN[4];
                realTime.scrollGraph1.scaledADcountMAX[4] = realTime.barGraph1.scaledADcountMAX[4];
                realTime.scrollGraph1.scrollGraphColor[4] = realTime.barGraph1.barGraphColor[4];
                realTime.scrollGraph1.name[4] = realTime.barGraph1.name[4];
                realTime.scrollGraph1.MIN[4] = realTime.barGraph1.MIN[4];
                realTime.scrollGraph1.MAX[4] = realTime.barGraph1.MAX[4];

                realTime.scrollGraph2.able[4] = realTime.barGraph1.able[4];
                realTime.scrollGraph2.calibrated[4] = realTime.barGraph1.calibrated[4];
                realTime.scrollGraph2.scaledADcountMIN[4] = realTime.barGraph1.scaledADcountMIN[4];
                realTime.scrollGraph2.scaledADcountMAX[4] = realTime.barGraph1.scaledADcountMAX[4];
                realTime.scrollGraph2.scrollGraphColor[4] = realTime.barGraph1.barGraphColor[4];
                realTime.scrollGraph2.name[4] = realTime.barGraph1.name[4];
                realTime.scrollGraph2.MIN[4] = realTime.barGraph1.MIN[4];
                realTime.scrollGraph2.MAX[4] = realTime.barGraph1.MAX[4];

                realTime.combineScrollGraph1.able[4] = realTime.barGraph1.able[4];
                // The combined graph's calibration for channel 4 is fixed at 0.
                realTime.combineScrollGraph1.calibrated[4] = 0;
                realTime.combineScrollGraph1.scaledADcountMIN[4] = realTime.barGraph1.scaledADcountMIN[4];
                realTime.combineScrollGraph1.scaledADcountMAX[4] = realTime.barGraph1.scaledADcountMAX[4];
                realTime.combineScrollGraph1.scrollGraphColor[4] = realTime.barGraph1.barGraphColor[4];
                realTime.combineScrollGraph1.name[4] = realTime.barGraph1.name[4];
                realTime.combineScrollGraph1.MIN[4] = realTime.barGraph1.MIN[4];
                realTime.combineScrollGraph1.MAX[4] = realTime.barGraph1.MAX[4];

                realTime.digitalReadout1.able[4] = realTime.barGraph1.able[4];
                realTime.digitalReadout1.calibrated[4] = realTime.barGraph1.calibrated[4];
                realTime.digitalReadout1.scaledADcountMIN[4] = realTime.barGraph1.scaledADcountMIN[4];
                realTime.digitalReadout1.scaledADcountMAX[4] = realTime.barGraph1.scaledADcountMAX[4];
                realTime.digitalReadout1.name[4] = realTime.barGraph1.name[4];
                // Channel 4's colour goes to textBoxChannelName4.
                realTime.digitalReadout1.textBoxChannelName4.ForeColor = realTime.barGraph1.barGraphColor[4];

                paraWindow.chan4CkBx.Checked = realTime.barGraph1.able[4];
                // channelFour shows channel 4's decode ID.
                paraWindow.channelFour.Value = (decimal)decodeID;
                paraWindow.cal_Min4.Value = (decimal)realTime.barGraph1.MIN[4];
                paraWindow.cal_Max4.Value = (decimal)realTime.barGraph1.MAX[4];
                paraWindow.chan4Color.BackColor = realTime.barGraph1.barGraphColor[4];
                paraWindow.chan4Name.Text = realTime.barGraph1.name[4];
                paraWindow.chan4MIN.Value = realTime.barGraph1.MIN[4];
                paraWindow.chan4MAX.Value = realTime.barGraph1.MAX[4];
                paraWindow.math4CkBx.Checked = analysisWin.graph1.ableMath[4];
                paraWindow.chSelect4.Text = analysisWin.graph1.channelSelected[4];
                paraWindow.math4Color.BackColor = analysisWin.graph1.mathGraphColor[4];
                paraWindow.math4Name.Text = analysisWin.graph1.mathName[4];
                paraWindow.math4Min.Value = analysisWin.graph1.mathMIN[4];
                paraWindow.math4Max.Value = analysisWin.graph1.mathMAX[4];
                paraWindow.mathQueueEquation[4] = analysisWin.graph1.mathQueueEquation[4];
                paraWindow.isMath[4] = analysisWin.graph1.isMath[4];
                paraWindow.chSelect4.Text = analysisWin.graph1.channelSelected[4];

                analysisWin.graph1.able[4] = realTime.barGraph1.able[4];
                analysisWin.graph1.calibrated[4] = realTime.barGraph1.calibrated[4];
                analysisWin.graph1.scaledADcountMIN[4] = realTime.barGraph1.scaledADcountMIN[4];
                analysisWin.graph1.scaledADcountMAX[4] = realTime.barGraph1.scaledADcountMAX[4];
                analysisWin.graph1.graphColor[4] = realTime.barGraph1.barGraphColor[4];
                analysisWin.graph1.name[4] = realTime.barGraph1.name[4];
                // Channel 4's name goes into text boxes 4, 14 and 23.
                analysisWin.graph1.channelTexBox[4].Text = realTime.barGraph1.name[4];
                analysisWin.graph1.channelTexBox[14].Text = analysisWin.graph1.channelTexBox[4].Text;
                analysisWin.graph1.channelTexBox[23].Text = analysisWin.graph1.channelTexBox[4].Text;
                analysisWin.graph1.MIN[4] = realTime.barGraph1.MIN[4];
                analysisWin.graph1.MAX[4] = realTime.barGraph1.MAX[4];

                analysisWin.chanVSChan1.able[4] = analysisWin.graph1.able[4];
                analysisWin.chanVSChan1.calibrated[4] = analysisWin.graph1.calibrated[4];
                analysisWin.chanVSChan1.scaledADcountMIN[4] = analysisWin.graph1.scaledADcountMIN[4];
                analysisWin.chanVSChan1.scaledADcountMAX[4] = analysisWin.graph1.scaledADcountMAX[4];
                analysisWin.chanVSChan1.graphColor[4] = analysisWin.graph1.graphColor[4];
                analysisWin.chanVSChan1.name[4] = analysisWin.graph1.name[4];
                // Channel 4's name becomes entry 4 of both chanVSChan1 lists.
                analysisWin.chanVSChan1.XChannelBox.Items.Add(analysisWin.graph1.channelTexBox[4].Text);
                analysisWin.chanVSChan1.YChannelBox.Items.Add(analysisWin.graph1.channelTexBox[4].Text);
                analysisWin.chanVSChan1.MINx[4] = analysisWin.graph1.MIN[4];
                analysisWin.chanVSChan1.MAXx[4] = analysisWin.graph1.MAX[4];
                analysisWin.chanVSChan1.MINy[4] = analysisWin.chanVSChan1.MINx[4];
                analysisWin.chanVSChan1.MAXy[4] = analysisWin.chanVSChan1.MAXx[4];

                analysisWin.histogram1.able[4] = analysisWin.graph1.able[4];
                analysisWin.histogram1.calibrated[4] = analysisWin.graph1.calibrated[4];
                analysisWin.histogram1.scaledADcountMIN[4] = analysisWin.graph1.scaledADcountMIN[4];
                analysisWin.histogram1.scaledADcountMAX[4] = analysisWin.graph1.scaledADcountMAX[4];
                analysisWin.histogram1.graphColor[4] = analysisWin.graph1.graphColor[4];
                analysisWin.histogram1.name[4] = analysisWin.histogram1.name[4];
                // Channel 4's name becomes entry 4 of the histogram list.
                analysisWin.histogram1.setupChannelComboBox.Items.Add(analysisWin.graph1.channelTexBox[4].Text);
                analysisWin.histogram1.MIN[4] = analysisWin.graph1.MIN[4];
                analysisWin.histogram1.MAX[4] = analysisWin.graph1.MAX[4];

                reportWin.able[4] = analysisWin.graph1.able[4];
                reportWin.calibrated[4] = analysisWin.graph1.calibrated[4];
                reportWin.scaledADcountMIN[4] = analysisWin.graph1.scaledADcountMIN[4];
                reportWin.scaledADcountMAX[4] = analysisWin.graph1.scaledADcountMAX[4];
                reportWin.name[4] = realTime.barGraph1.name[4];
                reportWin.MIN[4] = analysisWin.graph1.MIN[4];
                reportWin.MAX[4] = analysisWin.graph1.MAX[4];
                reportWin.hasMath[4] = analysisWin.graph1.ableMath[4];
                reportWin.mathQueueEquation[4] = analysisWin.graph1.mathQueueEquation[4];
                reportWin.channelSelected[4] = analysisWin.graph1.channelSelected[4];
                // The report's channel 4 math label comes from math4Name.
                reportWin.mathCH4.Text = paraWindow.math4Name.Text;




                // Channel 5 block, with the same layout.
                realTime.barGraph1.able[5] = parFile.ReadBoolean();
                decodeID = parFile.ReadInt32();
                realTime.barGraph1.calibrated[5] = parFile.ReadInt32();
                realTime.barGraph1.scaledADcountMIN[5] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.scaledADcountMAX[5] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.barGraphColor[5] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                realTime.barGraph1.name[5] = parFile.ReadString();
                TormeTra.ChannelID[5] = parFile.ReadUInt32();
                realTime.barGraph1.MIN[5] = parFile.ReadInt32();
                realTime.barGraph1.MAX[5] = parFile.ReadInt32();
                // Channel 5's note is read and discarded.
                parFile.ReadString();
                analysisWin.graph1.isMath[5] = parFile.ReadInt32();
                analysisWin.graph1.ableMath[5] = parFile.ReadBoolean();
                // For channel 5, the math checkboxes are 5, 13 and 21.
                analysisWin.graph1.mathChanneCKBX5.Checked = analysisWin.graph1.ableMath[5];
                analysisWin.graph1.mathChanneCKBX13.Checked = analysisWin.graph1.ableMath[5];
                analysisWin.graph1.mathChanneCKBX21.Checked = analysisWin.graph1.ableMath[5];
                // Channel 5 uses lineIsUsed[29].
                analysisWin.graph1.lineIsUsed[29] = analysisWin.graph1.ableMath[5];
                analysisWin.graph1.channelSelected[5] = parFile.ReadString();
                analysisWin.graph1.mathGraphColor[5] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                analysisWin.graph1.mathName[5] = parFile.ReadString();
                analysisWin.graph1.mathMIN[5] = parFile.ReadInt32();
                analysisWin.graph1.mathMAX[5] = parFile.ReadInt32();
                mathLength[5] = parFile.ReadInt32();
                paraWindow.chan5Math.Text = parFile.ReadString();
                // Channel 5's second string goes to box 33, copied to 42 and 51.
                analysisWin.graph1.channelTexBox[33].Text = parFile.ReadString();
                analysisWin.graph1.channelTexBox[42].Text = analysisWin.graph1.channelTexBox[33].Text;
                analysisWin.graph1.channelTexBox[51].Text = analysisWin.graph1.channelTexBox[33].Text;

                // Channel 5's equation items go into queue 5.
                for (int i = 0; i < mathLength[5]; i++)
                {
                    checkType = parFile.ReadInt32();
                    if (checkType == 0)
                    {
                        checkString = parFile.ReadString();
                        analysisWin.graph1.mathQueueEquation[5].Enqueue(checkString);
                    }
                    else if (checkType == 1)
                    {
                        checkDouble = parFile.ReadDouble();
                        analysisWin.graph1.mathQueueEquation[5].Enqueue(checkDouble);
                    }

                }

                realTime.scrollGraph1.able[5] = realTime.barGraph1.able[5];
                realTime.scrollGraph1.calibrated[5] = realTime.barGraph1.calibrated[5];
                realTime.scrollGraph1.scaledADcountMIN[5] = realTime.barGraph1.scaledADcountMIN[5];
                realTime.scrollGraph1.scaledADcountMAX[5] = realTime.barGraph1.scaledADcountMAX[5];
                realTime.scrollGraph1.scrollGraphColor[5] = realTime.barGraph1.barGraphColor[5];
                realTime.scrollGraph1.name[5] = realTime.barGraph1.name[5];
                realTime.scrollGraph1.MIN[5] = realTime.barGraph1.MIN[5];
                realTime.scrollGraph1.MAX[5] = realTime.barGraph1.MAX[5];

                realTime.scrollGraph2.able[5] = realTime.barGraph1.able[5];
                realTime.scrollGraph2.calibrated[5] = realTime.barGraph1.calibrated[5];
                realTime.scrollGraph2.scaledADcountMIN[5] = realTime.barGraph1.scaledADcountMIN[5];
                realTime.scrollGraph2.scaledADcountMAX[5] = realTime.barGraph1.scaledADcountMAX[5];
                realTime.scrollGraph2.scrollGraphColor[5] = realTime.barGraph1.barGraphColor[5];
                realTime.scrollGraph2.name[5] = realTime.barGraph1.name[5];
                realTime.scrollGraph2.MIN[5] = realTime.barGraph1.MIN[5];
                realTime.scrollGraph2.MAX[5] = realTime.barGraph1.MAX[5];

                realTime.combineScrollGraph1.able[5] = realTime.barGraph1.able[5];
                // The combined graph's calibration for channel 5 is fixed at 0.
                realTime.combineScrollGraph1.calibrated[5] = 0;
                realTime.combineScrollGraph1.scaledADcountMIN[5] = realTime.barGraph1.scaledADcountMIN[5];
                realTime.combineScrollGraph1.scaledADcountMAX[5] = realTime.barGraph1.scaledADcountMAX[5];
                realTime.combineScrollGraph1.scrollGraphColor[5] = realTime.barGraph1.barGraphColor[5];
                realTime.combineScrollGraph1.name[5] = realTime.barGraph1.name[5];
                realTime.combineScrollGraph1.MIN[5] = realTime.barGraph1.MIN[5];
                realTime.combineScrollGraph1.MAX[5] = realTime.barGraph1.MAX[5];

                realTime.digitalReadout1.able[5] = realTime.barGraph1.able[5];
                realTime.digitalReadout1.calibrated[5] = realTime.barGraph1.calibrated[5];
                realTime.digitalReadout1.scaledADcountMIN[5] = realTime.barGraph1.scaledADcountMIN[5];
                realTime.digitalReadout1.scaledADcountMAX[5] = realTime.barGraph1.scaledADcountMAX[5];
                realTime.digitalReadout1.name[5] = realTime.barGraph1.name[5];
                // Channel 5's colour goes to textBoxChannelName5.
                realTime.digitalReadout1.textBoxChannelName5.ForeColor = realTime.barGraph1.barGraphColor[5];

                paraWindow.chan5CkBx.Checked = realTime.barGraph1.able[5];
                // channelFive shows channel 5's decode ID.
                paraWindow.channelFive.Value = (decimal)decodeID;
                paraWindow.cal_Min5.Value = (decimal)realTime.barGraph1.MIN[5];
                paraWindow.cal_Max5.Value = (decimal)realTime.barGraph1.MAX[5];
                paraWindow.chan5Color.BackColor = realTime.barGraph1.barGraphColor[5];
                paraWindow.chan5Name.Text = realTime.barGraph1.name[5];
                paraWindow.chan5MIN.Value = realTime.barGraph1.MIN[5];
                paraWindow.chan5MAX.Value = realTime.barGraph1.MAX[5];
                paraWindow.math5CkBx.Checked = analysisWin.graph1.ableMath[5];
                paraWindow.chSelect5.Text = analysisWin.graph1.channelSelected[5];
                paraWindow.math5Color.BackColor = analysisWin.graph1.mathGraphColor[5];
                paraWindow.math5Name.Text = analysisWin.graph1.mathName[5];
                paraWindow.math5Min.Value = analysisWin.graph1.mathMIN[5];
                paraWindow.math5Max.Value = analysisWin.graph1.mathMAX[5];
                paraWindow.mathQueueEquation[5] = analysisWin.graph1.mathQueueEquation[5];
                paraWindow.isMath[5] = analysisWin.graph1.isMath[5];
                paraWindow.chSelect5.Text = analysisWin.graph1.channelSelected[5];

                analysisWin.graph1.able[5] = realTime.barGraph1.able[5];
                analysisWin.graph1.calibrated[5] = realTime.barGraph1.calibrated[5];
                analysisWin.graph1.scaledADcountMIN[5] = realTime.barGraph1.scaledADcountMIN[5];
                analysisWin.graph1.scaledADcountMAX[5] = realTime.barGraph1.scaledADcountMAX[5];
                analysisWin.graph1.graphColor[5] = realTime.barGraph1.barGraphColor[5];
                analysisWin.graph1.name[5] = realTime.barGraph1.name[5];
                // Channel 5's name goes into text boxes 5, 15 and 24.
                analysisWin.graph1.channelTexBox[5].Text = realTime.barGraph1.name[5];
                analysisWin.graph1.channelTexBox[15].Text = analysisWin.graph1.channelTexBox[5].Text;
                analysisWin.graph1.channelTexBox[24].Text = analysisWin.graph1.channelTexBox[5].Text;
                analysisWin.graph1.MIN[5] = realTime.barGraph1.MIN[5];
                analysisWin.graph1.MAX[5] = realTime.barGraph1.MAX[5];

                analysisWin.chanVSChan1.able[5] = analysisWin.graph1.able[5];
                analysisWin.chanVSChan1.calibrated[5] = analysisWin.graph1.calibrated[5];
                analysisWin.chanVSChan1.scaledADcountMIN[5] = analysisWin.graph1.scaledADcountMIN[5];
                analysisWin.chanVSChan1.scaledADcountMAX[5] = analysisWin.graph1.scaledADcountMAX[5];
                analysisWin.chanVSChan1.graphColor[5] = analysisWin.graph1.graphColor[5];
                analysisWin.chanVSChan1.name[5] = analysisWin.graph1.name[5];
                // Channel 5's name becomes entry 5 of both chanVSChan1 lists.
                analysisWin.chanVSChan1.XChannelBox.Items.Add(analysisWin.graph1.channelTexBox[5].Text);
                analysisWin.chanVSChan1.YChannelBox.Items.Add(analysisWin.graph1.channelTexBox[5].Text);

                // Channel 5's X and Y limits are taken from graph1's settings-file values.
                analysisWin.chanVSChan1.MINx[5] = analysisWin.graph1.MIN[5];
                analysisWin.chanVSChan1.MAXx[5] = analysisWin.graph1.MAX[5];
                analysisWin.chanVSChan1.MINy[5] = analysisWin.chanVSChan1.MINx[5];
                analysisWin.chanVSChan1.MAXy[5] = analysisWin.chanVSChan1.MAXx[5];

                analysisWin.histogram1.able[5] = analysisWin.graph1.able[5];
                analysisWin.histogram1.calibrated[5] = analysisWin.graph1.calibrated[5];
                analysisWin.histogram1.scaledADcountMIN[5] = analysisWin.graph1.scaledADcountMIN[5];
                analysisWin.histogram1.scaledADcountMAX[5] = analysisWin.graph1.scaledADcountMAX[5];
                analysisWin.histogram1.graphColor[5] = analysisWin.graph1.graphColor[5];
                analysisWin.histogram1.name[5] = analysisWin.histogram1.name[5];
                // Channel 5's name becomes entry 5 of the histogram list.
                analysisWin.histogram1.setupChannelComboBox.Items.Add(analysisWin.graph1.channelTexBox[5].Text);
                analysisWin.histogram1.MIN[5] = analysisWin.graph1.MIN[5];
                analysisWin.histogram1.MAX[5] = analysisWin.graph1.MAX[5];
                // The report copies channel 5 from graph1.
                reportWin.able[5] = analysisWin.graph1.able[5];
                reportWin.calibrated[5] = analysisWin.graph1.calibrated[5];
                reportWin.scaledADcountMIN[5] = analysisWin.graph1.scaledADcountMIN[5];
                reportWin.scaledADcountMAX[5] = analysisWin.graph1.scaledADcountMAX[5];
                reportWin.name[5] = realTime.barGraph1.name[5];
                reportWin.MIN[5] = analysisWin.graph1.MIN[5];
                reportWin.MAX[5] = analysisWin.graph1.MAX[5];
                reportWin.hasMath[5] = analysisWin.graph1.ableMath[5];
                reportWin.mathQueueEquation[5] = analysisWin.graph1.mathQueueEquation[5];
                reportWin.channelSelected[5] = analysisWin.graph1.channelSelected[5];
                // The report's channel 5 math label comes from math5Name.
                reportWin.mathCH5.Text = paraWindow.math5Name.Text;


                // Channel 6 block, with the same layout.
                realTime.barGraph1.able[6] = parFile.ReadBoolean();
                decodeID = parFile.ReadInt32();
                realTime.barGraph1.calibrated[6] = parFile.ReadInt32();
                realTime.barGraph1.scaledADcountMIN[6] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.scaledADcountMAX[6] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.barGraphColor[6] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                realTime.barGraph1.name[6] = parFile.ReadString();
                TormeTra.ChannelID[6] = parFile.ReadUInt32();
                realTime.barGraph1.MIN[6] = parFile.ReadInt32();
                realTime.barGraph1.MAX[6] = parFile.ReadInt32();
                // Channel 6's note is read and discarded.
                parFile.ReadString();
                analysisWin.graph1.isMath[6] = parFile.ReadInt32();
                analysisWin.graph1.ableMath[6] = parFile.ReadBoolean();
                // For channel 6, the math checkboxes are 6, 14 and 22.
                analysisWin.graph1.mathChanneCKBX6.Checked = analysisWin.graph1.ableMath[6];
                analysisWin.graph1.mathChanneCKBX14.Checked = analysisWin.graph1.ableMath[6];
                analysisWin.graph1.mathChanneCKBX22.Checked = analysisWin.graph1.ableMath[6];
                // Channel 6 uses lineIsUsed[30].
                analysisWin.graph1.lineIsUsed[30] = analysisWin.graph1.ableMath[6];
                analysisWin.graph1.channelSelected[6] = parFile.ReadString();
                analysisWin.graph1.mathGraphColor[6] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                analysisWin.graph1.mathName[6] = parFile.ReadString();
                analysisWin.graph1.mathMIN[6] = parFile.ReadInt32();
                analysisWin.graph1.mathMAX[6] = parFile.ReadInt32();
                mathLength[6] = parFile.ReadInt32();
                paraWindow.chan6Math.Text = parFile.ReadString();
                // Channel 6's second string goes to box 34, copied to 43 and 52.
                analysisWin.graph1.channelTexBox[34].Text = parFile.ReadString();
                analysisWin.graph1.channelTexBox[43].Text = analysisWin.graph1.channelTexBox[34].Text;
                analysisWin.graph1.channelTexBox[52].Text = analysisWin.graph1.channelTexBox[34].Text;

                // Channel 6's equation items go into queue 6.
                for (int i = 0; i < mathLength[6]; i++)
                {
                    checkType = parFile.ReadInt32();
                    if (checkType == 0)
                    {
                        checkString = parFile.ReadString();
                        analysisWin.graph1.mathQueueEquation[6].Enqueue(checkString);
                    }
                    else if (checkType == 1)
                    {
                        checkDouble = parFile.ReadDouble();
                        analysisWin.graph1.mathQueueEquation[6].Enqueue(checkDouble);
                    }

                }

                realTime.scrollGraph1.able[6] = realTime.barGraph1.able[6];
                realTime.scrollGraph1.calibrated[6] = realTime.barGraph1.calibrated[6];
                realTime.scrollGraph1.scaledADcountMIN[6] = realTime.barGraph1.scaledADcountMIN[6];
                realTime.scrollGraph1.scaledADcountMAX[6] = realTime.barGraph1.scaledADcountMAX[6];
                realTime.scrollGraph1.scrollGraphColor[6] = realTime.barGraph1.barGraphColor[6];
                realTime.scrollGraph1.name[6] = realTime.barGraph1.name[6];
                realTime.scrollGraph1.MIN[6] = realTime.barGraph1.MIN[6];
                realTime.scrollGraph1.MAX[6] = realTime.barGraph1.MAX[6];

                realTime.scrollGraph2.able[6] = realTime.barGraph1.able[6];
                realTime.scrollGraph2.calibrated[6] = realTime.barGraph1.calibrated[6];
                realTime.scrollGraph2.scaledADcountMIN[6] = realTime.barGraph1.scaledADcountMIN[6];
                realTime.scrollGraph2.scaledADcountMAX[6] = realTime.barGraph1.scaledADcountMAX[6];
                realTime.scrollGraph2.scrollGraphColor[6] = realTime.barGraph1.barGraphColor[6];
                realTime.scrollGraph2.name[6] = realTime.barGraph1.name[6];
                realTime.scrollGraph2.MIN[6] = realTime.barGraph1.MIN[6];
                realTime.scrollGraph2.MAX[6] = realTime.barGraph1.MAX[6];

                realTime.combineScrollGraph1.able[6] = realTime.barGraph1.able[6];
                // The combined graph's calibration for channel 6 is fixed at 0.
                realTime.combineScrollGraph1.calibrated[6] = 0;
                realTime.combineScrollGraph1.scaledADcountMIN[6] = realTime.barGraph1.scaledADcountMIN[6];
                realTime.combineScrollGraph1.scaledADcountMAX[6] = realTime.barGraph1.scaledADcountMAX[6];
                realTime.combineScrollGraph1.scrollGraphColor[6] = realTime.barGraph1.barGraphColor[6];
                realTime.combineScrollGraph1.name[6] = realTime.barGraph1.name[6];
                realTime.combineScrollGraph1.MIN[6] = realTime.barGraph1.MIN[6];
                realTime.combineScrollGraph1.MAX[6] = realTime.barGraph1.MAX[6];

                realTime.digitalReadout1.able[6] = realTime.barGraph1.able[6];
                realTime.digitalReadout1.calibrated[6] = realTime.barGraph1.calibrated[6];
                realTime.digitalReadout1.scaledADcountMIN[6] = realTime.barGraph1.scaledADcountMIN[6];
                realTime.digitalReadout1.scaledADcountMAX[6] = realTime.barGraph1.scaledADcountMAX[6];
                realTime.digitalReadout1.name[6] = realTime.barGraph1.name[6];
                // Channel 6's colour goes to textBoxChannelName6.
                realTime.digitalReadout1.textBoxChannelName6.ForeColor = realTime.barGraph1.barGraphColor[6];

                paraWindow.chan6CkBx.Checked = realTime.barGraph1.able[6];
                // channelSix shows channel 6's decode ID.
                paraWindow.channelSix.Value = (decimal)decodeID;
                paraWindow.cal_Min6.Value = (decimal)realTime.barGraph1.MIN[6];
                paraWindow.cal_Max6.Value = (decimal)realTime.barGraph1.MAX[6];
                paraWindow.chan6Color.BackColor = realTime.barGraph1.barGraphColor[6];
                paraWindow.chan6Name.Text = realTime.barGraph1.name[6];
                paraWindow.chan6MIN.Value = realTime.barGraph1.MIN[6];
                paraWindow.chan6MAX.Value = realTime.barGraph1.MAX[6];
                paraWindow.math6CkBx.Checked = analysisWin.graph1.ableMath[6];
                paraWindow.chSelect6.Text = analysisWin.graph1.channelSelected[6];
                paraWindow.math6Color.BackColor = analysisWin.graph1.mathGraphColor[6];
                paraWindow.math6Name.Text = analysisWin.graph1.mathName[6];
                paraWindow.math6Min.Value = analysisWin.graph1.mathMIN[6];
                paraWindow.math6Max.Value = analysisWin.graph1.mathMAX[6];
                paraWindow.mathQueueEquation[6] = analysisWin.graph1.mathQueueEquation[6];
                paraWindow.isMath[6] = analysisWin.graph1.isMath[6];
                paraWindow.chSelect6.Text = analysisWin.graph1.channelSelected[6];

                analysisWin.graph1.able[6] = realTime.barGraph1.able[6];
                analysisWin.graph1.calibrated[6] = realTime.barGraph1.calibrated[6];
                analysisWin.graph1.scaledADcountMIN[6] = realTime.barGraph1.scaledADcountMIN[6];
                analysisWin.graph1.scaledADcountMAX[6] = realTime.barGraph1.scaledADcountMAX[6];
                analysisWin.graph1.graphColor[6] = realTime.barGraph1.barGraphColor[6];
                analysisWin.graph1.name[6] = realTime.barGraph1.name[6];
                // Channel 6's name goes into text boxes 6, 16 and 25.
                analysisWin.graph1.channelTexBox[6].Text = realTime.barGraph1.name[6];
                analysisWin.graph1.channelTexBox[16].Text = analysisWin.graph1.channelTexBox[6].Text;
                analysisWin.graph1.channelTexBox[25].Text = analysisWin.graph1.channelTexBox[6].Text;
                analysisWin.graph1.MIN[6] = realTime.barGraph1.MIN[6];
                analysisWin.graph1.MAX[6] = realTime.barGraph1.MAX[6];

                analysisWin.chanVSChan1.able[6] = analysisWin.graph1.able[6];
                analysisWin.chanVSChan1.calibrated[6] = analysisWin.graph1.calibrated[6];
                analysisWin.chanVSChan1.scaledADcountMIN[6] = analysisWin.graph1.scaledADcountMIN[6];
                analysisWin.chanVSChan1.scaledADcountMAX[6] = analysisWin.graph1.scaledADcountMAX[6];
                analysisWin.chanVSChan1.graphColor[6] = analysisWin.graph1.graphColor[6];
                analysisWin.chanVSChan1.name[6] = analysisWin.graph1.name[6];
                // Channel 6's name becomes entry 6 of both chanVSChan1 lists.
                analysisWin.chanVSChan1.XChannelBox.Items.Add(analysisWin.graph1.channelTexBox[6].Text);
                analysisWin.chanVSChan1.YChannelBox.Items.Add(analysisWin.graph1.channelTexBox[6].Text);
                analysisWin.chanVSChan1.MINx[6] = analysisWin.graph1.MIN[6];
                analysisWin.chanVSChan1.MAXx[6] = analysisWin.graph1.MAX[6];
                analysisWin.chanVSChan1.MINy[6] = analysisWin.chanVSChan1.MINx[6];
                analysisWin.chanVSChan1.MAXy[6] = analysisWin.chanVSChan1.MAXx[6];

                analysisWin.histogram1.able[6] = analysisWin.graph1.able[6];
                analysisWin.histogram1.calibrated[6] = analysisWin.graph1.calibrated[6];
                analysisWin.histogram1.scaledADcountMIN[6] = analysisWin.graph1.scaledADcountMIN[6];
                analysisWin.histogram1.scaledADcountMAX[6] = analysisWin.graph1.scaledADcountMAX[6];
                analysisWin.histogram1.graphColor[6] = analysisWin.graph1.graphColor[6];
                analysisWin.histogram1.name[6] = analysisWin.histogram1.name[6];
                // Channel 6's name becomes entry 6 of the histogram list.
                analysisWin.histogram1.setupChannelComboBox.Items.Add(analysisWin.graph1.channelTexBox[6].Text);
                analysisWin.histogram1.MIN[6] = analysisWin.graph1.MIN[6];
                analysisWin.histogram1.MAX[6] = analysisWin.graph1.MAX[6];

                reportWin.able[6] = analysisWin.graph1.able[6];
                reportWin.calibrated[6] = analysisWin.graph1.calibrated[6];
                reportWin.scaledADcountMIN[6] = analysisWin.graph1.scaledADcountMIN[6];
                reportWin.scaledADcountMAX[6] = analysisWin.graph1.scaledADcountMAX[6];
                reportWin.name[6] = realTime.barGraph1.name[6];
                reportWin.MIN[6] = analysisWin.graph1.MIN[6];
                reportWin.MAX[6] = analysisWin.graph1.MAX[6];
                reportWin.hasMath[6] = analysisWin.graph1.ableMath[6];
                reportWin.mathQueueEquation[6] = analysisWin.graph1.mathQueueEquation[6];
                reportWin.channelSelected[6] = analysisWin.graph1.channelSelected[6];
                // The report's channel 6 math label comes from math6Name.
                reportWin.mathCH6.Text = paraWindow.math6Name.Text;


                // Channel 7 block, the last one. After its equation items, nothing more is read
                // from the settings file.
                realTime.barGraph1.able[7] = parFile.ReadBoolean();
                decodeID = parFile.ReadInt32();
                realTime.barGraph1.calibrated[7] = parFile.ReadInt32();
                realTime.barGraph1.scaledADcountMIN[7] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.scaledADcountMAX[7] = (System.UInt16)parFile.ReadDecimal();
                realTime.barGraph1.barGraphColor[7] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                realTime.barGraph1.name[7] = parFile.ReadString();
                TormeTra.ChannelID[7] = parFile.ReadUInt32();
                realTime.barGraph1.MIN[7] = parFile.ReadInt32();
                realTime.barGraph1.MAX[7] = parFile.ReadInt32();
                // Channel 7's note is read and discarded.
                parFile.ReadString();
                analysisWin.graph1.isMath[7] = parFile.ReadInt32();
                analysisWin.graph1.ableMath[7] = parFile.ReadBoolean();
                // For channel 7, the math checkboxes are 7, 15 and 23, the highest of the three
                // sets.
                analysisWin.graph1.mathChanneCKBX7.Checked = analysisWin.graph1.ableMath[7];
                analysisWin.graph1.mathChanneCKBX15.Checked = analysisWin.graph1.ableMath[7];
                analysisWin.graph1.mathChanneCKBX23.Checked = analysisWin.graph1.ableMath[7];
                // Channel 7 uses lineIsUsed[31], the last of the eight math slots from 24 to 31.
                analysisWin.graph1.lineIsUsed[31] = analysisWin.graph1.ableMath[7];
                analysisWin.graph1.channelSelected[7] = parFile.ReadString();
                analysisWin.graph1.mathGraphColor[7] = System.Drawing.Color.FromArgb(parFile.ReadInt32());
                analysisWin.graph1.mathName[7] = parFile.ReadString();
                analysisWin.graph1.mathMIN[7] = parFile.ReadInt32();
                analysisWin.graph1.mathMAX[7] = parFile.ReadInt32();
                mathLength[7] = parFile.ReadInt32();
                paraWindow.chan7Math.Text = parFile.ReadString();
                // Channel 7's second string goes to box 35, copied to 44 and 53, the highest
                // text-box indexes this method touches.
                analysisWin.graph1.channelTexBox[35].Text = parFile.ReadString();
                analysisWin.graph1.channelTexBox[44].Text = analysisWin.graph1.channelTexBox[35].Text;
                analysisWin.graph1.channelTexBox[53].Text = analysisWin.graph1.channelTexBox[35].Text;

                // Channel 7's equation items go into queue 7. Any bytes left after them are
                // ignored.
                for (int i = 0; i < mathLength[7]; i++)
                {
                    checkType = parFile.ReadInt32();
                    if (checkType == 0)
                    {
                        checkString = parFile.ReadString();
                        analysisWin.graph1.mathQueueEquation[7].Enqueue(checkString);
                    }
                    else if (checkType == 1)
                    {
                        checkDouble = parFile.ReadDouble();
                        analysisWin.graph1.mathQueueEquation[7].Enqueue(checkDouble);
                    }

                }

                realTime.scrollGraph1.able[7] = realTime.barGraph1.able[7];
                realTime.scrollGraph1.calibrated[7] = realTime.barGraph1.calibrated[7];
                realTime.scrollGraph1.scaledADcountMIN[7] = realTime.barGraph1.scaledADcountMIN[7];
                realTime.scrollGraph1.scaledADcountMAX[7] = realTime.barGraph1.scaledADcountMAX[7];
                realTime.scrollGraph1.scrollGraphColor[7] = realTime.barGraph1.barGraphColor[7];
                realTime.scrollGraph1.name[7] = realTime.barGraph1.name[7];
                realTime.scrollGraph1.MIN[7] = realTime.barGraph1.MIN[7];
                realTime.scrollGraph1.MAX[7] = realTime.barGraph1.MAX[7];

                realTime.scrollGraph2.able[7] = realTime.barGraph1.able[7];
                realTime.scrollGraph2.calibrated[7] = realTime.barGraph1.calibrated[7];
                realTime.scrollGraph2.scaledADcountMIN[7] = realTime.barGraph1.scaledADcountMIN[7];
                realTime.scrollGraph2.scaledADcountMAX[7] = realTime.barGraph1.scaledADcountMAX[7];
                realTime.scrollGraph2.scrollGraphColor[7] = realTime.barGraph1.barGraphColor[7];
                realTime.scrollGraph2.name[7] = realTime.barGraph1.name[7];
                realTime.scrollGraph2.MIN[7] = realTime.barGraph1.MIN[7];
                realTime.scrollGraph2.MAX[7] = realTime.barGraph1.MAX[7];

                realTime.combineScrollGraph1.able[7] = realTime.barGraph1.able[7];
                // The combined graph's calibration for channel 7 is fixed at 0, like every other
                // channel's.
                realTime.combineScrollGraph1.calibrated[7] = 0;
                realTime.combineScrollGraph1.scaledADcountMIN[7] = realTime.barGraph1.scaledADcountMIN[7];
                realTime.combineScrollGraph1.scaledADcountMAX[7] = realTime.barGraph1.scaledADcountMAX[7];
                realTime.combineScrollGraph1.scrollGraphColor[7] = realTime.barGraph1.barGraphColor[7];
                realTime.combineScrollGraph1.name[7] = realTime.barGraph1.name[7];
                realTime.combineScrollGraph1.MIN[7] = realTime.barGraph1.MIN[7];
                realTime.combineScrollGraph1.MAX[7] = realTime.barGraph1.MAX[7];

                realTime.digitalReadout1.able[7] = realTime.barGraph1.able[7];
                realTime.digitalReadout1.calibrated[7] = realTime.barGraph1.calibrated[7];
                realTime.digitalReadout1.scaledADcountMIN[7] = realTime.barGraph1.scaledADcountMIN[7];
                realTime.digitalReadout1.scaledADcountMAX[7] = realTime.barGraph1.scaledADcountMAX[7];
                realTime.digitalReadout1.name[7] = realTime.barGraph1.name[7];
                // Channel 7's colour goes to textBoxChannelName7.
                realTime.digitalReadout1.textBoxChannelName7.ForeColor = realTime.barGraph1.barGraphColor[7];

                paraWindow.chan7CkBx.Checked = realTime.barGraph1.able[7];
                // channelSeven shows channel 7's decode ID.
                paraWindow.channelSeven.Value = (decimal)decodeID;
                paraWindow.cal_Min7.Value = (decimal)realTime.barGraph1.MIN[7];
                paraWindow.cal_Max7.Value = (decimal)realTime.barGraph1.MAX[7];
                paraWindow.chan7Color.BackColor = realTime.barGraph1.barGraphColor[7];
                paraWindow.chan7Name.Text = realTime.barGraph1.name[7];
                paraWindow.chan7MIN.Value = realTime.barGraph1.MIN[7];
                paraWindow.chan7MAX.Value = realTime.barGraph1.MAX[7];
                paraWindow.math7CkBx.Checked = analysisWin.graph1.ableMath[7];
                paraWindow.chSelect7.Text = analysisWin.graph1.channelSelected[7];
                paraWindow.math7Color.BackColor = analysisWin.graph1.mathGraphColor[7];
                paraWindow.math7Name.Text = analysisWin.graph1.mathName[7];
                paraWindow.math7Min.Value = analysisWin.graph1.mathMIN[7];
                paraWindow.math7Max.Value = analysisWin.graph1.mathMAX[7];
                paraWindow.mathQueueEquation[7] = analysisWin.graph1.mathQueueEquation[7];
                paraWindow.isMath[7] = analysisWin.graph1.isMath[7];
                paraWindow.chSelect7.Text = analysisWin.graph1.channelSelected[7];

                analysisWin.graph1.able[7] = realTime.barGraph1.able[7];
                analysisWin.graph1.calibrated[7] = realTime.barGraph1.calibrated[7];
                analysisWin.graph1.scaledADcountMIN[7] = realTime.barGraph1.scaledADcountMIN[7];
                analysisWin.graph1.scaledADcountMAX[7] = realTime.barGraph1.scaledADcountMAX[7];
                analysisWin.graph1.graphColor[7] = realTime.barGraph1.barGraphColor[7];
                analysisWin.graph1.name[7] = realTime.barGraph1.name[7];
                // Channel 7's name goes into text boxes 7, 17 and 26.
                analysisWin.graph1.channelTexBox[7].Text = realTime.barGraph1.name[7];
                analysisWin.graph1.channelTexBox[17].Text = analysisWin.graph1.channelTexBox[7].Text;
                analysisWin.graph1.channelTexBox[26].Text = analysisWin.graph1.channelTexBox[7].Text;
                analysisWin.graph1.MIN[7] = realTime.barGraph1.MIN[7];
                analysisWin.graph1.MAX[7] = realTime.barGraph1.MAX[7];

                analysisWin.chanVSChan1.able[7] = analysisWin.graph1.able[7];
                analysisWin.chanVSChan1.calibrated[7] = analysisWin.graph1.calibrated[7];
                analysisWin.chanVSChan1.scaledADcountMIN[7] = analysisWin.graph1.scaledADcountMIN[7];
                analysisWin.chanVSChan1.scaledADcountMAX[7] = analysisWin.graph1.scaledADcountMAX[7];
                analysisWin.chanVSChan1.graphColor[7] = analysisWin.graph1.graphColor[7];
                analysisWin.chanVSChan1.name[7] = analysisWin.graph1.name[7];
                // Channel 7's name becomes entry 7, the last entry added to each chanVSChan1 list
                // inside the settings block.
                analysisWin.chanVSChan1.XChannelBox.Items.Add(analysisWin.graph1.channelTexBox[7].Text);
                analysisWin.chanVSChan1.YChannelBox.Items.Add(analysisWin.graph1.channelTexBox[7].Text);
                analysisWin.chanVSChan1.MINx[7] = analysisWin.graph1.MIN[7];
                analysisWin.chanVSChan1.MAXx[7] = analysisWin.graph1.MAX[7];
                analysisWin.chanVSChan1.MINy[7] = analysisWin.chanVSChan1.MINx[7];
                analysisWin.chanVSChan1.MAXy[7] = analysisWin.chanVSChan1.MAXx[7];

                analysisWin.histogram1.able[7] = analysisWin.graph1.able[7];
                analysisWin.histogram1.calibrated[7] = analysisWin.graph1.calibrated[7];
                analysisWin.histogram1.scaledADcountMIN[7] = analysisWin.graph1.scaledADcountMIN[7];
                analysisWin.histogram1.scaledADcountMAX[7] = analysisWin.graph1.scaledADcountMAX[7];
                analysisWin.histogram1.graphColor[7] = analysisWin.graph1.graphColor[7];
                analysisWin.histogram1.name[7] = analysisWin.histogram1.name[7];
                // Channel 7's name becomes entry 7 of the histogram list.
                analysisWin.histogram1.setupChannelComboBox.Items.Add(analysisWin.graph1.channelTexBox[7].Text);
                analysisWin.histogram1.MIN[7] = analysisWin.graph1.MIN[7];
                analysisWin.histogram1.MAX[7] = analysisWin.graph1.MAX[7];

                reportWin.able[7] = analysisWin.graph1.able[7];
                reportWin.calibrated[7] = analysisWin.graph1.calibrated[7];
                reportWin.scaledADcountMIN[7] = analysisWin.graph1.scaledADcountMIN[7];
                reportWin.scaledADcountMAX[7] = analysisWin.graph1.scaledADcountMAX[7];
                reportWin.name[7] = realTime.barGraph1.name[7];
                reportWin.MIN[7] = analysisWin.graph1.MIN[7];
                reportWin.MAX[7] = analysisWin.graph1.MAX[7];
                reportWin.hasMath[7] = analysisWin.graph1.ableMath[7];
                reportWin.mathQueueEquation[7] = analysisWin.graph1.mathQueueEquation[7];
                reportWin.channelSelected[7] = analysisWin.graph1.channelSelected[7];
                // The report's channel 7 math label comes from math7Name.
                reportWin.mathCH7.Text = paraWindow.math7Name.Text;




                // Once all eight names are known, every math input list on the settings window is
                // cleared and refilled with the eight channel names. Each math channel can then
                // take any input channel, and an item's index equals its channel number.
                paraWindow.chSelect0.Items.Clear();
                paraWindow.chSelect1.Items.Clear();
                paraWindow.chSelect2.Items.Clear();
                paraWindow.chSelect3.Items.Clear();
                paraWindow.chSelect4.Items.Clear();
                paraWindow.chSelect5.Items.Clear();
                paraWindow.chSelect6.Items.Clear();
                paraWindow.chSelect7.Items.Clear();
                // In one pass over channels 0 to 7, this loop fills the eight pick lists and
                // copies every channel's final values into the TormeTra arrays.
                for (int i = 0; i < 8; i++)
                {
                    paraWindow.chSelect0.Items.Add(realTime.barGraph1.name[i]);
                    paraWindow.chSelect1.Items.Add(realTime.barGraph1.name[i]);
                    paraWindow.chSelect2.Items.Add(realTime.barGraph1.name[i]);
                    paraWindow.chSelect3.Items.Add(realTime.barGraph1.name[i]);
                    paraWindow.chSelect4.Items.Add(realTime.barGraph1.name[i]);
                    paraWindow.chSelect5.Items.Add(realTime.barGraph1.name[i]);
                    paraWindow.chSelect6.Items.Add(realTime.barGraph1.name[i]);
                    paraWindow.chSelect7.Items.Add(realTime.barGraph1.name[i]);

                    // The TormeTra arrays get the final per-channel limits, names, colours and
                    // math settings, taken from barGraph1 and graph1 after the settings file has
                    // overridden the recording.
                    TormeTra.ChannelMin[i] = realTime.barGraph1.MIN[i];
                    TormeTra.ChannelMax[i] = realTime.barGraph1.MAX[i];
                    TormeTra.ChannelNames[i] = realTime.barGraph1.name[i];
                    TormeTra.color[i] = realTime.barGraph1.barGraphColor[i];
                    TormeTra.Mathcolor[i] = analysisWin.graph1.mathGraphColor[i];
                    TormeTra.MathChannelNames[i] = analysisWin.graph1.mathName[i];
                    TormeTra.MathChannelMin[i] = analysisWin.graph1.mathMIN[i];
                    TormeTra.MathChannelMax[i] = analysisWin.graph1.mathMAX[i];
                    // A channel ID of 0 is shown as "Continuous Scan". Any other ID is shown as
                    // uppercase hex with at least four digits.
                    if (TormeTra.ChannelID[i] != 0)
                    {
                        // "X4" pads to four digits but does not cut longer values. For example,
                        // 255 gives "0x00FF" and 70000 gives "0x11170".
                        TormeTra.ChannelIDString[i] = "0x" + TormeTra.ChannelID[i].ToString("X4");
                    }
                    else
                    {
                        // The text for an ID of 0 is fixed and is not derived from the ID.
                        TormeTra.ChannelIDString[i] = "Continuous Scan";
                    }
                }
                // The combined graph's channel list is rebuilt from its own name array, which the
                // channel blocks above set equal to barGraph1's names.
                realTime.combineScrollGraph1.channelNameComboBox.Items.Clear();
                for (int i = 0; i < 8; i++)
                {
                    realTime.combineScrollGraph1.channelNameComboBox.Items.Add(realTime.combineScrollGraph1.name[i]);
                }
                // The combined graph's list starts on channel 0's name.
                realTime.combineScrollGraph1.channelNameComboBox.Text = realTime.combineScrollGraph1.name[0];
                // parFile is closed after the last block. As with the recording, this also closes
                // the stream the reader wraps.
                parFile.Close();
                // If dataWasOpen is still 0 (a settings file was read but no recording has been
                // loaded), the three analysis views' queues are emptied and given one zero sample
                // per channel.
                if (dataWasOpen == 0)
                {
                    analysisWin.graph1.savedRawDat0.Clear();
                    analysisWin.graph1.savedRawDat1.Clear();
                    analysisWin.graph1.savedRawDat2.Clear();
                    analysisWin.graph1.savedRawDat3.Clear();
                    analysisWin.graph1.savedRawDat4.Clear();
                    analysisWin.graph1.savedRawDat5.Clear();
                    analysisWin.graph1.savedRawDat6.Clear();
                    analysisWin.graph1.savedRawDat7.Clear();

                    analysisWin.chanVSChan1.savedRawDat0.Clear();
                    analysisWin.chanVSChan1.savedRawDat1.Clear();
                    analysisWin.chanVSChan1.savedRawDat2.Clear();
                    analysisWin.chanVSChan1.savedRawDat3.Clear();
                    analysisWin.chanVSChan1.savedRawDat4.Clear();
                    analysisWin.chanVSChan1.savedRawDat5.Clear();
                    analysisWin.chanVSChan1.savedRawDat6.Clear();
                    analysisWin.chanVSChan1.savedRawDat7.Clear();

                    analysisWin.histogram1.savedRawDat[0].Clear();
                    analysisWin.histogram1.savedRawDat[1].Clear();
                    analysisWin.histogram1.savedRawDat[2].Clear();
                    analysisWin.histogram1.savedRawDat[3].Clear();
                    analysisWin.histogram1.savedRawDat[4].Clear();
                    analysisWin.histogram1.savedRawDat[5].Clear();
                    analysisWin.histogram1.savedRawDat[6].Clear();
                    analysisWin.histogram1.savedRawDat[7].Clear();

                    // After these enqueues, each of graph1's eight queues holds exactly one
                    // sample, 0.
                    analysisWin.graph1.savedRawDat0.Enqueue(0);
                    analysisWin.graph1.savedRawDat1.Enqueue(0);
                    analysisWin.graph1.savedRawDat2.Enqueue(0);
                    analysisWin.graph1.savedRawDat3.Enqueue(0);
                    analysisWin.graph1.savedRawDat4.Enqueue(0);
                    analysisWin.graph1.savedRawDat5.Enqueue(0);
                    analysisWin.graph1.savedRawDat6.Enqueue(0);
                    analysisWin.graph1.savedRawDat7.Enqueue(0);

                    // chanVSChan1's queues get the same single zero.
                    analysisWin.chanVSChan1.savedRawDat0.Enqueue(0);
                    analysisWin.chanVSChan1.savedRawDat1.Enqueue(0);
                    analysisWin.chanVSChan1.savedRawDat2.Enqueue(0);
                    analysisWin.chanVSChan1.savedRawDat3.Enqueue(0);
                    analysisWin.chanVSChan1.savedRawDat4.Enqueue(0);
                    analysisWin.chanVSChan1.savedRawDat5.Enqueue(0);
                    analysisWin.chanVSChan1.savedRawDat6.Enqueue(0);
                    analysisWin.chanVSChan1.savedRawDat7.Enqueue(0);

                    // The histogram's eight indexed queues get the same single zero.
                    analysisWin.histogram1.savedRawDat[0].Enqueue(0);
                    analysisWin.histogram1.savedRawDat[1].Enqueue(0);
                    analysisWin.histogram1.savedRawDat[2].Enqueue(0);
                    analysisWin.histogram1.savedRawDat[3].Enqueue(0);
                    analysisWin.histogram1.savedRawDat[4].Enqueue(0);
                    analysisWin.histogram1.savedRawDat[5].Enqueue(0);
                    analysisWin.histogram1.savedRawDat[6].Enqueue(0);
                    analysisWin.histogram1.savedRawDat[7].Enqueue(0);
                }
            }
            // From here on, every step runs in all cases. The realtime widgets are refreshed and
            // initialised again with whatever the two files supplied.
            realTime.barGraph1.Refresh();
            // barGraph1's par flag is raised just before the second round of InitializeGraph
            // calls.
            realTime.barGraph1.par = 1;
            realTime.barGraph1.InitializeGraph();
            realTime.scrollGraph1.InitializeGraph();
            realTime.scrollGraph2.InitializeGraph();
            realTime.combineScrollGraph1.InitializeGraph();
            realTime.digitalReadout1.InitializeGraph();
            // setUpPara runs a second time, now on controls that hold any loaded settings.
            paraWindow.setUpPara();
            // Text box 8 shows a placeholder while dataWasOpen is 0. Any other value of
            // dataWasOpen except 1 leaves the text box unchanged.
            if (dataWasOpen == 0)
            {
                analysisWin.graph1.channelTexBox[8].Text = "DataFile will replace this area.";
            }
            else if (dataWasOpen == 1)
            {
                // After a recording is loaded, text box 8 shows fileString1, the same name used in
                // the window titles.
                analysisWin.graph1.channelTexBox[8].Text = fileString1;
            }
            // Each of graph1's three dataset label rows shows the eight channel names from graph1,
            // in channel order.
            analysisWin.graph1.dataset0Ch0Label.Text = analysisWin.graph1.name[0];
            analysisWin.graph1.dataset0Ch1Label.Text = analysisWin.graph1.name[1];
            analysisWin.graph1.dataset0Ch2Label.Text = analysisWin.graph1.name[2];
            analysisWin.graph1.dataset0Ch3Label.Text = analysisWin.graph1.name[3];
            analysisWin.graph1.dataset0Ch4Label.Text = analysisWin.graph1.name[4];
            analysisWin.graph1.dataset0Ch5Label.Text = analysisWin.graph1.name[5];
            analysisWin.graph1.dataset0Ch6Label.Text = analysisWin.graph1.name[6];
            analysisWin.graph1.dataset0Ch7Label.Text = analysisWin.graph1.name[7];

            // The second dataset row uses the same eight names.
            analysisWin.graph1.dataset1Ch0Label.Text = analysisWin.graph1.name[0];
            analysisWin.graph1.dataset1Ch1Label.Text = analysisWin.graph1.name[1];
            analysisWin.graph1.dataset1Ch2Label.Text = analysisWin.graph1.name[2];
            analysisWin.graph1.dataset1Ch3Label.Text = analysisWin.graph1.name[3];
            analysisWin.graph1.dataset1Ch4Label.Text = analysisWin.graph1.name[4];
            analysisWin.graph1.dataset1Ch5Label.Text = analysisWin.graph1.name[5];
            analysisWin.graph1.dataset1Ch6Label.Text = analysisWin.graph1.name[6];
            analysisWin.graph1.dataset1Ch7Label.Text = analysisWin.graph1.name[7];

            // The third dataset row uses the same eight names.
            analysisWin.graph1.dataset2Ch0Label.Text = analysisWin.graph1.name[0];
            analysisWin.graph1.dataset2Ch1Label.Text = analysisWin.graph1.name[1];
            analysisWin.graph1.dataset2Ch2Label.Text = analysisWin.graph1.name[2];
            analysisWin.graph1.dataset2Ch3Label.Text = analysisWin.graph1.name[3];
            analysisWin.graph1.dataset2Ch4Label.Text = analysisWin.graph1.name[4];
            analysisWin.graph1.dataset2Ch5Label.Text = analysisWin.graph1.name[5];
            analysisWin.graph1.dataset2Ch6Label.Text = analysisWin.graph1.name[6];
            analysisWin.graph1.dataset2Ch7Label.Text = analysisWin.graph1.name[7];

            // Text boxes k, k+10 and k+19 are set again from graph1's names, for k from 0 to 7,
            // and the histogram list and both chanVSChan1 lists each get eight more entries.
            // Because of these adds, every list has at least eight items, so the Items[0] and
            // Items[1] lookups below always find an entry.
            for (int i = 0; i < 8; i++)
            {
                analysisWin.graph1.channelTexBox[i].Text = analysisWin.graph1.name[i];
                analysisWin.graph1.channelTexBox[i + 10].Text = analysisWin.graph1.name[i];
                analysisWin.graph1.channelTexBox[i + 19].Text = analysisWin.graph1.name[i];
                // The histogram list is filled from the text boxes that were written on the line
                // above.
                analysisWin.histogram1.setupChannelComboBox.Items.Add(analysisWin.graph1.channelTexBox[i].Text);
                // The chanVSChan1 lists use chanVSChan1's own name array. In this method, that
                // array is set equal to graph1's only when a settings file is read.
                analysisWin.chanVSChan1.XChannelBox.Items.Add(analysisWin.chanVSChan1.name[i]);
                analysisWin.chanVSChan1.YChannelBox.Items.Add(analysisWin.chanVSChan1.name[i]);
            }
            // The report's channel labels come from reportWin.name. In this method, those names
            // are set only by the settings block.
            reportWin.ch0.Text = reportWin.name[0];
            reportWin.ch1.Text = reportWin.name[1];
            reportWin.ch2.Text = reportWin.name[2];
            reportWin.ch3.Text = reportWin.name[3];
            reportWin.ch4.Text = reportWin.name[4];
            reportWin.ch5.Text = reportWin.name[5];
            reportWin.ch6.Text = reportWin.name[6];
            reportWin.ch7.Text = reportWin.name[7];

            // X starts on the first list entry and Y on the second.
            analysisWin.chanVSChan1.XChannelBox.Text = analysisWin.chanVSChan1.XChannelBox.Items[0].ToString();
            // The caption joins the two entries with ".vs.". For example, the names "Temp" and
            // "Flow" give "Temp.vs.Flow".
            analysisWin.chanVSChan1.YChannelBox.Text = analysisWin.chanVSChan1.YChannelBox.Items[1].ToString();
            analysisWin.chanVSChan1.channelID.Text = analysisWin.chanVSChan1.XChannelBox.Items[0].ToString() + ".vs." + analysisWin.chanVSChan1.YChannelBox.Items[1].ToString();
            // The histogram starts on its first list entry.
            analysisWin.histogram1.setupChannelComboBox.Text = analysisWin.histogram1.setupChannelComboBox.Items[0].ToString();
            // The histogram caption copies whatever text the histogram list ended up showing.
            analysisWin.histogram1.channelID.Text = analysisWin.histogram1.setupChannelComboBox.Text;

            // graph1's dataOpened is cleared and haveData raised before its chart object list is
            // reset.
            analysisWin.graph1.dataOpened = 0;
            analysisWin.graph1.haveData = 1;
            // graph1's chart objects are reset after all names, limits and sample queues are in
            // place.
            analysisWin.graph1.ResetChartObjectList();

            // The histogram is reset first and then initialised.
            analysisWin.histogram1.ResetChartObjectList();
            analysisWin.histogram1.InitializeChart();

            // chanVSChan1 is marked as having data before its chart object list is reset.
            analysisWin.chanVSChan1.haveData = 1;
            analysisWin.chanVSChan1.ResetChartObjectList();
            // The three analysis views are recomputed from their sample queues only after a
            // recording has been loaded. The histogram is recomputed first, then graph1, then
            // chanVSChan1.
            if (dataWasOpen == 1)
            {
                analysisWin.histogram1.getValue();
                analysisWin.graph1.redue();
                analysisWin.chanVSChan1.redue();
            }
   
            // numOfValues is the count of the report's channel 0 queue. After a load, that is the
            // number of rows read. Each value array and math array is sized to this count, so
            // 1,200 rows give sixteen arrays of 1,200 doubles, and a count of 0 gives sixteen
            // empty arrays.
            reportWin.numOfValues = reportWin.savedRawDat0.Count;
            reportWin.valueHolder0 = new double[reportWin.numOfValues];
            reportWin.valueHolder1 = new double[reportWin.numOfValues];
            reportWin.valueHolder2 = new double[reportWin.numOfValues];
            reportWin.valueHolder3 = new double[reportWin.numOfValues];
            reportWin.valueHolder4 = new double[reportWin.numOfValues];
            reportWin.valueHolder5 = new double[reportWin.numOfValues];
            reportWin.valueHolder6 = new double[reportWin.numOfValues];
            reportWin.valueHolder7 = new double[reportWin.numOfValues];

            // The eight math arrays have the same length as the value arrays, one slot per row.
            reportWin.mathValueHolder0 = new double[reportWin.numOfValues];
            reportWin.mathValueHolder1 = new double[reportWin.numOfValues];
            reportWin.mathValueHolder2 = new double[reportWin.numOfValues];
            reportWin.mathValueHolder3 = new double[reportWin.numOfValues];
            reportWin.mathValueHolder4 = new double[reportWin.numOfValues];
            reportWin.mathValueHolder5 = new double[reportWin.numOfValues];
            reportWin.mathValueHolder6 = new double[reportWin.numOfValues];
            reportWin.mathValueHolder7 = new double[reportWin.numOfValues];

            // Minimum and maximum, then mean, then standard deviation are computed only after a
            // recording has been loaded. They run after the arrays above have been allocated.
            if (dataWasOpen == 1)
            {
                reportWin.getMinMax();
                reportWin.getMean();
                reportWin.getSD();
            }
            // The cursor returns to the default only after all loading and statistics are
            // finished.
            this.Cursor = Cursors.Default;
            // whichWindowRealTime is the final call. It runs after the cursor has been restored.
            whichWindowRealTime();
        }
    }
    #endregion
}
