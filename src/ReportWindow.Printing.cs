/*
 * Prints the report window's contents as a multi-page document driven by a PrintDocument's events.
 * BeginPrint resets the notes position, and QueryPageSettings picks each page's top margin from
 * pageNumber. PrintPage then draws the page: the header, the footer and page number, on the first
 * page two tables of channel statistics, and on the picture page up to four images. On every page
 * it prints the next part of reportNotes. Form fields carry state between these calls: checkPrint,
 * pageNumber, numbers, picPage and getPicPageinfo, which PrintPage updates at the end of each page
 * to decide what the next page holds. EndPrint resets the page counter and, when images were
 * loaded, the picture flag.
 */
namespace CaldeBex
{
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System;

    /// <summary>
    /// Summary description for ReportWindow.
    /// </summary>
    public partial class ReportWindow : Form
    {
		/// <summary>
		/// checkPrint is the position in reportNotes where the next page's notes start. It is
		/// compared against TextLength, so clearing it here makes each print job begin at the start
		/// of the notes.
		/// </summary>
		private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
		{
			checkPrint = 0;
		}

		/// <summary>
		/// Called once per page. What it draws depends on pageNumber and getPicPageinfo, which the
		/// previous call set at its end, and it sets e.HasMorePages to control whether the
		/// framework calls it again.
		/// </summary>
		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			Pen myPen = new Pen(Color.Black);
			Brush myBrush = new SolidBrush(Color.Black);
			// This changes the settings held by pageSetupDialog1, not the margins of the page
			// being drawn. Those are set per page in printDocument1_QueryPageSettings.
			pageSetupDialog1.PageSettings.Margins.Top = 100;
			Font myFont = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
			// The timestamp goes in the top-left corner in 8 pt bold. The header, footer and page
			// number below share a 15 pt bold font, with the footer and number on the same line at
			// y 1026.
			e.Graphics.DrawString(startTimeStampString, myFont, myBrush, 3, 3);
			myFont = new Font("Microsoft Sans Serif", 15, FontStyle.Bold);
			e.Graphics.DrawString(this.reportHeader.Text, myFont, myBrush, 350, 3);
			e.Graphics.DrawString(this.reportFooter.Text, myFont, myBrush, 350, 1026);
			// numbers is the printed page number. It goes up by one at the end of every page and
			// is set back to 1 in EndPrint.
			e.Graphics.DrawString(numbers.ToString(), myFont, myBrush, 750, 1026);

			
			// pageNumber is 0 only for the first page of a job, because it is increased for each
			// later page and reset to 0 only after the last one. So the statistics tables appear
			// only on page one.
			if(pageNumber == 0)
			{	
				// The first table has seven columns 110 wide, starting at x 6 (6, 116, 226, 336,
				// 446, 556, 666), and nine rows 23 high, starting at y 40: a header row and then
				// eight channel rows. Channel row k sits at y 63 + 23k, so ch7 is at 63 + 161 =
				// 224. Values are drawn 2 right and 5 down from the cell corner. Header labels are
				// indented 24, so 30 for the cell at 6.
				myFont = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
				e.Graphics.DrawRectangle(myPen, 6, 40, 110, 23);
				e.Graphics.DrawString(this.channelNameLabel.Text, myFont, myBrush, 30, 45);
				e.Graphics.DrawRectangle(myPen, 6, 63, 110, 23);
				e.Graphics.DrawString(this.ch0.Text, myFont, myBrush, 8, 68);
				e.Graphics.DrawRectangle(myPen, 6, 86, 110, 23);
				e.Graphics.DrawString(this.ch1.Text, myFont, myBrush, 8, 91);
				e.Graphics.DrawRectangle(myPen, 6, 109, 110, 23);
				e.Graphics.DrawString(this.ch2.Text, myFont, myBrush, 8, 114);
				e.Graphics.DrawRectangle(myPen, 6, 132, 110, 23);
				e.Graphics.DrawString(this.ch3.Text, myFont, myBrush, 8, 137);
				e.Graphics.DrawRectangle(myPen, 6, 155, 110, 23);
				e.Graphics.DrawString(this.ch4.Text, myFont, myBrush, 8, 160);
				e.Graphics.DrawRectangle(myPen, 6, 178, 110, 23);
				e.Graphics.DrawString(this.ch5.Text, myFont, myBrush, 8, 183);
				e.Graphics.DrawRectangle(myPen, 6, 201, 110, 23);
				e.Graphics.DrawString(this.ch6.Text, myFont, myBrush, 8, 206);
				e.Graphics.DrawRectangle(myPen, 6, 224, 110, 23);
				e.Graphics.DrawString(this.ch7.Text, myFont, myBrush, 8, 229);

				// The min column uses the same rows as the channel column, shifted right by one
				// cell width.
				e.Graphics.DrawRectangle(myPen, 116, 40, 110, 23);
				e.Graphics.DrawString(this.minLabel.Text, myFont, myBrush, 140, 45);
				e.Graphics.DrawRectangle(myPen, 116, 63, 110, 23);
				e.Graphics.DrawString(this.min0.Text, myFont, myBrush, 118, 68);
				e.Graphics.DrawRectangle(myPen, 116, 86, 110, 23);
				e.Graphics.DrawString(this.min1.Text, myFont, myBrush, 118, 91);
				e.Graphics.DrawRectangle(myPen, 116, 109, 110, 23);
				e.Graphics.DrawString(this.min2.Text, myFont, myBrush, 118, 114);
				e.Graphics.DrawRectangle(myPen, 116, 132, 110, 23);
				e.Graphics.DrawString(this.min3.Text, myFont, myBrush, 118, 137);
				e.Graphics.DrawRectangle(myPen, 116, 155, 110, 23);
				e.Graphics.DrawString(this.min4.Text, myFont, myBrush, 118, 160);
				e.Graphics.DrawRectangle(myPen, 116, 178, 110, 23);
				e.Graphics.DrawString(this.min5.Text, myFont, myBrush, 118, 183);
				e.Graphics.DrawRectangle(myPen, 116, 201, 110, 23);
				e.Graphics.DrawString(this.min6.Text, myFont, myBrush, 118, 206);
				e.Graphics.DrawRectangle(myPen, 116, 224, 110, 23);
				e.Graphics.DrawString(this.min7.Text, myFont, myBrush, 118, 229);

				e.Graphics.DrawRectangle(myPen, 226, 40, 110, 23);
				e.Graphics.DrawString(this.maxLabel.Text, myFont, myBrush, 250, 45);
				e.Graphics.DrawRectangle(myPen, 226, 63, 110, 23);
				e.Graphics.DrawString(this.max0.Text, myFont, myBrush, 228, 68);
				e.Graphics.DrawRectangle(myPen, 226, 86, 110, 23);
				e.Graphics.DrawString(this.max1.Text, myFont, myBrush, 228, 91);
				e.Graphics.DrawRectangle(myPen, 226, 109, 110, 23);
				e.Graphics.DrawString(this.max2.Text, myFont, myBrush, 228, 114);
				e.Graphics.DrawRectangle(myPen, 226, 132, 110, 23);
				e.Graphics.DrawString(this.max3.Text, myFont, myBrush, 228, 137);
				e.Graphics.DrawRectangle(myPen, 226, 155, 110, 23);
				e.Graphics.DrawString(this.max4.Text, myFont, myBrush, 228, 160);
				e.Graphics.DrawRectangle(myPen, 226, 178, 110, 23);
				e.Graphics.DrawString(this.max5.Text, myFont, myBrush, 228, 183);
				e.Graphics.DrawRectangle(myPen, 226, 201, 110, 23);
				e.Graphics.DrawString(this.max6.Text, myFont, myBrush, 228, 206);
				e.Graphics.DrawRectangle(myPen, 226, 224, 110, 23);
				e.Graphics.DrawString(this.max7.Text, myFont, myBrush, 228, 229);

				// The average and SD columns follow the same pattern at x 336 and 446.
				e.Graphics.DrawRectangle(myPen, 336, 40, 110, 23);
				e.Graphics.DrawString(this.averageLabel.Text, myFont, myBrush, 360, 45);
				e.Graphics.DrawRectangle(myPen, 336, 63, 110, 23);
				e.Graphics.DrawString(this.mean0.Text, myFont, myBrush, 338, 68);
				e.Graphics.DrawRectangle(myPen, 336, 86, 110, 23);
				e.Graphics.DrawString(this.mean1.Text, myFont, myBrush, 338, 91);
				e.Graphics.DrawRectangle(myPen, 336, 109, 110, 23);
				e.Graphics.DrawString(this.mean2.Text, myFont, myBrush, 338, 114);
				e.Graphics.DrawRectangle(myPen, 336, 132, 110, 23);
				e.Graphics.DrawString(this.mean3.Text, myFont, myBrush, 338, 137);
				e.Graphics.DrawRectangle(myPen, 336, 155, 110, 23);
				e.Graphics.DrawString(this.mean4.Text, myFont, myBrush, 338, 160);
				e.Graphics.DrawRectangle(myPen, 336, 178, 110, 23);
				e.Graphics.DrawString(this.mean5.Text, myFont, myBrush, 338, 183);
				e.Graphics.DrawRectangle(myPen, 336, 201, 110, 23);
				e.Graphics.DrawString(this.mean6.Text, myFont, myBrush, 338, 206);
				e.Graphics.DrawRectangle(myPen, 336, 224, 110, 23);
				e.Graphics.DrawString(this.mean7.Text, myFont, myBrush, 338, 229);

				e.Graphics.DrawRectangle(myPen, 446, 40, 110, 23);
				e.Graphics.DrawString(this.SDLabel.Text, myFont, myBrush, 470, 45);
				e.Graphics.DrawRectangle(myPen, 446, 63, 110, 23);
				e.Graphics.DrawString(this.SD0.Text, myFont, myBrush, 448, 68);
				e.Graphics.DrawRectangle(myPen, 446, 86, 110, 23);
				e.Graphics.DrawString(this.SD1.Text, myFont, myBrush, 448, 91);
				e.Graphics.DrawRectangle(myPen, 446, 109, 110, 23);
				e.Graphics.DrawString(this.SD2.Text, myFont, myBrush, 448, 114);
				e.Graphics.DrawRectangle(myPen, 446, 132, 110, 23);
				e.Graphics.DrawString(this.SD3.Text, myFont, myBrush, 448, 137);
				e.Graphics.DrawRectangle(myPen, 446, 155, 110, 23);
				e.Graphics.DrawString(this.SD4.Text, myFont, myBrush, 448, 160);
				e.Graphics.DrawRectangle(myPen, 446, 178, 110, 23);
				e.Graphics.DrawString(this.SD5.Text, myFont, myBrush, 448, 183);
				e.Graphics.DrawRectangle(myPen, 446, 201, 110, 23);
				e.Graphics.DrawString(this.SD6.Text, myFont, myBrush, 448, 206);
				e.Graphics.DrawRectangle(myPen, 446, 224, 110, 23);
				e.Graphics.DrawString(this.SD7.Text, myFont, myBrush, 448, 229);

				e.Graphics.DrawRectangle(myPen, 556, 40, 110, 23);
				// The last two columns split sixteen user inputs: inputs 0 to 7 at x 556 and
				// inputs 8 to 15 at x 666. The right edge of the table is at 666 + 110 = 776.
				e.Graphics.DrawString(this.userEnteredLabel1.Text, myFont, myBrush, 558, 45);
				e.Graphics.DrawRectangle(myPen, 556, 63, 110, 23);
				e.Graphics.DrawString(this.userInput0.Text, myFont, myBrush, 558, 68);
				e.Graphics.DrawRectangle(myPen, 556, 86, 110, 23);
				e.Graphics.DrawString(this.userInput1.Text, myFont, myBrush, 558, 91);
				e.Graphics.DrawRectangle(myPen, 556, 109, 110, 23);
				e.Graphics.DrawString(this.userInput2.Text, myFont, myBrush, 558, 114);
				e.Graphics.DrawRectangle(myPen, 556, 132, 110, 23);
				e.Graphics.DrawString(this.userInput3.Text, myFont, myBrush, 558, 137);
				e.Graphics.DrawRectangle(myPen, 556, 155, 110, 23);
				e.Graphics.DrawString(this.userInput4.Text, myFont, myBrush, 558, 160);
				e.Graphics.DrawRectangle(myPen, 556, 178, 110, 23);
				e.Graphics.DrawString(this.userInput5.Text, myFont, myBrush, 558, 183);
				e.Graphics.DrawRectangle(myPen, 556, 201, 110, 23);
				e.Graphics.DrawString(this.userInput6.Text, myFont, myBrush, 558, 206);
				e.Graphics.DrawRectangle(myPen, 556, 224, 110, 23);
				e.Graphics.DrawString(this.userInput7.Text, myFont, myBrush, 558, 229);

				e.Graphics.DrawRectangle(myPen, 666, 40, 110, 23);
				e.Graphics.DrawString(this.userEnteredLabel2.Text, myFont, myBrush, 668, 45);
				e.Graphics.DrawRectangle(myPen, 666, 63, 110, 23);
				e.Graphics.DrawString(this.userInput8.Text, myFont, myBrush, 668, 68);
				e.Graphics.DrawRectangle(myPen, 666, 86, 110, 23);
				e.Graphics.DrawString(this.userInput9.Text, myFont, myBrush, 668, 91);
				e.Graphics.DrawRectangle(myPen, 666, 109, 110, 23);
				e.Graphics.DrawString(this.userInput10.Text, myFont, myBrush, 668, 114);
				e.Graphics.DrawRectangle(myPen, 666, 132, 110, 23);
				e.Graphics.DrawString(this.userInput11.Text, myFont, myBrush, 668, 137);
				e.Graphics.DrawRectangle(myPen, 666, 155, 110, 23);
				e.Graphics.DrawString(this.userInput12.Text, myFont, myBrush, 668, 160);
				e.Graphics.DrawRectangle(myPen, 666, 178, 110, 23);
				e.Graphics.DrawString(this.userInput13.Text, myFont, myBrush, 668, 183);
				e.Graphics.DrawRectangle(myPen, 666, 201, 110, 23);
				e.Graphics.DrawString(this.userInput14.Text, myFont, myBrush, 668, 206);
				e.Graphics.DrawRectangle(myPen, 666, 224, 110, 23);
				e.Graphics.DrawString(this.userInput15.Text, myFont, myBrush, 668, 229);

				//math
				e.Graphics.DrawRectangle(myPen, 6, 247, 110, 23);
				// The math table starts at y 247, directly under the first table's last row (224 +
				// 23). It uses the same seven columns, with rows down to y 431, so its bottom edge
				// is at 454.
				e.Graphics.DrawString(this.mathChannelNameLabel.Text, myFont, myBrush, 30, 252);
				e.Graphics.DrawRectangle(myPen, 6, 270, 110, 23);
				e.Graphics.DrawString(this.mathCH0.Text, myFont, myBrush, 8, 275);
				e.Graphics.DrawRectangle(myPen, 6, 293, 110, 23);
				e.Graphics.DrawString(this.mathCH1.Text, myFont, myBrush, 8, 298);
				e.Graphics.DrawRectangle(myPen, 6, 316, 110, 23);
				e.Graphics.DrawString(this.mathCH2.Text, myFont, myBrush, 8, 321);
				e.Graphics.DrawRectangle(myPen, 6, 339, 110, 23);
				e.Graphics.DrawString(this.mathCH3.Text, myFont, myBrush, 8, 344);
				e.Graphics.DrawRectangle(myPen, 6, 362, 110, 23);
				e.Graphics.DrawString(this.mathCH4.Text, myFont, myBrush, 8, 367);
				e.Graphics.DrawRectangle(myPen, 6, 385, 110, 23);
				e.Graphics.DrawString(this.mathCH5.Text, myFont, myBrush, 8, 390);
				e.Graphics.DrawRectangle(myPen, 6, 408, 110, 23);
				e.Graphics.DrawString(this.mathCH6.Text, myFont, myBrush, 8, 413);
				e.Graphics.DrawRectangle(myPen, 6, 431, 110, 23);
				e.Graphics.DrawString(this.mathCH7.Text, myFont, myBrush, 8, 436);

				e.Graphics.DrawRectangle(myPen, 116, 247, 110, 23);
				e.Graphics.DrawString(this.mathMinLabel.Text, myFont, myBrush, 140, 252);
				e.Graphics.DrawRectangle(myPen, 116, 270, 110, 23);
				e.Graphics.DrawString(this.mathMin0.Text, myFont, myBrush, 118, 275);
				e.Graphics.DrawRectangle(myPen, 116, 293, 110, 23);
				e.Graphics.DrawString(this.mathMin1.Text, myFont, myBrush, 118, 298);
				e.Graphics.DrawRectangle(myPen, 116, 316, 110, 23);
				e.Graphics.DrawString(this.mathMin2.Text, myFont, myBrush, 118, 321);
				e.Graphics.DrawRectangle(myPen, 116, 339, 110, 23);
				e.Graphics.DrawString(this.mathMin3.Text, myFont, myBrush, 118, 344);
				e.Graphics.DrawRectangle(myPen, 116, 362, 110, 23);
				e.Graphics.DrawString(this.mathMin4.Text, myFont, myBrush, 118, 367);
				e.Graphics.DrawRectangle(myPen, 116, 385, 110, 23);
				e.Graphics.DrawString(this.mathMin5.Text, myFont, myBrush, 118, 390);
				e.Graphics.DrawRectangle(myPen, 116, 408, 110, 23);
				e.Graphics.DrawString(this.mathMin6.Text, myFont, myBrush, 118, 413);
				e.Graphics.DrawRectangle(myPen, 116, 431, 110, 23);
				e.Graphics.DrawString(this.mathMin7.Text, myFont, myBrush, 118, 436);

				e.Graphics.DrawRectangle(myPen, 226, 247, 110, 23);
				e.Graphics.DrawString(this.mathMaxLabel.Text, myFont, myBrush, 250, 252);
				e.Graphics.DrawRectangle(myPen, 226, 270, 110, 23);
				e.Graphics.DrawString(this.mathMax0.Text, myFont, myBrush, 228, 275);
				e.Graphics.DrawRectangle(myPen, 226, 293, 110, 23);
				e.Graphics.DrawString(this.mathMax1.Text, myFont, myBrush, 228, 298);
				e.Graphics.DrawRectangle(myPen, 226, 316, 110, 23);
				e.Graphics.DrawString(this.mathMax2.Text, myFont, myBrush, 228, 321);
				e.Graphics.DrawRectangle(myPen, 226, 339, 110, 23);
				e.Graphics.DrawString(this.mathMax3.Text, myFont, myBrush, 228, 344);
				e.Graphics.DrawRectangle(myPen, 226, 362, 110, 23);
				e.Graphics.DrawString(this.mathMax4.Text, myFont, myBrush, 228, 367);
				e.Graphics.DrawRectangle(myPen, 226, 385, 110, 23);
				e.Graphics.DrawString(this.mathMax5.Text, myFont, myBrush, 228, 390);
				e.Graphics.DrawRectangle(myPen, 226, 408, 110, 23);
				e.Graphics.DrawString(this.mathMax6.Text, myFont, myBrush, 228, 413);
				e.Graphics.DrawRectangle(myPen, 226, 431, 110, 23);
				e.Graphics.DrawString(this.mathMax7.Text, myFont, myBrush, 228, 436);

				e.Graphics.DrawRectangle(myPen, 336, 247, 110, 23);
				e.Graphics.DrawString(this.mathAverageLabel.Text, myFont, myBrush, 360, 252);
				e.Graphics.DrawRectangle(myPen, 336, 270, 110, 23);
				e.Graphics.DrawString(this.mathMean0.Text, myFont, myBrush, 338, 275);
				e.Graphics.DrawRectangle(myPen, 336, 293, 110, 23);
				e.Graphics.DrawString(this.mathMean1.Text, myFont, myBrush, 338, 298);
				e.Graphics.DrawRectangle(myPen, 336, 316, 110, 23);
				e.Graphics.DrawString(this.mathMean2.Text, myFont, myBrush, 338, 321);
				e.Graphics.DrawRectangle(myPen, 336, 339, 110, 23);
				e.Graphics.DrawString(this.mathMean3.Text, myFont, myBrush, 338, 344);
				e.Graphics.DrawRectangle(myPen, 336, 362, 110, 23);
				e.Graphics.DrawString(this.mathMean4.Text, myFont, myBrush, 338, 367);
				e.Graphics.DrawRectangle(myPen, 336, 385, 110, 23);
				e.Graphics.DrawString(this.mathMean5.Text, myFont, myBrush, 338, 390);
				e.Graphics.DrawRectangle(myPen, 336, 408, 110, 23);
				e.Graphics.DrawString(this.mathMean6.Text, myFont, myBrush, 338, 413);
				e.Graphics.DrawRectangle(myPen, 336, 431, 110, 23);
				e.Graphics.DrawString(this.mathMean7.Text, myFont, myBrush, 338, 436);

				e.Graphics.DrawRectangle(myPen, 446, 247, 110, 23);
				e.Graphics.DrawString(this.mathSDLabel.Text, myFont, myBrush, 470, 252);
				e.Graphics.DrawRectangle(myPen, 446, 270, 110, 23);
				e.Graphics.DrawString(this.mathSD0.Text, myFont, myBrush, 448, 275);
				e.Graphics.DrawRectangle(myPen, 446, 293, 110, 23);
				e.Graphics.DrawString(this.mathSD1.Text, myFont, myBrush, 448, 298);
				e.Graphics.DrawRectangle(myPen, 446, 316, 110, 23);
				e.Graphics.DrawString(this.mathSD2.Text, myFont, myBrush, 448, 321);
				e.Graphics.DrawRectangle(myPen, 446, 339, 110, 23);
				e.Graphics.DrawString(this.mathSD3.Text, myFont, myBrush, 448, 344);
				e.Graphics.DrawRectangle(myPen, 446, 362, 110, 23);
				e.Graphics.DrawString(this.mathSD4.Text, myFont, myBrush, 448, 367);
				e.Graphics.DrawRectangle(myPen, 446, 385, 110, 23);
				e.Graphics.DrawString(this.mathSD5.Text, myFont, myBrush, 448, 390);
				e.Graphics.DrawRectangle(myPen, 446, 408, 110, 23);
				e.Graphics.DrawString(this.mathSD6.Text, myFont, myBrush, 448, 413);
				e.Graphics.DrawRectangle(myPen, 446, 431, 110, 23);
				e.Graphics.DrawString(this.mathSD7.Text, myFont, myBrush, 448, 436);

				e.Graphics.DrawRectangle(myPen, 556, 247, 110, 23);
				// As in the first table, user inputs 0 to 7 fill the sixth column and inputs 8 to
				// 15 fill the seventh.
				e.Graphics.DrawString(this.mathUserLabel1.Text, myFont, myBrush, 558, 252);
				e.Graphics.DrawRectangle(myPen, 556, 270, 110, 23);
				e.Graphics.DrawString(this.mathUserInput0.Text, myFont, myBrush, 558, 275);
				e.Graphics.DrawRectangle(myPen, 556, 293, 110, 23);
				e.Graphics.DrawString(this.mathUserInput1.Text, myFont, myBrush, 558, 298);
				e.Graphics.DrawRectangle(myPen, 556, 316, 110, 23);
				e.Graphics.DrawString(this.mathUserInput2.Text, myFont, myBrush, 558, 321);
				e.Graphics.DrawRectangle(myPen, 556, 339, 110, 23);
				e.Graphics.DrawString(this.mathUserInput3.Text, myFont, myBrush, 558, 344);
				e.Graphics.DrawRectangle(myPen, 556, 362, 110, 23);
				e.Graphics.DrawString(this.mathUserInput4.Text, myFont, myBrush, 558, 367);
				e.Graphics.DrawRectangle(myPen, 556, 385, 110, 23);
				e.Graphics.DrawString(this.mathUserInput5.Text, myFont, myBrush, 558, 390);
				e.Graphics.DrawRectangle(myPen, 556, 408, 110, 23);
				e.Graphics.DrawString(this.mathUserInput6.Text, myFont, myBrush, 558, 413);
				e.Graphics.DrawRectangle(myPen, 556, 431, 110, 23);
				e.Graphics.DrawString(this.mathUserInput7.Text, myFont, myBrush, 558, 436);

				e.Graphics.DrawRectangle(myPen, 666, 247, 110, 23);
				e.Graphics.DrawString(this.mathUserLabel2.Text, myFont, myBrush, 668, 252);
				e.Graphics.DrawRectangle(myPen, 666, 270, 110, 23);
				e.Graphics.DrawString(this.mathUserInput8.Text, myFont, myBrush, 668, 275);
				e.Graphics.DrawRectangle(myPen, 666, 293, 110, 23);
				e.Graphics.DrawString(this.mathUserInput9.Text, myFont, myBrush, 668, 298);
				e.Graphics.DrawRectangle(myPen, 666, 316, 110, 23);
				e.Graphics.DrawString(this.mathUserInput10.Text, myFont, myBrush, 668, 321);
				e.Graphics.DrawRectangle(myPen, 666, 339, 110, 23);
				e.Graphics.DrawString(this.mathUserInput11.Text, myFont, myBrush, 668, 344);
				e.Graphics.DrawRectangle(myPen, 666, 362, 110, 23);
				e.Graphics.DrawString(this.mathUserInput12.Text, myFont, myBrush, 668, 367);
				e.Graphics.DrawRectangle(myPen, 666, 385, 110, 23);
				e.Graphics.DrawString(this.mathUserInput13.Text, myFont, myBrush, 668, 390);
				e.Graphics.DrawRectangle(myPen, 666, 408, 110, 23);
				e.Graphics.DrawString(this.mathUserInput14.Text, myFont, myBrush, 668, 413);
				e.Graphics.DrawRectangle(myPen, 666, 431, 110, 23);
				e.Graphics.DrawString(this.mathUserInput15.Text, myFont, myBrush, 668, 436);
			}
			

