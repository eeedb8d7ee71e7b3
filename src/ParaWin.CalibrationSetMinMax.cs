/*
 * Captures per-channel calibration minimum and maximum points, keeps each channel's volts/AD unit
 * checkboxes mutually exclusive, and saves all eight channels' settings to a binary file. Each
 * set-button handler stops timer1 and paints its set and calibration boxes red. It pulls the live
 * reading into the set box when that box is read-only, then restarts timer1. Next it copies the
 * calibration value into the chanNMIN or chanNMAX control, flags mark_Cal[N] and stores adMin[N]
 * or adMax[N], either converted through DaqBoard.FromEngUnits in volts mode or cast directly in AD
 * mode. scalChange[N] records the unit choice that the checkbox handlers keep in step, and
 * paraSaveMenu_Click writes mark_Cal, adMin and adMax alongside the on-screen channel settings.
 */
using MccDaq;
using QCChart2D;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CaldeBex
{
	public partial class ParaWin : Form
	{
		/// <summary>
		/// Captures the minimum point for channel 2. When ad_MinSet2 is read-only, it takes the
		/// live ad_Min2 reading and is shown in place of ad_Min2. cal_Min2 then goes into chan2MIN,
		/// mark_Cal[2] becomes 1, and adMin[2] is stored in the units chosen by voltscheckBox2 or
		/// ADCheckBox2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMinButton2_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			ad_MinSet2.BackColor = Color.Red;
			cal_Min2.BackColor = Color.Red;
			// A read-only set box takes the value currently shown in ad_Min2 while timer1 is
			// stopped; an editable one keeps what it already holds.
			if (ad_MinSet2.ReadOnly)
			{
				ad_MinSet2.Value = ad_Min2.Value;
				ad_MinSet2.Visible = true;
				ad_Min2.Visible = false;
			}
			else if (!ad_MinSet2.ReadOnly)
			{
				ad_MinSet2.Value = ad_MinSet2.Value;
			}
			timer1.Start();
			// cal_Min2 was painted red a few lines above, so this block runs on every click.
			if (cal_Min2.BackColor.Equals(Color.Red))
			{
				chan2MIN.Value = cal_Min2.Value;
				mark_Cal[2] = 1;
				if (voltscheckBox2.Checked)
				{
					// In volts mode the set value is a voltage. It is narrowed from decimal to
					// float, and DaqBoard.FromEngUnits turns it into a raw count for the current
					// range, written to scaled_DataVal[2] and then copied to adMin[2]. DaqBoard is
					// created in setUpPara, so this path depends on that having run.
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MinSet2.Value, out scaled_DataVal[2]);
					adMin[2] = scaled_DataVal[2];
				}
				else if (ADCheckBox2.Checked)
				{
					// In AD mode the set value is already a raw count. The decimal-to-ushort cast
					// drops the fraction, so 1234.7 becomes 1234, and it throws OverflowException
					// if the truncated value lies outside 0 to 65535. With neither box checked,
					// adMin[2] keeps its old value although mark_Cal[2] is still set.
					adMin[2] = (ushort)ad_MinSet2.Value;
				}
			}
		}

		/// <summary>
		/// Same capture as setMinButton2_Click for channel 3, using ad_MinSet3, ad_Min3, cal_Min3
		/// and chan3MIN and writing mark_Cal[3] and adMin[3].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMinButton3_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			ad_MinSet3.BackColor = Color.Red;
			cal_Min3.BackColor = Color.Red;
			if (ad_MinSet3.ReadOnly)
			{
				ad_MinSet3.Value = ad_Min3.Value;
				ad_MinSet3.Visible = true;
				ad_Min3.Visible = false;
			}
			else if (!ad_MinSet3.ReadOnly)
			{
				ad_MinSet3.Value = ad_MinSet3.Value;
			}
			timer1.Start();
			if (cal_Min3.BackColor.Equals(Color.Red))
			{
				chan3MIN.Value = cal_Min3.Value;
				mark_Cal[3] = 1;
				if (voltscheckBox3.Checked)
				{
					// scaled_DataVal[3] is shared scratch space: the max handler for channel 3
					// writes the same slot, so it holds whichever conversion ran last.
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MinSet3.Value, out scaled_DataVal[3]);
					adMin[3] = scaled_DataVal[3];
				}
				else if (ADCheckBox3.Checked)
				{
					adMin[3] = (ushort)ad_MinSet3.Value;
				}
			}
		}

		/// <summary>
		/// Channel 4 minimum capture; the steps and order match setMinButton2_Click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMinButton4_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			ad_MinSet4.BackColor = Color.Red;
			cal_Min4.BackColor = Color.Red;
			if (ad_MinSet4.ReadOnly)
			{
				ad_MinSet4.Value = ad_Min4.Value;
				ad_MinSet4.Visible = true;
				ad_Min4.Visible = false;
			}
			else if (!ad_MinSet4.ReadOnly)
			{
				ad_MinSet4.Value = ad_MinSet4.Value;
			}
			timer1.Start();
			if (cal_Min4.BackColor.Equals(Color.Red))
			{
				chan4MIN.Value = cal_Min4.Value;
				// mark_Cal[4] is written into the saved file by paraSaveMenu_Click. A min or a max
				// capture sets it to 1, and nothing in this file resets it to 0.
				mark_Cal[4] = 1;
				if (voltscheckBox4.Checked)
				{
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MinSet4.Value, out scaled_DataVal[4]);
					adMin[4] = scaled_DataVal[4];
				}
				else if (ADCheckBox4.Checked)
				{
					adMin[4] = (ushort)ad_MinSet4.Value;
				}
			}
		}

		/// <summary>
		/// Channel 5 minimum capture, writing chan5MIN, mark_Cal[5] and adMin[5].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMinButton5_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			ad_MinSet5.BackColor = Color.Red;
			cal_Min5.BackColor = Color.Red;
			if (ad_MinSet5.ReadOnly)
			{
				ad_MinSet5.Value = ad_Min5.Value;
				ad_MinSet5.Visible = true;
				ad_Min5.Visible = false;
			}
			else if (!ad_MinSet5.ReadOnly)
			{
				ad_MinSet5.Value = ad_MinSet5.Value;
			}
			timer1.Start();
			if (cal_Min5.BackColor.Equals(Color.Red))
			{
				chan5MIN.Value = cal_Min5.Value;
				mark_Cal[5] = 1;
				if (voltscheckBox5.Checked)
				{
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MinSet5.Value, out scaled_DataVal[5]);
					adMin[5] = scaled_DataVal[5];
				}
				else if (ADCheckBox5.Checked)
				{
					adMin[5] = (ushort)ad_MinSet5.Value;
				}
			}
		}

		/// <summary>
		/// Channel 6 minimum capture, writing chan6MIN, mark_Cal[6] and adMin[6].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMinButton6_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			ad_MinSet6.BackColor = Color.Red;
			cal_Min6.BackColor = Color.Red;
			if (ad_MinSet6.ReadOnly)
			{
				ad_MinSet6.Value = ad_Min6.Value;
				ad_MinSet6.Visible = true;
				ad_Min6.Visible = false;
			}
			else if (!ad_MinSet6.ReadOnly)
			{
				ad_MinSet6.Value = ad_MinSet6.Value;
			}
			timer1.Start();
			if (cal_Min6.BackColor.Equals(Color.Red))
			{
				chan6MIN.Value = cal_Min6.Value;
				mark_Cal[6] = 1;
				if (voltscheckBox6.Checked)
				{
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MinSet6.Value, out scaled_DataVal[6]);
					adMin[6] = scaled_DataVal[6];
				}
				else if (ADCheckBox6.Checked)
				{
					adMin[6] = (ushort)ad_MinSet6.Value;
				}
			}
		}

		/// <summary>
		/// Channel 7 minimum capture, writing chan7MIN, mark_Cal[7] and adMin[7].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMinButton7_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			ad_MinSet7.BackColor = Color.Red;
			cal_Min7.BackColor = Color.Red;
			if (ad_MinSet7.ReadOnly)
			{
				ad_MinSet7.Value = ad_Min7.Value;
				ad_MinSet7.Visible = true;
				ad_Min7.Visible = false;
			}
			else if (!ad_MinSet7.ReadOnly)
			{
				ad_MinSet7.Value = ad_MinSet7.Value;
			}
			timer1.Start();
			if (cal_Min7.BackColor.Equals(Color.Red))
			{
				chan7MIN.Value = cal_Min7.Value;
				mark_Cal[7] = 1;
				if (voltscheckBox7.Checked)
				{
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MinSet7.Value, out scaled_DataVal[7]);
					adMin[7] = scaled_DataVal[7];
				}
				else if (ADCheckBox7.Checked)
				{
					adMin[7] = (ushort)ad_MinSet7.Value;
				}
			}
		}

		/// <summary>
		/// Captures the maximum point for channel 0, mirroring the min handlers. ad_MaxSet0 takes
		/// the live ad_Max0 reading when read-only, chan0MAX takes cal_Max0, mark_Cal[0] becomes 1,
		/// and adMax[0] is stored as a converted voltage or a raw count. A channel's min and max
		/// share one mark_Cal slot, so either capture alone marks the channel.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMaxButton0_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			cal_Max0.BackColor = Color.Red;
			ad_MaxSet0.BackColor = Color.Red;
			if (ad_MaxSet0.ReadOnly)
			{
				ad_MaxSet0.Value = ad_Max0.Value;
				ad_MaxSet0.Visible = true;
				ad_Max0.Visible = false;
			}
			else if (!ad_MaxSet0.ReadOnly)
			{
				ad_MaxSet0.Value = ad_MaxSet0.Value;
			}
			timer1.Start();
			if (cal_Max0.BackColor.Equals(Color.Red))
			{
				chan0MAX.Value = cal_Max0.Value;
				mark_Cal[0] = 1;
				if (voltscheckBox0.Checked)
				{
					// The volts path converts with the same range field used for every channel, so
					// all channels share one input range in this conversion.
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MaxSet0.Value, out scaled_DataVal[0]);
					adMax[0] = scaled_DataVal[0];
				}
				else if (ADCheckBox0.Checked)
				{
					adMax[0] = (ushort)ad_MaxSet0.Value;
				}
			}
		}

		/// <summary>
		/// Channel 1 maximum capture, writing chan1MAX, mark_Cal[1] and adMax[1].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMaxButton1_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			cal_Max1.BackColor = Color.Red;
			ad_MaxSet1.BackColor = Color.Red;
			if (ad_MaxSet1.ReadOnly)
			{
				ad_MaxSet1.Value = ad_Max1.Value;
				ad_MaxSet1.Visible = true;
				ad_Max1.Visible = false;
			}
			else if (!ad_MaxSet1.ReadOnly)
			{
				ad_MaxSet1.Value = ad_MaxSet1.Value;
			}
			timer1.Start();
			if (cal_Max1.BackColor.Equals(Color.Red))
			{
				chan1MAX.Value = cal_Max1.Value;
				mark_Cal[1] = 1;
				if (voltscheckBox1.Checked)
				{
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MaxSet1.Value, out scaled_DataVal[1]);
					adMax[1] = scaled_DataVal[1];
				}
				else if (ADCheckBox1.Checked)
				{
					adMax[1] = (ushort)ad_MaxSet1.Value;
				}
			}
		}

		/// <summary>
		/// Channel 2 maximum capture, writing chan2MAX, mark_Cal[2] and adMax[2].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMaxButton2_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			cal_Max2.BackColor = Color.Red;
			ad_MaxSet2.BackColor = Color.Red;
			if (ad_MaxSet2.ReadOnly)
			{
				ad_MaxSet2.Value = ad_Max2.Value;
				ad_MaxSet2.Visible = true;
				ad_Max2.Visible = false;
			}
			else if (!ad_MaxSet2.ReadOnly)
			{
				ad_MaxSet2.Value = ad_MaxSet2.Value;
			}
			timer1.Start();
			if (cal_Max2.BackColor.Equals(Color.Red))
			{
				chan2MAX.Value = cal_Max2.Value;
				mark_Cal[2] = 1;
				if (voltscheckBox2.Checked)
				{
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MaxSet2.Value, out scaled_DataVal[2]);
					adMax[2] = scaled_DataVal[2];
				}
				else if (ADCheckBox2.Checked)
				{
					adMax[2] = (ushort)ad_MaxSet2.Value;
				}
			}
		}

		/// <summary>
		/// Channel 3 maximum capture, writing chan3MAX, mark_Cal[3] and adMax[3].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMaxButton3_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			cal_Max3.BackColor = Color.Red;
			ad_MaxSet3.BackColor = Color.Red;
			if (ad_MaxSet3.ReadOnly)
			{
				ad_MaxSet3.Value = ad_Max3.Value;
				ad_MaxSet3.Visible = true;
				ad_Max3.Visible = false;
			}
			else if (!ad_MaxSet3.ReadOnly)
			{
				ad_MaxSet3.Value = ad_MaxSet3.Value;
			}
			timer1.Start();
			if (cal_Max3.BackColor.Equals(Color.Red))
			{
				chan3MAX.Value = cal_Max3.Value;
				mark_Cal[3] = 1;
				if (voltscheckBox3.Checked)
				{
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MaxSet3.Value, out scaled_DataVal[3]);
					adMax[3] = scaled_DataVal[3];
				}
				else if (ADCheckBox3.Checked)
				{
					adMax[3] = (ushort)ad_MaxSet3.Value;
				}
			}
		}

		/// <summary>
		/// Channel 4 maximum capture, writing chan4MAX, mark_Cal[4] and adMax[4].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMaxButton4_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			cal_Max4.BackColor = Color.Red;
			ad_MaxSet4.BackColor = Color.Red;
			if (ad_MaxSet4.ReadOnly)
			{
				ad_MaxSet4.Value = ad_Max4.Value;
				ad_MaxSet4.Visible = true;
				ad_Max4.Visible = false;
			}
			else if (!ad_MaxSet4.ReadOnly)
			{
				ad_MaxSet4.Value = ad_MaxSet4.Value;
			}
			timer1.Start();
			if (cal_Max4.BackColor.Equals(Color.Red))
			{
				chan4MAX.Value = cal_Max4.Value;
				mark_Cal[4] = 1;
				if (voltscheckBox4.Checked)
				{
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MaxSet4.Value, out scaled_DataVal[4]);
					adMax[4] = scaled_DataVal[4];
				}
				else if (ADCheckBox4.Checked)
				{
					adMax[4] = (ushort)ad_MaxSet4.Value;
				}
			}
		}

		/// <summary>
		/// Channel 5 maximum capture, writing chan5MAX, mark_Cal[5] and adMax[5].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMaxButton5_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			cal_Max5.BackColor = Color.Red;
			ad_MaxSet5.BackColor = Color.Red;
			if (ad_MaxSet5.ReadOnly)
			{
				ad_MaxSet5.Value = ad_Max5.Value;
				ad_MaxSet5.Visible = true;
				ad_Max5.Visible = false;
			}
			else if (!ad_MaxSet5.ReadOnly)
			{
				ad_MaxSet5.Value = ad_MaxSet5.Value;
			}
			timer1.Start();
			if (cal_Max5.BackColor.Equals(Color.Red))
			{
				chan5MAX.Value = cal_Max5.Value;
				mark_Cal[5] = 1;
				if (voltscheckBox5.Checked)
				{
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MaxSet5.Value, out scaled_DataVal[5]);
					adMax[5] = scaled_DataVal[5];
				}
				else if (ADCheckBox5.Checked)
				{
					adMax[5] = (ushort)ad_MaxSet5.Value;
				}
			}
		}

		/// <summary>
		/// Channel 6 maximum capture, writing chan6MAX, mark_Cal[6] and adMax[6].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMaxButton6_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			cal_Max6.BackColor = Color.Red;
			ad_MaxSet6.BackColor = Color.Red;
			if (ad_MaxSet6.ReadOnly)
			{
				ad_MaxSet6.Value = ad_Max6.Value;
				ad_MaxSet6.Visible = true;
				ad_Max6.Visible = false;
			}
			else if (!ad_MaxSet6.ReadOnly)
			{
				ad_MaxSet6.Value = ad_MaxSet6.Value;
			}
			timer1.Start();
			if (cal_Max6.BackColor.Equals(Color.Red))
			{
				chan6MAX.Value = cal_Max6.Value;
				mark_Cal[6] = 1;
				if (voltscheckBox6.Checked)
				{
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MaxSet6.Value, out scaled_DataVal[6]);
					adMax[6] = scaled_DataVal[6];
				}
				else if (ADCheckBox6.Checked)
				{
					adMax[6] = (ushort)ad_MaxSet6.Value;
				}
			}
		}

		/// <summary>
		/// Channel 7 maximum capture, writing chan7MAX, mark_Cal[7] and adMax[7].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMaxButton7_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			cal_Max7.BackColor = Color.Red;
			ad_MaxSet7.BackColor = Color.Red;
			if (ad_MaxSet7.ReadOnly)
			{
				ad_MaxSet7.Value = ad_Max7.Value;
				ad_MaxSet7.Visible = true;
				ad_Max7.Visible = false;
			}
			else if (!ad_MaxSet7.ReadOnly)
			{
				ad_MaxSet7.Value = ad_MaxSet7.Value;
			}
			timer1.Start();
			if (cal_Max7.BackColor.Equals(Color.Red))
			{
				chan7MAX.Value = cal_Max7.Value;
				mark_Cal[7] = 1;
				if (voltscheckBox7.Checked)
				{
					DaqBoard.FromEngUnits(range, (float)(decimal)ad_MaxSet7.Value, out scaled_DataVal[7]);
					adMax[7] = scaled_DataVal[7];
				}
				else if (ADCheckBox7.Checked)
				{
					// As with the other AD-mode stores, the cast throws OverflowException when the
					// set value falls outside the ushort range after truncation.
					adMax[7] = (ushort)ad_MaxSet7.Value;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tabControl1_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Creates the MccBoard for boardNum, which the volts-mode set handlers pass to
		/// FromEngUnits, and then enables timer1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void setUpPara()
		{
			DaqBoard = new MccBoard(boardNum);
			timer1.Enabled = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void parCloseMenu_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Writes one flat record per channel for channels 0 to 7, in channel order, to file_Name.
		/// When file_Name is null it hands off to paraSaveAs_Click instead. Each record holds, in
		/// order: the enabled flag as a 1-byte bool, the channel number as int, mark_Cal, adMin and
		/// adMax as 16-byte decimals, the color as an ARGB int, the name string, the display min
		/// and max as ints, and the math text. A reader must take the fields back in exactly this
		/// order and with these types, because the file has no tags or lengths apart from the
		/// string prefixes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void paraSaveMenu_Click(object sender, EventArgs e)
		{
			if ((file_Name != null))
			{
				paraSaveFile.FileName = file_Name;
				// OpenFile opens the path just assigned to FileName. The BinaryWriter wraps that
				// stream, and closing the writer at the end closes the file too.
				Stream strm = paraSaveFile.OpenFile();
				BinaryWriter binWrite = new BinaryWriter(strm);
				binWrite.Write(chan0CkBx.Checked);
				// The decimal Value is cast to int, which drops any fraction; 3.9 is written as 3.
				binWrite.Write((int)channelZero.Value);
				// mark_Cal[0] is written with whichever BinaryWriter overload matches its element
				// type, so the reader must use the matching read.
				binWrite.Write(mark_Cal[0]);
				// Casting to decimal makes each stored count take 16 bytes; adMin is written
				// before adMax.
				binWrite.Write((decimal)adMin[0]);
				binWrite.Write((decimal)adMax[0]);
				// Both branches write color[0] as a 4-byte ARGB int. The first branch also copies
				// chan0Color's background into color[0] before writing it.
				if ((color[0].ToString() == ""))
				{
					color[0] = chan0Color.BackColor;
					binWrite.Write(color[0].ToArgb());
				}
				else
				{
					binWrite.Write(color[0].ToArgb());
				}
				// BinaryWriter writes a string as a length prefix followed by its UTF-8 bytes, so
				// an empty name still takes one byte.
				binWrite.Write(chan0Name.Text);
				// The display min and max come from chan0MIN and chan0MAX, which the set handlers
				// fill from cal_Min0 and cal_Max0, truncated to int here.
				binWrite.Write((int)chan0MIN.Value);
				binWrite.Write((int)chan0MAX.Value);
				binWrite.Write(chan0Math.Text);
				// Channel 1's record starts here with the same field order and types as channel
				// 0's.
				binWrite.Write(chan1CkBx.Checked);
				binWrite.Write((int)channelOne.Value);
				binWrite.Write(mark_Cal[1]);
				binWrite.Write((decimal)adMin[1]);
				binWrite.Write((decimal)adMax[1]);
				if ((color[1].ToString() == ""))
				{
					color[1] = chan1Color.BackColor;
					binWrite.Write(color[1].ToArgb());
				}
				else
				{
					binWrite.Write(color[1].ToArgb());
				}
				binWrite.Write(chan1Name.Text);
				binWrite.Write((int)chan1MIN.Value);
				binWrite.Write((int)chan1MAX.Value);
				binWrite.Write(chan1Math.Text);
				binWrite.Write(chan2CkBx.Checked);
				binWrite.Write((int)channelTwo.Value);
				binWrite.Write(mark_Cal[2]);
				binWrite.Write((decimal)adMin[2]);
				binWrite.Write((decimal)adMax[2]);
				if ((color[2].ToString() == ""))
				{
					color[2] = chan2Color.BackColor;
					binWrite.Write(color[2].ToArgb());
				}
				else
				{
					binWrite.Write(color[2].ToArgb());
				}
				binWrite.Write(chan2Name.Text);
				binWrite.Write((int)chan2MIN.Value);
				binWrite.Write((int)chan2MAX.Value);
				binWrite.Write(chan2Math.Text);
				binWrite.Write(chan3CkBx.Checked);
				binWrite.Write((int)channelThree.Value);
				binWrite.Write(mark_Cal[3]);
				binWrite.Write((decimal)adMin[3]);
				binWrite.Write((decimal)adMax[3]);
				if ((color[3].ToString() == ""))
				{
					color[3] = chan3Color.BackColor;
					binWrite.Write(color[3].ToArgb());
				}
				else
				{
					binWrite.Write(color[3].ToArgb());
				}
				binWrite.Write(chan3Name.Text);
				binWrite.Write((int)chan3MIN.Value);
				binWrite.Write((int)chan3MAX.Value);
				binWrite.Write(chan3Math.Text);
				binWrite.Write(chan4CkBx.Checked);
				binWrite.Write((int)channelFour.Value);
				binWrite.Write(mark_Cal[4]);
				binWrite.Write((decimal)adMin[4]);
				binWrite.Write((decimal)adMax[4]);
				if ((color[4].ToString() == ""))
				{
					color[4] = chan4Color.BackColor;
					binWrite.Write(color[4].ToArgb());
				}
				else
				{
					binWrite.Write(color[4].ToArgb());
				}
				binWrite.Write(chan4Name.Text);
				binWrite.Write((int)chan4MIN.Value);
				binWrite.Write((int)chan4MAX.Value);
				binWrite.Write(chan4Math.Text);
				binWrite.Write(chan5CkBx.Checked);
				binWrite.Write((int)channelFive.Value);
				binWrite.Write(mark_Cal[5]);
				binWrite.Write((decimal)adMin[5]);
				binWrite.Write((decimal)adMax[5]);
				if ((color[5].ToString() == ""))
				{
					color[5] = chan5Color.BackColor;
					binWrite.Write(color[5].ToArgb());
				}
				else
				{
					binWrite.Write(color[5].ToArgb());
				}
				binWrite.Write(chan5Name.Text);
				binWrite.Write((int)chan5MIN.Value);
				binWrite.Write((int)chan5MAX.Value);
				binWrite.Write(chan5Math.Text);
				binWrite.Write(chan6CkBx.Checked);
				binWrite.Write((int)channelSix.Value);
				binWrite.Write(mark_Cal[6]);
				binWrite.Write((decimal)adMin[6]);
				binWrite.Write((decimal)adMax[6]);
				if ((color[6].ToString() == ""))
				{
					color[6] = chan6Color.BackColor;
					binWrite.Write(color[6].ToArgb());
				}
				else
				{
					binWrite.Write(color[6].ToArgb());
				}
				binWrite.Write(chan6Name.Text);
				binWrite.Write((int)chan6MIN.Value);
				binWrite.Write((int)chan6MAX.Value);
				binWrite.Write(chan6Math.Text);
				binWrite.Write(chan7CkBx.Checked);
				binWrite.Write((int)channelSeven.Value);
				binWrite.Write(mark_Cal[7]);
				binWrite.Write((decimal)adMin[7]);
				binWrite.Write((decimal)adMax[7]);
				if ((color[7].ToString() == ""))
				{
					color[7] = chan7Color.BackColor;
					binWrite.Write(color[7].ToArgb());
				}
				else
				{
					binWrite.Write(color[7].ToArgb());
				}
				binWrite.Write(chan7Name.Text);
				binWrite.Write((int)chan7MIN.Value);
				binWrite.Write((int)chan7MAX.Value);
				binWrite.Write(chan7Math.Text);

				// Closing flushes any buffered bytes and releases the stream opened by OpenFile.
				binWrite.Close();
			}
			else
			{
				// Without a stored file name the save goes through paraSaveAs_Click, passing along
				// the same sender and event arguments.
				this.paraSaveAs_Click(sender, e);
			}
		}

		/// <summary>
		/// Records the unit choice in scalChange[0], 1 for volts and 0 for AD counts, and sets
		/// ADCheckBox0 to the opposite state. A CheckBox raises CheckedChanged only when Checked
		/// actually changes, so a pair of handlers updating each other settles after one round.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void voltscheckBox0_CheckedChanged(object sender, EventArgs e)
		{
			if (voltscheckBox0.Checked)
			{
				scalChange[0] = 1;
				ADCheckBox0.Checked = false;
			}
			else if (!voltscheckBox0.Checked)
			{
				scalChange[0] = 0;
				ADCheckBox0.Checked = true;
			}
		}

		/// <summary>
		/// Trace: checking voltscheckBox1 sets scalChange[1] to 1 and ADCheckBox1 to false. If
		/// ADCheckBox1_CheckedChanged handles that box, it also sets scalChange[1] to 1 and
		/// voltscheckBox1 to true, which is already true, so no further event follows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void voltscheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (voltscheckBox1.Checked)
			{
				scalChange[1] = 1;
				ADCheckBox1.Checked = false;
			}
			else if (!voltscheckBox1.Checked)
			{
				scalChange[1] = 0;
				ADCheckBox1.Checked = true;
			}
		}

		/// <summary>
		/// Channel 2 version of the volts toggle. The set handlers read voltscheckBox2 first, so
		/// volts mode takes priority if both boxes were ever checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void voltscheckBox2_CheckedChanged(object sender, EventArgs e)
		{
			if (voltscheckBox2.Checked)
			{
				scalChange[2] = 1;
				ADCheckBox2.Checked = false;
			}
			else if (!voltscheckBox2.Checked)
			{
				scalChange[2] = 0;
				ADCheckBox2.Checked = true;
			}
		}

		/// <summary>
		/// Channel 3 volts toggle; unchecking it sets scalChange[3] to 0 and checks ADCheckBox3.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void voltscheckBox3_CheckedChanged(object sender, EventArgs e)
		{
			if (voltscheckBox3.Checked)
			{
				scalChange[3] = 1;
				ADCheckBox3.Checked = false;
			}
			else if (!voltscheckBox3.Checked)
			{
				scalChange[3] = 0;
				ADCheckBox3.Checked = true;
			}
		}

		/// <summary>
		/// Channel 4 volts toggle, keeping scalChange[4] equal to 1 exactly when volts is chosen.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void voltscheckBox4_CheckedChanged(object sender, EventArgs e)
		{
			if (voltscheckBox4.Checked)
			{
				scalChange[4] = 1;
				ADCheckBox4.Checked = false;
			}
			else if (!voltscheckBox4.Checked)
			{
				scalChange[4] = 0;
				ADCheckBox4.Checked = true;
			}
		}

		/// <summary>
		/// Channel 5 volts toggle, with the same scalChange meaning: 1 for volts, 0 for AD.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void voltscheckBox5_CheckedChanged(object sender, EventArgs e)
		{
			if (voltscheckBox5.Checked)
			{
				scalChange[5] = 1;
				ADCheckBox5.Checked = false;
			}
			else if (!voltscheckBox5.Checked)
			{
				scalChange[5] = 0;
				ADCheckBox5.Checked = true;
			}
		}

		/// <summary>
		/// Channel 6 volts toggle, with the same scalChange meaning: 1 for volts, 0 for AD.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void voltscheckBox6_CheckedChanged(object sender, EventArgs e)
		{
			if (voltscheckBox6.Checked)
			{
				scalChange[6] = 1;
				ADCheckBox6.Checked = false;
			}
			else if (!voltscheckBox6.Checked)
			{
				scalChange[6] = 0;
				ADCheckBox6.Checked = true;
			}
		}

		/// <summary>
		/// Channel 7 volts toggle, with the same scalChange meaning: 1 for volts, 0 for AD.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void voltscheckBox7_CheckedChanged(object sender, EventArgs e)
		{
			if (voltscheckBox7.Checked)
			{
				scalChange[7] = 1;
				ADCheckBox7.Checked = false;
			}
			else if (!voltscheckBox7.Checked)
			{
				scalChange[7] = 0;
				ADCheckBox7.Checked = true;
			}
		}

		/// <summary>
		/// Mirror of voltscheckBox7_CheckedChanged from the AD side: checking AD sets scalChange[7]
		/// to 0 and clears voltscheckBox7. Unchecking AD switches the channel back to volts, so one
		/// of the two boxes stays checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ADCheckBox7_CheckedChanged(object sender, EventArgs e)
		{
			if (ADCheckBox7.Checked)
			{
				scalChange[7] = 0;
				voltscheckBox7.Checked = false;
			}
			else if (!ADCheckBox7.Checked)
			{
				scalChange[7] = 1;
				voltscheckBox7.Checked = true;
			}
		}

		/// <summary>
		/// Channel 6 AD toggle; unchecking it sets scalChange[6] to 1 and checks voltscheckBox6.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ADCheckBox6_CheckedChanged(object sender, EventArgs e)
		{
			if (ADCheckBox6.Checked)
			{
				scalChange[6] = 0;
				voltscheckBox6.Checked = false;
			}
			else if (!ADCheckBox6.Checked)
			{
				scalChange[6] = 1;
				voltscheckBox6.Checked = true;
			}
		}

		/// <summary>
		/// Channel 5 AD toggle, mirroring the channel 5 volts handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ADCheckBox5_CheckedChanged(object sender, EventArgs e)
		{
			if (ADCheckBox5.Checked)
			{
				scalChange[5] = 0;
				voltscheckBox5.Checked = false;
			}
			else if (!ADCheckBox5.Checked)
			{
				scalChange[5] = 1;
				voltscheckBox5.Checked = true;
			}
		}

		/// <summary>
		/// Channel 4 AD toggle, mirroring the channel 4 volts handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ADCheckBox4_CheckedChanged(object sender, EventArgs e)
		{
			if (ADCheckBox4.Checked)
			{
				scalChange[4] = 0;
				voltscheckBox4.Checked = false;
			}
			else if (!ADCheckBox4.Checked)
			{
				scalChange[4] = 1;
				voltscheckBox4.Checked = true;
			}
		}

		/// <summary>
		/// Channel 3 AD toggle, mirroring the channel 3 volts handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ADCheckBox3_CheckedChanged(object sender, EventArgs e)
		{
			if (ADCheckBox3.Checked)
			{
				scalChange[3] = 0;
				voltscheckBox3.Checked = false;
			}
			else if (!ADCheckBox3.Checked)
			{
				scalChange[3] = 1;
				voltscheckBox3.Checked = true;
			}
		}

		/// <summary>
		/// Channel 2 AD toggle, mirroring the channel 2 volts handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ADCheckBox2_CheckedChanged(object sender, EventArgs e)
		{
			if (ADCheckBox2.Checked)
			{
				scalChange[2] = 0;
				voltscheckBox2.Checked = false;
			}
			else if (!ADCheckBox2.Checked)
			{
				scalChange[2] = 1;
				voltscheckBox2.Checked = true;
			}
		}

		/// <summary>
		/// Channel 1 AD toggle. Trace: checking ADCheckBox1 sets scalChange[1] to 0 and clears
		/// voltscheckBox1, whose handler then sets scalChange[1] to 0 again and leaves ADCheckBox1
		/// checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ADCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (ADCheckBox1.Checked)
			{
				scalChange[1] = 0;
				voltscheckBox1.Checked = false;
			}
			else if (!ADCheckBox1.Checked)
			{
				scalChange[1] = 1;
				voltscheckBox1.Checked = true;
			}
		}
	}
}
