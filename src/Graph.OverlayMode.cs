using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using MccDaq;
using System.IO;
using com.quinncurtis.chart2dnet;
using MTSSDKLib;


namespace CaldeBex
{
	public partial class Graph : ChartView
	{
		private void Graph_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Keys are matched by their enum names as strings, so only Up, Down and Z are handled.
			switch (e.KeyCode.ToString())
			{
				case "Up":
					channelUp();
					break;

				case "Down":
					channelDown();
					break;

				case "Z":
					// Turning zoom on installs the test2 mouse listener and swaps in an empty
					// context menu, keeping the original in ContextMenuHolder; turning it off
					// restores the test listener and the saved menu. A zoom value other than 0 or
					// 1 does nothing.
					if (zoom == 0)
					{
						chartVu.SetCurrentMouseListener(test2);
						this.ContextMenuHolder = this.ContextMenu;
						this.ContextMenu = new ContextMenu(null);
						zoom = 1;
					}
					else if (zoom == 1)
					{
						chartVu.SetCurrentMouseListener(test);
						this.ContextMenu = this.ContextMenuHolder;
						zoom = 0;
					}
					break;
			}
		}


		/// <summary>
		/// Same toggle as the Z key in Graph_KeyUp; both must change zoom, the listener and
		/// ContextMenuHolder together or the saved menu is lost.
		/// </summary>
		public void zoomHandler()
		{
			if (zoom == 0)
			{
				chartVu.SetCurrentMouseListener(test2);
				this.ContextMenuHolder = this.ContextMenu;
				this.ContextMenu = new ContextMenu(null);
				zoom = 1;
			}
			else if (zoom == 1)
			{
				chartVu.SetCurrentMouseListener(test);
				this.ContextMenu = this.ContextMenuHolder;
				zoom = 0;
			}
		}


		public void OverlayUp()
		{
			EventArgs e = new EventArgs();

			// changeDataSet steps 0, 1, 2 and wraps to 0 at 3; step 2 goes straight to overlay 0
			// when overlayEnableBox2 is unchecked. Each click handler resets it to its own index,
			// so after a switch it is back in 0..2, and a value outside the cases switches
			// nothing.
			changeDataSet++;
			switch(changeDataSet)
			{
				case 1:
					channelTexBox9_Click(this,e);
					break;
				case 2:
					if(overlayEnableBox2.Checked == true)
					{
						channelTexBox18_Click(this,e);
					}
					else
					{
						channelTexBox8_Click(this,e);
					}
					break;
				case 3:
					channelTexBox8_Click(this,e);
					break;
			}
		}


		public void OverlayDown()
		{
			EventArgs e = new EventArgs();

			// Reverse order: 0 wraps through -1 to overlay 2, or to overlay 0 when
			// overlayEnableBox2 is unchecked; 1 goes to overlay 0 and 2 to overlay 1.
			changeDataSet--;
			switch(changeDataSet)
			{
				case -1:
					if(overlayEnableBox2.Checked == true)
					{
						channelTexBox18_Click(this,e);
					}
					else
					{
						channelTexBox8_Click(this,e);
					}
					break;
				case 0:
					channelTexBox8_Click(this,e);
					break;
				case 1:
					channelTexBox9_Click(this,e);
					break;
			}
		}


		/// <summary>
		/// Selects overlay 0. wordColor indices 0, 17 and 34 and the box pairs 8/27, 9/36 and 18/45
		/// belong to overlays 0, 1 and 2; all three handlers set every one of them so exactly one
		/// overlay is highlighted.
		/// </summary>
		private void channelTexBox8_Click(object sender, System.EventArgs e)
		{
			whichOverlay = 0;
			wordColor[0] = Color.Blue;
			wordColor[17] = Color.Black;
			wordColor[34] = Color.Black;
			channelTexBox[8].BackColor = Color.LightBlue;
			channelTexBox[9].BackColor = Color.White;
			channelTexBox[18].BackColor = Color.White;
			channelTexBox[27].BackColor = Color.LightBlue;
			channelTexBox[36].BackColor = Color.White;
			channelTexBox[45].BackColor = Color.White;
			changeDataSet = 0;

			// The chart object list is emptied before redue() runs and the view is repainted last;
			// the other two handlers keep the same order.
			chartVu.ResetChartObjectList();
			redue();
			chartVu.UpdateDraw();
		}