			// getPicPageinfo is set to 1 only by the end-of-page logic below, when it queues the
			// extra picture page. The images are drawn in a 2 by 2 grid of 400 by 490 cells: left
			// at x 6, right at x 410, top at y 30, bottom at y 530.
			if(getPicPageinfo == 1){
				// Each havePicture slot is paired with one file dialog's FileName. The image is
				// read from that file when the page is printed, and kept in img so that EndPrint
				// can see that a picture was loaded.
				if(reportPicControl1.havePicture[0] == 1){
					img[0] = Image.FromFile(openData1.FileName);
					e.Graphics.DrawImage(img[0], 6, 30, 400, 490);
				}
			
				if(reportPicControl1.havePicture[1] == 1){
					img[1] = Image.FromFile(openData2.FileName);
					e.Graphics.DrawImage(img[1], 410, 30, 400, 490);
				}

				if(reportPicControl1.havePicture[2] == 1){
					img[2] = Image.FromFile(openData3.FileName);
					e.Graphics.DrawImage(img[2], 6, 530, 400, 490);
				}

				if(reportPicControl1.havePicture[3] == 1){
					img[3] = Image.FromFile(openData4.FileName);
					e.Graphics.DrawImage(img[3], 410, 530, 400, 490);
				}
				// Cleared straight away so the pictures are drawn on this one page only, even if
				// more pages follow.
				getPicPageinfo = 0;
			}
			

			
			// reportNotes.Print gets the current start position, the text length and this page's
			// event args. Its return value becomes the start for the next page. It also runs on
			// the picture page, where checkPrint usually already equals TextLength.
			checkPrint = reportNotes.Print(checkPrint, reportNotes.TextLength, e);

