/*
 * Turns the stored samples of one selected channel into a 50-bin histogram and redraws the chart
 * from it. getValue first copies the header and footer text, derives the bin width from that
 * channel's MIN and MAX, and clears the 50 counters in amountHolder. When thermo is set, it hands
 * off to getTempDisplay. Otherwise it picks the queue in savedRawDat for channels 0 to 7, rotates
 * through every sample once so the queue ends as it began, optionally rescales each sample into
 * the MIN to MAX range, counts it into a bin, and then resets, rebuilds and redraws the chart. The
 * eight channel cases run the same steps and differ only in which queue and which MIN/MAX slot
 * they use.
 */
using System;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Microsoft.Win32;
using com.quinncurtis.chart2dnet;
using com.quinncurtis.chartnetstat;

namespace CaldeBex
{
    public partial class Histogram : ChartView
    {
        /// <summary>
        /// NoInlining stops the JIT from folding getValue into its callers, so it stays a separate
        /// frame in stack traces and profilers. The method takes no arguments and reads all its
        /// inputs from fields: header, footer, thermo, chanNum, MIN, MAX, savedRawDat and
        /// TormeTra.AcquisitionMethod.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void getValue()
        {
            // Header and footer text are copied before either branch runs, so the new values are
            // already in place when getTempDisplay or the chart rebuild below runs.
            headerName = header;
            // Copied together with the header; neither name is changed again later in this method.
            footerName = footer;
            // Bin width is one fiftieth of the selected channel's span. Example: MIN 0 and MAX 100
            // give binSize 2, so bin 0 covers 0 to 2, bin 1 covers just above 2 up to 4, and bin
            // 49 covers just above 98 up to 100. If MAX equals MIN the width is 0, and if MAX is
            // below MIN it is negative; the binning chains below handle both without any further
            // division. MIN and MAX are indexed with chanNum here, before the switch checks its
            // range, so chanNum must be a valid index for both arrays.
            binSize = (MAX[chanNum] - MIN[chanNum]) / 50.0;
            // The count 50 must stay in step with the divisor above and with the fifty branches in
            // every channel case, so changing the number of bins means changing all three.
            // Clearing happens on every call, including the thermo path, so counts never carry
            // over from an earlier call.
            for (int j = 0; j < 50; j++)
                amountHolder[j] = 0.0;
            // The temperature path does not read savedRawDat and does not reach the reset, rebuild
            // and redraw calls that close each channel case; amountHolder stays all zeros on this
            // path.
            if (thermo)
            {
                // Control passes entirely to getTempDisplay, with binSize and the zeroed counters
                // set above already in place when it runs.
                getTempDisplay();
            }
            else if (!thermo)
            {

                //fit values into bins for X range from min to max
                switch (chanNum)
                {
                    // Channel 0. Each case picks its queue from savedRawDat by a literal index
                    // equal to chanNum, so it uses the same channel as the MIN and MAX slots
                    // chosen when binSize was derived. A chanNum outside 0 to 7 matches no case,
                    // so the counters stay zero and no redraw happens.
                    case 0:
                        // A fresh enumerator is taken before counting starts. It is stored in slot
                        // 0 of en, which every channel case shares.
                        en[0] = savedRawDat[0].GetEnumerator();
                        // The sample count is captured once, before any rotation. Each pass
                        // removes one element and puts one back, so Count stays equal to numPoints
                        // throughout and the loop visits every stored sample exactly once. An
                        // empty queue gives zero passes and an all-zero histogram, but the chart
                        // calls after the loop still run.
                        numPoints = savedRawDat[0].Count;
                        // Each pass handles the sample currently at the front of the queue.
                        // Example with three samples a, b, c: pass 1 reads a and leaves b, c, a;
                        // pass 2 reads b and leaves c, a, b; pass 3 reads c and leaves a, b, c,
                        // the original order.
                        for (int i = 0; i < numPoints; i++)
                        {
                            // The enumerator is advanced once per pass, always on one created
                            // since the last change to the queue. The value that gets counted
                            // comes from Dequeue, not from en[0].Current.
                            en[0].MoveNext();
                            // Dequeue takes the oldest sample off the front. An element that is
                            // not a double makes the cast throw after the element has already been
                            // removed, which stops the update and leaves the queue one sample
                            // short.
                            Double rawValue = (double)savedRawDat[0].Dequeue();
                            // The sample goes straight back onto the tail before any conversion.
                            // The queue therefore always keeps the values as stored, and the
                            // rescaling below is redone on each call rather than piling up.
                            savedRawDat[0].Enqueue(rawValue);
                            // Only AcquisitionMethod 0 rescales the stored number. For any other
                            // value the sample is binned exactly as stored, so only stored values
                            // already between MIN and MAX get counted.
                            if (TormeTra.AcquisitionMethod == 0)
                            {
                                // The first step re-centres the stored number: 2048 maps to 0,
                                // 4095 maps to 4095, 1 maps to -4095, and 3071 maps to about
                                // 2046.5 (4095 × 1023 / 2047).
                                rawValue = 4095 * ((rawValue - 2048) / 2047);
                                // The second step spreads the result over this channel's range.
                                // The factor 4095 from the step above cancels here, so the overall
                                // mapping is MIN + (MAX − MIN) × (stored − 2048) / 2047. Example
                                // with MIN 0 and MAX 10: stored 4095 gives 10, stored 2048 gives
                                // 0, and stored 3071 gives about 4.998.
                                rawValue = MIN[0] + ((MAX[0] - MIN[0]) * (rawValue / 4095));
                            }

                            // The chain compares against upper edges MIN + k × binSize for k = 1
                            // to 50. Bin 0 includes both of its ends, [MIN, MIN + binSize], while
                            // every later bin k is half open, (MIN + k × binSize, MIN + (k+1) ×
                            // binSize]. Example with MIN 0 and binSize 2: 0 and 2 both land in bin
                            // 0, 3 lands in bin 1, and 100 lands in bin 49. Values below MIN or
                            // above MIN + 50 × binSize match no branch and are not counted, so the
                            // bin total can be less than numPoints.
                            if (rawValue >= MIN[chanNum] && rawValue <= (MIN[chanNum] + (binSize * 1)))
                                amountHolder[0]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 1)) && rawValue <= (MIN[chanNum] + (binSize * 2)))
                                amountHolder[1]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 2)) && rawValue <= (MIN[chanNum] + (binSize * 3)))
                                amountHolder[2]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 3)) && rawValue <= (MIN[chanNum] + (binSize * 4)))
                                amountHolder[3]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 4)) && rawValue <= (MIN[chanNum] + (binSize * 5)))
                                amountHolder[4]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 5)) && rawValue <= (MIN[chanNum] + (binSize * 6)))
                                amountHolder[5]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 6)) && rawValue <= (MIN[chanNum] + (binSize * 7)))
                                amountHolder[6]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 7)) && rawValue <= (MIN[chanNum] + (binSize * 8)))
                                amountHolder[7]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 8)) && rawValue <= (MIN[chanNum] + (binSize * 9)))
                                amountHolder[8]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 9)) && rawValue <= (MIN[chanNum] + (binSize * 10)))
                                amountHolder[9]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 10)) && rawValue <= (MIN[chanNum] + (binSize * 11)))
                                amountHolder[10]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 11)) && rawValue <= (MIN[chanNum] + (binSize * 12)))
                                amountHolder[11]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 12)) && rawValue <= (MIN[chanNum] + (binSize * 13)))
                                amountHolder[12]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 13)) && rawValue <= (MIN[chanNum] + (binSize * 14)))
                                amountHolder[13]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 14)) && rawValue <= (MIN[chanNum] + (binSize * 15)))
                                amountHolder[14]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 15)) && rawValue <= (MIN[chanNum] + (binSize * 16)))
                                amountHolder[15]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 16)) && rawValue <= (MIN[chanNum] + (binSize * 17)))
                                amountHolder[16]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 17)) && rawValue <= (MIN[chanNum] + (binSize * 18)))
                                amountHolder[17]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 18)) && rawValue <= (MIN[chanNum] + (binSize * 19)))
                                amountHolder[18]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 19)) && rawValue <= (MIN[chanNum] + (binSize * 20)))
                                amountHolder[19]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 20)) && rawValue <= (MIN[chanNum] + (binSize * 21)))
                                amountHolder[20]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 21)) && rawValue <= (MIN[chanNum] + (binSize * 22)))
                                amountHolder[21]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 22)) && rawValue <= (MIN[chanNum] + (binSize * 23)))
                                amountHolder[22]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 23)) && rawValue <= (MIN[chanNum] + (binSize * 24)))
                                amountHolder[23]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 24)) && rawValue <= (MIN[chanNum] + (binSize * 25)))
                                amountHolder[24]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 25)) && rawValue <= (MIN[chanNum] + (binSize * 26)))
                                amountHolder[25]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 26)) && rawValue <= (MIN[chanNum] + (binSize * 27)))
                                amountHolder[26]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 27)) && rawValue <= (MIN[chanNum] + (binSize * 28)))
                                amountHolder[27]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 28)) && rawValue <= (MIN[chanNum] + (binSize * 29)))
                                amountHolder[28]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 29)) && rawValue <= (MIN[chanNum] + (binSize * 30)))
                                amountHolder[29]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 30)) && rawValue <= (MIN[chanNum] + (binSize * 31)))
                                amountHolder[30]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 31)) && rawValue <= (MIN[chanNum] + (binSize * 32)))
                                amountHolder[31]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 32)) && rawValue <= (MIN[chanNum] + (binSize * 33)))
                                amountHolder[32]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 33)) && rawValue <= (MIN[chanNum] + (binSize * 34)))
                                amountHolder[33]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 34)) && rawValue <= (MIN[chanNum] + (binSize * 35)))
                                amountHolder[34]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 35)) && rawValue <= (MIN[chanNum] + (binSize * 36)))
                                amountHolder[35]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 36)) && rawValue <= (MIN[chanNum] + (binSize * 37)))
                                amountHolder[36]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 37)) && rawValue <= (MIN[chanNum] + (binSize * 38)))
                                amountHolder[37]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 38)) && rawValue <= (MIN[chanNum] + (binSize * 39)))
                                amountHolder[38]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 39)) && rawValue <= (MIN[chanNum] + (binSize * 40)))
                                amountHolder[39]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 40)) && rawValue <= (MIN[chanNum] + (binSize * 41)))
                                amountHolder[40]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 41)) && rawValue <= (MIN[chanNum] + (binSize * 42)))
                                amountHolder[41]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 42)) && rawValue <= (MIN[chanNum] + (binSize * 43)))
                                amountHolder[42]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 43)) && rawValue <= (MIN[chanNum] + (binSize * 44)))
                                amountHolder[43]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 44)) && rawValue <= (MIN[chanNum] + (binSize * 45)))
                                amountHolder[44]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 45)) && rawValue <= (MIN[chanNum] + (binSize * 46)))
                                amountHolder[45]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 46)) && rawValue <= (MIN[chanNum] + (binSize * 47)))
                                amountHolder[46]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 47)) && rawValue <= (MIN[chanNum] + (binSize * 48)))
                                amountHolder[47]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 48)) && rawValue <= (MIN[chanNum] + (binSize * 49)))
                                amountHolder[48]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 49)) && rawValue <= (MIN[chanNum] + (binSize * 50)))
                                amountHolder[49]++;
                            // The enumerator is replaced because the Dequeue and Enqueue pair has
                            // just changed the queue. Enumerators of the standard queue types
                            // throw InvalidOperationException from MoveNext once their collection
                            // has been modified, so without this refresh the MoveNext at the top
                            // of the next pass would fail.
                            en[0] = savedRawDat[0].GetEnumerator();
                        }
                        // The three chart calls run only after the loop has finished, so
                        // amountHolder holds the complete tally when they start. Every channel
                        // case closes with the same order: reset, initialise, redraw.
                        ResetChartObjectList();
                        InitializeChart();
                        // UpdateDraw on chartVu is the last step, so the redraw happens only after
                        // the bins are final.
                        chartVu.UpdateDraw();
                        // Nothing follows the switch, so the method ends once channel 0's chart
                        // has been redrawn.
                        break;
                    // Channel 1 follows the same steps as channel 0, using queue savedRawDat[1]
                    // and the MIN[1]/MAX[1] pair. That pair matches the chanNum-indexed pair used
                    // for binSize because this case runs only when chanNum is 1.
                    case 1:
                        // Slot 0 of en is reused for channel 1 as well, and whatever enumerator an
                        // earlier call left there is overwritten.
                        en[0] = savedRawDat[1].GetEnumerator();
                        // The count is taken before the loop, so the rotation, which never changes
                        // Count, does not affect how many passes run. With 500 stored samples the
                        // loop makes exactly 500 passes.
                        numPoints = savedRawDat[1].Count;
                        // numPoints passes rotate the queue once completely: the sample read on
                        // pass i is the one that was i-th from the front when the loop began.
                        for (int i = 0; i < numPoints; i++)
                        {
                            // Advances an enumerator obtained after the queue's last change,
                            // either just before the loop or at the end of the previous pass.
                            en[0].MoveNext();
                            // Reads the current front sample of channel 1. The Enqueue that
                            // follows undoes the removal, so the pair leaves Count unchanged.
                            Double rawValue = (double)savedRawDat[1].Dequeue();
                            // Because the untouched stored value goes back, calling getValue
                            // repeatedly, or switching away from channel 1 and back, never alters
                            // the data being plotted.
                            savedRawDat[1].Enqueue(rawValue);
                            // AcquisitionMethod is read from TormeTra on every pass rather than
                            // once per call.
                            if (TormeTra.AcquisitionMethod == 0)
                            {
                                // Re-centring example: stored 2560 gives 4095 × 512 / 2047, about
                                // 1024.25, and stored 0 gives about -4097, slightly beyond the
                                // -4095 reached at stored 1.
                                rawValue = 4095 * ((rawValue - 2048) / 2047);
                                // With MIN[1] = -5 and MAX[1] = 5: stored 2048 gives -5, stored
                                // 4095 gives 5, and stored 2560 gives about -2.499. Any stored
                                // number below 2048 maps below MIN, so the chain that follows does
                                // not count it.
                                rawValue = MIN[1] + ((MAX[1] - MIN[1]) * (rawValue / 4095));
                            }
                            
                            // Worked case with MIN -5 and MAX 5, so binSize 0.2: a value of 0.1
                            // fails every upper edge up to MIN + 25 × 0.2 = 0 and first passes the
                            // test against MIN + 26 × 0.2 = 0.2, so it lands in bin 25. A value of
                            // -5 lands in bin 0 through the inclusive lower edge. The branches
                            // cover disjoint ranges, so their order affects only how many
                            // comparisons run, up to 50 for a value in the last bin or outside the
                            // range.
                            if (rawValue >= MIN[chanNum] && rawValue <= (MIN[chanNum] + (binSize * 1)))
                                amountHolder[0]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 1)) && rawValue <= (MIN[chanNum] + (binSize * 2)))
                                amountHolder[1]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 2)) && rawValue <= (MIN[chanNum] + (binSize * 3)))
                                amountHolder[2]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 3)) && rawValue <= (MIN[chanNum] + (binSize * 4)))
                                amountHolder[3]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 4)) && rawValue <= (MIN[chanNum] + (binSize * 5)))
                                amountHolder[4]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 5)) && rawValue <= (MIN[chanNum] + (binSize * 6)))
                                amountHolder[5]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 6)) && rawValue <= (MIN[chanNum] + (binSize * 7)))
                                amountHolder[6]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 7)) && rawValue <= (MIN[chanNum] + (binSize * 8)))
                                amountHolder[7]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 8)) && rawValue <= (MIN[chanNum] + (binSize * 9)))
                                amountHolder[8]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 9)) && rawValue <= (MIN[chanNum] + (binSize * 10)))
                                amountHolder[9]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 10)) && rawValue <= (MIN[chanNum] + (binSize * 11)))
                                amountHolder[10]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 11)) && rawValue <= (MIN[chanNum] + (binSize * 12)))
                                amountHolder[11]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 12)) && rawValue <= (MIN[chanNum] + (binSize * 13)))
                                amountHolder[12]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 13)) && rawValue <= (MIN[chanNum] + (binSize * 14)))
                                amountHolder[13]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 14)) && rawValue <= (MIN[chanNum] + (binSize * 15)))
                                amountHolder[14]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 15)) && rawValue <= (MIN[chanNum] + (binSize * 16)))
                                amountHolder[15]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 16)) && rawValue <= (MIN[chanNum] + (binSize * 17)))
                                amountHolder[16]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 17)) && rawValue <= (MIN[chanNum] + (binSize * 18)))
                                amountHolder[17]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 18)) && rawValue <= (MIN[chanNum] + (binSize * 19)))
                                amountHolder[18]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 19)) && rawValue <= (MIN[chanNum] + (binSize * 20)))
                                amountHolder[19]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 20)) && rawValue <= (MIN[chanNum] + (binSize * 21)))
                                amountHolder[20]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 21)) && rawValue <= (MIN[chanNum] + (binSize * 22)))
                                amountHolder[21]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 22)) && rawValue <= (MIN[chanNum] + (binSize * 23)))
                                amountHolder[22]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 23)) && rawValue <= (MIN[chanNum] + (binSize * 24)))
                                amountHolder[23]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 24)) && rawValue <= (MIN[chanNum] + (binSize * 25)))
                                amountHolder[24]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 25)) && rawValue <= (MIN[chanNum] + (binSize * 26)))
                                amountHolder[25]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 26)) && rawValue <= (MIN[chanNum] + (binSize * 27)))
                                amountHolder[26]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 27)) && rawValue <= (MIN[chanNum] + (binSize * 28)))
                                amountHolder[27]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 28)) && rawValue <= (MIN[chanNum] + (binSize * 29)))
                                amountHolder[28]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 29)) && rawValue <= (MIN[chanNum] + (binSize * 30)))
                                amountHolder[29]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 30)) && rawValue <= (MIN[chanNum] + (binSize * 31)))
                                amountHolder[30]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 31)) && rawValue <= (MIN[chanNum] + (binSize * 32)))
                                amountHolder[31]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 32)) && rawValue <= (MIN[chanNum] + (binSize * 33)))
                                amountHolder[32]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 33)) && rawValue <= (MIN[chanNum] + (binSize * 34)))
                                amountHolder[33]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 34)) && rawValue <= (MIN[chanNum] + (binSize * 35)))
                                amountHolder[34]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 35)) && rawValue <= (MIN[chanNum] + (binSize * 36)))
                                amountHolder[35]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 36)) && rawValue <= (MIN[chanNum] + (binSize * 37)))
                                amountHolder[36]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 37)) && rawValue <= (MIN[chanNum] + (binSize * 38)))
                                amountHolder[37]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 38)) && rawValue <= (MIN[chanNum] + (binSize * 39)))
                                amountHolder[38]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 39)) && rawValue <= (MIN[chanNum] + (binSize * 40)))
                                amountHolder[39]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 40)) && rawValue <= (MIN[chanNum] + (binSize * 41)))
                                amountHolder[40]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 41)) && rawValue <= (MIN[chanNum] + (binSize * 42)))
                                amountHolder[41]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 42)) && rawValue <= (MIN[chanNum] + (binSize * 43)))
                                amountHolder[42]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 43)) && rawValue <= (MIN[chanNum] + (binSize * 44)))
                                amountHolder[43]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 44)) && rawValue <= (MIN[chanNum] + (binSize * 45)))
                                amountHolder[44]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 45)) && rawValue <= (MIN[chanNum] + (binSize * 46)))
                                amountHolder[45]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 46)) && rawValue <= (MIN[chanNum] + (binSize * 47)))
                                amountHolder[46]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 47)) && rawValue <= (MIN[chanNum] + (binSize * 48)))
                                amountHolder[47]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 48)) && rawValue <= (MIN[chanNum] + (binSize * 49)))
                                amountHolder[48]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 49)) && rawValue <= (MIN[chanNum] + (binSize * 50)))
                                amountHolder[49]++;
                            // As in every case, a new enumerator is fetched because the queue has
                            // just changed; reusing the old one would make the next MoveNext
                            // throw.
                            en[0] = savedRawDat[1].GetEnumerator();
                        }
                        // The chart refresh for channel 1 happens once per call, not once per
                        // sample, so the cost of rebuilding does not grow with numPoints.
                        ResetChartObjectList();
                        InitializeChart();
                        // Still runs for an empty channel 1 queue, after a loop of zero passes.
                        chartVu.UpdateDraw();
                        // Ends channel 1; no other queue in savedRawDat is read or rotated on this
                        // call.
                        break;
                    // Channel 2 uses savedRawDat[2] and MIN[2]/MAX[2]. Apart from those indexes
                    // its body is identical to the other channel cases, so a change to the binning
                    // rule must be repeated in all eight.
                    case 2:
                        // The enumerator is obtained before numPoints is read, and neither step
                        // changes the queue.
                        en[0] = savedRawDat[2].GetEnumerator();
                        // This count also caps the bin total: each of these numPoints samples adds
                        // 1 to at most one counter.
                        numPoints = savedRawDat[2].Count;
                        // The loop index i is only a counter; the sample for each pass comes from
                        // the queue front, not from position i.
                        for (int i = 0; i < numPoints; i++)
                        {
                            // This MoveNext works on the first pass because the enumerator was
                            // made just before the loop and the queue has not changed since.
                            en[0].MoveNext();
                            // Samples come out oldest first, because a queue is first in, first
                            // out.
                            Double rawValue = (double)savedRawDat[2].Dequeue();
                            // Re-adding at the tail keeps the insertion order intact after the
                            // full rotation, so a later call sees the samples in the same order.
                            savedRawDat[2].Enqueue(rawValue);
                            // The test compares against zero only, so any non-zero setting,
                            // negative or positive, skips rescaling.
                            if (TormeTra.AcquisitionMethod == 0)
                            {
                                // The subtraction and division happen in double arithmetic because
                                // rawValue is a double, so stored 2049 gives about 2.0005 instead
                                // of being truncated to an integer.
                                rawValue = 4095 * ((rawValue - 2048) / 2047);
                                // With MIN[2] = 10 and MAX[2] = 20: stored 2048 gives 10, stored
                                // 4095 gives 20, and stored 3071 gives about 14.998. A stored
                                // value above 4095 would map above MAX, past the last bin's upper
                                // edge.
                                rawValue = MIN[2] + ((MAX[2] - MIN[2]) * (rawValue / 4095));
                            }
                            
                            // Worked case with MIN 10 and MAX 20, so binSize 0.2: 10 lands in bin
                            // 0; 14.998 exceeds MIN + 24 × 0.2 = 14.8 but not MIN + 25 × 0.2 = 15,
                            // so it lands in bin 24; 20 lands in bin 49; 9.9 and 20.1 match
                            // nothing. NaN compares false against every edge and is never counted.
                            if (rawValue >= MIN[chanNum] && rawValue <= (MIN[chanNum] + (binSize * 1)))
                                amountHolder[0]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 1)) && rawValue <= (MIN[chanNum] + (binSize * 2)))
                                amountHolder[1]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 2)) && rawValue <= (MIN[chanNum] + (binSize * 3)))
                                amountHolder[2]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 3)) && rawValue <= (MIN[chanNum] + (binSize * 4)))
                                amountHolder[3]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 4)) && rawValue <= (MIN[chanNum] + (binSize * 5)))
                                amountHolder[4]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 5)) && rawValue <= (MIN[chanNum] + (binSize * 6)))
                                amountHolder[5]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 6)) && rawValue <= (MIN[chanNum] + (binSize * 7)))
                                amountHolder[6]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 7)) && rawValue <= (MIN[chanNum] + (binSize * 8)))
                                amountHolder[7]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 8)) && rawValue <= (MIN[chanNum] + (binSize * 9)))
                                amountHolder[8]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 9)) && rawValue <= (MIN[chanNum] + (binSize * 10)))
                                amountHolder[9]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 10)) && rawValue <= (MIN[chanNum] + (binSize * 11)))
                                amountHolder[10]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 11)) && rawValue <= (MIN[chanNum] + (binSize * 12)))
                                amountHolder[11]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 12)) && rawValue <= (MIN[chanNum] + (binSize * 13)))
                                amountHolder[12]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 13)) && rawValue <= (MIN[chanNum] + (binSize * 14)))
                                amountHolder[13]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 14)) && rawValue <= (MIN[chanNum] + (binSize * 15)))
                                amountHolder[14]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 15)) && rawValue <= (MIN[chanNum] + (binSize * 16)))
                                amountHolder[15]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 16)) && rawValue <= (MIN[chanNum] + (binSize * 17)))
                                amountHolder[16]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 17)) && rawValue <= (MIN[chanNum] + (binSize * 18)))
                                amountHolder[17]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 18)) && rawValue <= (MIN[chanNum] + (binSize * 19)))
                                amountHolder[18]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 19)) && rawValue <= (MIN[chanNum] + (binSize * 20)))
                                amountHolder[19]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 20)) && rawValue <= (MIN[chanNum] + (binSize * 21)))
                                amountHolder[20]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 21)) && rawValue <= (MIN[chanNum] + (binSize * 22)))
                                amountHolder[21]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 22)) && rawValue <= (MIN[chanNum] + (binSize * 23)))
                                amountHolder[22]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 23)) && rawValue <= (MIN[chanNum] + (binSize * 24)))
                                amountHolder[23]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 24)) && rawValue <= (MIN[chanNum] + (binSize * 25)))
                                amountHolder[24]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 25)) && rawValue <= (MIN[chanNum] + (binSize * 26)))
                                amountHolder[25]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 26)) && rawValue <= (MIN[chanNum] + (binSize * 27)))
                                amountHolder[26]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 27)) && rawValue <= (MIN[chanNum] + (binSize * 28)))
                                amountHolder[27]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 28)) && rawValue <= (MIN[chanNum] + (binSize * 29)))
                                amountHolder[28]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 29)) && rawValue <= (MIN[chanNum] + (binSize * 30)))
                                amountHolder[29]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 30)) && rawValue <= (MIN[chanNum] + (binSize * 31)))
                                amountHolder[30]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 31)) && rawValue <= (MIN[chanNum] + (binSize * 32)))
                                amountHolder[31]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 32)) && rawValue <= (MIN[chanNum] + (binSize * 33)))
                                amountHolder[32]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 33)) && rawValue <= (MIN[chanNum] + (binSize * 34)))
                                amountHolder[33]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 34)) && rawValue <= (MIN[chanNum] + (binSize * 35)))
                                amountHolder[34]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 35)) && rawValue <= (MIN[chanNum] + (binSize * 36)))
                                amountHolder[35]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 36)) && rawValue <= (MIN[chanNum] + (binSize * 37)))
                                amountHolder[36]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 37)) && rawValue <= (MIN[chanNum] + (binSize * 38)))
                                amountHolder[37]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 38)) && rawValue <= (MIN[chanNum] + (binSize * 39)))
                                amountHolder[38]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 39)) && rawValue <= (MIN[chanNum] + (binSize * 40)))
                                amountHolder[39]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 40)) && rawValue <= (MIN[chanNum] + (binSize * 41)))
                                amountHolder[40]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 41)) && rawValue <= (MIN[chanNum] + (binSize * 42)))
                                amountHolder[41]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 42)) && rawValue <= (MIN[chanNum] + (binSize * 43)))
                                amountHolder[42]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 43)) && rawValue <= (MIN[chanNum] + (binSize * 44)))
                                amountHolder[43]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 44)) && rawValue <= (MIN[chanNum] + (binSize * 45)))
                                amountHolder[44]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 45)) && rawValue <= (MIN[chanNum] + (binSize * 46)))
                                amountHolder[45]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 46)) && rawValue <= (MIN[chanNum] + (binSize * 47)))
                                amountHolder[46]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 47)) && rawValue <= (MIN[chanNum] + (binSize * 48)))
                                amountHolder[47]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 48)) && rawValue <= (MIN[chanNum] + (binSize * 49)))
                                amountHolder[48]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 49)) && rawValue <= (MIN[chanNum] + (binSize * 50)))
                                amountHolder[49]++;
                            // A new enumerator after the rotation step, matching the state of the
                            // queue that the next pass will advance through.
                            en[0] = savedRawDat[2].GetEnumerator();
                        }
                        // Chart objects are reset after channel 2's counting finishes. The counts
                        // themselves stay in amountHolder, which was cleared only at the start of
                        // the call.
                        ResetChartObjectList();
                        // InitializeChart runs with amountHolder already filled for channel 2.
                        InitializeChart();
                        chartVu.UpdateDraw();
                        break;
                    // Channel 3 works like the others with savedRawDat[3] and MIN[3]/MAX[3]. The
                    // comments in this case trace what happens when MAX[3] equals MIN[3].
                    case 3:
                        // The enumerator is tied to the queue's current state, which is why a new
                        // one is taken after each change inside the loop.
                        en[0] = savedRawDat[3].GetEnumerator();
                        // If channel 3's queue is empty, numPoints is 0, the loop body never runs,
                        // and only the chart calls after it take effect.
                        numPoints = savedRawDat[3].Count;
                        // The loop condition compares against the saved numPoints, not the live
                        // Count. The two stay equal because every pass removes and re-adds one
                        // element.
                        for (int i = 0; i < numPoints; i++)
                        {
                            // The per-pass advance on a freshly obtained enumerator, the same as
                            // in every channel case.
                            en[0].MoveNext();
                            // Channel 3's front sample is removed; from here until the Enqueue
                            // below, Count is numPoints − 1.
                            Double rawValue = (double)savedRawDat[3].Dequeue();
                            // After this the queue length is back to numPoints, so when every pass
                            // completes the rotation has lost or duplicated nothing.
                            savedRawDat[3].Enqueue(rawValue);
                            // The same AcquisitionMethod test as every channel; the value is not
                            // cached across passes.
                            if (TormeTra.AcquisitionMethod == 0)
                            {
                                // If MIN[3] equals MAX[3] this step still runs, but the next one
                                // collapses every sample to MIN[3].
                                rawValue = 4095 * ((rawValue - 2048) / 2047);
                                // With MIN[3] = MAX[3] = 7 the range term is 0, so every rescaled
                                // sample becomes exactly 7.
                                rawValue = MIN[3] + ((MAX[3] - MIN[3]) * (rawValue / 4095));
                            }
                            
                            // When MAX equals MIN, binSize is 0. The first test then reduces to
                            // rawValue ≥ MIN and ≤ MIN, which is true only for a value exactly
                            // equal to MIN, and that value goes to bin 0. Every later branch needs
                            // a value both greater than MIN and at most MIN, which is impossible.
                            // So with AcquisitionMethod 0 every sample lands in bin 0, and
                            // otherwise only samples exactly equal to MIN are counted.
                            if (rawValue >= MIN[chanNum] && rawValue <= (MIN[chanNum] + (binSize * 1)))
                                amountHolder[0]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 1)) && rawValue <= (MIN[chanNum] + (binSize * 2)))
                                amountHolder[1]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 2)) && rawValue <= (MIN[chanNum] + (binSize * 3)))
                                amountHolder[2]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 3)) && rawValue <= (MIN[chanNum] + (binSize * 4)))
                                amountHolder[3]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 4)) && rawValue <= (MIN[chanNum] + (binSize * 5)))
                                amountHolder[4]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 5)) && rawValue <= (MIN[chanNum] + (binSize * 6)))
                                amountHolder[5]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 6)) && rawValue <= (MIN[chanNum] + (binSize * 7)))
                                amountHolder[6]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 7)) && rawValue <= (MIN[chanNum] + (binSize * 8)))
                                amountHolder[7]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 8)) && rawValue <= (MIN[chanNum] + (binSize * 9)))
                                amountHolder[8]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 9)) && rawValue <= (MIN[chanNum] + (binSize * 10)))
                                amountHolder[9]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 10)) && rawValue <= (MIN[chanNum] + (binSize * 11)))
                                amountHolder[10]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 11)) && rawValue <= (MIN[chanNum] + (binSize * 12)))
                                amountHolder[11]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 12)) && rawValue <= (MIN[chanNum] + (binSize * 13)))
                                amountHolder[12]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 13)) && rawValue <= (MIN[chanNum] + (binSize * 14)))
                                amountHolder[13]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 14)) && rawValue <= (MIN[chanNum] + (binSize * 15)))
                                amountHolder[14]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 15)) && rawValue <= (MIN[chanNum] + (binSize * 16)))
                                amountHolder[15]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 16)) && rawValue <= (MIN[chanNum] + (binSize * 17)))
                                amountHolder[16]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 17)) && rawValue <= (MIN[chanNum] + (binSize * 18)))
                                amountHolder[17]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 18)) && rawValue <= (MIN[chanNum] + (binSize * 19)))
                                amountHolder[18]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 19)) && rawValue <= (MIN[chanNum] + (binSize * 20)))
                                amountHolder[19]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 20)) && rawValue <= (MIN[chanNum] + (binSize * 21)))
                                amountHolder[20]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 21)) && rawValue <= (MIN[chanNum] + (binSize * 22)))
                                amountHolder[21]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 22)) && rawValue <= (MIN[chanNum] + (binSize * 23)))
                                amountHolder[22]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 23)) && rawValue <= (MIN[chanNum] + (binSize * 24)))
                                amountHolder[23]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 24)) && rawValue <= (MIN[chanNum] + (binSize * 25)))
                                amountHolder[24]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 25)) && rawValue <= (MIN[chanNum] + (binSize * 26)))
                                amountHolder[25]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 26)) && rawValue <= (MIN[chanNum] + (binSize * 27)))
                                amountHolder[26]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 27)) && rawValue <= (MIN[chanNum] + (binSize * 28)))
                                amountHolder[27]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 28)) && rawValue <= (MIN[chanNum] + (binSize * 29)))
                                amountHolder[28]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 29)) && rawValue <= (MIN[chanNum] + (binSize * 30)))
                                amountHolder[29]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 30)) && rawValue <= (MIN[chanNum] + (binSize * 31)))
                                amountHolder[30]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 31)) && rawValue <= (MIN[chanNum] + (binSize * 32)))
                                amountHolder[31]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 32)) && rawValue <= (MIN[chanNum] + (binSize * 33)))
                                amountHolder[32]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 33)) && rawValue <= (MIN[chanNum] + (binSize * 34)))
                                amountHolder[33]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 34)) && rawValue <= (MIN[chanNum] + (binSize * 35)))
                                amountHolder[34]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 35)) && rawValue <= (MIN[chanNum] + (binSize * 36)))
                                amountHolder[35]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 36)) && rawValue <= (MIN[chanNum] + (binSize * 37)))
                                amountHolder[36]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 37)) && rawValue <= (MIN[chanNum] + (binSize * 38)))
                                amountHolder[37]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 38)) && rawValue <= (MIN[chanNum] + (binSize * 39)))
                                amountHolder[38]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 39)) && rawValue <= (MIN[chanNum] + (binSize * 40)))
                                amountHolder[39]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 40)) && rawValue <= (MIN[chanNum] + (binSize * 41)))
                                amountHolder[40]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 41)) && rawValue <= (MIN[chanNum] + (binSize * 42)))
                                amountHolder[41]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 42)) && rawValue <= (MIN[chanNum] + (binSize * 43)))
                                amountHolder[42]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 43)) && rawValue <= (MIN[chanNum] + (binSize * 44)))
                                amountHolder[43]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 44)) && rawValue <= (MIN[chanNum] + (binSize * 45)))
                                amountHolder[44]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 45)) && rawValue <= (MIN[chanNum] + (binSize * 46)))
                                amountHolder[45]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 46)) && rawValue <= (MIN[chanNum] + (binSize * 47)))
                                amountHolder[46]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 47)) && rawValue <= (MIN[chanNum] + (binSize * 48)))
                                amountHolder[47]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 48)) && rawValue <= (MIN[chanNum] + (binSize * 49)))
                                amountHolder[48]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 49)) && rawValue <= (MIN[chanNum] + (binSize * 50)))
                                amountHolder[49]++;
                            // Renewed for the next pass, because the Dequeue and Enqueue just
                            // above changed the queue.
                            en[0] = savedRawDat[3].GetEnumerator();
                        }
                        // Reset, rebuild and redraw for channel 3 run after the tally, in the same
                        // order as in every other case.
                        ResetChartObjectList();
                        InitializeChart();
                        chartVu.UpdateDraw();
                        break;
                    // Channel 4 repeats the pattern with savedRawDat[4] and MIN[4]/MAX[4]. The
                    // comments in this case trace what happens when MAX[4] is below MIN[4].
                    case 4:
                        // A fresh enumerator for channel 4's queue, overwriting en[0].
                        en[0] = savedRawDat[4].GetEnumerator();
                        // numPoints is a member, not a local, so after getValue returns it still
                        // holds the sample count of the last channel processed.
                        numPoints = savedRawDat[4].Count;
                        // Example: with numPoints 4, four passes run and each of the four samples
                        // is counted at most once.
                        for (int i = 0; i < numPoints; i++)
                        {
                            en[0].MoveNext();
                            // The rescaling below changes only this local double, never the
                            // element just read from the queue.
                            Double rawValue = (double)savedRawDat[4].Dequeue();
                            // Re-enqueuing before rescaling matters: reversing these steps would
                            // store rescaled numbers, which the next call would rescale again.
                            savedRawDat[4].Enqueue(rawValue);
                            // Rescaling applies only when AcquisitionMethod is exactly 0.
                            if (TormeTra.AcquisitionMethod == 0)
                            {
                                // Re-centring does not depend on MIN or MAX, so it behaves the
                                // same when MAX[4] is below MIN[4].
                                rawValue = 4095 * ((rawValue - 2048) / 2047);
                                // With MIN[4] = 10 and MAX[4] = 0 the range term is negative:
                                // stored 4095 gives 0 and stored 2048 gives 10, so the mapping
                                // runs backwards.
                                rawValue = MIN[4] + ((MAX[4] - MIN[4]) * (rawValue / 4095));
                            }
                            
                            // With MAX below MIN, binSize is negative, for example -0.2 for MIN 10
                            // and MAX 0. The first test needs a value at least MIN and at most MIN
                            // − 0.2. Each later branch needs a value above a larger edge but at
                            // most a smaller one. No branch can match, so every sample is skipped
                            // and all fifty counters stay zero.
                            if (rawValue >= MIN[chanNum] && rawValue <= (MIN[chanNum] + (binSize * 1)))
                                amountHolder[0]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 1)) && rawValue <= (MIN[chanNum] + (binSize * 2)))
                                amountHolder[1]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 2)) && rawValue <= (MIN[chanNum] + (binSize * 3)))
                                amountHolder[2]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 3)) && rawValue <= (MIN[chanNum] + (binSize * 4)))
                                amountHolder[3]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 4)) && rawValue <= (MIN[chanNum] + (binSize * 5)))
                                amountHolder[4]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 5)) && rawValue <= (MIN[chanNum] + (binSize * 6)))
                                amountHolder[5]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 6)) && rawValue <= (MIN[chanNum] + (binSize * 7)))
                                amountHolder[6]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 7)) && rawValue <= (MIN[chanNum] + (binSize * 8)))
                                amountHolder[7]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 8)) && rawValue <= (MIN[chanNum] + (binSize * 9)))
                                amountHolder[8]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 9)) && rawValue <= (MIN[chanNum] + (binSize * 10)))
                                amountHolder[9]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 10)) && rawValue <= (MIN[chanNum] + (binSize * 11)))
                                amountHolder[10]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 11)) && rawValue <= (MIN[chanNum] + (binSize * 12)))
                                amountHolder[11]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 12)) && rawValue <= (MIN[chanNum] + (binSize * 13)))
                                amountHolder[12]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 13)) && rawValue <= (MIN[chanNum] + (binSize * 14)))
                                amountHolder[13]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 14)) && rawValue <= (MIN[chanNum] + (binSize * 15)))
                                amountHolder[14]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 15)) && rawValue <= (MIN[chanNum] + (binSize * 16)))
                                amountHolder[15]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 16)) && rawValue <= (MIN[chanNum] + (binSize * 17)))
                                amountHolder[16]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 17)) && rawValue <= (MIN[chanNum] + (binSize * 18)))
                                amountHolder[17]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 18)) && rawValue <= (MIN[chanNum] + (binSize * 19)))
                                amountHolder[18]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 19)) && rawValue <= (MIN[chanNum] + (binSize * 20)))
                                amountHolder[19]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 20)) && rawValue <= (MIN[chanNum] + (binSize * 21)))
                                amountHolder[20]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 21)) && rawValue <= (MIN[chanNum] + (binSize * 22)))
                                amountHolder[21]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 22)) && rawValue <= (MIN[chanNum] + (binSize * 23)))
                                amountHolder[22]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 23)) && rawValue <= (MIN[chanNum] + (binSize * 24)))
                                amountHolder[23]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 24)) && rawValue <= (MIN[chanNum] + (binSize * 25)))
                                amountHolder[24]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 25)) && rawValue <= (MIN[chanNum] + (binSize * 26)))
                                amountHolder[25]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 26)) && rawValue <= (MIN[chanNum] + (binSize * 27)))
                                amountHolder[26]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 27)) && rawValue <= (MIN[chanNum] + (binSize * 28)))
                                amountHolder[27]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 28)) && rawValue <= (MIN[chanNum] + (binSize * 29)))
                                amountHolder[28]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 29)) && rawValue <= (MIN[chanNum] + (binSize * 30)))
                                amountHolder[29]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 30)) && rawValue <= (MIN[chanNum] + (binSize * 31)))
                                amountHolder[30]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 31)) && rawValue <= (MIN[chanNum] + (binSize * 32)))
                                amountHolder[31]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 32)) && rawValue <= (MIN[chanNum] + (binSize * 33)))
                                amountHolder[32]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 33)) && rawValue <= (MIN[chanNum] + (binSize * 34)))
                                amountHolder[33]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 34)) && rawValue <= (MIN[chanNum] + (binSize * 35)))
                                amountHolder[34]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 35)) && rawValue <= (MIN[chanNum] + (binSize * 36)))
                                amountHolder[35]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 36)) && rawValue <= (MIN[chanNum] + (binSize * 37)))
                                amountHolder[36]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 37)) && rawValue <= (MIN[chanNum] + (binSize * 38)))
                                amountHolder[37]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 38)) && rawValue <= (MIN[chanNum] + (binSize * 39)))
                                amountHolder[38]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 39)) && rawValue <= (MIN[chanNum] + (binSize * 40)))
                                amountHolder[39]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 40)) && rawValue <= (MIN[chanNum] + (binSize * 41)))
                                amountHolder[40]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 41)) && rawValue <= (MIN[chanNum] + (binSize * 42)))
                                amountHolder[41]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 42)) && rawValue <= (MIN[chanNum] + (binSize * 43)))
                                amountHolder[42]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 43)) && rawValue <= (MIN[chanNum] + (binSize * 44)))
                                amountHolder[43]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 44)) && rawValue <= (MIN[chanNum] + (binSize * 45)))
                                amountHolder[44]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 45)) && rawValue <= (MIN[chanNum] + (binSize * 46)))
                                amountHolder[45]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 46)) && rawValue <= (MIN[chanNum] + (binSize * 47)))
                                amountHolder[46]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 47)) && rawValue <= (MIN[chanNum] + (binSize * 48)))
                                amountHolder[47]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 48)) && rawValue <= (MIN[chanNum] + (binSize * 49)))
                                amountHolder[48]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 49)) && rawValue <= (MIN[chanNum] + (binSize * 50)))
                                amountHolder[49]++;
                            // A new enumerator again, since this pass changed channel 4's queue.
                            en[0] = savedRawDat[4].GetEnumerator();
                        }
                        // The chart rebuild runs even when no sample was counted, as in the
                        // negative-width case traced above.
                        ResetChartObjectList();
                        InitializeChart();
                        chartVu.UpdateDraw();
                        break;
                    // Channel 5 runs the same steps on savedRawDat[5] with MIN[5]/MAX[5].
                    case 5:
                        // The enumerator over channel 5's queue is held in en[0], like every other
                        // channel's.
                        en[0] = savedRawDat[5].GetEnumerator();
                        // Because numPoints is fixed before the loop, the Enqueue inside the loop
                        // cannot make it run forever.
                        numPoints = savedRawDat[5].Count;
                        // Each pass is independent; the only state carried between passes is the
                        // queue position and the counters in amountHolder.
                        for (int i = 0; i < numPoints; i++)
                        {
                            en[0].MoveNext();
                            // The oldest remaining sample of channel 5 comes off first.
                            Double rawValue = (double)savedRawDat[5].Dequeue();
                            // Back on the tail; by the end of the loop the original oldest sample
                            // is at the front again.
                            savedRawDat[5].Enqueue(rawValue);
                            // Samples reach the bins unconverted whenever AcquisitionMethod is
                            // anything but 0.
                            if (TormeTra.AcquisitionMethod == 0)
                            {
                                // Stored 1024 gives 4095 × (-1024) / 2047, about -2048.5.
                                rawValue = 4095 * ((rawValue - 2048) / 2047);
                                // With MIN[5] = 0 and MAX[5] = 50, stored 1024 gives about -25.01,
                                // which is below MIN and so is not counted. Only stored numbers
                                // from 2048 to 4095 map inside the range.
                                rawValue = MIN[5] + ((MAX[5] - MIN[5]) * (rawValue / 4095));
                            }
                            
                            // Worked case with MIN 0 and MAX 50, so binSize 1: 0.5 lands in bin 0;
                            // 1 also lands in bin 0 because bin 0's upper edge is inclusive; 1.5
                            // lands in bin 1; 49.5 lands in bin 49; -25.01 and 50.5 match no
                            // branch. A NaN sample fails every comparison and is skipped the same
                            // way.
                            if (rawValue >= MIN[chanNum] && rawValue <= (MIN[chanNum] + (binSize * 1)))
                                amountHolder[0]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 1)) && rawValue <= (MIN[chanNum] + (binSize * 2)))
                                amountHolder[1]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 2)) && rawValue <= (MIN[chanNum] + (binSize * 3)))
                                amountHolder[2]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 3)) && rawValue <= (MIN[chanNum] + (binSize * 4)))
                                amountHolder[3]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 4)) && rawValue <= (MIN[chanNum] + (binSize * 5)))
                                amountHolder[4]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 5)) && rawValue <= (MIN[chanNum] + (binSize * 6)))
                                amountHolder[5]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 6)) && rawValue <= (MIN[chanNum] + (binSize * 7)))
                                amountHolder[6]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 7)) && rawValue <= (MIN[chanNum] + (binSize * 8)))
                                amountHolder[7]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 8)) && rawValue <= (MIN[chanNum] + (binSize * 9)))
                                amountHolder[8]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 9)) && rawValue <= (MIN[chanNum] + (binSize * 10)))
                                amountHolder[9]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 10)) && rawValue <= (MIN[chanNum] + (binSize * 11)))
                                amountHolder[10]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 11)) && rawValue <= (MIN[chanNum] + (binSize * 12)))
                                amountHolder[11]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 12)) && rawValue <= (MIN[chanNum] + (binSize * 13)))
                                amountHolder[12]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 13)) && rawValue <= (MIN[chanNum] + (binSize * 14)))
                                amountHolder[13]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 14)) && rawValue <= (MIN[chanNum] + (binSize * 15)))
                                amountHolder[14]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 15)) && rawValue <= (MIN[chanNum] + (binSize * 16)))
                                amountHolder[15]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 16)) && rawValue <= (MIN[chanNum] + (binSize * 17)))
                                amountHolder[16]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 17)) && rawValue <= (MIN[chanNum] + (binSize * 18)))
                                amountHolder[17]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 18)) && rawValue <= (MIN[chanNum] + (binSize * 19)))
                                amountHolder[18]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 19)) && rawValue <= (MIN[chanNum] + (binSize * 20)))
                                amountHolder[19]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 20)) && rawValue <= (MIN[chanNum] + (binSize * 21)))
                                amountHolder[20]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 21)) && rawValue <= (MIN[chanNum] + (binSize * 22)))
                                amountHolder[21]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 22)) && rawValue <= (MIN[chanNum] + (binSize * 23)))
                                amountHolder[22]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 23)) && rawValue <= (MIN[chanNum] + (binSize * 24)))
                                amountHolder[23]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 24)) && rawValue <= (MIN[chanNum] + (binSize * 25)))
                                amountHolder[24]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 25)) && rawValue <= (MIN[chanNum] + (binSize * 26)))
                                amountHolder[25]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 26)) && rawValue <= (MIN[chanNum] + (binSize * 27)))
                                amountHolder[26]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 27)) && rawValue <= (MIN[chanNum] + (binSize * 28)))
                                amountHolder[27]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 28)) && rawValue <= (MIN[chanNum] + (binSize * 29)))
                                amountHolder[28]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 29)) && rawValue <= (MIN[chanNum] + (binSize * 30)))
                                amountHolder[29]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 30)) && rawValue <= (MIN[chanNum] + (binSize * 31)))
                                amountHolder[30]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 31)) && rawValue <= (MIN[chanNum] + (binSize * 32)))
                                amountHolder[31]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 32)) && rawValue <= (MIN[chanNum] + (binSize * 33)))
                                amountHolder[32]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 33)) && rawValue <= (MIN[chanNum] + (binSize * 34)))
                                amountHolder[33]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 34)) && rawValue <= (MIN[chanNum] + (binSize * 35)))
                                amountHolder[34]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 35)) && rawValue <= (MIN[chanNum] + (binSize * 36)))
                                amountHolder[35]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 36)) && rawValue <= (MIN[chanNum] + (binSize * 37)))
                                amountHolder[36]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 37)) && rawValue <= (MIN[chanNum] + (binSize * 38)))
                                amountHolder[37]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 38)) && rawValue <= (MIN[chanNum] + (binSize * 39)))
                                amountHolder[38]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 39)) && rawValue <= (MIN[chanNum] + (binSize * 40)))
                                amountHolder[39]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 40)) && rawValue <= (MIN[chanNum] + (binSize * 41)))
                                amountHolder[40]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 41)) && rawValue <= (MIN[chanNum] + (binSize * 42)))
                                amountHolder[41]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 42)) && rawValue <= (MIN[chanNum] + (binSize * 43)))
                                amountHolder[42]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 43)) && rawValue <= (MIN[chanNum] + (binSize * 44)))
                                amountHolder[43]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 44)) && rawValue <= (MIN[chanNum] + (binSize * 45)))
                                amountHolder[44]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 45)) && rawValue <= (MIN[chanNum] + (binSize * 46)))
                                amountHolder[45]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 46)) && rawValue <= (MIN[chanNum] + (binSize * 47)))
                                amountHolder[46]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 47)) && rawValue <= (MIN[chanNum] + (binSize * 48)))
                                amountHolder[47]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 48)) && rawValue <= (MIN[chanNum] + (binSize * 49)))
                                amountHolder[48]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 49)) && rawValue <= (MIN[chanNum] + (binSize * 50)))
                                amountHolder[49]++;
                            // A renewed enumerator for the next pass over channel 5.
                            en[0] = savedRawDat[5].GetEnumerator();
                        }
                        // Channel 5's chart is rebuilt only after all numPoints samples have been
                        // visited.
                        ResetChartObjectList();
                        InitializeChart();
                        chartVu.UpdateDraw();
                        break;
                    // Channel 6 uses savedRawDat[6] and MIN[6]/MAX[6] with the same loop,
                    // conversion and chain as the other cases.
                    case 6:
                        // en[0] now walks channel 6's queue; enumerators for other channels are
                        // not kept.
                        en[0] = savedRawDat[6].GetEnumerator();
                        // The sample count for channel 6: a queue holding 1000 samples gives 1000
                        // passes here and still holds 1000 afterwards.
                        numPoints = savedRawDat[6].Count;
                        // Every pass does one Dequeue and one Enqueue, so the work grows linearly
                        // with numPoints, with up to 50 bin comparisons per sample.
                        for (int i = 0; i < numPoints; i++)
                        {
                            en[0].MoveNext();
                            // Removes channel 6's front sample for this pass.
                            Double rawValue = (double)savedRawDat[6].Dequeue();
                            // Puts it back at the tail, so the queue holds the same set of values
                            // after each pass.
                            savedRawDat[6].Enqueue(rawValue);
                            if (TormeTra.AcquisitionMethod == 0)
                            {
                                // Stored 3583 gives 4095 × 1535 / 2047, about 3070.75.
                                rawValue = 4095 * ((rawValue - 2048) / 2047);
                                // With MIN[6] = -100 and MAX[6] = 100, 3070.75 / 4095 is about
                                // 0.7499, so the sample becomes about 49.98.
                                rawValue = MIN[6] + ((MAX[6] - MIN[6]) * (rawValue / 4095));
                            }
                            
                            // Worked case with MIN -100 and MAX 100, so binSize 4: 49.98 exceeds
                            // MIN + 37 × 4 = 48 but not MIN + 38 × 4 = 52, so it lands in bin 37;
                            // -100 lands in bin 0; -100.5 and 100.5 match nothing.
                            if (rawValue >= MIN[chanNum] && rawValue <= (MIN[chanNum] + (binSize * 1)))
                                amountHolder[0]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 1)) && rawValue <= (MIN[chanNum] + (binSize * 2)))
                                amountHolder[1]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 2)) && rawValue <= (MIN[chanNum] + (binSize * 3)))
                                amountHolder[2]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 3)) && rawValue <= (MIN[chanNum] + (binSize * 4)))
                                amountHolder[3]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 4)) && rawValue <= (MIN[chanNum] + (binSize * 5)))
                                amountHolder[4]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 5)) && rawValue <= (MIN[chanNum] + (binSize * 6)))
                                amountHolder[5]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 6)) && rawValue <= (MIN[chanNum] + (binSize * 7)))
                                amountHolder[6]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 7)) && rawValue <= (MIN[chanNum] + (binSize * 8)))
                                amountHolder[7]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 8)) && rawValue <= (MIN[chanNum] + (binSize * 9)))
                                amountHolder[8]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 9)) && rawValue <= (MIN[chanNum] + (binSize * 10)))
                                amountHolder[9]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 10)) && rawValue <= (MIN[chanNum] + (binSize * 11)))
                                amountHolder[10]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 11)) && rawValue <= (MIN[chanNum] + (binSize * 12)))
                                amountHolder[11]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 12)) && rawValue <= (MIN[chanNum] + (binSize * 13)))
                                amountHolder[12]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 13)) && rawValue <= (MIN[chanNum] + (binSize * 14)))
                                amountHolder[13]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 14)) && rawValue <= (MIN[chanNum] + (binSize * 15)))
                                amountHolder[14]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 15)) && rawValue <= (MIN[chanNum] + (binSize * 16)))
                                amountHolder[15]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 16)) && rawValue <= (MIN[chanNum] + (binSize * 17)))
                                amountHolder[16]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 17)) && rawValue <= (MIN[chanNum] + (binSize * 18)))
                                amountHolder[17]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 18)) && rawValue <= (MIN[chanNum] + (binSize * 19)))
                                amountHolder[18]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 19)) && rawValue <= (MIN[chanNum] + (binSize * 20)))
                                amountHolder[19]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 20)) && rawValue <= (MIN[chanNum] + (binSize * 21)))
                                amountHolder[20]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 21)) && rawValue <= (MIN[chanNum] + (binSize * 22)))
                                amountHolder[21]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 22)) && rawValue <= (MIN[chanNum] + (binSize * 23)))
                                amountHolder[22]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 23)) && rawValue <= (MIN[chanNum] + (binSize * 24)))
                                amountHolder[23]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 24)) && rawValue <= (MIN[chanNum] + (binSize * 25)))
                                amountHolder[24]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 25)) && rawValue <= (MIN[chanNum] + (binSize * 26)))
                                amountHolder[25]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 26)) && rawValue <= (MIN[chanNum] + (binSize * 27)))
                                amountHolder[26]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 27)) && rawValue <= (MIN[chanNum] + (binSize * 28)))
                                amountHolder[27]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 28)) && rawValue <= (MIN[chanNum] + (binSize * 29)))
                                amountHolder[28]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 29)) && rawValue <= (MIN[chanNum] + (binSize * 30)))
                                amountHolder[29]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 30)) && rawValue <= (MIN[chanNum] + (binSize * 31)))
                                amountHolder[30]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 31)) && rawValue <= (MIN[chanNum] + (binSize * 32)))
                                amountHolder[31]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 32)) && rawValue <= (MIN[chanNum] + (binSize * 33)))
                                amountHolder[32]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 33)) && rawValue <= (MIN[chanNum] + (binSize * 34)))
                                amountHolder[33]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 34)) && rawValue <= (MIN[chanNum] + (binSize * 35)))
                                amountHolder[34]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 35)) && rawValue <= (MIN[chanNum] + (binSize * 36)))
                                amountHolder[35]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 36)) && rawValue <= (MIN[chanNum] + (binSize * 37)))
                                amountHolder[36]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 37)) && rawValue <= (MIN[chanNum] + (binSize * 38)))
                                amountHolder[37]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 38)) && rawValue <= (MIN[chanNum] + (binSize * 39)))
                                amountHolder[38]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 39)) && rawValue <= (MIN[chanNum] + (binSize * 40)))
                                amountHolder[39]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 40)) && rawValue <= (MIN[chanNum] + (binSize * 41)))
                                amountHolder[40]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 41)) && rawValue <= (MIN[chanNum] + (binSize * 42)))
                                amountHolder[41]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 42)) && rawValue <= (MIN[chanNum] + (binSize * 43)))
                                amountHolder[42]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 43)) && rawValue <= (MIN[chanNum] + (binSize * 44)))
                                amountHolder[43]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 44)) && rawValue <= (MIN[chanNum] + (binSize * 45)))
                                amountHolder[44]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 45)) && rawValue <= (MIN[chanNum] + (binSize * 46)))
                                amountHolder[45]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 46)) && rawValue <= (MIN[chanNum] + (binSize * 47)))
                                amountHolder[46]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 47)) && rawValue <= (MIN[chanNum] + (binSize * 48)))
                                amountHolder[47]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 48)) && rawValue <= (MIN[chanNum] + (binSize * 49)))
                                amountHolder[48]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 49)) && rawValue <= (MIN[chanNum] + (binSize * 50)))
                                amountHolder[49]++;
                            // Channel 6's enumerator is replaced for the same reason as in every
                            // case: the queue changed during this pass.
                            en[0] = savedRawDat[6].GetEnumerator();
                        }
                        // The chart refresh for channel 6 comes after the last sample is counted.
                        ResetChartObjectList();
                        InitializeChart();
                        chartVu.UpdateDraw();
                        break;
                    // Channel 7 is the last case; any chanNum beyond it falls through the switch
                    // without counting or redrawing.
                    case 7:
                        // The enumerator over savedRawDat[7], the highest queue index this method
                        // reads.
                        en[0] = savedRawDat[7].GetEnumerator();
                        // numPoints for channel 7 is read once, and the rotation below keeps the
                        // queue at this size.
                        numPoints = savedRawDat[7].Count;
                        // The loop over channel 7's samples, one rotation step per pass.
                        for (int i = 0; i < numPoints; i++)
                        {
                            en[0].MoveNext();
                            // Channel 7's front sample comes out.
                            Double rawValue = (double)savedRawDat[7].Dequeue();
                            // It goes back on the tail unchanged, so channel 7's data is the same
                            // after the call.
                            savedRawDat[7].Enqueue(rawValue);
                            // The rescale test for channel 7; samples skip it unless
                            // AcquisitionMethod is 0.
                            if (TormeTra.AcquisitionMethod == 0)
                            {
                                // Stored 4095 gives the top of the re-centred scale, 4095, and
                                // stored 2048 gives 0.
                                rawValue = 4095 * ((rawValue - 2048) / 2047);
                                // With MIN[7] = 0 and MAX[7] = 500, stored 4095 gives 500 and
                                // stored 2048 gives 0.
                                rawValue = MIN[7] + ((MAX[7] - MIN[7]) * (rawValue / 4095));
                            }
                            
                            // Worked case with MIN 0 and MAX 500, so binSize 10: 495 exceeds MIN +
                            // 49 × 10 = 490 and is at most 500, so it lands in bin 49; 500 also
                            // lands in bin 49; 10 lands in bin 0 and 10.5 in bin 1.
                            if (rawValue >= MIN[chanNum] && rawValue <= (MIN[chanNum] + (binSize * 1)))
                                amountHolder[0]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 1)) && rawValue <= (MIN[chanNum] + (binSize * 2)))
                                amountHolder[1]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 2)) && rawValue <= (MIN[chanNum] + (binSize * 3)))
                                amountHolder[2]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 3)) && rawValue <= (MIN[chanNum] + (binSize * 4)))
                                amountHolder[3]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 4)) && rawValue <= (MIN[chanNum] + (binSize * 5)))
                                amountHolder[4]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 5)) && rawValue <= (MIN[chanNum] + (binSize * 6)))
                                amountHolder[5]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 6)) && rawValue <= (MIN[chanNum] + (binSize * 7)))
                                amountHolder[6]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 7)) && rawValue <= (MIN[chanNum] + (binSize * 8)))
                                amountHolder[7]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 8)) && rawValue <= (MIN[chanNum] + (binSize * 9)))
                                amountHolder[8]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 9)) && rawValue <= (MIN[chanNum] + (binSize * 10)))
                                amountHolder[9]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 10)) && rawValue <= (MIN[chanNum] + (binSize * 11)))
                                amountHolder[10]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 11)) && rawValue <= (MIN[chanNum] + (binSize * 12)))
                                amountHolder[11]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 12)) && rawValue <= (MIN[chanNum] + (binSize * 13)))
                                amountHolder[12]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 13)) && rawValue <= (MIN[chanNum] + (binSize * 14)))
                                amountHolder[13]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 14)) && rawValue <= (MIN[chanNum] + (binSize * 15)))
                                amountHolder[14]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 15)) && rawValue <= (MIN[chanNum] + (binSize * 16)))
                                amountHolder[15]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 16)) && rawValue <= (MIN[chanNum] + (binSize * 17)))
                                amountHolder[16]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 17)) && rawValue <= (MIN[chanNum] + (binSize * 18)))
                                amountHolder[17]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 18)) && rawValue <= (MIN[chanNum] + (binSize * 19)))
                                amountHolder[18]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 19)) && rawValue <= (MIN[chanNum] + (binSize * 20)))
                                amountHolder[19]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 20)) && rawValue <= (MIN[chanNum] + (binSize * 21)))
                                amountHolder[20]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 21)) && rawValue <= (MIN[chanNum] + (binSize * 22)))
                                amountHolder[21]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 22)) && rawValue <= (MIN[chanNum] + (binSize * 23)))
                                amountHolder[22]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 23)) && rawValue <= (MIN[chanNum] + (binSize * 24)))
                                amountHolder[23]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 24)) && rawValue <= (MIN[chanNum] + (binSize * 25)))
                                amountHolder[24]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 25)) && rawValue <= (MIN[chanNum] + (binSize * 26)))
                                amountHolder[25]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 26)) && rawValue <= (MIN[chanNum] + (binSize * 27)))
                                amountHolder[26]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 27)) && rawValue <= (MIN[chanNum] + (binSize * 28)))
                                amountHolder[27]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 28)) && rawValue <= (MIN[chanNum] + (binSize * 29)))
                                amountHolder[28]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 29)) && rawValue <= (MIN[chanNum] + (binSize * 30)))
                                amountHolder[29]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 30)) && rawValue <= (MIN[chanNum] + (binSize * 31)))
                                amountHolder[30]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 31)) && rawValue <= (MIN[chanNum] + (binSize * 32)))
                                amountHolder[31]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 32)) && rawValue <= (MIN[chanNum] + (binSize * 33)))
                                amountHolder[32]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 33)) && rawValue <= (MIN[chanNum] + (binSize * 34)))
                                amountHolder[33]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 34)) && rawValue <= (MIN[chanNum] + (binSize * 35)))
                                amountHolder[34]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 35)) && rawValue <= (MIN[chanNum] + (binSize * 36)))
                                amountHolder[35]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 36)) && rawValue <= (MIN[chanNum] + (binSize * 37)))
                                amountHolder[36]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 37)) && rawValue <= (MIN[chanNum] + (binSize * 38)))
                                amountHolder[37]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 38)) && rawValue <= (MIN[chanNum] + (binSize * 39)))
                                amountHolder[38]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 39)) && rawValue <= (MIN[chanNum] + (binSize * 40)))
                                amountHolder[39]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 40)) && rawValue <= (MIN[chanNum] + (binSize * 41)))
                                amountHolder[40]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 41)) && rawValue <= (MIN[chanNum] + (binSize * 42)))
                                amountHolder[41]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 42)) && rawValue <= (MIN[chanNum] + (binSize * 43)))
                                amountHolder[42]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 43)) && rawValue <= (MIN[chanNum] + (binSize * 44)))
                                amountHolder[43]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 44)) && rawValue <= (MIN[chanNum] + (binSize * 45)))
                                amountHolder[44]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 45)) && rawValue <= (MIN[chanNum] + (binSize * 46)))
                                amountHolder[45]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 46)) && rawValue <= (MIN[chanNum] + (binSize * 47)))
                                amountHolder[46]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 47)) && rawValue <= (MIN[chanNum] + (binSize * 48)))
                                amountHolder[47]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 48)) && rawValue <= (MIN[chanNum] + (binSize * 49)))
                                amountHolder[48]++;
                            else if (rawValue > (MIN[chanNum] + (binSize * 49)) && rawValue <= (MIN[chanNum] + (binSize * 50)))
                                amountHolder[49]++;
                            // This refresh is needed on each pass so that the next MoveNext sees
                            // an enumerator created after the latest change to channel 7's queue.
                            en[0] = savedRawDat[7].GetEnumerator();
                        }
                        // The chart refresh for channel 7 uses the same sequence that closes every
                        // other case.
                        ResetChartObjectList();
                        InitializeChart();
                        // After this redraw the method returns; no case runs more than once per
                        // call.
                        chartVu.UpdateDraw();
                        break;
                }
            }
        }
    }
}
