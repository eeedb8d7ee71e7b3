/*
 * Lets the operator pick one of eight input channels, type its minimum and maximum calibration
 * points, and store the minimum for channels 0 and 1. Each reset handler writes the channel number
 * into the shared Chan field and unlocks and zeroes that channel's set boxes. It leaves only that
 * channel's two set buttons enabled and repaints all eight rows so the chosen one shows
 * YellowGreen. The minimum handlers then fill the chanNMIN control, set the mark_Cal flag and
 * store an A/D minimum in adMin, converted through DaqBoard with the shared range or cast to
 * UInt16.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;
using MTS;
using DAQ;
using QCChart2D;
using System.Runtime.CompilerServices;

namespace CaldeBex
{
    public partial class ParaWin : Form
    {
        #region Channel Reset (0–7)
/// <summary>
/// Selects channel 0 for typed calibration. The eight reset handlers run the same steps and differ
/// only in the channel number. When one finishes, that channel's set buttons are the only enabled
/// pair, so the next captured point belongs to the selected channel. NoInlining keeps each handler
/// as its own method rather than letting the JIT merge it into a caller.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void UI_chan0Reset_Click(object sender, EventArgs e)
{

    // Chan holds the selected channel number, 0 here and 0x1 to 0x7 in the other handlers. It is
    // the only non-control state a reset writes. mark_Cal and adMin are left alone, so points
    // stored earlier stay until a set button overwrites them.
    Chan = 0x0;
    // Clearing ReadOnly sends the next setMinButton0 click into its typed-value branch instead of
    // copying the live reading from ad_Min0.
    ad_MinSet0.ReadOnly = false;
    ad_MaxSet0.ReadOnly = false;
    // The live boxes are hidden and the set boxes end up visible, so the row shows only values the
    // operator types. ad_MaxSet0 is hidden here and shown again a few lines down, so the net
    // effect is that it is visible.
    ad_Min0.Visible = false;
    ad_Max0.Visible = false;
    ad_MaxSet0.Visible = false;

    // cal_Min0 and cal_Max0 become editable so the calibrated value paired with each A/D point can
    // be typed too. setMinButton0_Click copies cal_Min0 into chan0MIN.
    cal_Min0.ReadOnly = false;
    cal_Max0.ReadOnly = false;

    setMinButton0.Enabled = true;
    setMaxButton0.Enabled = true;
    // Both set boxes restart at 0. If the operator presses a set button without typing, 0 is
    // stored as the point; for example, in A/D mode adMin[0] becomes 0.
    ad_MinSet0.Value = 0;
    ad_MaxSet0.Value = 0;
    ad_MaxSet0.Visible = true;
    ad_MinSet0.Visible = true;
    // Disabling every other channel's set buttons means a click can only capture a point for the
    // channel just selected.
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
// Channel 0 active
setMaxButton0.BackColor = Color.YellowGreen;
setMinButton0.BackColor = Color.YellowGreen;
cal_Max0.BackColor = Color.White;
cal_Min0.BackColor = Color.White;
ad_MaxSet0.BackColor = Color.White;
ad_MinSet0.BackColor = Color.White;
chan0Reset.BackColor = Color.YellowGreen;
UI_chan0Reset.BackColor = Color.YellowGreen;

// Channel 1 inactive
setMaxButton1.BackColor = Color.White;
setMinButton1.BackColor = Color.White;
ad_Max1.BackColor = Color.White;
ad_Min1.BackColor = Color.White;
chan1Reset.BackColor = Color.White;
UI_chan1Reset.BackColor = Color.White;


// Channel 2 inactive
setMaxButton2.BackColor = Color.White;
setMinButton2.BackColor = Color.White;
ad_Max2.BackColor = Color.White;
ad_Min2.BackColor = Color.White;
chan2Reset.BackColor = Color.White;
UI_chan2Reset.BackColor = Color.White;

// Channel 3 inactive
setMaxButton3.BackColor = Color.White;
setMinButton3.BackColor = Color.White;
ad_Max3.BackColor = Color.White;
ad_Min3.BackColor = Color.White;
chan3Reset.BackColor = Color.White;
UI_chan3Reset.BackColor = Color.White;

// Channel 4 inactive
setMaxButton4.BackColor = Color.White;
setMinButton4.BackColor = Color.White;
ad_Max4.BackColor = Color.White;
ad_Min4.BackColor = Color.White;
chan4Reset.BackColor = Color.White;
UI_chan4Reset.BackColor = Color.White;

// Channel 5 inactive
setMaxButton5.BackColor = Color.White;
setMinButton5.BackColor = Color.White;
ad_Max5.BackColor = Color.White;
ad_Min5.BackColor = Color.White;
chan5Reset.BackColor = Color.White;
UI_chan5Reset.BackColor = Color.White;

// Channel 6 inactive
setMaxButton6.BackColor = Color.White;
setMinButton6.BackColor = Color.White;
ad_Max6.BackColor = Color.White;
ad_Min6.BackColor = Color.White;
chan6Reset.BackColor = Color.White;
UI_chan6Reset.BackColor = Color.White;

// Channel 7 inactive
setMaxButton7.BackColor = Color.White;
setMinButton7.BackColor = Color.White;
ad_Max7.BackColor = Color.White;
ad_Min7.BackColor = Color.White;
chan7Reset.BackColor = Color.White;
UI_chan7Reset.BackColor = Color.White;

}

/// <summary>
/// Selects channel 1 with the same steps as the channel 0 reset. Channel 0 now joins the rows whose
/// set buttons are disabled and whose buttons are whitened.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void UI_chan1Reset_Click(object sender, EventArgs e)
{

    // Pressing this reset again on channel 1 zeroes its typed values once more. Anything typed but
    // not yet stored with a set button is discarded.
    Chan = 0x1;
    ad_MinSet1.ReadOnly = false;
    ad_MaxSet1.ReadOnly = false;
    ad_Min1.Visible = false;
    ad_Max1.Visible = false;
    ad_MaxSet1.Visible = false;

    cal_Min1.ReadOnly = false;
    cal_Max1.ReadOnly = false;

    setMinButton1.Enabled = true;
    setMaxButton1.Enabled = true;
    // The zeroed boxes are what setMinButton1_Click reads on its editable branch, so the operator
    // must type before pressing the set button.
    ad_MinSet1.Value = 0;
    ad_MaxSet1.Value = 0;
    ad_MaxSet1.Visible = true;
    ad_MinSet1.Visible = true;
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
// Channel 1 active
setMaxButton1.BackColor = Color.YellowGreen;
setMinButton1.BackColor = Color.YellowGreen;
cal_Max1.BackColor = Color.White;
cal_Min1.BackColor = Color.White;
ad_MaxSet1.BackColor = Color.White;
ad_MinSet1.BackColor = Color.White;
chan1Reset.BackColor = Color.YellowGreen;
UI_chan1Reset.BackColor = Color.YellowGreen;

// Channel 0 inactive
setMaxButton0.BackColor = Color.White;
setMinButton0.BackColor = Color.White;
ad_Max0.BackColor = Color.White;
ad_Min0.BackColor = Color.White;
chan0Reset.BackColor = Color.White;
UI_chan0Reset.BackColor = Color.White;


// Channel 2 inactive
setMaxButton2.BackColor = Color.White;
setMinButton2.BackColor = Color.White;
ad_Max2.BackColor = Color.White;
ad_Min2.BackColor = Color.White;
chan2Reset.BackColor = Color.White;
UI_chan2Reset.BackColor = Color.White;

// Channel 3 inactive
setMaxButton3.BackColor = Color.White;
setMinButton3.BackColor = Color.White;
ad_Max3.BackColor = Color.White;
ad_Min3.BackColor = Color.White;
chan3Reset.BackColor = Color.White;
UI_chan3Reset.BackColor = Color.White;

// Channel 4 inactive
setMaxButton4.BackColor = Color.White;
setMinButton4.BackColor = Color.White;
ad_Max4.BackColor = Color.White;
ad_Min4.BackColor = Color.White;
chan4Reset.BackColor = Color.White;
UI_chan4Reset.BackColor = Color.White;

// Channel 5 inactive
setMaxButton5.BackColor = Color.White;
setMinButton5.BackColor = Color.White;
ad_Max5.BackColor = Color.White;
ad_Min5.BackColor = Color.White;
chan5Reset.BackColor = Color.White;
UI_chan5Reset.BackColor = Color.White;

// Channel 6 inactive
setMaxButton6.BackColor = Color.White;
setMinButton6.BackColor = Color.White;
ad_Max6.BackColor = Color.White;
ad_Min6.BackColor = Color.White;
chan6Reset.BackColor = Color.White;
UI_chan6Reset.BackColor = Color.White;

// Channel 7 inactive
setMaxButton7.BackColor = Color.White;
setMinButton7.BackColor = Color.White;
ad_Max7.BackColor = Color.White;
ad_Min7.BackColor = Color.White;
chan7Reset.BackColor = Color.White;
UI_chan7Reset.BackColor = Color.White;

}

/// <summary>
/// Selects channel 2. Afterwards only setMinButton2 and setMaxButton2 are enabled, so buttons of a
/// previously selected channel, such as channel 0, no longer respond.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void UI_chan2Reset_Click(object sender, EventArgs e)
{
    // Chan is 2 here, matching the row whose boxes are unlocked below. The number and the unlocked
    // controls must be changed together if this handler is edited.
    Chan = 0x2;
    ad_MinSet2.ReadOnly = false;
    ad_MaxSet2.ReadOnly = false;
    ad_Min2.Visible = false;
    ad_Max2.Visible = false;
    ad_MaxSet2.Visible = false;

    cal_Min2.ReadOnly = false;
    cal_Max2.ReadOnly = false;

    setMinButton2.Enabled = true;
    setMaxButton2.Enabled = true;
    ad_MinSet2.Value = 0;
    ad_MaxSet2.Value = 0;
    ad_MaxSet2.Visible = true;
    ad_MinSet2.Visible = true;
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
// Channel 2 active
setMaxButton2.BackColor = Color.YellowGreen;
setMinButton2.BackColor = Color.YellowGreen;
cal_Max2.BackColor = Color.White;
cal_Min2.BackColor = Color.White;
ad_MaxSet2.BackColor = Color.White;
ad_MinSet2.BackColor = Color.White;
chan2Reset.BackColor = Color.YellowGreen;
UI_chan2Reset.BackColor = Color.YellowGreen;
// Channel 0 inactive
setMaxButton0.BackColor = Color.White;
setMinButton0.BackColor = Color.White;
ad_Max0.BackColor = Color.White;
ad_Min0.BackColor = Color.White;
chan0Reset.BackColor = Color.White;
UI_chan0Reset.BackColor = Color.White;

// Channel 1 inactive
setMaxButton1.BackColor = Color.White;
setMinButton1.BackColor = Color.White;
ad_Max1.BackColor = Color.White;
ad_Min1.BackColor = Color.White;
chan1Reset.BackColor = Color.White;
UI_chan1Reset.BackColor = Color.White;


// Channel 3 inactive
setMaxButton3.BackColor = Color.White;
setMinButton3.BackColor = Color.White;
ad_Max3.BackColor = Color.White;
ad_Min3.BackColor = Color.White;
chan3Reset.BackColor = Color.White;
UI_chan3Reset.BackColor = Color.White;

// Channel 4 inactive
setMaxButton4.BackColor = Color.White;
setMinButton4.BackColor = Color.White;
ad_Max4.BackColor = Color.White;
ad_Min4.BackColor = Color.White;
chan4Reset.BackColor = Color.White;
UI_chan4Reset.BackColor = Color.White;

// Channel 5 inactive
setMaxButton5.BackColor = Color.White;
setMinButton5.BackColor = Color.White;
ad_Max5.BackColor = Color.White;
ad_Min5.BackColor = Color.White;
chan5Reset.BackColor = Color.White;
UI_chan5Reset.BackColor = Color.White;

// Channel 6 inactive
setMaxButton6.BackColor = Color.White;
setMinButton6.BackColor = Color.White;
ad_Max6.BackColor = Color.White;
ad_Min6.BackColor = Color.White;
chan6Reset.BackColor = Color.White;
UI_chan6Reset.BackColor = Color.White;

// Channel 7 inactive
setMaxButton7.BackColor = Color.White;
setMinButton7.BackColor = Color.White;
ad_Max7.BackColor = Color.White;
ad_Min7.BackColor = Color.White;
chan7Reset.BackColor = Color.White;
UI_chan7Reset.BackColor = Color.White;

}

/// <summary>
/// Selects channel 3 with the same sequence. Its minimum and maximum set boxes start at 0 and are
/// editable, while the other seven rows cannot capture a point.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void UI_chan3Reset_Click(object sender, EventArgs e)
{
    Chan = 0x3;
    ad_MinSet3.ReadOnly = false;
    ad_MaxSet3.ReadOnly = false;
    ad_Min3.Visible = false;
    ad_Max3.Visible = false;
    ad_MaxSet3.Visible = false;

    cal_Min3.ReadOnly = false;
    cal_Max3.ReadOnly = false;

    setMinButton3.Enabled = true;
    // Enabling the pair for channel 3 while the loop of assignments below disables the rest leaves
    // exactly one enabled pair after this handler.
    setMaxButton3.Enabled = true;
    ad_MinSet3.Value = 0;
    ad_MaxSet3.Value = 0;
    ad_MaxSet3.Visible = true;
    ad_MinSet3.Visible = true;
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
// Channel 3 active
setMaxButton3.BackColor = Color.YellowGreen;
setMinButton3.BackColor = Color.YellowGreen;
cal_Max3.BackColor = Color.White;
cal_Min3.BackColor = Color.White;
ad_MaxSet3.BackColor = Color.White;
ad_MinSet3.BackColor = Color.White;
chan3Reset.BackColor = Color.YellowGreen;
UI_chan3Reset.BackColor = Color.YellowGreen;

// Channel 0 inactive
setMaxButton0.BackColor = Color.White;
setMinButton0.BackColor = Color.White;
ad_Max0.BackColor = Color.White;
ad_Min0.BackColor = Color.White;
chan0Reset.BackColor = Color.White;
UI_chan0Reset.BackColor = Color.White;

// Channel 1 inactive
setMaxButton1.BackColor = Color.White;
setMinButton1.BackColor = Color.White;
ad_Max1.BackColor = Color.White;
ad_Min1.BackColor = Color.White;
chan1Reset.BackColor = Color.White;
UI_chan1Reset.BackColor = Color.White;


// Channel 2 inactive
setMaxButton2.BackColor = Color.White;
setMinButton2.BackColor = Color.White;
ad_Max2.BackColor = Color.White;
ad_Min2.BackColor = Color.White;
chan2Reset.BackColor = Color.White;
UI_chan2Reset.BackColor = Color.White;


// Channel 4 inactive
setMaxButton4.BackColor = Color.White;
setMinButton4.BackColor = Color.White;
ad_Max4.BackColor = Color.White;
ad_Min4.BackColor = Color.White;
chan4Reset.BackColor = Color.White;
UI_chan4Reset.BackColor = Color.White;

// Channel 5 inactive
setMaxButton5.BackColor = Color.White;
setMinButton5.BackColor = Color.White;
ad_Max5.BackColor = Color.White;
ad_Min5.BackColor = Color.White;
chan5Reset.BackColor = Color.White;
UI_chan5Reset.BackColor = Color.White;

// Channel 6 inactive
setMaxButton6.BackColor = Color.White;
setMinButton6.BackColor = Color.White;
ad_Max6.BackColor = Color.White;
ad_Min6.BackColor = Color.White;
chan6Reset.BackColor = Color.White;
UI_chan6Reset.BackColor = Color.White;

// Channel 7 inactive
setMaxButton7.BackColor = Color.White;
setMinButton7.BackColor = Color.White;
ad_Max7.BackColor = Color.White;
ad_Min7.BackColor = Color.White;
chan7Reset.BackColor = Color.White;
UI_chan7Reset.BackColor = Color.White;
}

/// <summary>
/// Selects channel 4. The steps match the other resets, except that the channel 7 block below
/// whitens more controls than the other inactive rows.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void UI_chan4Reset_Click(object sender, EventArgs e)
{
    // Chan becomes 4. The reset buttons of all other channels turn White, so only chan4Reset and
    // UI_chan4Reset stay highlighted.
    Chan = 0x4;
    ad_MinSet4.ReadOnly = false;
    ad_MaxSet4.ReadOnly = false;
    ad_Min4.Visible = false;
    ad_Max4.Visible = false;
    ad_MaxSet4.Visible = false;

    cal_Min4.ReadOnly = false;
    cal_Max4.ReadOnly = false;

    setMinButton4.Enabled = true;
    setMaxButton4.Enabled = true;
    ad_MinSet4.Value = 0;
    ad_MaxSet4.Value = 0;
    ad_MaxSet4.Visible = true;
    ad_MinSet4.Visible = true;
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
// Channel 4 active
setMaxButton4.BackColor = Color.YellowGreen;
setMinButton4.BackColor = Color.YellowGreen;
cal_Max4.BackColor = Color.White;
cal_Min4.BackColor = Color.White;
ad_MaxSet4.BackColor = Color.White;
ad_MinSet4.BackColor = Color.White;
chan4Reset.BackColor = Color.YellowGreen;
UI_chan4Reset.BackColor = Color.YellowGreen;

// Channel 0 inactive
setMaxButton0.BackColor = Color.White;
setMinButton0.BackColor = Color.White;
ad_Max0.BackColor = Color.White;
ad_Min0.BackColor = Color.White;
chan0Reset.BackColor = Color.White;
UI_chan0Reset.BackColor = Color.White;

// Channel 1 inactive
setMaxButton1.BackColor = Color.White;
setMinButton1.BackColor = Color.White;
ad_Max1.BackColor = Color.White;
ad_Min1.BackColor = Color.White;
chan1Reset.BackColor = Color.White;
UI_chan1Reset.BackColor = Color.White;


// Channel 2 inactive
setMaxButton2.BackColor = Color.White;
setMinButton2.BackColor = Color.White;
ad_Max2.BackColor = Color.White;
ad_Min2.BackColor = Color.White;
chan2Reset.BackColor = Color.White;
UI_chan2Reset.BackColor = Color.White;

// Channel 3 inactive
setMaxButton3.BackColor = Color.White;
setMinButton3.BackColor = Color.White;
ad_Max3.BackColor = Color.White;
ad_Min3.BackColor = Color.White;
chan3Reset.BackColor = Color.White;
UI_chan3Reset.BackColor = Color.White;


// Channel 5 inactive
setMaxButton5.BackColor = Color.White;
setMinButton5.BackColor = Color.White;
ad_Max5.BackColor = Color.White;
ad_Min5.BackColor = Color.White;
chan5Reset.BackColor = Color.White;
UI_chan5Reset.BackColor = Color.White;

// Channel 6 inactive
setMaxButton6.BackColor = Color.White;
setMinButton6.BackColor = Color.White;
ad_Max6.BackColor = Color.White;
ad_Min6.BackColor = Color.White;
chan6Reset.BackColor = Color.White;
UI_chan6Reset.BackColor = Color.White;

// Channel 7 inactive
setMaxButton7.BackColor = Color.White;
setMinButton7.BackColor = Color.White;
// Here channel 7's cal and set boxes are also set to White, which clears a red capture marker left
// on that row.
cal_Max7.BackColor = Color.White;
cal_Min7.BackColor = Color.White;
ad_Max7.BackColor = Color.White;
ad_Min7.BackColor = Color.White;
ad_MaxSet7.BackColor = Color.White;
ad_MinSet7.BackColor = Color.White;
chan7Reset.BackColor = Color.White;
UI_chan7Reset.BackColor = Color.White;
}

/// <summary>
/// Selects channel 5 with the same sequence of unlocking, zeroing, disabling the other set buttons
/// and repainting.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void UI_chan5Reset_Click(object sender, EventArgs e)
{
    Chan = 0x5;
    ad_MinSet5.ReadOnly = false;
    ad_MaxSet5.ReadOnly = false;
    ad_Min5.Visible = false;
    ad_Max5.Visible = false;
    ad_MaxSet5.Visible = false;

    cal_Min5.ReadOnly = false;
    cal_Max5.ReadOnly = false;

    setMinButton5.Enabled = true;
    setMaxButton5.Enabled = true;
    // Zeroing happens after the boxes are unlocked. If a value was typed before this reset, it is
    // replaced by 0.
    ad_MinSet5.Value = 0;
    ad_MaxSet5.Value = 0;
    ad_MaxSet5.Visible = true;
    ad_MinSet5.Visible = true;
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
// Channel 5 active
setMaxButton5.BackColor = Color.YellowGreen;
setMinButton5.BackColor = Color.YellowGreen;
cal_Max5.BackColor = Color.White;
cal_Min5.BackColor = Color.White;
ad_MaxSet5.BackColor = Color.White;
ad_MinSet5.BackColor = Color.White;
chan5Reset.BackColor = Color.YellowGreen;
UI_chan5Reset.BackColor = Color.YellowGreen;

// Channel 0 inactive
setMaxButton0.BackColor = Color.White;
setMinButton0.BackColor = Color.White;
ad_Max0.BackColor = Color.White;
ad_Min0.BackColor = Color.White;
chan0Reset.BackColor = Color.White;
UI_chan0Reset.BackColor = Color.White;

// Channel 1 inactive
setMaxButton1.BackColor = Color.White;
setMinButton1.BackColor = Color.White;
ad_Max1.BackColor = Color.White;
ad_Min1.BackColor = Color.White;
chan1Reset.BackColor = Color.White;
UI_chan1Reset.BackColor = Color.White;

// Channel 2 inactive
setMaxButton2.BackColor = Color.White;
setMinButton2.BackColor = Color.White;
ad_Max2.BackColor = Color.White;
ad_Min2.BackColor = Color.White;
chan2Reset.BackColor = Color.White;
UI_chan2Reset.BackColor = Color.White;

// Channel 3 inactive
setMaxButton3.BackColor = Color.White;
setMinButton3.BackColor = Color.White;
ad_Max3.BackColor = Color.White;
ad_Min3.BackColor = Color.White;
chan3Reset.BackColor = Color.White;
UI_chan3Reset.BackColor = Color.White;

// Channel 4 inactive
setMaxButton4.BackColor = Color.White;
setMinButton4.BackColor = Color.White;
ad_Max4.BackColor = Color.White;
ad_Min4.BackColor = Color.White;
chan4Reset.BackColor = Color.White;
UI_chan4Reset.BackColor = Color.White;

// Channel 6 inactive
setMaxButton6.BackColor = Color.White;
setMinButton6.BackColor = Color.White;
ad_Max6.BackColor = Color.White;
ad_Min6.BackColor = Color.White;
chan6Reset.BackColor = Color.White;
UI_chan6Reset.BackColor = Color.White;

// Channel 7 inactive
setMaxButton7.BackColor = Color.White;
setMinButton7.BackColor = Color.White;
ad_Max7.BackColor = Color.White;
ad_Min7.BackColor = Color.White;
chan7Reset.BackColor = Color.White;
UI_chan7Reset.BackColor = Color.White;

}

/// <summary>
/// Selects channel 6. As in the other resets, only its set buttons are left enabled and only its
/// row is highlighted.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void UI_chan6Reset_Click(object sender, EventArgs e)
{
    Chan = 0x6;
    ad_MinSet6.ReadOnly = false;
    ad_MaxSet6.ReadOnly = false;
    ad_Min6.Visible = false;
    ad_Max6.Visible = false;
    ad_MaxSet6.Visible = false;

    cal_Min6.ReadOnly = false;
    cal_Max6.ReadOnly = false;

    // Only channel 6's pair is enabled here; the assignments below disable channels 0 to 5 and 7.
    setMinButton6.Enabled = true;
    setMaxButton6.Enabled = true;
    ad_MinSet6.Value = 0;
    ad_MaxSet6.Value = 0;
    ad_MaxSet6.Visible = true;
    ad_MinSet6.Visible = true;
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
// Channel 6 active
setMaxButton6.BackColor = Color.YellowGreen;
setMinButton6.BackColor = Color.YellowGreen;
cal_Max6.BackColor = Color.White;
cal_Min6.BackColor = Color.White;
ad_MaxSet6.BackColor = Color.White;
ad_MinSet6.BackColor = Color.White;
chan6Reset.BackColor = Color.YellowGreen;
UI_chan6Reset.BackColor = Color.YellowGreen;

// Channel 0 inactive
setMaxButton0.BackColor = Color.White;
setMinButton0.BackColor = Color.White;
ad_Max0.BackColor = Color.White;
ad_Min0.BackColor = Color.White;
chan0Reset.BackColor = Color.White;
UI_chan0Reset.BackColor = Color.White;

// Channel 1 inactive
setMaxButton1.BackColor = Color.White;
setMinButton1.BackColor = Color.White;
ad_Max1.BackColor = Color.White;
ad_Min1.BackColor = Color.White;
chan1Reset.BackColor = Color.White;
UI_chan1Reset.BackColor = Color.White;

// Channel 2 inactive
setMaxButton2.BackColor = Color.White;
setMinButton2.BackColor = Color.White;
ad_Max2.BackColor = Color.White;
ad_Min2.BackColor = Color.White;
chan2Reset.BackColor = Color.White;
UI_chan2Reset.BackColor = Color.White;

// Channel 3 inactive
setMaxButton3.BackColor = Color.White;
setMinButton3.BackColor = Color.White;
ad_Max3.BackColor = Color.White;
ad_Min3.BackColor = Color.White;
chan3Reset.BackColor = Color.White;
UI_chan3Reset.BackColor = Color.White;

// Channel 4 inactive
setMaxButton4.BackColor = Color.White;
setMinButton4.BackColor = Color.White;
ad_Max4.BackColor = Color.White;
ad_Min4.BackColor = Color.White;
chan4Reset.BackColor = Color.White;
UI_chan4Reset.BackColor = Color.White;

// Channel 5 inactive
setMaxButton5.BackColor = Color.White;
setMinButton5.BackColor = Color.White;
ad_Max5.BackColor = Color.White;
ad_Min5.BackColor = Color.White;
chan5Reset.BackColor = Color.White;
UI_chan5Reset.BackColor = Color.White;

// Channel 7 inactive
setMaxButton7.BackColor = Color.White;
setMinButton7.BackColor = Color.White;
ad_Max7.BackColor = Color.White;
ad_Min7.BackColor = Color.White;
chan7Reset.BackColor = Color.White;
UI_chan7Reset.BackColor = Color.White;
}

/// <summary>
/// Selects channel 7, the last of the eight. It disables the set buttons of channels 0 to 6 and
/// whitens their rows.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void UI_chan7Reset_Click(object sender, EventArgs e)
{
    Chan = 0x7;
    ad_MinSet7.ReadOnly = false;
    ad_MaxSet7.ReadOnly = false;
    ad_Min7.Visible = false;
    ad_Max7.Visible = false;
    ad_MaxSet7.Visible = false;

    cal_Min7.ReadOnly = false;
    cal_Max7.ReadOnly = false;

    setMinButton7.Enabled = true;
    setMaxButton7.Enabled = true;
    // Both of channel 7's set boxes start at 0, so an untyped press of its set button stores 0.
    ad_MinSet7.Value = 0;
    ad_MaxSet7.Value = 0;
    ad_MaxSet7.Visible = true;
    ad_MinSet7.Visible = true;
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
// Channel 7 active
setMaxButton7.BackColor = Color.YellowGreen;
setMinButton7.BackColor = Color.YellowGreen;
cal_Max7.BackColor = Color.White;
cal_Min7.BackColor = Color.White;
ad_MaxSet7.BackColor = Color.White;
ad_MinSet7.BackColor = Color.White;
chan7Reset.BackColor = Color.YellowGreen;
UI_chan7Reset.BackColor = Color.YellowGreen;

// Channel 0 inactive
setMaxButton0.BackColor = Color.White;
setMinButton0.BackColor = Color.White;
ad_Max0.BackColor = Color.White;
ad_Min0.BackColor = Color.White;
chan0Reset.BackColor = Color.White;
UI_chan0Reset.BackColor = Color.White;

// Channel 1 inactive
setMaxButton1.BackColor = Color.White;
setMinButton1.BackColor = Color.White;
ad_Max1.BackColor = Color.White;
ad_Min1.BackColor = Color.White;
chan1Reset.BackColor = Color.White;
UI_chan1Reset.BackColor = Color.White;

// Channel 2 inactive
setMaxButton2.BackColor = Color.White;
setMinButton2.BackColor = Color.White;
ad_Max2.BackColor = Color.White;
ad_Min2.BackColor = Color.White;
chan2Reset.BackColor = Color.White;
UI_chan2Reset.BackColor = Color.White;

// Channel 3 inactive
setMaxButton3.BackColor = Color.White;
setMinButton3.BackColor = Color.White;
ad_Max3.BackColor = Color.White;
ad_Min3.BackColor = Color.White;
chan3Reset.BackColor = Color.White;
UI_chan3Reset.BackColor = Color.White;

// Channel 4 inactive
setMaxButton4.BackColor = Color.White;
setMinButton4.BackColor = Color.White;
ad_Max4.BackColor = Color.White;
ad_Min4.BackColor = Color.White;
chan4Reset.BackColor = Color.White;
UI_chan4Reset.BackColor = Color.White;

// Channel 5 inactive
setMaxButton5.BackColor = Color.White;
setMinButton5.BackColor = Color.White;
ad_Max5.BackColor = Color.White;
ad_Min5.BackColor = Color.White;
chan5Reset.BackColor = Color.White;
UI_chan5Reset.BackColor = Color.White;

// Channel 6 inactive
setMaxButton6.BackColor = Color.White;
setMinButton6.BackColor = Color.White;
ad_Max6.BackColor = Color.White;
ad_Min6.BackColor = Color.White;
chan6Reset.BackColor = Color.White;
UI_chan6Reset.BackColor = Color.White;
}
#endregion

        #region setMinButton0 Method
/// <summary>
/// Captures channel 0's minimum point. Red on ad_MinSet0 and cal_Min0 marks the captured row, and a
/// later reset of channel 0 turns it back to White. The calibrated value goes to chan0MIN and
/// mark_Cal[0] is set. adMin[0] then receives the A/D value, either converted or raw depending on
/// which of voltscheckBox0 and ADCheckBox0 is checked.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void setMinButton0_Click(object sender, EventArgs e)
        {
            // timer1 is stopped while the set box is painted and filled, and started again on
            // either branch before the calibration values are stored.
            timer1.Enabled = false;
            ad_MinSet0.BackColor = Color.Red;
            cal_Min0.BackColor = Color.Red;

            // ReadOnly picks the source of the point. A read-only box means no reset has unlocked
            // the row, so the live reading in ad_Min0 is copied in and the set box takes its place
            // on screen.
            if (ad_MinSet0.ReadOnly == true)
            {
                ad_MinSet0.Value = ad_Min0.Value;
                ad_MinSet0.Visible = true;
                ad_Min0.Visible = false;
            }
            else if (ad_MinSet0.ReadOnly == false)
            {
                // After a reset the box is editable, and the value the operator typed is kept as
                // the minimum.
                ad_MinSet0.Value = ad_MinSet0.Value;
            }

            timer1.Start();

            // The red painted at the top of this handler is the marker this test checks before the
            // values are stored.
            if (cal_Min0.BackColor.Equals(Color.Red))
            {
                // The typed calibrated minimum moves into chan0MIN. mark_Cal[0] is set to 1 even
                // when neither unit box is checked; in that case adMin[0] keeps whatever it held
                // before.
                chan0MIN.Value = cal_Min0.Value;
                mark_Cal[0] = 1;

                // voltscheckBox0 takes priority when both boxes are checked, because the else-if
                // is then skipped.
                if (voltscheckBox0.Checked == true)
                {
                    // The typed value is cast to float and passed to DaqBoard.FromEngUnits with
                    // the shared range. The count returned in scaled_DataVal[0] is then copied to
                    // adMin[0].
                    DaqBoard.FromEngUnits(range, (float)ad_MinSet0.Value, out scaled_DataVal[0]);
                    adMin[0] = scaled_DataVal[0];
                }
                else if (ADCheckBox0.Checked == true)
                {
                    // In A/D mode the typed value is treated as a count and cast to UInt16. It
                    // must lie between 0 and 65535 to be stored as typed. For example, 1200 gives
                    // adMin[0] = 1200, and a fractional part is not kept.
                    adMin[0] = (UInt16)ad_MinSet0.Value;
                }
            }
        }
        #endregion

        #region setMinButton1 Method
/// <summary>
/// Channel 1 counterpart of the minimum capture. It reads ad_Min1, ad_MinSet1, cal_Min1,
/// voltscheckBox1 and ADCheckBox1, and writes chan1MIN, mark_Cal[1], scaled_DataVal[1] and
/// adMin[1].
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
private void setMinButton1_Click(object sender, EventArgs e)
        {
            // As on channel 0, timer1 is stopped here and restarted before the stored values are
            // written.
            timer1.Enabled = false;
            ad_MinSet1.BackColor = Color.Red;
            cal_Min1.BackColor = Color.Red;

            // Without a preceding reset of channel 1, the box is still read-only and the point
            // comes from the live ad_Min1 reading rather than a typed value.
            if (ad_MinSet1.ReadOnly == true)
            {
                ad_MinSet1.Value = ad_Min1.Value;
                ad_MinSet1.Visible = true;
                ad_Min1.Visible = false;
            }
            else if (ad_MinSet1.ReadOnly == false)
            {
                // The editable branch keeps the typed value, including the 0 a reset leaves if
                // nothing was typed.
                ad_MinSet1.Value = ad_MinSet1.Value;
            }

            timer1.Start();

            if (cal_Min1.BackColor.Equals(Color.Red))
            {
                // mark_Cal[1] flags channel 1 as captured independently of channel 0's entry; each
                // channel uses its own index in mark_Cal, adMin and scaled_DataVal.
                chan1MIN.Value = cal_Min1.Value;
                mark_Cal[1] = 1;

                if (voltscheckBox1.Checked == true)
                {
                    // The conversion uses the same range field as channel 0, so both channels are
                    // converted against one shared range.
                    DaqBoard.FromEngUnits(range, (float)ad_MinSet1.Value, out scaled_DataVal[1]);
                    adMin[1] = scaled_DataVal[1];
                }
                else if (ADCheckBox1.Checked == true)
                {
                    // The raw count is cast to UInt16 without conversion, so the typed number must
                    // already be an A/D count in that range.
                    adMin[1] = (UInt16)ad_MinSet1.Value;
                }
            }
        }
        #endregion
  
    }
}
