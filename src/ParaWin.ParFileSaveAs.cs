/*
 * Saves the parameter form's settings to a binary .par file and lets the user pick channel
 * colours. The save handler first picks a target path, either from the save dialog or from an
 * automatic name. It then writes a short header and eight fixed-order channel blocks, each holding
 * the plain channel settings followed by its math channel and the equation tokens taken from that
 * channel's queue. Each queue is drained to write it and refilled afterwards, so the equations
 * outlive the save. The colour handlers store the picked colour in the shared color array, which
 * the save reads: indexes 0 to 7 for the channels, 8 to 15 for their math channels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CaldeBex
{
	public partial class ParaWin : System.Windows.Forms.Form
	{
		/// <summary>
		/// Everything goes through one BinaryWriter in a single pass, with no field names or block
		/// lengths in the file. Any code that reads a .par file must therefore read the same values
		/// in the same order and with the same types. Adding, removing or moving a Write here
		/// shifts every later value for such a reader.
		/// </summary>
		public void paraSaveAs_Click(object sender, System.EventArgs e)
		{
			// The filter and initial directory are set on every click before the branch below, but
			// they only affect the dialog; on the automatic path the target is whatever
			// AutoParFileName names.
			paraSaveFile.Filter = "Parameter Files (*.par)|*.par";
			paraSaveFile.InitialDirectory = TormeTra.DataFileDirectory;
			DialogResult result;
			// With the flag set, the user picks the file. Otherwise no dialog appears, the
			// automatic name becomes the target, and the result is forced to OK so the writing
			// below still runs.
			if (TormeTra.ParFileSaveFlag)
			{
				result = paraSaveFile.ShowDialog();
			}
			else
			{
				paraSaveFile.FileName = TormeTra.AutoParFileName;
				result = DialogResult.OK;
			}

			// Cancelling or closing the dialog skips the whole save, and nothing is written.
			if (result.Equals(DialogResult.OK))
			{
				Stream myStream;
				// OpenFile opens the dialog's FileName for writing, creating the file or replacing
				// an existing one. On the automatic path, a previous file of that name is
				// overwritten without asking.
				myStream = paraSaveFile.OpenFile();
				// The chosen path is kept in the form's file_Name field once the file is open.
				file_Name = paraSaveFile.FileName;
				BinaryWriter Writer = new BinaryWriter(myStream);

				// version number of software
				Writer.Write(TormeTra.Version);
				// acquisiton method number
				Writer.Write(TormeTra.AcquisitionMethod);

				// channel 0
				Writer.Write(chan0CkBx.Checked);
				// The (int) cast drops any fractional part of the control's value toward zero, so
				// a reader gets a whole number here.
				Writer.Write((int)channelZero.Value);
				Writer.Write(mark_Cal[0]);
				// adMin and adMax are widened to decimal whatever their stored type, so a reader
				// must read two decimals at this point.
				Writer.Write((decimal)adMin[0]);
				Writer.Write((decimal)adMax[0]);
				// Only the named colour White prints as "Color [White]"; a white built from ARGB
				// numbers prints its components and is written unchanged. When the text matches,
				// the swatch button's BackColor is copied into color[0] first. Saving therefore
				// changes the array as a side effect, and the button's colour is what gets
				// written.
				if ((color[0].ToString()) == "Color [White]")
				{
					color[0] = chan0Color.BackColor;
					Writer.Write(color[0].ToArgb());
				}
				else
				{
					Writer.Write(color[0].ToArgb());
				}
				// The name, the channel ID, then the display min and max follow, truncated to int
				// like the channel number.
				Writer.Write(chan0Name.Text);
				Writer.Write(TormeTra.ChannelID[0]);
				Writer.Write((int)chan0MIN.Value);
				Writer.Write((int)chan0MAX.Value);
				// In block 0 this slot holds the note text box; blocks 1 to 7 put their chanNMath
				// text in the same slot, so a reader sees a string here either way.
				Writer.Write(parNoteTextBox.Text);

				// This starts the math-channel part of block 0, whose colour lives at color[8],
				// eight above the channel's own.
				Writer.Write(isMath[0]);
				Writer.Write(math0CkBx.Checked);
				Writer.Write(chSelect0.Text);
				if ((color[8].ToString()) == "Color [White]")
				{
					color[8] = math0Color.BackColor;
					Writer.Write(color[8].ToArgb());
				}
				else
				{
					Writer.Write(color[8].ToArgb());
				}
				Writer.Write(math0Name.Text);
				Writer.Write((int)math0Min.Value);
				Writer.Write((int)math0Max.Value);
				// The token count is taken before any token is removed and is written ahead of the
				// tokens. A reader knows from it how many tag/value pairs follow the two strings
				// below, and the loop bound stays fixed while the queue shrinks.
				count[0] = mathQueueEquation[0].Count;
				Writer.Write(count[0]);
				// The math text and the math name follow the count, so math0Name.Text is written
				// twice per block, once before the min/max and once here, and a reader must
				// consume both copies.
				Writer.Write(chan0Math.Text);
				Writer.Write(math0Name.Text);
				// holder collects the dequeued tokens, which are put back after writing.
				object[] holder = new object[count[0]];
				// Example: a queue holding 2.0, "+", 3.0 gives a count of 3. The loop writes tag 1
				// with 2.0, tag 0 with "+", then tag 1 with 3.0, and the three tokens go back into
				// the queue in that same order.
				for (int i = 0; i < count[0]; ++i)
				{
					// A fresh enumerator is taken on each pass because every Dequeue changes the
					// queue. MoveNext succeeds while items remain, which holds on each of the
					// count passes.
					mathEquationEN = mathQueueEquation[0].GetEnumerator();
					if (mathEquationEN.MoveNext())
					{
						// Dequeue takes from the front, so holder fills in queue order and the
						// refill below keeps that order.
						objectHolder = (object)mathQueueEquation[0].Dequeue();
						holder[i] = objectHolder;
						// Each token is written as an int tag followed by its value. Tag 0 is
						// followed by a string (an operator, or the keypad's "@" and "#"), tag 1 by
						// a double for a number.
						if (objectHolder.ToString() == "+" || objectHolder.ToString() == "-" || objectHolder.ToString() == "*" ||
							objectHolder.ToString() == "/" || objectHolder.ToString() == "^" || objectHolder.ToString() == "(" ||
							objectHolder.ToString() == " ( " || objectHolder.ToString() == ")" || objectHolder.ToString() == "SQRT" ||
							objectHolder.ToString() == "LN" || objectHolder.ToString() == "LOG" || objectHolder.ToString() == "cos" || objectHolder is string)
						{
							stringOrDouble = 0;
							Writer.Write(stringOrDouble);
							Writer.Write((string)objectHolder);
						}
						else
						{
							// Any token that is not a string lands here and is unboxed as a
							// double, so such tokens must be boxed doubles. A boxed int or any
							// other type makes the cast throw partway through the file.
							stringOrDouble = 1;
							Writer.Write(stringOrDouble);
							Writer.Write((double)objectHolder);
						}
					}
					mathEquationEN = mathQueueEquation[0].GetEnumerator();
				}
				// The queue is empty here, because count items were dequeued; the equation goes back
				// in so that it outlives the save.
				foreach (object token in holder) mathQueueEquation[0].Enqueue(token);

				// channel 1
				Writer.Write(chan1CkBx.Checked);
				// Blocks 1 to 7 repeat the layout of block 0 with their own controls, using array
				// index n for the channel and n + 8 for its math channel.
				Writer.Write((int)channelOne.Value);
				Writer.Write(mark_Cal[1]);
				Writer.Write((decimal)adMin[1]);
				Writer.Write((decimal)adMax[1]);
				// The same White check applies, now to color[1] and the chan1Color swatch.
				if ((color[1].ToString()) == "Color [White]")
				{
					color[1] = chan1Color.BackColor;
					Writer.Write(color[1].ToArgb());
				}
				else
				{
					Writer.Write(color[1].ToArgb());
				}
				Writer.Write(chan1Name.Text);
				Writer.Write(TormeTra.ChannelID[1]);
				Writer.Write((int)chan1MIN.Value);
				Writer.Write((int)chan1MAX.Value);
				// chan1Math text fills the slot where block 0 has the note; it is written again
				// after the token count, so it appears twice in this block.
				Writer.Write(chan1Math.Text);

				Writer.Write(isMath[1]);
				Writer.Write(math1CkBx.Checked);
				Writer.Write(chSelect1.Text);
				// color[9] is channel 1's math colour.
				if ((color[9].ToString()) == "Color [White]")
				{
					color[9] = math1Color.BackColor;
					Writer.Write(color[9].ToArgb());
				}
				else
				{
					Writer.Write(color[9].ToArgb());
				}
				Writer.Write(math1Name.Text);
				Writer.Write((int)math1Min.Value);
				Writer.Write((int)math1Max.Value);
				// As in block 0, the count is taken first, then the two strings and the tagged
				// tokens follow.
				count[1] = mathQueueEquation[1].Count;
				Writer.Write(count[1]);
				Writer.Write(chan1Math.Text);
				Writer.Write(math1Name.Text);
				// holder is reallocated to this channel's count. With a count of zero the array is
				// empty, the loop never runs, and nothing is put back.
				holder = new object[count[1]];
				for (int i = 0; i < count[1]; ++i)
				{
					mathEquationEN = mathQueueEquation[1].GetEnumerator();
					if (mathEquationEN.MoveNext())
					{
						objectHolder = (object)mathQueueEquation[1].Dequeue();
						holder[i] = objectHolder;
						if (objectHolder.ToString() == "+" || objectHolder.ToString() == "-" || objectHolder.ToString() == "*" ||
							objectHolder.ToString() == "/" || objectHolder.ToString() == "^" || objectHolder.ToString() == "(" ||
							objectHolder.ToString() == " ( " || objectHolder.ToString() == ")" || objectHolder.ToString() == "SQRT" ||
							objectHolder.ToString() == "LN" || objectHolder.ToString() == "LOG" || objectHolder.ToString() == "cos" || objectHolder is string)
						{
							stringOrDouble = 0;
							Writer.Write(stringOrDouble);
							Writer.Write((string)objectHolder);
						}
						else
						{
							stringOrDouble = 1;
							Writer.Write(stringOrDouble);
							Writer.Write((double)objectHolder);
						}
					}
					mathEquationEN = mathQueueEquation[1].GetEnumerator();
				}
				// Queue 1 is refilled in its original order.
				foreach (object token in holder) mathQueueEquation[1].Enqueue(token);

				// channel 2
				Writer.Write(chan2CkBx.Checked);
				// Block 2 uses color[2] and color[10] and queue 2.
				Writer.Write((int)channelTwo.Value);
				Writer.Write(mark_Cal[2]);
				Writer.Write((decimal)adMin[2]);
				Writer.Write((decimal)adMax[2]);
				if ((color[2].ToString()) == "Color [White]")
				{
					color[2] = chan2Color.BackColor;
					Writer.Write(color[2].ToArgb());
				}
				else
				{
					Writer.Write(color[2].ToArgb());
				}
				Writer.Write(chan2Name.Text);
				Writer.Write(TormeTra.ChannelID[2]);
				Writer.Write((int)chan2MIN.Value);
				Writer.Write((int)chan2MAX.Value);
				Writer.Write(chan2Math.Text);

				Writer.Write(isMath[2]);
				Writer.Write(math2CkBx.Checked);
				Writer.Write(chSelect2.Text);
				if ((color[10].ToString()) == "Color [White]")
				{
					color[10] = math2Color.BackColor;
					Writer.Write(color[10].ToArgb());
				}
				else
				{
					Writer.Write(color[10].ToArgb());
				}
				Writer.Write(math2Name.Text);
				Writer.Write((int)math2Min.Value);
				Writer.Write((int)math2Max.Value);
				// The count is read before the tokens are removed, so the loop bound stays fixed
				// while queue 2 shrinks.
				count[2] = mathQueueEquation[2].Count;
				Writer.Write(count[2]);
				Writer.Write(chan2Math.Text);
				Writer.Write(math2Name.Text);
				holder = new object[count[2]];
				for (int i = 0; i < count[2]; ++i)
				{
					mathEquationEN = mathQueueEquation[2].GetEnumerator();
					if (mathEquationEN.MoveNext())
					{
						objectHolder = (object)mathQueueEquation[2].Dequeue();
						holder[i] = objectHolder;
						if (objectHolder.ToString() == "+" || objectHolder.ToString() == "-" || objectHolder.ToString() == "*" ||
							objectHolder.ToString() == "/" || objectHolder.ToString() == "^" || objectHolder.ToString() == "(" ||
							objectHolder.ToString() == " ( " || objectHolder.ToString() == ")" || objectHolder.ToString() == "SQRT" ||
							objectHolder.ToString() == "LN" || objectHolder.ToString() == "LOG" || objectHolder.ToString() == "cos" || objectHolder is string)
						{
							stringOrDouble = 0;
							Writer.Write(stringOrDouble);
							Writer.Write((string)objectHolder);
						}
						else
						{
							stringOrDouble = 1;
							Writer.Write(stringOrDouble);
							Writer.Write((double)objectHolder);
						}
					}
					mathEquationEN = mathQueueEquation[2].GetEnumerator();
				}
				// After the refill, queue 2 holds the same tokens it held before the save.
				foreach (object token in holder) mathQueueEquation[2].Enqueue(token);

				// channel 3
				Writer.Write(chan3CkBx.Checked);
				// Block 3 uses color[3] and color[11] and queue 3.
				Writer.Write((int)channelThree.Value);
				Writer.Write(mark_Cal[3]);
				Writer.Write((decimal)adMin[3]);
				Writer.Write((decimal)adMax[3]);
				if ((color[3].ToString()) == "Color [White]")
				{
					color[3] = chan3Color.BackColor;
					Writer.Write(color[3].ToArgb());
				}
				else
				{
					Writer.Write(color[3].ToArgb());
				}
				Writer.Write(chan3Name.Text);
				Writer.Write(TormeTra.ChannelID[3]);
				Writer.Write((int)chan3MIN.Value);
				Writer.Write((int)chan3MAX.Value);
				Writer.Write(chan3Math.Text);

				Writer.Write(isMath[3]);
				Writer.Write(math3CkBx.Checked);
				Writer.Write(chSelect3.Text);
				if ((color[11].ToString()) == "Color [White]")
				{
					color[11] = math3Color.BackColor;
					Writer.Write(color[11].ToArgb());
				}
				else
				{
					Writer.Write(color[11].ToArgb());
				}
				Writer.Write(math3Name.Text);
				Writer.Write((int)math3Min.Value);
				Writer.Write((int)math3Max.Value);
				// Count, then chan3Math text, the math name and the tagged tokens, in the same
				// order as block 0.
				count[3] = mathQueueEquation[3].Count;
				Writer.Write(count[3]);
				Writer.Write(chan3Math.Text);
				Writer.Write(math3Name.Text);
				holder = new object[count[3]];
				for (int i = 0; i < count[3]; ++i)
				{
					mathEquationEN = mathQueueEquation[3].GetEnumerator();
					if (mathEquationEN.MoveNext())
					{
						objectHolder = (object)mathQueueEquation[3].Dequeue();
						holder[i] = objectHolder;
						if (objectHolder.ToString() == "+" || objectHolder.ToString() == "-" || objectHolder.ToString() == "*" ||
							objectHolder.ToString() == "/" || objectHolder.ToString() == "^" || objectHolder.ToString() == "(" ||
							objectHolder.ToString() == " ( " || objectHolder.ToString() == ")" || objectHolder.ToString() == "SQRT" ||
							objectHolder.ToString() == "LN" || objectHolder.ToString() == "LOG" || objectHolder.ToString() == "cos" || objectHolder is string)
						{
							stringOrDouble = 0;
							Writer.Write(stringOrDouble);
							Writer.Write((string)objectHolder);
						}
						else
						{
							stringOrDouble = 1;
							Writer.Write(stringOrDouble);
							Writer.Write((double)objectHolder);
						}
					}
					mathEquationEN = mathQueueEquation[3].GetEnumerator();
				}
				// Queue 3 is refilled in its original order.
				foreach (object token in holder) mathQueueEquation[3].Enqueue(token);

				// channel 4
				Writer.Write(chan4CkBx.Checked);
				// Block 4 uses color[4] and color[12] and queue 4.
				Writer.Write((int)channelFour.Value);
				Writer.Write(mark_Cal[4]);
				Writer.Write((decimal)adMin[4]);
				Writer.Write((decimal)adMax[4]);
				if ((color[4].ToString()) == "Color [White]")
				{
					color[4] = chan4Color.BackColor;
					Writer.Write(color[4].ToArgb());
				}
				else
				{
					Writer.Write(color[4].ToArgb());
				}
				Writer.Write(chan4Name.Text);
				Writer.Write(TormeTra.ChannelID[4]);
				Writer.Write((int)chan4MIN.Value);
				Writer.Write((int)chan4MAX.Value);
				Writer.Write(chan4Math.Text);

				Writer.Write(isMath[4]);
				Writer.Write(math4CkBx.Checked);
				Writer.Write(chSelect4.Text);
				if ((color[12].ToString()) == "Color [White]")
				{
					color[12] = math4Color.BackColor;
					Writer.Write(color[12].ToArgb());
				}
				else
				{
					Writer.Write(color[12].ToArgb());
				}
				Writer.Write(math4Name.Text);
				Writer.Write((int)math4Min.Value);
				Writer.Write((int)math4Max.Value);
				// The count is written ahead of queue 4's tokens, so a reader knows how many
				// tag/value pairs follow.
				count[4] = mathQueueEquation[4].Count;
				Writer.Write(count[4]);
				Writer.Write(chan4Math.Text);
				Writer.Write(math4Name.Text);
				holder = new object[count[4]];
				for (int i = 0; i < count[4]; ++i)
				{
					mathEquationEN = mathQueueEquation[4].GetEnumerator();
					if (mathEquationEN.MoveNext())
					{
						objectHolder = (object)mathQueueEquation[4].Dequeue();
						holder[i] = objectHolder;
						if (objectHolder.ToString() == "+" || objectHolder.ToString() == "-" || objectHolder.ToString() == "*" ||
							objectHolder.ToString() == "/" || objectHolder.ToString() == "^" || objectHolder.ToString() == "(" ||
							objectHolder.ToString() == " ( " || objectHolder.ToString() == ")" || objectHolder.ToString() == "SQRT" ||
							objectHolder.ToString() == "LN" || objectHolder.ToString() == "LOG" || objectHolder.ToString() == "cos" || objectHolder is string)
						{
							stringOrDouble = 0;
							Writer.Write(stringOrDouble);
							Writer.Write((string)objectHolder);
						}
						else
						{
							stringOrDouble = 1;
							Writer.Write(stringOrDouble);
							Writer.Write((double)objectHolder);
						}
					}
					mathEquationEN = mathQueueEquation[4].GetEnumerator();
				}
				foreach (object token in holder) mathQueueEquation[4].Enqueue(token);

				// channel 5
				Writer.Write(chan5CkBx.Checked);
				// Block 5 uses color[5] and color[13] and queue 5.
				Writer.Write((int)channelFive.Value);
				Writer.Write(mark_Cal[5]);
				Writer.Write((decimal)adMin[5]);
				Writer.Write((decimal)adMax[5]);
				if ((color[5].ToString()) == "Color [White]")
				{
					color[5] = chan5Color.BackColor;
					Writer.Write(color[5].ToArgb());
				}
				else
				{
					Writer.Write(color[5].ToArgb());
				}
				Writer.Write(chan5Name.Text);
				Writer.Write(TormeTra.ChannelID[5]);
				Writer.Write((int)chan5MIN.Value);
				Writer.Write((int)chan5MAX.Value);
				Writer.Write(chan5Math.Text);

				Writer.Write(isMath[5]);
				Writer.Write(math5CkBx.Checked);
				Writer.Write(chSelect5.Text);
				if ((color[13].ToString()) == "Color [White]")
				{
					color[13] = math5Color.BackColor;
					Writer.Write(color[13].ToArgb());
				}
				else
				{
					Writer.Write(color[13].ToArgb());
				}
				Writer.Write(math5Name.Text);
				Writer.Write((int)math5Min.Value);
				Writer.Write((int)math5Max.Value);
				// The count is read before queue 5 is drained.
				count[5] = mathQueueEquation[5].Count;
				Writer.Write(count[5]);
				Writer.Write(chan5Math.Text);
				Writer.Write(math5Name.Text);
				holder = new object[count[5]];
				for (int i = 0; i < count[5]; ++i)
				{
					mathEquationEN = mathQueueEquation[5].GetEnumerator();
					if (mathEquationEN.MoveNext())
					{
						objectHolder = (object)mathQueueEquation[5].Dequeue();
						holder[i] = objectHolder;
						if (objectHolder.ToString() == "+" || objectHolder.ToString() == "-" || objectHolder.ToString() == "*" ||
							objectHolder.ToString() == "/" || objectHolder.ToString() == "^" || objectHolder.ToString() == "(" ||
							objectHolder.ToString() == " ( " || objectHolder.ToString() == ")" || objectHolder.ToString() == "SQRT" ||
							objectHolder.ToString() == "LN" || objectHolder.ToString() == "LOG" || objectHolder.ToString() == "cos" || objectHolder is string)
						{
							stringOrDouble = 0;
							Writer.Write(stringOrDouble);
							Writer.Write((string)objectHolder);
						}
						else
						{
							stringOrDouble = 1;
							Writer.Write(stringOrDouble);
							Writer.Write((double)objectHolder);
						}
					}
					mathEquationEN = mathQueueEquation[5].GetEnumerator();
				}
				foreach (object token in holder) mathQueueEquation[5].Enqueue(token);

				// channel 6
				Writer.Write(chan6CkBx.Checked);
				// Block 6 uses color[6] and color[14] and queue 6.
				Writer.Write((int)channelSix.Value);
				Writer.Write(mark_Cal[6]);
				Writer.Write((decimal)adMin[6]);
				Writer.Write((decimal)adMax[6]);
				if ((color[6].ToString()) == "Color [White]")
				{
					color[6] = chan6Color.BackColor;
					Writer.Write(color[6].ToArgb());
				}
				else
				{
					Writer.Write(color[6].ToArgb());
				}
				Writer.Write(chan6Name.Text);
				Writer.Write(TormeTra.ChannelID[6]);
				Writer.Write((int)chan6MIN.Value);
				Writer.Write((int)chan6MAX.Value);
				Writer.Write(chan6Math.Text);

				Writer.Write(isMath[6]);
				Writer.Write(math6CkBx.Checked);
				Writer.Write(chSelect6.Text);
				if ((color[14].ToString()) == "Color [White]")
				{
					color[14] = math6Color.BackColor;
					Writer.Write(color[14].ToArgb());
				}
				else
				{
					Writer.Write(color[14].ToArgb());
				}
				Writer.Write(math6Name.Text);
				Writer.Write((int)math6Min.Value);
				Writer.Write((int)math6Max.Value);
				// The count is taken before queue 6 is drained and is written ahead of its tokens.
				count[6] = mathQueueEquation[6].Count;
				Writer.Write(count[6]);
				Writer.Write(chan6Math.Text);
				Writer.Write(math6Name.Text);
				holder = new object[count[6]];
				for (int i = 0; i < count[6]; ++i)
				{
					mathEquationEN = mathQueueEquation[6].GetEnumerator();
					if (mathEquationEN.MoveNext())
					{
						objectHolder = (object)mathQueueEquation[6].Dequeue();
						holder[i] = objectHolder;
						if (objectHolder.ToString() == "+" || objectHolder.ToString() == "-" || objectHolder.ToString() == "*" ||
							objectHolder.ToString() == "/" || objectHolder.ToString() == "^" || objectHolder.ToString() == "(" ||
							objectHolder.ToString() == " ( " || objectHolder.ToString() == ")" || objectHolder.ToString() == "SQRT" ||
							objectHolder.ToString() == "LN" || objectHolder.ToString() == "LOG" || objectHolder.ToString() == "cos" || objectHolder is string)
						{
							stringOrDouble = 0;
							Writer.Write(stringOrDouble);
							Writer.Write((string)objectHolder);
						}
						else
						{
							stringOrDouble = 1;
							Writer.Write(stringOrDouble);
							Writer.Write((double)objectHolder);
						}
					}
					mathEquationEN = mathQueueEquation[6].GetEnumerator();
				}
				foreach (object token in holder) mathQueueEquation[6].Enqueue(token);

				// channel 7
				Writer.Write(chan7CkBx.Checked);
				// Block 7 is the last; it uses color[7] and color[15], and the file ends right
				// after its tokens with no trailer.
				Writer.Write((int)channelSeven.Value);
				Writer.Write(mark_Cal[7]);
				Writer.Write((decimal)adMin[7]);
				Writer.Write((decimal)adMax[7]);
				if ((color[7].ToString()) == "Color [White]")
				{
					color[7] = chan7Color.BackColor;
					Writer.Write(color[7].ToArgb());
				}
				else
				{
					Writer.Write(color[7].ToArgb());
				}
				Writer.Write(chan7Name.Text);
				Writer.Write(TormeTra.ChannelID[7]);
				Writer.Write((int)chan7MIN.Value);
				Writer.Write((int)chan7MAX.Value);
				Writer.Write(chan7Math.Text);

				Writer.Write(isMath[7]);
				Writer.Write(math7CkBx.Checked);
				Writer.Write(chSelect7.Text);
				if ((color[15].ToString()) == "Color [White]")
				{
					color[15] = math7Color.BackColor;
					Writer.Write(color[15].ToArgb());
				}
				else
				{
					Writer.Write(color[15].ToArgb());
				}
				Writer.Write(math7Name.Text);
				Writer.Write((int)math7Min.Value);
				Writer.Write((int)math7Max.Value);
				// The count is taken before queue 7 is drained.
				count[7] = mathQueueEquation[7].Count;
				Writer.Write(count[7]);
				Writer.Write(chan7Math.Text);
				Writer.Write(math7Name.Text);
				holder = new object[count[7]];
				for (int i = 0; i < count[7]; ++i)
				{
					mathEquationEN = mathQueueEquation[7].GetEnumerator();
					if (mathEquationEN.MoveNext())
					{
						objectHolder = (object)mathQueueEquation[7].Dequeue();
						holder[i] = objectHolder;
						if (objectHolder.ToString() == "+" || objectHolder.ToString() == "-" || objectHolder.ToString() == "*" ||
							objectHolder.ToString() == "/" || objectHolder.ToString() == "^" || objectHolder.ToString() == "(" ||
							objectHolder.ToString() == " ( " || objectHolder.ToString() == ")" || objectHolder.ToString() == "SQRT" ||
							objectHolder.ToString() == "LN" || objectHolder.ToString() == "LOG" || objectHolder.ToString() == "cos" || objectHolder is string)
						{
							stringOrDouble = 0;
							Writer.Write(stringOrDouble);
							Writer.Write((string)objectHolder);
						}
						else
						{
							stringOrDouble = 1;
							Writer.Write(stringOrDouble);
							Writer.Write((double)objectHolder);
						}
					}
					mathEquationEN = mathQueueEquation[7].GetEnumerator();
				}
				// Queue 7 is refilled, so all eight equations are back in their queues before the
				// file is closed.
				foreach (object token in holder) mathQueueEquation[7].Enqueue(token);

				// Closing the writer also closes the stream from OpenFile; the file holds all
				// eight blocks only once this line runs.
				Writer.Close();
			}
		}
		#region ColorButtons
		/// <summary>
		/// Only an OK result stores the chosen colour; Cancel keeps the channel colour. A new
		/// dialog is created each time, so custom colours are not kept between clicks.
		/// </summary>
		private void chan0Color_Click(object sender, System.EventArgs e)
		{
			// The new dialog is stored in the form's colorDialog field, replacing any earlier one.
			colorDialog = new ColorDialog();
			colorDialog.AllowFullOpen = true;
			// Passing this makes the form the dialog's owner while it is shown.
			if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
			// color[0] and the swatch's BackColor are set together, so the save finds the same
			// colour in the array and on the button.
			color[0] = colorDialog.Color;
			chan0Color.BackColor = color[0];
		}
		/// <summary>
		/// Works like chan0Color_Click, for color[1] and the chan1Color swatch.
		/// </summary>
		private void chan1Color_Click(object sender, System.EventArgs e)
		{
			colorDialog = new ColorDialog();
			colorDialog.AllowFullOpen = true;
			if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
			color[1] = colorDialog.Color;
			chan1Color.BackColor = color[1];
		}
		/// <summary>
		/// Works like chan0Color_Click, for color[2] and the chan2Color swatch.
		/// </summary>
		private void chan2Color_Click(object sender, System.EventArgs e)
		{
			colorDialog = new ColorDialog();
			colorDialog.AllowFullOpen = true;
			if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
			color[2] = colorDialog.Color;
			chan2Color.BackColor = color[2];
		}
		#endregion
	}
}
