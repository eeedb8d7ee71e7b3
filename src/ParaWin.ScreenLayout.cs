/*
 * Lays out the ParaWin form's controls for the current screen. checkResolution reads the working
 * area of a display into the rect field. It then uses the exact working-area width and an upper
 * bound on its height to pick one of five fixed layouts. Each layout writes literal Size, Location
 * and, for labels, Font values onto a header row, eight real-channel rows, parNoteTextBox, a math
 * header row and eight math rows. Nothing is computed from the screen size beyond that choice. Any
 * property a chosen layout does not write keeps the value it already had before the call.
 */
#region Using_Directives
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace CaldeBex
{
	public partial class ParaWin : System.Windows.Forms.Form
	{
		/// <summary>
		/// NoInlining tells the JIT never to copy checkResolution's body into its callers, so it
		/// always runs as a separate method with its own stack frame. The method has no parameters
		/// and no return value. Its only input is the working area it reads, and its only output is
		/// property writes on the form's controls. Every control field it touches is dereferenced,
		/// so it can run only after those controls exist. A null field throws
		/// NullReferenceException partway through, leaving the controls written so far in their new
		/// state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void checkResolution()
		{
			// GetWorkingArea returns the display's desktop bounds minus the taskbar and docked
			// bars. For example, a 1280x800 screen with a 30 px taskbar at the bottom yields
			// 1280x770, not 1280x800. Only Width and Height are copied into rect; its X and Y are
			// left as they were.
			rect.Width = Screen.GetWorkingArea (rect).Width;
			// The second call runs after rect.Width has already been overwritten, so it receives
			// rect with its new width. Only the Height of that result is kept.
			rect.Height = Screen.GetWorkingArea(rect).Height;
			// The width must match exactly, while the height is only capped, so each test covers a
			// range of heights. A working area of 1024x738 lands here. A working area of 1024x800
			// fails the height cap, and since no other branch tests 1024 it falls through to the
			// final else. A taskbar docked at the left or right edge narrows the width, for
			// example to 964, and that also sends the layout to the final else.
			if ((rect.Width == 1024) && (rect.Height <= 768))
			{
				// The tab control is 1015 wide, 9 px under the 1024 working-area width, and 650
				// high. Everything placed below must fit inside it. The lowest control in this
				// layout is row 7's mathSetupN, which ends at y 583.
				parTabControl.Size = new System.Drawing.Size(1015, 650);
				//parameter's widget
				realChannelLabel.Size = new System.Drawing.Size(168, 16);
				// Header row: realChannelLabel sits at y 0 and the column labels at y 16, above
				// the first row at y 40. Their x values follow the columns below. chanLab is at 16
				// over channelZero…channelSeven at 32, and colorLab is at 80 over chanNColor at
				// 82. nameTab is at 136, equal to chanNName. minLab (280) and maxLab (352) each
				// sit 8 px right of chanNMIN (272) and chanNMAX (344).
				realChannelLabel.Location = new System.Drawing.Point(112, 0);
				// realChannelLabel, parNoteLabel and mathChannelTitleLabel are bold, and the other
				// labels regular. All fonts use the same face at 8 pt, and every branch repeats
				// these font values unchanged, so the layouts differ only in positions and sizes.
				realChannelLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				chanLab.Size = new System.Drawing.Size(64, 16);
				chanLab.Location = new System.Drawing.Point(16, 16);
				chanLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				colorLab.Size = new System.Drawing.Size(48, 16);
				colorLab.Location = new System.Drawing.Point(80, 16);
				colorLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				nameTab.Size = new System.Drawing.Size(104, 16);
				nameTab.Location = new System.Drawing.Point(136, 16);
				nameTab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				minLab.Size = new System.Drawing.Size(32, 16);
				minLab.Location = new System.Drawing.Point(280, 16);
				minLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				maxLab.Size = new System.Drawing.Size(32, 16);
				maxLab.Location = new System.Drawing.Point(352, 16);
				maxLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				// parNoteLabel sits at (616, 8) in this layout, while the 1280 and 1400 layouts
				// move it to (800, 16).
				parNoteLabel.Size = new System.Drawing.Size(168, 16);
				parNoteLabel.Location = new System.Drawing.Point(616, 8);
				parNoteLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				// Real-channel rows use a 32 px pitch: row i is at y = 40 + 32 × i, so row 0 is at
				// 40 and row 7 at 40 + 224 = 264. All six controls of a row share that y, so
				// changing the pitch means editing all six columns for all eight rows.
				chan0CkBx.Location = new System.Drawing.Point(8, 40);
				chan1CkBx.Location = new System.Drawing.Point(8, 72);
				chan2CkBx.Location = new System.Drawing.Point(8, 104);
				chan3CkBx.Location = new System.Drawing.Point(8, 136);
				chan4CkBx.Location = new System.Drawing.Point(8, 168);
				chan5CkBx.Location = new System.Drawing.Point(8, 200);
				chan6CkBx.Location = new System.Drawing.Point(8, 232);
				chan7CkBx.Location = new System.Drawing.Point(8, 264);
				// All eight chanNCkBx are 20x20 here. In the 1280 and 1400 layouts chan0CkBx alone
				// is 20x15.
				chan0CkBx.Size = new System.Drawing.Size(20, 20);
				chan1CkBx.Size = new System.Drawing.Size(20, 20);
				chan2CkBx.Size = new System.Drawing.Size(20, 20);
				chan3CkBx.Size = new System.Drawing.Size(20, 20);
				chan4CkBx.Size = new System.Drawing.Size(20, 20);
				chan5CkBx.Size = new System.Drawing.Size(20, 20);
				chan6CkBx.Size = new System.Drawing.Size(20, 20);
				chan7CkBx.Size = new System.Drawing.Size(20, 20);
				// channelZero…channelSeven start at x 32, 4 px after chanNCkBx ends (8 + 20 = 28).
				// They are 40 wide, so they end at x 72.
				channelZero.Location = new System.Drawing.Point(32, 40);
				channelOne.Location = new System.Drawing.Point(32, 72);
				channelTwo.Location = new System.Drawing.Point(32, 104);
				channelThree.Location = new System.Drawing.Point(32, 136);
				channelFour.Location = new System.Drawing.Point(32, 168);
				channelFive.Location = new System.Drawing.Point(32, 200);
				channelSix.Location = new System.Drawing.Point(32, 232);
				channelSeven.Location = new System.Drawing.Point(32, 264);
				channelZero.Size = new System.Drawing.Size(40, 20);
				channelOne.Size = new System.Drawing.Size(40, 20);
				channelTwo.Size = new System.Drawing.Size(40, 20);
				channelThree.Size = new System.Drawing.Size(40, 20);
				channelFour.Size = new System.Drawing.Size(40, 20);
				channelFive.Size = new System.Drawing.Size(40, 20);
				channelSix.Size = new System.Drawing.Size(40, 20);
				channelSeven.Size = new System.Drawing.Size(40, 20);
				// chanNColor starts at x 82, 10 px after the channel labels end at 72, and is
				// 32x20, so it ends at x 114.
				chan0Color.Location = new System.Drawing.Point(82, 40);
				chan1Color.Location = new System.Drawing.Point(82, 72);
				chan2Color.Location = new System.Drawing.Point(82, 104);
				chan3Color.Location = new System.Drawing.Point(82, 136);
				chan4Color.Location = new System.Drawing.Point(82, 168);
				chan5Color.Location = new System.Drawing.Point(82, 200);
				chan6Color.Location = new System.Drawing.Point(82, 232);
				chan7Color.Location = new System.Drawing.Point(82, 264);
				chan0Color.Size = new System.Drawing.Size(32, 20);
				chan1Color.Size = new System.Drawing.Size(32, 20);
				chan2Color.Size = new System.Drawing.Size(32, 20);
				chan3Color.Size = new System.Drawing.Size(32, 20);
				chan4Color.Size = new System.Drawing.Size(32, 20);
				chan5Color.Size = new System.Drawing.Size(32, 20);
				chan6Color.Size = new System.Drawing.Size(32, 20);
				chan7Color.Size = new System.Drawing.Size(32, 20);
				// chanNName starts at x 136, level with nameTab, and is 112x21, so it ends at x
				// 248. It is 1 px taller than the 20 px controls to its left in the same row.
				chan0Name.Location = new System.Drawing.Point(136, 40);
				chan1Name.Location = new System.Drawing.Point(136, 72);
				chan2Name.Location = new System.Drawing.Point(136, 104);
				chan3Name.Location = new System.Drawing.Point(136, 136);
				chan4Name.Location = new System.Drawing.Point(136, 168);
				chan5Name.Location = new System.Drawing.Point(136, 200);
				chan6Name.Location = new System.Drawing.Point(136, 232);
				chan7Name.Location = new System.Drawing.Point(136, 264);
				chan0Name.Size = new System.Drawing.Size(112, 21);
				chan1Name.Size = new System.Drawing.Size(112, 21);
				chan2Name.Size = new System.Drawing.Size(112, 21);
				chan3Name.Size = new System.Drawing.Size(112, 21);
				chan4Name.Size = new System.Drawing.Size(112, 21);
				chan5Name.Size = new System.Drawing.Size(112, 21);
				chan6Name.Size = new System.Drawing.Size(112, 21);
				chan7Name.Size = new System.Drawing.Size(112, 21);
				// chanNMIN at x 272 starts 24 px after chanNName ends at 248. No branch sets the
				// Size of chanNMIN or chanNMAX, so their width and height stay whatever the
				// controls already had.
				chan0MIN.Location = new System.Drawing.Point(272, 40);
				chan1MIN.Location = new System.Drawing.Point(272, 72);
				chan2MIN.Location = new System.Drawing.Point(272, 104);
				chan3MIN.Location = new System.Drawing.Point(272, 136);
				chan4MIN.Location = new System.Drawing.Point(272, 168);
				chan5MIN.Location = new System.Drawing.Point(272, 200);
				chan6MIN.Location = new System.Drawing.Point(272, 232);
				chan7MIN.Location = new System.Drawing.Point(272, 264);
				// chanNMAX sits 72 px right of chanNMIN (272 + 72 = 344), the same spacing as
				// minLab and maxLab (280 and 352).
				chan0MAX.Location = new System.Drawing.Point(344, 40);
				chan1MAX.Location = new System.Drawing.Point(344, 72);
				chan2MAX.Location = new System.Drawing.Point(344, 104);
				chan3MAX.Location = new System.Drawing.Point(344, 136);
				chan4MAX.Location = new System.Drawing.Point(344, 168);
				chan5MAX.Location = new System.Drawing.Point(344, 200);
				chan6MAX.Location = new System.Drawing.Point(344, 232);
				chan7MAX.Location = new System.Drawing.Point(344, 264);
				// This layout sets only the size of parNoteTextBox, not its location. The 1280 and
				// 1400 layouts move it to (408, 40). If one of them ran earlier on the same form,
				// that position stays when this layout is applied.
				parNoteTextBox.Size = new System.Drawing.Size(584, 256);
				//math channel's widget
				mathChannelLabel.Size = new System.Drawing.Size(120, 16);
				// Math header row: the labels are at y 312, below real row 7, whose chanNName ends
				// at 264 + 21 = 285, and 24 px above the first math row at 336. mathChannelLabel,
				// at x 32 and 120 wide, spans the chSelectN column.
				mathChannelLabel.Location = new System.Drawing.Point(32, 312);
				mathChannelLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathColorLabel.Size = new System.Drawing.Size(48, 16);
				mathColorLabel.Location = new System.Drawing.Point(144, 312);
				mathColorLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathChannelNameLabel.Size = new System.Drawing.Size(136, 16);
				mathChannelNameLabel.Location = new System.Drawing.Point(192, 312);
				mathChannelNameLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathMinLabel.Size = new System.Drawing.Size(32, 16);
				mathMinLabel.Location = new System.Drawing.Point(344, 312);
				mathMinLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathMaxLabel.Size = new System.Drawing.Size(32, 16);
				mathMaxLabel.Location = new System.Drawing.Point(416, 312);
				mathMaxLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathChannelTitleLabel.Size = new System.Drawing.Size(100, 16);
				// mathChannelTitleLabel is placed at y 296, 16 px above the math header labels,
				// though it is assigned after them. Each statement writes separate properties, so
				// the order of these statements does not change the final layout.
				mathChannelTitleLabel.Location = new System.Drawing.Point(424, 296);
				mathChannelTitleLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				// Math rows also use a 32 px pitch: row i is at y = 336 + 32 × i, giving 336, 368,
				// … up to 560 for row 7. Each row's eight controls (mathNCkBx, chSelectN,
				// mathNColor, mathNName, mathNMin, mathNMax, mathSetupN, chanNMath) share that y.
				math0CkBx.Location = new System.Drawing.Point(8, 336);
				math1CkBx.Location = new System.Drawing.Point(8, 368);
				math2CkBx.Location = new System.Drawing.Point(8, 400);
				math3CkBx.Location = new System.Drawing.Point(8, 432);
				math4CkBx.Location = new System.Drawing.Point(8, 464);
				math5CkBx.Location = new System.Drawing.Point(8, 496);
				math6CkBx.Location = new System.Drawing.Point(8, 528);
				math7CkBx.Location = new System.Drawing.Point(8, 560);
				math0CkBx.Size = new System.Drawing.Size(20, 20);
				math1CkBx.Size = new System.Drawing.Size(20, 20);
				math2CkBx.Size = new System.Drawing.Size(20, 20);
				math3CkBx.Size = new System.Drawing.Size(20, 20);
				math4CkBx.Size = new System.Drawing.Size(20, 20);
				math5CkBx.Size = new System.Drawing.Size(20, 20);
				math6CkBx.Size = new System.Drawing.Size(20, 20);
				math7CkBx.Size = new System.Drawing.Size(20, 20);
				// chSelectN is 88 wide in this layout, so it ends at x 120 and leaves 32 px before
				// mathNColor at 152. The 1280 and 1400 layouts widen it to 112, ending at x 144.
				chSelect0.Location = new System.Drawing.Point(32, 336);
				chSelect1.Location = new System.Drawing.Point(32, 368);
				chSelect2.Location = new System.Drawing.Point(32, 400);
				chSelect3.Location = new System.Drawing.Point(32, 432);
				chSelect4.Location = new System.Drawing.Point(32, 464);
				chSelect5.Location = new System.Drawing.Point(32, 496);
				chSelect6.Location = new System.Drawing.Point(32, 528);
				chSelect7.Location = new System.Drawing.Point(32, 560);
				chSelect0.Size = new System.Drawing.Size(88, 21);
				chSelect1.Size = new System.Drawing.Size(88, 21);
				chSelect2.Size = new System.Drawing.Size(88, 21);
				chSelect3.Size = new System.Drawing.Size(88, 21);
				chSelect4.Size = new System.Drawing.Size(88, 21);
				chSelect5.Size = new System.Drawing.Size(88, 21);
				chSelect6.Size = new System.Drawing.Size(88, 21);
				chSelect7.Size = new System.Drawing.Size(88, 21);
				// mathNColor at x 152 and mathNName at x 200 keep the same x in all five layouts.
				// Only their y values change with each layout's row pitch.
				math0Color.Location = new System.Drawing.Point(152, 336);
				math1Color.Location = new System.Drawing.Point(152, 368);
				math2Color.Location = new System.Drawing.Point(152, 400);
				math3Color.Location = new System.Drawing.Point(152, 432);
				math4Color.Location = new System.Drawing.Point(152, 464);
				math5Color.Location = new System.Drawing.Point(152, 496);
				math6Color.Location = new System.Drawing.Point(152, 528);
				math7Color.Location = new System.Drawing.Point(152, 560);
				math0Color.Size = new System.Drawing.Size(32, 20);
				math1Color.Size = new System.Drawing.Size(32, 20);
				math2Color.Size = new System.Drawing.Size(32, 20);
				math3Color.Size = new System.Drawing.Size(32, 20);
				math4Color.Size = new System.Drawing.Size(32, 20);
				math5Color.Size = new System.Drawing.Size(32, 20);
				math6Color.Size = new System.Drawing.Size(32, 20);
				math7Color.Size = new System.Drawing.Size(32, 20);
				// mathNName is 112x21, so it ends at x 312, 24 px before mathNMin at 336.
				math0Name.Location = new System.Drawing.Point(200, 336);
				math1Name.Location = new System.Drawing.Point(200, 368);
				math2Name.Location = new System.Drawing.Point(200, 400);
				math3Name.Location = new System.Drawing.Point(200, 432);
				math4Name.Location = new System.Drawing.Point(200, 464);
				math5Name.Location = new System.Drawing.Point(200, 496);
				math6Name.Location = new System.Drawing.Point(200, 528);
				math7Name.Location = new System.Drawing.Point(200, 560);
				math0Name.Size = new System.Drawing.Size(112, 21);
				math1Name.Size = new System.Drawing.Size(112, 21);
				math2Name.Size = new System.Drawing.Size(112, 21);
				math3Name.Size = new System.Drawing.Size(112, 21);
				math4Name.Size = new System.Drawing.Size(112, 21);
				math5Name.Size = new System.Drawing.Size(112, 21);
				math6Name.Size = new System.Drawing.Size(112, 21);
				math7Name.Size = new System.Drawing.Size(112, 21);
				// mathNMin and mathNMax are 52x20. mathNMin spans x 336–388 and mathNMax spans x
				// 408–460, each starting 8 px left of its header label at 344 or 416.
				math0Min.Location = new System.Drawing.Point(336, 336);
				math1Min.Location = new System.Drawing.Point(336, 368);
				math2Min.Location = new System.Drawing.Point(336, 400);
				math3Min.Location = new System.Drawing.Point(336, 432);
				math4Min.Location = new System.Drawing.Point(336, 464);
				math5Min.Location = new System.Drawing.Point(336, 496);
				math6Min.Location = new System.Drawing.Point(336, 528);
				math7Min.Location = new System.Drawing.Point(336, 560);
				math0Min.Size = new System.Drawing.Size(52, 20);
				math1Min.Size = new System.Drawing.Size(52, 20);
				math2Min.Size = new System.Drawing.Size(52, 20);
				math3Min.Size = new System.Drawing.Size(52, 20);
				math4Min.Size = new System.Drawing.Size(52, 20);
				math5Min.Size = new System.Drawing.Size(52, 20);
				math6Min.Size = new System.Drawing.Size(52, 20);
				math7Min.Size = new System.Drawing.Size(52, 20);
				math0Max.Location = new System.Drawing.Point(408, 336);
				math1Max.Location = new System.Drawing.Point(408, 368);
				math2Max.Location = new System.Drawing.Point(408, 400);
				math3Max.Location = new System.Drawing.Point(408, 432);
				math4Max.Location = new System.Drawing.Point(408, 464);
				math5Max.Location = new System.Drawing.Point(408, 496);
				math6Max.Location = new System.Drawing.Point(408, 528);
				math7Max.Location = new System.Drawing.Point(408, 560);
				math0Max.Size = new System.Drawing.Size(52, 20);
				math1Max.Size = new System.Drawing.Size(52, 20);
				math2Max.Size = new System.Drawing.Size(52, 20);
				math3Max.Size = new System.Drawing.Size(52, 20);
				math4Max.Size = new System.Drawing.Size(52, 20);
				math5Max.Size = new System.Drawing.Size(52, 20);
				math6Max.Size = new System.Drawing.Size(52, 20);
				math7Max.Size = new System.Drawing.Size(52, 20);
				// mathSetupN starts at x 472, 12 px after mathNMax ends at 460, and at 75x23 it is
				// the tallest control in its row. Row 7's ends at 560 + 23 = 583, leaving 67 px
				// below it in the 650 px tab control.
				mathSetup0.Location = new System.Drawing.Point(472, 336);
				mathSetup1.Location = new System.Drawing.Point(472, 368);
				mathSetup2.Location = new System.Drawing.Point(472, 400);
				mathSetup3.Location = new System.Drawing.Point(472, 432);
				mathSetup4.Location = new System.Drawing.Point(472, 464);
				mathSetup5.Location = new System.Drawing.Point(472, 496);
				mathSetup6.Location = new System.Drawing.Point(472, 528);
				mathSetup7.Location = new System.Drawing.Point(472, 560);
				mathSetup0.Size = new System.Drawing.Size(75, 23);
				mathSetup1.Size = new System.Drawing.Size(75, 23);
				mathSetup2.Size = new System.Drawing.Size(75, 23);
				mathSetup3.Size = new System.Drawing.Size(75, 23);
				mathSetup4.Size = new System.Drawing.Size(75, 23);
				mathSetup5.Size = new System.Drawing.Size(75, 23);
				mathSetup6.Size = new System.Drawing.Size(75, 23);
				mathSetup7.Size = new System.Drawing.Size(75, 23);
				// chanNMath starts at x 560, 13 px after mathSetupN ends at 547. At 432 wide it
				// ends at x 992, 23 px inside the 1015 px tab control. Its width varies most
				// between layouts: 698 in the 1280 layouts and 828 in the 1400 layout.
				chan0Math.Location = new System.Drawing.Point(560, 336);
				chan1Math.Location = new System.Drawing.Point(560, 368);
				chan2Math.Location = new System.Drawing.Point(560, 400);
				chan3Math.Location = new System.Drawing.Point(560, 432);
				chan4Math.Location = new System.Drawing.Point(560, 464);
				chan5Math.Location = new System.Drawing.Point(560, 496);
				chan6Math.Location = new System.Drawing.Point(560, 528);
				chan7Math.Location = new System.Drawing.Point(560, 560);
				chan0Math.Size = new System.Drawing.Size(432, 21);
				chan1Math.Size = new System.Drawing.Size(432, 21);
				chan2Math.Size = new System.Drawing.Size(432, 21);
				chan3Math.Size = new System.Drawing.Size(432, 21);
				chan4Math.Size = new System.Drawing.Size(432, 21);
				chan5Math.Size = new System.Drawing.Size(432, 21);
				chan6Math.Size = new System.Drawing.Size(432, 21);
				chan7Math.Size = new System.Drawing.Size(432, 21);
			}
			else if ((rect.Width == 1280) && (rect.Height <= 800))
			{
				// Second test: width 1280 with a height of at most 800, for example a 1280x800
				// screen with a 30 px taskbar, giving 1280x770. This test must come before the
				// next branch, which also accepts these heights (≤ 1024). Swapping the two would
				// send every 1280-wide working area up to 1024 high to the taller layout.
				parNoteLabel.Size = new System.Drawing.Size(168, 16);
				parNoteLabel.Location = new System.Drawing.Point(800, 16);
				parNoteLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				// The tab control is 1275x650: 5 px under the screen width and as tall as in the
				// 1024 layout. The extra width goes to parNoteTextBox and chanNMath, while the
				// rows are packed closer to fit the same height.
				parTabControl.Size = new System.Drawing.Size(1275, 650);
				//parameter's widget
				realChannelLabel.Size = new System.Drawing.Size(168, 16);
				// The header row repeats the 1024 layout exactly. Only parNoteLabel, set just
				// above at (800, 16), and the controls below it move.
				realChannelLabel.Location = new System.Drawing.Point(112, 0);
				realChannelLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				chanLab.Size = new System.Drawing.Size(64, 16);
				chanLab.Location = new System.Drawing.Point(16, 16);
				chanLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				colorLab.Size = new System.Drawing.Size(48, 16);
				colorLab.Location = new System.Drawing.Point(80, 16);
				colorLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				nameTab.Size = new System.Drawing.Size(104, 16);
				nameTab.Location = new System.Drawing.Point(136, 16);
				nameTab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				minLab.Size = new System.Drawing.Size(32, 16);
				minLab.Location = new System.Drawing.Point(280, 16);
				minLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				maxLab.Size = new System.Drawing.Size(32, 16);
				maxLab.Location = new System.Drawing.Point(352, 16);
				maxLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				// Real-channel rows use a 28 px pitch, tighter than the 1024 layout's 32 px: y =
				// 40 + 28 × i, so row 7 is at 40 + 196 = 236.
				chan0CkBx.Location = new System.Drawing.Point(8, 40);
				chan1CkBx.Location = new System.Drawing.Point(8, 68);
				chan2CkBx.Location = new System.Drawing.Point(8, 96);
				chan3CkBx.Location = new System.Drawing.Point(8, 124);
				chan4CkBx.Location = new System.Drawing.Point(8, 152);
				chan5CkBx.Location = new System.Drawing.Point(8, 180);
				chan6CkBx.Location = new System.Drawing.Point(8, 208);
				chan7CkBx.Location = new System.Drawing.Point(8, 236);
				// chan0CkBx is 20x15 in this layout, while chan1CkBx through chan7CkBx stay 20x20.
				chan0CkBx.Size = new System.Drawing.Size(20, 15);
				chan1CkBx.Size = new System.Drawing.Size(20, 20);
				chan2CkBx.Size = new System.Drawing.Size(20, 20);
				chan3CkBx.Size = new System.Drawing.Size(20, 20);
				chan4CkBx.Size = new System.Drawing.Size(20, 20);
				chan5CkBx.Size = new System.Drawing.Size(20, 20);
				chan6CkBx.Size = new System.Drawing.Size(20, 20);
				chan7CkBx.Size = new System.Drawing.Size(20, 20);
				// channelZero…channelSeven, chanNColor and chanNName keep the same x values and
				// sizes as in the 1024 layout. Only their y values follow the 28 px pitch.
				channelZero.Location = new System.Drawing.Point(32, 40);
				channelOne.Location = new System.Drawing.Point(32, 68);
				channelTwo.Location = new System.Drawing.Point(32, 96);
				channelThree.Location = new System.Drawing.Point(32, 124);
				channelFour.Location = new System.Drawing.Point(32, 152);
				channelFive.Location = new System.Drawing.Point(32, 180);
				channelSix.Location = new System.Drawing.Point(32, 208);
				channelSeven.Location = new System.Drawing.Point(32, 236);
				channelZero.Size = new System.Drawing.Size(40, 20);
				channelOne.Size = new System.Drawing.Size(40, 20);
				channelTwo.Size = new System.Drawing.Size(40, 20);
				channelThree.Size = new System.Drawing.Size(40, 20);
				channelFour.Size = new System.Drawing.Size(40, 20);
				channelFive.Size = new System.Drawing.Size(40, 20);
				channelSix.Size = new System.Drawing.Size(40, 20);
				channelSeven.Size = new System.Drawing.Size(40, 20);
				chan0Color.Location = new System.Drawing.Point(82, 40);
				chan1Color.Location = new System.Drawing.Point(82, 68);
				chan2Color.Location = new System.Drawing.Point(82, 96);
				chan3Color.Location = new System.Drawing.Point(82, 124);
				chan4Color.Location = new System.Drawing.Point(82, 152);
				chan5Color.Location = new System.Drawing.Point(82, 180);
				chan6Color.Location = new System.Drawing.Point(82, 208);
				chan7Color.Location = new System.Drawing.Point(82, 236);
				chan0Color.Size = new System.Drawing.Size(32, 20);
				chan1Color.Size = new System.Drawing.Size(32, 20);
				chan2Color.Size = new System.Drawing.Size(32, 20);
				chan3Color.Size = new System.Drawing.Size(32, 20);
				chan4Color.Size = new System.Drawing.Size(32, 20);
				chan5Color.Size = new System.Drawing.Size(32, 20);
				chan6Color.Size = new System.Drawing.Size(32, 20);
				chan7Color.Size = new System.Drawing.Size(32, 20);
				chan0Name.Location = new System.Drawing.Point(136, 40);
				chan1Name.Location = new System.Drawing.Point(136, 68);
				chan2Name.Location = new System.Drawing.Point(136, 96);
				chan3Name.Location = new System.Drawing.Point(136, 124);
				chan4Name.Location = new System.Drawing.Point(136, 152);
				chan5Name.Location = new System.Drawing.Point(136, 180);
				chan6Name.Location = new System.Drawing.Point(136, 208);
				chan7Name.Location = new System.Drawing.Point(136, 236);
				chan0Name.Size = new System.Drawing.Size(112, 21);
				chan1Name.Size = new System.Drawing.Size(112, 21);
				chan2Name.Size = new System.Drawing.Size(112, 21);
				chan3Name.Size = new System.Drawing.Size(112, 21);
				chan4Name.Size = new System.Drawing.Size(112, 21);
				chan5Name.Size = new System.Drawing.Size(112, 21);
				chan6Name.Size = new System.Drawing.Size(112, 21);
				chan7Name.Size = new System.Drawing.Size(112, 21);
				// chanNMIN and chanNMAX keep x 272 and 344, as in the 1024 layout, and only their
				// Location is written.
				chan0MIN.Location = new System.Drawing.Point(272, 40);
				chan1MIN.Location = new System.Drawing.Point(272, 68);
				chan2MIN.Location = new System.Drawing.Point(272, 96);
				chan3MIN.Location = new System.Drawing.Point(272, 124);
				chan4MIN.Location = new System.Drawing.Point(272, 152);
				chan5MIN.Location = new System.Drawing.Point(272, 180);
				chan6MIN.Location = new System.Drawing.Point(272, 208);
				chan7MIN.Location = new System.Drawing.Point(272, 236);
				chan0MAX.Location = new System.Drawing.Point(344, 40);
				chan1MAX.Location = new System.Drawing.Point(344, 68);
				chan2MAX.Location = new System.Drawing.Point(344, 96);
				chan3MAX.Location = new System.Drawing.Point(344, 124);
				chan4MAX.Location = new System.Drawing.Point(344, 152);
				chan5MAX.Location = new System.Drawing.Point(344, 180);
				chan6MAX.Location = new System.Drawing.Point(344, 208);
				chan7MAX.Location = new System.Drawing.Point(344, 236);
				// Here parNoteTextBox is also moved, to (408, 40), beside the real-channel rows.
				// At 850x215 it ends at x 1258 and y 255. That bottom is near row 7's bottom (236
				// + 21 = 257), and the right edge matches chanNMath's (560 + 698 = 1258).
				parNoteTextBox.Location = new System.Drawing.Point(408, 40);
				parNoteTextBox.Size = new System.Drawing.Size(850, 215);
				//math channel's widget
				mathChannelTitleLabel.Location = new System.Drawing.Point(424, 265);
				// mathChannelTitleLabel, placed on the line above at y 265, sits 10 px below
				// parNoteTextBox's bottom at 255. The math header labels are at y 285, 20 px above
				// the first math row at 305, compared with 24 px in the 1024 layout.
				mathChannelTitleLabel.Size = new System.Drawing.Size(100, 16);
				mathChannelTitleLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				mathChannelLabel.Location = new System.Drawing.Point(32, 285);
				mathChannelLabel.Size = new System.Drawing.Size(120, 16);
				mathChannelLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathColorLabel.Location = new System.Drawing.Point(144, 285);
				mathColorLabel.Size = new System.Drawing.Size(48, 16);
				mathColorLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathChannelNameLabel.Location = new System.Drawing.Point(192, 285);
				mathChannelNameLabel.Size = new System.Drawing.Size(136, 16);
				mathChannelNameLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathMinLabel.Location = new System.Drawing.Point(344, 285);
				mathMinLabel.Size = new System.Drawing.Size(32, 16);
				mathMinLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathMaxLabel.Location = new System.Drawing.Point(416, 285);
				mathMaxLabel.Size = new System.Drawing.Size(32, 16);
				mathMaxLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				// Math rows use a 35 px pitch here, wider than the 28 px real-channel pitch in the
				// same layout: y = 305 + 35 × i, so row 7 is at 305 + 245 = 550.
				math0CkBx.Location = new System.Drawing.Point(8, 305);
				math1CkBx.Location = new System.Drawing.Point(8, 340);
				math2CkBx.Location = new System.Drawing.Point(8, 375);
				math3CkBx.Location = new System.Drawing.Point(8, 410);
				math4CkBx.Location = new System.Drawing.Point(8, 445);
				math5CkBx.Location = new System.Drawing.Point(8, 480);
				math6CkBx.Location = new System.Drawing.Point(8, 515);
				math7CkBx.Location = new System.Drawing.Point(8, 550);
				math0CkBx.Size = new System.Drawing.Size(20, 20);
				math1CkBx.Size = new System.Drawing.Size(20, 20);
				math2CkBx.Size = new System.Drawing.Size(20, 20);
				math3CkBx.Size = new System.Drawing.Size(20, 20);
				math4CkBx.Size = new System.Drawing.Size(20, 20);
				math5CkBx.Size = new System.Drawing.Size(20, 20);
				math6CkBx.Size = new System.Drawing.Size(20, 20);
				math7CkBx.Size = new System.Drawing.Size(20, 20);
				// chSelectN is 112 wide in this layout, so it ends at x 144 and leaves 8 px before
				// mathNColor at 152.
				chSelect0.Location = new System.Drawing.Point(32, 305);
				chSelect1.Location = new System.Drawing.Point(32, 340);
				chSelect2.Location = new System.Drawing.Point(32, 375);
				chSelect3.Location = new System.Drawing.Point(32, 410);
				chSelect4.Location = new System.Drawing.Point(32, 445);
				chSelect5.Location = new System.Drawing.Point(32, 480);
				chSelect6.Location = new System.Drawing.Point(32, 515);
				chSelect7.Location = new System.Drawing.Point(32, 550);
				chSelect0.Size = new System.Drawing.Size(112, 21);
				chSelect1.Size = new System.Drawing.Size(112, 21);
				chSelect2.Size = new System.Drawing.Size(112, 21);
				chSelect3.Size = new System.Drawing.Size(112, 21);
				chSelect4.Size = new System.Drawing.Size(112, 21);
				chSelect5.Size = new System.Drawing.Size(112, 21);
				chSelect6.Size = new System.Drawing.Size(112, 21);
				chSelect7.Size = new System.Drawing.Size(112, 21);
				// mathNColor and mathNName keep the x values and sizes of the 1024 layout; only
				// their y values follow the 35 px pitch.
				math0Color.Location = new System.Drawing.Point(152, 305);
				math1Color.Location = new System.Drawing.Point(152, 340);
				math2Color.Location = new System.Drawing.Point(152, 375);
				math3Color.Location = new System.Drawing.Point(152, 410);
				math4Color.Location = new System.Drawing.Point(152, 445);
				math5Color.Location = new System.Drawing.Point(152, 480);
				math6Color.Location = new System.Drawing.Point(152, 515);
				math7Color.Location = new System.Drawing.Point(152, 550);
				math0Color.Size = new System.Drawing.Size(32, 20);
				math1Color.Size = new System.Drawing.Size(32, 20);
				math2Color.Size = new System.Drawing.Size(32, 20);
				math3Color.Size = new System.Drawing.Size(32, 20);
				math4Color.Size = new System.Drawing.Size(32, 20);
				math5Color.Size = new System.Drawing.Size(32, 20);
				math6Color.Size = new System.Drawing.Size(32, 20);
				math7Color.Size = new System.Drawing.Size(32, 20);
				// mathNName spans x 200–312 here as well, leaving 24 px before mathNMin.
				math0Name.Location = new System.Drawing.Point(200, 305);
				math1Name.Location = new System.Drawing.Point(200, 340);
				math2Name.Location = new System.Drawing.Point(200, 375);
				math3Name.Location = new System.Drawing.Point(200, 410);
				math4Name.Location = new System.Drawing.Point(200, 445);
				math5Name.Location = new System.Drawing.Point(200, 480);
				math6Name.Location = new System.Drawing.Point(200, 515);
				math7Name.Location = new System.Drawing.Point(200, 550);
				math0Name.Size = new System.Drawing.Size(112, 21);
				math1Name.Size = new System.Drawing.Size(112, 21);
				math2Name.Size = new System.Drawing.Size(112, 21);
				math3Name.Size = new System.Drawing.Size(112, 21);
				math4Name.Size = new System.Drawing.Size(112, 21);
				math5Name.Size = new System.Drawing.Size(112, 21);
				math6Name.Size = new System.Drawing.Size(112, 21);
				math7Name.Size = new System.Drawing.Size(112, 21);
				// This layout writes only the Location of mathNMin and mathNMax, not their Size,
				// so they keep whatever size they already had. The 1024, 1280x1024, 1400 and
				// fallback layouts all set them to 52x20.
				math0Min.Location = new System.Drawing.Point(336, 305);
				math1Min.Location = new System.Drawing.Point(336, 340);
				math2Min.Location = new System.Drawing.Point(336, 375);
				math3Min.Location = new System.Drawing.Point(336, 410);
				math4Min.Location = new System.Drawing.Point(336, 445);
				math5Min.Location = new System.Drawing.Point(336, 480);
				math6Min.Location = new System.Drawing.Point(336, 515);
				math7Min.Location = new System.Drawing.Point(336, 550);
				math0Max.Location = new System.Drawing.Point(408, 305);
				math1Max.Location = new System.Drawing.Point(408, 340);
				math2Max.Location = new System.Drawing.Point(408, 375);
				math3Max.Location = new System.Drawing.Point(408, 410);
				math4Max.Location = new System.Drawing.Point(408, 445);
				math5Max.Location = new System.Drawing.Point(408, 480);
				math6Max.Location = new System.Drawing.Point(408, 515);
				math7Max.Location = new System.Drawing.Point(408, 550);
				// mathSetupN keeps x 472 and 75x23. Row 7's ends at 550 + 23 = 573, 77 px above
				// the bottom of the 650 px tab control.
				mathSetup0.Location = new System.Drawing.Point(472, 305);
				mathSetup1.Location = new System.Drawing.Point(472, 340);
				mathSetup2.Location = new System.Drawing.Point(472, 375);
				mathSetup3.Location = new System.Drawing.Point(472, 410);
				mathSetup4.Location = new System.Drawing.Point(472, 445);
				mathSetup5.Location = new System.Drawing.Point(472, 480);
				mathSetup6.Location = new System.Drawing.Point(472, 515);
				mathSetup7.Location = new System.Drawing.Point(472, 550);
				mathSetup0.Size = new System.Drawing.Size(75, 23);
				mathSetup1.Size = new System.Drawing.Size(75, 23);
				mathSetup2.Size = new System.Drawing.Size(75, 23);
				mathSetup3.Size = new System.Drawing.Size(75, 23);
				mathSetup4.Size = new System.Drawing.Size(75, 23);
				mathSetup5.Size = new System.Drawing.Size(75, 23);
				mathSetup6.Size = new System.Drawing.Size(75, 23);
				mathSetup7.Size = new System.Drawing.Size(75, 23);
				// chanNMath keeps x 560 and takes the y of its row in this layout.
				chan0Math.Location = new System.Drawing.Point(560, 305);
				chan1Math.Location = new System.Drawing.Point(560, 340);
				chan2Math.Location = new System.Drawing.Point(560, 375);
				chan3Math.Location = new System.Drawing.Point(560, 410);
				chan4Math.Location = new System.Drawing.Point(560, 445);
				chan5Math.Location = new System.Drawing.Point(560, 480);
				chan6Math.Location = new System.Drawing.Point(560, 515);
				chan7Math.Location = new System.Drawing.Point(560, 550);
				// At 698 wide, chanNMath ends at 560 + 698 = 1258, the same right edge as
				// parNoteTextBox and 17 px inside the 1275 px tab control.
				chan0Math.Size = new System.Drawing.Size(698, 21);
				chan1Math.Size = new System.Drawing.Size(698, 21);
				chan2Math.Size = new System.Drawing.Size(698, 21);
				chan3Math.Size = new System.Drawing.Size(698, 21);
				chan4Math.Size = new System.Drawing.Size(698, 21);
				chan5Math.Size = new System.Drawing.Size(698, 21);
				chan6Math.Size = new System.Drawing.Size(698, 21);
				chan7Math.Size = new System.Drawing.Size(698, 21);
			}
			else if ((rect.Width == 1280) && (rect.Height <= 1024))
			{
				// Third test: width 1280 with a height above 800, since smaller heights were taken
				// by the previous branch, and up to 1024. An example is a 1280x1024 screen with a
				// 30 px taskbar, giving 1280x994. A 1280-wide working area taller than 1024
				// matches none of the tests and falls to the final else.
				parNoteLabel.Size = new System.Drawing.Size(168, 16);
				parNoteLabel.Location = new System.Drawing.Point(800, 16);
				parNoteLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				// The tab control is 1275x900, 250 px taller than in the 1280x800 layout, which
				// lets both row groups use a 45 px pitch.
				parTabControl.Size = new System.Drawing.Size(1275, 900);
				//parameter's widget
				realChannelLabel.Size = new System.Drawing.Size(168, 16);
				// The header row again matches the other layouts; parNoteLabel is set just above
				// at (800, 16).
				realChannelLabel.Location = new System.Drawing.Point(112, 0);
				realChannelLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				chanLab.Size = new System.Drawing.Size(64, 16);
				chanLab.Location = new System.Drawing.Point(16, 16);
				chanLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				colorLab.Size = new System.Drawing.Size(48, 16);
				colorLab.Location = new System.Drawing.Point(80, 16);
				colorLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				nameTab.Size = new System.Drawing.Size(104, 16);
				nameTab.Location = new System.Drawing.Point(136, 16);
				nameTab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				minLab.Size = new System.Drawing.Size(32, 16);
				minLab.Location = new System.Drawing.Point(280, 16);
				minLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				maxLab.Size = new System.Drawing.Size(32, 16);
				maxLab.Location = new System.Drawing.Point(352, 16);
				maxLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				// Real-channel rows use a 45 px pitch: y = 40 + 45 × i, so row 7 is at 40 + 315 =
				// 355.
				chan0CkBx.Location = new System.Drawing.Point(8, 40);
				chan1CkBx.Location = new System.Drawing.Point(8, 85);
				chan2CkBx.Location = new System.Drawing.Point(8, 130);
				chan3CkBx.Location = new System.Drawing.Point(8, 175);
				chan4CkBx.Location = new System.Drawing.Point(8, 220);
				chan5CkBx.Location = new System.Drawing.Point(8, 265);
				chan6CkBx.Location = new System.Drawing.Point(8, 310);
				chan7CkBx.Location = new System.Drawing.Point(8, 355);
				// chan0CkBx is again 20x15, while the other seven chanNCkBx are 20x20.
				chan0CkBx.Size = new System.Drawing.Size(20, 15);
				chan1CkBx.Size = new System.Drawing.Size(20, 20);
				chan2CkBx.Size = new System.Drawing.Size(20, 20);
				chan3CkBx.Size = new System.Drawing.Size(20, 20);
				chan4CkBx.Size = new System.Drawing.Size(20, 20);
				chan5CkBx.Size = new System.Drawing.Size(20, 20);
				chan6CkBx.Size = new System.Drawing.Size(20, 20);
				chan7CkBx.Size = new System.Drawing.Size(20, 20);
				// channelZero…channelSeven, chanNColor and chanNName keep their x values and sizes
				// and take the 45 px row y values.
				channelZero.Location = new System.Drawing.Point(32, 40);
				channelOne.Location = new System.Drawing.Point(32, 85);
				channelTwo.Location = new System.Drawing.Point(32, 130);
				channelThree.Location = new System.Drawing.Point(32, 175);
				channelFour.Location = new System.Drawing.Point(32, 220);
				channelFive.Location = new System.Drawing.Point(32, 265);
				channelSix.Location = new System.Drawing.Point(32, 310);
				channelSeven.Location = new System.Drawing.Point(32, 355);
				channelZero.Size = new System.Drawing.Size(40, 20);
				channelOne.Size = new System.Drawing.Size(40, 20);
				channelTwo.Size = new System.Drawing.Size(40, 20);
				channelThree.Size = new System.Drawing.Size(40, 20);
				channelFour.Size = new System.Drawing.Size(40, 20);
				channelFive.Size = new System.Drawing.Size(40, 20);
				channelSix.Size = new System.Drawing.Size(40, 20);
				channelSeven.Size = new System.Drawing.Size(40, 20);
				chan0Color.Location = new System.Drawing.Point(82, 40);
				chan1Color.Location = new System.Drawing.Point(82, 85);
				chan2Color.Location = new System.Drawing.Point(82, 130);
				chan3Color.Location = new System.Drawing.Point(82, 175);
				chan4Color.Location = new System.Drawing.Point(82, 220);
				chan5Color.Location = new System.Drawing.Point(82, 265);
				chan6Color.Location = new System.Drawing.Point(82, 310);
				chan7Color.Location = new System.Drawing.Point(82, 355);
				chan0Color.Size = new System.Drawing.Size(32, 20);
				chan1Color.Size = new System.Drawing.Size(32, 20);
				chan2Color.Size = new System.Drawing.Size(32, 20);
				chan3Color.Size = new System.Drawing.Size(32, 20);
				chan4Color.Size = new System.Drawing.Size(32, 20);
				chan5Color.Size = new System.Drawing.Size(32, 20);
				chan6Color.Size = new System.Drawing.Size(32, 20);
				chan7Color.Size = new System.Drawing.Size(32, 20);
				chan0Name.Location = new System.Drawing.Point(136, 40);
				chan1Name.Location = new System.Drawing.Point(136, 85);
				chan2Name.Location = new System.Drawing.Point(136, 130);
				chan3Name.Location = new System.Drawing.Point(136, 175);
				chan4Name.Location = new System.Drawing.Point(136, 220);
				chan5Name.Location = new System.Drawing.Point(136, 265);
				chan6Name.Location = new System.Drawing.Point(136, 310);
				chan7Name.Location = new System.Drawing.Point(136, 355);
				chan0Name.Size = new System.Drawing.Size(112, 21);
				chan1Name.Size = new System.Drawing.Size(112, 21);
				chan2Name.Size = new System.Drawing.Size(112, 21);
				chan3Name.Size = new System.Drawing.Size(112, 21);
				chan4Name.Size = new System.Drawing.Size(112, 21);
				chan5Name.Size = new System.Drawing.Size(112, 21);
				chan6Name.Size = new System.Drawing.Size(112, 21);
				chan7Name.Size = new System.Drawing.Size(112, 21);
				// chanNMIN and chanNMAX keep x 272 and 344, and as in every layout only their
				// Location is set.
				chan0MIN.Location = new System.Drawing.Point(272, 40);
				chan1MIN.Location = new System.Drawing.Point(272, 85);
				chan2MIN.Location = new System.Drawing.Point(272, 130);
				chan3MIN.Location = new System.Drawing.Point(272, 175);
				chan4MIN.Location = new System.Drawing.Point(272, 220);
				chan5MIN.Location = new System.Drawing.Point(272, 265);
				chan6MIN.Location = new System.Drawing.Point(272, 310);
				chan7MIN.Location = new System.Drawing.Point(272, 355);
				chan0MAX.Location = new System.Drawing.Point(344, 40);
				chan1MAX.Location = new System.Drawing.Point(344, 85);
				chan2MAX.Location = new System.Drawing.Point(344, 130);
				chan3MAX.Location = new System.Drawing.Point(344, 175);
				chan4MAX.Location = new System.Drawing.Point(344, 220);
				chan5MAX.Location = new System.Drawing.Point(344, 265);
				chan6MAX.Location = new System.Drawing.Point(344, 310);
				chan7MAX.Location = new System.Drawing.Point(344, 355);
				// parNoteTextBox sits at (408, 40) and is 850x335, so it ends at x 1258 and y 375.
				// That is level with row 7's bottom at 355 + 21 = 376.
				parNoteTextBox.Location = new System.Drawing.Point(408, 40);
				parNoteTextBox.Size = new System.Drawing.Size(850, 335);
				//math channel's widget
				mathChannelTitleLabel.Location = new System.Drawing.Point(424, 385);
				// mathChannelTitleLabel at y 385 is 10 px below parNoteTextBox. The math header
				// labels are at y 400, and the first math row is 20 px lower at 420.
				mathChannelTitleLabel.Size = new System.Drawing.Size(100, 16);
				mathChannelTitleLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				mathChannelLabel.Location = new System.Drawing.Point(32, 400);
				mathChannelLabel.Size = new System.Drawing.Size(120, 16);
				mathChannelLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathColorLabel.Location = new System.Drawing.Point(144, 400);
				mathColorLabel.Size = new System.Drawing.Size(48, 16);
				mathColorLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathChannelNameLabel.Location = new System.Drawing.Point(192, 400);
				mathChannelNameLabel.Size = new System.Drawing.Size(136, 16);
				mathChannelNameLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathMinLabel.Location = new System.Drawing.Point(344, 400);
				mathMinLabel.Size = new System.Drawing.Size(32, 16);
				mathMinLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathMaxLabel.Location = new System.Drawing.Point(416, 400);
				mathMaxLabel.Size = new System.Drawing.Size(32, 16);
				mathMaxLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				// Math rows also use the 45 px pitch: y = 420 + 45 × i, so row 7 is at 420 + 315 =
				// 735.
				math0CkBx.Location = new System.Drawing.Point(8, 420);
				math1CkBx.Location = new System.Drawing.Point(8, 465);
				math2CkBx.Location = new System.Drawing.Point(8, 510);
				math3CkBx.Location = new System.Drawing.Point(8, 555);
				math4CkBx.Location = new System.Drawing.Point(8, 600);
				math5CkBx.Location = new System.Drawing.Point(8, 645);
				math6CkBx.Location = new System.Drawing.Point(8, 690);
				math7CkBx.Location = new System.Drawing.Point(8, 735);
				math0CkBx.Size = new System.Drawing.Size(20, 20);
				math1CkBx.Size = new System.Drawing.Size(20, 20);
				math2CkBx.Size = new System.Drawing.Size(20, 20);
				math3CkBx.Size = new System.Drawing.Size(20, 20);
				math4CkBx.Size = new System.Drawing.Size(20, 20);
				math5CkBx.Size = new System.Drawing.Size(20, 20);
				math6CkBx.Size = new System.Drawing.Size(20, 20);
				math7CkBx.Size = new System.Drawing.Size(20, 20);
				// chSelectN is 112 wide, ending at x 144, as in the 1280x800 layout.
				chSelect0.Location = new System.Drawing.Point(32, 420);
				chSelect1.Location = new System.Drawing.Point(32, 465);
				chSelect2.Location = new System.Drawing.Point(32, 510);
				chSelect3.Location = new System.Drawing.Point(32, 555);
				chSelect4.Location = new System.Drawing.Point(32, 600);
				chSelect5.Location = new System.Drawing.Point(32, 645);
				chSelect6.Location = new System.Drawing.Point(32, 690);
				chSelect7.Location = new System.Drawing.Point(32, 735);
				chSelect0.Size = new System.Drawing.Size(112, 21);
				chSelect1.Size = new System.Drawing.Size(112, 21);
				chSelect2.Size = new System.Drawing.Size(112, 21);
				chSelect3.Size = new System.Drawing.Size(112, 21);
				chSelect4.Size = new System.Drawing.Size(112, 21);
				chSelect5.Size = new System.Drawing.Size(112, 21);
				chSelect6.Size = new System.Drawing.Size(112, 21);
				chSelect7.Size = new System.Drawing.Size(112, 21);
				math0Color.Location = new System.Drawing.Point(152, 420);
				math1Color.Location = new System.Drawing.Point(152, 465);
				math2Color.Location = new System.Drawing.Point(152, 510);
				math3Color.Location = new System.Drawing.Point(152, 555);
				math4Color.Location = new System.Drawing.Point(152, 600);
				math5Color.Location = new System.Drawing.Point(152, 645);
				math6Color.Location = new System.Drawing.Point(152, 690);
				math7Color.Location = new System.Drawing.Point(152, 735);
				math0Color.Size = new System.Drawing.Size(32, 20);
				math1Color.Size = new System.Drawing.Size(32, 20);
				math2Color.Size = new System.Drawing.Size(32, 20);
				math3Color.Size = new System.Drawing.Size(32, 20);
				math4Color.Size = new System.Drawing.Size(32, 20);
				math5Color.Size = new System.Drawing.Size(32, 20);
				math6Color.Size = new System.Drawing.Size(32, 20);
				math7Color.Size = new System.Drawing.Size(32, 20);
				math0Name.Location = new System.Drawing.Point(200, 420);
				math1Name.Location = new System.Drawing.Point(200, 465);
				math2Name.Location = new System.Drawing.Point(200, 510);
				math3Name.Location = new System.Drawing.Point(200, 555);
				math4Name.Location = new System.Drawing.Point(200, 600);
				math5Name.Location = new System.Drawing.Point(200, 645);
				math6Name.Location = new System.Drawing.Point(200, 690);
				math7Name.Location = new System.Drawing.Point(200, 735);
				math0Name.Size = new System.Drawing.Size(112, 21);
				math1Name.Size = new System.Drawing.Size(112, 21);
				math2Name.Size = new System.Drawing.Size(112, 21);
				math3Name.Size = new System.Drawing.Size(112, 21);
				math4Name.Size = new System.Drawing.Size(112, 21);
				math5Name.Size = new System.Drawing.Size(112, 21);
				math6Name.Size = new System.Drawing.Size(112, 21);
				math7Name.Size = new System.Drawing.Size(112, 21);
				math0Min.Location = new System.Drawing.Point(336, 420);
				math1Min.Location = new System.Drawing.Point(336, 465);
				math2Min.Location = new System.Drawing.Point(336, 510);
				math3Min.Location = new System.Drawing.Point(336, 555);
				math4Min.Location = new System.Drawing.Point(336, 600);
				math5Min.Location = new System.Drawing.Point(336, 645);
				math6Min.Location = new System.Drawing.Point(336, 690);
				math7Min.Location = new System.Drawing.Point(336, 735);
				// Unlike the 1280x800 layout, this one sets mathNMin and mathNMax to 52x20.
				math0Min.Size = new System.Drawing.Size(52, 20);
				math1Min.Size = new System.Drawing.Size(52, 20);
				math2Min.Size = new System.Drawing.Size(52, 20);
				math3Min.Size = new System.Drawing.Size(52, 20);
				math4Min.Size = new System.Drawing.Size(52, 20);
				math5Min.Size = new System.Drawing.Size(52, 20);
				math6Min.Size = new System.Drawing.Size(52, 20);
				math7Min.Size = new System.Drawing.Size(52, 20);
				math0Max.Location = new System.Drawing.Point(408, 420);
				math1Max.Location = new System.Drawing.Point(408, 465);
				math2Max.Location = new System.Drawing.Point(408, 510);
				math3Max.Location = new System.Drawing.Point(408, 555);
				math4Max.Location = new System.Drawing.Point(408, 600);
				math5Max.Location = new System.Drawing.Point(408, 645);
				math6Max.Location = new System.Drawing.Point(408, 690);
				math7Max.Location = new System.Drawing.Point(408, 735);
				math0Max.Size = new System.Drawing.Size(52, 20);
				math1Max.Size = new System.Drawing.Size(52, 20);
				math2Max.Size = new System.Drawing.Size(52, 20);
				math3Max.Size = new System.Drawing.Size(52, 20);
				math4Max.Size = new System.Drawing.Size(52, 20);
				math5Max.Size = new System.Drawing.Size(52, 20);
				math6Max.Size = new System.Drawing.Size(52, 20);
				math7Max.Size = new System.Drawing.Size(52, 20);
				// Row 7's mathSetupN ends at 735 + 23 = 758, leaving 142 px of the 900 px tab
				// control below the rows.
				mathSetup0.Location = new System.Drawing.Point(472, 420);
				mathSetup1.Location = new System.Drawing.Point(472, 465);
				mathSetup2.Location = new System.Drawing.Point(472, 510);
				mathSetup3.Location = new System.Drawing.Point(472, 555);
				mathSetup4.Location = new System.Drawing.Point(472, 600);
				mathSetup5.Location = new System.Drawing.Point(472, 645);
				mathSetup6.Location = new System.Drawing.Point(472, 690);
				mathSetup7.Location = new System.Drawing.Point(472, 735);
				mathSetup0.Size = new System.Drawing.Size(75, 23);
				mathSetup1.Size = new System.Drawing.Size(75, 23);
				mathSetup2.Size = new System.Drawing.Size(75, 23);
				mathSetup3.Size = new System.Drawing.Size(75, 23);
				mathSetup4.Size = new System.Drawing.Size(75, 23);
				mathSetup5.Size = new System.Drawing.Size(75, 23);
				mathSetup6.Size = new System.Drawing.Size(75, 23);
				mathSetup7.Size = new System.Drawing.Size(75, 23);
				chan0Math.Location = new System.Drawing.Point(560, 420);
				chan1Math.Location = new System.Drawing.Point(560, 465);
				chan2Math.Location = new System.Drawing.Point(560, 510);
				chan3Math.Location = new System.Drawing.Point(560, 555);
				chan4Math.Location = new System.Drawing.Point(560, 600);
				chan5Math.Location = new System.Drawing.Point(560, 645);
				chan6Math.Location = new System.Drawing.Point(560, 690);
				chan7Math.Location = new System.Drawing.Point(560, 735);
				// chanNMath is 698 wide, ending at x 1258 like parNoteTextBox and 17 px inside the
				// 1275 px tab control.
				chan0Math.Size = new System.Drawing.Size(698, 21);
				chan1Math.Size = new System.Drawing.Size(698, 21);
				chan2Math.Size = new System.Drawing.Size(698, 21);
				chan3Math.Size = new System.Drawing.Size(698, 21);
				chan4Math.Size = new System.Drawing.Size(698, 21);
				chan5Math.Size = new System.Drawing.Size(698, 21);
				chan6Math.Size = new System.Drawing.Size(698, 21);
				chan7Math.Size = new System.Drawing.Size(698, 21);
			}
			else if ((rect.Width == 1400) && (rect.Height <= 1050))
			{
				// Fourth test: width 1400 with a height of at most 1050, for example a 1400x1050
				// screen with a 30 px taskbar, giving 1400x1020. The tab control is 1395x800, 5 px
				// under the width. The rows below use the same 45 px pitch and y values as the
				// 1280x1024 layout, and the lowest control ends at 758, inside the 800 px height.
				parTabControl.Size = new System.Drawing.Size(1395, 800);
				parNoteLabel.Size = new System.Drawing.Size(168, 16);
				parNoteLabel.Location = new System.Drawing.Point(800, 16);
				parNoteLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				//parameter's widget
				realChannelLabel.Size = new System.Drawing.Size(168, 16);
				// The header labels keep the values used in the other layouts, including minLab at
				// 280 and maxLab at 352, even though chanNMIN and chanNMAX shift left in this
				// layout.
				realChannelLabel.Location = new System.Drawing.Point(112, 0);
				realChannelLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				chanLab.Size = new System.Drawing.Size(64, 16);
				chanLab.Location = new System.Drawing.Point(16, 16);
				chanLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				colorLab.Size = new System.Drawing.Size(48, 16);
				colorLab.Location = new System.Drawing.Point(80, 16);
				colorLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				nameTab.Size = new System.Drawing.Size(104, 16);
				nameTab.Location = new System.Drawing.Point(136, 16);
				nameTab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				minLab.Size = new System.Drawing.Size(32, 16);
				minLab.Location = new System.Drawing.Point(280, 16);
				minLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				maxLab.Size = new System.Drawing.Size(32, 16);
				maxLab.Location = new System.Drawing.Point(352, 16);
				maxLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				// Real-channel rows repeat the 1280x1024 layout: a 45 px pitch from y 40 to 355,
				// with chan0CkBx at 20x15.
				chan0CkBx.Location = new System.Drawing.Point(8, 40);
				chan1CkBx.Location = new System.Drawing.Point(8, 85);
				chan2CkBx.Location = new System.Drawing.Point(8, 130);
				chan3CkBx.Location = new System.Drawing.Point(8, 175);
				chan4CkBx.Location = new System.Drawing.Point(8, 220);
				chan5CkBx.Location = new System.Drawing.Point(8, 265);
				chan6CkBx.Location = new System.Drawing.Point(8, 310);
				chan7CkBx.Location = new System.Drawing.Point(8, 355);
				chan0CkBx.Size = new System.Drawing.Size(20, 15);
				chan1CkBx.Size = new System.Drawing.Size(20, 20);
				chan2CkBx.Size = new System.Drawing.Size(20, 20);
				chan3CkBx.Size = new System.Drawing.Size(20, 20);
				chan4CkBx.Size = new System.Drawing.Size(20, 20);
				chan5CkBx.Size = new System.Drawing.Size(20, 20);
				chan6CkBx.Size = new System.Drawing.Size(20, 20);
				chan7CkBx.Size = new System.Drawing.Size(20, 20);
				channelZero.Location = new System.Drawing.Point(32, 40);
				channelOne.Location = new System.Drawing.Point(32, 85);
				channelTwo.Location = new System.Drawing.Point(32, 130);
				channelThree.Location = new System.Drawing.Point(32, 175);
				channelFour.Location = new System.Drawing.Point(32, 220);
				channelFive.Location = new System.Drawing.Point(32, 265);
				channelSix.Location = new System.Drawing.Point(32, 310);
				channelSeven.Location = new System.Drawing.Point(32, 355);
				channelZero.Size = new System.Drawing.Size(40, 20);
				channelOne.Size = new System.Drawing.Size(40, 20);
				channelTwo.Size = new System.Drawing.Size(40, 20);
				channelThree.Size = new System.Drawing.Size(40, 20);
				channelFour.Size = new System.Drawing.Size(40, 20);
				channelFive.Size = new System.Drawing.Size(40, 20);
				channelSix.Size = new System.Drawing.Size(40, 20);
				channelSeven.Size = new System.Drawing.Size(40, 20);
				chan0Color.Location = new System.Drawing.Point(82, 40);
				chan1Color.Location = new System.Drawing.Point(82, 85);
				chan2Color.Location = new System.Drawing.Point(82, 130);
				chan3Color.Location = new System.Drawing.Point(82, 175);
				chan4Color.Location = new System.Drawing.Point(82, 220);
				chan5Color.Location = new System.Drawing.Point(82, 265);
				chan6Color.Location = new System.Drawing.Point(82, 310);
				chan7Color.Location = new System.Drawing.Point(82, 355);
				chan0Color.Size = new System.Drawing.Size(32, 20);
				chan1Color.Size = new System.Drawing.Size(32, 20);
				chan2Color.Size = new System.Drawing.Size(32, 20);
				chan3Color.Size = new System.Drawing.Size(32, 20);
				chan4Color.Size = new System.Drawing.Size(32, 20);
				chan5Color.Size = new System.Drawing.Size(32, 20);
				chan6Color.Size = new System.Drawing.Size(32, 20);
				chan7Color.Size = new System.Drawing.Size(32, 20);
				chan0Name.Location = new System.Drawing.Point(136, 40);
				chan1Name.Location = new System.Drawing.Point(136, 85);
				chan2Name.Location = new System.Drawing.Point(136, 130);
				chan3Name.Location = new System.Drawing.Point(136, 175);
				chan4Name.Location = new System.Drawing.Point(136, 220);
				chan5Name.Location = new System.Drawing.Point(136, 265);
				chan6Name.Location = new System.Drawing.Point(136, 310);
				chan7Name.Location = new System.Drawing.Point(136, 355);
				chan0Name.Size = new System.Drawing.Size(112, 21);
				chan1Name.Size = new System.Drawing.Size(112, 21);
				chan2Name.Size = new System.Drawing.Size(112, 21);
				chan3Name.Size = new System.Drawing.Size(112, 21);
				chan4Name.Size = new System.Drawing.Size(112, 21);
				chan5Name.Size = new System.Drawing.Size(112, 21);
				chan6Name.Size = new System.Drawing.Size(112, 21);
				chan7Name.Size = new System.Drawing.Size(112, 21);
				// chanNMIN moves to x 266 and chanNMAX to x 336, 6 and 8 px left of the other
				// layouts. minLab at 280 therefore sits 14 px right of its column, and maxLab at
				// 352 sits 16 px right.
				chan0MIN.Location = new System.Drawing.Point(266, 40);
				chan1MIN.Location = new System.Drawing.Point(266, 85);
				chan2MIN.Location = new System.Drawing.Point(266, 130);
				chan3MIN.Location = new System.Drawing.Point(266, 175);
				chan4MIN.Location = new System.Drawing.Point(266, 220);
				chan5MIN.Location = new System.Drawing.Point(266, 265);
				chan6MIN.Location = new System.Drawing.Point(266, 310);
				chan7MIN.Location = new System.Drawing.Point(266, 355);
				chan0MAX.Location = new System.Drawing.Point(336, 40);
				chan1MAX.Location = new System.Drawing.Point(336, 85);
				chan2MAX.Location = new System.Drawing.Point(336, 130);
				chan3MAX.Location = new System.Drawing.Point(336, 175);
				chan4MAX.Location = new System.Drawing.Point(336, 220);
				chan5MAX.Location = new System.Drawing.Point(336, 265);
				chan6MAX.Location = new System.Drawing.Point(336, 310);
				chan7MAX.Location = new System.Drawing.Point(336, 355);
				// parNoteTextBox is 980x335 at (408, 40), so it ends at x 1388 and y 375. Its
				// right edge lines up with chanNMath's (560 + 828 = 1388).
				parNoteTextBox.Location = new System.Drawing.Point(408, 40);
				parNoteTextBox.Size = new System.Drawing.Size(980, 335);
				//math channel's widget
				mathChannelTitleLabel.Location = new System.Drawing.Point(424, 385);
				// The math header block copies the 1280x1024 layout, with mathChannelTitleLabel at
				// y 385 and the labels at y 400. The vertical positions in both layouts are
				// therefore identical, and only widths differ.
				mathChannelTitleLabel.Size = new System.Drawing.Size(100, 16);
				mathChannelTitleLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				mathChannelLabel.Location = new System.Drawing.Point(32, 400);
				mathChannelLabel.Size = new System.Drawing.Size(120, 16);
				mathChannelLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathColorLabel.Location = new System.Drawing.Point(144, 400);
				mathColorLabel.Size = new System.Drawing.Size(48, 16);
				mathColorLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathChannelNameLabel.Location = new System.Drawing.Point(192, 400);
				mathChannelNameLabel.Size = new System.Drawing.Size(136, 16);
				mathChannelNameLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathMinLabel.Location = new System.Drawing.Point(344, 400);
				mathMinLabel.Size = new System.Drawing.Size(32, 16);
				mathMinLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathMaxLabel.Location = new System.Drawing.Point(416, 400);
				mathMaxLabel.Size = new System.Drawing.Size(32, 16);
				mathMaxLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				// Math rows use a 45 px pitch from y 420 to 735, with the same x values as the
				// 1280 layouts, including chSelectN at 112 wide.
				math0CkBx.Location = new System.Drawing.Point(8, 420);
				math1CkBx.Location = new System.Drawing.Point(8, 465);
				math2CkBx.Location = new System.Drawing.Point(8, 510);
				math3CkBx.Location = new System.Drawing.Point(8, 555);
				math4CkBx.Location = new System.Drawing.Point(8, 600);
				math5CkBx.Location = new System.Drawing.Point(8, 645);
				math6CkBx.Location = new System.Drawing.Point(8, 690);
				math7CkBx.Location = new System.Drawing.Point(8, 735);
				math0CkBx.Size = new System.Drawing.Size(20, 20);
				math1CkBx.Size = new System.Drawing.Size(20, 20);
				math2CkBx.Size = new System.Drawing.Size(20, 20);
				math3CkBx.Size = new System.Drawing.Size(20, 20);
				math4CkBx.Size = new System.Drawing.Size(20, 20);
				math5CkBx.Size = new System.Drawing.Size(20, 20);
				math6CkBx.Size = new System.Drawing.Size(20, 20);
				math7CkBx.Size = new System.Drawing.Size(20, 20);
				chSelect0.Location = new System.Drawing.Point(32, 420);
				chSelect1.Location = new System.Drawing.Point(32, 465);
				chSelect2.Location = new System.Drawing.Point(32, 510);
				chSelect3.Location = new System.Drawing.Point(32, 555);
				chSelect4.Location = new System.Drawing.Point(32, 600);
				chSelect5.Location = new System.Drawing.Point(32, 645);
				chSelect6.Location = new System.Drawing.Point(32, 690);
				chSelect7.Location = new System.Drawing.Point(32, 735);
				chSelect0.Size = new System.Drawing.Size(112, 21);
				chSelect1.Size = new System.Drawing.Size(112, 21);
				chSelect2.Size = new System.Drawing.Size(112, 21);
				chSelect3.Size = new System.Drawing.Size(112, 21);
				chSelect4.Size = new System.Drawing.Size(112, 21);
				chSelect5.Size = new System.Drawing.Size(112, 21);
				chSelect6.Size = new System.Drawing.Size(112, 21);
				chSelect7.Size = new System.Drawing.Size(112, 21);
				math0Color.Location = new System.Drawing.Point(152, 420);
				math1Color.Location = new System.Drawing.Point(152, 465);
				math2Color.Location = new System.Drawing.Point(152, 510);
				math3Color.Location = new System.Drawing.Point(152, 555);
				math4Color.Location = new System.Drawing.Point(152, 600);
				math5Color.Location = new System.Drawing.Point(152, 645);
				math6Color.Location = new System.Drawing.Point(152, 690);
				math7Color.Location = new System.Drawing.Point(152, 735);
				math0Color.Size = new System.Drawing.Size(32, 20);
				math1Color.Size = new System.Drawing.Size(32, 20);
				math2Color.Size = new System.Drawing.Size(32, 20);
				math3Color.Size = new System.Drawing.Size(32, 20);
				math4Color.Size = new System.Drawing.Size(32, 20);
				math5Color.Size = new System.Drawing.Size(32, 20);
				math6Color.Size = new System.Drawing.Size(32, 20);
				math7Color.Size = new System.Drawing.Size(32, 20);
				math0Name.Location = new System.Drawing.Point(200, 420);
				math1Name.Location = new System.Drawing.Point(200, 465);
				math2Name.Location = new System.Drawing.Point(200, 510);
				math3Name.Location = new System.Drawing.Point(200, 555);
				math4Name.Location = new System.Drawing.Point(200, 600);
				math5Name.Location = new System.Drawing.Point(200, 645);
				math6Name.Location = new System.Drawing.Point(200, 690);
				math7Name.Location = new System.Drawing.Point(200, 735);
				math0Name.Size = new System.Drawing.Size(112, 21);
				math1Name.Size = new System.Drawing.Size(112, 21);
				math2Name.Size = new System.Drawing.Size(112, 21);
				math3Name.Size = new System.Drawing.Size(112, 21);
				math4Name.Size = new System.Drawing.Size(112, 21);
				math5Name.Size = new System.Drawing.Size(112, 21);
				math6Name.Size = new System.Drawing.Size(112, 21);
				math7Name.Size = new System.Drawing.Size(112, 21);
				// mathNMin and mathNMax keep x 336 and 408 here. Of the Min/Max columns, only the
				// real-channel chanNMIN and chanNMAX shift in this layout.
				math0Min.Location = new System.Drawing.Point(336, 420);
				math1Min.Location = new System.Drawing.Point(336, 465);
				math2Min.Location = new System.Drawing.Point(336, 510);
				math3Min.Location = new System.Drawing.Point(336, 555);
				math4Min.Location = new System.Drawing.Point(336, 600);
				math5Min.Location = new System.Drawing.Point(336, 645);
				math6Min.Location = new System.Drawing.Point(336, 690);
				math7Min.Location = new System.Drawing.Point(336, 735);
				math0Max.Location = new System.Drawing.Point(408, 420);
				math1Max.Location = new System.Drawing.Point(408, 465);
				math2Max.Location = new System.Drawing.Point(408, 510);
				math3Max.Location = new System.Drawing.Point(408, 555);
				math4Max.Location = new System.Drawing.Point(408, 600);
				math5Max.Location = new System.Drawing.Point(408, 645);
				math6Max.Location = new System.Drawing.Point(408, 690);
				math7Max.Location = new System.Drawing.Point(408, 735);
				mathSetup0.Location = new System.Drawing.Point(472, 420);
				mathSetup1.Location = new System.Drawing.Point(472, 465);
				mathSetup2.Location = new System.Drawing.Point(472, 510);
				mathSetup3.Location = new System.Drawing.Point(472, 555);
				mathSetup4.Location = new System.Drawing.Point(472, 600);
				mathSetup5.Location = new System.Drawing.Point(472, 645);
				mathSetup6.Location = new System.Drawing.Point(472, 690);
				mathSetup7.Location = new System.Drawing.Point(472, 735);
				// mathSetupN stays 75x23 at x 472; row 7's ends at 735 + 23 = 758.
				mathSetup0.Size = new System.Drawing.Size(75, 23);
				mathSetup1.Size = new System.Drawing.Size(75, 23);
				mathSetup2.Size = new System.Drawing.Size(75, 23);
				mathSetup3.Size = new System.Drawing.Size(75, 23);
				mathSetup4.Size = new System.Drawing.Size(75, 23);
				mathSetup5.Size = new System.Drawing.Size(75, 23);
				mathSetup6.Size = new System.Drawing.Size(75, 23);
				mathSetup7.Size = new System.Drawing.Size(75, 23);
				chan0Math.Location = new System.Drawing.Point(560, 420);
				chan1Math.Location = new System.Drawing.Point(560, 465);
				chan2Math.Location = new System.Drawing.Point(560, 510);
				chan3Math.Location = new System.Drawing.Point(560, 555);
				chan4Math.Location = new System.Drawing.Point(560, 600);
				chan5Math.Location = new System.Drawing.Point(560, 645);
				chan6Math.Location = new System.Drawing.Point(560, 690);
				chan7Math.Location = new System.Drawing.Point(560, 735);
				// chanNMath is 828 wide, the widest of the five layouts. It ends at 560 + 828 =
				// 1388, 7 px inside the 1395 px tab control.
				chan0Math.Size = new System.Drawing.Size(828, 21);
				chan1Math.Size = new System.Drawing.Size(828, 21);
				chan2Math.Size = new System.Drawing.Size(828, 21);
				chan3Math.Size = new System.Drawing.Size(828, 21);
				chan4Math.Size = new System.Drawing.Size(828, 21);
				chan5Math.Size = new System.Drawing.Size(828, 21);
				chan6Math.Size = new System.Drawing.Size(828, 21);
				chan7Math.Size = new System.Drawing.Size(828, 21);
			}
			else
			{
				// Fallback for any working area the four tests reject. That covers widths other
				// than 1024, 1280 and 1400 (for example 1366 or 1920) and heights above each
				// test's cap, such as 1024x800 or 1280x1040. It writes the same values as the 1024
				// layout, so the tab control is 1015x650 whatever the screen size.
				parTabControl.Size = new System.Drawing.Size(1015, 650);
				//parameter's widget
				realChannelLabel.Size = new System.Drawing.Size(168, 16);
				// The header row matches the 1024 layout, with realChannelLabel at (112, 0) and
				// the column labels at y 16.
				realChannelLabel.Location = new System.Drawing.Point(112, 0);
				realChannelLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				chanLab.Size = new System.Drawing.Size(64, 16);
				chanLab.Location = new System.Drawing.Point(16, 16);
				chanLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				colorLab.Size = new System.Drawing.Size(48, 16);
				colorLab.Location = new System.Drawing.Point(80, 16);
				colorLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				nameTab.Size = new System.Drawing.Size(104, 16);
				nameTab.Location = new System.Drawing.Point(136, 16);
				nameTab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				minLab.Size = new System.Drawing.Size(32, 16);
				minLab.Location = new System.Drawing.Point(280, 16);
				minLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				maxLab.Size = new System.Drawing.Size(32, 16);
				maxLab.Location = new System.Drawing.Point(352, 16);
				maxLab.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				// parNoteLabel goes to (616, 8), as in the 1024 layout. Here it is written after
				// the column labels, which makes no difference to the result.
				parNoteLabel.Size = new System.Drawing.Size(168, 16);
				parNoteLabel.Location = new System.Drawing.Point(616, 8);
				parNoteLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				// Real-channel rows use a 32 px pitch from y 40 to 264, with all eight chanNCkBx
				// at 20x20.
				chan0CkBx.Location = new System.Drawing.Point(8, 40);
				chan1CkBx.Location = new System.Drawing.Point(8, 72);
				chan2CkBx.Location = new System.Drawing.Point(8, 104);
				chan3CkBx.Location = new System.Drawing.Point(8, 136);
				chan4CkBx.Location = new System.Drawing.Point(8, 168);
				chan5CkBx.Location = new System.Drawing.Point(8, 200);
				chan6CkBx.Location = new System.Drawing.Point(8, 232);
				chan7CkBx.Location = new System.Drawing.Point(8, 264);
				chan0CkBx.Size = new System.Drawing.Size(20, 20);
				chan1CkBx.Size = new System.Drawing.Size(20, 20);
				chan2CkBx.Size = new System.Drawing.Size(20, 20);
				chan3CkBx.Size = new System.Drawing.Size(20, 20);
				chan4CkBx.Size = new System.Drawing.Size(20, 20);
				chan5CkBx.Size = new System.Drawing.Size(20, 20);
				chan6CkBx.Size = new System.Drawing.Size(20, 20);
				chan7CkBx.Size = new System.Drawing.Size(20, 20);
				channelZero.Location = new System.Drawing.Point(32, 40);
				channelOne.Location = new System.Drawing.Point(32, 72);
				channelTwo.Location = new System.Drawing.Point(32, 104);
				channelThree.Location = new System.Drawing.Point(32, 136);
				channelFour.Location = new System.Drawing.Point(32, 168);
				channelFive.Location = new System.Drawing.Point(32, 200);
				channelSix.Location = new System.Drawing.Point(32, 232);
				channelSeven.Location = new System.Drawing.Point(32, 264);
				channelZero.Size = new System.Drawing.Size(40, 20);
				channelOne.Size = new System.Drawing.Size(40, 20);
				channelTwo.Size = new System.Drawing.Size(40, 20);
				channelThree.Size = new System.Drawing.Size(40, 20);
				channelFour.Size = new System.Drawing.Size(40, 20);
				channelFive.Size = new System.Drawing.Size(40, 20);
				channelSix.Size = new System.Drawing.Size(40, 20);
				channelSeven.Size = new System.Drawing.Size(40, 20);
				// chanNColor and chanNName keep x 82 and 136 with the same sizes as every other
				// layout.
				chan0Color.Location = new System.Drawing.Point(82, 40);
				chan1Color.Location = new System.Drawing.Point(82, 72);
				chan2Color.Location = new System.Drawing.Point(82, 104);
				chan3Color.Location = new System.Drawing.Point(82, 136);
				chan4Color.Location = new System.Drawing.Point(82, 168);
				chan5Color.Location = new System.Drawing.Point(82, 200);
				chan6Color.Location = new System.Drawing.Point(82, 232);
				chan7Color.Location = new System.Drawing.Point(82, 264);
				chan0Color.Size = new System.Drawing.Size(32, 20);
				chan1Color.Size = new System.Drawing.Size(32, 20);
				chan2Color.Size = new System.Drawing.Size(32, 20);
				chan3Color.Size = new System.Drawing.Size(32, 20);
				chan4Color.Size = new System.Drawing.Size(32, 20);
				chan5Color.Size = new System.Drawing.Size(32, 20);
				chan6Color.Size = new System.Drawing.Size(32, 20);
				chan7Color.Size = new System.Drawing.Size(32, 20);
				chan0Name.Location = new System.Drawing.Point(136, 40);
				chan1Name.Location = new System.Drawing.Point(136, 72);
				chan2Name.Location = new System.Drawing.Point(136, 104);
				chan3Name.Location = new System.Drawing.Point(136, 136);
				chan4Name.Location = new System.Drawing.Point(136, 168);
				chan5Name.Location = new System.Drawing.Point(136, 200);
				chan6Name.Location = new System.Drawing.Point(136, 232);
				chan7Name.Location = new System.Drawing.Point(136, 264);
				chan0Name.Size = new System.Drawing.Size(112, 21);
				chan1Name.Size = new System.Drawing.Size(112, 21);
				chan2Name.Size = new System.Drawing.Size(112, 21);
				chan3Name.Size = new System.Drawing.Size(112, 21);
				chan4Name.Size = new System.Drawing.Size(112, 21);
				chan5Name.Size = new System.Drawing.Size(112, 21);
				chan6Name.Size = new System.Drawing.Size(112, 21);
				chan7Name.Size = new System.Drawing.Size(112, 21);
				// chanNMIN at x 272 and chanNMAX at x 344 get a position only.
				chan0MIN.Location = new System.Drawing.Point(272, 40);
				chan1MIN.Location = new System.Drawing.Point(272, 72);
				chan2MIN.Location = new System.Drawing.Point(272, 104);
				chan3MIN.Location = new System.Drawing.Point(272, 136);
				chan4MIN.Location = new System.Drawing.Point(272, 168);
				chan5MIN.Location = new System.Drawing.Point(272, 200);
				chan6MIN.Location = new System.Drawing.Point(272, 232);
				chan7MIN.Location = new System.Drawing.Point(272, 264);
				chan0MAX.Location = new System.Drawing.Point(344, 40);
				chan1MAX.Location = new System.Drawing.Point(344, 72);
				chan2MAX.Location = new System.Drawing.Point(344, 104);
				chan3MAX.Location = new System.Drawing.Point(344, 136);
				chan4MAX.Location = new System.Drawing.Point(344, 168);
				chan5MAX.Location = new System.Drawing.Point(344, 200);
				chan6MAX.Location = new System.Drawing.Point(344, 232);
				chan7MAX.Location = new System.Drawing.Point(344, 264);
				// As in the 1024 layout, only the size of parNoteTextBox is written. A location
				// set earlier on the same form by a 1280 or 1400 layout is kept.
				parNoteTextBox.Size = new System.Drawing.Size(584, 256);
				//math channel's widget
				mathChannelLabel.Size = new System.Drawing.Size(120, 16);
				// The math header labels go at y 312 and mathChannelTitleLabel at y 296, 24 px
				// above the first math row at 336.
				mathChannelLabel.Location = new System.Drawing.Point(32, 312);
				mathChannelLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathColorLabel.Size = new System.Drawing.Size(48, 16);
				mathColorLabel.Location = new System.Drawing.Point(144, 312);
				mathColorLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathChannelNameLabel.Size = new System.Drawing.Size(136, 16);
				mathChannelNameLabel.Location = new System.Drawing.Point(192, 312);
				mathChannelNameLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathMinLabel.Size = new System.Drawing.Size(32, 16);
				mathMinLabel.Location = new System.Drawing.Point(344, 312);
				mathMinLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathMaxLabel.Size = new System.Drawing.Size(32, 16);
				mathMaxLabel.Location = new System.Drawing.Point(416, 312);
				mathMaxLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular);
				mathChannelTitleLabel.Size = new System.Drawing.Size(100, 16);
				mathChannelTitleLabel.Location = new System.Drawing.Point(424, 296);
				mathChannelTitleLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				// Math rows use a 32 px pitch from y 336 to 560.
				math0CkBx.Location = new System.Drawing.Point(8, 336);
				math1CkBx.Location = new System.Drawing.Point(8, 368);
				math2CkBx.Location = new System.Drawing.Point(8, 400);
				math3CkBx.Location = new System.Drawing.Point(8, 432);
				math4CkBx.Location = new System.Drawing.Point(8, 464);
				math5CkBx.Location = new System.Drawing.Point(8, 496);
				math6CkBx.Location = new System.Drawing.Point(8, 528);
				math7CkBx.Location = new System.Drawing.Point(8, 560);
				math0CkBx.Size = new System.Drawing.Size(20, 20);
				math1CkBx.Size = new System.Drawing.Size(20, 20);
				math2CkBx.Size = new System.Drawing.Size(20, 20);
				math3CkBx.Size = new System.Drawing.Size(20, 20);
				math4CkBx.Size = new System.Drawing.Size(20, 20);
				math5CkBx.Size = new System.Drawing.Size(20, 20);
				math6CkBx.Size = new System.Drawing.Size(20, 20);
				math7CkBx.Size = new System.Drawing.Size(20, 20);
				chSelect0.Location = new System.Drawing.Point(32, 336);
				chSelect1.Location = new System.Drawing.Point(32, 368);
				chSelect2.Location = new System.Drawing.Point(32, 400);
				chSelect3.Location = new System.Drawing.Point(32, 432);
				chSelect4.Location = new System.Drawing.Point(32, 464);
				chSelect5.Location = new System.Drawing.Point(32, 496);
				chSelect6.Location = new System.Drawing.Point(32, 528);
				chSelect7.Location = new System.Drawing.Point(32, 560);
				// chSelectN is 88 wide, ending at x 120, which leaves 32 px before mathNColor at
				// 152.
				chSelect0.Size = new System.Drawing.Size(88, 21);
				chSelect1.Size = new System.Drawing.Size(88, 21);
				chSelect2.Size = new System.Drawing.Size(88, 21);
				chSelect3.Size = new System.Drawing.Size(88, 21);
				chSelect4.Size = new System.Drawing.Size(88, 21);
				chSelect5.Size = new System.Drawing.Size(88, 21);
				chSelect6.Size = new System.Drawing.Size(88, 21);
				chSelect7.Size = new System.Drawing.Size(88, 21);
				math0Color.Location = new System.Drawing.Point(152, 336);
				math1Color.Location = new System.Drawing.Point(152, 368);
				math2Color.Location = new System.Drawing.Point(152, 400);
				math3Color.Location = new System.Drawing.Point(152, 432);
				math4Color.Location = new System.Drawing.Point(152, 464);
				math5Color.Location = new System.Drawing.Point(152, 496);
				math6Color.Location = new System.Drawing.Point(152, 528);
				math7Color.Location = new System.Drawing.Point(152, 560);
				math0Color.Size = new System.Drawing.Size(32, 20);
				math1Color.Size = new System.Drawing.Size(32, 20);
				math2Color.Size = new System.Drawing.Size(32, 20);
				math3Color.Size = new System.Drawing.Size(32, 20);
				math4Color.Size = new System.Drawing.Size(32, 20);
				math5Color.Size = new System.Drawing.Size(32, 20);
				math6Color.Size = new System.Drawing.Size(32, 20);
				math7Color.Size = new System.Drawing.Size(32, 20);
				math0Name.Location = new System.Drawing.Point(200, 336);
				math1Name.Location = new System.Drawing.Point(200, 368);
				math2Name.Location = new System.Drawing.Point(200, 400);
				math3Name.Location = new System.Drawing.Point(200, 432);
				math4Name.Location = new System.Drawing.Point(200, 464);
				math5Name.Location = new System.Drawing.Point(200, 496);
				math6Name.Location = new System.Drawing.Point(200, 528);
				math7Name.Location = new System.Drawing.Point(200, 560);
				math0Name.Size = new System.Drawing.Size(112, 21);
				math1Name.Size = new System.Drawing.Size(112, 21);
				math2Name.Size = new System.Drawing.Size(112, 21);
				math3Name.Size = new System.Drawing.Size(112, 21);
				math4Name.Size = new System.Drawing.Size(112, 21);
				math5Name.Size = new System.Drawing.Size(112, 21);
				math6Name.Size = new System.Drawing.Size(112, 21);
				math7Name.Size = new System.Drawing.Size(112, 21);
				// mathNMin spans x 336–388 and mathNMax spans x 408–460, both 52x20.
				math0Min.Location = new System.Drawing.Point(336, 336);
				math1Min.Location = new System.Drawing.Point(336, 368);
				math2Min.Location = new System.Drawing.Point(336, 400);
				math3Min.Location = new System.Drawing.Point(336, 432);
				math4Min.Location = new System.Drawing.Point(336, 464);
				math5Min.Location = new System.Drawing.Point(336, 496);
				math6Min.Location = new System.Drawing.Point(336, 528);
				math7Min.Location = new System.Drawing.Point(336, 560);
				math0Min.Size = new System.Drawing.Size(52, 20);
				math1Min.Size = new System.Drawing.Size(52, 20);
				math2Min.Size = new System.Drawing.Size(52, 20);
				math3Min.Size = new System.Drawing.Size(52, 20);
				math4Min.Size = new System.Drawing.Size(52, 20);
				math5Min.Size = new System.Drawing.Size(52, 20);
				math6Min.Size = new System.Drawing.Size(52, 20);
				math7Min.Size = new System.Drawing.Size(52, 20);
				math0Max.Location = new System.Drawing.Point(408, 336);
				math1Max.Location = new System.Drawing.Point(408, 368);
				math2Max.Location = new System.Drawing.Point(408, 400);
				math3Max.Location = new System.Drawing.Point(408, 432);
				math4Max.Location = new System.Drawing.Point(408, 464);
				math5Max.Location = new System.Drawing.Point(408, 496);
				math6Max.Location = new System.Drawing.Point(408, 528);
				math7Max.Location = new System.Drawing.Point(408, 560);
				math0Max.Size = new System.Drawing.Size(52, 20);
				math1Max.Size = new System.Drawing.Size(52, 20);
				math2Max.Size = new System.Drawing.Size(52, 20);
				math3Max.Size = new System.Drawing.Size(52, 20);
				math4Max.Size = new System.Drawing.Size(52, 20);
				math5Max.Size = new System.Drawing.Size(52, 20);
				math6Max.Size = new System.Drawing.Size(52, 20);
				math7Max.Size = new System.Drawing.Size(52, 20);
				// mathSetupN starts at x 472, and row 7's ends at 560 + 23 = 583, within the 650
				// px tab control.
				mathSetup0.Location = new System.Drawing.Point(472, 336);
				mathSetup1.Location = new System.Drawing.Point(472, 368);
				mathSetup2.Location = new System.Drawing.Point(472, 400);
				mathSetup3.Location = new System.Drawing.Point(472, 432);
				mathSetup4.Location = new System.Drawing.Point(472, 464);
				mathSetup5.Location = new System.Drawing.Point(472, 496);
				mathSetup6.Location = new System.Drawing.Point(472, 528);
				mathSetup7.Location = new System.Drawing.Point(472, 560);
				mathSetup0.Size = new System.Drawing.Size(75, 23);
				mathSetup1.Size = new System.Drawing.Size(75, 23);
				mathSetup2.Size = new System.Drawing.Size(75, 23);
				mathSetup3.Size = new System.Drawing.Size(75, 23);
				mathSetup4.Size = new System.Drawing.Size(75, 23);
				mathSetup5.Size = new System.Drawing.Size(75, 23);
				mathSetup6.Size = new System.Drawing.Size(75, 23);
				mathSetup7.Size = new System.Drawing.Size(75, 23);
				chan0Math.Location = new System.Drawing.Point(560, 336);
				chan1Math.Location = new System.Drawing.Point(560, 368);
				chan2Math.Location = new System.Drawing.Point(560, 400);
				chan3Math.Location = new System.Drawing.Point(560, 432);
				chan4Math.Location = new System.Drawing.Point(560, 464);
				chan5Math.Location = new System.Drawing.Point(560, 496);
				chan6Math.Location = new System.Drawing.Point(560, 528);
				chan7Math.Location = new System.Drawing.Point(560, 560);
				// chanNMath is 432 wide, ending at x 992 inside the 1015 px tab control set at the
				// top of this branch. The tab control keeps that width however wide the working
				// area is.
				chan0Math.Size = new System.Drawing.Size(432, 21);
				chan1Math.Size = new System.Drawing.Size(432, 21);
				chan2Math.Size = new System.Drawing.Size(432, 21);
				chan3Math.Size = new System.Drawing.Size(432, 21);
				chan4Math.Size = new System.Drawing.Size(432, 21);
				chan5Math.Size = new System.Drawing.Size(432, 21);
				chan6Math.Size = new System.Drawing.Size(432, 21);
				chan7Math.Size = new System.Drawing.Size(432, 21);
			}
		}

	}
}