		public void channelTexBox9_Click(object sender, System.EventArgs e)
		{
			whichOverlay = 1;
			wordColor[0] = Color.Black;
			wordColor[17] = Color.Blue;
			wordColor[34] = Color.Black;
			channelTexBox[9].BackColor = Color.LightBlue;
			channelTexBox[8].BackColor = Color.White;
			channelTexBox[18].BackColor = Color.White;
			channelTexBox[36].BackColor = Color.LightBlue;
			channelTexBox[27].BackColor = Color.White;
			channelTexBox[45].BackColor = Color.White;
			changeDataSet = 1;

			chartVu.ResetChartObjectList();
			redue();
			chartVu.UpdateDraw();
		}


		private void channelTexBox18_Click(object sender, System.EventArgs e)
		{
			whichOverlay = 2;
			wordColor[0] = Color.Black;
			wordColor[17] = Color.Black;
			wordColor[34] = Color.Blue;
			channelTexBox[18].BackColor = Color.LightBlue;
			channelTexBox[8].BackColor = Color.White;
			channelTexBox[9].BackColor = Color.White;
			channelTexBox[45].BackColor = Color.LightBlue;
			channelTexBox[36].BackColor = Color.White;
			channelTexBox[27].BackColor = Color.White;
			changeDataSet = 2;


			chartVu.ResetChartObjectList();
			redue();
			chartVu.UpdateDraw();
		}