			//Check for more pages
			if (checkPrint < reportNotes.TextLength)
			{
				// Notes text remains, so another page is requested. Raising pageNumber above 0
				// makes the next page skip the tables and makes QueryPageSettings give it the
				// smaller top margin.
				e.HasMorePages = true;
				pageNumber++;
				numbers++;
			}
			else
			{
				// All notes are printed. If picPage is still 0, one more page is added for the
				// pictures and picPage is set to 1 so this happens only once. Example: the notes
				// fit on page 1, so this branch sets numbers to 2 and getPicPageinfo to 1. Page 2
				// then draws the images, finds checkPrint equal to TextLength again, and takes the
				// else branch, which ends the job.
				if(picPage == 0){
					numbers++;
					e.HasMorePages = true;
					getPicPageinfo = 1;
					picPage = 1;
					pageNumber++;
				}else{
					// This is the last page. pageNumber goes back to 0 so the next job's first
					// page draws the tables again. The increase to numbers is replaced by
					// EndPrint's reset.
					numbers++;
					e.HasMorePages = false;
					pageNumber = 0;
				}
				
			}
			
		}

		/// <summary>
		/// This runs before each page is printed. Because PrintPage updates pageNumber at its end,
		/// the value here already refers to the upcoming page. The first page gets a 500 top
		/// margin, which is below the math table's bottom edge at 454. Later pages get 100.
		/// </summary>
		private void printDocument1_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
		{
			if(pageNumber > 0)
			{
				e.PageSettings.Margins.Top = 100;
			}
			else
			{
				e.PageSettings.Margins.Top = 500;
			}
		}

		/// <summary>
		/// picPage is set back to 0 only when at least one img slot holds an image, and img slots
		/// are filled only on the picture page. After a job in which no image has ever been loaded,
		/// picPage keeps the value 1 from the picture branch, so the next job ends without the
		/// extra picture page. Since img entries are not cleared here, once any picture has been
		/// printed this reset happens at the end of every later job.
		/// </summary>
		private void printDocument1_EndPrint(object sender, PrintEventArgs e)
		{
			if(img[0] != null || img[1] != null || img[2] != null || img[3] != null)
			{
				picPage = 0;
			}
			// Page numbering restarts at 1 for the next print job.
			numbers = 1;
		}

		private void ReportWindow_Leave(object sender, System.EventArgs e)
		{
			// reportWindowActive is 0 after the form raises Leave and 1 after it is activated.
			reportWindowActive = 0;
		}

		private void ReportWindow_Activated(object sender, System.EventArgs e)
		{
			reportWindowActive = 1;
		}
	}
}
