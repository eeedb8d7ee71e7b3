/*
 * Shows a print preview and a printer setup dialog for this graph view through the chart library's
 * ChartPrint object. Both methods share that object in the printobj field, and whichever runs
 * first creates it. PrintPreview copies the current text of the channel text boxes and real-time
 * boxes into slots 0 to 50 of two caption arrays, and picks a black or purple word colour for most
 * slots. It then calls redue(), adds text frames to chartVu for one, two or three groups of 17
 * slots depending on the overlay state, and opens the preview. Afterwards it calls
 * ResetChartObjectList() and redue() again. PrinterSetup forces landscape before it opens the
 * print dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using com.quinncurtis.rtgraphnet;
using com.quinncurtis.chart2dnet;


namespace CaldeBex
{
	/// <summary>
	/// Summary description for Graph.
	/// </summary>
    public partial class Graph : ChartView
    {
        //------------------------------------------------------------
        // Method: PrintPreview
        //------------------------------------------------------------
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PrintPreview(System.Object sender, System.EventArgs e)
        {
            // The ChartPrint object is created on first use only and kept in printobj for every
            // later call. On later calls it is rebound to this view through PrintChartView, so the
            // settings chosen in PrinterSetup carry over to the preview. The same create-or-rebind
            // step starts PrinterSetup, so the two methods can be called in either order.
            if (printobj == null) printobj = new ChartPrint(this);
            else printobj.PrintChartView = this;
            // Slots 0, 17 and 34 start the three 17-slot groups (0 to 16, 17 to 33, 34 to 50) that
            // the frame loops below walk through. They take their text from channelTexBox 8, 9 and
            // 18, which sit outside the runs used for the other slots. These three slots get no
            // wordColor here, so wordColor[0], [17] and [34] keep whatever values they already
            // held.
            cursorCallStrings[0] = channelTexBox[8].Text;
            cursorCallStrings[17] = channelTexBox[9].Text;
            cursorCallStrings[34] = channelTexBox[18].Text;
            // The math captions follow the same 17-slot layout. For the first group, slots 0 to 8
            // come from channelTexBox 27 to 35 (nine boxes) and slots 9 to 16 come from
            // channelRealTimeBox 24 to 31 (eight boxes). Only the text is copied, and no colour is
            // set for any math slot in this method.
            mathCursorCallStrings[0] = channelTexBox[27].Text;
            mathCursorCallStrings[1] = channelTexBox[28].Text;
            mathCursorCallStrings[2] = channelTexBox[29].Text;
            mathCursorCallStrings[3] = channelTexBox[30].Text;
            mathCursorCallStrings[4] = channelTexBox[31].Text;
            mathCursorCallStrings[5] = channelTexBox[32].Text;
            mathCursorCallStrings[6] = channelTexBox[33].Text;
            mathCursorCallStrings[7] = channelTexBox[34].Text;
            mathCursorCallStrings[8] = channelTexBox[35].Text;
            // Example of the offset for the first group: mathCursorCallStrings[9] reads
            // channelRealTimeBox[24], and each later slot moves both indices up by one until slot
            // 16 reads box 31.
            mathCursorCallStrings[9] = channelRealTimeBox[24].Text;
            mathCursorCallStrings[10] = channelRealTimeBox[25].Text;
            mathCursorCallStrings[11] = channelRealTimeBox[26].Text;
            mathCursorCallStrings[12] = channelRealTimeBox[27].Text;
            mathCursorCallStrings[13] = channelRealTimeBox[28].Text;
            mathCursorCallStrings[14] = channelRealTimeBox[29].Text;
            mathCursorCallStrings[15] = channelRealTimeBox[30].Text;
            mathCursorCallStrings[16] = channelRealTimeBox[31].Text;
            // Second group of math captions. Slots 17 to 25 come from channelTexBox 36 to 44, and
            // slots 26 to 33 come from channelRealTimeBox 32 to 39.
            mathCursorCallStrings[17] = channelTexBox[36].Text;
            mathCursorCallStrings[18] = channelTexBox[37].Text;
            mathCursorCallStrings[19] = channelTexBox[38].Text;
            mathCursorCallStrings[20] = channelTexBox[39].Text;
            mathCursorCallStrings[21] = channelTexBox[40].Text;
            mathCursorCallStrings[22] = channelTexBox[41].Text;
            mathCursorCallStrings[23] = channelTexBox[42].Text;
            mathCursorCallStrings[24] = channelTexBox[43].Text;
            mathCursorCallStrings[25] = channelTexBox[44].Text;
            // The real-time part of the second group steps exactly like the first. For example,
            // slot 26 reads box 32 and slot 33 reads box 39.
            mathCursorCallStrings[26] = channelRealTimeBox[32].Text;
            mathCursorCallStrings[27] = channelRealTimeBox[33].Text;
            mathCursorCallStrings[28] = channelRealTimeBox[34].Text;
            mathCursorCallStrings[29] = channelRealTimeBox[35].Text;
            mathCursorCallStrings[30] = channelRealTimeBox[36].Text;
            mathCursorCallStrings[31] = channelRealTimeBox[37].Text;
            mathCursorCallStrings[32] = channelRealTimeBox[38].Text;
            mathCursorCallStrings[33] = channelRealTimeBox[39].Text;
            // Third group of math captions. Slots 34 to 42 come from channelTexBox 45 to 53, and
            // slots 43 to 50 come from channelRealTimeBox 40 to 47, which completes slot 50, the
            // highest index this method writes.
            mathCursorCallStrings[34] = channelTexBox[45].Text;
            mathCursorCallStrings[35] = channelTexBox[46].Text;
            mathCursorCallStrings[36] = channelTexBox[47].Text;
            mathCursorCallStrings[37] = channelTexBox[48].Text;
            mathCursorCallStrings[38] = channelTexBox[49].Text;
            mathCursorCallStrings[39] = channelTexBox[50].Text;
            mathCursorCallStrings[40] = channelTexBox[51].Text;
            mathCursorCallStrings[41] = channelTexBox[52].Text;
            mathCursorCallStrings[42] = channelTexBox[53].Text;
            // The last eight math slots end at channelRealTimeBox[47]. The real-time boxes used
            // here therefore run without gaps from index 24 to index 47 across the three groups.
            mathCursorCallStrings[43] = channelRealTimeBox[40].Text;
            mathCursorCallStrings[44] = channelRealTimeBox[41].Text;
            mathCursorCallStrings[45] = channelRealTimeBox[42].Text;
            mathCursorCallStrings[46] = channelRealTimeBox[43].Text;
            mathCursorCallStrings[47] = channelRealTimeBox[44].Text;
            mathCursorCallStrings[48] = channelRealTimeBox[45].Text;
            mathCursorCallStrings[49] = channelRealTimeBox[46].Text;
            mathCursorCallStrings[50] = channelRealTimeBox[47].Text;


                    // Slots 1 to 8 of the first caption group take their text from channelTexBox 0
                    // to 7, and each slot's word colour is set from that box's background. The
                    // text is copied once per call, so edits made to a box afterwards show up only
                    // at the next preview.
                    cursorCallStrings[1] = channelTexBox[0].Text;
                    // The test is an exact Color equality. Any background other than Color.White,
                    // including a colour built from the same white ARGB values, gives purple.
                    // Example: a box left at Color.White gives wordColor[1] = Black, and any other
                    // background gives Purple.
                    if (channelTexBox[0].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[1] = System.Drawing.Color.Black;
                    }
                    else
                    {
                         wordColor[1] = System.Drawing.Color.Purple;
                    }
                    // The same text-then-colour step repeats for every slot from 2 to 8. In each
                    // pair, the wordColor index equals the cursorCallStrings index, which is one
                    // more than the channelTexBox index.
                    cursorCallStrings[2] = channelTexBox[1].Text;
                    if (channelTexBox[1].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[2] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[2] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[3] = channelTexBox[2].Text;
                    if (channelTexBox[2].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[3] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[3] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[4] = channelTexBox[3].Text;
                    if (channelTexBox[3].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[4] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[4] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[5] = channelTexBox[4].Text;
                    if (channelTexBox[4].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[5] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[5] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[6] = channelTexBox[5].Text;
                    if (channelTexBox[5].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[6] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[6] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[7] = channelTexBox[6].Text;
                    if (channelTexBox[6].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[7] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[7] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[8] = channelTexBox[7].Text;
                    if (channelTexBox[7].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[8] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[8] = System.Drawing.Color.Purple;
                    }
                    // Slots 9 to 16 switch to channelRealTimeBox 0 to 7, so the box index now lags
                    // the slot index by 9. For example, slot 12 reads channelRealTimeBox[3]. The
                    // colour rule stays the same: black only for an exact white background.
                    cursorCallStrings[9] = channelRealTimeBox[0].Text;
                    if (channelRealTimeBox[0].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[9] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[9] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[10] = channelRealTimeBox[1].Text;
                    if (channelRealTimeBox[1].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[10] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[10] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[11] = channelRealTimeBox[2].Text;
                    if (channelRealTimeBox[2].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[11] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[11] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[12] = channelRealTimeBox[3].Text;
                    if (channelRealTimeBox[3].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[12] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[12] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[13] = channelRealTimeBox[4].Text;
                    if (channelRealTimeBox[4].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[13] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[13] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[14] = channelRealTimeBox[5].Text;
                    if (channelRealTimeBox[5].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[14] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[14] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[15] = channelRealTimeBox[6].Text;
                    if (channelRealTimeBox[6].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[15] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[15] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[16] = channelRealTimeBox[7].Text;
                    if (channelRealTimeBox[7].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[16] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[16] = System.Drawing.Color.Purple;
                    }
                    // Second group, slots 18 to 25, taken from channelTexBox 10 to 17. Slot 17 is
                    // filled from channelTexBox[9] at the top of the method without a colour, so
                    // this run begins one slot after the group start.
                    cursorCallStrings[18] = channelTexBox[10].Text;
                    if (channelTexBox[10].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[18] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[18] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[19] = channelTexBox[11].Text;
                    if (channelTexBox[11].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[19] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[19] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[20] = channelTexBox[12].Text;
                    if (channelTexBox[12].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[20] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[20] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[21] = channelTexBox[13].Text;
                    if (channelTexBox[13].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[21] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[21] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[22] = channelTexBox[14].Text;
                    if (channelTexBox[14].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[22] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[22] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[23] = channelTexBox[15].Text;
                    if (channelTexBox[15].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[23] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[23] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[24] = channelTexBox[16].Text;
                    if (channelTexBox[16].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[24] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[24] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[25] = channelTexBox[17].Text;
                    if (channelTexBox[17].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[25] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[25] = System.Drawing.Color.Purple;
                    }
                    // Slots 26 to 33 take text and colour from channelRealTimeBox 8 to 15. For
                    // example, slot 30 reads box 12 and gets wordColor[30].
                    cursorCallStrings[26] = channelRealTimeBox[8].Text;
                    if (channelRealTimeBox[8].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[26] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[26] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[27] = channelRealTimeBox[9].Text;
                    if (channelRealTimeBox[9].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[27] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[27] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[28] = channelRealTimeBox[10].Text;
                    if (channelRealTimeBox[10].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[28] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[28] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[29] = channelRealTimeBox[11].Text;
                    if (channelRealTimeBox[11].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[29] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[29] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[30] = channelRealTimeBox[12].Text;
                    if (channelRealTimeBox[12].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[30] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[30] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[31] = channelRealTimeBox[13].Text;
                    if (channelRealTimeBox[13].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[31] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[31] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[32] = channelRealTimeBox[14].Text;
                    if (channelRealTimeBox[14].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[32] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[32] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[33] = channelRealTimeBox[15].Text;
                    if (channelRealTimeBox[15].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[33] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[33] = System.Drawing.Color.Purple;
                    }
                    // Third group, slots 35 to 42, taken from channelTexBox 19 to 26. Slot 34 was
                    // filled from channelTexBox[18] near the top of the method, again without a
                    // colour.
                    cursorCallStrings[35] = channelTexBox[19].Text;
                    if (channelTexBox[19].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[35] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[35] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[36] = channelTexBox[20].Text;
                    if (channelTexBox[20].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[36] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[36] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[37] = channelTexBox[21].Text;
                    if (channelTexBox[21].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[37] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[37] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[38] = channelTexBox[22].Text;
                    if (channelTexBox[22].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[38] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[38] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[39] = channelTexBox[23].Text;
                    if (channelTexBox[23].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[39] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[39] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[40] = channelTexBox[24].Text;
                    if (channelTexBox[24].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[40] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[40] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[41] = channelTexBox[25].Text;
                    if (channelTexBox[25].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[41] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[41] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[42] = channelTexBox[26].Text;
                    if (channelTexBox[26].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[42] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[42] = System.Drawing.Color.Purple;
                    }
                    // Slots 43 to 50 take text and colour from channelRealTimeBox 16 to 23, which
                    // closes the third group. Across the three groups, the real-time boxes used
                    // for these captions run without gaps from 0 to 23.
                    cursorCallStrings[43] = channelRealTimeBox[16].Text;
                    if (channelRealTimeBox[16].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[43] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[43] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[44] = channelRealTimeBox[17].Text;
                    if (channelRealTimeBox[17].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[44] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[44] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[45] = channelRealTimeBox[18].Text;
                    if (channelRealTimeBox[18].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[45] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[45] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[46] = channelRealTimeBox[19].Text;
                    if (channelRealTimeBox[19].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[46] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[46] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[47] = channelRealTimeBox[20].Text;
                    if (channelRealTimeBox[20].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[47] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[47] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[48] = channelRealTimeBox[21].Text;
                    if (channelRealTimeBox[21].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[48] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[48] = System.Drawing.Color.Purple;
                    }
                    cursorCallStrings[49] = channelRealTimeBox[22].Text;
                    if (channelRealTimeBox[22].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[49] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[49] = System.Drawing.Color.Purple;
                    }
                    // The last slot, 50, reads channelRealTimeBox[23]. That fills every
                    // cursorCallStrings index from 0 to 50, the range covered by the largest frame
                    // loop below.
                    cursorCallStrings[50] = channelRealTimeBox[23].Text;
                    if (channelRealTimeBox[23].BackColor == System.Drawing.Color.White)
                    {
                        wordColor[50] = System.Drawing.Color.Black;
                    }
                    else
                    {
                        wordColor[50] = System.Drawing.Color.Purple;
                    }

                    // redue() is called after all captions and colours are in place and before any
                    // frame is added to chartVu, so anything it builds sees the values just copied
                    // from the boxes.
                    redue();
                    // The frames added next depend on IsOverlay. A value of 0 adds one 17-slot
                    // group. A value of 1 adds groups according to overlaysEnabled. Any other
                    // value adds no frames, and the preview opens without them.
                    if (IsOverlay == 0)
                    {
                        // Adds textFrame and mathTextFrame for indices 0 to 16, which are the
                        // slots of the first caption group filled above.
                        for (int i = 0; i < 17; i++)
                        {
                            chartVu.AddChartObject(textFrame[i]);
                            chartVu.AddChartObject(mathTextFrame[i]);
                        }
                    }
                    else if (IsOverlay == 1)
                    {
                        // When overlaysEnabled[0] is set, indices 0 to 33 are added, covering the
                        // first two caption groups.
                        if (overlaysEnabled[0])
                        {
                            for (int i = 0; i < 34; i++)
                            {
                                chartVu.AddChartObject(textFrame[i]);
                                chartVu.AddChartObject(mathTextFrame[i]);
                            }
                        }
                        // When overlaysEnabled[1] is set, indices 0 to 50 are added, covering all
                        // three groups. The flag checks are independent ifs, not else-ifs, so each
                        // flag that is set runs its own loop.
                        if (overlaysEnabled[1])
                        {
                            for (int i = 0; i < 51; i++)
                            {
                                chartVu.AddChartObject(textFrame[i]);
                                chartVu.AddChartObject(mathTextFrame[i]);
                            }
                        }
                        // overlaysEnabled[2] runs the same 0 to 50 loop as overlaysEnabled[1].
                        if (overlaysEnabled[2])
                        {
                            for (int i = 0; i < 51; i++)
                            {
                                chartVu.AddChartObject(textFrame[i]);
                                chartVu.AddChartObject(mathTextFrame[i]);
                            }
                        }
                    }
                    // The preview is opened only after the frames are added, so it includes them.
                    // It receives the event's own sender and arguments.
                    printobj.PrintPreviewItem(sender,e);
                    // Runs after the preview call returns. Whatever this call and the following
                    // redue() change on the chart therefore does not affect the preview just
                    // requested.
                    ResetChartObjectList();
                    // redue() is called a second time, after the object list reset, so the same
                    // rebuild that came before the preview also happens after it.
                    redue();


        }


        //------------------------------------------------------------
        // Method: PrinterSetup
        //------------------------------------------------------------
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PrinterSetup(System.Object sender, System.EventArgs e)
        {
            // Uses the same create-or-rebind step as PrintPreview, so the dialog always works on
            // the shared printobj bound to this view.
            if (printobj == null) printobj = new ChartPrint(this);
            else printobj.PrintChartView = this;
            // Landscape is set before the dialog opens, so the dialog starts in landscape. It is
            // set again on every call, so an earlier choice of portrait does not carry over to the
            // next time this method runs.
            printobj.PrintPageSettings.Landscape = true;
            // Opens the library's print dialog on the shared ChartPrint object. The settings stay
            // in printobj, where the next PrintPreview call reuses them.
            printobj.DoPrintDialog();	
        }
    }
}
