/*
 * Prepares a print page for the chart. It copies the current text and background state of two
 * arrays of text boxes into cursorCallStrings, mathCursorCallStrings and wordColor, then hands the
 * page to a ChartPrint object. Both caption arrays are laid out as three 17-slot blocks (0–16,
 * 17–33, 34–50). The IsOverlay and overlaysEnabled fields decide how many of those blocks have
 * their textFrame and mathTextFrame objects added to chartVu before printing. redue runs once
 * after the captions are copied and again after ResetChartObjectList, which itself follows
 * DocPrintPage.
 */
using System;
using System.Drawing;

using com.quinncurtis.chart2dnet;
using com.quinncurtis.rtgraphnet;

namespace CaldeBex
{
	public partial class Graph : ChartView 
	{
		/// <summary>
		/// Takes sender and e only to forward them to printobj.DocPrintPage; nothing else in the
		/// method reads them.
		/// </summary>
		public void PrintPage(object sender, System.EventArgs e)
		{
			// The ChartPrint is created once and kept in printobj. Later calls reuse it and only
			// point PrintChartView back at this Graph, so any state that object holds carries over
			// from one call to the next.
			if (printobj == null)
				printobj = new ChartPrint(this);
			else
				printobj.PrintChartView = this;

			// Slot 0 of each 17-slot block (0, 17, 34) takes its text from channelTexBox 8, 9 and
			// 18. Unlike the other slots, these three get no wordColor entry here, so
			// wordColor[0], [17] and [34] keep whatever value they already had.
			cursorCallStrings[0] = channelTexBox[8].Text;
			cursorCallStrings[17] = channelTexBox[9].Text;
			cursorCallStrings[34] = channelTexBox[18].Text;

			// mathCursorCallStrings is filled block by block: nine channelTexBox entries followed
			// by eight channelRealTimeBox entries. For the first block, slots 0–8 come from
			// channelTexBox 27–35.
			mathCursorCallStrings[0] = channelTexBox[27].Text;
			mathCursorCallStrings[1] = channelTexBox[28].Text;
			mathCursorCallStrings[2] = channelTexBox[29].Text;
			mathCursorCallStrings[3] = channelTexBox[30].Text;
			mathCursorCallStrings[4] = channelTexBox[31].Text;
			mathCursorCallStrings[5] = channelTexBox[32].Text;
			mathCursorCallStrings[6] = channelTexBox[33].Text;
			mathCursorCallStrings[7] = channelTexBox[34].Text;
			mathCursorCallStrings[8] = channelTexBox[35].Text;

			// Slots 9–16 complete the first block from channelRealTimeBox 24–31, giving 9 + 8 = 17
			// entries per block.
			mathCursorCallStrings[9] = channelRealTimeBox[24].Text;
			mathCursorCallStrings[10] = channelRealTimeBox[25].Text;
			mathCursorCallStrings[11] = channelRealTimeBox[26].Text;
			mathCursorCallStrings[12] = channelRealTimeBox[27].Text;
			mathCursorCallStrings[13] = channelRealTimeBox[28].Text;
			mathCursorCallStrings[14] = channelRealTimeBox[29].Text;
			mathCursorCallStrings[15] = channelRealTimeBox[30].Text;
			mathCursorCallStrings[16] = channelRealTimeBox[31].Text;


			// The second block, slots 17–33, reads channelTexBox 36–44 and then channelRealTimeBox
			// 32–39; the source indices continue from where the first block stopped.
			mathCursorCallStrings[17] = channelTexBox[36].Text;
			mathCursorCallStrings[18] = channelTexBox[37].Text;
			mathCursorCallStrings[19] = channelTexBox[38].Text;
			mathCursorCallStrings[20] = channelTexBox[39].Text;
			mathCursorCallStrings[21] = channelTexBox[40].Text;
			mathCursorCallStrings[22] = channelTexBox[41].Text;
			mathCursorCallStrings[23] = channelTexBox[42].Text;
			mathCursorCallStrings[24] = channelTexBox[43].Text;
			mathCursorCallStrings[25] = channelTexBox[44].Text;

			mathCursorCallStrings[26] = channelRealTimeBox[32].Text;
			mathCursorCallStrings[27] = channelRealTimeBox[33].Text;
			mathCursorCallStrings[28] = channelRealTimeBox[34].Text;
			mathCursorCallStrings[29] = channelRealTimeBox[35].Text;
			mathCursorCallStrings[30] = channelRealTimeBox[36].Text;
			mathCursorCallStrings[31] = channelRealTimeBox[37].Text;
			mathCursorCallStrings[32] = channelRealTimeBox[38].Text;
			mathCursorCallStrings[33] = channelRealTimeBox[39].Text;


			// The third block, slots 34–50, reads channelTexBox 45–53 and then channelRealTimeBox
			// 40–47. So mathCursorCallStrings needs at least 51 elements, channelTexBox at least
			// 54 and channelRealTimeBox at least 48. Otherwise an IndexOutOfRangeException leaves
			// the handler before DocPrintPage is reached.
			mathCursorCallStrings[34] = channelTexBox[45].Text;
			mathCursorCallStrings[35] = channelTexBox[46].Text;
			mathCursorCallStrings[36] = channelTexBox[47].Text;
			mathCursorCallStrings[37] = channelTexBox[48].Text;
			mathCursorCallStrings[38] = channelTexBox[49].Text;
			mathCursorCallStrings[39] = channelTexBox[50].Text;
			mathCursorCallStrings[40] = channelTexBox[51].Text;
			mathCursorCallStrings[41] = channelTexBox[52].Text;
			mathCursorCallStrings[42] = channelTexBox[53].Text;

			mathCursorCallStrings[43] = channelRealTimeBox[40].Text;
			mathCursorCallStrings[44] = channelRealTimeBox[41].Text;
			mathCursorCallStrings[45] = channelRealTimeBox[42].Text;
			mathCursorCallStrings[46] = channelRealTimeBox[43].Text;
			mathCursorCallStrings[47] = channelRealTimeBox[44].Text;
			mathCursorCallStrings[48] = channelRealTimeBox[45].Text;
			mathCursorCallStrings[49] = channelRealTimeBox[46].Text;
			mathCursorCallStrings[50] = channelRealTimeBox[47].Text;

			// Slots 1–8 of cursorCallStrings take channelTexBox 0–7. Each slot's wordColor records
			// how its box was shown: a white background gives black, and any other background
			// gives purple.
			cursorCallStrings[1] = channelTexBox[0].Text;
			// Color's == operator compares name and known-color state as well as the ARGB value. A
			// box whose BackColor was set to white through Color.FromArgb therefore does not match
			// Color.White and is recorded as purple.
			if (channelTexBox[0].BackColor == Color.White)
				wordColor[1] = Color.Black;
			else
				wordColor[1] = Color.Purple;
			cursorCallStrings[2] = channelTexBox[1].Text;
			if (channelTexBox[1].BackColor == Color.White)
				wordColor[2] = Color.Black;
			else
				wordColor[2] = Color.Purple;
			cursorCallStrings[3] = channelTexBox[2].Text;
			if (channelTexBox[2].BackColor == Color.White)
				wordColor[3] =Color.Black;
			else
				wordColor[3] = Color.Purple;
			cursorCallStrings[4] = channelTexBox[3].Text;
			if (channelTexBox[3].BackColor == Color.White)
				wordColor[4] = Color.Black;
			else
				wordColor[4] = Color.Purple;
			cursorCallStrings[5] = channelTexBox[4].Text;
			if (channelTexBox[4].BackColor == Color.White)
				wordColor[5] = Color.Black;
			else
				wordColor[5] = Color.Purple;
			cursorCallStrings[6] = channelTexBox[5].Text;
			if (channelTexBox[5].BackColor == Color.White)
				wordColor[6] = Color.Black;
			else
				wordColor[6] = Color.Purple;
			cursorCallStrings[7] = channelTexBox[6].Text ;
			if (channelTexBox[6].BackColor == Color.White)
				wordColor[7] = Color.Black;
			else
				wordColor[7] = Color.Purple;
			cursorCallStrings[8] = channelTexBox[7].Text ;
			if (channelTexBox[7].BackColor == Color.White)
				wordColor[8] = Color.Black;
			else
				wordColor[8] = Color.Purple;

			// Slots 9–16 take channelRealTimeBox 0–7 under the same rule: white gives black,
			// anything else gives purple.
			cursorCallStrings[9] = channelRealTimeBox[0].Text;
			if (channelRealTimeBox[0].BackColor == Color.White)
				wordColor[9] = Color.Black;
			else
				wordColor[9] = Color.Purple;
			cursorCallStrings[10] = channelRealTimeBox[1].Text;
			if (channelRealTimeBox[1].BackColor == Color.White)
				wordColor[10] = Color.Black;
			else
				wordColor[10] = Color.Purple;
			cursorCallStrings[11] = channelRealTimeBox[2].Text;
			if (channelRealTimeBox[2].BackColor == Color.White)
				wordColor[11] = Color.Black;
			else
				wordColor[11] = Color.Purple;
			cursorCallStrings[12] = channelRealTimeBox[3].Text;
			if (channelRealTimeBox[3].BackColor == Color.White)
				wordColor[12] = Color.Black;
			else
				wordColor[12] = Color.Purple;
			cursorCallStrings[13] = channelRealTimeBox[4].Text;
			if (channelRealTimeBox[4].BackColor == Color.White)
				wordColor[13] = Color.Black;
			else
				wordColor[13] = Color.Purple;
			cursorCallStrings[14] = channelRealTimeBox[5].Text;
			if (channelRealTimeBox[5].BackColor == Color.White)
				wordColor[14] = Color.Black;
			else
				wordColor[14] = Color.Purple;
			cursorCallStrings[15] = channelRealTimeBox[6].Text;
			if (channelRealTimeBox[6].BackColor == Color.White)
				wordColor[15] = Color.Black;
			else
				wordColor[15] = Color.Purple;
			cursorCallStrings[16] = channelRealTimeBox[7].Text ;
			if (channelRealTimeBox[7].BackColor == Color.White)
				wordColor[16] = Color.Black;
			else
				wordColor[16] = Color.Purple;

			// Slot 17 was set earlier without a colour, so the second block starts at slot 18,
			// with channelTexBox 10–17 filling slots 18–25.
			cursorCallStrings[18] = channelTexBox[10].Text;
			if (channelTexBox[10].BackColor == Color.White)
				wordColor[18] = Color.Black;
			else
				wordColor[18] = Color.Purple;
			cursorCallStrings[19] = channelTexBox[11].Text;
			if (channelTexBox[11].BackColor == Color.White)
				wordColor[19] = Color.Black;
			else
				wordColor[19] = Color.Purple;
			cursorCallStrings[20] = channelTexBox[12].Text;
			if (channelTexBox[12].BackColor == Color.White)
				wordColor[20] = Color.Black;
			else
				wordColor[20] = Color.Purple;
			cursorCallStrings[21] = channelTexBox[13].Text;
			if (channelTexBox[13].BackColor == Color.White)
				wordColor[21] = Color.Black;
			else
				wordColor[21] = Color.Purple;
			cursorCallStrings[22] = channelTexBox[14].Text;
			if (channelTexBox[14].BackColor == Color.White)
				wordColor[22] = Color.Black;
			else
				wordColor[22] = Color.Purple;
			cursorCallStrings[23] = channelTexBox[15].Text;
			if (channelTexBox[15].BackColor == Color.White)
				wordColor[23] = Color.Black;
			else
				wordColor[23] = Color.Purple;
			cursorCallStrings[24] = channelTexBox[16].Text;
			if (channelTexBox[16].BackColor == Color.White)
				wordColor[24] = Color.Black;
			else
				wordColor[24] = Color.Purple;
			cursorCallStrings[25] = channelTexBox[17].Text ;
			if (channelTexBox[17].BackColor == Color.White)
				wordColor[25] = Color.Black;
			else
				wordColor[25] = Color.Purple;

			// Slots 26–33 take channelRealTimeBox 8–15. For example, slot 26 reads box 8, which is
			// the slot number minus 18.
			cursorCallStrings[26] = channelRealTimeBox[8].Text;
			if (channelRealTimeBox[8].BackColor == Color.White)
				wordColor[26] = Color.Black;
			else
				wordColor[26] = Color.Purple;
			cursorCallStrings[27] = channelRealTimeBox[9].Text;
			if (channelRealTimeBox[9].BackColor == Color.White)
				wordColor[27] = Color.Black;
			else
				wordColor[27] = Color.Purple;
			cursorCallStrings[28] = channelRealTimeBox[10].Text;
			if (channelRealTimeBox[10].BackColor == Color.White)
				wordColor[28] = Color.Black;
			else
				wordColor[28] = Color.Purple;
			cursorCallStrings[29] = channelRealTimeBox[11].Text;
			if (channelRealTimeBox[11].BackColor == Color.White)
				wordColor[29] = Color.Black;
			else
				wordColor[29] = Color.Purple;
			cursorCallStrings[30] = channelRealTimeBox[12].Text;
			if (channelRealTimeBox[12].BackColor == Color.White)
				wordColor[30] = Color.Black;
			else
				wordColor[30] = Color.Purple;
			cursorCallStrings[31] = channelRealTimeBox[13].Text;
			if (channelRealTimeBox[13].BackColor == Color.White)
				wordColor[31] = Color.Black;
			else
				wordColor[31] = Color.Purple;
			cursorCallStrings[32] = channelRealTimeBox[14].Text;
			if (channelRealTimeBox[14].BackColor == Color.White)
				wordColor[32] = Color.Black;
			else
				wordColor[32] = Color.Purple;
			cursorCallStrings[33] = channelRealTimeBox[15].Text ;
			if (channelRealTimeBox[15].BackColor == Color.White)
				wordColor[33] = Color.Black;
			else
				wordColor[33] = Color.Purple;

			// The third block follows the same pattern as the second: slot 34 was set earlier, and
			// slots 35–42 take channelTexBox 19–26.
			cursorCallStrings[35] = channelTexBox[19].Text;
			if (channelTexBox[19].BackColor == Color.White)
				wordColor[35] =Color.Black;
			else
				wordColor[35] = Color.Purple;
			cursorCallStrings[36] = channelTexBox[20].Text;
			if (channelTexBox[20].BackColor == Color.White)
				wordColor[36] = Color.Black;
			else
				wordColor[36] = Color.Purple;
			cursorCallStrings[37] = channelTexBox[21].Text;
			if (channelTexBox[21].BackColor == Color.White)
				wordColor[37] = Color.Black;
			else
				wordColor[37] = Color.Purple;
			cursorCallStrings[38] =channelTexBox[22].Text;
			if (channelTexBox[22].BackColor == Color.White)
				wordColor[38] = Color.Black;
			else
				wordColor[38] = Color.Purple;
			cursorCallStrings[39] = channelTexBox[23].Text;
			if (channelTexBox[23].BackColor == Color.White)
				wordColor[39] = Color.Black;
			else
				wordColor[39] = Color.Purple;
			cursorCallStrings[40] = channelTexBox[24].Text;
			if (channelTexBox[24].BackColor == Color.White)
				wordColor[40] = Color.Black;
			else
				wordColor[40] = Color.Purple;
			cursorCallStrings[41] = channelTexBox[25].Text;
			if (channelTexBox[25].BackColor == Color.White)
				wordColor[41] = Color.Black;
			else
				wordColor[41] = Color.Purple;
			cursorCallStrings[42] = channelTexBox[26].Text ;
			if (channelTexBox[26].BackColor == Color.White)
				wordColor[42] = Color.Black;
			else
				wordColor[42] = Color.Purple;

			// Slots 43–50 take channelRealTimeBox 16–23, the last of the 24 real-time boxes used
			// for cursorCallStrings; the math captions use boxes 24–47.
			cursorCallStrings[43] = channelRealTimeBox[16].Text;
			if (channelRealTimeBox[16].BackColor == Color.White)
				wordColor[43] = Color.Black;
			else
				wordColor[43] = Color.Purple;
			cursorCallStrings[44] = channelRealTimeBox[17].Text;
			if (channelRealTimeBox[17].BackColor == Color.White)
				wordColor[44] = Color.Black;
			else
				wordColor[44] = Color.Purple;
			cursorCallStrings[45] = channelRealTimeBox[18].Text;
			if (channelRealTimeBox[18].BackColor == Color.White)
				wordColor[45] = Color.Black;
			else
				wordColor[45] = Color.Purple;
			cursorCallStrings[46] = channelRealTimeBox[19].Text;
			if (channelRealTimeBox[19].BackColor == Color.White)
				wordColor[46] = Color.Black;
			else
				wordColor[46] = Color.Purple;
			cursorCallStrings[47] = channelRealTimeBox[20].Text;
			if (channelRealTimeBox[20].BackColor == Color.White)
				wordColor[47] = Color.Black;
			else
				wordColor[47] = Color.Purple;
			cursorCallStrings[48] = channelRealTimeBox[21].Text;
			if (channelRealTimeBox[21].BackColor == Color.White)
				wordColor[48] = Color.Black;
			else
				wordColor[48] = Color.Purple;
			cursorCallStrings[49] = channelRealTimeBox[22].Text;
			if (channelRealTimeBox[22].BackColor == Color.White)
				wordColor[49] = Color.Black;
			else
				wordColor[49] = Color.Purple;
			cursorCallStrings[50] = channelRealTimeBox[23].Text ;
			if (channelRealTimeBox[23].BackColor == Color.White)
				wordColor[50] = Color.Black;
			else
				wordColor[50] = Color.Purple;

			// redue is called only after both caption arrays and wordColor are fully written. Any
			// use it makes of them therefore sees the values copied in this call, not those from
			// the previous page.
			redue();

			// With IsOverlay 0, only the first block, frames 0–16, is added. IsOverlay values
			// other than 0 or 1 add no frames at all.
			if (IsOverlay == 0)
			{
				for (int i = 0; i < 17; i++)
				{
					chartVu.AddChartObject(textFrame[i]);
					chartVu.AddChartObject(mathTextFrame[i]);
				}
			}
			else if (IsOverlay == 1)
			{
				// The three overlay checks are independent ifs: overlaysEnabled[0] adds frames
				// 0–33 (two blocks), while [1] and [2] each add 0–50 (all three blocks). For
				// example, with [0] and [1] both true, frames 0–33 are passed to AddChartObject
				// twice and frames 34–50 once.
				if (overlaysEnabled[0])
				{
					for (int i = 0; i < 34; i++)
					{
						chartVu.AddChartObject ( textFrame[i]);
						chartVu.AddChartObject (mathTextFrame[i]);
					}
				}
				if (overlaysEnabled[1])
				{
					for (int i = 0; i < 51; i++)
					{
						chartVu.AddChartObject ( textFrame[i]);
						chartVu.AddChartObject (mathTextFrame[i]);
					}
				}
				if (overlaysEnabled[2])
				{
					for (int i = 0; i < 51; i++)
					{
						chartVu.AddChartObject ( textFrame[i]);
						chartVu.AddChartObject (mathTextFrame[i]);
					}
				}
			}
			// Printing comes after the frames are added, so they are in chartVu when DocPrintPage
			// runs. DocPrintPage receives the original sender and e.
			printobj.DocPrintPage(sender,e);
			// Called only after DocPrintPage, so whatever it does to the chart object list cannot
			// affect the page just printed.
			ResetChartObjectList( );
			// The second redue call repeats the earlier one after the reset, while the caption
			// arrays and wordColor still hold the values copied in this call.
			redue();
		}
	}
}
