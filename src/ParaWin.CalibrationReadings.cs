/*
 * Polls the data-acquisition board on each tick of timer1 and copies one reading per analog
 * channel into the form's paired minimum and maximum spin boxes. The timer is stopped for the
 * whole pass and restarted at the end, so no new tick starts while a pass is running, and the
 * interval counts from the end of each pass. When TormeTra.AcquisitionMethod is 0, it first reads
 * channel Chan, converts that sample with ToEngUnits, and leaves early if the read reports an
 * error. The switch then fills Chan's boxes from that first sample and reads each of the other
 * seven channels again, one at a time. For each channel k, scalChange[k] chooses raw counts (0:
 * whole numbers, step 1) or converted units (1: two decimals, step 0.01), and the same format is
 * applied to that channel's set-point boxes.
 */
using RichTextBoxPrintCtrl;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace CaldeBex
{
    public partial class ParaWin : Form
    {
        /// <summary>
        /// NoInlining stops the JIT from merging this handler into a caller, so it keeps its own
        /// stack frame. It has no effect on which channels are read or which controls are written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer1_Tick(object sender,EventArgs e)
        {
            // Stopping first keeps the timer from firing again while this pass runs. This matters
            // because the MessageBox below runs its own message loop, and without the stop a
            // further Tick could start a nested pass over the same controls. Both exit paths
            // restart the timer: the early return and the final Start.
            timer1.Stop();

            // Only acquisition method 0 is handled. For any other value the whole body is skipped
            // and the timer is just restarted, so every box keeps what it already showed.
            if (TormeTra.AcquisitionMethod == 0 )

            {
                // Reads one sample from channel Chan into DataValue as a raw count, from 0 to
                // 65535 because the out parameter is a ushort, using the gain held in range. This
                // is the only read whose error code is tested. Its sample also feeds the selected
                // channel's own boxes inside the switch.
                var errorInfo = DaqBoard.AIn(Chan, range, out ushort DataValue);
                // Converts that same count with the same range, so EngUnits and DataValue describe
                // one sample. The conversion runs before the read's error code is tested. When the
                // read fails, the early return below drops EngUnits without using it.
                var conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out float EngUnits);
                // A BadRange result from the conversion only raises an informational box. It does
                // not end the pass, so if the read itself succeeded, the switch still writes
                // DataValue and EngUnits into the controls afterwards.
                if (conversionErrorInfo.Value == MccDaq.ErrorInfo.ErrorCode.BadRange)
                {
                    // MessageBox.Show is modal and blocks until OK is pressed. Because timer1 is
                    // already stopped, no further sampling happens while the box is open, and the
                    // pass resumes with the same sample once it closes.
                    MessageBox.Show("The file has no error information.", "Info", MessageBoxButtons.OK);
                }
                // A failed read leaves every field at its last value for this tick.
                if (errorInfo.Value != MccDaq.ErrorInfo.ErrorCode.NoErrors)
                {
                    // Restarting before the return keeps polling alive after a failed read.
                    // Without this line the timer would stay stopped after the first bad read, and
                    // no later tick would ever refresh the boxes.
                    timer1.Start();
                    return;
                }

                // Chan decides which channel's boxes are filled from the opening sample. Each case
                // then reads the remaining seven channels again in ascending order, skipping Chan.
                // A Chan outside 0 to 7 falls to default, which updates no box even though the
                // opening read and conversion already ran.
                switch (Chan)
                {
                    // Selected channel 0: its boxes come from the opening sample, then channels 1
                    // through 7 are read fresh. On this path the sampling order is simply 0, 1, 2,
                    // 3, 4, 5, 6, 7.
                    case 0:
                        // A flag of 0 shows raw counts. DecimalPlaces is set before Value, so the
                        // count appears as a whole number from the first repaint. If scalChange[0]
                        // is neither 0 nor 1, both branches are skipped and channel 0's four boxes
                        // keep their previous format and values.
                        if (scalChange[0] == 0)
                        {

                            ad_Min0.DecimalPlaces = 0;
                            ad_Max0.DecimalPlaces = 0;
                            // The set-point boxes get the same precision and step as the readout
                            // boxes, but their Value is never assigned here. A limit the user
                            // typed survives every tick; only its displayed precision follows the
                            // flag.
                            ad_MinSet0.DecimalPlaces = 0;
                            ad_MaxSet0.DecimalPlaces = 0;
                            // A step of 1 matches zero decimal places, so one arrow click moves a
                            // set point by exactly one count.
                            ad_MinSet0.Increment = 1M;
                            ad_MaxSet0.Increment = 1M;
                            // DataValue is a ushort, so it widens to decimal without loss; for
                            // example, a count of 2048 becomes 2048M. NumericUpDown throws
                            // ArgumentOutOfRangeException when Value lies outside its Minimum and
                            // Maximum, so those limits have to span every count the board can
                            // return.
                            ad_Min0.Value = DataValue;
                            // Min and Max receive the same instant sample, so after each tick the
                            // pair shows one value rather than a spread between two readings.
                            ad_Max0.Value = DataValue;

                        }
                        else if (scalChange[0] == 1)
                        {
                            ad_Min0.DecimalPlaces = 2;
                            ad_Max0.DecimalPlaces = 2;
                            ad_MinSet0.DecimalPlaces = 2;
                            ad_MaxSet0.DecimalPlaces = 2;
                            // A step of 0.010 lines up with two decimal places: one arrow click
                            // changes the last shown digit by one, for example 1.25 to 1.26.
                            ad_MinSet0.Increment = 0.010M;
                            ad_MaxSet0.Increment = 0.010M;
                            // Convert.ToDecimal on a float keeps at most seven significant digits.
                            // A reading of 2.456789f becomes 2.456789M and is shown as 2.46, and
                            // 9.999f is shown as 10.00. A NaN or infinite EngUnits makes
                            // Convert.ToDecimal throw OverflowException. Here EngUnits is the
                            // conversion made right after the opening read.
                            ad_Min0.Value = Convert.ToDecimal(EngUnits);
                            ad_Max0.Value = Convert.ToDecimal(EngUnits);
                        }

                        // From here on, channel 0's opening sample is no longer used. Each
                        // remaining channel is sampled by its own AIn call, so the eight values
                        // come from eight samples taken one after another rather than from one
                        // simultaneous scan.
                        if (scalChange[1] == 0)
                        {
                            ad_Min1.DecimalPlaces = 0;
                            ad_Max1.DecimalPlaces = 0;
                            ad_MinSet1.DecimalPlaces = 0;
                            ad_MaxSet1.DecimalPlaces = 0;
                            ad_MinSet1.Increment = 1M;
                            ad_MaxSet1.Increment = 1M;
                            // The read sits inside the branch, so a channel whose flag is neither
                            // 0 nor 1 is not sampled at all. The call overwrites DataValue, which
                            // is why channel 0's boxes had to be written before this point.
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            ad_Min1.Value = DataValue;
                            ad_Max1.Value = DataValue;

                        }
                        else if (scalChange[1] == 1)
                        {
                            ad_Min1.DecimalPlaces = 2;
                            ad_Max1.DecimalPlaces = 2;
                            ad_MinSet1.DecimalPlaces = 2;
                            ad_MaxSet1.DecimalPlaces = 2;
                            ad_MinSet1.Increment = 0.010M;
                            ad_MaxSet1.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            // EngUnits is recomputed from this channel's own count before it is
                            // used. Raw-mode branches never call ToEngUnits, so without this call
                            // EngUnits could still hold an earlier channel's units.
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min1.Value = Convert.ToDecimal(EngUnits);
                            ad_Max1.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Channel 2 follows the same pattern: the flag picks the precision, then a
                        // fresh read fills ad_Min2 and ad_Max2.
                        if (scalChange[2] == 0)
                        {
                            ad_Min2.DecimalPlaces = 0;
                            ad_Max2.DecimalPlaces = 0;
                            ad_MinSet2.DecimalPlaces = 0;
                            ad_MaxSet2.DecimalPlaces = 0;
                            ad_MinSet2.Increment = 1M;
                            ad_MaxSet2.Increment = 1M;
                            // Example: a raw count of 30000 read here goes into both ad_Min2 and
                            // ad_Max2 as 30000, shown without decimals. ad_MinSet2 and ad_MaxSet2
                            // keep their own values and only switch to whole-number steps.
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            ad_Min2.Value = DataValue;
                            ad_Max2.Value = DataValue;

                        }
                        else if (scalChange[2] == 1)
                        {
                            ad_Min2.DecimalPlaces = 2;
                            ad_Max2.DecimalPlaces = 2;
                            ad_MinSet2.DecimalPlaces = 2;
                            ad_MaxSet2.DecimalPlaces = 2;
                            ad_MinSet2.Increment = 0.010M;
                            ad_MaxSet2.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            // The conversion uses the same range as the read. A count converted
                            // with a different gain would give a different value in engineering
                            // units.
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min2.Value = Convert.ToDecimal(EngUnits); 
                            ad_Max2.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 3 block: the same shape as channel 2, but bound to index 3 of
                        // scalChange and to the ad_…3 controls.
                        if (scalChange[3] == 0)
                        {
                            ad_Min3.DecimalPlaces = 0;
                            ad_Max3.DecimalPlaces = 0;
                            ad_MinSet3.DecimalPlaces = 0;
                            ad_MaxSet3.DecimalPlaces = 0;
                            ad_MinSet3.Increment = 1M;
                            ad_MaxSet3.Increment = 1M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            ad_Min3.Value = DataValue;
                            ad_Max3.Value = DataValue;

                        }
                        else if (scalChange[3] == 1)
                        {
                            ad_Min3.DecimalPlaces = 2;
                            ad_Max3.DecimalPlaces = 2;
                            ad_MinSet3.DecimalPlaces = 2;
                            ad_MaxSet3.DecimalPlaces = 2;
                            ad_MinSet3.Increment = 0.010M;
                            ad_MaxSet3.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            // Example: a converted reading of 0.1f comes through Convert.ToDecimal
                            // as 0.1M and is displayed as 0.10 in both ad_Min3 and ad_Max3.
                            ad_Min3.Value = Convert.ToDecimal(EngUnits); 
                            ad_Max3.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 4 block. Its DecimalPlaces and Increment are reapplied on every
                        // tick, even when the flag has not changed since the last pass.
                        if (scalChange[4] == 0)
                        {
                            ad_Min4.DecimalPlaces = 0;
                            ad_Max4.DecimalPlaces = 0;
                            ad_MinSet4.DecimalPlaces = 0;
                            ad_MaxSet4.DecimalPlaces = 0;
                            ad_MinSet4.Increment = 1M;
                            ad_MaxSet4.Increment = 1M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            ad_Min4.Value = DataValue;
                            ad_Max4.Value = DataValue;

                        }
                        else if (scalChange[4] == 1)
                        {
                            ad_Min4.DecimalPlaces = 2;
                            ad_Max4.DecimalPlaces = 2;
                            ad_MinSet4.DecimalPlaces = 2;
                            ad_MaxSet4.DecimalPlaces = 2;
                            ad_MinSet4.Increment = 0.010M;
                            ad_MaxSet4.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min4.Value = Convert.ToDecimal(EngUnits);
                            ad_Max4.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 5 block. Each of the seven other-channel blocks in this case
                        // costs one AIn call whenever its flag is 0 or 1.
                        if (scalChange[5] == 0)
                        {
                            ad_Min5.DecimalPlaces = 0;
                            ad_Max5.DecimalPlaces = 0;
                            ad_MinSet5.DecimalPlaces = 0;
                            ad_MaxSet5.DecimalPlaces = 0;
                            ad_MinSet5.Increment = 1M;
                            ad_MaxSet5.Increment = 1M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            ad_Min5.Value = DataValue;
                            ad_Max5.Value = DataValue;

                        }
                        else if (scalChange[5] == 1)
                        {
                            ad_Min5.DecimalPlaces = 2;
                            ad_Max5.DecimalPlaces = 2;
                            ad_MinSet5.DecimalPlaces = 2;
                            ad_MaxSet5.DecimalPlaces = 2;
                            ad_MinSet5.Increment = 0.010M;
                            ad_MaxSet5.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            // Example: a reading of -1.234567f keeps all seven digits as a decimal
                            // and is shown as -1.23.
                            ad_Min5.Value = Convert.ToDecimal(EngUnits);
                            ad_Max5.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 6 block. Raw and scaled channels can be mixed freely, because
                        // each channel's format depends only on its own entry in scalChange.
                        if (scalChange[6] == 0)
                        {
                            ad_Min6.DecimalPlaces = 0;
                            ad_Max6.DecimalPlaces = 0;
                            ad_MinSet6.DecimalPlaces = 0;
                            ad_MaxSet6.DecimalPlaces = 0;
                            ad_MinSet6.Increment = 1M;
                            ad_MaxSet6.Increment = 1M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            ad_Min6.Value = DataValue;
                            ad_Max6.Value = DataValue;

                        }
                        else if (scalChange[6] == 1)
                        {
                            ad_Min6.DecimalPlaces = 2;
                            ad_Max6.DecimalPlaces = 2;
                            ad_MinSet6.DecimalPlaces = 2;
                            ad_MaxSet6.DecimalPlaces = 2;
                            ad_MinSet6.Increment = 0.010M;
                            ad_MaxSet6.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min6.Value = Convert.ToDecimal(EngUnits);
                            ad_Max6.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 7 is the last channel in case 0. After it, every channel whose
                        // flag is 0 or 1 has been refreshed once on this tick.
                        if (scalChange[7] == 0)
                        {
                            ad_Min7.DecimalPlaces = 0;
                            ad_Max7.DecimalPlaces = 0;
                            ad_MinSet7.DecimalPlaces = 0;
                            ad_MaxSet7.DecimalPlaces = 0;
                            ad_MinSet7.Increment = 1M;
                            ad_MaxSet7.Increment = 1M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            ad_Min7.Value = DataValue;
                            ad_Max7.Value = DataValue;

                        }
                        else if (scalChange[7] == 1)
                        {
                            ad_Min7.DecimalPlaces = 2;
                            ad_Max7.DecimalPlaces = 2;
                            ad_MinSet7.DecimalPlaces = 2;
                            ad_MaxSet7.DecimalPlaces = 2;
                            ad_MinSet7.Increment = 0.010M;
                            ad_MaxSet7.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min7.Value = Convert.ToDecimal(EngUnits);
                            ad_Max7.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Ends case 0. The timer restart after the switch is still reached.
                        break;
                    // Selected channel 1: its boxes take the opening sample first, then channel 0
                    // is read, followed by 2 through 7. On this path channel 1 is sampled before
                    // channel 0.
                    case 1:
                        if (scalChange[1] == 0)
                        {
                            ad_Min1.DecimalPlaces = 0;
                            ad_Max1.DecimalPlaces = 0;
                            ad_MinSet1.DecimalPlaces = 0;
                            ad_MaxSet1.DecimalPlaces = 0;
                            ad_MinSet1.Increment = 1M;
                            ad_MaxSet1.Increment = 1M;
                            // DataValue still holds channel 1's opening sample here, because no
                            // AIn has run since the error check. This block must stay ahead of the
                            // channel 0 read below, which overwrites DataValue.
                            ad_Min1.Value = DataValue;
                            ad_Max1.Value = DataValue;
                        }
                        else if (scalChange[1] == 1)
                        {
                            ad_Min1.DecimalPlaces = 2;
                            ad_Max1.DecimalPlaces = 2;
                            ad_MinSet1.DecimalPlaces = 2;
                            ad_MaxSet1.DecimalPlaces = 2;
                            ad_MinSet1.Increment = 0.010M;
                            ad_MaxSet1.Increment = 0.010M;
                            // Uses the EngUnits computed before the switch, which belongs to
                            // channel 1's opening sample.
                            ad_Min1.Value = Convert.ToDecimal(EngUnits);
                            ad_Max1.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 0 is read fresh after channel 1. Compared with case 0, the two
                        // channels swap the order in which they are sampled.
                        if (scalChange[0] == 0)
                        {
                            ad_Min0.DecimalPlaces = 0;
                            ad_Max0.DecimalPlaces = 0;
                            ad_MinSet0.DecimalPlaces = 0;
                            ad_MaxSet0.DecimalPlaces = 0;
                            ad_MinSet0.Increment = 1M;
                            ad_MaxSet0.Increment = 1M;
                            // Channel index 0 is passed literally. Unlike the opening read, it
                            // does not come from Chan.
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            ad_Min0.Value = DataValue;
                            ad_Max0.Value = DataValue;
                        }
                        else if (scalChange[0] == 1)
                        {
                            ad_Min0.DecimalPlaces = 2;
                            ad_Max0.DecimalPlaces = 2;
                            ad_MinSet0.DecimalPlaces = 2;
                            ad_MaxSet0.DecimalPlaces = 2;
                            ad_MinSet0.Increment = 0.010M;
                            ad_MaxSet0.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            // The conversion refreshes EngUnits for channel 0. Channel 1 was
                            // already written from the earlier value, so overwriting it here is
                            // harmless to those boxes.
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min0.Value = Convert.ToDecimal(EngUnits);
                            ad_Max0.Value = Convert.ToDecimal(EngUnits);
                        }

                        // From channel 2 upward, the blocks for case 1 match those of case 0,
                        // apart from the channel already handled.
                        if (scalChange[2] == 0)
                        {
                            ad_Min2.DecimalPlaces = 0;
                            ad_Max2.DecimalPlaces = 0;
                            ad_MinSet2.DecimalPlaces = 0;
                            ad_MaxSet2.DecimalPlaces = 0;
                            ad_MinSet2.Increment = 1M;
                            ad_MaxSet2.Increment = 1M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            ad_Min2.Value = DataValue;
                            ad_Max2.Value = DataValue;

                        }
                        else if (scalChange[2] == 1)
                        {
                            ad_Min2.DecimalPlaces = 2;
                            ad_Max2.DecimalPlaces = 2;
                            ad_MinSet2.DecimalPlaces = 2;
                            ad_MaxSet2.DecimalPlaces = 2;
                            ad_MinSet2.Increment = 0.010M;
                            ad_MaxSet2.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min2.Value = Convert.ToDecimal(EngUnits); 
                            ad_Max2.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 3 in case 1: it is read after channels 1, 0 and 2, using the
                        // same range as every other read on this tick.
                        if (scalChange[3] == 0)
                        {
                            ad_Min3.DecimalPlaces = 0;
                            ad_Max3.DecimalPlaces = 0;
                            ad_MinSet3.DecimalPlaces = 0;
                            ad_MaxSet3.DecimalPlaces = 0;
                            ad_MinSet3.Increment = 1M;
                            ad_MaxSet3.Increment = 1M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            ad_Min3.Value = DataValue;
                            ad_Max3.Value = DataValue;

                        }
                        else if (scalChange[3] == 1)
                        {
                            ad_Min3.DecimalPlaces = 2;
                            ad_Max3.DecimalPlaces = 2;
                            ad_MinSet3.DecimalPlaces = 2;
                            ad_MaxSet3.DecimalPlaces = 2;
                            ad_MinSet3.Increment = 0.010M;
                            ad_MaxSet3.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min3.Value = Convert.ToDecimal(EngUnits); 
                            ad_Max3.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 4 block for case 1. In raw mode, ToEngUnits is never called for
                        // this channel.
                        if (scalChange[4] == 0)
                        {
                            ad_Min4.DecimalPlaces = 0;
                            ad_Max4.DecimalPlaces = 0;
                            ad_MinSet4.DecimalPlaces = 0;
                            ad_MaxSet4.DecimalPlaces = 0;
                            ad_MinSet4.Increment = 1M;
                            ad_MaxSet4.Increment = 1M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            ad_Min4.Value = DataValue;
                            ad_Max4.Value = DataValue;

                        }
                        else if (scalChange[4] == 1)
                        {
                            ad_Min4.DecimalPlaces = 2;
                            ad_Max4.DecimalPlaces = 2;
                            ad_MinSet4.DecimalPlaces = 2;
                            ad_MaxSet4.DecimalPlaces = 2;
                            ad_MinSet4.Increment = 0.010M;
                            ad_MaxSet4.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min4.Value = Convert.ToDecimal(EngUnits);
                            ad_Max4.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 5 block for case 1. Example: in raw mode, a count of 0 gives
                        // Value 0, which NumericUpDown accepts only if Minimum is 0 or lower.
                        if (scalChange[5] == 0)
                        {
                            ad_Min5.DecimalPlaces = 0;
                            ad_Max5.DecimalPlaces = 0;
                            ad_MinSet5.DecimalPlaces = 0;
                            ad_MaxSet5.DecimalPlaces = 0;
                            ad_MinSet5.Increment = 1M;
                            ad_MaxSet5.Increment = 1M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            ad_Min5.Value = DataValue;
                            ad_Max5.Value = DataValue;

                        }
                        else if (scalChange[5] == 1)
                        {
                            ad_Min5.DecimalPlaces = 2;
                            ad_Max5.DecimalPlaces = 2;
                            ad_MinSet5.DecimalPlaces = 2;
                            ad_MaxSet5.DecimalPlaces = 2;
                            ad_MinSet5.Increment = 0.010M;
                            ad_MaxSet5.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min5.Value = Convert.ToDecimal(EngUnits); 
                            ad_Max5.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 6 block for case 1.
                        if (scalChange[6] == 0)
                        {
                            ad_Min6.DecimalPlaces = 0;
                            ad_Max6.DecimalPlaces = 0;
                            ad_MinSet6.DecimalPlaces = 0;
                            ad_MaxSet6.DecimalPlaces = 0;
                            ad_MinSet6.Increment = 1M;
                            ad_MaxSet6.Increment = 1M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            ad_Min6.Value = DataValue;
                            ad_Max6.Value = DataValue;

                        }
                        else if (scalChange[6] == 1)
                        {
                            ad_Min6.DecimalPlaces = 2;
                            ad_Max6.DecimalPlaces = 2;
                            ad_MinSet6.DecimalPlaces = 2;
                            ad_MaxSet6.DecimalPlaces = 2;
                            ad_MinSet6.Increment = 0.010M;
                            ad_MaxSet6.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min6.Value = Convert.ToDecimal(EngUnits); 
                            ad_Max6.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 7 block for case 1, the last channel sampled on this path.
                        if (scalChange[7] == 0)
                        {
                            ad_Min7.DecimalPlaces = 0;
                            ad_Max7.DecimalPlaces = 0;
                            ad_MinSet7.DecimalPlaces = 0;
                            ad_MaxSet7.DecimalPlaces = 0;
                            ad_MinSet7.Increment = 1M;
                            ad_MaxSet7.Increment = 1M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            ad_Min7.Value = DataValue;
                            ad_Max7.Value = DataValue;

                        }
                        else if (scalChange[7] == 1)
                        {
                            ad_Min7.DecimalPlaces = 2;
                            ad_Max7.DecimalPlaces = 2;
                            ad_MinSet7.DecimalPlaces = 2;
                            ad_MaxSet7.DecimalPlaces = 2;
                            ad_MinSet7.Increment = 0.010M;
                            ad_MaxSet7.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min7.Value = Convert.ToDecimal(EngUnits); 
                            ad_Max7.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Ends case 1; all eight channels have been visited.
                        break;
                    // Selected channel 2: its boxes come from the opening sample, channels 0 and 1
                    // are read next, and the order then continues from 3 to 7.
                    case 2:
                        if (scalChange[2] == 0)
                        {
                            ad_Min2.DecimalPlaces = 0;
                            ad_Max2.DecimalPlaces = 0;
                            ad_MinSet2.DecimalPlaces = 0;
                            ad_MaxSet2.DecimalPlaces = 0;
                            ad_MinSet2.Increment = 1M;
                            ad_MaxSet2.Increment = 1M;
                            // Raw example: an opening count of 512 on channel 2 goes into ad_Min2
                            // and ad_Max2 as 512. Both set-point boxes switch to whole numbers
                            // with a step of 1, but their values are not touched.
                            ad_Min2.Value = DataValue;
                            ad_Max2.Value = DataValue;
                        }
                        else if (scalChange[2] == 1)
                        {
                            ad_Min2.DecimalPlaces = 2;
                            ad_Max2.DecimalPlaces = 2;
                            ad_MinSet2.DecimalPlaces = 2;
                            ad_MaxSet2.DecimalPlaces = 2;
                            ad_MinSet2.Increment = 0.010M;
                            ad_MaxSet2.Increment = 0.010M;
                            // EngUnits is still the opening conversion for channel 2, because
                            // nothing has converted again on this path.
                            ad_Min2.Value = Convert.ToDecimal(EngUnits);
                            ad_Max2.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 0 is read after channel 2 on this path. Its result replaces
                        // DataValue, so channel 2's boxes must already hold their value by this
                        // point.
                        if (scalChange[0] == 0)
                        {
                            ad_Min0.DecimalPlaces = 0;
                            ad_Max0.DecimalPlaces = 0;
                            ad_MinSet0.DecimalPlaces = 0;
                            ad_MaxSet0.DecimalPlaces = 0;
                            ad_MinSet0.Increment = 1M;
                            ad_MaxSet0.Increment = 1M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            ad_Min0.Value = DataValue;
                            ad_Max0.Value = DataValue;
                        }
                        else if (scalChange[0] == 1)
                        {
                            ad_Min0.DecimalPlaces = 2;
                            ad_Max0.DecimalPlaces = 2;
                            ad_MinSet0.DecimalPlaces = 2;
                            ad_MaxSet0.DecimalPlaces = 2;
                            ad_MinSet0.Increment = 0.010M;
                            ad_MaxSet0.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min0.Value = Convert.ToDecimal(EngUnits);
                            ad_Max0.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 1 comes next, still before channel 3. This keeps ascending order
                        // for every channel except the selected one.
                        if (scalChange[1] == 0)
                        {
                            ad_Min1.DecimalPlaces = 0;
                            ad_Max1.DecimalPlaces = 0;
                            ad_MinSet1.DecimalPlaces = 0;
                            ad_MaxSet1.DecimalPlaces = 0;
                            ad_MinSet1.Increment = 1M;
                            ad_MaxSet1.Increment = 1M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            ad_Min1.Value = DataValue;
                            ad_Max1.Value = DataValue;
                        }
                        else if (scalChange[1] == 1)
                        {
                            ad_Min1.DecimalPlaces = 2;
                            ad_Max1.DecimalPlaces = 2;
                            ad_MinSet1.DecimalPlaces = 2;
                            ad_MaxSet1.DecimalPlaces = 2;
                            ad_MinSet1.Increment = 0.010M;
                            ad_MaxSet1.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            // Example: a reading of 1234567.8f keeps only seven significant digits
                            // and becomes 1234568M before it reaches ad_Min1 and ad_Max1.
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min1.Value = Convert.ToDecimal(EngUnits);
                            ad_Max1.Value = Convert.ToDecimal(EngUnits);
                        }
                        // From channel 3 upward, this case reads channels in the same order as
                        // cases 0 and 1.
                        if (scalChange[3] == 0)
                        {
                            ad_Min3.DecimalPlaces = 0;
                            ad_Max3.DecimalPlaces = 0;
                            ad_MinSet3.DecimalPlaces = 0;
                            ad_MaxSet3.DecimalPlaces = 0;
                            ad_MinSet3.Increment = 1M;
                            ad_MaxSet3.Increment = 1M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            ad_Min3.Value = DataValue;
                            ad_Max3.Value = DataValue;

                        }
                        else if (scalChange[3] == 1)
                        {
                            ad_Min3.DecimalPlaces = 2;
                            ad_Max3.DecimalPlaces = 2;
                            ad_MinSet3.DecimalPlaces = 2;
                            ad_MaxSet3.DecimalPlaces = 2;
                            ad_MinSet3.Increment = 0.010M;
                            ad_MaxSet3.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min3.Value = Convert.ToDecimal(EngUnits);
                            ad_Max3.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 4 block for case 2.
                        if (scalChange[4] == 0)
                        {
                            ad_Min4.DecimalPlaces = 0;
                            ad_Max4.DecimalPlaces = 0;
                            ad_MinSet4.DecimalPlaces = 0;
                            ad_MaxSet4.DecimalPlaces = 0;
                            ad_MinSet4.Increment = 1M;
                            ad_MaxSet4.Increment = 1M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            ad_Min4.Value = DataValue;
                            ad_Max4.Value = DataValue;

                        }
                        else if (scalChange[4] == 1)
                        {
                            ad_Min4.DecimalPlaces = 2;
                            ad_Max4.DecimalPlaces = 2;
                            ad_MinSet4.DecimalPlaces = 2;
                            ad_MaxSet4.DecimalPlaces = 2;
                            ad_MinSet4.Increment = 0.010M;
                            ad_MaxSet4.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min4.Value = Convert.ToDecimal(EngUnits);
                            ad_Max4.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 5 block for case 2. Each scaled branch pairs its read and its
                        // conversion, so EngUnits never carries over between channels.
                        if (scalChange[5] == 0)
                        {
                            ad_Min5.DecimalPlaces = 0;
                            ad_Max5.DecimalPlaces = 0;
                            ad_MinSet5.DecimalPlaces = 0;
                            ad_MaxSet5.DecimalPlaces = 0;
                            ad_MinSet5.Increment = 1M;
                            ad_MaxSet5.Increment = 1M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            ad_Min5.Value = DataValue;
                            ad_Max5.Value = DataValue;

                        }
                        else if (scalChange[5] == 1)
                        {
                            ad_Min5.DecimalPlaces = 2;
                            ad_Max5.DecimalPlaces = 2;
                            ad_MinSet5.DecimalPlaces = 2;
                            ad_MaxSet5.DecimalPlaces = 2;
                            ad_MinSet5.Increment = 0.010M;
                            ad_MaxSet5.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min5.Value = Convert.ToDecimal(EngUnits);
                            ad_Max5.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 6 block for case 2.
                        if (scalChange[6] == 0)
                        {
                            ad_Min6.DecimalPlaces = 0;
                            ad_Max6.DecimalPlaces = 0;
                            ad_MinSet6.DecimalPlaces = 0;
                            ad_MaxSet6.DecimalPlaces = 0;
                            ad_MinSet6.Increment = 1M;
                            ad_MaxSet6.Increment = 1M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            ad_Min6.Value = DataValue;
                            ad_Max6.Value = DataValue;

                        }
                        else if (scalChange[6] == 1)
                        {
                            ad_Min6.DecimalPlaces = 2;
                            ad_Max6.DecimalPlaces = 2;
                            ad_MinSet6.DecimalPlaces = 2;
                            ad_MaxSet6.DecimalPlaces = 2;
                            ad_MinSet6.Increment = 0.010M;
                            ad_MaxSet6.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min6.Value = Convert.ToDecimal(EngUnits);
                            ad_Max6.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 7 block for case 2, the last block before the break.
                        if (scalChange[7] == 0)
                        {
                            ad_Min7.DecimalPlaces = 0;
                            ad_Max7.DecimalPlaces = 0;
                            ad_MinSet7.DecimalPlaces = 0;
                            ad_MaxSet7.DecimalPlaces = 0;
                            ad_MinSet7.Increment = 1M;
                            ad_MaxSet7.Increment = 1M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            ad_Min7.Value = DataValue;
                            ad_Max7.Value = DataValue;

                        }
                        else if (scalChange[7] == 1)
                        {
                            ad_Min7.DecimalPlaces = 2;
                            ad_Max7.DecimalPlaces = 2;
                            ad_MinSet7.DecimalPlaces = 2;
                            ad_MaxSet7.DecimalPlaces = 2;
                            ad_MinSet7.Increment = 0.010M;
                            ad_MaxSet7.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min7.Value = Convert.ToDecimal(EngUnits); 
                            ad_Max7.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Ends case 2.
                        break;
                    // Selected channel 3: it is written first from the opening read, then channels
                    // 0, 1 and 2 are read, and finally 4 through 7.
                    case 3:
                        if (scalChange[3] == 0)
                        {
                            ad_Min3.DecimalPlaces = 0;
                            ad_Max3.DecimalPlaces = 0;
                            ad_MinSet3.DecimalPlaces = 0;
                            ad_MaxSet3.DecimalPlaces = 0;
                            ad_MinSet3.Increment = 1M;
                            ad_MaxSet3.Increment = 1M;
                            // DataValue here is channel 3's opening count. For example, 40000 is
                            // shown as 40000 in both boxes without decimals.
                            ad_Min3.Value = DataValue;
                            ad_Max3.Value = DataValue;
                        }
                        else if (scalChange[3] == 1)
                        {
                            ad_Min3.DecimalPlaces = 2;
                            ad_Max3.DecimalPlaces = 2;
                            ad_MinSet3.DecimalPlaces = 2;
                            ad_MaxSet3.DecimalPlaces = 2;
                            ad_MinSet3.Increment = 0.010M;
                            ad_MaxSet3.Increment = 0.010M;
                            // EngUnits comes from the conversion made before the switch. A
                            // BadRange result from that conversion will already have shown the
                            // message box before this value is used.
                            ad_Min3.Value = Convert.ToDecimal(EngUnits);
                            ad_Max3.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 0 is read fresh now. Channel 3's boxes were filled first, so
                        // overwriting DataValue from here on no longer affects them.
                        if (scalChange[0] == 0)
                        {
                            ad_Min0.DecimalPlaces = 0;
                            ad_Max0.DecimalPlaces = 0;
                            ad_MinSet0.DecimalPlaces = 0;
                            ad_MaxSet0.DecimalPlaces = 0;
                            ad_MinSet0.Increment = 1M;
                            ad_MaxSet0.Increment = 1M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            ad_Min0.Value = DataValue;
                            ad_Max0.Value = DataValue;
                        }
                        else if (scalChange[0] == 1)
                        {
                            ad_Min0.DecimalPlaces = 2;
                            ad_Max0.DecimalPlaces = 2;
                            ad_MinSet0.DecimalPlaces = 2;
                            ad_MaxSet0.DecimalPlaces = 2;
                            ad_MinSet0.Increment = 0.010M;
                            ad_MaxSet0.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min0.Value = Convert.ToDecimal(EngUnits);
                            ad_Max0.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 1 block for case 3.
                        if (scalChange[1] == 0)
                        {
                            ad_Min1.DecimalPlaces = 0;
                            ad_Max1.DecimalPlaces = 0;
                            ad_MinSet1.DecimalPlaces = 0;
                            ad_MaxSet1.DecimalPlaces = 0;
                            ad_MinSet1.Increment = 1M;
                            ad_MaxSet1.Increment = 1M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            ad_Min1.Value = DataValue;
                            ad_Max1.Value = DataValue;
                        }
                        else if (scalChange[1] == 1)
                        {
                            ad_Min1.DecimalPlaces = 2;
                            ad_Max1.DecimalPlaces = 2;
                            ad_MinSet1.DecimalPlaces = 2;
                            ad_MaxSet1.DecimalPlaces = 2;
                            ad_MinSet1.Increment = 0.010M;
                            ad_MaxSet1.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min1.Value = Convert.ToDecimal(EngUnits);
                            ad_Max1.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Channel 2 block for case 3. It is the last channel read before the
                        // selected channel's position is skipped.
                        if (scalChange[2] == 0)
                        {
                            ad_Min2.DecimalPlaces = 0;
                            ad_Max2.DecimalPlaces = 0;
                            ad_MinSet2.DecimalPlaces = 0;
                            ad_MaxSet2.DecimalPlaces = 0;
                            ad_MinSet2.Increment = 1M;
                            ad_MaxSet2.Increment = 1M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            ad_Min2.Value = DataValue;
                            ad_Max2.Value = DataValue;
                        }
                        else if (scalChange[2] == 1)
                        {
                            ad_Min2.DecimalPlaces = 2;
                            ad_Max2.DecimalPlaces = 2;
                            ad_MinSet2.DecimalPlaces = 2;
                            ad_MaxSet2.DecimalPlaces = 2;
                            ad_MinSet2.Increment = 0.010M;
                            ad_MaxSet2.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min2.Value = Convert.ToDecimal(EngUnits);
                            ad_Max2.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Channel 4 comes next: channel 3 is skipped because it was written from
                        // the opening sample.
                        if (scalChange[4] == 0)
                        {
                            ad_Min4.DecimalPlaces = 0;
                            ad_Max4.DecimalPlaces = 0;
                            ad_MinSet4.DecimalPlaces = 0;
                            ad_MaxSet4.DecimalPlaces = 0;
                            ad_MinSet4.Increment = 1M;
                            ad_MaxSet4.Increment = 1M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            ad_Min4.Value = DataValue;
                            ad_Max4.Value = DataValue;

                        }
                        else if (scalChange[4] == 1)
                        {
                            ad_Min4.DecimalPlaces = 2;
                            ad_Max4.DecimalPlaces = 2;
                            ad_MinSet4.DecimalPlaces = 2;
                            ad_MaxSet4.DecimalPlaces = 2;
                            ad_MinSet4.Increment = 0.010M;
                            ad_MaxSet4.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min4.Value = Convert.ToDecimal(EngUnits);
                            ad_Max4.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 5 block for case 3.
                        if (scalChange[5] == 0)
                        {
                            ad_Min5.DecimalPlaces = 0;
                            ad_Max5.DecimalPlaces = 0;
                            ad_MinSet5.DecimalPlaces = 0;
                            ad_MaxSet5.DecimalPlaces = 0;
                            ad_MinSet5.Increment = 1M;
                            ad_MaxSet5.Increment = 1M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            ad_Min5.Value = DataValue;
                            ad_Max5.Value = DataValue;

                        }
                        else if (scalChange[5] == 1)
                        {
                            ad_Min5.DecimalPlaces = 2;
                            ad_Max5.DecimalPlaces = 2;
                            ad_MinSet5.DecimalPlaces = 2;
                            ad_MaxSet5.DecimalPlaces = 2;
                            ad_MinSet5.Increment = 0.010M;
                            ad_MaxSet5.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min5.Value = Convert.ToDecimal(EngUnits);
                            ad_Max5.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Channel 6 block for case 3.
                        if (scalChange[6] == 0)
                        {
                            ad_Min6.DecimalPlaces = 0;
                            ad_Max6.DecimalPlaces = 0;
                            ad_MinSet6.DecimalPlaces = 0;
                            ad_MaxSet6.DecimalPlaces = 0;
                            ad_MinSet6.Increment = 1M;
                            ad_MaxSet6.Increment = 1M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            ad_Min6.Value = DataValue;
                            ad_Max6.Value = DataValue;

                        }
                        else if (scalChange[6] == 1)
                        {
                            ad_Min6.DecimalPlaces = 2;
                            ad_Max6.DecimalPlaces = 2;
                            ad_MinSet6.DecimalPlaces = 2;
                            ad_MaxSet6.DecimalPlaces = 2;
                            ad_MinSet6.Increment = 0.010M;
                            ad_MaxSet6.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min6.Value = Convert.ToDecimal(EngUnits);
                            ad_Max6.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 7 block for case 3. The switch covers eight channels, so no
                        // index above 7 is read.
                        if (scalChange[7] == 0)
                        {
                            ad_Min7.DecimalPlaces = 0;
                            ad_Max7.DecimalPlaces = 0;
                            ad_MinSet7.DecimalPlaces = 0;
                            ad_MaxSet7.DecimalPlaces = 0;
                            ad_MinSet7.Increment = 1M;
                            ad_MaxSet7.Increment = 1M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            ad_Min7.Value = DataValue;
                            ad_Max7.Value = DataValue;

                        }
                        else if (scalChange[7] == 1)
                        {
                            ad_Min7.DecimalPlaces = 2;
                            ad_Max7.DecimalPlaces = 2;
                            ad_MinSet7.DecimalPlaces = 2;
                            ad_MaxSet7.DecimalPlaces = 2;
                            ad_MinSet7.Increment = 0.010M;
                            ad_MaxSet7.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min7.Value = Convert.ToDecimal(EngUnits); 
                            ad_Max7.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Ends case 3.
                        break;
                    // Selected channel 4: written first from the opening read, then channels 0 to
                    // 3 and 5 to 7 are read in that order.
                    case 4:
                        if (scalChange[4] == 0)
                        {
                            ad_Min4.DecimalPlaces = 0;
                            ad_Max4.DecimalPlaces = 0;
                            ad_MinSet4.DecimalPlaces = 0;
                            ad_MaxSet4.DecimalPlaces = 0;
                            ad_MinSet4.Increment = 1M;
                            ad_MaxSet4.Increment = 1M;
                            // DataValue is still channel 4's opening count, because no AIn has run
                            // yet inside this case.
                            ad_Min4.Value = DataValue;
                            ad_Max4.Value = DataValue;
                        }
                        else if (scalChange[4] == 1)
                        {
                            ad_Min4.DecimalPlaces = 2;
                            ad_Max4.DecimalPlaces = 2;
                            ad_MinSet4.DecimalPlaces = 2;
                            ad_MaxSet4.DecimalPlaces = 2;
                            ad_MinSet4.Increment = 0.010M;
                            ad_MaxSet4.Increment = 0.010M;
                            // Example: an opening reading of 4.999f is shown as 5.00 with two
                            // decimal places.
                            ad_Min4.Value = Convert.ToDecimal(EngUnits);
                            ad_Max4.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 0 block for case 4. After the selected channel, the remaining
                        // channels start from the lowest index.
                        if (scalChange[0] == 0)
                        {
                            ad_Min0.DecimalPlaces = 0;
                            ad_Max0.DecimalPlaces = 0;
                            ad_MinSet0.DecimalPlaces = 0;
                            ad_MaxSet0.DecimalPlaces = 0;
                            ad_MinSet0.Increment = 1M;
                            ad_MaxSet0.Increment = 1M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            ad_Min0.Value = DataValue;
                            ad_Max0.Value = DataValue;
                        }
                        else if (scalChange[0] == 1)
                        {
                            ad_Min0.DecimalPlaces = 2;
                            ad_Max0.DecimalPlaces = 2;
                            ad_MinSet0.DecimalPlaces = 2;
                            ad_MaxSet0.DecimalPlaces = 2;
                            ad_MinSet0.Increment = 0.010M;
                            ad_MaxSet0.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min0.Value = Convert.ToDecimal(EngUnits);
                            ad_Max0.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 1 block for case 4.
                        if (scalChange[1] == 0)
                        {
                            ad_Min1.DecimalPlaces = 0;
                            ad_Max1.DecimalPlaces = 0;
                            ad_MinSet1.DecimalPlaces = 0;
                            ad_MaxSet1.DecimalPlaces = 0;
                            ad_MinSet1.Increment = 1M;
                            ad_MaxSet1.Increment = 1M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            ad_Min1.Value = DataValue;
                            ad_Max1.Value = DataValue;
                        }
                        else if (scalChange[1] == 1)
                        {
                            ad_Min1.DecimalPlaces = 2;
                            ad_Max1.DecimalPlaces = 2;
                            ad_MinSet1.DecimalPlaces = 2;
                            ad_MaxSet1.DecimalPlaces = 2;
                            ad_MinSet1.Increment = 0.010M;
                            ad_MaxSet1.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min1.Value = Convert.ToDecimal(EngUnits);
                            ad_Max1.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 2 block for case 4.
                        if (scalChange[2] == 0)
                        {
                            ad_Min2.DecimalPlaces = 0;
                            ad_Max2.DecimalPlaces = 0;
                            ad_MinSet2.DecimalPlaces = 0;
                            ad_MaxSet2.DecimalPlaces = 0;
                            ad_MinSet2.Increment = 1M;
                            ad_MaxSet2.Increment = 1M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            ad_Min2.Value = DataValue;
                            ad_Max2.Value = DataValue;
                        }
                        else if (scalChange[2] == 1)
                        {
                            ad_Min2.DecimalPlaces = 2;
                            ad_Max2.DecimalPlaces = 2;
                            ad_MinSet2.DecimalPlaces = 2;
                            ad_MaxSet2.DecimalPlaces = 2;
                            ad_MinSet2.Increment = 0.010M;
                            ad_MaxSet2.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min2.Value = Convert.ToDecimal(EngUnits);
                            ad_Max2.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 3 block for case 4. It is the last channel before the selected
                        // channel 4 is skipped.
                        if (scalChange[3] == 0)
                        {
                            ad_Min3.DecimalPlaces = 0;
                            ad_Max3.DecimalPlaces = 0;
                            ad_MinSet3.DecimalPlaces = 0;
                            ad_MaxSet3.DecimalPlaces = 0;
                            ad_MinSet3.Increment = 1M;
                            ad_MaxSet3.Increment = 1M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            ad_Min3.Value = DataValue;
                            ad_Max3.Value = DataValue;

                        }
                        else if (scalChange[3] == 1)
                        {
                            ad_Min3.DecimalPlaces = 2;
                            ad_Max3.DecimalPlaces = 2;
                            ad_MinSet3.DecimalPlaces = 2;
                            ad_MaxSet3.DecimalPlaces = 2;
                            ad_MinSet3.Increment = 0.010M;
                            ad_MaxSet3.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min3.Value = Convert.ToDecimal(EngUnits);
                            ad_Max3.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Channel 5 resumes the ascending order after the skipped channel 4.
                        if (scalChange[5] == 0)
                        {
                            ad_Min5.DecimalPlaces = 0;
                            ad_Max5.DecimalPlaces = 0;
                            ad_MinSet5.DecimalPlaces = 0;
                            ad_MaxSet5.DecimalPlaces = 0;
                            ad_MinSet5.Increment = 1M;
                            ad_MaxSet5.Increment = 1M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            ad_Min5.Value = DataValue;
                            ad_Max5.Value = DataValue;

                        }
                        else if (scalChange[5] == 1)
                        {
                            ad_Min5.DecimalPlaces = 2;
                            ad_Max5.DecimalPlaces = 2;
                            ad_MinSet5.DecimalPlaces = 2;
                            ad_MaxSet5.DecimalPlaces = 2;
                            ad_MinSet5.Increment = 0.010M;
                            ad_MaxSet5.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min5.Value = Convert.ToDecimal(EngUnits);
                            ad_Max5.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 6 block for case 4.
                        if (scalChange[6] == 0)
                        {
                            ad_Min6.DecimalPlaces = 0;
                            ad_Max6.DecimalPlaces = 0;
                            ad_MinSet6.DecimalPlaces = 0;
                            ad_MaxSet6.DecimalPlaces = 0;
                            ad_MinSet6.Increment = 1M;
                            ad_MaxSet6.Increment = 1M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            ad_Min6.Value = DataValue;
                            ad_Max6.Value = DataValue;

                        }
                        else if (scalChange[6] == 1)
                        {
                            ad_Min6.DecimalPlaces = 2;
                            ad_Max6.DecimalPlaces = 2;
                            ad_MinSet6.DecimalPlaces = 2;
                            ad_MaxSet6.DecimalPlaces = 2;
                            ad_MinSet6.Increment = 0.010M;
                            ad_MaxSet6.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min6.Value = Convert.ToDecimal(EngUnits);
                            ad_Max6.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 7 block for case 4.
                        if (scalChange[7] == 0)
                        {
                            ad_Min7.DecimalPlaces = 0;
                            ad_Max7.DecimalPlaces = 0;
                            ad_MinSet7.DecimalPlaces = 0;
                            ad_MaxSet7.DecimalPlaces = 0;
                            ad_MinSet7.Increment = 1M;
                            ad_MaxSet7.Increment = 1M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            ad_Min7.Value = DataValue;
                            ad_Max7.Value = DataValue;

                        }
                        else if (scalChange[7] == 1)
                        {
                            ad_Min7.DecimalPlaces = 2;
                            ad_Max7.DecimalPlaces = 2;
                            ad_MinSet7.DecimalPlaces = 2;
                            ad_MaxSet7.DecimalPlaces = 2;
                            ad_MinSet7.Increment = 0.010M;
                            ad_MaxSet7.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min7.Value = Convert.ToDecimal(EngUnits); 
                            ad_Max7.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Ends case 4.
                        break;
                    // Selected channel 5: written first, then channels 0 to 4, then 6 and 7.
                    case 5:
                        if (scalChange[5] == 0)
                        {
                            ad_Min5.DecimalPlaces = 0;
                            ad_Max5.DecimalPlaces = 0;
                            ad_MinSet5.DecimalPlaces = 0;
                            ad_MaxSet5.DecimalPlaces = 0;
                            ad_MinSet5.Increment = 1M;
                            ad_MaxSet5.Increment = 1M;
                            // Raw mode writes channel 5's opening count straight into both boxes.
                            ad_Min5.Value = DataValue;
                            ad_Max5.Value = DataValue;
                        }
                        else if (scalChange[5] == 1)
                        {
                            ad_Min5.DecimalPlaces = 2;
                            ad_Max5.DecimalPlaces = 2;
                            ad_MinSet5.DecimalPlaces = 2;
                            ad_MaxSet5.DecimalPlaces = 2;
                            ad_MinSet5.Increment = 0.010M;
                            ad_MaxSet5.Increment = 0.010M;
                            ad_Min5.Value = Convert.ToDecimal(EngUnits);
                            // The closing brace shares this line, but the scaled branch ends here
                            // just as the others do. The channel 0 test below runs whichever
                            // branch was taken.
                            ad_Max5.Value = Convert.ToDecimal(EngUnits); }
                        // Channel 0 block for case 5, read fresh from the board.
                        if (scalChange[0] == 0)
                        {
                            ad_Min0.DecimalPlaces = 0;
                            ad_Max0.DecimalPlaces = 0;
                            ad_MinSet0.DecimalPlaces = 0;
                            ad_MaxSet0.DecimalPlaces = 0;
                            ad_MinSet0.Increment = 1M;
                            ad_MaxSet0.Increment = 1M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            ad_Min0.Value = DataValue;
                            ad_Max0.Value = DataValue;
                        }
                        else if (scalChange[0] == 1)
                        {
                            ad_Min0.DecimalPlaces = 2;
                            ad_Max0.DecimalPlaces = 2;
                            ad_MinSet0.DecimalPlaces = 2;
                            ad_MaxSet0.DecimalPlaces = 2;
                            ad_MinSet0.Increment = 0.010M;
                            ad_MaxSet0.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min0.Value = Convert.ToDecimal(EngUnits);
                            ad_Max0.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 1 block for case 5.
                        if (scalChange[1] == 0)
                        {
                            ad_Min1.DecimalPlaces = 0;
                            ad_Max1.DecimalPlaces = 0;
                            ad_MinSet1.DecimalPlaces = 0;
                            ad_MaxSet1.DecimalPlaces = 0;
                            ad_MinSet1.Increment = 1M;
                            ad_MaxSet1.Increment = 1M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            ad_Min1.Value = DataValue;
                            ad_Max1.Value = DataValue;
                        }
                        else if (scalChange[1] == 1)
                        {
                            ad_Min1.DecimalPlaces = 2;
                            ad_Max1.DecimalPlaces = 2;
                            ad_MinSet1.DecimalPlaces = 2;
                            ad_MaxSet1.DecimalPlaces = 2;
                            ad_MinSet1.Increment = 0.010M;
                            ad_MaxSet1.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min1.Value = Convert.ToDecimal(EngUnits);
                            ad_Max1.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 2 block for case 5.
                        if (scalChange[2] == 0)
                        {
                            ad_Min2.DecimalPlaces = 0;
                            ad_Max2.DecimalPlaces = 0;
                            ad_MinSet2.DecimalPlaces = 0;
                            ad_MaxSet2.DecimalPlaces = 0;
                            ad_MinSet2.Increment = 1M;
                            ad_MaxSet2.Increment = 1M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            ad_Min2.Value = DataValue;
                            ad_Max2.Value = DataValue;
                        }
                        else if (scalChange[2] == 1)
                        {
                            ad_Min2.DecimalPlaces = 2;
                            ad_Max2.DecimalPlaces = 2;
                            ad_MinSet2.DecimalPlaces = 2;
                            ad_MaxSet2.DecimalPlaces = 2;
                            ad_MinSet2.Increment = 0.010M;
                            ad_MaxSet2.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min2.Value = Convert.ToDecimal(EngUnits);
                            ad_Max2.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 3 block for case 5.
                        if (scalChange[3] == 0)
                        {
                            ad_Min3.DecimalPlaces = 0;
                            ad_Max3.DecimalPlaces = 0;
                            ad_MinSet3.DecimalPlaces = 0;
                            ad_MaxSet3.DecimalPlaces = 0;
                            ad_MinSet3.Increment = 1M;
                            ad_MaxSet3.Increment = 1M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            ad_Min3.Value = DataValue;
                            ad_Max3.Value = DataValue;
                        }
                        else if (scalChange[3] == 1)
                        {
                            ad_Min3.DecimalPlaces = 2;
                            ad_Max3.DecimalPlaces = 2;
                            ad_MinSet3.DecimalPlaces = 2;
                            ad_MaxSet3.DecimalPlaces = 2;
                            ad_MinSet3.Increment = 0.010M;
                            ad_MaxSet3.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min3.Value = Convert.ToDecimal(EngUnits);
                            ad_Max3.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 4 block for case 5, the last channel before the skipped selected
                        // channel.
                        if (scalChange[4] == 0)
                        {
                            ad_Min4.DecimalPlaces = 0;
                            ad_Max4.DecimalPlaces = 0;
                            ad_MinSet4.DecimalPlaces = 0;
                            ad_MaxSet4.DecimalPlaces = 0;
                            ad_MinSet4.Increment = 1M;
                            ad_MaxSet4.Increment = 1M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            ad_Min4.Value = DataValue;
                            ad_Max4.Value = DataValue;

                        }
                        else if (scalChange[4] == 1)
                        {
                            ad_Min4.DecimalPlaces = 2;
                            ad_Max4.DecimalPlaces = 2;
                            ad_MinSet4.DecimalPlaces = 2;
                            ad_MaxSet4.DecimalPlaces = 2;
                            ad_MinSet4.Increment = 0.010M;
                            ad_MaxSet4.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min4.Value = Convert.ToDecimal(EngUnits);
                            ad_Max4.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Channel 6 resumes after the skipped channel 5.
                        if (scalChange[6] == 0)
                        {
                            ad_Min6.DecimalPlaces = 0;
                            ad_Max6.DecimalPlaces = 0;
                            ad_MinSet6.DecimalPlaces = 0;
                            ad_MaxSet6.DecimalPlaces = 0;
                            ad_MinSet6.Increment = 1M;
                            ad_MaxSet6.Increment = 1M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            ad_Min6.Value = DataValue;
                            ad_Max6.Value = DataValue;

                        }
                        else if (scalChange[6] == 1)
                        {
                            ad_Min6.DecimalPlaces = 2;
                            ad_Max6.DecimalPlaces = 2;
                            ad_MinSet6.DecimalPlaces = 2;
                            ad_MaxSet6.DecimalPlaces = 2;
                            ad_MinSet6.Increment = 0.010M;
                            ad_MaxSet6.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min6.Value = Convert.ToDecimal(EngUnits);
                            ad_Max6.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 7 block for case 5, the final read on this path.
                        if (scalChange[7] == 0)
                        {
                            ad_Min7.DecimalPlaces = 0;
                            ad_Max7.DecimalPlaces = 0;
                            ad_MinSet7.DecimalPlaces = 0;
                            ad_MaxSet7.DecimalPlaces = 0;
                            ad_MinSet7.Increment = 1M;
                            ad_MaxSet7.Increment = 1M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            ad_Min7.Value = DataValue;
                            ad_Max7.Value = DataValue;

                        }
                        else if (scalChange[7] == 1)
                        {
                            ad_Min7.DecimalPlaces = 2;
                            ad_Max7.DecimalPlaces = 2;
                            ad_MinSet7.DecimalPlaces = 2;
                            ad_MaxSet7.DecimalPlaces = 2;
                            ad_MinSet7.Increment = 0.010M;
                            ad_MaxSet7.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min7.Value = Convert.ToDecimal(EngUnits); 
                            ad_Max7.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Ends case 5.
                        break;
                    // Selected channel 6: written first, then channels 0 to 5 in order, then
                    // channel 7.
                    case 6:
                        if (scalChange[6] == 0)
                        {
                            ad_Min6.DecimalPlaces = 0;
                            ad_Max6.DecimalPlaces = 0;
                            ad_MinSet6.DecimalPlaces = 0;
                            ad_MaxSet6.DecimalPlaces = 0;
                            ad_MinSet6.Increment = 1M;
                            ad_MaxSet6.Increment = 1M;
                            // DataValue here is channel 6's opening count. Raw mode needs no
                            // conversion, so the BadRange box cannot change what is shown.
                            ad_Min6.Value = DataValue;
                            ad_Max6.Value = DataValue;
                        }
                        else if (scalChange[6] == 1)
                        {
                            ad_Min6.DecimalPlaces = 2;
                            ad_Max6.DecimalPlaces = 2;
                            ad_MinSet6.DecimalPlaces = 2;
                            ad_MaxSet6.DecimalPlaces = 2;
                            ad_MinSet6.Increment = 0.010M;
                            ad_MaxSet6.Increment = 0.010M;
                            // Converted mode uses the opening EngUnits. Example: 3.14159f shows as
                            // 3.14.
                            ad_Min6.Value = Convert.ToDecimal(EngUnits);
                            ad_Max6.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 0 block for case 6.
                        if (scalChange[0] == 0)
                        {
                            ad_Min0.DecimalPlaces = 0;
                            ad_Max0.DecimalPlaces = 0;
                            ad_MinSet0.DecimalPlaces = 0;
                            ad_MaxSet0.DecimalPlaces = 0;
                            ad_MinSet0.Increment = 1M;
                            ad_MaxSet0.Increment = 1M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            ad_Min0.Value = DataValue;
                            ad_Max0.Value = DataValue;
                        }
                        else if (scalChange[0] == 1)
                        {
                            ad_Min0.DecimalPlaces = 2;
                            ad_Max0.DecimalPlaces = 2;
                            ad_MinSet0.DecimalPlaces = 2;
                            ad_MaxSet0.DecimalPlaces = 2;
                            ad_MinSet0.Increment = 0.010M;
                            ad_MaxSet0.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min0.Value = Convert.ToDecimal(EngUnits);
                            ad_Max0.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 1 block for case 6.
                        if (scalChange[1] == 0)
                        {
                            ad_Min1.DecimalPlaces = 0;
                            ad_Max1.DecimalPlaces = 0;
                            ad_MinSet1.DecimalPlaces = 0;
                            ad_MaxSet1.DecimalPlaces = 0;
                            ad_MinSet1.Increment = 1M;
                            ad_MaxSet1.Increment = 1M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            ad_Min1.Value = DataValue;
                            ad_Max1.Value = DataValue;
                        }
                        else if (scalChange[1] == 1)
                        {
                            ad_Min1.DecimalPlaces = 2;
                            ad_Max1.DecimalPlaces = 2;
                            ad_MinSet1.DecimalPlaces = 2;
                            ad_MaxSet1.DecimalPlaces = 2;
                            ad_MinSet1.Increment = 0.010M;
                            ad_MaxSet1.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min1.Value = Convert.ToDecimal(EngUnits);
                            ad_Max1.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 2 block for case 6.
                        if (scalChange[2] == 0)
                        {
                            ad_Min2.DecimalPlaces = 0;
                            ad_Max2.DecimalPlaces = 0;
                            ad_MinSet2.DecimalPlaces = 0;
                            ad_MaxSet2.DecimalPlaces = 0;
                            ad_MinSet2.Increment = 1M;
                            ad_MaxSet2.Increment = 1M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            ad_Min2.Value = DataValue;
                            ad_Max2.Value = DataValue;
                        }
                        else if (scalChange[2] == 1)
                        {
                            ad_Min2.DecimalPlaces = 2;
                            ad_Max2.DecimalPlaces = 2;
                            ad_MinSet2.DecimalPlaces = 2;
                            ad_MaxSet2.DecimalPlaces = 2;
                            ad_MinSet2.Increment = 0.010M;
                            ad_MaxSet2.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min2.Value = Convert.ToDecimal(EngUnits);
                            ad_Max2.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Channel 3 block for case 6.
                        if (scalChange[3] == 0)
                        {
                            ad_Min3.DecimalPlaces = 0;
                            ad_Max3.DecimalPlaces = 0;
                            ad_MinSet3.DecimalPlaces = 0;
                            ad_MaxSet3.DecimalPlaces = 0;
                            ad_MinSet3.Increment = 1M;
                            ad_MaxSet3.Increment = 1M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            ad_Min3.Value = DataValue;
                            ad_Max3.Value = DataValue;
                        }
                        else if (scalChange[3] == 1)
                        {
                            ad_Min3.DecimalPlaces = 2;
                            ad_Max3.DecimalPlaces = 2;
                            ad_MinSet3.DecimalPlaces = 2;
                            ad_MaxSet3.DecimalPlaces = 2;
                            ad_MinSet3.Increment = 0.010M;
                            ad_MaxSet3.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min3.Value = Convert.ToDecimal(EngUnits);
                            ad_Max3.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 4 block for case 6.
                        if (scalChange[4] == 0)
                        {
                            ad_Min4.DecimalPlaces = 0;
                            ad_Max4.DecimalPlaces = 0;
                            ad_MinSet4.DecimalPlaces = 0;
                            ad_MaxSet4.DecimalPlaces = 0;
                            ad_MinSet4.Increment = 1M;
                            ad_MaxSet4.Increment = 1M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            ad_Min4.Value = DataValue;
                            ad_Max4.Value = DataValue;
                        }
                        else if (scalChange[4] == 1)
                        {
                            ad_Min4.DecimalPlaces = 2;
                            ad_Max4.DecimalPlaces = 2;
                            ad_MinSet4.DecimalPlaces = 2;
                            ad_MaxSet4.DecimalPlaces = 2;
                            ad_MinSet4.Increment = 0.010M;
                            ad_MaxSet4.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min4.Value = Convert.ToDecimal(EngUnits);
                            ad_Max4.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 5 block for case 6, the last channel before the skipped channel
                        // 6.
                        if (scalChange[5] == 0)
                        {
                            ad_Min5.DecimalPlaces = 0;
                            ad_Max5.DecimalPlaces = 0;
                            ad_MinSet5.DecimalPlaces = 0;
                            ad_MaxSet5.DecimalPlaces = 0;
                            ad_MinSet5.Increment = 1M;
                            ad_MaxSet5.Increment = 1M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            ad_Min5.Value = DataValue;
                            ad_Max5.Value = DataValue;

                        }
                        else if (scalChange[5] == 1)
                        {
                            ad_Min5.DecimalPlaces = 2;
                            ad_Max5.DecimalPlaces = 2;
                            ad_MinSet5.DecimalPlaces = 2;
                            ad_MaxSet5.DecimalPlaces = 2;
                            ad_MinSet5.Increment = 0.010M;
                            ad_MaxSet5.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min5.Value = Convert.ToDecimal(EngUnits);
                            ad_Max5.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 7 is the only channel above the selected one on this path.
                        if (scalChange[7] == 0)
                        {
                            ad_Min7.DecimalPlaces = 0;
                            ad_Max7.DecimalPlaces = 0;
                            ad_MinSet7.DecimalPlaces = 0;
                            ad_MaxSet7.DecimalPlaces = 0;
                            ad_MinSet7.Increment = 1M;
                            ad_MaxSet7.Increment = 1M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            ad_Min7.Value = DataValue;
                            ad_Max7.Value = DataValue;

                        }
                        else if (scalChange[7] == 1)
                        {
                            ad_Min7.DecimalPlaces = 2;
                            ad_Max7.DecimalPlaces = 2;
                            ad_MinSet7.DecimalPlaces = 2;
                            ad_MaxSet7.DecimalPlaces = 2;
                            ad_MinSet7.Increment = 0.010M;
                            ad_MaxSet7.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(7, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min7.Value = Convert.ToDecimal(EngUnits);
                            ad_Max7.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Ends case 6.
                        break;
                    // Selected channel 7: written first, then channels 0 to 6 are read in order.
                    // No block follows channel 6, because every other channel has been covered by
                    // then.
                    case 7:
                        if (scalChange[7] == 0)
                        {
                            ad_Min7.DecimalPlaces = 0;
                            ad_Max7.DecimalPlaces = 0;
                            ad_MinSet7.DecimalPlaces = 0;
                            ad_MaxSet7.DecimalPlaces = 0;
                            ad_MinSet7.Increment = 1M;
                            ad_MaxSet7.Increment = 1M;
                            // DataValue is channel 7's opening count. For example, 65535, the
                            // largest ushort, is shown as 65535 if the box's Maximum allows it.
                            ad_Min7.Value = DataValue;
                            ad_Max7.Value = DataValue;
                        }
                        else if (scalChange[7] == 1)
                        {
                            ad_Min7.DecimalPlaces = 2;
                            ad_Max7.DecimalPlaces = 2;
                            ad_MinSet7.DecimalPlaces = 2;
                            ad_MaxSet7.DecimalPlaces = 2;
                            ad_MinSet7.Increment = 0.010M;
                            ad_MaxSet7.Increment = 0.010M;
                            // EngUnits is channel 7's opening conversion, shown to two decimals.
                            ad_Min7.Value = Convert.ToDecimal(EngUnits);
                            ad_Max7.Value = Convert.ToDecimal(EngUnits);
                        }

                        // Channel 0 block for case 7, the first fresh read after the selected
                        // channel.
                        if (scalChange[0] == 0)
                        {
                            ad_Min0.DecimalPlaces = 0;
                            ad_Max0.DecimalPlaces = 0;
                            ad_MinSet0.DecimalPlaces = 0;
                            ad_MaxSet0.DecimalPlaces = 0;
                            ad_MinSet0.Increment = 1M;
                            ad_MaxSet0.Increment = 1M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            ad_Min0.Value = DataValue;
                            ad_Max0.Value = DataValue;
                        }
                        else if (scalChange[0] == 1)
                        {
                            ad_Min0.DecimalPlaces = 2;
                            ad_Max0.DecimalPlaces = 2;
                            ad_MinSet0.DecimalPlaces = 2;
                            ad_MaxSet0.DecimalPlaces = 2;
                            ad_MinSet0.Increment = 0.010M;
                            ad_MaxSet0.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(0, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min0.Value = Convert.ToDecimal(EngUnits);
                            ad_Max0.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 1 block for case 7.
                        if (scalChange[1] == 0)
                        {
                            ad_Min1.DecimalPlaces = 0;
                            ad_Max1.DecimalPlaces = 0;
                            ad_MinSet1.DecimalPlaces = 0;
                            ad_MaxSet1.DecimalPlaces = 0;
                            ad_MinSet1.Increment = 1M;
                            ad_MaxSet1.Increment = 1M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            ad_Min1.Value = DataValue;
                            ad_Max1.Value = DataValue;
                        }
                        else if (scalChange[1] == 1)
                        {
                            ad_Min1.DecimalPlaces = 2;
                            ad_Max1.DecimalPlaces = 2;
                            ad_MinSet1.DecimalPlaces = 2;
                            ad_MaxSet1.DecimalPlaces = 2;
                            ad_MinSet1.Increment = 0.010M;
                            ad_MaxSet1.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(1, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min1.Value = Convert.ToDecimal(EngUnits);
                            ad_Max1.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 2 block for case 7.
                        if (scalChange[2] == 0)
                        {
                            ad_Min2.DecimalPlaces = 0;
                            ad_Max2.DecimalPlaces = 0;
                            ad_MinSet2.DecimalPlaces = 0;
                            ad_MaxSet2.DecimalPlaces = 0;
                            ad_MinSet2.Increment = 1M;
                            ad_MaxSet2.Increment = 1M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            ad_Min2.Value = DataValue;
                            ad_Max2.Value = DataValue;
                        }
                        else if (scalChange[2] == 1)
                        {
                            ad_Min2.DecimalPlaces = 2;
                            ad_Max2.DecimalPlaces = 2;
                            ad_MinSet2.DecimalPlaces = 2;
                            ad_MaxSet2.DecimalPlaces = 2;
                            ad_MinSet2.Increment = 0.010M;
                            ad_MaxSet2.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(2, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min2.Value = Convert.ToDecimal(EngUnits);
                            ad_Max2.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 3 block for case 7.
                        if (scalChange[3] == 0)
                        {
                            ad_Min3.DecimalPlaces = 0;
                            ad_Max3.DecimalPlaces = 0;
                            ad_MinSet3.DecimalPlaces = 0;
                            ad_MaxSet3.DecimalPlaces = 0;
                            ad_MinSet3.Increment = 1M;
                            ad_MaxSet3.Increment = 1M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            ad_Min3.Value = DataValue;
                            ad_Max3.Value = DataValue;
                        }
                        else if (scalChange[3] == 1)
                        {
                            ad_Min3.DecimalPlaces = 2;
                            ad_Max3.DecimalPlaces = 2;
                            ad_MinSet3.DecimalPlaces = 2;
                            ad_MaxSet3.DecimalPlaces = 2;
                            ad_MinSet3.Increment = 0.010M;
                            ad_MaxSet3.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(3, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min3.Value = Convert.ToDecimal(EngUnits);
                            ad_Max3.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 4 block for case 7.
                        if (scalChange[4] == 0)
                        {
                            ad_Min4.DecimalPlaces = 0;
                            ad_Max4.DecimalPlaces = 0;
                            ad_MinSet4.DecimalPlaces = 0;
                            ad_MaxSet4.DecimalPlaces = 0;
                            ad_MinSet4.Increment = 1M;
                            ad_MaxSet4.Increment = 1M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            ad_Min4.Value = DataValue;
                            ad_Max4.Value = DataValue;

                        }
                        else if (scalChange[4] == 1)
                        {
                            ad_Min4.DecimalPlaces = 2;
                            ad_Max4.DecimalPlaces = 2;
                            ad_MinSet4.DecimalPlaces = 2;
                            ad_MaxSet4.DecimalPlaces = 2;
                            ad_MinSet4.Increment = 0.010M;
                            ad_MaxSet4.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(4, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min4.Value = Convert.ToDecimal(EngUnits);
                            ad_Max4.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 5 block for case 7.
                        if (scalChange[5] == 0)
                        {
                            ad_Min5.DecimalPlaces = 0;
                            ad_Max5.DecimalPlaces = 0;
                            ad_MinSet5.DecimalPlaces = 0;
                            ad_MaxSet5.DecimalPlaces = 0;
                            ad_MinSet5.Increment = 1M;
                            ad_MaxSet5.Increment = 1M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            ad_Min5.Value = DataValue;
                            ad_Max5.Value = DataValue;

                        }
                        else if (scalChange[5] == 1)
                        {
                            ad_Min5.DecimalPlaces = 2;
                            ad_Max5.DecimalPlaces = 2;
                            ad_MinSet5.DecimalPlaces = 2;
                            ad_MaxSet5.DecimalPlaces = 2;
                            ad_MinSet5.Increment = 0.010M;
                            ad_MaxSet5.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(5, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min5.Value = Convert.ToDecimal(EngUnits);
                            ad_Max5.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Channel 6 block for case 7, the last read on this path.
                        if (scalChange[6] == 0)
                        {
                            ad_Min6.DecimalPlaces = 0;
                            ad_Max6.DecimalPlaces = 0;
                            ad_MinSet6.DecimalPlaces = 0;
                            ad_MaxSet6.DecimalPlaces = 0;
                            ad_MinSet6.Increment = 1M;
                            ad_MaxSet6.Increment = 1M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            ad_Min6.Value = DataValue;
                            ad_Max6.Value = DataValue;

                        }
                        else if (scalChange[6] == 1)
                        {
                            ad_Min6.DecimalPlaces = 2;
                            ad_Max6.DecimalPlaces = 2;
                            ad_MinSet6.DecimalPlaces = 2;
                            ad_MaxSet6.DecimalPlaces = 2;
                            ad_MinSet6.Increment = 0.010M;
                            ad_MaxSet6.Increment = 0.010M;
                            errorInfo = DaqBoard.AIn(6, range, out DataValue);
                            conversionErrorInfo = DaqBoard.ToEngUnits(range, DataValue, out EngUnits);
                            ad_Min6.Value = Convert.ToDecimal(EngUnits);
                            ad_Max6.Value = Convert.ToDecimal(EngUnits);
                        }
                        // Ends case 7.
                        break;
                    // A Chan outside 0 to 7 lands here. No box is updated, but the opening read
                    // and its conversion have still run.
                    default:
                        break;
                }
            }

            // Restarts the timer so the next pass begins one full interval after this one ends.
            // This line is also reached when AcquisitionMethod is not 0. An exception thrown
            // anywhere above skips it and leaves the timer stopped.
            timer1.Start();
        }
    }
}
