/*
 * Switches the calibration panel so that one of eight channels, 0 to 7, can be calibrated from
 * live readings. Each chanNReset_Click handler writes its index to Chan and swaps that channel's
 * ad_MinSetN/ad_MaxSetN boxes for the live ad_MinN/ad_MaxN boxes. It makes cal_MinN/cal_MaxN
 * editable and enables only that channel's pair of set buttons, disabling the other fourteen. It
 * then paints the chosen channel's controls in highlight colours and the other channels' controls
 * mostly in inactiveColor. The handlers share only Chan, the form's controls and inactiveColor, so
 * whichever handler ran last decides the panel's state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaldeBex
{
	public partial class ParaWin : Form
	{
		//Colour of the calibration controls of the channels not being calibrated
		private Color inactiveColor = Color.White;

		/// <summary>
		/// Selects channel 0 for calibration. Neither sender nor e is read, so calling this
		/// directly has the same effect as a click. Only channel 0's boxes change visibility or
		/// read-only state here. The other channels keep the visibility and editability their
		/// ad_MinSet, ad_MaxSet and cal boxes already had; only their set buttons are forced off.
		/// </summary>
		private void chan0Reset_Click(object sender, EventArgs e)
		{
			// Chan is assigned before any control is touched. Events raised by the property
			// changes below, such as CheckedChanged from the check boxes, therefore already see
			// channel 0 as the selection.
			Chan = 0;
			// The set-point boxes are made read-only as well as hidden. If other code shows them
			// again, they still cannot be typed into until something clears ReadOnly.
			ad_MinSet0.ReadOnly = true;
			ad_MaxSet0.ReadOnly = true;
			ad_MinSet0.Visible = false;
			ad_MaxSet0.Visible = false;
			// Showing the live ad_Min0 and ad_Max0 boxes while hiding the set-point pair leaves
			// one pair of AD boxes for channel 0 on screen at a time.
			ad_Min0.Visible = true;
			ad_Max0.Visible = true;
			// The two cal boxes are the only channel 0 text inputs this handler makes editable;
			// the AD boxes above are only shown, not unlocked.
			cal_Min0.ReadOnly = false;
			cal_Max0.ReadOnly = false;
			setMinButton0.Enabled = true;
			setMaxButton0.Enabled = true;
			// The two check boxes are put into opposite states. Assigning Checked raises
			// CheckedChanged only when the value actually changes, so a second click on the same
			// reset button raises no events from these boxes.
			voltscheckBox0.Checked = false;
			ADCheckBox0.Checked = true;
			// Channels 1 to 7 lose their set buttons. Of the sixteen set buttons, only
			// setMinButton0 and setMaxButton0 stay clickable after this handler returns.
			setMinButton1.Enabled = false;
			setMaxButton1.Enabled = false;
			setMinButton2.Enabled = false;
			setMaxButton2.Enabled = false;
			setMinButton3.Enabled = false;
			setMaxButton3.Enabled = false;
			setMinButton4.Enabled = false;
			setMaxButton4.Enabled = false;
			setMinButton5.Enabled = false;
			setMaxButton5.Enabled = false;
			setMinButton6.Enabled = false;
			setMaxButton6.Enabled = false;
			setMinButton7.Enabled = false;
			setMaxButton7.Enabled = false;
			// YellowGreen marks the selected channel's set buttons, set-point boxes and both reset
			// buttons, and Yellow marks its live AD boxes. The cal boxes go to White, the same
			// value inactiveColor starts with, so colour alone does not set them apart.
			setMaxButton0.BackColor = Color.YellowGreen;
			setMinButton0.BackColor = Color.YellowGreen;
			cal_Max0.BackColor = Color.White;
			cal_Min0.BackColor = Color.White;
			ad_Max0.BackColor = Color.Yellow;
			ad_Min0.BackColor = Color.Yellow;
			ad_MaxSet0.BackColor = Color.YellowGreen;
			ad_MinSet0.BackColor = Color.YellowGreen;
			chan0Reset.BackColor = Color.YellowGreen;
			UI_chan0Reset.BackColor = Color.YellowGreen;
			// inactiveColor is read from the field at each assignment. Changing the field affects
			// only later clicks, not controls that are already painted.
			setMaxButton1.BackColor = inactiveColor;
			setMinButton1.BackColor = inactiveColor;
			ad_Max1.BackColor = inactiveColor;
			ad_Min1.BackColor = inactiveColor;
			chan1Reset.BackColor = inactiveColor;
			UI_chan1Reset.BackColor = inactiveColor;
			setMaxButton2.BackColor = inactiveColor;
			setMinButton2.BackColor = inactiveColor;
			ad_Max2.BackColor = inactiveColor;
			ad_Min2.BackColor = inactiveColor;
			chan2Reset.BackColor = inactiveColor;
			UI_chan2Reset.BackColor = inactiveColor;
			setMaxButton3.BackColor = inactiveColor;
			setMinButton3.BackColor = inactiveColor;
			ad_Max3.BackColor = inactiveColor;
			ad_Min3.BackColor = inactiveColor;
			chan3Reset.BackColor = inactiveColor;
			UI_chan3Reset.BackColor = inactiveColor;
			setMaxButton4.BackColor = inactiveColor;
			setMinButton4.BackColor = inactiveColor;
			ad_Max4.BackColor = inactiveColor;
			ad_Min4.BackColor = inactiveColor;
			chan4Reset.BackColor = inactiveColor;
			UI_chan4Reset.BackColor = inactiveColor;
			setMaxButton5.BackColor = inactiveColor;
			setMinButton5.BackColor = inactiveColor;
			ad_Max5.BackColor = inactiveColor;
			ad_Min5.BackColor = inactiveColor;
			chan5Reset.BackColor = inactiveColor;
			UI_chan5Reset.BackColor = inactiveColor;
			setMaxButton6.BackColor = inactiveColor;
			setMinButton6.BackColor = inactiveColor;
			ad_Max6.BackColor = inactiveColor;
			ad_Min6.BackColor = inactiveColor;
			chan6Reset.BackColor = inactiveColor;
			UI_chan6Reset.BackColor = inactiveColor;
			setMaxButton7.BackColor = inactiveColor;
			setMinButton7.BackColor = inactiveColor;
			ad_Max7.BackColor = inactiveColor;
			ad_Min7.BackColor = inactiveColor;
			ad_MinSet7.BackColor = inactiveColor;
			chan7Reset.BackColor = inactiveColor;
			UI_chan7Reset.BackColor = inactiveColor;
		}
		/// <summary>
		/// Selects channel 1, with the same steps as channel 0's handler. Chan becomes 1, channel
		/// 1's controls are unlocked and highlighted, and the set buttons of channels 0 and 2 to 7
		/// are disabled.
		/// </summary>
		private void chan1Reset_Click(object sender, EventArgs e)
		{
			// Example: with channel 0 selected, a click on chan1Reset changes Chan from 0 to 1 and
			// disables setMinButton0 and setMaxButton0 below. Channel 0's cal boxes stay editable,
			// because this handler never writes their ReadOnly.
			Chan = 1;
			ad_MinSet1.ReadOnly = true;
			ad_MaxSet1.ReadOnly = true;
			ad_MinSet1.Visible = false;
			ad_MaxSet1.Visible = false;
			ad_Min1.Visible = true;
			ad_Max1.Visible = true;
			cal_Min1.ReadOnly = false;
			cal_Max1.ReadOnly = false;
			// The buttons enabled here and the ones disabled below never overlap. Each set button
			// is written once per handler, so the order of these two groups does not matter.
			setMinButton1.Enabled = true;
			setMaxButton1.Enabled = true;
			// Channel 1's volts box is cleared and its AD box ticked. Every handler does this only
			// for its own channel, so other channels' check boxes keep their states.
			voltscheckBox1.Checked = false;
			ADCheckBox1.Checked = true;
			setMinButton0.Enabled = false;
			setMaxButton0.Enabled = false;
			setMinButton2.Enabled = false;
			setMaxButton2.Enabled = false;
			setMinButton3.Enabled = false;
			setMaxButton3.Enabled = false;
			setMinButton4.Enabled = false;
			setMaxButton4.Enabled = false;
			setMinButton5.Enabled = false;
			setMaxButton5.Enabled = false;
			setMinButton6.Enabled = false;
			setMaxButton6.Enabled = false;
			setMinButton7.Enabled = false;
			setMaxButton7.Enabled = false;
			setMaxButton1.BackColor = Color.YellowGreen;
			setMinButton1.BackColor = Color.YellowGreen;
			cal_Max1.BackColor = Color.White;
			cal_Min1.BackColor = Color.White;
			ad_Max1.BackColor = Color.Yellow;
			ad_Min1.BackColor = Color.Yellow;
			ad_MaxSet1.BackColor = Color.YellowGreen;
			ad_MinSet1.BackColor = Color.YellowGreen;
			chan1Reset.BackColor = Color.YellowGreen;
			UI_chan1Reset.BackColor = Color.YellowGreen;
			// Each other channel gets six controls painted in inactiveColor: both set buttons,
			// both live AD boxes and both reset buttons. Their cal boxes and set-point boxes are
			// left at whatever colour they had.
			setMaxButton0.BackColor = inactiveColor;
			setMinButton0.BackColor = inactiveColor;
			ad_Max0.BackColor = inactiveColor;
			ad_Min0.BackColor = inactiveColor;
			chan0Reset.BackColor = inactiveColor;
			UI_chan0Reset.BackColor = inactiveColor;
			setMaxButton2.BackColor = inactiveColor;
			setMinButton2.BackColor = inactiveColor;
			ad_Max2.BackColor = inactiveColor;
			ad_Min2.BackColor = inactiveColor;
			chan2Reset.BackColor = inactiveColor;
			UI_chan2Reset.BackColor = inactiveColor;
			setMaxButton3.BackColor = inactiveColor;
			setMinButton3.BackColor = inactiveColor;
			ad_Max3.BackColor = inactiveColor;
			ad_Min3.BackColor = inactiveColor;
			chan3Reset.BackColor = inactiveColor;
			UI_chan3Reset.BackColor = inactiveColor;
			setMaxButton4.BackColor = inactiveColor;
			setMinButton4.BackColor = inactiveColor;
			ad_Max4.BackColor = inactiveColor;
			ad_Min4.BackColor = inactiveColor;
			chan4Reset.BackColor = inactiveColor;
			UI_chan4Reset.BackColor = inactiveColor;
			setMaxButton5.BackColor = inactiveColor;
			setMinButton5.BackColor = inactiveColor;
			ad_Max5.BackColor = inactiveColor;
			ad_Min5.BackColor = inactiveColor;
			chan5Reset.BackColor = inactiveColor;
			UI_chan5Reset.BackColor = inactiveColor;
			setMaxButton6.BackColor = inactiveColor;
			setMinButton6.BackColor = inactiveColor;
			ad_Max6.BackColor = inactiveColor;
			ad_Min6.BackColor = inactiveColor;
			chan6Reset.BackColor = inactiveColor;
			UI_chan6Reset.BackColor = inactiveColor;
			setMaxButton7.BackColor = inactiveColor;
			setMinButton7.BackColor = inactiveColor;
			ad_Max7.BackColor = inactiveColor;
			ad_Min7.BackColor = inactiveColor;
			chan7Reset.BackColor = inactiveColor;
			UI_chan7Reset.BackColor = inactiveColor;
		}
		/// <summary>
		/// Selects channel 2: stores the index, unlocks and highlights channel 2's controls, and
		/// disables the set buttons of every other channel.
		/// </summary>
		private void chan2Reset_Click(object sender, EventArgs e)
		{
			// The value stored matches the digit in the names of the controls this handler
			// unlocks, 2 here.
			Chan = 2;
			ad_MinSet2.ReadOnly = true;
			ad_MaxSet2.ReadOnly = true;
			// Hiding the set-point boxes does not change their contents; they only leave the
			// screen until other code shows them.
			ad_MinSet2.Visible = false;
			ad_MaxSet2.Visible = false;
			ad_Min2.Visible = true;
			ad_Max2.Visible = true;
			cal_Min2.ReadOnly = false;
			cal_Max2.ReadOnly = false;
			// After this pair of assignments and the disabling below, channel 2 is the only
			// channel whose min and max can be set from the panel.
			setMinButton2.Enabled = true;
			setMaxButton2.Enabled = true;
			voltscheckBox2.Checked = false;
			ADCheckBox2.Checked = true;
			setMinButton0.Enabled = false;
			setMaxButton0.Enabled = false;
			setMinButton1.Enabled = false;
			setMaxButton1.Enabled = false;
			setMinButton3.Enabled = false;
			setMaxButton3.Enabled = false;
			setMinButton4.Enabled = false;
			setMaxButton4.Enabled = false;
			setMinButton5.Enabled = false;
			setMaxButton5.Enabled = false;
			setMinButton6.Enabled = false;
			setMaxButton6.Enabled = false;
			setMinButton7.Enabled = false;
			setMaxButton7.Enabled = false;
			// The highlight colours are constants, unlike the inactive colour, so they cannot be
			// changed without editing each handler.
			setMaxButton2.BackColor = Color.YellowGreen;
			setMinButton2.BackColor = Color.YellowGreen;
			cal_Max2.BackColor = Color.White;
			cal_Min2.BackColor = Color.White;
			ad_Max2.BackColor = Color.Yellow;
			ad_Min2.BackColor = Color.Yellow;
			ad_MaxSet2.BackColor = Color.YellowGreen;
			ad_MinSet2.BackColor = Color.YellowGreen;
			chan2Reset.BackColor = Color.YellowGreen;
			UI_chan2Reset.BackColor = Color.YellowGreen;
			// Channels 0, 1 and 3 to 7 are repainted in channel order, six controls each.
			setMaxButton0.BackColor = inactiveColor;
			setMinButton0.BackColor = inactiveColor;
			ad_Max0.BackColor = inactiveColor;
			ad_Min0.BackColor = inactiveColor;
			chan0Reset.BackColor = inactiveColor;
			UI_chan0Reset.BackColor = inactiveColor;
			setMaxButton1.BackColor = inactiveColor;
			setMinButton1.BackColor = inactiveColor;
			ad_Max1.BackColor = inactiveColor;
			ad_Min1.BackColor = inactiveColor;
			chan1Reset.BackColor = inactiveColor;
			UI_chan1Reset.BackColor = inactiveColor;
			setMaxButton3.BackColor = inactiveColor;
			setMinButton3.BackColor = inactiveColor;
			ad_Max3.BackColor = inactiveColor;
			ad_Min3.BackColor = inactiveColor;
			chan3Reset.BackColor = inactiveColor;
			UI_chan3Reset.BackColor = inactiveColor;
			setMaxButton4.BackColor = inactiveColor;
			setMinButton4.BackColor = inactiveColor;
			ad_Max4.BackColor = inactiveColor;
			ad_Min4.BackColor = inactiveColor;
			chan4Reset.BackColor = inactiveColor;
			UI_chan4Reset.BackColor = inactiveColor;
			setMaxButton5.BackColor = inactiveColor;
			setMinButton5.BackColor = inactiveColor;
			ad_Max5.BackColor = inactiveColor;
			ad_Min5.BackColor = inactiveColor;
			chan5Reset.BackColor = inactiveColor;
			UI_chan5Reset.BackColor = inactiveColor;
			setMaxButton6.BackColor = inactiveColor;
			setMinButton6.BackColor = inactiveColor;
			ad_Max6.BackColor = inactiveColor;
			ad_Min6.BackColor = inactiveColor;
			chan6Reset.BackColor = inactiveColor;
			UI_chan6Reset.BackColor = inactiveColor;
			setMaxButton7.BackColor = inactiveColor;
			setMinButton7.BackColor = inactiveColor;
			ad_Max7.BackColor = inactiveColor;
			ad_Min7.BackColor = inactiveColor;
			chan7Reset.BackColor = inactiveColor;
			UI_chan7Reset.BackColor = inactiveColor;
		}
		/// <summary>
		/// Selects channel 3, in the same order of steps as the other handlers: Chan first, then
		/// channel 3's own boxes, check boxes, all set buttons, and finally colours.
		/// </summary>
		private void chan3Reset_Click(object sender, EventArgs e)
		{
			// If Chan already holds 3, every assignment below writes the value the control already
			// has, so a repeated click changes nothing visible.
			Chan = 3;
			ad_MinSet3.ReadOnly = true;
			ad_MaxSet3.ReadOnly = true;
			ad_MinSet3.Visible = false;
			ad_MaxSet3.Visible = false;
			ad_Min3.Visible = true;
			ad_Max3.Visible = true;
			// The cal boxes of channel 3 become editable; those of earlier selected channels are
			// not locked again here.
			cal_Min3.ReadOnly = false;
			cal_Max3.ReadOnly = false;
			setMinButton3.Enabled = true;
			setMaxButton3.Enabled = true;
			// Setting Checked on the two boxes may run their CheckedChanged handlers before the
			// set buttons below are updated, since those assignments come later in this method.
			voltscheckBox3.Checked = false;
			ADCheckBox3.Checked = true;
			// Fourteen set buttons are disabled here: both buttons of each of the seven other
			// channels.
			setMinButton0.Enabled = false;
			setMaxButton0.Enabled = false;
			setMinButton1.Enabled = false;
			setMaxButton1.Enabled = false;
			setMinButton2.Enabled = false;
			setMaxButton2.Enabled = false;
			setMinButton4.Enabled = false;
			setMaxButton4.Enabled = false;
			setMinButton5.Enabled = false;
			setMaxButton5.Enabled = false;
			setMinButton6.Enabled = false;
			setMaxButton6.Enabled = false;
			setMinButton7.Enabled = false;
			setMaxButton7.Enabled = false;
			setMaxButton3.BackColor = Color.YellowGreen;
			setMinButton3.BackColor = Color.YellowGreen;
			cal_Max3.BackColor = Color.White;
			cal_Min3.BackColor = Color.White;
			ad_Max3.BackColor = Color.Yellow;
			ad_Min3.BackColor = Color.Yellow;
			ad_MaxSet3.BackColor = Color.Yellow;
			ad_MinSet3.BackColor = Color.Yellow;
			chan3Reset.BackColor = Color.YellowGreen;
			UI_chan3Reset.BackColor = Color.YellowGreen;
			// Six inactive controls per channel are painted, covering channels 0 to 2 and 4 to 7.
			setMaxButton0.BackColor = inactiveColor;
			setMinButton0.BackColor = inactiveColor;
			ad_Max0.BackColor = inactiveColor;
			ad_Min0.BackColor = inactiveColor;
			chan0Reset.BackColor = inactiveColor;
			UI_chan0Reset.BackColor = inactiveColor;
			setMaxButton1.BackColor = inactiveColor;
			setMinButton1.BackColor = inactiveColor;
			ad_Max1.BackColor = inactiveColor;
			ad_Min1.BackColor = inactiveColor;
			chan1Reset.BackColor = inactiveColor;
			UI_chan1Reset.BackColor = inactiveColor;
			setMaxButton2.BackColor = inactiveColor;
			setMinButton2.BackColor = inactiveColor;
			ad_Max2.BackColor = inactiveColor;
			ad_Min2.BackColor = inactiveColor;
			chan2Reset.BackColor = inactiveColor;
			UI_chan2Reset.BackColor = inactiveColor;
			setMaxButton4.BackColor = inactiveColor;
			setMinButton4.BackColor = inactiveColor;
			ad_Max4.BackColor = inactiveColor;
			ad_Min4.BackColor = inactiveColor;
			chan4Reset.BackColor = inactiveColor;
			UI_chan4Reset.BackColor = inactiveColor;
			setMaxButton5.BackColor = inactiveColor;
			setMinButton5.BackColor = inactiveColor;
			ad_Max5.BackColor = inactiveColor;
			ad_Min5.BackColor = inactiveColor;
			chan5Reset.BackColor = inactiveColor;
			UI_chan5Reset.BackColor = inactiveColor;
			setMaxButton6.BackColor = inactiveColor;
			setMinButton6.BackColor = inactiveColor;
			ad_Max6.BackColor = inactiveColor;
			ad_Min6.BackColor = inactiveColor;
			chan6Reset.BackColor = inactiveColor;
			UI_chan6Reset.BackColor = inactiveColor;
			setMaxButton7.BackColor = inactiveColor;
			setMinButton7.BackColor = inactiveColor;
			ad_Max7.BackColor = inactiveColor;
			ad_Min7.BackColor = inactiveColor;
			chan7Reset.BackColor = inactiveColor;
			UI_chan7Reset.BackColor = inactiveColor;
		}
		/// <summary>
		/// Selects channel 4. Like the other handlers it returns nothing, and all of its effect
		/// lies in Chan and in the properties of the form's controls.
		/// </summary>
		private void chan4Reset_Click(object sender, EventArgs e)
		{
			// Chan takes 4, the index whose controls carry the suffix 4.
			Chan = 4;
			ad_MinSet4.ReadOnly = true;
			ad_MaxSet4.ReadOnly = true;
			// ad_MinSet4 and ad_MaxSet4 are hidden, and ad_Min4 and ad_Max4 are shown in the lines
			// right after.
			ad_MinSet4.Visible = false;
			ad_MaxSet4.Visible = false;
			ad_Min4.Visible = true;
			ad_Max4.Visible = true;
			cal_Min4.ReadOnly = false;
			cal_Max4.ReadOnly = false;
			// setMinButton4 and setMaxButton4 are enabled; every other channel's pair is disabled
			// in the lines that follow.
			setMinButton4.Enabled = true;
			setMaxButton4.Enabled = true;
			voltscheckBox4.Checked = false;
			ADCheckBox4.Checked = true;
			setMinButton0.Enabled = false;
			setMaxButton0.Enabled = false;
			setMinButton1.Enabled = false;
			setMaxButton1.Enabled = false;
			setMinButton2.Enabled = false;
			setMaxButton2.Enabled = false;
			setMinButton3.Enabled = false;
			setMaxButton3.Enabled = false;
			setMinButton5.Enabled = false;
			setMaxButton5.Enabled = false;
			setMinButton6.Enabled = false;
			setMaxButton6.Enabled = false;
			setMinButton7.Enabled = false;
			setMaxButton7.Enabled = false;
			// Channel 4's set buttons, set-point boxes and reset buttons turn YellowGreen, and its
			// live AD boxes turn Yellow.
			setMaxButton4.BackColor = Color.YellowGreen;
			setMinButton4.BackColor = Color.YellowGreen;
			cal_Max4.BackColor = Color.White;
			cal_Min4.BackColor = Color.White;
			ad_Max4.BackColor = Color.Yellow;
			ad_Min4.BackColor = Color.Yellow;
			ad_MaxSet4.BackColor = Color.YellowGreen;
			ad_MinSet4.BackColor = Color.YellowGreen;
			chan4Reset.BackColor = Color.YellowGreen;
			UI_chan4Reset.BackColor = Color.YellowGreen;
			// Remaining channels are repainted in inactiveColor, from channel 0 up to 7, skipping
			// 4.
			setMaxButton0.BackColor = inactiveColor;
			setMinButton0.BackColor = inactiveColor;
			ad_Max0.BackColor = inactiveColor;
			ad_Min0.BackColor = inactiveColor;
			chan0Reset.BackColor = inactiveColor;
			UI_chan0Reset.BackColor = inactiveColor;
			setMaxButton1.BackColor = inactiveColor;
			setMinButton1.BackColor = inactiveColor;
			ad_Max1.BackColor = inactiveColor;
			ad_Min1.BackColor = inactiveColor;
			chan1Reset.BackColor = inactiveColor;
			UI_chan1Reset.BackColor = inactiveColor;
			setMaxButton2.BackColor = inactiveColor;
			setMinButton2.BackColor = inactiveColor;
			ad_Max2.BackColor = inactiveColor;
			ad_Min2.BackColor = inactiveColor;
			chan2Reset.BackColor = inactiveColor;
			UI_chan2Reset.BackColor = inactiveColor;
			setMaxButton3.BackColor = inactiveColor;
			setMinButton3.BackColor = inactiveColor;
			ad_Max3.BackColor = inactiveColor;
			ad_Min3.BackColor = inactiveColor;
			chan3Reset.BackColor = inactiveColor;
			UI_chan3Reset.BackColor = inactiveColor;
			setMaxButton5.BackColor = inactiveColor;
			setMinButton5.BackColor = inactiveColor;
			ad_Max5.BackColor = inactiveColor;
			ad_Min5.BackColor = inactiveColor;
			chan5Reset.BackColor = inactiveColor;
			UI_chan5Reset.BackColor = inactiveColor;
			setMaxButton6.BackColor = inactiveColor;
			setMinButton6.BackColor = inactiveColor;
			ad_Max6.BackColor = inactiveColor;
			ad_Min6.BackColor = inactiveColor;
			chan6Reset.BackColor = inactiveColor;
			UI_chan6Reset.BackColor = inactiveColor;
			setMaxButton7.BackColor = inactiveColor;
			setMinButton7.BackColor = inactiveColor;
			ad_Max7.BackColor = inactiveColor;
			ad_Min7.BackColor = inactiveColor;
			chan7Reset.BackColor = inactiveColor;
			UI_chan7Reset.BackColor = inactiveColor;
		}
		/// <summary>
		/// Selects channel 5: sets Chan, shows the live AD boxes, unlocks the cal boxes and
		/// disables the other channels' set buttons.
		/// </summary>
		private void chan5Reset_Click(object sender, EventArgs e)
		{
			// Chan becomes 5 before any control is changed, so events from the changes below
			// already see channel 5.
			Chan = 5;
			ad_MinSet5.ReadOnly = true;
			ad_MaxSet5.ReadOnly = true;
			// The set-point boxes of channel 5 are hidden and locked; the live pair takes over
			// display for this channel.
			ad_MinSet5.Visible = false;
			ad_MaxSet5.Visible = false;
			ad_Min5.Visible = true;
			ad_Max5.Visible = true;
			cal_Min5.ReadOnly = false;
			cal_Max5.ReadOnly = false;
			// These two buttons become the only enabled set buttons once the disabling block below
			// has run.
			setMinButton5.Enabled = true;
			setMaxButton5.Enabled = true;
			// The volts box is unchecked and the AD box checked for channel 5 only.
			voltscheckBox5.Checked = false;
			ADCheckBox5.Checked = true;
			setMinButton0.Enabled = false;
			setMaxButton0.Enabled = false;
			setMinButton1.Enabled = false;
			setMaxButton1.Enabled = false;
			setMinButton2.Enabled = false;
			setMaxButton2.Enabled = false;
			setMinButton3.Enabled = false;
			setMaxButton3.Enabled = false;
			setMinButton4.Enabled = false;
			setMaxButton4.Enabled = false;
			setMinButton6.Enabled = false;
			setMaxButton6.Enabled = false;
			setMinButton7.Enabled = false;
			setMaxButton7.Enabled = false;
			// Channel 5's controls get the same highlight scheme as the other selected channels:
			// YellowGreen buttons, Yellow live boxes and White cal boxes.
			setMaxButton5.BackColor = Color.YellowGreen;
			setMinButton5.BackColor = Color.YellowGreen;
			cal_Max5.BackColor = Color.White;
			cal_Min5.BackColor = Color.White;
			ad_Max5.BackColor = Color.Yellow;
			ad_Min5.BackColor = Color.Yellow;
			ad_MaxSet5.BackColor = Color.YellowGreen;
			ad_MinSet5.BackColor = Color.YellowGreen;
			chan5Reset.BackColor = Color.YellowGreen;
			UI_chan5Reset.BackColor = Color.YellowGreen;
			// Channels other than 5 are painted in inactiveColor, six controls per channel.
			setMaxButton0.BackColor = inactiveColor;
			setMinButton0.BackColor = inactiveColor;
			ad_Max0.BackColor = inactiveColor;
			ad_Min0.BackColor = inactiveColor;
			chan0Reset.BackColor = inactiveColor;
			UI_chan0Reset.BackColor = inactiveColor;
			setMaxButton1.BackColor = inactiveColor;
			setMinButton1.BackColor = inactiveColor;
			ad_Max1.BackColor = inactiveColor;
			ad_Min1.BackColor = inactiveColor;
			chan1Reset.BackColor = inactiveColor;
			UI_chan1Reset.BackColor = inactiveColor;
			setMaxButton2.BackColor = inactiveColor;
			setMinButton2.BackColor = inactiveColor;
			ad_Max2.BackColor = inactiveColor;
			ad_Min2.BackColor = inactiveColor;
			chan2Reset.BackColor = inactiveColor;
			UI_chan2Reset.BackColor = inactiveColor;
			setMaxButton3.BackColor = inactiveColor;
			setMinButton3.BackColor = inactiveColor;
			ad_Max3.BackColor = inactiveColor;
			ad_Min3.BackColor = inactiveColor;
			chan3Reset.BackColor = inactiveColor;
			UI_chan3Reset.BackColor = inactiveColor;
			setMaxButton4.BackColor = inactiveColor;
			setMinButton4.BackColor = inactiveColor;
			ad_Max4.BackColor = inactiveColor;
			ad_Min4.BackColor = inactiveColor;
			chan4Reset.BackColor = inactiveColor;
			UI_chan4Reset.BackColor = inactiveColor;
			setMaxButton6.BackColor = inactiveColor;
			setMinButton6.BackColor = inactiveColor;
			ad_Max6.BackColor = inactiveColor;
			ad_Min6.BackColor = inactiveColor;
			chan6Reset.BackColor = inactiveColor;
			UI_chan6Reset.BackColor = inactiveColor;
			setMaxButton7.BackColor = inactiveColor;
			setMinButton7.BackColor = inactiveColor;
			ad_Max7.BackColor = inactiveColor;
			ad_Min7.BackColor = inactiveColor;
			chan7Reset.BackColor = inactiveColor;
			UI_chan7Reset.BackColor = inactiveColor;
		}
		/// <summary>
		/// Selects channel 6, giving it the editable cal boxes and the only enabled set buttons.
		/// </summary>
		private void chan6Reset_Click(object sender, EventArgs e)
		{
			// Chan takes 6; the set-point boxes, live boxes and buttons below all carry the suffix
			// 6.
			Chan = 6;
			ad_MinSet6.ReadOnly = true;
			ad_MaxSet6.ReadOnly = true;
			// Channel 6's set-point boxes are made read-only and hidden, while its live AD boxes
			// are made visible.
			ad_MinSet6.Visible = false;
			ad_MaxSet6.Visible = false;
			ad_Min6.Visible = true;
			ad_Max6.Visible = true;
			cal_Min6.ReadOnly = false;
			cal_Max6.ReadOnly = false;
			// Only channel 6's two set buttons remain enabled once the block that follows has
			// disabled the other fourteen.
			setMinButton6.Enabled = true;
			setMaxButton6.Enabled = true;
			// Channel 6's check boxes are set to AD checked and volts unchecked.
			voltscheckBox6.Checked = false;
			ADCheckBox6.Checked = true;
			setMinButton0.Enabled = false;
			setMaxButton0.Enabled = false;
			setMinButton1.Enabled = false;
			setMaxButton1.Enabled = false;
			setMinButton2.Enabled = false;
			setMaxButton2.Enabled = false;
			setMinButton3.Enabled = false;
			setMaxButton3.Enabled = false;
			setMinButton4.Enabled = false;
			setMaxButton4.Enabled = false;
			setMinButton5.Enabled = false;
			setMaxButton5.Enabled = false;
			setMinButton7.Enabled = false;
			setMaxButton7.Enabled = false;
			// Highlight colours for channel 6 are applied to its set buttons, its live AD boxes
			// and both reset buttons.
			setMaxButton6.BackColor = Color.YellowGreen;
			setMinButton6.BackColor = Color.YellowGreen;
			ad_Max6.BackColor = Color.Yellow;
			ad_Min6.BackColor = Color.Yellow;
			chan6Reset.BackColor = Color.YellowGreen;
			UI_chan6Reset.BackColor = Color.YellowGreen;
			// The other seven channels are painted in inactiveColor, six controls each.
			setMaxButton0.BackColor = inactiveColor;
			setMinButton0.BackColor = inactiveColor;
			ad_Max0.BackColor = inactiveColor;
			ad_Min0.BackColor = inactiveColor;
			chan0Reset.BackColor = inactiveColor;
			UI_chan0Reset.BackColor = inactiveColor;
			setMaxButton1.BackColor = inactiveColor;
			setMinButton1.BackColor = inactiveColor;
			ad_Max1.BackColor = inactiveColor;
			ad_Min1.BackColor = inactiveColor;
			chan1Reset.BackColor = inactiveColor;
			UI_chan1Reset.BackColor = inactiveColor;
			setMaxButton2.BackColor = inactiveColor;
			setMinButton2.BackColor = inactiveColor;
			ad_Max2.BackColor = inactiveColor;
			ad_Min2.BackColor = inactiveColor;
			chan2Reset.BackColor = inactiveColor;
			UI_chan2Reset.BackColor = inactiveColor;
			setMaxButton3.BackColor = inactiveColor;
			setMinButton3.BackColor = inactiveColor;
			ad_Max3.BackColor = inactiveColor;
			ad_Min3.BackColor = inactiveColor;
			chan3Reset.BackColor = inactiveColor;
			UI_chan3Reset.BackColor = inactiveColor;
			setMaxButton4.BackColor = inactiveColor;
			setMinButton4.BackColor = inactiveColor;
			ad_Max4.BackColor = inactiveColor;
			ad_Min4.BackColor = inactiveColor;
			chan4Reset.BackColor = inactiveColor;
			UI_chan4Reset.BackColor = inactiveColor;
			setMaxButton5.BackColor = inactiveColor;
			setMinButton5.BackColor = inactiveColor;
			ad_Max5.BackColor = inactiveColor;
			ad_Min5.BackColor = inactiveColor;
			chan5Reset.BackColor = inactiveColor;
			UI_chan5Reset.BackColor = inactiveColor;
			setMaxButton7.BackColor = inactiveColor;
			setMinButton7.BackColor = inactiveColor;
			ad_Max7.BackColor = inactiveColor;
			ad_Min7.BackColor = inactiveColor;
			chan7Reset.BackColor = inactiveColor;
			UI_chan7Reset.BackColor = inactiveColor;
		}
		/// <summary>
		/// Selects channel 7, the highest index handled here, and follows the same steps as the
		/// lower channels.
		/// </summary>
		private void chan7Reset_Click(object sender, EventArgs e)
		{
			// Chan takes 7, the upper end of the 0 to 7 range these handlers cover.
			Chan = 7;
			ad_MinSet7.ReadOnly = true;
			ad_MaxSet7.ReadOnly = true;
			// Channel 7's set-point boxes are hidden and locked, and its live AD boxes are shown.
			ad_MinSet7.Visible = false;
			ad_MaxSet7.Visible = false;
			ad_Min7.Visible = true;
			ad_Max7.Visible = true;
			cal_Min7.ReadOnly = false;
			cal_Max7.ReadOnly = false;
			// Channel 7's set buttons are enabled; channels 0 to 6 have theirs turned off below.
			setMinButton7.Enabled = true;
			setMaxButton7.Enabled = true;
			// Channel 7 is switched to AD checked and volts unchecked.
			voltscheckBox7.Checked = false;
			ADCheckBox7.Checked = true;
			setMinButton0.Enabled = false;
			setMaxButton0.Enabled = false;
			setMinButton1.Enabled = false;
			setMaxButton1.Enabled = false;
			setMinButton2.Enabled = false;
			setMaxButton2.Enabled = false;
			setMinButton3.Enabled = false;
			setMaxButton3.Enabled = false;
			setMinButton4.Enabled = false;
			setMaxButton4.Enabled = false;
			setMinButton5.Enabled = false;
			setMaxButton5.Enabled = false;
			setMinButton6.Enabled = false;
			setMaxButton6.Enabled = false;
			// Channel 7's controls receive YellowGreen, Yellow and White in the same pattern as
			// the other channels.
			setMaxButton7.BackColor = Color.YellowGreen;
			setMinButton7.BackColor = Color.YellowGreen;
			cal_Max7.BackColor = Color.White;
			cal_Min7.BackColor = Color.White;
			ad_Max7.BackColor = Color.Yellow;
			ad_Min7.BackColor = Color.Yellow;
			ad_MaxSet7.BackColor = Color.YellowGreen;
			ad_MinSet7.BackColor = Color.YellowGreen;
			chan7Reset.BackColor = Color.YellowGreen;
			UI_chan7Reset.BackColor = Color.YellowGreen;
			// Channels 0 to 6 are painted in inactiveColor, covering both set buttons, both live
			// AD boxes and both reset buttons of each.
			setMaxButton0.BackColor = inactiveColor;
			setMinButton0.BackColor = inactiveColor;
			ad_Max0.BackColor = inactiveColor;
			ad_Min0.BackColor = inactiveColor;
			chan0Reset.BackColor = inactiveColor;
			UI_chan0Reset.BackColor = inactiveColor;
			setMaxButton1.BackColor = inactiveColor;
			setMinButton1.BackColor = inactiveColor;
			ad_Max1.BackColor = inactiveColor;
			ad_Min1.BackColor = inactiveColor;
			chan1Reset.BackColor = inactiveColor;
			UI_chan1Reset.BackColor = inactiveColor;
			setMaxButton2.BackColor = inactiveColor;
			setMinButton2.BackColor = inactiveColor;
			ad_Max2.BackColor = inactiveColor;
			ad_Min2.BackColor = inactiveColor;
			chan2Reset.BackColor = inactiveColor;
			UI_chan2Reset.BackColor = inactiveColor;
			setMaxButton3.BackColor = inactiveColor;
			setMinButton3.BackColor = inactiveColor;
			ad_Max3.BackColor = inactiveColor;
			ad_Min3.BackColor = inactiveColor;
			chan3Reset.BackColor = inactiveColor;
			UI_chan3Reset.BackColor = inactiveColor;
			setMaxButton4.BackColor = inactiveColor;
			setMinButton4.BackColor = inactiveColor;
			ad_Max4.BackColor = inactiveColor;
			ad_Min4.BackColor = inactiveColor;
			chan4Reset.BackColor = inactiveColor;
			UI_chan4Reset.BackColor = inactiveColor;
			setMaxButton5.BackColor = inactiveColor;
			setMinButton5.BackColor = inactiveColor;
			ad_Max5.BackColor = inactiveColor;
			ad_Min5.BackColor = inactiveColor;
			chan5Reset.BackColor = inactiveColor;
			UI_chan5Reset.BackColor = inactiveColor;
			setMaxButton6.BackColor = inactiveColor;
			setMinButton6.BackColor = inactiveColor;
			ad_Max6.BackColor = inactiveColor;
			ad_Min6.BackColor = inactiveColor;
			chan6Reset.BackColor = inactiveColor;
			UI_chan6Reset.BackColor = inactiveColor;
		}
	}
}