		public void showOverlayContextMenu_Click(System.Object sender, System.EventArgs e)
		{
			string test = null;
			if (haveOverlay == 1)
			{
				// inOverlay toggles: 0 loads every enabled overlay file and enters overlay mode, 1
				// leaves it. Nothing is loaded or saved unless haveOverlay is 1, but the chart
				// objects are reset and redue() runs in every case.
				if (inOverlay == 0)
				{
					inOverlay = 1;
					IsOverlay = 1;

					Stream myStream;
					int numberOfPoints;

					if (overlaysEnabled[0])
					{
						myStream = openOverlayData[0].OpenFile();
						test = cursorCallStrings[0];
						cursorCallStrings[0] = fileString0;
						test = channelTexBox[8].Text;
						channelTexBox[8].Text = fileString0;

						BinaryReader reader0 = new BinaryReader(myStream);
						// The queues are cleared first so a reload replaces the data rather than
						// appending to it.
						overlayData0[0].Clear();
						overlayData0[1].Clear();
						overlayData0[2].Clear();
						overlayData0[3].Clear();
						overlayData0[4].Clear();
						overlayData0[5].Clear();
						overlayData0[6].Clear();
						overlayData0[7].Clear();
						numberOfPoints = 0;
						
									
						// The file is read in the order the overlay file buttons read it: the
						// version (skipped), the notes, the header and its colour, the footer and
						// its colour, an Int32 temperature flag, MAX and MIN for each of the 8 waves
						// interleaved, 8 Int32 selection flags, the scale string, one string that
						// is skipped, the start time stamp, the timer interval, then the sample
						// records. Every read must keep this order, and the blocks for overlays 1
						// and 2 read the same layout.
						reader0.ReadString();
						stringHolder[0] = reader0.ReadString();
						stringHolder[1] = reader0.ReadString();
						reader0.ReadInt32();
						stringHolder[2] = reader0.ReadString();
						reader0.ReadInt32();

						// A flag other than 0 or 1 leaves thermo as it was.
						isTemp = reader0.ReadInt32();

						//checks if it's a temperature graph
						//
						if (isTemp == 1)
						{
							thermo = true;
						}//this line corresponds to the above if
						else if (isTemp == 0)
						{
							thermo = false;
						}

						//reads in ranges and scales for the 8 possible waves
						//
						MAX[0] = reader0.ReadInt32();
						MIN[0] = reader0.ReadInt32();
						MAX[1] = reader0.ReadInt32();
						MIN[1] = reader0.ReadInt32();
						MAX[2] = reader0.ReadInt32();
						MIN[2] = reader0.ReadInt32();
						MAX[3] = reader0.ReadInt32();
						MIN[3] = reader0.ReadInt32();
						MAX[4] = reader0.ReadInt32();
						MIN[4] = reader0.ReadInt32();
						MAX[5] = reader0.ReadInt32();
						MIN[5] = reader0.ReadInt32();
						MAX[6] = reader0.ReadInt32();
						MIN[6] = reader0.ReadInt32();
						MAX[7] = reader0.ReadInt32();
						MIN[7] = reader0.ReadInt32();

						//gets information on which channels were selected
						//
						isSelected[0] = reader0.ReadInt32();
						// A selection flag other than 0 or 1 leaves the matching tempChanSelected
						// entry as it was.
						isSelected[1] = reader0.ReadInt32();
						isSelected[2] = reader0.ReadInt32();
						isSelected[3] = reader0.ReadInt32();
						isSelected[4] = reader0.ReadInt32();
						isSelected[5] = reader0.ReadInt32();
						isSelected[6] = reader0.ReadInt32();
						isSelected[7] = reader0.ReadInt32();

						//translates it into what the above wrote
						//
						if (isSelected[0] == 1)
						{
							tempChanSelected[0] = true;
						}//closes if (isSelected[0]...
						else if (isSelected[0] == 0)
						{
							tempChanSelected[0] = false;
						}//closes else

						if (isSelected[1] == 1)
						{
							tempChanSelected[1] = true;
						}//closes if (isSelected[1]...
						else if (isSelected[1] == 0)
						{
							tempChanSelected[1] = false;
						}//closes else

						if (isSelected[2] == 1)
						{
							tempChanSelected[2] = true;
						}//closes if (isSelected[2]...
						else if (isSelected[2] == 0)
						{
							tempChanSelected[2] = false;
						}//closes else

						if (isSelected[3] == 1)
						{
							tempChanSelected[3] = true;
						}//closes if (isSelected[3]...
						else if (isSelected[3] == 0)
						{
							tempChanSelected[3] = false;
						}//closes else

						if (isSelected[4] == 1)
						{
							tempChanSelected[4] = true;
						}//closes if (isSelected[4]...
						else if (isSelected[4] == 0)
						{
							tempChanSelected[4] = false;
						}//closes else

						if (isSelected[5] == 1)
						{
							tempChanSelected[5] = true;
						}//closes if (isSelected[5]...
						else if (isSelected[5] == 0)
						{
							tempChanSelected[5] = false;
						}//closes else

						if (isSelected[6] == 1)
						{
							tempChanSelected[6] = true;
						}//closes if (isSelected[6]...
						else if (isSelected[6] == 0)
						{
							tempChanSelected[6] = false;
						}//closes else

						if (isSelected[7] == 1)
						{
							tempChanSelected[7] = true;
						}//closes if (isSelected[7]...
						else if (isSelected[7] == 0)
						{
							tempChanSelected[7] = false;
						}//closes else

						whatScale = reader0.ReadString();
						
						// A scale string that matches none of the three leaves scaleType
						// unchanged.
						if (whatScale == "DEGREE_F")
						{
							scaleType = TempScale.Fahrenheit;
						}
						else if (whatScale == "DEGREE_C")
						{
							scaleType = TempScale.Celsius;
						}
						else if (whatScale == "KELVIN")
						{
							scaleType = TempScale.Kelvin;
						}

						
						// This string is not kept, but it must still be read to reach the time
						// stamp.
						reader0.ReadString();
						startTimeStampString = reader0.ReadString();
						reader0.ReadInt32();

						
						// Each record is eight doubles, one per wave, so 64 bytes; a 6400-byte
						// data section gives 100 points. Reading stops when less than a whole
						// record remains.
						while (TormeTra.WholeRowRemains(reader0))
						{
							numberOfPoints++;
							overlayData0[0].Enqueue(reader0.ReadDouble());
							overlayData0[1].Enqueue(reader0.ReadDouble());
							overlayData0[2].Enqueue(reader0.ReadDouble());
							overlayData0[3].Enqueue(reader0.ReadDouble());
							overlayData0[4].Enqueue(reader0.ReadDouble());
							overlayData0[5].Enqueue(reader0.ReadDouble());
							overlayData0[6].Enqueue(reader0.ReadDouble());
							overlayData0[7].Enqueue(reader0.ReadDouble());						
						}//closes while
				
						reader0.Close();
					
						// test still holds the text box 8 had before the new file name was
						// written, so overlay 0 is reselected only when that name is unchanged.
						if (cursorCallStrings[0] == test)
						{
							channelTexBox8_Click(sender, e);
						}//closes if
						
						if (channelTexBox[8].Text == test)
						{
							channelTexBox8_Click(sender, e);
						}//closes if
					}//closes first if

					if (overlaysEnabled[1])
					{
						myStream = openOverlayData[1].OpenFile();
						cursorCallStrings[17] = fileString1;
						channelTexBox[9].Text = fileString1;

						BinaryReader reader1 = new BinaryReader(myStream);
						overlayData1[0].Clear();
						overlayData1[1].Clear();
						overlayData1[2].Clear();
						overlayData1[3].Clear();
						overlayData1[4].Clear();
						overlayData1[5].Clear();
						overlayData1[6].Clear();
						overlayData1[7].Clear();

						numberOfPoints = 0;
						
						reader1.ReadString();
						stringHolder[3] = reader1.ReadString();
						stringHolder[4] = reader1.ReadString();
						reader1.ReadInt32();
						stringHolder[5] = reader1.ReadString();
						reader1.ReadInt32();



						isTemp = reader1.ReadInt32();

						//checks if it's a temperature graph
						//
						if (isTemp == 1)
						{
							thermo = true;
						}//this line corresponds to the above if
						else if (isTemp == 0)
						{
							thermo = false;
						}

						//reads in ranges and scales for the 8 possible waves
						//
						MAX[0] = reader1.ReadInt32();
						MIN[0] = reader1.ReadInt32();
						MAX[1] = reader1.ReadInt32();
						MIN[1] = reader1.ReadInt32();
						MAX[2] = reader1.ReadInt32();
						MIN[2] = reader1.ReadInt32();
						MAX[3] = reader1.ReadInt32();
						MIN[3] = reader1.ReadInt32();
						MAX[4] = reader1.ReadInt32();
						MIN[4] = reader1.ReadInt32();
						MAX[5] = reader1.ReadInt32();
						MIN[5] = reader1.ReadInt32();
						MAX[6] = reader1.ReadInt32();
						MIN[6] = reader1.ReadInt32();
						MAX[7] = reader1.ReadInt32();
						MIN[7] = reader1.ReadInt32();

						//gets information on which channels were selected
						//
						isSelected[0] = reader1.ReadInt32();
						isSelected[1] = reader1.ReadInt32();
						isSelected[2] = reader1.ReadInt32();
						isSelected[3] = reader1.ReadInt32();
						isSelected[4] = reader1.ReadInt32();
						isSelected[5] = reader1.ReadInt32();
						isSelected[6] = reader1.ReadInt32();
						isSelected[7] = reader1.ReadInt32();

						//translates it into what the above wrote
						//
						if (isSelected[0] == 1)
						{
							tempChanSelected[0] = true;
						}//closes if (isSelected[0]...
						else if (isSelected[0] == 0)
						{
							tempChanSelected[0] = false;
						}//closes else

						if (isSelected[1] == 1)
						{
							tempChanSelected[1] = true;
						}//closes if (isSelected[1]...
						else if (isSelected[1] == 0)
						{
							tempChanSelected[1] = false;
						}//closes else
			
						if (isSelected[2] == 1)
						{
							tempChanSelected[2] = true;
						}//closes if (isSelected[2]...
						else if (isSelected[2] == 0)
						{
							tempChanSelected[2] = false;
						}//closes else
						
						if (isSelected[3] == 1)
						{
							tempChanSelected[3] = true;
						}//closes if (isSelected[3]...
						else if (isSelected[3] == 0)
						{
							tempChanSelected[3] = false;
						}//closes else

						if (isSelected[4] == 1)
						{
							tempChanSelected[4] = true;
						}//closes if (isSelected[4]...
						else if (isSelected[4] == 0)
						{
							tempChanSelected[4] = false;
						}//closes else
						
						if (isSelected[5] == 1)
						{
							tempChanSelected[5] = true;
						}//closes if (isSelected[5]...
						else if (isSelected[5] == 0)
						{
							tempChanSelected[5] = false;
						}//closes else
	
						if (isSelected[6] == 1)
						{
							tempChanSelected[6] = true;
						}//closes if (isSelected[6]...
						else if (isSelected[6] == 0)
						{
							tempChanSelected[6] = false;
						}//closes else

						if (isSelected[7] == 1)
						{
							tempChanSelected[7] = true;
						}//closes if (isSelected[7]...
						else if (isSelected[7] == 0)
						{
							tempChanSelected[7] = false;
						}//closes else

						whatScale = reader1.ReadString();
						
						if (whatScale == "DEGREE_F")
						{
							scaleType = TempScale.Fahrenheit;
						}
						else if (whatScale == "DEGREE_C")
						{
							scaleType = TempScale.Celsius;
						}
						else if (whatScale == "KELVIN")
						{
							scaleType = TempScale.Kelvin;
						}

						reader1.ReadString();
						dataSet2StampString = reader1.ReadString();
						reader1.ReadInt32();

						while (TormeTra.WholeRowRemains(reader1))
						{
							numberOfPoints++;
							overlayData1[0].Enqueue(reader1.ReadDouble());
							overlayData1[1].Enqueue(reader1.ReadDouble());
							overlayData1[2].Enqueue(reader1.ReadDouble());
							overlayData1[3].Enqueue(reader1.ReadDouble());
							overlayData1[4].Enqueue(reader1.ReadDouble());
							overlayData1[5].Enqueue(reader1.ReadDouble());
							overlayData1[6].Enqueue(reader1.ReadDouble());
							overlayData1[7].Enqueue(reader1.ReadDouble());			
						}//closes while
				
						reader1.Close();
					
					
						// test still holds box 8's text from before the reload, so overlay 1 is
						// reselected only when its file name equals that text.
						if (cursorCallStrings[17] == test)
						{
							channelTexBox9_Click(sender, e);
						}//closes if
				
						if (channelTexBox[9].Text == test)
						{
							channelTexBox9_Click(sender, e);
						}//closes if
					}//closes if (overlaysEnabled[1])


					if (overlaysEnabled[2])
					{
						myStream = openOverlayData[2].OpenFile();
						cursorCallStrings[34] = fileString2;
						channelTexBox[18].Text = fileString2;

						BinaryReader reader2 = new BinaryReader(myStream);
						overlayData2[0].Clear();
						overlayData2[1].Clear();
						overlayData2[2].Clear();
						overlayData2[3].Clear();
						overlayData2[4].Clear();
						overlayData2[5].Clear();
						overlayData2[6].Clear();
						overlayData2[7].Clear();

						numberOfPoints = 0;
						
						reader2.ReadString();
						stringHolder[6] = reader2.ReadString();
						stringHolder[7] = reader2.ReadString();
						reader2.ReadInt32();
						stringHolder[8] = reader2.ReadString();
						reader2.ReadInt32();


						isTemp = reader2.ReadInt32();

						//checks if it's a temperature graph
						//
						if (isTemp == 1)
						{
							thermo = true;
						}//this line corresponds to the above if
						else if (isTemp == 0)
						{
							thermo = false;
						}

						//reads in ranges and scales for the 8 possible waves
						//
						MAX[0] = reader2.ReadInt32();
						MIN[0] = reader2.ReadInt32();
						MAX[1] = reader2.ReadInt32();
						MIN[1] = reader2.ReadInt32();
						MAX[2] = reader2.ReadInt32();
						MIN[2] = reader2.ReadInt32();
						MAX[3] = reader2.ReadInt32();
						MIN[3] = reader2.ReadInt32();
						MAX[4] = reader2.ReadInt32();
						MIN[4] = reader2.ReadInt32();
						MAX[5] = reader2.ReadInt32();
						MIN[5] = reader2.ReadInt32();
						MAX[6] = reader2.ReadInt32();
						MIN[6] = reader2.ReadInt32();
						MAX[7] = reader2.ReadInt32();
						MIN[7] = reader2.ReadInt32();

						//gets information on which channels were selected
						//
						isSelected[0] = reader2.ReadInt32();
						isSelected[1] = reader2.ReadInt32();
						isSelected[2] = reader2.ReadInt32();
						isSelected[3] = reader2.ReadInt32();
						isSelected[4] = reader2.ReadInt32();
						isSelected[5] = reader2.ReadInt32();
						isSelected[6] = reader2.ReadInt32();
						isSelected[7] = reader2.ReadInt32();

						//translates it into what the above wrote
						//
						if (isSelected[0] == 1)
						{
							tempChanSelected[0] = true;
						}//closes if (isSelected[0]...
						else if (isSelected[0] == 0)
						{
							tempChanSelected[0] = false;
						}//closes else

						if (isSelected[1] == 1)
						{
							tempChanSelected[1] = true;
						}//closes if (isSelected[1]...
						else if (isSelected[1] == 0)
						{
							tempChanSelected[1] = false;
						}//closes else
			
						if (isSelected[2] == 1)
						{
							tempChanSelected[2] = true;
						}//closes if (isSelected[2]...
						else if (isSelected[2] == 0)
						{
							tempChanSelected[2] = false;
						}//closes else
						
						if (isSelected[3] == 1)
						{
							tempChanSelected[3] = true;
						}//closes if (isSelected[3]...
						else if (isSelected[3] == 0)
						{
							tempChanSelected[3] = false;
						}//closes else

						if (isSelected[4] == 1)
						{
							tempChanSelected[4] = true;
						}//closes if (isSelected[4]...
						else if (isSelected[4] == 0)
						{
							tempChanSelected[4] = false;
						}//closes else
						
						if (isSelected[5] == 1)
						{
							tempChanSelected[5] = true;
						}//closes if (isSelected[5]...
						else if (isSelected[5] == 0)
						{
							tempChanSelected[5] = false;
						}//closes else
	
						if (isSelected[6] == 1)
						{
							tempChanSelected[6] = true;
						}//closes if (isSelected[6]...
						else if (isSelected[6] == 0)
						{
							tempChanSelected[6] = false;
						}//closes else

						if (isSelected[7] == 1)
						{
							tempChanSelected[7] = true;
						}//closes if (isSelected[7]...
						else if (isSelected[7] == 0)
						{
							tempChanSelected[7] = false;
						}//closes else

						whatScale = reader2.ReadString();
						
						if (whatScale == "DEGREE_F")
						{
							scaleType = TempScale.Fahrenheit;
						}
						else if (whatScale == "DEGREE_C")
						{
							scaleType = TempScale.Celsius;
						}
						else if (whatScale == "KELVIN")
						{
							scaleType = TempScale.Kelvin;
						}

						reader2.ReadString();
						dataSet3StampString = reader2.ReadString();
						reader2.ReadInt32();
						
						while (TormeTra.WholeRowRemains(reader2))
						{
							numberOfPoints++;
							overlayData2[0].Enqueue(reader2.ReadDouble());
							overlayData2[1].Enqueue(reader2.ReadDouble());
							overlayData2[2].Enqueue(reader2.ReadDouble());
							overlayData2[3].Enqueue(reader2.ReadDouble());
							overlayData2[4].Enqueue(reader2.ReadDouble());
							overlayData2[5].Enqueue(reader2.ReadDouble());
							overlayData2[6].Enqueue(reader2.ReadDouble());
							overlayData2[7].Enqueue(reader2.ReadDouble());	
						}//closes while
				
						reader2.Close();
					
					
						// Same check as for overlays 0 and 1, against box 8's earlier text.
						if (cursorCallStrings[34] == test)
						{
							channelTexBox18_Click(sender, e);
						}//closes if
			
						if (channelTexBox[18].Text == test)
						{
							channelTexBox18_Click(sender, e);
						}//closes if
					}//closes if (overlaysEnabled[2])

					base.ResetChartObjectList();
					redue();
				}//closes if (inOverlay == 0)
				else if (inOverlay == 1)
				{
					// Leaving overlay mode: a copy of the highlighted overlay's data becomes the
					// saved raw data, so a later overlay load, which clears the overlay's queues,
					// leaves it. Its file name moves into box 8, and changeDataSet goes back to 0.
					IsOverlay = 0;
					inOverlay = 0;

					// The LightBlue highlight set by the channel box click handlers is also the
					// record of which overlay is selected, so these tests depend on that exact
					// colour.
					if (channelTexBox[8].BackColor == Color.LightBlue)
					{
						channelTexBox[8].BackColor = Color.Blue;
						channelTexBox[9].BackColor = Color.White;
						channelTexBox[18].BackColor = Color.White;
						channelTexBox[8].Text = channelTexBox[8].Text;
						savedRawDat0 = (Queue)overlayData0[0].Clone();
						savedRawDat1 = (Queue)overlayData0[1].Clone();
						savedRawDat2 = (Queue)overlayData0[2].Clone();
						savedRawDat3 = (Queue)overlayData0[3].Clone();
						savedRawDat4 = (Queue)overlayData0[4].Clone();
						savedRawDat5 = (Queue)overlayData0[5].Clone();
						savedRawDat6 = (Queue)overlayData0[6].Clone();
						savedRawDat7 = (Queue)overlayData0[7].Clone();
						changeDataSet = 0;
					}//closes if
				
					else if (channelTexBox[9].BackColor == Color.LightBlue)
					{
						channelTexBox[8].BackColor = Color.Blue;
						channelTexBox[9].BackColor = Color.White;
						channelTexBox[18].BackColor = Color.White;
						channelTexBox[8].Text = channelTexBox[9].Text;
						savedRawDat0 = (Queue)overlayData1[0].Clone();
						savedRawDat1 = (Queue)overlayData1[1].Clone();
						savedRawDat2 = (Queue)overlayData1[2].Clone();
						savedRawDat3 = (Queue)overlayData1[3].Clone();
						savedRawDat4 = (Queue)overlayData1[4].Clone();
						savedRawDat5 = (Queue)overlayData1[5].Clone();
						savedRawDat6 = (Queue)overlayData1[6].Clone();
						savedRawDat7 = (Queue)overlayData1[7].Clone();
						changeDataSet = 0;
					}//closes else
					else if (channelTexBox[18].BackColor == Color.LightBlue)
					{
						channelTexBox[8].BackColor = Color.Blue;
						channelTexBox[9].BackColor = Color.White;
						channelTexBox[18].BackColor = Color.White;
						channelTexBox[8].Text = channelTexBox[18].Text;
						savedRawDat0 = (Queue)overlayData2[0].Clone();
						savedRawDat1 = (Queue)overlayData2[1].Clone();
						savedRawDat2 = (Queue)overlayData2[2].Clone();
						savedRawDat3 = (Queue)overlayData2[3].Clone();
						savedRawDat4 = (Queue)overlayData2[4].Clone();
						savedRawDat5 = (Queue)overlayData2[5].Clone();
						savedRawDat6 = (Queue)overlayData2[6].Clone();
						savedRawDat7 = (Queue)overlayData2[7].Clone();
						changeDataSet = 0;
					}//closes else if

					chartVu.ResetChartObjectList();
					redue();
					chartVu.UpdateDraw();
					changeDataSet = 0;
						
					base.ResetChartObjectList();
					redue();
				}//closes else if (inOverlay == 1)
			}//closes if (haveOverlay == 1)

			
			base.ResetChartObjectList();
			redue();
			
		}//closes showOverlayContextMenu_Click

