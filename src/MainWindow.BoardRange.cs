/*
 * Applies the board and input range chosen in the preferences panel to the four real-time graphs,
 * shows that panel again on request, lays out the analysis panel for the selected function, and
 * picks its parameter file. boardSelectButton_Click turns the position of the range combo box into
 * an MccDaq range. It then sets a thermocouple flag and per-channel MIN/MAX limits on barGraph1,
 * scrollGraph1, scrollGraph2 and combineScrollGraph1, hides the panel, and pushes range and board
 * number into each graph before reinitializing and redrawing it. replaySavedDataContextMenu_Click
 * arranges mainWndowNewPanel's controls according to EIndex, and newPanelParButton_Click fills
 * that panel's parameter box with a file name and sets usingParFileFromData.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MccDaq;
using RichTextBoxPrintCtrl;
using QCRTGraphNet;
using QCChart2DNet;
using MTSSDKLib;

namespace CaldeBex
{
	//Can configure analog I/O,
	//display real time data and analysised data
	/// <summary>
	/// Summary description for MainWindow.
	/// </summary>
	public partial class MainWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads the range and board selections, writes the matching limits into all four graphs
		/// and reinitializes them; every graph ends up with the same range, board number and
		/// thermocouple flag.
		/// </summary>
		private void boardSelectButton_Click(object sender, System.EventArgs e) //based on selection of board and range do the following
		{	
			int i;
			// The case numbers are positions in rangeComboBox.Items, so the item order must match
			// the cases exactly, e.g. the item at index 17 gives Uni10Volts. If the typed text is
			// not an item, IndexOf returns -1, no case matches and rangeSelected keeps its
			// previous value.
			i=rangeComboBox.Items.IndexOf(rangeComboBox.Text);
			switch(i)
			{
				case 0:
					rangeSelected=MccDaq.Range.Bip20Volts;
					break;
				case 1:
					rangeSelected=MccDaq.Range.Bip10Volts;
					break;
				case 2: 
					rangeSelected=MccDaq.Range.Bip5Volts;
					break;
				case 3:
					rangeSelected=MccDaq.Range.Bip4Volts;
					break;
				case 4:
					rangeSelected=MccDaq.Range.Bip2Pt5Volts;
					break;
				case 5:
					rangeSelected=MccDaq.Range.Bip2Volts;
					break;
				case 6:
					rangeSelected=MccDaq.Range.Bip1Pt25Volts;
					break;
				case 7:
					rangeSelected=MccDaq.Range.Bip1Volts;
					break;
				case 8:
					rangeSelected=MccDaq.Range.BipPt625Volts;
					break;
				case 9:
					rangeSelected=MccDaq.Range.BipPt5Volts;
					break;
				case 10:
					rangeSelected=MccDaq.Range.BipPt25Volts;
					break;
				case 11:
					rangeSelected=MccDaq.Range.BipPt2Volts;
					break;
				case 12:
					rangeSelected=MccDaq.Range.BipPt1Volts;
					break;
				case 13:
					rangeSelected=MccDaq.Range.BipPt05Volts;
					break;
				case 14:
					rangeSelected=MccDaq.Range.BipPt01Volts;
					break;
				case 15:
					rangeSelected=MccDaq.Range.BipPt005Volts;
					break;
				case 16:
					rangeSelected=MccDaq.Range.Bip1Pt67Volts;
					break;
				case 17:
					rangeSelected=MccDaq.Range.Uni10Volts;
					break;
				case 18:
					rangeSelected=MccDaq.Range.Uni5Volts;
					break;
				case 19:
					rangeSelected=MccDaq.Range.Uni2Pt5Volts;
					break;
				case 20:
					rangeSelected=MccDaq.Range.Uni2Volts;
					break;
				case 21:
					rangeSelected=MccDaq.Range.Uni1Pt67Volts;
					break;
				case 22:
					rangeSelected=MccDaq.Range.Uni1Pt25Volts;
					break;
				case 23:
					rangeSelected=MccDaq.Range.Uni1Volts;
					break;
				case 24:
					rangeSelected=MccDaq.Range.UniPt5Volts;
					break;
				case 25:
					rangeSelected=MccDaq.Range.UniPt25Volts;
					break;
				case 26:
					rangeSelected=MccDaq.Range.UniPt2Volts;
					break;
				case 27:
					rangeSelected=MccDaq.Range.UniPt1Volts;
					break;
				case 28:
					rangeSelected=MccDaq.Range.UniPt01Volts;
					break;
				case 29:
					rangeSelected=MccDaq.Range.UniPt02Volts;
					break;
				case 30:
					rangeSelected=MccDaq.Range.UniPt05Volts;
					break;
				case 31:
					rangeSelected=MccDaq.Range.Ma4To20;
					break;
				case 32:
					rangeSelected=MccDaq.Range.Ma2To10;
					break;
				case 33:
					rangeSelected=MccDaq.Range.Ma1To5;
					break;
				case 34:
					rangeSelected=MccDaq.Range.MaPt5To2Pt5;
					break;
				case 35:
					rangeSelected=MccDaq.Range.Ma0To20;
					break;
			}
			// boardNumSelector.Value is a decimal; the cast drops any fraction.
			boardNum=(int)boardNumSelector.Value;
			// Only positions 0 and 1 are handled; any other text leaves thermol and every graph's
			// MIN/MAX limits as they were, though range and board number are still applied below.
			switch(boardComboBox.Items.IndexOf(boardComboBox.Text))
			{
				// Gives channels 0 to 7 of each graph the same fixed lower and upper limits and
				// clears the thermo flag, so each graph's MIN and MAX must hold at least eight
				// entries.
				case 0: //normal
					thermol=false;
					realTime.barGraph1.thermo=false;
					realTime.barGraph1.MIN[0]=2048;
					realTime.barGraph1.MAX[0]=4095;//OK
					realTime.barGraph1.MIN[1]=2048;
					realTime.barGraph1.MAX[1]=4095;//OK
					realTime.barGraph1.MIN[2]=2048;
					realTime.barGraph1.MAX[2]=4095;//OK
					realTime.barGraph1.MIN[3]=2048;
					realTime.barGraph1.MAX[3]=4095;//OK
					realTime.barGraph1.MIN[4]=2048;
					realTime.barGraph1.MAX[4]=4095;//OK
					realTime.barGraph1.MIN[5]=2048;
					realTime.barGraph1.MAX[5]=4095;//OK
					realTime.barGraph1.MIN[6]=2048;
					realTime.barGraph1.MAX[6]=4095;//OK
					realTime.barGraph1.MIN[7]=2048;
					realTime.barGraph1.MAX[7]=4095;//OK

					realTime.scrollGraph1.thermo=false;
					realTime.scrollGraph1.MIN[0]=2048;
					realTime.scrollGraph1.MAX[0]=4095;//OK
					realTime.scrollGraph1.MIN[1]=2048;
					realTime.scrollGraph1.MAX[1]=4095;//OK
					realTime.scrollGraph1.MIN[2]=2048;
					realTime.scrollGraph1.MAX[2]=4095;//OK
					realTime.scrollGraph1.MIN[3]=2048;
					realTime.scrollGraph1.MAX[3]=4095;//OK
					realTime.scrollGraph1.MIN[4]=2048;
					realTime.scrollGraph1.MAX[4]=4095;//OK
					realTime.scrollGraph1.MIN[5]=2048;
					realTime.scrollGraph1.MAX[5]=4095;//OK
					realTime.scrollGraph1.MIN[6]=2048;
					realTime.scrollGraph1.MAX[6]=4095;//OK
					realTime.scrollGraph1.MIN[7]=2048;
					realTime.scrollGraph1.MAX[7]=4095;//OK
					
					realTime.scrollGraph2.thermo=false;
					realTime.scrollGraph2.MIN[0]=2048;
					realTime.scrollGraph2.MAX[0]=4095;//OK
					realTime.scrollGraph2.MIN[1]=2048;
					realTime.scrollGraph2.MAX[1]=4095;//OK
					realTime.scrollGraph2.MIN[2]=2048;
					realTime.scrollGraph2.MAX[2]=4095;//OK
					realTime.scrollGraph2.MIN[3]=2048;
					realTime.scrollGraph2.MAX[3]=4095;//OK
					realTime.scrollGraph2.MIN[4]=2048;
					realTime.scrollGraph2.MAX[4]=4095;//OK
					realTime.scrollGraph2.MIN[5]=2048;
					realTime.scrollGraph2.MAX[5]=4095;//OK
					realTime.scrollGraph2.MIN[6]=2048;
					realTime.scrollGraph2.MAX[6]=4095;//OK
					realTime.scrollGraph2.MIN[7]=2048;
					realTime.scrollGraph2.MAX[7]=4095;//OK

					realTime.combineScrollGraph1.thermo=false;
					realTime.combineScrollGraph1.MIN[0]=2048;
					realTime.combineScrollGraph1.MAX[0]=4095;//OK
					realTime.combineScrollGraph1.MIN[1]=2048;
					realTime.combineScrollGraph1.MAX[1]=4095;//OK
					realTime.combineScrollGraph1.MIN[2]=2048;
					realTime.combineScrollGraph1.MAX[2]=4095;//OK
					realTime.combineScrollGraph1.MIN[3]=2048;
					realTime.combineScrollGraph1.MAX[3]=4095;//OK
					realTime.combineScrollGraph1.MIN[4]=2048;
					realTime.combineScrollGraph1.MAX[4]=4095;//OK
					realTime.combineScrollGraph1.MIN[5]=2048;
					realTime.combineScrollGraph1.MAX[5]=4095;//OK
					realTime.combineScrollGraph1.MIN[6]=2048;
					realTime.combineScrollGraph1.MAX[6]=4095;//OK
					realTime.combineScrollGraph1.MIN[7]=2048;
					realTime.combineScrollGraph1.MAX[7]=4095;//OK
					break;

				// Takes channel 0 to 7 limits from thermolMIN and thermolMAX instead, so both
				// arrays need at least eight entries when this runs; later edits to them reach the
				// graphs only through another click of this button.
				case 1: //thermocouple
					thermol=true;
					realTime.barGraph1.thermo=true;
					realTime.barGraph1.MIN[0]=thermolMIN[0];
					realTime.barGraph1.MAX[0]=thermolMAX[0];
					realTime.barGraph1.MIN[1]=thermolMIN[1];
					realTime.barGraph1.MAX[1]=thermolMAX[1];
					realTime.barGraph1.MIN[2]=thermolMIN[2];
					realTime.barGraph1.MAX[2]=thermolMAX[2];
					realTime.barGraph1.MIN[3]=thermolMIN[3];
					realTime.barGraph1.MAX[3]=thermolMAX[3];
					realTime.barGraph1.MIN[4]=thermolMIN[4];
					realTime.barGraph1.MAX[4]=thermolMAX[4];
					realTime.barGraph1.MIN[5]=thermolMIN[5];
					realTime.barGraph1.MAX[5]=thermolMAX[5];
					realTime.barGraph1.MIN[6]=thermolMIN[6];
					realTime.barGraph1.MAX[6]=thermolMAX[6];
					realTime.barGraph1.MIN[7]=thermolMIN[7];
					realTime.barGraph1.MAX[7]=thermolMAX[7];

					realTime.scrollGraph1.thermo=true;
					realTime.scrollGraph1.MIN[0]=thermolMIN[0];
					realTime.scrollGraph1.MAX[0]=thermolMAX[0];
					realTime.scrollGraph1.MIN[1]=thermolMIN[1];
					realTime.scrollGraph1.MAX[1]=thermolMAX[1];
					realTime.scrollGraph1.MIN[2]=thermolMIN[2];
					realTime.scrollGraph1.MAX[2]=thermolMAX[2];
					realTime.scrollGraph1.MIN[3]=thermolMIN[3];
					realTime.scrollGraph1.MAX[3]=thermolMAX[3];
					realTime.scrollGraph1.MIN[4]=thermolMIN[4];
					realTime.scrollGraph1.MAX[4]=thermolMAX[4];
					realTime.scrollGraph1.MIN[5]=thermolMIN[5];
					realTime.scrollGraph1.MAX[5]=thermolMAX[5];
					realTime.scrollGraph1.MIN[6]=thermolMIN[6];
					realTime.scrollGraph1.MAX[6]=thermolMAX[6];
					realTime.scrollGraph1.MIN[7]=thermolMIN[7];
					realTime.scrollGraph1.MAX[7]=thermolMAX[7];
					
					realTime.scrollGraph2.thermo=true;
					realTime.scrollGraph2.MIN[0]=thermolMIN[0];
					realTime.scrollGraph2.MAX[0]=thermolMAX[0];
					realTime.scrollGraph2.MIN[1]=thermolMIN[1];
					realTime.scrollGraph2.MAX[1]=thermolMAX[1];
					realTime.scrollGraph2.MIN[2]=thermolMIN[2];
					realTime.scrollGraph2.MAX[2]=thermolMAX[2];
					realTime.scrollGraph2.MIN[3]=thermolMIN[3];
					realTime.scrollGraph2.MAX[3]=thermolMAX[3];
					realTime.scrollGraph2.MIN[4]=thermolMIN[4];
					realTime.scrollGraph2.MAX[4]=thermolMAX[4];
					realTime.scrollGraph2.MIN[5]=thermolMIN[5];
					realTime.scrollGraph2.MAX[5]=thermolMAX[5];
					realTime.scrollGraph2.MIN[6]=thermolMIN[6];
					realTime.scrollGraph2.MAX[6]=thermolMAX[6];
					realTime.scrollGraph2.MIN[7]=thermolMIN[7];
					realTime.scrollGraph2.MAX[7]=thermolMAX[7];
	
					realTime.combineScrollGraph1.thermo=true;
					realTime.combineScrollGraph1.MIN[0]=thermolMIN[0];
					realTime.combineScrollGraph1.MAX[0]=thermolMAX[0];
					realTime.combineScrollGraph1.MIN[1]=thermolMIN[1];
					realTime.combineScrollGraph1.MAX[1]=thermolMAX[1];
					realTime.combineScrollGraph1.MIN[2]=thermolMIN[2];
					realTime.combineScrollGraph1.MAX[2]=thermolMAX[2];
					realTime.combineScrollGraph1.MIN[3]=thermolMIN[3];
					realTime.combineScrollGraph1.MAX[3]=thermolMAX[3];
					realTime.combineScrollGraph1.MIN[4]=thermolMIN[4];
					realTime.combineScrollGraph1.MAX[4]=thermolMAX[4];
					realTime.combineScrollGraph1.MIN[5]=thermolMIN[5];
					realTime.combineScrollGraph1.MAX[5]=thermolMAX[5];
					realTime.combineScrollGraph1.MIN[6]=thermolMIN[6];
					realTime.combineScrollGraph1.MAX[6]=thermolMAX[6];
					realTime.combineScrollGraph1.MIN[7]=thermolMIN[7];
					realTime.combineScrollGraph1.MAX[7]=thermolMAX[7];
					break;
			}

			// The panel is hidden before the graphs are rebuilt, so the rebuild happens with the
			// panel already closed.
			preferencePanel.Visible=false;

			// For each graph, range and boardNum are assigned before InitializeGraph and Refresh
			// are called, so those calls run after the new values are in place.
			realTime.scrollGraph1.range=rangeSelected;
			realTime.scrollGraph1.boardNum=boardNum;
			realTime.scrollGraph1.InitializeGraph();	
			realTime.scrollGraph1.Refresh();
	
			realTime.scrollGraph2.range=rangeSelected;
			realTime.scrollGraph2.boardNum=boardNum;
			// scrollGraph2 is the only graph given combineGraph=1; the other three leave that
			// field as it was.
			realTime.scrollGraph2.combineGraph=1;
			realTime.scrollGraph2.InitializeGraph();	
			realTime.scrollGraph2.Refresh();
			
			realTime.combineScrollGraph1.range=rangeSelected;
			realTime.combineScrollGraph1.boardNum=boardNum;
			realTime.combineScrollGraph1.InitializeGraph();	
			realTime.combineScrollGraph1.Refresh();

			realTime.barGraph1.range=rangeSelected;
			realTime.barGraph1.boardNum=boardNum;
			realTime.barGraph1.InitializeGraph();	
			realTime.barGraph1.Refresh();

		
		}
		
		/// <summary>
		/// Reopens the board/range panel at a fixed location and size; boardSelectButton_Click is
		/// what hides it again.
		/// </summary>
		private void boardRangeContextMenu_Click(object sender, System.EventArgs e)
		{

			preferencePanel.Enabled=true;
			preferencePanel.Visible=true;
			preferencePanel.Location=new System.Drawing.Point(248, 192);
			preferencePanel.Size= new System.Drawing.Size(232, 152);

		}

		//Data processing Window
		private void replaySavedDataContextMenu_Click(object sender, System.EventArgs e)//for data analysis
		{
			//changed relevant interface for 5 different functions
			switch(EIndex)
			{

				// Cases -1, 1, 2 and 3 build the same tall layout (height 152) with the data file
				// box and button shown. Case 0 uses a short layout without them. Any other EIndex
				// matches no case, so the panel is neither moved nor shown.
				case -1://SAC-SIC treshold
					//panel
					mainWndowNewPanel.Size= new System.Drawing.Size(312, 152);
					// Every case places the panel at the same point; only its height and the rows
					// inside differ.
					mainWndowNewPanel.Location=new System.Drawing.Point(304, 184);
					
					//data text box
					newPanalDataTextBox.Visible=true;
					newPanalDataTextBox.Enabled=true;
					newPanelDataButton.Visible=true;
					newPanelDataButton.Enabled=true;

					//new parameter button
					newPanelParButton.Location=new System.Drawing.Point(16, 56);
					// In the tall layout the parameter row sits at y 56/64 below the data row, and
					// OK/Cancel at y 106/107.
					newPanelParTextBox.Location=new System.Drawing.Point(96, 64);

					//ok and cancel button
					newPaneOKButton.Location=new System.Drawing.Point(18, 106);
					newPaneCancelButton.Location=new System.Drawing.Point(190, 107);

					mainWndowNewPanel.Visible=true;
					mainWndowNewPanel.Enabled=true;
					break;

				case 0: //Eyelid
					
					// The short layout removes the data row: the panel shrinks to height 96, the
					// parameter button and box move up 45 pixels (56 to 11, 64 to 19), and
					// OK/Cancel move to y 56.
					mainWndowNewPanel.Size= new System.Drawing.Size(312, 96);
					mainWndowNewPanel.Location=new System.Drawing.Point(304, 184);
					
					// Hiding and disabling the data box and button keeps them out of view and
					// unclickable in the short panel; the tall cases turn both back on.
					newPanalDataTextBox.Visible=false;
					newPanalDataTextBox.Enabled=false;

					newPanelDataButton.Visible=false;
					newPanelDataButton.Enabled=false;

					newPanelParButton.Location=new System.Drawing.Point(16, 11);
					newPanelParTextBox.Location=new System.Drawing.Point(96, 19);

					newPaneOKButton.Location=new System.Drawing.Point(18, 56);
					newPaneCancelButton.Location=new System.Drawing.Point(190, 56);

					mainWndowNewPanel.Visible=true;
					mainWndowNewPanel.Enabled=true;
					break;

				case 1://linearity
					
                    // Same layout as case -1; a change to one of the tall cases has to be repeated
                    // in the other three.
                    mainWndowNewPanel.Size= new System.Drawing.Size(312, 152);
					mainWndowNewPanel.Location=new System.Drawing.Point(304, 184);
					
					newPanalDataTextBox.Visible=true;
					newPanalDataTextBox.Enabled=true;
					newPanelDataButton.Visible=true;
					newPanelDataButton.Enabled=true;

					newPanelParButton.Location=new System.Drawing.Point(16, 56);
					newPanelParTextBox.Location=new System.Drawing.Point(96, 64);

					newPaneOKButton.Location=new System.Drawing.Point(18, 106);
					newPaneCancelButton.Location=new System.Drawing.Point(190, 107);

					mainWndowNewPanel.Visible=true;
					mainWndowNewPanel.Enabled=true;
					break;

				case 2:	//Largest Percent Rising Edge

					mainWndowNewPanel.Size= new System.Drawing.Size(312, 152);
					mainWndowNewPanel.Location=new System.Drawing.Point(304, 184);
					
					newPanalDataTextBox.Visible=true;
					newPanalDataTextBox.Enabled=true;
					newPanelDataButton.Visible=true;
					newPanelDataButton.Enabled=true;

					newPanelParButton.Location=new System.Drawing.Point(16, 56);
					newPanelParTextBox.Location=new System.Drawing.Point(96, 64);

					newPaneOKButton.Location=new System.Drawing.Point(18, 106);
					newPaneCancelButton.Location=new System.Drawing.Point(190, 107);

					mainWndowNewPanel.Visible=true;
					mainWndowNewPanel.Enabled=true;
					break;

				case 3:

					// Case 3 also repeats the case -1 layout.
					mainWndowNewPanel.Size= new System.Drawing.Size(312, 152);
					mainWndowNewPanel.Location=new System.Drawing.Point(304, 184);
					
					newPanalDataTextBox.Visible=true;
					newPanalDataTextBox.Enabled=true;
					newPanelDataButton.Visible=true;
					newPanelDataButton.Enabled=true;

					newPanelParButton.Location=new System.Drawing.Point(16, 56);
					newPanelParTextBox.Location=new System.Drawing.Point(96, 64);

					newPaneOKButton.Location=new System.Drawing.Point(18, 106);
					newPaneCancelButton.Location=new System.Drawing.Point(190, 107);

					mainWndowNewPanel.Visible=true;
					mainWndowNewPanel.Enabled=true;
					break;

			}
		}

		//shared by SAC-SIC, Linearlity, Largest Percent Rising Edge, conservativity
		private void newPanelParButton_Click(object sender, System.EventArgs e)//Select Parameter File
		{
			openDlg1.Filter="Parameter (*).par)|*.par";
			// Opens the dialog in the program's data directory rather than a default folder.
			openDlg1.InitialDirectory=TormeTra.DataFileDirectory;//don't have to start from C

			// The dialog result is kept in buttonClick, but the code below runs whatever it is and
			// reads FileName as the dialog leaves it.
			buttonClick=openDlg1.ShowDialog();//show selections
	
			fileString2=openDlg1.FileName;
			
			// The first branch handles any name that is not empty and not exactly "*.par" or
			// "*.PAR". A mixed-case "*.Par" therefore goes through the backslash trimming below,
			// unchanged since it has no backslash.
			if(fileString2.Length>0 && fileString2!="*.par" && fileString2!="*.PAR")
			{
				// Finds the position of the last backslash so that only the bare file name is
				// kept. A path without one (a Linux path) is kept whole: OK loads the file the
				// box names.
				fileStringIndex=-1;
				for(int i=0; i<fileString2.Length; i++)//considering possibility of * .par file or C drive
				{
					if(fileString2[i]=='\\')
					{
						fileStringIndex=i;
					}

				}
		
				if(fileString2.Length!=0)//there's at least one file selected
				{
					// Keeps everything after the last backslash, e.g. "C:\data\run1.par" has its
					// last backslash at index 7, so Substring(8) gives "run1.par".
					fileString2=fileString2.Substring(fileStringIndex+1);//find selected file
				}
			}
			else if(fileString2.ToUpper()!="*.PAR")
			{
				// This branch is reached for an empty name or exactly "*.par"/"*.PAR". Only the
				// empty name becomes "DEFAULT.par"; "*.par" and "*.PAR" are left as they are and
				// shown in the box.
				fileString2="DEFAULT.par";
			}

			// The box shows only the bare file name, not its folder.
			newPanelParTextBox.Text=fileString2;

			// The name is appended to the window text without removing earlier ones, so each click
			// adds another " <----name " to the title.
			paraWindow.Text=paraWindow.Text+" <----"+fileString2+" ";//show the file parameter

			
			// openDlg2 gets the dialog's full path, not the trimmed name shown in the box.
			openDlg2.FileName=openDlg1.FileName;
			// The flag is set on every path through this method, including the DEFAULT.par
			// fallback and a wildcard name.
			usingParFileFromData=1;		
		}



}
}
