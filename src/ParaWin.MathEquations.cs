/*
 * Runs the ParaWin form's equation-entry panel, plot colour pickers, channel naming and device
 * connection. A mathSetup handler opens the shared panel for one of eight channels and sets
 * whichMathButton and chanEquationNumber. Enter folds the integers queued in mathQueueMaker into
 * one decimal number, appends it to mathQueueEquation, copies that queue into the channel's
 * theEquation field and sets the channel's isMath flag. Clear and Cancel empty the same two
 * queues, and an operator flag still set at Enter starts mathErrorTimer, which flashes the panel
 * and then restores the saved label text. Colour buttons fill color slots 8 to 15, name boxes push
 * channel names into every chSelect list and TormeTra.ChannelNames, and the connect button toggles
 * the TormeTra connection, first choosing and identifying a device when none is set.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
namespace CaldeBex
{
public partial class ParaWin : System.Windows.Forms.Form
{
   /// <summary>
   /// Commits the current entry for the channel in chanEquationNumber. A pending PIE or AVAR entry
   /// with no operator flag set is committed first. Then any digits waiting in
   /// mathQueueMaker[whichMathButton] are folded into one number, appended to mathQueueEquation,
   /// and the queue is copied into the channel's theEquation field. Whichever branch runs, the
   /// method ends by emptying the digit queue and the label.
   /// </summary>
   private void enterButton_Click(object sender, System.EventArgs e)
   {
      // Accumulator for the digit fold. It starts at zero on each click, so every Enter builds a
      // fresh number.
      double enteredValue = 0;
      int i;
      int j;
      // This block runs only when the sum of the operator flags is zero, so an entry ending in an
      // operator is not committed by this path. Both flags are cleared so a later Enter does not
      // commit again through here.
      if ((isPIE == 1 || isAVAR == 1) && addUSED + subUSED + mulUSED + divUSED + modUSED == 0)
      {
         isPIE = 0;
         isAVAR = 0;
         mathPanel.Enabled = false;
         mathPanel.Visible = false;
         switch (chanEquationNumber)
         {
            case 0:
               chan0Math.Text = equationLabel.Text;
               // Clone gives theEquation0 its own queue, so a later Clear of mathQueueEquation by
               // clearButton, cancelButton or mathSetup leaves the committed equation as it is.
               theEquation0 = (Queue)mathQueueEquation[0].Clone();
               isMath[0] = 1;
               break;
            case 1:
               chan1Math.Text = equationLabel.Text;
               theEquation1 = (Queue)mathQueueEquation[1].Clone();
               isMath[1] = 1;
               // On this path, channels 1 to 7 also set isMath[0] alongside their own flag.
               isMath[0] = 1;
               break;
            case 2:
               chan2Math.Text = equationLabel.Text;
               theEquation2 = (Queue)mathQueueEquation[2].Clone();
               isMath[2] = 1;
               isMath[0] = 1;
               break;
            case 3:
               chan3Math.Text = equationLabel.Text;
               theEquation3 = (Queue)mathQueueEquation[3].Clone();
               isMath[3] = 1;
               isMath[0] = 1;
               break;
            case 4:
               chan4Math.Text = equationLabel.Text;
               theEquation4 = (Queue)mathQueueEquation[4].Clone();
               isMath[4] = 1;
               isMath[0] = 1;
               break;
            case 5:
               chan5Math.Text = equationLabel.Text;
               theEquation5 = (Queue)mathQueueEquation[5].Clone();
               isMath[5] = 1;
               isMath[0] = 1;
               break;
            case 6:
               chan6Math.Text = equationLabel.Text;
               theEquation6 = (Queue)mathQueueEquation[6].Clone();
               isMath[6] = 1;
               isMath[0] = 1;
               break;
            case 7:
               chan7Math.Text = equationLabel.Text;
               theEquation7 = (Queue)mathQueueEquation[7].Clone();
               isMath[7] = 1;
               isMath[0] = 1;
               break;
            default:
               break;
         }
      }
      // Digits are folded only when at least one is queued. With an empty queue nothing is
      // appended, and theEquation is not recopied by the switch below.
      if (mathQueueMaker[whichMathButton].Count > 0)
      {
         mathPanel.Enabled = false;
         mathPanel.Visible = false;
         //
         //  all this craziness is done to not lose the data
         //   while inside this method. Can't have those
         //   individual queues getting emptied before used
         //
         if (isPoint == 1)
         {
            // The count is captured before the loop because Dequeue shrinks the queue. With four
            // digits, Count would already be 2 after two passes and the loop would stop halfway.
            // On this path isPoint is 1, and each digit is weighted by a negative power of ten.
            // For digits 2 and 5 the sum is 2/10 + 5/100 = 0.25.
            mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
            mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
            for (i = 0; i < mathEquationCount[0]; i++)
            {
               // MoveNext on the current enumerator succeeds while any item remains. The (int)
               // cast requires every queued item to be a boxed int.
               if (mathMakerEN.MoveNext())
               {
            		enteredValue = enteredValue + (int)mathQueueMaker[whichMathButton].Dequeue()
					/Math.Pow(10,(i+1));
               }
 			// A Queue enumerator is invalid once the queue has been modified, so after each
 			// Dequeue a new one is fetched before the next MoveNext.
 			mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
            }
            // isPoint goes back to 0 so the next entry starts as a whole number.
            mathQueueMaker[whichMathButton].Clear();
            isPoint = 0;
			// The whole part held in pointHolderValue is added to the fraction. With
			// pointHolderValue 3 and digits 2 and 5, the value appended is 3.25.
			pointHolderValue = pointHolderValue + enteredValue;
			mathQueueEquation[whichMathButton].Enqueue(pointHolderValue);
         }
		else if (isPoint == 0)
			{
               // On the whole-number path the first digit gets the highest power. For digits 4, 0
               // and 7 the count is 3, so the value is 4*100 + 0*10 + 7*1 = 407.
               mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
               mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
               for (j = 0; j < mathEquationCount[0]; j++)
               {
                  if (mathMakerEN.MoveNext())
                  {
                  	enteredValue = enteredValue + (int)mathQueueMaker[whichMathButton].Dequeue()
                       *Math.Pow(10,(mathEquationCount[0] - (j+1)));
                  }
						mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
					}
					// The value is appended as a double, the same type the decimal path appends.
					mathQueueEquation[whichMathButton].Enqueue(enteredValue);
					mathQueueMaker[whichMathButton].Clear();
				}
		// Recopies the channel's equation queue so that theEquation and the channel text include
		// the number just appended. This path sets only the channel's own isMath flag.
		switch (chanEquationNumber)
		{
                  case 0:
                     chan0Math.Text = equationLabel.Text; 
                     theEquation0 = (Queue)mathQueueEquation[0].Clone();
                     isMath[0] = 1;
                     break;
                  case 1:
                     chan1Math.Text = equationLabel.Text; 
                     theEquation1 = (Queue)mathQueueEquation[1].Clone();
                     isMath[1] = 1;
                     break;
                  case 2:
                     chan2Math.Text = equationLabel.Text; 
                     theEquation2 = (Queue)mathQueueEquation[2].Clone();
                     isMath[2] = 1;
                     break;
                  case 3:
                     chan3Math.Text = equationLabel.Text; 
                     theEquation3 = (Queue)mathQueueEquation[3].Clone();
                     isMath[3] = 1;
                     break;
                  case 4:
                     chan4Math.Text = equationLabel.Text; 
                     theEquation4 = (Queue)mathQueueEquation[4].Clone();
                     isMath[4] = 1;
                     break;
                  case 5:
                     chan5Math.Text = equationLabel.Text; 
                     theEquation5 = (Queue)mathQueueEquation[5].Clone();
                     isMath[5] = 1;
                     break;
                  case 6:
                     chan6Math.Text = equationLabel.Text; 
                     theEquation6 = (Queue)mathQueueEquation[6].Clone();
                     isMath[6] = 1;
                     break;
                  case 7:
                     chan7Math.Text = equationLabel.Text; 
                     theEquation7 = (Queue)mathQueueEquation[7].Clone();
                     isMath[7] = 1;
                     break;
                  default:
                     break;
            }
		}
		// An operator flag still set means the entry ends in an operator. The label text is saved
		// in EQ and mathErrorTimer starts, and mathErrorTimer_Tick writes EQ back to the label on
		// its ninth tick.
		if (addUSED == 1 || subUSED == 1 || mulUSED == 1 || divUSED == 1 || modUSED == 1)
		{				
			EQ = equationLabel.Text;
			equationLabel.Text = "Error Check";
			mathErrorTimer.Start();
		}
		// This runs on every Enter, so no digits carry over into the next entry.
		mathQueueMaker[whichMathButton].Clear();
		equationLabel.Text = "";
   }
   /// <summary>
   /// Empties both queues of the channel being edited, and the label. The panel stays open, and the
   /// committed theEquation copy and isMath flags are left unchanged.
   /// </summary>
   private void clearButton_Click(object sender, System.EventArgs e)
   {
	   mathQueueMaker[whichMathButton].Clear();
	   mathQueueEquation[whichMathButton].Clear();
      equationLabel.Text = "";
   }
   /// <summary>
   /// Opens the shared equation panel for channel 0 at a fixed location and size. Both queues are
   /// cleared first so a new equation starts empty. whichMathButton and chanEquationNumber get the
   /// same index, which the Enter, Clear and Cancel handlers use to pick the queues and the channel
   /// text box. The seven handlers after this differ only in that index.
   /// </summary>
   private void mathSetup0_Click(object sender, System.EventArgs e)
   {
      mathQueueMaker[0].Clear();
      mathQueueEquation[0].Clear();
      whichMathButton = 0;
      mathPanel.Enabled = true;
      mathPanel.Visible = true;
      mathPanel.Location = new Point(304,120);
      mathPanel.Size = new Size(208,272);
      chanEquationNumber = 0;
   }
   private void mathSetup1_Click(object sender, System.EventArgs e)
   {
      mathQueueMaker[1].Clear();
      mathQueueEquation[1].Clear();
      whichMathButton = 1;
      mathPanel.Enabled = true;
      mathPanel.Visible = true;
      mathPanel.Location = new Point(304,120);
      mathPanel.Size = new Size(208,272);
      chanEquationNumber = 1;
   }
   private void mathSetup2_Click(object sender, System.EventArgs e)
   {
      mathQueueMaker[2].Clear();
      mathQueueEquation[2].Clear();
      whichMathButton = 2;
      mathPanel.Enabled = true;
      mathPanel.Visible = true;
      mathPanel.Location = new Point(304,120);
      mathPanel.Size = new Size(208,272);
      chanEquationNumber = 2;
   }
   private void mathSetup3_Click(object sender, System.EventArgs e)
   {
      mathQueueMaker[3].Clear();
      mathQueueEquation[3].Clear();
      whichMathButton = 3;
      mathPanel.Enabled = true;
      mathPanel.Visible = true;
      mathPanel.Location = new Point(304,120);
      mathPanel.Size = new Size(208,272);
      chanEquationNumber = 3;
   }
   private void mathSetup4_Click(object sender, System.EventArgs e)
   {
      mathQueueMaker[4].Clear();
      mathQueueEquation[4].Clear();
      whichMathButton = 4;
      mathPanel.Enabled = true;
      mathPanel.Visible = true;
      mathPanel.Location = new Point(304,120);
      mathPanel.Size = new Size(208,272);
      chanEquationNumber = 4;
   }
   private void mathSetup5_Click(object sender, System.EventArgs e)
   {
      mathQueueMaker[5].Clear();
      mathQueueEquation[5].Clear();
      whichMathButton = 5;
      mathPanel.Enabled = true;
      mathPanel.Visible = true;
      mathPanel.Location = new Point(304,120);
      mathPanel.Size = new Size(208,272);
      chanEquationNumber = 5;
   }
   private void mathSetup6_Click(object sender, System.EventArgs e)
   {
      mathQueueMaker[6].Clear();
      mathQueueEquation[6].Clear();
      whichMathButton = 6;
      mathPanel.Enabled = true;
      mathPanel.Visible = true;
      mathPanel.Location = new Point(304,120);
      mathPanel.Size = new Size(208,272);
      chanEquationNumber = 6;
   }
   private void mathSetup7_Click(object sender, System.EventArgs e)
   {
      mathQueueMaker[7].Clear();
      mathQueueEquation[7].Clear();
      whichMathButton = 7;
      mathPanel.Enabled = true;
      mathPanel.Visible = true;
      mathPanel.Location = new Point(304,120);
      mathPanel.Size = new Size(208,272);
      chanEquationNumber = 7;
   }
   /// <summary>
   /// Flashes the panel once per tick. If colorErrorEQ is 0 when the timer starts, ticks 1, 3, 5
   /// and 7 paint the panel red and ticks 2, 4, 6 and 8 restore LightSteelBlue.
   /// </summary>
   private void mathErrorTimer_Tick(object sender, System.EventArgs e)
   {
      errorCounter++;
		if (colorErrorEQ == 0)
		{
			mathPanel.BackColor = Color.Red;
			colorErrorEQ = 1;
		}
		else if (colorErrorEQ == 1)
		{
			mathPanel.BackColor = Color.LightSteelBlue;;
			colorErrorEQ = 0;
		}
		// On tick 9 the panel has just turned red, and this block sets it back to LightSteelBlue.
		// It also restores the saved EQ text, zeroes colorErrorEQ and errorCounter, and stops the
		// timer, so the next error flashes the same way.
		if(errorCounter == 9)
		{
			equationLabel.Text = EQ;
			colorErrorEQ = 0;
			mathPanel.BackColor = Color.LightSteelBlue;;
			errorCounter = 0;
    		mathErrorTimer.Stop();
		}                 
   }
   private void chan0Math_SelectedIndexChanged(object sender, System.EventArgs e)
   {
      // Any selection change marks channel 0 as having an equation, without touching theEquation0.
      isMath[0] = 1;
   }
   /// <summary>
   /// Closes the panel and discards the entry in progress. Both queues of the current channel are
   /// emptied and that channel's equation text box is blanked. The theEquation fields and isMath
   /// flags are not reset here.
   /// </summary>
   private void cancelButton_Click(object sender, System.EventArgs e)
   {
	   mathPanel.Enabled = false;
	   mathPanel.Visible = false;
	   mathQueueEquation[whichMathButton].Clear();
 	   mathQueueMaker[whichMathButton].Clear();
      switch (chanEquationNumber)
      {
         case 0: chan0Math.Text = ""; break;
         case 1: chan1Math.Text = ""; break;
         case 2: chan2Math.Text = ""; break;
         case 3: chan3Math.Text = ""; break;
         case 4: chan4Math.Text = ""; break;
         case 5: chan5Math.Text = ""; break;
         case 6: chan6Math.Text = ""; break;
         case 7: chan7Math.Text = ""; break;
         default: break;
      }
	   equationLabel.Text = "";
   }
   private void math0Color_Click(object sender, System.EventArgs e)
   {
      // A new dialog is created on each click, so it opens at its default colour rather than the
      // last colour picked. The seven handlers after this differ only in the color slot and the
      // button they paint.
      colorDialog = new ColorDialog();
      colorDialog.AllowFullOpen = true;
      if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
      // Slots 8 to 15 of color hold the eight equation plot colours. Cancel keeps the colour.
      color[8] = colorDialog.Color;
      math0Color.BackColor = color[8];
   }
   private void math1Color_Click(object sender, System.EventArgs e)
   {
      colorDialog = new ColorDialog();
      colorDialog.AllowFullOpen = true;
      if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
      color[9] = colorDialog.Color;
      math1Color.BackColor = color[9];
   }
   private void math2Color_Click(object sender, System.EventArgs e)
   {
      colorDialog = new ColorDialog();
      colorDialog.AllowFullOpen = true;
      if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
      color[10] = colorDialog.Color;
      math2Color.BackColor = color[10];
   }
   private void math3Color_Click(object sender, System.EventArgs e)
   {
      colorDialog = new ColorDialog();
      colorDialog.AllowFullOpen = true;
      if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
      color[11] = colorDialog.Color;
      math3Color.BackColor = color[11]; 
   }
   private void math4Color_Click(object sender, System.EventArgs e)
   {
      colorDialog = new ColorDialog();
      colorDialog.AllowFullOpen = true;
      if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
      color[12] = colorDialog.Color;
      math4Color.BackColor = color[12];
   }
   private void math5Color_Click(object sender, System.EventArgs e)
   {
      colorDialog = new ColorDialog();
      colorDialog.AllowFullOpen = true;
      if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
      color[13] = colorDialog.Color;
      math5Color.BackColor = color[13];
   }
   private void math6Color_Click(object sender, System.EventArgs e)
   {
      colorDialog = new ColorDialog();
      colorDialog.AllowFullOpen = true;
      if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
      color[14] = colorDialog.Color;
      math6Color.BackColor = color[14];
   }
   private void math7Color_Click(object sender, System.EventArgs e)
   {
      colorDialog = new ColorDialog();
      colorDialog.AllowFullOpen = true;
      if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
      color[15] = colorDialog.Color;
      math7Color.BackColor = color[15];
   } 
   /// <summary>
   /// Keeps the channel name in step wherever it is shown. On every text change, item 0 of all
   /// eight chSelect lists and TormeTra.ChannelNames[0] receive the new text. Each list must
   /// already hold that item, or the Items indexer throws. The seven handlers after this do the
   /// same for items 1 to 7.
   /// </summary>
   private void chan0Name_TextChanged(object sender, System.EventArgs e)
   {
      chSelect0.Items[0] = chan0Name.Text;
      chSelect1.Items[0] = chan0Name.Text;
      chSelect2.Items[0] = chan0Name.Text;
      chSelect3.Items[0] = chan0Name.Text;
      chSelect4.Items[0] = chan0Name.Text;
      chSelect5.Items[0] = chan0Name.Text;
      chSelect6.Items[0] = chan0Name.Text;
      chSelect7.Items[0] = chan0Name.Text;
      TormeTra.ChannelNames[0] = chan0Name.Text;
   }
   private void chan1Name_TextChanged(object sender, System.EventArgs e)
   {
      chSelect0.Items[1] = chan1Name.Text;
      chSelect1.Items[1] = chan1Name.Text;
      chSelect2.Items[1] = chan1Name.Text;
      chSelect3.Items[1] = chan1Name.Text;
      chSelect4.Items[1] = chan1Name.Text;
      chSelect5.Items[1] = chan1Name.Text;
      chSelect6.Items[1] = chan1Name.Text;
      chSelect7.Items[1] = chan1Name.Text;
		TormeTra.ChannelNames[1] = chan1Name.Text;
   }
   private void chan2Name_TextChanged(object sender, System.EventArgs e)
   {
      chSelect0.Items[2] = chan2Name.Text;
      chSelect1.Items[2] = chan2Name.Text;
      chSelect2.Items[2] = chan2Name.Text;
      chSelect3.Items[2] = chan2Name.Text;
      chSelect4.Items[2] = chan2Name.Text;
      chSelect5.Items[2] = chan2Name.Text;
      chSelect6.Items[2] = chan2Name.Text;
      chSelect7.Items[2] = chan2Name.Text;
		TormeTra.ChannelNames[2] = chan2Name.Text;
   }
   private void chan3Name_TextChanged(object sender, System.EventArgs e)
   {
      chSelect0.Items[3] = chan3Name.Text;
      chSelect1.Items[3] = chan3Name.Text;
      chSelect2.Items[3] = chan3Name.Text;
      chSelect3.Items[3] = chan3Name.Text;
      chSelect4.Items[3] = chan3Name.Text;
      chSelect5.Items[3] = chan3Name.Text;
      chSelect6.Items[3] = chan3Name.Text;
      chSelect7.Items[3] = chan3Name.Text;
		TormeTra.ChannelNames[3] = chan3Name.Text;
   }
   private void chan4Name_TextChanged(object sender, System.EventArgs e)
   {
      chSelect0.Items[4] = chan4Name.Text;
      chSelect1.Items[4] = chan4Name.Text;
      chSelect2.Items[4] = chan4Name.Text;
      chSelect3.Items[4] = chan4Name.Text;
      chSelect4.Items[4] = chan4Name.Text;
      chSelect5.Items[4] = chan4Name.Text;
      chSelect6.Items[4] = chan4Name.Text;
      chSelect7.Items[4] = chan4Name.Text;
		TormeTra.ChannelNames[4] = chan4Name.Text;
   }
   private void chan5Name_TextChanged(object sender, System.EventArgs e)
   {
      chSelect0.Items[5] = chan5Name.Text;
      chSelect1.Items[5] = chan5Name.Text;
      chSelect2.Items[5] = chan5Name.Text;
      chSelect3.Items[5] = chan5Name.Text;
      chSelect4.Items[5] = chan5Name.Text;
      chSelect5.Items[5] = chan5Name.Text;
      chSelect6.Items[5] = chan5Name.Text;
      chSelect7.Items[5] = chan5Name.Text;
		TormeTra.ChannelNames[5] = chan5Name.Text;
   }
   private void chan6Name_TextChanged(object sender, System.EventArgs e)
   {
      chSelect0.Items[6] = chan6Name.Text;
      chSelect1.Items[6] = chan6Name.Text;
      chSelect2.Items[6] = chan6Name.Text;
      chSelect3.Items[6] = chan6Name.Text;
      chSelect4.Items[6] = chan6Name.Text;
      chSelect5.Items[6] = chan6Name.Text;
      chSelect6.Items[6] = chan6Name.Text;
      chSelect7.Items[6] = chan6Name.Text;
		TormeTra.ChannelNames[6] = chan6Name.Text;
   }
   private void chan7Name_TextChanged(object sender, System.EventArgs e)
   {
      chSelect0.Items[7] = chan7Name.Text;
      chSelect1.Items[7] = chan7Name.Text;
      chSelect2.Items[7] = chan7Name.Text;
      chSelect3.Items[7] = chan7Name.Text;
      chSelect4.Items[7] = chan7Name.Text;
      chSelect5.Items[7] = chan7Name.Text;
      chSelect6.Items[7] = chan7Name.Text;
      chSelect7.Items[7] = chan7Name.Text;
		TormeTra.ChannelNames[7] = chan7Name.Text;
   }

   /// <summary>
   /// Toggles the connection according to TormeTra.Connected. When connecting, a device is
   /// selected, loaded and identified only if DeviceToUse or LibrayToLoad is null. Otherwise the
   /// ProtocolID, Flags and BaudRate kept from the earlier identification are reused. Every return
   /// path puts the cursor back to Default.
   /// </summary>
   private void buttonConnect_Click(object sender, System.EventArgs e)
   {
      uint Result = 0;

      Cursor = Cursors.WaitCursor;
			
      if (!TormeTra.Connected)
      {
         #region Connecting
         if (TormeTra.DeviceToUse == null ||
            TormeTra.LibrayToLoad == null)
         {
            DeviceSelectionForm devForm = new DeviceSelectionForm();

            if (devForm.ShowDialog(this) == DialogResult.OK)
            {
               Cursor = Cursors.WaitCursor;

               #region Connecting and Identifying Protocol
               // The dialog's choices are stored before loading, so a failure below clears just
               // the field that failed.
               TormeTra.DeviceToUse = devForm.SelectedDevice;
               TormeTra.LibrayToLoad =
                  devForm.SelectedLibrary;

               // Each step needs the one before it. LoadDLL runs first, then OpenDevice fills
               // DeviceID, and then IdentifyProtocol fills ProtocolID, ProtocolName and Flags. A
               // non-zero Result at any step shows a message, nulls the field for that step so the
               // next click reopens the selection dialog, and returns.
               Result = TormeTra.LoadDLL(TormeTra.LibrayToLoad);

               if (Result != 0)
               {
                  string ErrorMessage = "Error loading library " +
                     TormeTra.LibrayToLoad +
                     ": \nError = 0x";
                  MessageBox.Show(ErrorMessage, "Loading Error",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);

                  TormeTra.LibrayToLoad = null;
                  Cursor = Cursors.Default;

                  return;
               }

               Result = TormeTra.OpenDevice(
                  ref TormeTra.DeviceID);

               if (Result != 0)
               {
                  string ErrorMessage = "Error attempting to open " +
                     TormeTra.DeviceToUse +
                     "\nError = 0x" + Result.ToString();
                  MessageBox.Show(ErrorMessage, "Open Device Error",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);

                  TormeTra.DeviceToUse = null;
                  Cursor = Cursors.Default;

                  return;
               }

               Result = TormeTra.IdentifyProtocol(
                  TormeTra.DeviceID,
                  ref TormeTra.ProtocolID,
                  TormeTra.ProtocolName,
                  ref TormeTra.Flags);

               if (Result != 0)
               {
                  string ErrorMessage = "Error attempting to identify " +
                     "protocol. \nError = 0x" + Result.ToString();
                  MessageBox.Show(ErrorMessage, "Identify Protocol Error",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);

                  // The device is already open at this point, so it is closed before DeviceToUse
                  // is cleared and the method returns.
                  TormeTra.CloseDevice(TormeTra.DeviceID);
                  TormeTra.DeviceToUse = null;
                  Cursor = Cursors.Default;

                  return;
               }


               // BaudRateArray is indexed by ProtocolID, so it needs an entry for every ID that
               // IdentifyProtocol can return.
               TormeTra.BaudRate =
                  TormeTra.BaudRateArray[(int)TormeTra.ProtocolID];

               Cursor = Cursors.Default;
               devForm.Dispose();
               #endregion
            }
            else
            {
               Cursor = Cursors.Default;
               devForm.Dispose();
               return;
            }
         }

         Cursor = Cursors.WaitCursor;
         #region Connect Code
         string TempString = System.Text.Encoding.ASCII.GetString(TormeTra.ProtocolName);
         //	Change the protocol selector in the GUI
         if (TormeTra.ProtocolID == 6 && TormeTra.Flags == 256)
         {
            // Two protocol and flag pairs map to selector entries beyond the plain protocol IDs.
            // ID 6 with Flags 256 selects entry 8, and ID 4 with Flags 5 selects entry 7.
            // ExtendedProtocolID records the entry, while ProtocolID keeps the value that Connect
            // is given.
            comboBoxProtocolSelection.SelectedIndex = 8;
            TormeTra.ExtendedProtocolID = 8;   //Currently, HSCAN is 8
            TormeTra.ProtocolID = 6;
         }
         else if (TormeTra.ProtocolID == 4 && TormeTra.Flags == 5)
         {
            comboBoxProtocolSelection.SelectedIndex = 7;
            TormeTra.ExtendedProtocolID = 7; 
            TormeTra.ProtocolID = 4;
         }
         else
         {
            // For any other pair, ProtocolID is used directly as the index, so the combo box must
            // have at least ProtocolID + 1 entries.
            comboBoxProtocolSelection.SelectedIndex = (int)TormeTra.ProtocolID;
            TormeTra.ExtendedProtocolID = TormeTra.ProtocolID;
         }

			// Connect is called first, and the connected state and buttons are updated only when
			// it succeeds. The StartMsgFilter result is not checked.
			Result = TormeTra.Connect(TormeTra.DeviceID,
				TormeTra.ProtocolID,
				TormeTra.Flags,
				TormeTra.BaudRate,
				ref TormeTra.ChanID);
			if (Result != 0)
			{
				MessageBox.Show("Error attempting to connect. \nError = 0x" + Result.ToString(),
					"Connect Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Cursor = Cursors.Default;
				return;
			}
			TormeTra.Connected = true;
			menuItemConnect.Checked = true;
			menuItemConnect.Enabled = false;

			menuItemDisconnect.Checked = false;

            // The red Disconnect caption matches Connected being true, so the next click takes the
            // disconnect branch.
            buttonConnect.BackColor = System.Drawing.Color.Red;
            buttonConnect.ForeColor = System.Drawing.Color.White;
            buttonConnect.Text = "Disconnect";

			Result = TormeTra.StartMsgFilter(TormeTra.ChanID,
				TormeTra.ProtocolID);
			#endregion
         #endregion
      }
      else  // Disconnecting
      {
         #region Disconnect Code
         // Connected and the button are reset before Disconnect runs, and the form stays in the
         // disconnected state whatever Result the call returns. DeviceToUse and LibrayToLoad are
         // kept, so the next Connect skips the selection dialog.
         TormeTra.Connected = false;

         buttonConnect.BackColor = System.Drawing.Color.Green;
         buttonConnect.ForeColor = System.Drawing.Color.White;
         buttonConnect.Text = "Connect";

			Result = TormeTra.Disconnect(TormeTra.ChanID);
			menuItemDisconnect.Checked = true;
			menuItemConnect.Checked = false;
			menuItemDisconnect.Enabled = false;
         #endregion
      }

      Cursor = Cursors.Default;
   }

}
}