		/// <summary>
		/// Puts a copy of the saved raw data back into the first overlay data set, fills the
		/// overlay file selection with the current file name and shows the overlay panel.
		/// </summary>
		/// <param name="e"></param>
		/// <param name="sender"></param>
		public void selectOverlayFilesContextMenu_Click(System.Object sender, System.EventArgs e)
		{
			IsOverlay = 1;

			overlayData0[0] = (Queue)savedRawDat0.Clone();
			overlayData0[1] = (Queue)savedRawDat1.Clone();
			overlayData0[2] = (Queue)savedRawDat2.Clone();
			overlayData0[3] = (Queue)savedRawDat3.Clone();
			overlayData0[4] = (Queue)savedRawDat4.Clone();
			overlayData0[5] = (Queue)savedRawDat5.Clone();
			overlayData0[6] = (Queue)savedRawDat6.Clone();
			overlayData0[7] = (Queue)savedRawDat7.Clone();

			openOverlayData[0].FileName = cursorCallStrings[0];
			overlay0FileComboBox.Text = cursorCallStrings[0];


			openOverlayData[0].FileName = channelTexBox[8].Text;
			overlay0FileComboBox.Text = channelTexBox[8].Text;

		
			overlayPanel.Location = new System.Drawing.Point(8, 32);
			overlayPanel.Size = new System.Drawing.Size(336, 176);
			overlayPanel.Visible = true;
			overlayPanel.Enabled = true;
		}//closes selectOverlayFilesContextMenu_Click


		public void attrubutesContextmenu_Click(System.Object sender, System.EventArgs e)
		{
			graphAttributePanel.Location = new System.Drawing.Point(8, 32);
			graphAttributePanel.Size = new System.Drawing.Size(448, 136);
			graphAttributePanel.Visible = true;
			graphAttributePanel.Enabled = true;
		}//closes attrubutesContextmenu_Click

		private void graphAttributePanelOKButton_Click(object sender, System.EventArgs e)
		{
			graphAttributePanel.Visible = false;

			// IndexOf returns -1 when the combo box text is not one of its items, so text that
			// matches no item sets gridType or gridStyle to -1.
			gridType = gridTypeComboBox.Items.IndexOf(gridTypeComboBox.Text);
			gridStyle = gridStyleComboBox.Items.IndexOf(gridStyleComboBox.Text);

			// The chart is rebuilt in this order: clear the objects, GetData, InitializeChart,
			// then repaint.
			base.ResetChartObjectList();
			GetData();
			InitializeChart();
			chartVu.UpdateDraw();
			graphAttributePanel.Enabled = false;
		}//closes graphAttributePanelOKButton_Click

		private void cursorColorButton_Click(object sender, System.EventArgs e)
		{
			gridColorDialog = new ColorDialog();

			// Lets the user define a custom color.
			gridColorDialog.AllowFullOpen = true;

			// Update the button color if the user clicks OK
			if (gridColorDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}//closes if

			// color[0] holds the cursor colour and color[1] the grid colour; closing the dialog
			// without OK keeps the previous value.
			color[0] = gridColorDialog.Color;
			cursorColorButton.BackColor = color[0];
		}//closes cursorColorButton_Click

		private void gridColorButton_Click(object sender, System.EventArgs e)
		{
			gridColorDialog = new ColorDialog();

			// Lets the user define a custom color.
			gridColorDialog.AllowFullOpen = true;

			// Update the button color if the user clicks OK
			if (gridColorDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}//closes if

			color[1] = gridColorDialog.Color;
			gridColorButton.BackColor = color[1];
		}//closes gridColorButton_Click

		private void graphAttributePanelCancelButton_Click(object sender, System.EventArgs e)
		{
			graphAttributePanel.Visible = false;
			graphAttributePanel.Enabled = false;
		}//closes graphAttributePanelCancelButton_Click

	}//closes Graph
}//closes CaldeBex
