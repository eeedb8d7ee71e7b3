/*
 * Rebuilds this chart view's plotting arrays from the recorded sample queues it holds. GetData
 * first reads the sample counts and snapshots the main queue. It then either hands off to
 * getTempDisplay, or fills x and y arrays for the main recording (savedRawDat0..7 into x0 and
 * y0..y7) or for three overlay recordings (overlayData0..2 into x1..x3 and y8..y31). Each queue is
 * read by taking its head and putting it straight back at the tail, so every recording ends the
 * walk in its original order. Depending on par, isMath[0] and TormeTra.AcquisitionMethod, readings
 * are copied as stored, mapped through MIN..MAX, or turned into a percent of a channel span, and
 * enabled math channels fill the m arrays through mathClass. The thermo, IsOverlay and par fields
 * are read at the start of the call, so they must be set before it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using com.quinncurtis.chart2dnet;

namespace CaldeBex
{
    public partial class Graph : ChartView
    {
        /// <summary>
        /// NoInlining keeps GetData as its own frame: the JIT never folds it into a caller, so it
        /// always appears by name in stack traces and profiler output. The attribute has no effect
        /// on the arrays this method produces. GetData rebuilds the plot arrays from the recorded
        /// queues. It first captures the sample counts and a snapshot, then takes either the thermo
        /// path or the plot path. The plot path fills the main recording (IsOverlay 0) or the three
        /// overlays (IsOverlay 1). par selects raw copies (0) or converted values (1). isMath[0]
        /// selects whether math channels are computed. Every queue is walked by rotation, so the
        /// queues keep their contents. After the call the array fields point to new arrays, and any
        /// caller still holding the old arrays keeps the old values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetData()
        {
            // The wait cursor applies to this control. It is put back to the default at the end of
            // the method on every path that returns normally, including the thermo path.
            Cursor = Cursors.WaitCursor;
            // numPoints[0] is read once, before the walk, and the loops use it as a fixed bound.
            // That holds because every Dequeue below is paired with an Enqueue on the same queue,
            // so the count is back to its start value at the end of each pass.
            numPoints[0] = savedRawDat0.Count;
            // The three overlay counts are read even when IsOverlay is 0 and on the thermo path.
            // overlayData0, overlayData1 and overlayData2 and their element 0 must therefore exist
            // before GetData runs; a null one throws NullReferenceException here. Only element 0
            // of each recording is counted, and its other seven queues are read as if they held
            // the same number of items.
            numPoints[1] = overlayData0[0].Count;
            // numPoints[2] comes from the first queue of overlayData1, so a second overlay of 1200
            // samples later drives loops of 1200 passes. An overlayData1 with no element 0 throws
            // here, before any plot array has been replaced.
            numPoints[2] = overlayData1[0].Count;
            // numPoints[3] sizes every third-overlay array and bounds both third-overlay loops.
            // The count is stored even on the thermo path and when IsOverlay is 0, where nothing
            // later in this method reads it.
            numPoints[3] = overlayData2[0].Count;
            // Queue.Clone makes a shallow copy: a new Queue holding the same boxed values in the
            // same order. The copy is taken before any rotation below, so later Dequeue and
            // Enqueue calls on savedRawDat0 do not touch it. Its Count equals numPoints[0]. It is
            // taken on every path, including thermo.
            HolderOfSavedData = (Queue)savedRawDat0.Clone();
            // On the thermo path, only the counts and the snapshot above are refreshed before
            // getTempDisplay runs. None of the plot arrays in this method are reallocated or
            // filled, so they keep the data from the last non-thermo call.
            if (thermo)
            {
                // getTempDisplay runs with numPoints and HolderOfSavedData already refreshed for
                // this call. Nothing here catches an exception it throws, so such an exception
                // leaves the method before the cursor is reset at the end.
                getTempDisplay();
            }
            else if (thermo == false)
            {
                // IsOverlay 0 fills the main recording into x0, y0..y7 and m0..m7. IsOverlay 1
                // fills the three overlay recordings. Any other value allocates nothing, and every
                // array keeps what the previous call left.
                if (IsOverlay == 0)
                {
                    // Every array here is replaced with a new one of length numPoints[0], so all
                    // entries start at 0. With an empty savedRawDat0, the arrays have length 0 and
                    // no loop body runs. The chart then receives empty main traces.
                    x0 = new double[numPoints[0]];
                    // y0 receives savedRawDat0, and each yk below receives savedRawDatk, so the
                    // digit in an array name matches a queue index. Pairing x0 with any of y0..y7
                    // always gives equal lengths, because all nine arrays share numPoints[0].
                    y0 = new double[numPoints[0]];
                    y1 = new double[numPoints[0]];
                    y2 = new double[numPoints[0]];
                    y3 = new double[numPoints[0]];
                    y4 = new double[numPoints[0]];
                    y5 = new double[numPoints[0]];
                    y6 = new double[numPoints[0]];
                    // y7 is the last main trace. With 3000 samples, one main-branch call allocates
                    // nine 3000-entry trace arrays and, below, eight 3000-entry math arrays:
                    // seventeen arrays, 51000 doubles in all.
                    y7 = new double[numPoints[0]];

                    // The math arrays are allocated on every main-branch call, even when no math
                    // channel is enabled or isMath[0] is 0. In those cases they stay all zeros for
                    // the whole length.
                    m0 = new double[numPoints[0]];
                    // Math channel k writes only into mk, so m1 holds math channel 1 alone. No two
                    // math channels share an array in the main branch.
                    m1 = new double[numPoints[0]];
                    m2 = new double[numPoints[0]];
                    m3 = new double[numPoints[0]];
                    m4 = new double[numPoints[0]];
                    m5 = new double[numPoints[0]];
                    m6 = new double[numPoints[0]];
                    // m7 is the last math array. Because each call allocates fresh arrays, a math
                    // channel disabled since the previous call shows zeros rather than its old
                    // results.
                    m7 = new double[numPoints[0]];
                    // holder carries one source reading from its Dequeue to the math blocks of
                    // that same source. It is reassigned at each of the eight sources before its
                    // math blocks read it.
                    double holder = 0;

                    // par 0 puts readings into y0..y7 exactly as stored in the queues. There is no
                    // scaling and no math channel, whatever AcquisitionMethod is. Only x0 depends
                    // on configuration here, through IntervalMultiplier.
                    if (par == 0)
                        for (int i = 0; i < numPoints[0]; i++)
                        {
                            // The x position is the sample index times IntervalMultiplier, so the
                            // first point is always at 0. With IntervalMultiplier 0.5, sample 40
                            // sits at 20. The multiplier is read again on every pass, so changing
                            // it while this loop runs would change the spacing partway through the
                            // trace.
                            x0[i] = i * TormeTra.IntervalMultiplier;
                            // A new enumerator is taken on every pass for a reason. The Dequeue
                            // and Enqueue below change the queue's version, and calling MoveNext
                            // on the previous pass's enumerator would throw
                            // InvalidOperationException. The enumerator is used only to ask
                            // whether savedRawDat0 holds anything. It is never used to read
                            // values.
                            en = savedRawDat0.GetEnumerator();

                            // MoveNext on a fresh enumerator is true whenever savedRawDat0 holds
                            // at least one item. The loop runs only when numPoints[0] is above
                            // zero, and the rotation never changes the count. So unless other code
                            // changes the queue during the loop, this test passes on every pass.
                            // On a false result, y0..y7 for that index stay 0, but x0 has already
                            // been set.
                            if (en.MoveNext())
                            {
                                // Each reading is taken from the head and put straight back at the
                                // tail. After numPoints[0] passes, savedRawDat0 holds the same
                                // items in the same order it started with. The unboxing cast needs
                                // the stored object to be a boxed double, and a boxed float or int
                                // throws InvalidCastException. Re-enqueueing y0[i] stores a boxed
                                // double, so after one full walk every item in savedRawDat0 has
                                // that type.
                                y0[i] = (double)savedRawDat0.Dequeue();
                                // Enqueue follows Dequeue at once, before any other queue is
                                // touched, so savedRawDat0 is never more than one item short of
                                // numPoints[0] during a pass.
                                savedRawDat0.Enqueue(y0[i]);
                                // The other seven queues are rotated in lockstep with
                                // savedRawDat0, one item per pass. They are expected to hold
                                // exactly numPoints[0] items. A longer queue ends the call rotated
                                // by numPoints[0] positions, so the next walk starts mid-stream. A
                                // shorter queue with count c starts repeating its first items
                                // after c passes. An empty queue makes Dequeue throw
                                // InvalidOperationException.
                                y1[i] = (double)savedRawDat1.Dequeue();
                                // y1 takes the head of savedRawDat1 at the same index i as y0.
                                // Sample i of each channel therefore shares x0[i] only when all
                                // eight queues were filled in step.
                                savedRawDat1.Enqueue(y1[i]);
                                y2[i] = (double)savedRawDat2.Dequeue();
                                savedRawDat2.Enqueue(y2[i]);
                                y3[i] = (double)savedRawDat3.Dequeue();
                                // y3 comes from savedRawDat3. If that queue holds a boxed int
                                // rather than a boxed double, this unboxing cast throws
                                // InvalidCastException partway through the walk, with the earlier
                                // queues already rotated for this index.
                                savedRawDat3.Enqueue(y3[i]);
                                y4[i] = (double)savedRawDat4.Dequeue();
                                savedRawDat4.Enqueue(y4[i]);
                                y5[i] = (double)savedRawDat5.Dequeue();
                                // savedRawDat5 is rotated like the others. This method never
                                // compares its count with numPoints[0].
                                savedRawDat5.Enqueue(y5[i]);
                                y6[i] = (double)savedRawDat6.Dequeue();
                                savedRawDat6.Enqueue(y6[i]);
                                y7[i] = (double)savedRawDat7.Dequeue();
                                // savedRawDat7 is the last queue rotated for index i. With
                                // numPoints[0] at 500, each of the eight queues sees 500 Dequeue
                                // and 500 Enqueue calls over the loop, 8000 queue operations in
                                // all.
                                savedRawDat7.Enqueue(y7[i]);
                            }
                        }
                    else if (par == 1)
                    {
                        // isMath[0] 0 computes no math channels. Every channel is converted as
                        // in the math path: to engineering units for AcquisitionMethod 0, else to
                        // a percent of its ChannelMin..ChannelMax. An isMath[0] outside 0 and 1
                        // leaves x0, y0..y7 and m0..m7 all zero.
                        if (isMath[0] == 0)
                        {
                            // The isMath[0] 0 path walks the same numPoints[0] indices as the par
                            // 0 path. With no samples the body never runs, and every main array
                            // stays at length 0.
                            for (int i = 0; i < numPoints[0]; i++)
                            {
                                // x0 is computed as in the par 0 path, so switching par between
                                // calls changes the y values but not the x positions. With
                                // IntervalMultiplier 2 and five samples, x0 is 0, 2, 4, 6, 8.
                                x0[i] = i * TormeTra.IntervalMultiplier;


                                // The enumerator is rebuilt for the same reason as in the par 0
                                // loop: the rotation on the previous pass invalidated the old one.
                                en = savedRawDat0.GetEnumerator();

                                // A false result would leave y0..y7 at 0 for this index, skip the
                                // conversion below, and keep the x0[i] already written.
                                if (en.MoveNext())
                                {
                                    // All eight channels are read first and scaled afterwards in
                                    // this path. Each y slot briefly holds the raw queue value
                                    // until the scaling lines below overwrite it. What is
                                    // re-enqueued is always that raw value, never the scaled one.
                                    y0[i] = (double)savedRawDat0.Dequeue();
                                    // The raw reading goes back into savedRawDat0 before y0[i] is
                                    // scaled below. The stored recording therefore never holds
                                    // converted values, and repeated calls convert from the same
                                    // raw numbers.
                                    savedRawDat0.Enqueue(y0[i]);

                                    // y1 through y7 are read in channel order. The conversion
                                    // below begins only after all eight raw values for index i are
                                    // in their arrays.
                                    y1[i] = (double)savedRawDat1.Dequeue();
                                    savedRawDat1.Enqueue(y1[i]);
                                    y2[i] = (double)savedRawDat2.Dequeue();
                                    savedRawDat2.Enqueue(y2[i]);
                                    y3[i] = (double)savedRawDat3.Dequeue();
                                    savedRawDat3.Enqueue(y3[i]);
                                    // y4's raw value lasts only until the conversion below
                                    // replaces it. The queue already holds its own copy of the
                                    // reading.
                                    y4[i] = (double)savedRawDat4.Dequeue();
                                    savedRawDat4.Enqueue(y4[i]);
                                    y5[i] = (double)savedRawDat5.Dequeue();
                                    savedRawDat5.Enqueue(y5[i]);
                                    y6[i] = (double)savedRawDat6.Dequeue();
                                    savedRawDat6.Enqueue(y6[i]);
                                    y7[i] = (double)savedRawDat7.Dequeue();
                                    // After this line all eight queues have moved one place, and
                                    // y0[i]..y7[i] hold raw values that one of the two branches
                                    // below replaces.
                                    savedRawDat7.Enqueue(y7[i]);

                                    // Method 0 readings are board counts and get the
                                    // engineering-unit conversion of the math path below. The
                                    // others are scaled to a percent of their span: (v −
                                    // ChannelMin) × 100 / (ChannelMax − ChannelMin). With
                                    // ChannelMin 4 and ChannelMax 20, a reading of 12 gives 50 and
                                    // a reading of 20 gives 100. Results are not clamped, so 24
                                    // gives 125 and 0 gives −25. The numerator is double, so the
                                    // division is done in double. An equal min and max gives
                                    // ±Infinity or NaN instead of an exception.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // This is the inline form of the conversion used in the
                                        // math path. (float)y0[i] narrows the raw double first;
                                        // then (raw − 2048) / 2047 is multiplied by 4095 and
                                        // divided by 4095 again. With MIN[0] 0 and MAX[0] 100, raw
                                        // 3072 gives 1024 / 2047 ≈ 0.50024 and y0 ≈ 50.024.
                                        // Whole-number readings up to 16777216 survive the float
                                        // narrowing exactly.
                                        y0[i] = (float)(MIN[0] + (MAX[0] - MIN[0]) * ((float)(4095 * ((float)((float)y0[i] - 2048) / 2047)) / 4095));
                                        // y1 uses MIN[1] and MAX[1]. With MIN −50 and MAX 50, raw
                                        // 3000 gives 952 / 2047 ≈ 0.46507 of the span, so y1 ≈
                                        // −3.493.
                                        y1[i] = (float)(MIN[1] + (MAX[1] - MIN[1]) * ((float)(4095 * ((float)((float)y1[i] - 2048) / 2047)) / 4095));
                                        // With MIN[2] 0 and MAX[2] 10, raw 1024 gives −1024 / 2047
                                        // ≈ −0.50024 and y2 ≈ −5.002, half a span below MIN.
                                        y2[i] = (float)(MIN[2] + (MAX[2] - MIN[2]) * ((float)(4095 * ((float)((float)y2[i] - 2048) / 2047)) / 4095));
                                        // With MIN[3] 10 and MAX[3] 30, raw 3500 gives 1452 / 2047
                                        // ≈ 0.70933, so y3 ≈ 10 + 20 × 0.70933 ≈ 24.19.
                                        y3[i] = (float)(MIN[3] + (MAX[3] - MIN[3]) * ((float)(4095 * ((float)((float)y3[i] - 2048) / 2047)) / 4095));
                                        // Raw 4096 is one count above the top of the mapping. With
                                        // MIN[4] 0 and MAX[4] 10 it gives 2048 / 2047 × 10 ≈
                                        // 10.005, because nothing clamps the result.
                                        y4[i] = (float)(MIN[4] + (MAX[4] - MIN[4]) * ((float)(4095 * ((float)((float)y4[i] - 2048) / 2047)) / 4095));
                                        // With MIN[5] 0 and MAX[5] 50, raw 2304 gives 256 / 2047 ≈
                                        // 0.12506, so y5 ≈ 6.253.
                                        y5[i] = (float)(MIN[5] + (MAX[5] - MIN[5]) * ((float)(4095 * ((float)((float)y5[i] - 2048) / 2047)) / 4095));
                                        // Raw 2047, one count below 2048, gives −1 / 2047 of the
                                        // span. With MIN[6] 0 and MAX[6] 10, that is about
                                        // −0.0049.
                                        y6[i] = (float)(MIN[6] + (MAX[6] - MIN[6]) * ((float)(4095 * ((float)((float)y6[i] - 2048) / 2047)) / 4095));
                                        // With MIN[7] 0 and MAX[7] 1000, raw 2100 gives 52 / 2047
                                        // ≈ 0.025403, so y7 ≈ 25.40. Each channel reads only its
                                        // own MIN and MAX entries, so both need at least eight
                                        // entries.
                                        y7[i] = (float)(MIN[7] + (MAX[7] - MIN[7]) * ((float)(4095 * ((float)((float)y7[i] - 2048) / 2047)) / 4095));
                                    }
                                    else
                                    {
                                        // Percent scaling for channel 0 reads ChannelMin[0] and
                                        // ChannelMax[0] again for every sample. With ChannelMin 5
                                        // and ChannelMax 15, a raw 7.5 plots at 25.
                                        y0[i] = ((y0[i] - TormeTra.ChannelMin[0]) * 100) / (TormeTra.ChannelMax[0] - TormeTra.ChannelMin[0]);
                                        // With ChannelMin[1] 100 and ChannelMax[1] 500, a raw 300
                                        // plots at (300 − 100) × 100 / 400 = 50.
                                        y1[i] = ((y1[i] - TormeTra.ChannelMin[1]) * 100) / (TormeTra.ChannelMax[1] - TormeTra.ChannelMin[1]);
                                        // With ChannelMin[2] −10 and ChannelMax[2] 10, a raw −2
                                        // plots at 8 × 100 / 20 = 40.
                                        y2[i] = ((y2[i] - TormeTra.ChannelMin[2]) * 100) / (TormeTra.ChannelMax[2] - TormeTra.ChannelMin[2]);
                                        // With ChannelMin[3] 0 and ChannelMax[3] 2, a raw 0.5
                                        // plots at 25.
                                        y3[i] = ((y3[i] - TormeTra.ChannelMin[3]) * 100) / (TormeTra.ChannelMax[3] - TormeTra.ChannelMin[3]);
                                        // If ChannelMax[4] is below ChannelMin[4], the span is
                                        // negative and the scale flips. With min 10 and max 0, a
                                        // raw 2 gives (2 − 10) × 100 / (0 − 10) = 80.
                                        y4[i] = ((y4[i] - TormeTra.ChannelMin[4]) * 100) / (TormeTra.ChannelMax[4] - TormeTra.ChannelMin[4]);
                                        // With ChannelMin[5] 4 and ChannelMax[5] 20, a raw 18
                                        // plots at 14 × 100 / 16 = 87.5.
                                        y5[i] = ((y5[i] - TormeTra.ChannelMin[5]) * 100) / (TormeTra.ChannelMax[5] - TormeTra.ChannelMin[5]);
                                        // With ChannelMin[6] 30 and ChannelMax[6] 40, a raw 33
                                        // plots at 30.
                                        y6[i] = ((y6[i] - TormeTra.ChannelMin[6]) * 100) / (TormeTra.ChannelMax[6] - TormeTra.ChannelMin[6]);
                                        // With ChannelMin[7] 0 and ChannelMax[7] 12, a raw 9 plots
                                        // at 75. ChannelMin and ChannelMax must each have at least
                                        // eight entries for this block.
                                        y7[i] = ((y7[i] - TormeTra.ChannelMin[7]) * 100) / (TormeTra.ChannelMax[7] - TormeTra.ChannelMin[7]);
                                    }
                                }
                            }
                        }
                        else if (isMath[0] == 1)
                        {
                            // isMath[0] 1 handles the channels one source at a time. Each source
                            // channel is read, its raw value kept in holder, and the channel
                            // converted. It is then offered to all eight math channels before the
                            // next source is read. Sources go in order 0 to 7, which is why the
                            // highest matching source wins for a math channel.
                            for (int i = 0; i < numPoints[0]; i++)
                            {
                                // x0 gets the same spacing as in the other main paths, so a chart
                                // switched between math and no math keeps its x positions. With
                                // IntervalMultiplier 0.25, sample 8 sits at 2.
                                x0[i] = i * TormeTra.IntervalMultiplier;

                                // The enumerator is rebuilt on every pass because the previous
                                // pass's rotation invalidated the earlier one.
                                en = savedRawDat0.GetEnumerator();

                                // All eight source groups and their math blocks for index i sit
                                // inside this one test. On a false result no queue moves, and
                                // every m array keeps 0 at i.
                                if (en.MoveNext())
                                {
                                    // Source 0 is read first, and its math blocks run before
                                    // savedRawDat1 is touched. Within a pass the eight queues
                                    // therefore advance one after another, with math work in
                                    // between.
                                    y0[i] = (double)savedRawDat0.Dequeue();
                                    // The reading returns to the tail before holder is set, and
                                    // what is re-enqueued is the raw value, so a later call reads
                                    // the same raw sample.
                                    savedRawDat0.Enqueue(y0[i]);
                                    // holder keeps the reading exactly as it came from the queue,
                                    // before y0[i] is overwritten below. Every math channel fed
                                    // from this source therefore receives the raw queue value, not
                                    // the engineering or percent value that ends up in y0[i].
                                    // Moving this assignment below the conversion would feed the
                                    // equations converted numbers instead.
                                    holder = y0[i];
                                    // AcquisitionMethod is read again for each channel of each
                                    // sample, so the conversion follows its value at the moment
                                    // each channel is processed.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // This is the engineering-unit conversion, done in float.
                                        // The 4095 multiplied into aval is divided out again on
                                        // the next line, so the result is MIN + (MAX − MIN) × (raw
                                        // − 2048) / 2047. With MIN 0 and MAX 10, raw 2048 gives 0
                                        // and raw 4095 gives 10. Raw 3071 gives aval ≈ 2046.5 and
                                        // y0 ≈ 4.998. Readings below 2048 land below MIN, so raw 1
                                        // gives −10. Nothing is clamped.
                                        float aval = 4095 * ((float)((float)y0[i] - 2048) / 2047);
                                        // The result is rounded to float, about seven significant
                                        // digits, before it is stored in the double array. Values
                                        // from this path therefore carry float precision even
                                        // though y0 is double. MIN and MAX are indexed by channel
                                        // number, here 0.
                                        y0[i] = (float)(MIN[0] + (MAX[0] - MIN[0]) * ((float)aval / 4095));
                                    }
                                    else
                                        y0[i] = ((y0[i] - TormeTra.ChannelMin[0]) * 100) / (TormeTra.ChannelMax[0] - TormeTra.ChannelMin[0]);

                                    // Math channel k takes its input from source j when
                                    // ableMath[k] is set and channelSelected[k] equals name[j].
                                    // This group of eight blocks is source 0. A math channel whose
                                    // selection matches no source, or whose ableMath flag is
                                    // false, keeps 0 at every index, the default of its freshly
                                    // allocated array. If channelSelected[k] matches several
                                    // entries of name, the block for the highest source index runs
                                    // last in the pass, and its result is the one kept.
                                    if (ableMath[0] && channelSelected[0] == name[0])
                                    {
                                        // A new mathClass is built from mathQueueEquation[0] for
                                        // every sample, so math[0] is replaced on each pass. Only
                                        // the instance from the final matching sample remains
                                        // after the loop. The raw reading goes in through setAVar
                                        // and the result comes out of getMath, in that order.
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        // setAVar receives holder, the raw savedRawDat0 reading at
                                        // index i. With raw 3072, that is 3072, not the 50.024
                                        // that y0[i] holds after conversion with MIN 0 and MAX
                                        // 100.
                                        math[0].setAVar(holder);
                                        // The getMath result goes straight into m0[i]. For
                                        // AcquisitionMethod 0 it stays as returned, so its units
                                        // are whatever the equation makes of the raw reading.
                                        m0[i] = math[0].getMath();
                                        // For AcquisitionMethod above 0, the math result is scaled
                                        // to a percent of MathChannelMin[0]..MathChannelMax[0].
                                        // These are the math channel's own limits, not the source
                                        // channel's. With MathChannelMin 0 and MathChannelMax 200,
                                        // a result of 50 plots at 25. For AcquisitionMethod 0, the
                                        // value stays as getMath returned it, with no engineering
                                        // conversion.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    // Math channel 1 tests the same source, name[0]. Because &&
                                    // stops at a false ableMath[1], channelSelected[1] is not
                                    // compared for a disabled channel.
                                    if (ableMath[1] && channelSelected[1] == name[0])
                                    {
                                        // Each math channel builds its object from its own
                                        // equation, here mathQueueEquation[1]. Two math channels
                                        // fed by the same source can therefore apply different
                                        // equations to the same holder.
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        // holder still holds the raw savedRawDat0 reading; the
                                        // earlier blocks in this group only read it.
                                        math[1].setAVar(holder);
                                        // m1[i] is written only when this block runs. Otherwise it
                                        // keeps 0 until a later source group matches math channel
                                        // 1.
                                        m1[i] = math[1].getMath();
                                        if (TormeTra.AcquisitionMethod == 1)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    // Math channel 2 on source 0. If channelSelected[2] equals
                                    // both name[0] and name[5], the source-5 block overwrites this
                                    // result later in the same pass.
                                    if (ableMath[2] && channelSelected[2] == name[0])
                                    {
                                        // math[2] is a new object for each sample and each
                                        // matching source. With 1000 samples and one matching
                                        // source, 1000 instances are built for this channel in one
                                        // call.
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        // m2[i] holds the raw equation output until the scaling
                                        // line below runs.
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 50 and MathChannelMax[2] 150, a
                                        // result of 75 becomes (75 − 50) × 100 / 100 = 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    // Math channel 3 on source 0. ableMath, channelSelected, math
                                    // and mathQueueEquation are read at indices 0..7, so each
                                    // needs at least eight entries.
                                    if (ableMath[3] && channelSelected[3] == name[0])
                                    {
                                        // mathQueueEquation[3] is read for every matching sample,
                                        // so the equation used is the one stored at the moment
                                        // each index is processed.
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        // m3[i] takes the equation output for source 0's raw
                                        // reading.
                                        m3[i] = math[3].getMath();
                                        if (TormeTra.AcquisitionMethod == 1)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    // The eight blocks of a group run in math-channel order 0..7
                                    // but do not affect each other, because each writes only its
                                    // own math[k] and mk[i].
                                    if (ableMath[4] && channelSelected[4] == name[0])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 100, a
                                        // result of −20 stays −20, because the percent scale is
                                        // not clamped.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    // channelSelected[5] is compared with name[0] on every sample,
                                    // even though neither value is changed inside this loop.
                                    if (ableMath[5] && channelSelected[5] == name[0])
                                    {
                                        // math[5] is replaced here, so after the loop math[5] is
                                        // the instance from the last index and source that matched
                                        // math channel 5.
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        if (TormeTra.AcquisitionMethod == 1)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    // Math channel 6 on source 0. A channel whose channelSelected
                                    // entry matches none of name[0..7] never enters any block, and
                                    // m6 stays all zeros.
                                    if (ableMath[6] && channelSelected[6] == name[0])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 200, a
                                        // result of 300 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    // Math channel 7 is the last block of the source-0 group.
                                    // After it, holder is free to take source 1's reading.
                                    if (ableMath[7] && channelSelected[7] == name[0])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 10 and MathChannelMax[7] 20, a
                                        // result of 10 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 1, savedRawDat1 is read only after all eight math
                                    // blocks for source 0 have run. holder must therefore be
                                    // reassigned here before the source-1 blocks read it.
                                    y1[i] = (double)savedRawDat1.Dequeue();
                                    // The raw savedRawDat1 reading returns to its queue before
                                    // conversion, as for source 0.
                                    savedRawDat1.Enqueue(y1[i]);
                                    // holder drops source 0's reading here, so any block below
                                    // that tests name[1] sees only channel 1's raw value.
                                    holder = y1[i];
                                    // Channel 1 makes its own engineering-or-percent choice. With
                                    // AcquisitionMethod 2, ChannelMin[1] 0 and ChannelMax[1] 50, a
                                    // raw 10 plots at 20.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // This is the same conversion with MIN[1] and MAX[1]. With
                                        // MIN 20 and MAX 120, raw 3583 gives aval ≈ 3070.75 and y1
                                        // ≈ 94.99.
                                        float aval = 4095 * ((float)((float)y1[i] - 2048) / 2047);
                                        // y1[i] is overwritten with the float-rounded engineering
                                        // value, while holder keeps the raw reading. With MIN 100
                                        // and MAX 200, raw 3583 gives 1535 / 2047 ≈ 0.74988 and y1
                                        // ≈ 174.99.
                                        y1[i] = (float)(MIN[1] + (MAX[1] - MIN[1]) * ((float)aval / 4095));
                                    }
                                    else
                                        y1[i] = ((y1[i] - TormeTra.ChannelMin[1]) * 100) / (TormeTra.ChannelMax[1] - TormeTra.ChannelMin[1]);

                                    // These are the math blocks for source 1. Math channel k is
                                    // filled from y1's raw value when channelSelected[k] equals
                                    // name[1]. If k also matched name[0], this result replaces the
                                    // one written just above for the same index.
                                    if (ableMath[0] && channelSelected[0] == name[1])
                                    {
                                        // math[0] is rebuilt here when math channel 0 selects
                                        // name[1]. If it also selected name[0], the instance built
                                        // for this index in the source-0 group is dropped.
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        // setAVar now receives the raw savedRawDat1 reading.
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // Source-1 results use the same MathChannelMin[0] and
                                        // MathChannelMax[0] as source-0 results, because those
                                        // limits belong to the math channel.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    // For a math channel selecting name[1] but not name[0], the
                                    // source-0 group left its slot at 0 for this index, and this
                                    // block fills it.
                                    if (ableMath[1] && channelSelected[1] == name[1])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 40, a
                                        // result of 10 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    // Math channel 2 takes source 1 only when ableMath[2] is true;
                                    // with the flag false the slot keeps whatever source 0 left,
                                    // which is 0 unless it matched.
                                    if (ableMath[2] && channelSelected[2] == name[1])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] −100 and MathChannelMax[2] 100, a
                                        // result of 0 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    // Math channel 3 on source 1 reads the same holder as the
                                    // other seven blocks of this group.
                                    if (ableMath[3] && channelSelected[3] == name[1])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 1, a
                                        // result of 0.3 plots at about 30.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    // Math channel 4 on source 1. The comparison runs for every
                                    // sample, whether or not the channel matched in earlier
                                    // passes.
                                    if (ableMath[4] && channelSelected[4] == name[1])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 20 and MathChannelMax[4] 60, a
                                        // result of 50 plots at 30 × 100 / 40 = 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    // Math channel 5 on source 1, following the same
                                    // read-equation, feed-holder, read-result order.
                                    if (ableMath[5] && channelSelected[5] == name[1])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 8, a
                                        // result of 2 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    // Math channel 6 on source 1. Sources 2 to 7 can still replace
                                    // this slot for the same index.
                                    if (ableMath[6] && channelSelected[6] == name[1])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 100 and MathChannelMax[6] 300, a
                                        // result of 100 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    // Math channel 7 is the last block of the source-1 group;
                                    // holder changes right after it.
                                    if (ableMath[7] && channelSelected[7] == name[1])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 50, a
                                        // result of 60 plots at 120, above 100 because nothing
                                        // clamps.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 2 comes from savedRawDat2, rotated like the others,
                                    // with its raw value kept in holder before conversion.
                                    y2[i] = (double)savedRawDat2.Dequeue();
                                    // savedRawDat2 gets its raw reading back before conversion, so
                                    // it still holds raw numbers for the next call.
                                    savedRawDat2.Enqueue(y2[i]);
                                    // holder switches to channel 2's raw reading, and the source-1
                                    // value it held is no longer used.
                                    holder = y2[i];
                                    // Channel 2's conversion depends only on AcquisitionMethod and
                                    // channel 2's own limits, not on channels 0 or 1.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // With MIN 0 and MAX 8, raw 1536 gives about −2.001.
                                        // Readings below the midpoint fall below MIN.
                                        float aval = 4095 * ((float)((float)y2[i] - 2048) / 2047);
                                        // With MIN[2] 0 and MAX[2] 20, raw 3500 gives 1452 / 2047
                                        // ≈ 0.70933, so y2 ≈ 14.19.
                                        y2[i] = (float)(MIN[2] + (MAX[2] - MIN[2]) * ((float)aval / 4095));
                                    }
                                    else
                                        y2[i] = ((y2[i] - TormeTra.ChannelMin[2]) * 100) / (TormeTra.ChannelMax[2] - TormeTra.ChannelMin[2]);

                                    // These are the math channels fed by source 2, selected by
                                    // name[2].
                                    if (ableMath[0] && channelSelected[0] == name[2])
                                    {
                                        // When channelSelected[0] equals name[2], math channel 0
                                        // gets a fresh mathClass for channel 2's raw reading.
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    // Math channel 1 takes source 2 only when both tests pass;
                                    // otherwise m1[i] keeps what sources 0 and 1 left.
                                    if (ableMath[1] && channelSelected[1] == name[2])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] −1 and MathChannelMax[1] 1, a
                                        // result of 0.5 plots at 1.5 × 100 / 2 = 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    // Math channel 2 selecting name[2] pairs math channel 2 with
                                    // source channel 2, but nothing here requires the two indices
                                    // to match.
                                    if (ableMath[2] && channelSelected[2] == name[2])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 500, a
                                        // result of 125 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[2])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 1000 and MathChannelMax[3] 2000,
                                        // a result of 1500 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    // Math channel 4 on source 2. A false ableMath[4] skips the
                                    // block whatever channelSelected[4] holds.
                                    if (ableMath[4] && channelSelected[4] == name[2])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 100, a
                                        // result of 100 plots at 100, the top of the span.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[2])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] −50 and MathChannelMax[5] 0, a
                                        // result of −25 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[2])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 2 and MathChannelMax[6] 4, a
                                        // result of 3 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    // Math channel 7 on source 2 is the last block before source 3
                                    // replaces holder.
                                    if (ableMath[7] && channelSelected[7] == name[2])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 25, a
                                        // result of 5 plots at 20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 3 comes from savedRawDat3. holder is reassigned
                                    // before any name[3] math block reads it.
                                    y3[i] = (double)savedRawDat3.Dequeue();
                                    // savedRawDat3 is rotated like the others; the raw reading
                                    // goes back before conversion.
                                    savedRawDat3.Enqueue(y3[i]);
                                    // holder takes channel 3's raw reading for the eight blocks
                                    // below.
                                    holder = y3[i];
                                    // With AcquisitionMethod above 0, ChannelMin[3] 0 and
                                    // ChannelMax[3] 400, a raw 100 plots at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 0 gives aval ≈ −4097.0. With MIN 0 and MAX 10, that
                                        // plots at about −10.005, just past one span below MIN.
                                        float aval = 4095 * ((float)((float)y3[i] - 2048) / 2047);
                                        // With MIN[3] −100 and MAX[3] 100, raw 2560 gives 512 /
                                        // 2047 ≈ 0.25012, so y3 ≈ −100 + 200 × 0.25012 ≈ −49.98.
                                        y3[i] = (float)(MIN[3] + (MAX[3] - MIN[3]) * ((float)aval / 4095));
                                    }
                                    else
                                        y3[i] = ((y3[i] - TormeTra.ChannelMin[3]) * 100) / (TormeTra.ChannelMax[3] - TormeTra.ChannelMin[3]);

                                    // m0 takes source 3 only when channelSelected[0] equals
                                    // name[3]. A math channel with no match in name keeps 0 at
                                    // every index.
                                    if (ableMath[0] && channelSelected[0] == name[3])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 1000, a
                                        // result of 250 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[3])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 30 and MathChannelMax[1] 90, a
                                        // result of 45 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[3])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 12, a
                                        // result of 3 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[3])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 3, a
                                        // result of 1.5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[3])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 200 and MathChannelMax[4] 400, a
                                        // result of 500 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    // Math channel 5 on source 3; later sources 4 to 7 can still
                                    // replace the slot at this index.
                                    if (ableMath[5] && channelSelected[5] == name[3])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // Equal MathChannelMin[5] and MathChannelMax[5] make the
                                        // divisor 0. Because the numerator is double, the division
                                        // gives ±Infinity or NaN in m5[i] rather than an
                                        // exception.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[3])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 60, a
                                        // result of 15 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[3])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] −10 and MathChannelMax[7] 10, a
                                        // result of 10 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 4 comes from savedRawDat4, following the same read,
                                    // keep, convert and offer order.
                                    y4[i] = (double)savedRawDat4.Dequeue();
                                    // savedRawDat4's raw reading returns to the tail before holder
                                    // is set.
                                    savedRawDat4.Enqueue(y4[i]);
                                    // holder takes channel 4's raw reading; the eight blocks below
                                    // all read this one value.
                                    holder = y4[i];
                                    // With AcquisitionMethod above 0, ChannelMin[4] 1 and
                                    // ChannelMax[4] 9, a raw 3 plots at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // With MIN 0 and MAX 200, raw 4095 gives 200 and raw 2048
                                        // gives 0.
                                        float aval = 4095 * ((float)((float)y4[i] - 2048) / 2047);
                                        // With MIN[4] 0 and MAX[4] 40, raw 2304 gives 256 / 2047 ≈
                                        // 0.12506, so y4 ≈ 5.002.
                                        y4[i] = (float)(MIN[4] + (MAX[4] - MIN[4]) * ((float)aval / 4095));
                                    }
                                    else
                                        y4[i] = ((y4[i] - TormeTra.ChannelMin[4]) * 100) / (TormeTra.ChannelMax[4] - TormeTra.ChannelMin[4]);

                                    // Math channel 0 on source 4. A selection matching name[4] and
                                    // name[6] ends with the source-6 result at this index.
                                    if (ableMath[0] && channelSelected[0] == name[4])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 80, a
                                        // result of 60 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[4])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 20 and MathChannelMax[1] 30, a
                                        // result of 25 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[4])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 250, a
                                        // result of 50 plots at 20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[4])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] −1 and MathChannelMax[3] 1, a
                                        // result of −1 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    // Math channel 4 selecting name[4] reads channel 4's raw
                                    // reading, not y4[i], which already holds the converted value.
                                    if (ableMath[4] && channelSelected[4] == name[4])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 16, a
                                        // result of 4 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[4])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 50 and MathChannelMax[5] 150, a
                                        // result of 125 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[4])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 5, a
                                        // result of 5 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[4])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 3, a
                                        // result of 0.75 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 5 comes from savedRawDat5. Sources 6 and 7 can still
                                    // override a math result at this index.
                                    y5[i] = (double)savedRawDat5.Dequeue();
                                    // savedRawDat5's reading goes back to the tail, keeping that
                                    // queue at its full count.
                                    savedRawDat5.Enqueue(y5[i]);
                                    // holder takes channel 5's raw reading for the source-5
                                    // blocks.
                                    holder = y5[i];
                                    // With AcquisitionMethod above 0, ChannelMin[5] 10 and
                                    // ChannelMax[5] 110, a raw 35 plots at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 2048 maps exactly to MIN[5], whatever MAX[5] is.
                                        float aval = 4095 * ((float)((float)y5[i] - 2048) / 2047);
                                        // With MIN[5] 0 and MAX[5] 15, raw 3000 gives 952 / 2047 ≈
                                        // 0.46507, so y5 ≈ 6.976.
                                        y5[i] = (float)(MIN[5] + (MAX[5] - MIN[5]) * ((float)aval / 4095));
                                    }
                                    else
                                        y5[i] = ((y5[i] - TormeTra.ChannelMin[5]) * 100) / (TormeTra.ChannelMax[5] - TormeTra.ChannelMin[5]);

                                    // Math channel 0 on source 5. Only sources 6 and 7 remain that
                                    // could replace this result at the same index.
                                    if (ableMath[0] && channelSelected[0] == name[5])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 6, a
                                        // result of 4.5 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[5])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 200, a
                                        // result of 50 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[5])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 50 and MathChannelMax[2] 150, a
                                        // result of 75 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[5])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 100, a
                                        // result of −20 stays −20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[5])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 200, a
                                        // result of 300 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[5])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 10 and MathChannelMax[5] 20, a
                                        // result of 10 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[5])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 40, a
                                        // result of 10 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    // Math channel 7 on source 5 is the last block before holder
                                    // moves to source 6.
                                    if (ableMath[7] && channelSelected[7] == name[5])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] −100 and MathChannelMax[7] 100, a
                                        // result of 0 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 6 comes from savedRawDat6. Only source 7 follows it
                                    // in this pass.
                                    y6[i] = (double)savedRawDat6.Dequeue();
                                    // savedRawDat6's reading returns to the tail before
                                    // conversion, as for every other queue.
                                    savedRawDat6.Enqueue(y6[i]);
                                    // holder takes channel 6's raw reading; the source-5 value it
                                    // held is dropped.
                                    holder = y6[i];
                                    // With AcquisitionMethod above 0, ChannelMin[6] 0 and
                                    // ChannelMax[6] 16, a raw 4 plots at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // If MIN[6] equals MAX[6], every reading plots at that
                                        // value, because the span term is 0.
                                        float aval = 4095 * ((float)((float)y6[i] - 2048) / 2047);
                                        // With MIN[6] 0 and MAX[6] 9, raw 1024 gives −1024 / 2047
                                        // ≈ −0.50024, so y6 ≈ −4.502.
                                        y6[i] = (float)(MIN[6] + (MAX[6] - MIN[6]) * ((float)aval / 4095));
                                    }
                                    else
                                        y6[i] = ((y6[i] - TormeTra.ChannelMin[6]) * 100) / (TormeTra.ChannelMax[6] - TormeTra.ChannelMin[6]);

                                    // Math channel 0 on source 6. Only the source-7 group after
                                    // this one can still replace its slot at this index.
                                    if (ableMath[0] && channelSelected[0] == name[6])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 1, a
                                        // result of 0.3 plots at about 30.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[6])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 20 and MathChannelMax[1] 60, a
                                        // result of 50 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[6])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 8, a
                                        // result of 2 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[6])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 100 and MathChannelMax[3] 300, a
                                        // result of 100 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[6])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 50, a
                                        // result of 60 plots at 120.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[6])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[6])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] −1 and MathChannelMax[6] 1, a
                                        // result of 0.5 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[6])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 500, a
                                        // result of 125 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 7 comes from savedRawDat7. Once this group ends, all
                                    // eight queues have advanced exactly one position for this
                                    // index.
                                    y7[i] = (double)savedRawDat7.Dequeue();
                                    // savedRawDat7 is the last queue rotated in this pass; its raw
                                    // reading returns before conversion.
                                    savedRawDat7.Enqueue(y7[i]);
                                    // holder takes channel 7's raw reading, the last source value
                                    // of this pass.
                                    holder = y7[i];
                                    // With AcquisitionMethod above 0, ChannelMin[7] 0 and
                                    // ChannelMax[7] 80, a raw 60 plots at 75.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 4095 maps exactly to MAX[7].
                                        float aval = 4095 * ((float)((float)y7[i] - 2048) / 2047);
                                        // With MIN[7] 0 and MAX[7] 500, raw 2304 gives 256 / 2047
                                        // ≈ 0.12506, so y7 ≈ 62.53.
                                        y7[i] = (float)(MIN[7] + (MAX[7] - MIN[7]) * ((float)aval / 4095));
                                    }
                                    else
                                        y7[i] = ((y7[i] - TormeTra.ChannelMin[7]) * 100) / (TormeTra.ChannelMax[7] - TormeTra.ChannelMin[7]);

                                    // This is the last math group in the pass. A math channel
                                    // whose selection equals name[7] keeps this result.
                                    if (ableMath[0] && channelSelected[0] == name[7])
                                    {
                                        // math[0] is rebuilt from mathQueueEquation[0] for source
                                        // 7's raw reading; after this block, math[0] is the
                                        // instance for this source.
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 1000 and MathChannelMax[0] 2000,
                                        // a result of 1500 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[7])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 100, a
                                        // result of 100 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[7])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] −50 and MathChannelMax[2] 0, a
                                        // result of −25 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[7])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 2 and MathChannelMax[3] 4, a
                                        // result of 3 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[7])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 25, a
                                        // result of 5 plots at 20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[7])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 1000, a
                                        // result of 250 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[7])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 30 and MathChannelMax[6] 90, a
                                        // result of 45 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    // Math channel 7 on source 7 is the last block of the pass;
                                    // the loop then moves to index i + 1.
                                    if (ableMath[7] && channelSelected[7] == name[7])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 12, a
                                        // result of 3 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (IsOverlay == 1)
                {
                    // Each recording gets its own x array and eight y arrays, sized to its own
                    // sample count, so the three recordings can differ in length. x1 and y8..y15
                    // belong to overlayData0, whose element c feeds channel c.
                    x1 = new double[numPoints[1]];
                    // y8..y15 take channels 0..7 of overlayData0 in order, so y8 pairs with
                    // overlayData0[0] and y15 with overlayData0[7].
                    y8 = new double[numPoints[1]];
                    y9 = new double[numPoints[1]];
                    y10 = new double[numPoints[1]];
                    y11 = new double[numPoints[1]];
                    y12 = new double[numPoints[1]];
                    y13 = new double[numPoints[1]];
                    y14 = new double[numPoints[1]];
                    y15 = new double[numPoints[1]];

                    // m0..m7 are shared with the main branch. This branch reallocates them to the
                    // first overlay's length, so whichever branch ran last decides their size and
                    // contents. x0 and y0..y7 are not touched in this branch and keep whatever an
                    // earlier main-branch call left in them.
                    m0 = new double[numPoints[1]];
                    // With a 900-sample main recording and a 600-sample first overlay, m0..m7 go
                    // from 900 entries to 600 on an overlay call. The main math results are no
                    // longer held in these fields until the next main-branch call.
                    m1 = new double[numPoints[1]];
                    m2 = new double[numPoints[1]];
                    m3 = new double[numPoints[1]];
                    m4 = new double[numPoints[1]];
                    m5 = new double[numPoints[1]];
                    m6 = new double[numPoints[1]];
                    m7 = new double[numPoints[1]];

                    // The second recording uses x2 and y16..y23, filled from overlayData1 and
                    // sized by numPoints[2].
                    x2 = new double[numPoints[2]];
                    // y16..y23 take channels 0..7 of overlayData1 in order, each sized by
                    // numPoints[2].
                    y16 = new double[numPoints[2]];
                    y17 = new double[numPoints[2]];
                    y18 = new double[numPoints[2]];
                    y19 = new double[numPoints[2]];
                    y20 = new double[numPoints[2]];
                    y21 = new double[numPoints[2]];
                    y22 = new double[numPoints[2]];
                    y23 = new double[numPoints[2]];

                    // m8..m15 are sized to the second overlay. They are filled only through the
                    // m0..m7 redirection in the par 1 math path, and stay all zeros otherwise.
                    m8 = new double[numPoints[2]];
                    m9 = new double[numPoints[2]];
                    m10 = new double[numPoints[2]];
                    m11 = new double[numPoints[2]];
                    m12 = new double[numPoints[2]];
                    m13 = new double[numPoints[2]];
                    m14 = new double[numPoints[2]];
                    m15 = new double[numPoints[2]];

                    // The third recording uses x3 and y24..y31, filled from overlayData2 and sized
                    // by numPoints[3]. A recording with no samples yields zero-length arrays, and
                    // its loop below is skipped.
                    x3 = new double[numPoints[3]];
                    // y24..y31 take channels 0..7 of overlayData2 in order, each sized by
                    // numPoints[3].
                    y24 = new double[numPoints[3]];
                    y25 = new double[numPoints[3]];
                    y26 = new double[numPoints[3]];
                    y27 = new double[numPoints[3]];
                    y28 = new double[numPoints[3]];
                    y29 = new double[numPoints[3]];
                    y30 = new double[numPoints[3]];
                    y31 = new double[numPoints[3]];

                    // m16..m23 are sized to the third overlay. Like m8..m15, only the par 1 math
                    // path fills them.
                    m16 = new double[numPoints[3]];
                    m17 = new double[numPoints[3]];
                    m18 = new double[numPoints[3]];
                    m19 = new double[numPoints[3]];
                    m20 = new double[numPoints[3]];
                    m21 = new double[numPoints[3]];
                    m22 = new double[numPoints[3]];
                    // This branch allocates 3 x arrays, 24 y arrays and 24 math arrays. With three
                    // 1000-sample recordings that is 51 arrays of 1000 doubles on every overlay
                    // call.
                    m23 = new double[numPoints[3]];

                    // par 0 in overlay mode copies the readings as stored. They are turned into
                    // percent only when AcquisitionMethod is above 0. No math channels are
                    // computed, so m0..m7 stay all zeros after their reallocation.
                    if (par == 0)
                    {
                        // The first overlay loop runs numPoints[1] passes. A first overlay with no
                        // samples goes straight on to the second overlay loop.
                        for (int i = 0; i < numPoints[1]; i++)
                        {
                            // Overlay recordings use a fixed spacing chosen by AcquisitionMethod,
                            // independent of IntervalMultiplier: 0.15 per sample for method 0 and
                            // 0.1 for any other method. Sample 40 therefore sits at 6.0 or 4.0.
                            // Writing .150 instead of .15 gives the same value.
                            if (TormeTra.AcquisitionMethod == 0)
                                x1[i] = i * .150;
                            else
                                x1[i] = i * (.100);
                            // A fresh enumerator is taken on every pass, for the same reason as in
                            // the main branch: the rotation below invalidates the previous one.
                            // Only overlayData0[0] is tested. The other seven queues of this
                            // recording are read on the assumption that they hold the same count.
                            en = overlayData0[0].GetEnumerator();

                            // A false result leaves y8..y15 at 0 for this index, but the percent
                            // step below still runs on those zeros for AcquisitionMethod above 0.
                            // With ChannelMin 10 and ChannelMax 20, such an index plots at −100.
                            if (en.MoveNext())
                            {
                                // overlayData0[c] holds channel c of the first overlay. Each queue
                                // is rotated from head to tail, so once numPoints[1] passes are
                                // done the recording is back in its starting order. The same
                                // boxed-double requirement applies as for savedRawDat0.
                                y8[i] = (double)overlayData0[0].Dequeue();
                                // The rotation keeps overlayData0[0] at its full count, which is
                                // why numPoints[1], read once before the loop, stays a valid
                                // bound.
                                overlayData0[0].Enqueue(y8[i]);
                                y9[i] = (double)overlayData0[1].Dequeue();
                                // y9 is channel 1 of the first overlay. Each channel's Dequeue is
                                // followed at once by its Enqueue.
                                overlayData0[1].Enqueue(y9[i]);
                                y10[i] = (double)overlayData0[2].Dequeue();
                                overlayData0[2].Enqueue(y10[i]);
                                y11[i] = (double)overlayData0[3].Dequeue();
                                overlayData0[3].Enqueue(y11[i]);
                                y12[i] = (double)overlayData0[4].Dequeue();
                                overlayData0[4].Enqueue(y12[i]);
                                y13[i] = (double)overlayData0[5].Dequeue();
                                overlayData0[5].Enqueue(y13[i]);
                                y14[i] = (double)overlayData0[6].Dequeue();
                                overlayData0[6].Enqueue(y14[i]);
                                y15[i] = (double)overlayData0[7].Dequeue();
                                // After channel 7, all eight overlayData0 queues have advanced one
                                // place for this index. Over 600 passes each sees 600 Dequeue and
                                // Enqueue pairs.
                                overlayData0[7].Enqueue(y15[i]);
                            }
                            // Percent scaling applies only when AcquisitionMethod is above 0. For
                            // method 0, this overlay keeps the raw queue values exactly as stored.
                            // This step sits outside the MoveNext test but works on the same
                            // index. It is not chained with the engineering conversion used by the
                            // par 1 path.
                            if(TormeTra.AcquisitionMethod > 0)
                            {
                                // ChannelMin[c] and ChannelMax[c] are shared by channel c of every
                                // recording, so overlays are scaled with the same span as the main
                                // trace. With ChannelMin 0 and ChannelMax 1000, a reading of −50
                                // plots at −5.
                                y8[i] = ((y8[i] - TormeTra.ChannelMin[0]) * 100) / (TormeTra.ChannelMax[0] - TormeTra.ChannelMin[0]);
                                // Channel 1 of the first overlay uses
                                // ChannelMin[1]..ChannelMax[1]. With 100 and 500, a reading of 300
                                // plots at 50.
                                y9[i] = ((y9[i] - TormeTra.ChannelMin[1]) * 100) / (TormeTra.ChannelMax[1] - TormeTra.ChannelMin[1]);
                                // With ChannelMin[2] −10 and ChannelMax[2] 10, a reading of −2
                                // plots at 40.
                                y10[i] = ((y10[i] - TormeTra.ChannelMin[2]) * 100) / (TormeTra.ChannelMax[2] - TormeTra.ChannelMin[2]);
                                // With ChannelMin[3] 0 and ChannelMax[3] 2, a reading of 0.5 plots
                                // at 25.
                                y11[i] = ((y11[i] - TormeTra.ChannelMin[3]) * 100) / (TormeTra.ChannelMax[3] - TormeTra.ChannelMin[3]);
                                // With ChannelMin[4] 4 and ChannelMax[4] 20, a reading of 18 plots
                                // at 87.5.
                                y12[i] = ((y12[i] - TormeTra.ChannelMin[4]) * 100) / (TormeTra.ChannelMax[4] - TormeTra.ChannelMin[4]);
                                // With ChannelMin[5] 30 and ChannelMax[5] 40, a reading of 33
                                // plots at 30.
                                y13[i] = ((y13[i] - TormeTra.ChannelMin[5]) * 100) / (TormeTra.ChannelMax[5] - TormeTra.ChannelMin[5]);
                                // With ChannelMin[6] 0 and ChannelMax[6] 12, a reading of 9 plots
                                // at 75.
                                y14[i] = ((y14[i] - TormeTra.ChannelMin[6]) * 100) / (TormeTra.ChannelMax[6] - TormeTra.ChannelMin[6]);
                                // With ChannelMin[7] 200 and ChannelMax[7] 300, a reading of 150
                                // plots at −50.
                                y15[i] = ((y15[i] - TormeTra.ChannelMin[7]) * 100) / (TormeTra.ChannelMax[7] - TormeTra.ChannelMin[7]);
                            }                                                          
                        }
                        // The second overlay is laid out exactly like the first: fixed spacing,
                        // raw copy, and percent only for AcquisitionMethod above 0. Its bound is
                        // numPoints[2], so its length does not depend on the first overlay's.
                        for (int i = 0; i < numPoints[2]; i++)
                        {
                            // x2 uses the fixed spacing of the overlays. Sample 20 sits at about
                            // 3.0 for AcquisitionMethod 0, and at about 2.0 otherwise.
                            if (TormeTra.AcquisitionMethod == 0)
                                x2[i] = i * .150;
                            else
                                x2[i] = i * (.100);                            
                            // overlayData1[0] alone decides whether a sample is read. The rotation
                            // keeps overlayData1[0..7] aligned only while all eight hold
                            // numPoints[2] items.
                            en = overlayData1[0].GetEnumerator();

                            // overlayData1[0] alone decides whether this index is read. Because
                            // numPoints[2] came from its count, the test passes unless other code
                            // changes that queue during the loop.
                            if (en.MoveNext())
                            {
                                // y16 is channel 0 of the second overlay, read and put back like
                                // the first overlay's channels.
                                y16[i] = (double)overlayData1[0].Dequeue();
                                overlayData1[0].Enqueue(y16[i]);
                                y17[i] = (double)overlayData1[1].Dequeue();
                                overlayData1[1].Enqueue(y17[i]);
                                y18[i] = (double)overlayData1[2].Dequeue();
                                overlayData1[2].Enqueue(y18[i]);
                                y19[i] = (double)overlayData1[3].Dequeue();
                                overlayData1[3].Enqueue(y19[i]);
                                y20[i] = (double)overlayData1[4].Dequeue();
                                overlayData1[4].Enqueue(y20[i]);
                                y21[i] = (double)overlayData1[5].Dequeue();
                                overlayData1[5].Enqueue(y21[i]);
                                y22[i] = (double)overlayData1[6].Dequeue();
                                overlayData1[6].Enqueue(y22[i]);
                                y23[i] = (double)overlayData1[7].Dequeue();
                                // After y23, every overlayData1 queue has rotated once for this
                                // index.
                                overlayData1[7].Enqueue(y23[i]);
                            }
                            // As for the first overlay, this step also runs on an index whose read
                            // was skipped, turning its zeros into a percent of the channel span.
                            if (TormeTra.AcquisitionMethod > 0)
                            {
                                // This uses the same per-channel limits as the first overlay. With
                                // ChannelMin −10 and ChannelMax 10, a reading of 5 plots at 75.
                                y16[i] = ((y16[i] - TormeTra.ChannelMin[0]) * 100) / (TormeTra.ChannelMax[0] - TormeTra.ChannelMin[0]);
                                // With ChannelMin[1] 0 and ChannelMax[1] 50, a reading of 10 plots
                                // at 20.
                                y17[i] = ((y17[i] - TormeTra.ChannelMin[1]) * 100) / (TormeTra.ChannelMax[1] - TormeTra.ChannelMin[1]);
                                // With ChannelMin[2] 0 and ChannelMax[2] 1, a reading of 1.2 plots
                                // at 120.
                                y18[i] = ((y18[i] - TormeTra.ChannelMin[2]) * 100) / (TormeTra.ChannelMax[2] - TormeTra.ChannelMin[2]);
                                // With ChannelMin[3] −5 and ChannelMax[3] 5, a reading of 0 plots
                                // at 50.
                                y19[i] = ((y19[i] - TormeTra.ChannelMin[3]) * 100) / (TormeTra.ChannelMax[3] - TormeTra.ChannelMin[3]);
                                // With ChannelMin[4] 0 and ChannelMax[4] 400, a reading of 100
                                // plots at 25.
                                y20[i] = ((y20[i] - TormeTra.ChannelMin[4]) * 100) / (TormeTra.ChannelMax[4] - TormeTra.ChannelMin[4]);
                                // With ChannelMin[5] 1 and ChannelMax[5] 9, a reading of 3 plots
                                // at 25.
                                y21[i] = ((y21[i] - TormeTra.ChannelMin[5]) * 100) / (TormeTra.ChannelMax[5] - TormeTra.ChannelMin[5]);
                                // With ChannelMin[6] 20 and ChannelMax[6] 30, a reading of 25
                                // plots at 50.
                                y22[i] = ((y22[i] - TormeTra.ChannelMin[6]) * 100) / (TormeTra.ChannelMax[6] - TormeTra.ChannelMin[6]);
                                // With ChannelMin[7] 0 and ChannelMax[7] 250, a reading of 50
                                // plots at 20.
                                y23[i] = ((y23[i] - TormeTra.ChannelMin[7]) * 100) / (TormeTra.ChannelMax[7] - TormeTra.ChannelMin[7]);
                            }
                        }
                        // The third overlay follows the same steps, using overlayData2 and the
                        // bound numPoints[3].
                        for (int i = 0; i < numPoints[3]; i++)
                        {
                            // 0.15 has no exact binary form, so i × 0.15 can differ from the
                            // decimal product in its last digits. For example, 3 × 0.15 stores
                            // 0.44999999999999996 rather than 0.45.
                            if (TormeTra.AcquisitionMethod == 0)
                                x3[i] = i * .150;
                            else
                                x3[i] = i * (.100);
                            // As for the other overlays, only overlayData2[0] is probed. Its seven
                            // sibling queues are rotated alongside it.
                            en = overlayData2[0].GetEnumerator();

                            // Only overlayData2[0] is tested; a false result leaves y24..y31 at 0
                            // for this index.
                            if (en.MoveNext())
                            {
                                // y24 is channel 0 of the third overlay, rotated so the recording
                                // keeps its order.
                                y24[i] = (double)overlayData2[0].Dequeue();
                                overlayData2[0].Enqueue(y24[i]);
                                y25[i] = (double)overlayData2[1].Dequeue();
                                overlayData2[1].Enqueue(y25[i]);
                                y26[i] = (double)overlayData2[2].Dequeue();
                                overlayData2[2].Enqueue(y26[i]);
                                y27[i] = (double)overlayData2[3].Dequeue();
                                overlayData2[3].Enqueue(y27[i]);
                                y28[i] = (double)overlayData2[4].Dequeue();
                                overlayData2[4].Enqueue(y28[i]);
                                y29[i] = (double)overlayData2[5].Dequeue();
                                overlayData2[5].Enqueue(y29[i]);
                                y30[i] = (double)overlayData2[6].Dequeue();
                                overlayData2[6].Enqueue(y30[i]);
                                y31[i] = (double)overlayData2[7].Dequeue();
                                // After y31, all eight overlayData2 queues have advanced one place
                                // for this index.
                                overlayData2[7].Enqueue(y31[i]);
                            }
                            // This step too runs outside the read test, so a skipped index gets
                            // its zeros scaled for AcquisitionMethod above 0.
                            if (TormeTra.AcquisitionMethod > 0)
                            {
                                // With ChannelMin 1 and ChannelMax 5, a reading of 2 plots at 25
                                // for this recording's channel 0, as it would for the other
                                // recordings.
                                y24[i] = ((y24[i] - TormeTra.ChannelMin[0]) * 100) / (TormeTra.ChannelMax[0] - TormeTra.ChannelMin[0]);
                                // With ChannelMin[1] −1 and ChannelMax[1] 1, a reading of −1 plots
                                // at 0.
                                y25[i] = ((y25[i] - TormeTra.ChannelMin[1]) * 100) / (TormeTra.ChannelMax[1] - TormeTra.ChannelMin[1]);
                                // With ChannelMin[2] 0 and ChannelMax[2] 16, a reading of 4 plots
                                // at 25.
                                y26[i] = ((y26[i] - TormeTra.ChannelMin[2]) * 100) / (TormeTra.ChannelMax[2] - TormeTra.ChannelMin[2]);
                                // With ChannelMin[3] 50 and ChannelMax[3] 150, a reading of 125
                                // plots at 75.
                                y27[i] = ((y27[i] - TormeTra.ChannelMin[3]) * 100) / (TormeTra.ChannelMax[3] - TormeTra.ChannelMin[3]);
                                // With ChannelMin[4] 0 and ChannelMax[4] 5, a reading of 5 plots
                                // at 100.
                                y28[i] = ((y28[i] - TormeTra.ChannelMin[4]) * 100) / (TormeTra.ChannelMax[4] - TormeTra.ChannelMin[4]);
                                // With ChannelMin[5] 0 and ChannelMax[5] 3, a reading of 0.75
                                // plots at 25.
                                y29[i] = ((y29[i] - TormeTra.ChannelMin[5]) * 100) / (TormeTra.ChannelMax[5] - TormeTra.ChannelMin[5]);
                                // With ChannelMin[6] 10 and ChannelMax[6] 110, a reading of 35
                                // plots at 25.
                                y30[i] = ((y30[i] - TormeTra.ChannelMin[6]) * 100) / (TormeTra.ChannelMax[6] - TormeTra.ChannelMin[6]);
                                // With ChannelMin[7] 0 and ChannelMax[7] 6, a reading of 4.5 plots
                                // at 75.
                                y31[i] = ((y31[i] - TormeTra.ChannelMin[7]) * 100) / (TormeTra.ChannelMax[7] - TormeTra.ChannelMin[7]);
                            }
                        }
                    }
                    // This is a plain if rather than an else-if. It still cannot run together with
                    // the par 0 block, because par cannot be 0 and 1 at once. For a par other than
                    // 0 or 1, every array allocated above stays all zeros.
                    if (par == 1)
                    {
                        // holder is declared once for the whole par 1 overlay branch and reused by
                        // all three recordings. Each source read assigns it before any math block
                        // uses it, so no value carries over from one channel or recording to the
                        // next.
                        double holder = 0;
                        // The first overlay loop of the par 1 path runs numPoints[1] passes, the
                        // same length given to x1, y8..y15 and m0..m7 at the top of this branch.
                        for (int i = 0; i < numPoints[1]; i++)
                        {
                            // isMath[0] is tested for each sample rather than once per recording.
                            // Both of its paths set x1 the same way. An isMath[0] value other than
                            // 0 or 1 leaves x1, y8..y15 and m0..m7 at 0 for that index.
                            if (isMath[0] == 0)
                            {
                                // x1 is written with .15 and .1 here and with .150 and .100 in the
                                // par 0 path. Both forms give the same positions, so sample 7 sits
                                // at about 1.05 or 0.7.
                                if (TormeTra.AcquisitionMethod == 0)
                                    x1[i] = i * .15;
                                else
                                    x1[i] = i * (.1);

                                // x1 is set before the emptiness test, so an x position is written
                                // even for an index whose reading would be skipped.
                                en = overlayData0[0].GetEnumerator();

                                // On a false result x1[i] stays set and y8..y15 stay 0 for this
                                // index. Unlike the par 0 overlay path, no scaling runs outside
                                // this test.
                                if (en.MoveNext())
                                {
                                    // In this path each overlay channel is read and converted
                                    // immediately, one channel at a time. Nothing is kept for
                                    // math, so the raw value survives only in the queue.
                                    y8[i] = (double)overlayData0[0].Dequeue();
                                    // The raw reading returns to overlayData0[0] before y8[i] is
                                    // converted.
                                    overlayData0[0].Enqueue(y8[i]);
                                    // In the par 1 overlay path, method 0 converts to engineering
                                    // units. The par 0 overlay path leaves method-0 readings raw.
                                    // With MIN −5 and MAX 5, raw 2559 gives about −2.504 and raw
                                    // 2048 gives −5.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // aval for channel 0 is computed in float. With raw 3072,
                                        // (3072 − 2048) / 2047 ≈ 0.50024, so aval ≈ 2048.5.
                                        float aval = 4095 * ((float)((float)y8[i] - 2048) / 2047);
                                        // Dividing aval by 4095 undoes the earlier multiply. With
                                        // MIN[0] 0 and MAX[0] 100, the plotted value is about
                                        // 50.024.
                                        y8[i] = (float)(MIN[0] + (MAX[0] - MIN[0]) * ((float)aval / 4095));
                                    }
                                    else
                                        y8[i] = ((y8[i] - TormeTra.ChannelMin[0]) * 100) / (TormeTra.ChannelMax[0] - TormeTra.ChannelMin[0]);

                                    // This is channel 1 of the first overlay in the non-math path.
                                    // It is read, rotated and converted, with no holder kept.
                                    y9[i] = (double)overlayData0[1].Dequeue();
                                    // Channel 1's raw reading goes back to overlayData0[1] before
                                    // it is converted.
                                    overlayData0[1].Enqueue(y9[i]);
                                    // For AcquisitionMethod other than 0, channel 1 is a percent
                                    // of ChannelMin[1]..ChannelMax[1]. With 0 and 80, a reading of
                                    // 60 plots at 75.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y9[i] - 2048) / 2047);
                                        // With MIN[1] 0 and MAX[1] 5, raw 4000 gives 1952 / 2047 ≈
                                        // 0.95359, so y9 ≈ 4.768.
                                        y9[i] = (float)(MIN[1] + (MAX[1] - MIN[1]) * ((float)aval / 4095));
                                    }
                                    else
                                        y9[i] = ((y9[i] - TormeTra.ChannelMin[1]) * 100) / (TormeTra.ChannelMax[1] - TormeTra.ChannelMin[1]);
                                    // Channel 2 of the first overlay comes from overlayData0[2].
                                    y10[i] = (double)overlayData0[2].Dequeue();
                                    overlayData0[2].Enqueue(y10[i]);
                                    // For a method other than 0, ChannelMin[2] 20 and
                                    // ChannelMax[2] 30 put a reading of 25 at 50.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y10[i] - 2048) / 2047);
                                        // With MIN[2] 0 and MAX[2] 4, raw 3071 gives 1023 / 2047 ≈
                                        // 0.49976, so y10 ≈ 1.999.
                                        y10[i] = (float)(MIN[2] + (MAX[2] - MIN[2]) * ((float)aval / 4095));
                                    }
                                    else
                                        y10[i] = ((y10[i] - TormeTra.ChannelMin[2]) * 100) / (TormeTra.ChannelMax[2] - TormeTra.ChannelMin[2]);
                                    // Channel 3 of the first overlay comes from overlayData0[3].
                                    y11[i] = (double)overlayData0[3].Dequeue();
                                    overlayData0[3].Enqueue(y11[i]);
                                    // For a method other than 0, ChannelMin[3] 0 and ChannelMax[3]
                                    // 250 put a reading of 50 at 20.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y11[i] - 2048) / 2047);
                                        // With MIN[3] 0 and MAX[3] 360, raw 2560 gives 512 / 2047
                                        // ≈ 0.25012, so y11 ≈ 90.04.
                                        y11[i] = (float)(MIN[3] + (MAX[3] - MIN[3]) * ((float)aval / 4095));
                                    }
                                    else
                                        y11[i] = ((y11[i] - TormeTra.ChannelMin[3]) * 100) / (TormeTra.ChannelMax[3] - TormeTra.ChannelMin[3]);
                                    // Channel 4 of the first overlay comes from overlayData0[4].
                                    y12[i] = (double)overlayData0[4].Dequeue();
                                    overlayData0[4].Enqueue(y12[i]);
                                    // For a method other than 0, ChannelMin[4] −1 and
                                    // ChannelMax[4] 1 put a reading of −1 at 0.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y12[i] - 2048) / 2047);
                                        // With MIN[4] 5 and MAX[4] 15, raw 1536 gives −512 / 2047
                                        // ≈ −0.25012, so y12 ≈ 5 − 2.501 ≈ 2.499.
                                        y12[i] = (float)(MIN[4] + (MAX[4] - MIN[4]) * ((float)aval / 4095));
                                    }
                                    else
                                        y12[i] = ((y12[i] - TormeTra.ChannelMin[4]) * 100) / (TormeTra.ChannelMax[4] - TormeTra.ChannelMin[4]);
                                    // Channel 5 of the first overlay comes from overlayData0[5].
                                    y13[i] = (double)overlayData0[5].Dequeue();
                                    overlayData0[5].Enqueue(y13[i]);
                                    // For a method other than 0, ChannelMin[5] 0 and ChannelMax[5]
                                    // 16 put a reading of 4 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y13[i] - 2048) / 2047);
                                        // With MIN[5] 0 and MAX[5] 60, raw 3583 gives 1535 / 2047
                                        // ≈ 0.74988, so y13 ≈ 44.99.
                                        y13[i] = (float)(MIN[5] + (MAX[5] - MIN[5]) * ((float)aval / 4095));
                                    }
                                    else
                                        y13[i] = ((y13[i] - TormeTra.ChannelMin[5]) * 100) / (TormeTra.ChannelMax[5] - TormeTra.ChannelMin[5]);
                                    // Channel 6 of the first overlay comes from overlayData0[6].
                                    y14[i] = (double)overlayData0[6].Dequeue();
                                    overlayData0[6].Enqueue(y14[i]);
                                    // For a method other than 0, ChannelMin[6] 50 and
                                    // ChannelMax[6] 150 put a reading of 125 at 75.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y14[i] - 2048) / 2047);
                                        // With MIN[6] 0 and MAX[6] 250, raw 2200 gives 152 / 2047
                                        // ≈ 0.074255, so y14 ≈ 18.56.
                                        y14[i] = (float)(MIN[6] + (MAX[6] - MIN[6]) * ((float)aval / 4095));
                                    }
                                    else
                                        y14[i] = ((y14[i] - TormeTra.ChannelMin[6]) * 100) / (TormeTra.ChannelMax[6] - TormeTra.ChannelMin[6]);
                                    // This is the last channel of the first overlay. When this
                                    // block ends, every overlayData0 queue has advanced exactly
                                    // one position for this index.
                                    y15[i] = (double)overlayData0[7].Dequeue();
                                    // The last channel's reading goes back to overlayData0[7],
                                    // completing this index's rotation.
                                    overlayData0[7].Enqueue(y15[i]);
                                    // For a method other than 0, ChannelMin[7] 0 and ChannelMax[7]
                                    // 3 put a reading of 0.75 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // For channel 7, raw 3900 gives aval = 4095 × 1852 / 2047
                                        // ≈ 3704.9.
                                        float aval = 4095 * ((float)((float)y15[i] - 2048) / 2047);
                                        // Engineering conversion for channel 7 uses MIN[7] and
                                        // MAX[7]. With MIN 0 and MAX 200, raw 4095 gives 200 and
                                        // raw 2048 gives 0.
                                        y15[i] = (float)(MIN[7] + (MAX[7] - MIN[7]) * ((float)aval / 4095));
                                    }
                                    else
                                        y15[i] = ((y15[i] - TormeTra.ChannelMin[7]) * 100) / (TormeTra.ChannelMax[7] - TormeTra.ChannelMin[7]);
                                }
                            }
                            else if (isMath[0] == 1)
                            {
                                // The math path sets x1 exactly as the non-math path does, so
                                // isMath[0] changes the y and m values but not the x positions.
                                if (TormeTra.AcquisitionMethod == 0)
                                    x1[i] = i * .15;
                                else
                                    x1[i] = i * (.1);

                                // This is the same probe as the non-math path. The math blocks
                                // below run only for an index where overlayData0[0] had an item.
                                en = overlayData0[0].GetEnumerator();

                                // A false result here skips the reads and every math block for
                                // this index, leaving m0..m7 at 0 there.
                                if (en.MoveNext())
                                {
                                    // Channel 0 of the first overlay is read first; its math
                                    // blocks run before overlayData0[1] moves.
                                    y8[i] = (double)overlayData0[0].Dequeue();
                                    // The raw value goes back to the queue before holder takes it,
                                    // so the queue keeps raw numbers.
                                    overlayData0[0].Enqueue(y8[i]);
                                    // The raw overlay reading is saved for the math equations
                                    // before y8[i] is converted. The math channels therefore see
                                    // the same raw units here as in the main branch.
                                    holder = y8[i];

                                    // This is the same engineering-or-percent choice as the main
                                    // branch. Method 0 maps the reading through MIN[0]..MAX[0].
                                    // Any other method gives a percent of
                                    // ChannelMin[0]..ChannelMax[0]. With ChannelMin 0 and
                                    // ChannelMax 500, a reading of 125 plots at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // With raw 1024, (1024 − 2048) / 2047 ≈ −0.50024, so aval
                                        // ≈ −2048.5.
                                        float aval = 4095 * ((float)((float)y8[i] - 2048) / 2047);
                                        // With MIN[0] 0 and MAX[0] 10, that aval plots at about
                                        // −5.002.
                                        y8[i] = (float)(MIN[0] + (MAX[0] - MIN[0]) * ((float)aval / 4095));
                                    }
                                    else
                                        y8[i] = ((y8[i] - TormeTra.ChannelMin[0]) * 100) / (TormeTra.ChannelMax[0] - TormeTra.ChannelMin[0]);

                                    // Math results for the first overlay go into the same m0..m7
                                    // arrays used for the main recording. Those arrays were
                                    // reallocated to numPoints[1] at the top of this branch, so
                                    // they match the first overlay's length. The matching rule is
                                    // unchanged: channelSelected[k] must equal name[0] for source
                                    // 0, and a later matching source replaces the value for the
                                    // same index.
                                    if (ableMath[0] && channelSelected[0] == name[0])
                                    {
                                        // math[0] is built anew from mathQueueEquation[0] for this
                                        // overlay sample, just as in the main branch.
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        // holder carries the raw overlayData0[0] reading into the
                                        // equation.
                                        math[0].setAVar(holder);
                                        // The result lands in the first overlay's m0 array, sized
                                        // by numPoints[1].
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    // Math channel 1 on the first overlay's source 0. A false
                                    // ableMath[1] skips the channelSelected comparison.
                                    if (ableMath[1] && channelSelected[1] == name[0])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 30 and MathChannelMax[1] 90, a
                                        // result of 45 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[0])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 200, a
                                        // result of 300 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[0])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 100, a
                                        // result of −20 stays −20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[0])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 10 and MathChannelMax[4] 20, a
                                        // result of 10 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[0])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 40, a
                                        // result of 10 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[0])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] −100 and MathChannelMax[6] 100, a
                                        // result of 0 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    // Math channel 7 on source 0 is the last block before holder
                                    // moves to channel 1.
                                    if (ableMath[7] && channelSelected[7] == name[0])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 1, a
                                        // result of 0.3 plots at about 30.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 1 of the first overlay, holder is reset to y9's
                                    // raw value before the math blocks for name[1] read it. If it
                                    // were not reset, those blocks would see channel 0's reading.
                                    y9[i] = (double)overlayData0[1].Dequeue();
                                    // Channel 1's raw reading goes back to overlayData0[1] before
                                    // holder takes it.
                                    overlayData0[1].Enqueue(y9[i]);
                                    // holder switches from channel 0 to channel 1 here.
                                    holder = y9[i];
                                    // For a method other than 0, ChannelMin[1] 0 and ChannelMax[1]
                                    // 50 put a reading of 10 at 20.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // This is the conversion for channel 1 with MIN[1] and
                                        // MAX[1]. With MIN 20 and MAX 120, raw 3583 gives aval ≈
                                        // 3070.75 and y9 ≈ 94.99.
                                        float aval = 4095 * ((float)((float)y9[i] - 2048) / 2047);
                                        // y9[i] now holds the float-rounded engineering value,
                                        // while holder keeps the raw reading.
                                        y9[i] = (float)(MIN[1] + (MAX[1] - MIN[1]) * ((float)aval / 4095));
                                    }
                                    else
                                        y9[i] = ((y9[i] - TormeTra.ChannelMin[1]) * 100) / (TormeTra.ChannelMax[1] - TormeTra.ChannelMin[1]);

                                    // For the first overlay's source 1, a math channel whose
                                    // selection matches both name[0] and name[1] ends with this
                                    // source's result, because this block runs after the source-0
                                    // block for the same index.
                                    if (ableMath[0] && channelSelected[0] == name[1])
                                    {
                                        // math[0] is rebuilt if math channel 0 selects name[1],
                                        // replacing any instance built for name[0] at this index.
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 20 and MathChannelMax[0] 60, a
                                        // result of 50 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[1])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 8, a
                                        // result of 2 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[1])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 100 and MathChannelMax[2] 300, a
                                        // result of 100 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[1])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 50, a
                                        // result of 60 plots at 120.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[1])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 500, a
                                        // result of 125 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[1])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 1000 and MathChannelMax[5] 2000,
                                        // a result of 1500 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[1])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 100, a
                                        // result of 100 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[1])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] −50 and MathChannelMax[7] 0, a
                                        // result of −25 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 2 of the first overlay follows the same pattern: read
                                    // and rotate, keep the raw value, convert, then the math
                                    // blocks for name[2].
                                    y10[i] = (double)overlayData0[2].Dequeue();
                                    // Channel 2's raw reading returns to overlayData0[2] before
                                    // anything else uses it.
                                    overlayData0[2].Enqueue(y10[i]);
                                    // holder now holds channel 2's raw reading for the name[2]
                                    // blocks.
                                    holder = y10[i];
                                    // For a method other than 0, ChannelMin[2] 0 and ChannelMax[2]
                                    // 400 put a reading of 100 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // With MIN 0 and MAX 8, raw 1536 gives (1536 − 2048) /
                                        // 2047 ≈ −0.2501 of the span, so y10 ≈ −2.001.
                                        float aval = 4095 * ((float)((float)y10[i] - 2048) / 2047);
                                        // y10[i] receives the engineering value; the math blocks
                                        // below still see the raw 1536 through holder.
                                        y10[i] = (float)(MIN[2] + (MAX[2] - MIN[2]) * ((float)aval / 4095));
                                    }
                                    else
                                        y10[i] = ((y10[i] - TormeTra.ChannelMin[2]) * 100) / (TormeTra.ChannelMax[2] - TormeTra.ChannelMin[2]);

                                    // Math channel 0 on source 2 of the first overlay; a match
                                    // here can still be replaced by sources 3 to 7.
                                    if (ableMath[0] && channelSelected[0] == name[2])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 2 and MathChannelMax[0] 4, a
                                        // result of 3 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[2])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 25, a
                                        // result of 5 plots at 20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[2])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 1000, a
                                        // result of 250 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[2])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 12, a
                                        // result of 3 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[2])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 3, a
                                        // result of 1.5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[2])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 200 and MathChannelMax[5] 400, a
                                        // result of 500 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[2])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 60, a
                                        // result of 15 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[2])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] −10 and MathChannelMax[7] 10, a
                                        // result of 10 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 3, the raw reading feeds the math channels whose
                                    // selection equals name[3].
                                    y11[i] = (double)overlayData0[3].Dequeue();
                                    // Channel 3's raw reading goes back to overlayData0[3].
                                    overlayData0[3].Enqueue(y11[i]);
                                    // holder switches to channel 3's raw reading.
                                    holder = y11[i];
                                    // For a method other than 0, ChannelMin[3] 1 and ChannelMax[3]
                                    // 9 put a reading of 3 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 0 gives aval ≈ −4097.0, just past one full span
                                        // below MIN. With MIN 0 and MAX 10, that is about −10.005.
                                        float aval = 4095 * ((float)((float)y11[i] - 2048) / 2047);
                                        // y11[i] is replaced with the engineering value for
                                        // MIN[3]..MAX[3].
                                        y11[i] = (float)(MIN[3] + (MAX[3] - MIN[3]) * ((float)aval / 4095));
                                    }
                                    else
                                        y11[i] = ((y11[i] - TormeTra.ChannelMin[3]) * 100) / (TormeTra.ChannelMax[3] - TormeTra.ChannelMin[3]);

                                    // Math channel 0 takes source 3 of the first overlay only when
                                    // channelSelected[0] equals name[3].
                                    if (ableMath[0] && channelSelected[0] == name[3])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 80, a
                                        // result of 60 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[3])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 20 and MathChannelMax[1] 30, a
                                        // result of 25 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[3])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 250, a
                                        // result of 50 plots at 20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[3])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] −1 and MathChannelMax[3] 1, a
                                        // result of −1 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[3])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 16, a
                                        // result of 4 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[3])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 50 and MathChannelMax[5] 150, a
                                        // result of 125 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[3])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 5, a
                                        // result of 5 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[3])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 3, a
                                        // result of 0.75 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 4, the raw value is kept before conversion, and
                                    // all eight math blocks below see it.
                                    y12[i] = (double)overlayData0[4].Dequeue();
                                    // Channel 4's raw reading returns to overlayData0[4].
                                    overlayData0[4].Enqueue(y12[i]);
                                    // holder takes channel 4's raw reading.
                                    holder = y12[i];
                                    // For a method other than 0, ChannelMin[4] 10 and
                                    // ChannelMax[4] 110 put a reading of 35 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // The midpoint reading 2048 maps exactly to MIN[4],
                                        // whatever MAX[4] is, because aval is 0.
                                        float aval = 4095 * ((float)((float)y12[i] - 2048) / 2047);
                                        // With MIN[4] 0 and MAX[4] 40, raw 2304 plots at about
                                        // 5.002.
                                        y12[i] = (float)(MIN[4] + (MAX[4] - MIN[4]) * ((float)aval / 4095));
                                    }
                                    else
                                        y12[i] = ((y12[i] - TormeTra.ChannelMin[4]) * 100) / (TormeTra.ChannelMax[4] - TormeTra.ChannelMin[4]);

                                    // Math channel 0 on source 4 of the first overlay.
                                    if (ableMath[0] && channelSelected[0] == name[4])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 6, a
                                        // result of 4.5 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[4])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 200, a
                                        // result of 50 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[4])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 50 and MathChannelMax[2] 150, a
                                        // result of 75 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[4])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 100, a
                                        // result of −20 stays −20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[4])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 200, a
                                        // result of 300 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[4])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 10 and MathChannelMax[5] 20, a
                                        // result of 10 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[4])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 40, a
                                        // result of 10 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[4])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] −100 and MathChannelMax[7] 100, a
                                        // result of 0 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 5, any math channel matched here can still be
                                    // overwritten by sources 6 or 7 at the same index.
                                    y13[i] = (double)overlayData0[5].Dequeue();
                                    // Channel 5's raw reading returns to overlayData0[5].
                                    overlayData0[5].Enqueue(y13[i]);
                                    // holder takes channel 5's raw reading.
                                    holder = y13[i];
                                    // For a method other than 0, ChannelMin[5] 0 and ChannelMax[5]
                                    // 6 put a reading of 4.5 at 75.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // If MIN[5] equals MAX[5], every reading plots at that one
                                        // value, because the span term is 0.
                                        float aval = 4095 * ((float)((float)y13[i] - 2048) / 2047);
                                        // With MIN[5] 0 and MAX[5] 15, raw 3000 plots at about
                                        // 6.976.
                                        y13[i] = (float)(MIN[5] + (MAX[5] - MIN[5]) * ((float)aval / 4095));
                                    }
                                    else
                                        y13[i] = ((y13[i] - TormeTra.ChannelMin[5]) * 100) / (TormeTra.ChannelMax[5] - TormeTra.ChannelMin[5]);

                                    // Math channel 0 on source 5 of the first overlay.
                                    if (ableMath[0] && channelSelected[0] == name[5])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 1, a
                                        // result of 0.3 plots at about 30.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[5])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 20 and MathChannelMax[1] 60, a
                                        // result of 50 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[5])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 8, a
                                        // result of 2 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[5])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 100 and MathChannelMax[3] 300, a
                                        // result of 100 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[5])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 50, a
                                        // result of 60 plots at 120.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[5])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[5])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] −1 and MathChannelMax[6] 1, a
                                        // result of 0.5 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[5])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 500, a
                                        // result of 125 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 6, only source 7 remains after this block to
                                    // overwrite a math result at this index.
                                    y14[i] = (double)overlayData0[6].Dequeue();
                                    // Channel 6's raw reading returns to overlayData0[6].
                                    overlayData0[6].Enqueue(y14[i]);
                                    // holder takes channel 6's raw reading.
                                    holder = y14[i];
                                    // For a method other than 0, ChannelMin[6] 0 and ChannelMax[6]
                                    // 2 put a reading of 0.5 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 4095 maps exactly to MAX[6], because aval equals
                                        // 4095 and the ratio is 1.
                                        float aval = 4095 * ((float)((float)y14[i] - 2048) / 2047);
                                        // y14[i] receives the engineering value for
                                        // MIN[6]..MAX[6].
                                        y14[i] = (float)(MIN[6] + (MAX[6] - MIN[6]) * ((float)aval / 4095));
                                    }
                                    else
                                        y14[i] = ((y14[i] - TormeTra.ChannelMin[6]) * 100) / (TormeTra.ChannelMax[6] - TormeTra.ChannelMin[6]);

                                    // Math channel 0 on source 6 of the first overlay.
                                    if (ableMath[0] && channelSelected[0] == name[6])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 1000 and MathChannelMax[0] 2000,
                                        // a result of 1500 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[6])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 100, a
                                        // result of 100 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[6])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] −50 and MathChannelMax[2] 0, a
                                        // result of −25 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[6])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 2 and MathChannelMax[3] 4, a
                                        // result of 3 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[6])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 25, a
                                        // result of 5 plots at 20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[6])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 1000, a
                                        // result of 250 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[6])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 30 and MathChannelMax[6] 90, a
                                        // result of 45 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[6])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 12, a
                                        // result of 3 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 7 is the last source of the first overlay. Math
                                    // channels selecting name[7] are settled here, and nothing
                                    // later in the pass changes them.
                                    y15[i] = (double)overlayData0[7].Dequeue();
                                    // Channel 7's raw reading returns to overlayData0[7], the last
                                    // rotation for this index.
                                    overlayData0[7].Enqueue(y15[i]);
                                    // holder takes the last raw reading of this pass.
                                    holder = y15[i];
                                    // For a method other than 0, ChannelMin[7] 0 and ChannelMax[7]
                                    // 1 put a reading of 1.2 at 120.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // With raw 2600, aval = 4095 × 552 / 2047 ≈ 1104.3.
                                        float aval = 4095 * ((float)((float)y15[i] - 2048) / 2047);
                                        // With MIN[7] 0 and MAX[7] 12, that aval plots at about
                                        // 3.236.
                                        y15[i] = (float)(MIN[7] + (MAX[7] - MIN[7]) * ((float)aval / 4095));
                                    }
                                    else
                                        y15[i] = ((y15[i] - TormeTra.ChannelMin[7]) * 100) / (TormeTra.ChannelMax[7] - TormeTra.ChannelMin[7]);

                                    // Because this block runs last, a math channel whose selection
                                    // matches name[7] keeps this result even if it also matched an
                                    // earlier name.
                                    if (ableMath[0] && channelSelected[0] == name[7])
                                    {
                                        // math[0] is rebuilt for source 7 of the first overlay
                                        // when channelSelected[0] equals name[7].
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 3, a
                                        // result of 1.5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    // Math channel 1 on source 7 of the first overlay.
                                    if (ableMath[1] && channelSelected[1] == name[7])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 200 and MathChannelMax[1] 400, a
                                        // result of 500 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[7])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 60, a
                                        // result of 15 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[7])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] −10 and MathChannelMax[3] 10, a
                                        // result of 10 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[7])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[7])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 30 and MathChannelMax[5] 90, a
                                        // result of 45 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[7])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 80, a
                                        // result of 60 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    // Math channel 7 on source 7 is the last block of this loop's
                                    // pass.
                                    if (ableMath[7] && channelSelected[7] == name[7])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 50 and MathChannelMax[7] 150, a
                                        // result of 75 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }
                                }
                            }
                        }
                        // The second overlay's math results belong in m8..m15, so m0..m7 refer to
                        // those arrays while its loop runs. The first overlay's arrays are put back
                        // after the third overlay's loop.
                        double[] firstM0 = m0, firstM1 = m1, firstM2 = m2, firstM3 = m3;
                        // firstM0..firstM7 keep references to the first overlay's math arrays so
                        // they can be put back later. Assigning an array variable copies the
                        // reference, not the values.
                        double[] firstM4 = m4, firstM5 = m5, firstM6 = m6, firstM7 = m7;
                        // From here m0 and m8 name the same array, so each m0[i] write in the loop
                        // below fills m8. The loop bound numPoints[2] equals m8's length, which
                        // keeps every index in range.
                        m0 = m8; m1 = m9; m2 = m10; m3 = m11;
                        // m4..m7 are redirected the same way to m12..m15. If an exception leaves
                        // the method before the restore at the end of this branch, m0..m7 stay
                        // pointed at overlay math arrays.
                        m4 = m12; m5 = m13; m6 = m14; m7 = m15;
                        // The second overlay with par 1 uses the same per-index isMath[0] test,
                        // conversion and math blocks as the first overlay. Here the source is
                        // overlayData1 and the bound is numPoints[2].
                        for (int i = 0; i < numPoints[2]; i++)
                        {
                            // isMath[0] is tested per sample here too, with the same choices as
                            // for the first overlay.
                            if (isMath[0] == 0)
                            {
                                // With AcquisitionMethod 0, sample 100 of the second overlay sits
                                // at about 15.0; otherwise at about 10.0.
                                if (TormeTra.AcquisitionMethod == 0)
                                    x2[i] = i * .15;
                                else
                                    x2[i] = i * (.1);

                                // Only overlayData1[0] is probed. The other seven overlayData1
                                // queues are dequeued without their own check.
                                en = overlayData1[0].GetEnumerator();

                                // On a false result x2[i] stays set and y16..y23 stay 0 for this
                                // index.
                                if (en.MoveNext())
                                {
                                    // Each channel of the second overlay is converted right after
                                    // its read. Method 0 uses MIN[c]..MAX[c] and any other method
                                    // uses ChannelMin[c]..ChannelMax[c].
                                    y16[i] = (double)overlayData1[0].Dequeue();
                                    // Channel 0's raw reading goes back to overlayData1[0] before
                                    // conversion.
                                    overlayData1[0].Enqueue(y16[i]);
                                    // For a method other than 0, ChannelMin[0] 5 and ChannelMax[0]
                                    // 15 put a reading of 7.5 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // With MIN −5 and MAX 5, raw 2048 plots at −5 and raw 4095
                                        // plots at 5.
                                        float aval = 4095 * ((float)((float)y16[i] - 2048) / 2047);
                                        // The second overlay's channel 0 uses the same MIN[0] and
                                        // MAX[0] as the main recording, so equal raw readings plot
                                        // at the same height.
                                        y16[i] = (float)(MIN[0] + (MAX[0] - MIN[0]) * ((float)aval / 4095));
                                    }
                                    else
                                        y16[i] = ((y16[i] - TormeTra.ChannelMin[0]) * 100) / (TormeTra.ChannelMax[0] - TormeTra.ChannelMin[0]);
                                    // This is channel 1 of the second overlay in the non-math
                                    // path. It is converted immediately after its read.
                                    y17[i] = (double)overlayData1[1].Dequeue();
                                    // Channel 1's raw reading returns to overlayData1[1].
                                    overlayData1[1].Enqueue(y17[i]);
                                    // For a method other than 0, ChannelMin[1] 100 and
                                    // ChannelMax[1] 500 put a reading of 300 at 50.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 3583 gives aval = 4095 × 1535 / 2047 ≈ 3070.75 for
                                        // channel 1.
                                        float aval = 4095 * ((float)((float)y17[i] - 2048) / 2047);
                                        // With MIN[1] 0 and MAX[1] 100, that aval plots at about
                                        // 74.99.
                                        y17[i] = (float)(MIN[1] + (MAX[1] - MIN[1]) * ((float)aval / 4095));
                                    }
                                    else
                                        y17[i] = ((y17[i] - TormeTra.ChannelMin[1]) * 100) / (TormeTra.ChannelMax[1] - TormeTra.ChannelMin[1]);
                                    // Channel 2 of the second overlay comes from overlayData1[2].
                                    y18[i] = (double)overlayData1[2].Dequeue();
                                    overlayData1[2].Enqueue(y18[i]);
                                    // For a method other than 0, ChannelMin[2] −10 and
                                    // ChannelMax[2] 10 put a reading of −2 at 40.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y18[i] - 2048) / 2047);
                                        // With MIN[2] 0 and MAX[2] 20, raw 3500 plots at about
                                        // 14.19.
                                        y18[i] = (float)(MIN[2] + (MAX[2] - MIN[2]) * ((float)aval / 4095));
                                    }
                                    else
                                        y18[i] = ((y18[i] - TormeTra.ChannelMin[2]) * 100) / (TormeTra.ChannelMax[2] - TormeTra.ChannelMin[2]);
                                    // Channel 3 of the second overlay comes from overlayData1[3].
                                    y19[i] = (double)overlayData1[3].Dequeue();
                                    overlayData1[3].Enqueue(y19[i]);
                                    // For a method other than 0, ChannelMin[3] 0 and ChannelMax[3]
                                    // 2 put a reading of 0.5 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y19[i] - 2048) / 2047);
                                        // With MIN[3] −100 and MAX[3] 100, raw 2560 plots at about
                                        // −49.98.
                                        y19[i] = (float)(MIN[3] + (MAX[3] - MIN[3]) * ((float)aval / 4095));
                                    }
                                    else
                                        y19[i] = ((y19[i] - TormeTra.ChannelMin[3]) * 100) / (TormeTra.ChannelMax[3] - TormeTra.ChannelMin[3]);
                                    // Channel 4 of the second overlay comes from overlayData1[4].
                                    y20[i] = (double)overlayData1[4].Dequeue();
                                    overlayData1[4].Enqueue(y20[i]);
                                    // For a method other than 0, ChannelMin[4] 4 and ChannelMax[4]
                                    // 20 put a reading of 18 at 87.5.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y20[i] - 2048) / 2047);
                                        // With MIN[4] 0 and MAX[4] 40, raw 2304 plots at about
                                        // 5.002.
                                        y20[i] = (float)(MIN[4] + (MAX[4] - MIN[4]) * ((float)aval / 4095));
                                    }
                                    else
                                        y20[i] = ((y20[i] - TormeTra.ChannelMin[4]) * 100) / (TormeTra.ChannelMax[4] - TormeTra.ChannelMin[4]);
                                    // Channel 5 of the second overlay comes from overlayData1[5].
                                    y21[i] = (double)overlayData1[5].Dequeue();
                                    overlayData1[5].Enqueue(y21[i]);
                                    // For a method other than 0, ChannelMin[5] 30 and
                                    // ChannelMax[5] 40 put a reading of 33 at 30.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y21[i] - 2048) / 2047);
                                        // With MIN[5] 0 and MAX[5] 15, raw 3000 plots at about
                                        // 6.976.
                                        y21[i] = (float)(MIN[5] + (MAX[5] - MIN[5]) * ((float)aval / 4095));
                                    }
                                    else
                                        y21[i] = ((y21[i] - TormeTra.ChannelMin[5]) * 100) / (TormeTra.ChannelMax[5] - TormeTra.ChannelMin[5]);
                                    // Channel 6 of the second overlay comes from overlayData1[6].
                                    y22[i] = (double)overlayData1[6].Dequeue();
                                    overlayData1[6].Enqueue(y22[i]);
                                    // For a method other than 0, ChannelMin[6] 0 and ChannelMax[6]
                                    // 12 put a reading of 9 at 75.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y22[i] - 2048) / 2047);
                                        // With MIN[6] 0 and MAX[6] 9, raw 1024 plots at about
                                        // −4.502.
                                        y22[i] = (float)(MIN[6] + (MAX[6] - MIN[6]) * ((float)aval / 4095));
                                    }
                                    else
                                        y22[i] = ((y22[i] - TormeTra.ChannelMin[6]) * 100) / (TormeTra.ChannelMax[6] - TormeTra.ChannelMin[6]);
                                    // Channel 7 of the second overlay is the last queue rotated
                                    // for this index.
                                    y23[i] = (double)overlayData1[7].Dequeue();
                                    overlayData1[7].Enqueue(y23[i]);
                                    // For a method other than 0, ChannelMin[7] 200 and
                                    // ChannelMax[7] 300 put a reading of 150 at −50.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y23[i] - 2048) / 2047);
                                        // With MIN[7] 0 and MAX[7] 500, raw 2304 plots at about
                                        // 62.53.
                                        y23[i] = (float)(MIN[7] + (MAX[7] - MIN[7]) * ((float)aval / 4095));
                                    }
                                    else
                                        y23[i] = ((y23[i] - TormeTra.ChannelMin[7]) * 100) / (TormeTra.ChannelMax[7] - TormeTra.ChannelMin[7]);
                                }
                            }
                            else if (isMath[0] == 1)
                            {
                                // The math path for the second overlay sets x2 exactly as the
                                // non-math path does.
                                if (TormeTra.AcquisitionMethod == 0)
                                    x2[i] = i * .15;
                                else
                                    x2[i] = i * (.1);

                                // This probe has the same role as in the non-math path of this
                                // recording. The math blocks run only for an index where a sample
                                // was present.
                                en = overlayData1[0].GetEnumerator();

                                // A false result skips every read and math block for this index,
                                // leaving the redirected m arrays at 0 there.
                                if (en.MoveNext())
                                {
                                    // This is the second overlay's channel 0. The raw value is
                                    // captured in holder on the next line, before y16[i] is
                                    // converted.
                                    y16[i] = (double)overlayData1[0].Dequeue();
                                    // The raw reading returns to overlayData1[0] before holder
                                    // takes it.
                                    overlayData1[0].Enqueue(y16[i]);
                                    // holder is assigned before the conversion, so the math
                                    // channels for name[0] see the raw overlayData1[0] value.
                                    holder = y16[i];

                                    // For a method other than 0, ChannelMin[0] 0 and ChannelMax[0]
                                    // 50 put a reading of 10 at 20.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // With raw 3072, aval ≈ 2048.5, as for the first overlay's
                                        // channel 0.
                                        float aval = 4095 * ((float)((float)y16[i] - 2048) / 2047);
                                        // With MIN[0] 0 and MAX[0] 100, that aval plots at about
                                        // 50.024.
                                        y16[i] = (float)(MIN[0] + (MAX[0] - MIN[0]) * ((float)aval / 4095));
                                    }
                                    else
                                        y16[i] = ((y16[i] - TormeTra.ChannelMin[0]) * 100) / (TormeTra.ChannelMax[0] - TormeTra.ChannelMin[0]);

                                    // Math channels fed from the second overlay use the same
                                    // selection test, channelSelected[k] == name[j], as the main
                                    // recording and the first overlay.
                                    if (ableMath[0] && channelSelected[0] == name[0])
                                    {
                                        // math[0] is built anew for the second overlay's sample;
                                        // math[] is shared by all three recordings.
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        // holder carries the raw overlayData1[0] reading into the
                                        // equation.
                                        math[0].setAVar(holder);
                                        // Because m0 refers to m8's array in this loop, this
                                        // result is stored for the second overlay.
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 40, a
                                        // result of 10 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    // Math channel 1 on the second overlay's source 0; its result
                                    // lands in m9 through m1.
                                    if (ableMath[1] && channelSelected[1] == name[0])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] −100 and MathChannelMax[1] 100, a
                                        // result of 0 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[0])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 1, a
                                        // result of 0.3 plots at about 30.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[0])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 20 and MathChannelMax[3] 60, a
                                        // result of 50 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[0])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 8, a
                                        // result of 2 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[0])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 100 and MathChannelMax[5] 300, a
                                        // result of 100 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[0])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 50, a
                                        // result of 60 plots at 120.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    // Math channel 7 on source 0 writes through m7 into m15's
                                    // array.
                                    if (ableMath[7] && channelSelected[7] == name[0])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 1 of the second overlay, holder is reset before
                                    // the name[1] math blocks.
                                    y17[i] = (double)overlayData1[1].Dequeue();
                                    // Channel 1's raw reading returns to overlayData1[1].
                                    overlayData1[1].Enqueue(y17[i]);
                                    // holder takes channel 1's raw reading for the name[1] blocks.
                                    holder = y17[i];
                                    // For a method other than 0, ChannelMin[1] 0 and ChannelMax[1]
                                    // 1 put a reading of 1.2 at 120.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // With MIN 20 and MAX 120, raw 3583 gives y17 ≈ 94.99
                                        // here, as for the first overlay.
                                        float aval = 4095 * ((float)((float)y17[i] - 2048) / 2047);
                                        // y17[i] is overwritten with the float-rounded engineering
                                        // value.
                                        y17[i] = (float)(MIN[1] + (MAX[1] - MIN[1]) * ((float)aval / 4095));
                                    }
                                    else
                                        y17[i] = ((y17[i] - TormeTra.ChannelMin[1]) * 100) / (TormeTra.ChannelMax[1] - TormeTra.ChannelMin[1]);

                                    // Math channel 0 on the second overlay's source 1; this
                                    // replaces a name[0] result for the same index.
                                    if (ableMath[0] && channelSelected[0] == name[1])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 500, a
                                        // result of 125 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[1])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 1000 and MathChannelMax[1] 2000,
                                        // a result of 1500 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[1])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 100, a
                                        // result of 100 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[1])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] −50 and MathChannelMax[3] 0, a
                                        // result of −25 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[1])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 2 and MathChannelMax[4] 4, a
                                        // result of 3 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[1])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 25, a
                                        // result of 5 plots at 20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[1])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 1000, a
                                        // result of 250 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[1])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 30 and MathChannelMax[7] 90, a
                                        // result of 45 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 2 of the second overlay, the reading is read,
                                    // rotated, and kept raw for math, then converted.
                                    y18[i] = (double)overlayData1[2].Dequeue();
                                    // Channel 2's raw reading returns to overlayData1[2].
                                    overlayData1[2].Enqueue(y18[i]);
                                    // holder takes channel 2's raw reading.
                                    holder = y18[i];
                                    // For a method other than 0, ChannelMin[2] −5 and
                                    // ChannelMax[2] 5 put a reading of 0 at 50.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 1536 gives aval = 4095 × (−512) / 2047 ≈ −1024.3.
                                        float aval = 4095 * ((float)((float)y18[i] - 2048) / 2047);
                                        // With MIN[2] 5 and MAX[2] 15, that aval plots at about
                                        // 2.499.
                                        y18[i] = (float)(MIN[2] + (MAX[2] - MIN[2]) * ((float)aval / 4095));
                                    }
                                    else
                                        y18[i] = ((y18[i] - TormeTra.ChannelMin[2]) * 100) / (TormeTra.ChannelMax[2] - TormeTra.ChannelMin[2]);

                                    // Math channel 0 on source 2 of the second overlay.
                                    if (ableMath[0] && channelSelected[0] == name[2])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 12, a
                                        // result of 3 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[2])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 3, a
                                        // result of 1.5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[2])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 200 and MathChannelMax[2] 400, a
                                        // result of 500 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[2])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 60, a
                                        // result of 15 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[2])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] −10 and MathChannelMax[4] 10, a
                                        // result of 10 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[2])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 80, a
                                        // result of 60 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[2])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 20 and MathChannelMax[6] 30, a
                                        // result of 25 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[2])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 250, a
                                        // result of 50 plots at 20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 3 of the second overlay follows the same order as the
                                    // other sources.
                                    y19[i] = (double)overlayData1[3].Dequeue();
                                    // Channel 3's raw reading returns to overlayData1[3].
                                    overlayData1[3].Enqueue(y19[i]);
                                    // holder takes channel 3's raw reading.
                                    holder = y19[i];
                                    // For a method other than 0, ChannelMin[3] 0 and ChannelMax[3]
                                    // 400 put a reading of 100 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 4095 gives aval exactly 4095, because (4095 − 2048)
                                        // / 2047 is 1.
                                        float aval = 4095 * ((float)((float)y19[i] - 2048) / 2047);
                                        // So raw 4095 plots at MAX[3], and raw 2048 at MIN[3].
                                        y19[i] = (float)(MIN[3] + (MAX[3] - MIN[3]) * ((float)aval / 4095));
                                    }
                                    else
                                        y19[i] = ((y19[i] - TormeTra.ChannelMin[3]) * 100) / (TormeTra.ChannelMax[3] - TormeTra.ChannelMin[3]);

                                    // Math channel 0 on source 3 of the second overlay.
                                    if (ableMath[0] && channelSelected[0] == name[3])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] −1 and MathChannelMax[0] 1, a
                                        // result of −1 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[3])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 16, a
                                        // result of 4 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[3])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 50 and MathChannelMax[2] 150, a
                                        // result of 125 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[3])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 5, a
                                        // result of 5 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[3])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 3, a
                                        // result of 0.75 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[3])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 10 and MathChannelMax[5] 110, a
                                        // result of 35 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[3])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 6, a
                                        // result of 4.5 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[3])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 200, a
                                        // result of 50 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 4 of the second overlay, holder is reassigned
                                    // before the name[4] blocks use it.
                                    y20[i] = (double)overlayData1[4].Dequeue();
                                    // Channel 4's raw reading returns to overlayData1[4].
                                    overlayData1[4].Enqueue(y20[i]);
                                    // holder takes channel 4's raw reading.
                                    holder = y20[i];
                                    // For a method other than 0, ChannelMin[4] 1 and ChannelMax[4]
                                    // 9 put a reading of 3 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 0 gives aval ≈ −4097.0, just past one span below
                                        // MIN.
                                        float aval = 4095 * ((float)((float)y20[i] - 2048) / 2047);
                                        // With MIN[4] 0 and MAX[4] 100, that aval plots at about
                                        // −100.05.
                                        y20[i] = (float)(MIN[4] + (MAX[4] - MIN[4]) * ((float)aval / 4095));
                                    }
                                    else
                                        y20[i] = ((y20[i] - TormeTra.ChannelMin[4]) * 100) / (TormeTra.ChannelMax[4] - TormeTra.ChannelMin[4]);

                                    // Math channel 0 on source 4 of the second overlay.
                                    if (ableMath[0] && channelSelected[0] == name[4])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 50 and MathChannelMax[0] 150, a
                                        // result of 75 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[4])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 100, a
                                        // result of −20 stays −20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[4])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 200, a
                                        // result of 300 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[4])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 10 and MathChannelMax[3] 20, a
                                        // result of 10 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[4])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 40, a
                                        // result of 10 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[4])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] −100 and MathChannelMax[5] 100, a
                                        // result of 0 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[4])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 1, a
                                        // result of 0.3 plots at about 30.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[4])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 20 and MathChannelMax[7] 60, a
                                        // result of 50 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 5 of the second overlay, later sources 6 and 7
                                    // can still replace a math result at this index.
                                    y21[i] = (double)overlayData1[5].Dequeue();
                                    // Channel 5's raw reading returns to overlayData1[5].
                                    overlayData1[5].Enqueue(y21[i]);
                                    // holder takes channel 5's raw reading.
                                    holder = y21[i];
                                    // For a method other than 0, ChannelMin[5] 20 and
                                    // ChannelMax[5] 30 put a reading of 25 at 50.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 2048 gives aval 0.
                                        float aval = 4095 * ((float)((float)y21[i] - 2048) / 2047);
                                        // An aval of 0 puts y21[i] exactly at MIN[5], whatever
                                        // MAX[5] is.
                                        y21[i] = (float)(MIN[5] + (MAX[5] - MIN[5]) * ((float)aval / 4095));
                                    }
                                    else
                                        y21[i] = ((y21[i] - TormeTra.ChannelMin[5]) * 100) / (TormeTra.ChannelMax[5] - TormeTra.ChannelMin[5]);

                                    // Math channel 0 on source 5 of the second overlay.
                                    if (ableMath[0] && channelSelected[0] == name[5])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 8, a
                                        // result of 2 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[5])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 100 and MathChannelMax[1] 300, a
                                        // result of 100 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[5])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 50, a
                                        // result of 60 plots at 120.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[5])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[5])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] −1 and MathChannelMax[4] 1, a
                                        // result of 0.5 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[5])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 500, a
                                        // result of 125 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[5])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 1000 and MathChannelMax[6] 2000,
                                        // a result of 1500 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[5])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 100, a
                                        // result of 100 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 6 of the second overlay is the last source before the
                                    // final one.
                                    y22[i] = (double)overlayData1[6].Dequeue();
                                    // Channel 6's raw reading returns to overlayData1[6].
                                    overlayData1[6].Enqueue(y22[i]);
                                    // holder takes channel 6's raw reading.
                                    holder = y22[i];
                                    // For a method other than 0, ChannelMin[6] 0 and ChannelMax[6]
                                    // 250 put a reading of 50 at 20.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 2200 gives aval = 4095 × 152 / 2047 ≈ 304.1.
                                        float aval = 4095 * ((float)((float)y22[i] - 2048) / 2047);
                                        // With MIN[6] 0 and MAX[6] 250, that aval plots at about
                                        // 18.56.
                                        y22[i] = (float)(MIN[6] + (MAX[6] - MIN[6]) * ((float)aval / 4095));
                                    }
                                    else
                                        y22[i] = ((y22[i] - TormeTra.ChannelMin[6]) * 100) / (TormeTra.ChannelMax[6] - TormeTra.ChannelMin[6]);

                                    // Math channel 0 on source 6 of the second overlay.
                                    if (ableMath[0] && channelSelected[0] == name[6])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] −50 and MathChannelMax[0] 0, a
                                        // result of −25 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[6])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 2 and MathChannelMax[1] 4, a
                                        // result of 3 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[6])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 25, a
                                        // result of 5 plots at 20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[6])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 1000, a
                                        // result of 250 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[6])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 30 and MathChannelMax[4] 90, a
                                        // result of 45 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[6])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 12, a
                                        // result of 3 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[6])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 3, a
                                        // result of 1.5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[6])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 200 and MathChannelMax[7] 400, a
                                        // result of 500 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 7 is the last source of the second overlay. Math
                                    // channels selecting name[7] take this value at this index.
                                    y23[i] = (double)overlayData1[7].Dequeue();
                                    // Channel 7's raw reading returns to overlayData1[7],
                                    // completing this index.
                                    overlayData1[7].Enqueue(y23[i]);
                                    // holder takes the last raw reading of this pass.
                                    holder = y23[i];
                                    // For a method other than 0, ChannelMin[7] 0 and ChannelMax[7]
                                    // 16 put a reading of 4 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 3900 gives aval = 4095 × 1852 / 2047 ≈ 3704.9.
                                        float aval = 4095 * ((float)((float)y23[i] - 2048) / 2047);
                                        // With MIN[7] 0 and MAX[7] 800, that aval plots at about
                                        // 723.8.
                                        y23[i] = (float)(MIN[7] + (MAX[7] - MIN[7]) * ((float)aval / 4095));
                                    }
                                    else
                                        y23[i] = ((y23[i] - TormeTra.ChannelMin[7]) * 100) / (TormeTra.ChannelMax[7] - TormeTra.ChannelMin[7]);

                                    // This is the final math group for the second overlay's index.
                                    // A selection matching name[7] keeps this result.
                                    if (ableMath[0] && channelSelected[0] == name[7])
                                    {
                                        // math[0] is rebuilt for source 7 of the second overlay
                                        // when channelSelected[0] equals name[7].
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 60, a
                                        // result of 15 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    // Math channel 1 on source 7 of the second overlay.
                                    if (ableMath[1] && channelSelected[1] == name[7])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] −10 and MathChannelMax[1] 10, a
                                        // result of 10 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[7])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[7])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 80, a
                                        // result of 60 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[7])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 50 and MathChannelMax[4] 150, a
                                        // result of 75 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[7])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 40, a
                                        // result of 10 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[7])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 20 and MathChannelMax[6] 60, a
                                        // result of 50 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    // Math channel 7 on source 7 is the last block of the second
                                    // overlay's pass; its result lands in m15.
                                    if (ableMath[7] && channelSelected[7] == name[7])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 8, a
                                        // result of 2 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }
                                }
                            }
                        }
                        // The third overlay's math results belong in m16..m23, so m0..m7 refer to
                        // those arrays while its loop runs.
                        m0 = m16; m1 = m17; m2 = m18; m3 = m19;
                        // m0..m7 now refer to m16..m23, whose length numPoints[3] matches the
                        // third overlay loop. m8..m15 keep the second overlay's results, since
                        // only the m0..m7 fields were reassigned.
                        m4 = m20; m5 = m21; m6 = m22; m7 = m23;
                        // The third overlay with par 1 follows the same steps, with overlayData2
                        // and the bound numPoints[3].
                        for (int i = 0; i < numPoints[3]; i++)
                        {
                            // isMath[0] is tested for each third-overlay sample, as for the other
                            // two.
                            if (isMath[0] == 0)
                            {
                                // With AcquisitionMethod 0, sample 35 of the third overlay sits at
                                // about 5.25; otherwise at about 3.5.
                                if (TormeTra.AcquisitionMethod == 0)
                                    x3[i] = i * .15;
                                else
                                    x3[i] = i * (.1);

                                // Only overlayData2[0] is probed. Its siblings are expected to
                                // hold numPoints[3] items.
                                en = overlayData2[0].GetEnumerator();

                                // On a false result x3[i] stays set and y24..y31 stay 0 for this
                                // index.
                                if (en.MoveNext())
                                {
                                    // Each channel of the third overlay is converted right after
                                    // its read, with the same limits as channel c of the other
                                    // recordings.
                                    y24[i] = (double)overlayData2[0].Dequeue();
                                    // Channel 0's raw reading returns to overlayData2[0] before
                                    // conversion.
                                    overlayData2[0].Enqueue(y24[i]);
                                    // For a method other than 0, ChannelMin[0] 0 and ChannelMax[0]
                                    // 80 put a reading of 60 at 75.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // With MIN 0 and MAX 10, raw 3071 gives about 4.998 for
                                        // this recording's channel 0.
                                        float aval = 4095 * ((float)((float)y24[i] - 2048) / 2047);
                                        // y24[i] takes the float-rounded engineering value for
                                        // MIN[0]..MAX[0].
                                        y24[i] = (float)(MIN[0] + (MAX[0] - MIN[0]) * ((float)aval / 4095));
                                    }
                                    else
                                        y24[i] = ((y24[i] - TormeTra.ChannelMin[0]) * 100) / (TormeTra.ChannelMax[0] - TormeTra.ChannelMin[0]);
                                    // This is channel 1 of the third overlay in the non-math path,
                                    // following the same steps.
                                    y25[i] = (double)overlayData2[1].Dequeue();
                                    // Channel 1's raw reading returns to overlayData2[1].
                                    overlayData2[1].Enqueue(y25[i]);
                                    // For a method other than 0, ChannelMin[1] 20 and
                                    // ChannelMax[1] 30 put a reading of 25 at 50.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 2600 gives aval = 4095 × 552 / 2047 ≈ 1104.3.
                                        float aval = 4095 * ((float)((float)y25[i] - 2048) / 2047);
                                        // With MIN[1] 0 and MAX[1] 12, that aval plots at about
                                        // 3.236.
                                        y25[i] = (float)(MIN[1] + (MAX[1] - MIN[1]) * ((float)aval / 4095));
                                    }
                                    else
                                        y25[i] = ((y25[i] - TormeTra.ChannelMin[1]) * 100) / (TormeTra.ChannelMax[1] - TormeTra.ChannelMin[1]);
                                    // Channel 2 of the third overlay comes from overlayData2[2].
                                    y26[i] = (double)overlayData2[2].Dequeue();
                                    overlayData2[2].Enqueue(y26[i]);
                                    // For a method other than 0, ChannelMin[2] 0 and ChannelMax[2]
                                    // 250 put a reading of 50 at 20.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y26[i] - 2048) / 2047);
                                        // With MIN[2] 0 and MAX[2] 4, raw 3071 plots at about
                                        // 1.999.
                                        y26[i] = (float)(MIN[2] + (MAX[2] - MIN[2]) * ((float)aval / 4095));
                                    }
                                    else
                                        y26[i] = ((y26[i] - TormeTra.ChannelMin[2]) * 100) / (TormeTra.ChannelMax[2] - TormeTra.ChannelMin[2]);
                                    // Channel 3 of the third overlay comes from overlayData2[3].
                                    y27[i] = (double)overlayData2[3].Dequeue();
                                    overlayData2[3].Enqueue(y27[i]);
                                    // For a method other than 0, ChannelMin[3] −1 and
                                    // ChannelMax[3] 1 put a reading of −1 at 0.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y27[i] - 2048) / 2047);
                                        // With MIN[3] 0 and MAX[3] 360, raw 2560 plots at about
                                        // 90.04.
                                        y27[i] = (float)(MIN[3] + (MAX[3] - MIN[3]) * ((float)aval / 4095));
                                    }
                                    else
                                        y27[i] = ((y27[i] - TormeTra.ChannelMin[3]) * 100) / (TormeTra.ChannelMax[3] - TormeTra.ChannelMin[3]);
                                    // Channel 4 of the third overlay comes from overlayData2[4].
                                    y28[i] = (double)overlayData2[4].Dequeue();
                                    overlayData2[4].Enqueue(y28[i]);
                                    // For a method other than 0, ChannelMin[4] 0 and ChannelMax[4]
                                    // 16 put a reading of 4 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y28[i] - 2048) / 2047);
                                        // With MIN[4] 5 and MAX[4] 15, raw 1536 plots at about
                                        // 2.499.
                                        y28[i] = (float)(MIN[4] + (MAX[4] - MIN[4]) * ((float)aval / 4095));
                                    }
                                    else
                                        y28[i] = ((y28[i] - TormeTra.ChannelMin[4]) * 100) / (TormeTra.ChannelMax[4] - TormeTra.ChannelMin[4]);
                                    // Channel 5 of the third overlay comes from overlayData2[5].
                                    y29[i] = (double)overlayData2[5].Dequeue();
                                    overlayData2[5].Enqueue(y29[i]);
                                    // For a method other than 0, ChannelMin[5] 50 and
                                    // ChannelMax[5] 150 put a reading of 125 at 75.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y29[i] - 2048) / 2047);
                                        // With MIN[5] 0 and MAX[5] 60, raw 3583 plots at about
                                        // 44.99.
                                        y29[i] = (float)(MIN[5] + (MAX[5] - MIN[5]) * ((float)aval / 4095));
                                    }
                                    else
                                        y29[i] = ((y29[i] - TormeTra.ChannelMin[5]) * 100) / (TormeTra.ChannelMax[5] - TormeTra.ChannelMin[5]);
                                    // Channel 6 of the third overlay comes from overlayData2[6].
                                    y30[i] = (double)overlayData2[6].Dequeue();
                                    overlayData2[6].Enqueue(y30[i]);
                                    // For a method other than 0, ChannelMin[6] 0 and ChannelMax[6]
                                    // 5 put a reading of 5 at 100.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y30[i] - 2048) / 2047);
                                        // With MIN[6] 0 and MAX[6] 30, raw 1000 gives −1048 / 2047
                                        // ≈ −0.51197, so y30 ≈ −15.36.
                                        y30[i] = (float)(MIN[6] + (MAX[6] - MIN[6]) * ((float)aval / 4095));
                                    }
                                    else
                                        y30[i] = ((y30[i] - TormeTra.ChannelMin[6]) * 100) / (TormeTra.ChannelMax[6] - TormeTra.ChannelMin[6]);
                                    // Channel 7 of the third overlay is the last queue rotated for
                                    // this index.
                                    y31[i] = (double)overlayData2[7].Dequeue();
                                    overlayData2[7].Enqueue(y31[i]);
                                    // For a method other than 0, ChannelMin[7] 0 and ChannelMax[7]
                                    // 3 put a reading of 0.75 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        float aval = 4095 * ((float)((float)y31[i] - 2048) / 2047);
                                        // With MIN[7] −20 and MAX[7] 20, raw 3072 gives 1024 /
                                        // 2047 ≈ 0.50024, so y31 ≈ 0.0098.
                                        y31[i] = (float)(MIN[7] + (MAX[7] - MIN[7]) * ((float)aval / 4095));
                                    }
                                    else
                                        y31[i] = ((y31[i] - TormeTra.ChannelMin[7]) * 100) / (TormeTra.ChannelMax[7] - TormeTra.ChannelMin[7]);
                                }
                            }
                            else if (isMath[0] == 1)
                            {
                                // The math path for the third overlay sets x3 exactly as the
                                // non-math path does.
                                if (TormeTra.AcquisitionMethod == 0)
                                    x3[i] = i * .15;
                                else
                                    x3[i] = i * (.1);

                                // The math blocks for the third overlay run only for an index
                                // where overlayData2[0] held a sample.
                                en = overlayData2[0].GetEnumerator();

                                // A false result skips every read and math block for this index,
                                // leaving m16..m23 at 0 there.
                                if (en.MoveNext())
                                {
                                    // This is the third overlay's channel 0. The raw reading is
                                    // kept in holder before conversion.
                                    y24[i] = (double)overlayData2[0].Dequeue();
                                    // The raw reading returns to overlayData2[0] before holder
                                    // takes it.
                                    overlayData2[0].Enqueue(y24[i]);
                                    // holder takes the raw overlayData2[0] value. The name[0] math
                                    // blocks read it after y24[i] has been converted.
                                    holder = y24[i];
                                    // For a method other than 0, ChannelMin[0] 10 and
                                    // ChannelMax[0] 110 put a reading of 35 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 4000 gives aval = 4095 × 1952 / 2047 ≈ 3905.0.
                                        float aval = 4095 * ((float)((float)y24[i] - 2048) / 2047);
                                        // With MIN[0] 0 and MAX[0] 5, that aval plots at about
                                        // 4.768.
                                        y24[i] = (float)(MIN[0] + (MAX[0] - MIN[0]) * ((float)aval / 4095));
                                    }
                                    else
                                        y24[i] = ((y24[i] - TormeTra.ChannelMin[0]) * 100) / (TormeTra.ChannelMax[0] - TormeTra.ChannelMin[0]);

                                    // This uses the same math-channel selection rule as the other
                                    // recordings. Unmatched or disabled math channels keep 0.
                                    if (ableMath[0] && channelSelected[0] == name[0])
                                    {
                                        // math[0] is built anew for the third overlay's sample;
                                        // after this loop, the math[] entries are the last ones
                                        // built in the whole call.
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        // holder carries the raw overlayData2[0] reading into the
                                        // equation.
                                        math[0].setAVar(holder);
                                        // Because m0 refers to m16's array in this loop, this
                                        // result is stored for the third overlay.
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 6, a
                                        // result of 4.5 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    // Math channel 1 on the third overlay's source 0; its result
                                    // lands in m17 through m1.
                                    if (ableMath[1] && channelSelected[1] == name[0])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 200, a
                                        // result of 50 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[0])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 50 and MathChannelMax[2] 150, a
                                        // result of 75 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[0])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 100, a
                                        // result of −20 stays −20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[0])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 200, a
                                        // result of 300 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[0])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 10 and MathChannelMax[5] 20, a
                                        // result of 10 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[0])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 40, a
                                        // result of 10 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    // Math channel 7 on source 0 writes through m7 into m23's
                                    // array.
                                    if (ableMath[7] && channelSelected[7] == name[0])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] −100 and MathChannelMax[7] 100, a
                                        // result of 0 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 1 of the third overlay, holder is reset before
                                    // the name[1] math blocks.
                                    y25[i] = (double)overlayData2[1].Dequeue();
                                    // Channel 1's raw reading returns to overlayData2[1].
                                    overlayData2[1].Enqueue(y25[i]);
                                    // holder takes channel 1's raw reading for the name[1] blocks.
                                    holder = y25[i];
                                    // For a method other than 0, ChannelMin[1] 0 and ChannelMax[1]
                                    // 6 put a reading of 4.5 at 75.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 3583 gives aval ≈ 3070.75 for channel 1.
                                        float aval = 4095 * ((float)((float)y25[i] - 2048) / 2047);
                                        // With MIN[1] 100 and MAX[1] 200, that aval plots at about
                                        // 174.99.
                                        y25[i] = (float)(MIN[1] + (MAX[1] - MIN[1]) * ((float)aval / 4095));
                                    }
                                    else
                                        y25[i] = ((y25[i] - TormeTra.ChannelMin[1]) * 100) / (TormeTra.ChannelMax[1] - TormeTra.ChannelMin[1]);

                                    // Math channel 0 on source 1 of the third overlay replaces a
                                    // name[0] result for the same index.
                                    if (ableMath[0] && channelSelected[0] == name[1])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 1, a
                                        // result of 0.3 plots at about 30.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[1])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 20 and MathChannelMax[1] 60, a
                                        // result of 50 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[1])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 8, a
                                        // result of 2 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[1])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 100 and MathChannelMax[3] 300, a
                                        // result of 100 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[1])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 50, a
                                        // result of 60 plots at 120.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[1])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[1])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] −1 and MathChannelMax[6] 1, a
                                        // result of 0.5 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[1])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 500, a
                                        // result of 125 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 2 of the third overlay, the reading is read and
                                    // rotated, kept raw, then converted.
                                    y26[i] = (double)overlayData2[2].Dequeue();
                                    // Channel 2's raw reading returns to overlayData2[2].
                                    overlayData2[2].Enqueue(y26[i]);
                                    // holder takes channel 2's raw reading.
                                    holder = y26[i];
                                    // For a method other than 0, ChannelMin[2] 0 and ChannelMax[2]
                                    // 2 put a reading of 0.5 at 25.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 2304 gives aval = 4095 × 256 / 2047 ≈ 512.1.
                                        float aval = 4095 * ((float)((float)y26[i] - 2048) / 2047);
                                        // With MIN[2] 0 and MAX[2] 50, that aval plots at about
                                        // 6.253.
                                        y26[i] = (float)(MIN[2] + (MAX[2] - MIN[2]) * ((float)aval / 4095));
                                    }
                                    else
                                        y26[i] = ((y26[i] - TormeTra.ChannelMin[2]) * 100) / (TormeTra.ChannelMax[2] - TormeTra.ChannelMin[2]);

                                    // Math channel 0 on source 2 of the third overlay.
                                    if (ableMath[0] && channelSelected[0] == name[2])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 1000 and MathChannelMax[0] 2000,
                                        // a result of 1500 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[2])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 100, a
                                        // result of 100 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[2])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] −50 and MathChannelMax[2] 0, a
                                        // result of −25 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[2])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 2 and MathChannelMax[3] 4, a
                                        // result of 3 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[2])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 25, a
                                        // result of 5 plots at 20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[2])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 1000, a
                                        // result of 250 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[2])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 30 and MathChannelMax[6] 90, a
                                        // result of 45 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[2])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 12, a
                                        // result of 3 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 3 of the third overlay follows the same order as the
                                    // other sources.
                                    y27[i] = (double)overlayData2[3].Dequeue();
                                    // Channel 3's raw reading returns to overlayData2[3].
                                    overlayData2[3].Enqueue(y27[i]);
                                    // holder takes channel 3's raw reading.
                                    holder = y27[i];
                                    // For a method other than 0, ChannelMin[3] 100 and
                                    // ChannelMax[3] 500 put a reading of 300 at 50.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 2047 gives aval = 4095 × (−1) / 2047 ≈ −2.0.
                                        float aval = 4095 * ((float)((float)y27[i] - 2048) / 2047);
                                        // With MIN[3] 0 and MAX[3] 10, that aval plots at about
                                        // −0.0049, just under MIN.
                                        y27[i] = (float)(MIN[3] + (MAX[3] - MIN[3]) * ((float)aval / 4095));
                                    }
                                    else
                                        y27[i] = ((y27[i] - TormeTra.ChannelMin[3]) * 100) / (TormeTra.ChannelMax[3] - TormeTra.ChannelMin[3]);

                                    // Math channel 0 on source 3 of the third overlay.
                                    if (ableMath[0] && channelSelected[0] == name[3])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 3, a
                                        // result of 1.5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[3])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 200 and MathChannelMax[1] 400, a
                                        // result of 500 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[3])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 60, a
                                        // result of 15 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[3])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] −10 and MathChannelMax[3] 10, a
                                        // result of 10 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[3])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[3])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 30 and MathChannelMax[5] 90, a
                                        // result of 45 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[3])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 80, a
                                        // result of 60 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[3])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 50 and MathChannelMax[7] 150, a
                                        // result of 75 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // For source 4 of the third overlay, holder is reassigned
                                    // before its math blocks.
                                    y28[i] = (double)overlayData2[4].Dequeue();
                                    // Channel 4's raw reading returns to overlayData2[4].
                                    overlayData2[4].Enqueue(y28[i]);
                                    // holder takes channel 4's raw reading.
                                    holder = y28[i];
                                    // For a method other than 0, ChannelMin[4] −10 and
                                    // ChannelMax[4] 10 put a reading of −2 at 40.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 4096 gives aval = 4095 × 2048 / 2047 ≈ 4097.0, one
                                        // count past the top.
                                        float aval = 4095 * ((float)((float)y28[i] - 2048) / 2047);
                                        // With MIN[4] 0 and MAX[4] 10, that aval plots at about
                                        // 10.005, because nothing clamps it.
                                        y28[i] = (float)(MIN[4] + (MAX[4] - MIN[4]) * ((float)aval / 4095));
                                    }
                                    else
                                        y28[i] = ((y28[i] - TormeTra.ChannelMin[4]) * 100) / (TormeTra.ChannelMax[4] - TormeTra.ChannelMin[4]);

                                    // Math channel 0 on source 4 of the third overlay.
                                    if (ableMath[0] && channelSelected[0] == name[4])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 0 and MathChannelMax[0] 40, a
                                        // result of 10 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[4])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] −100 and MathChannelMax[1] 100, a
                                        // result of 0 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[4])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 1, a
                                        // result of 0.3 plots at about 30.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[4])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 20 and MathChannelMax[3] 60, a
                                        // result of 50 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[4])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 8, a
                                        // result of 2 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[4])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 100 and MathChannelMax[5] 300, a
                                        // result of 100 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[4])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 50, a
                                        // result of 60 plots at 120.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[4])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 5 of the third overlay can still be overwritten by
                                    // sources 6 and 7 for a math channel.
                                    y29[i] = (double)overlayData2[5].Dequeue();
                                    // Channel 5's raw reading returns to overlayData2[5].
                                    overlayData2[5].Enqueue(y29[i]);
                                    // holder takes channel 5's raw reading.
                                    holder = y29[i];
                                    // For a method other than 0, ChannelMin[5] 4 and ChannelMax[5]
                                    // 20 put a reading of 18 at 87.5.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 2100 gives aval = 4095 × 52 / 2047 ≈ 104.0.
                                        float aval = 4095 * ((float)((float)y29[i] - 2048) / 2047);
                                        // With MIN[5] 0 and MAX[5] 1000, that aval plots at about
                                        // 25.40.
                                        y29[i] = (float)(MIN[5] + (MAX[5] - MIN[5]) * ((float)aval / 4095));
                                    }
                                    else
                                        y29[i] = ((y29[i] - TormeTra.ChannelMin[5]) * 100) / (TormeTra.ChannelMax[5] - TormeTra.ChannelMin[5]);

                                    // Math channel 0 on source 5 of the third overlay.
                                    if (ableMath[0] && channelSelected[0] == name[5])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] −1 and MathChannelMax[0] 1, a
                                        // result of 0.5 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[5])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 500, a
                                        // result of 125 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[5])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 1000 and MathChannelMax[2] 2000,
                                        // a result of 1500 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[5])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 100, a
                                        // result of 100 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[5])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] −50 and MathChannelMax[4] 0, a
                                        // result of −25 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[5])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 2 and MathChannelMax[5] 4, a
                                        // result of 3 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[5])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 25, a
                                        // result of 5 plots at 20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[5])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 1000, a
                                        // result of 250 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 6 of the third overlay is the second to last.
                                    y30[i] = (double)overlayData2[6].Dequeue();
                                    // Channel 6's raw reading returns to overlayData2[6].
                                    overlayData2[6].Enqueue(y30[i]);
                                    // holder takes channel 6's raw reading.
                                    holder = y30[i];
                                    // For a method other than 0, ChannelMin[6] 30 and
                                    // ChannelMax[6] 40 put a reading of 33 at 30.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 1024 gives aval = 4095 × (−1024) / 2047 ≈ −2048.5.
                                        float aval = 4095 * ((float)((float)y30[i] - 2048) / 2047);
                                        // With MIN[6] 0 and MAX[6] 9, that aval plots at about
                                        // −4.502.
                                        y30[i] = (float)(MIN[6] + (MAX[6] - MIN[6]) * ((float)aval / 4095));
                                    }
                                    else
                                        y30[i] = ((y30[i] - TormeTra.ChannelMin[6]) * 100) / (TormeTra.ChannelMax[6] - TormeTra.ChannelMin[6]);

                                    // Math channel 0 on source 6 of the third overlay.
                                    if (ableMath[0] && channelSelected[0] == name[6])
                                    {
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 30 and MathChannelMax[0] 90, a
                                        // result of 45 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    if (ableMath[1] && channelSelected[1] == name[6])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 12, a
                                        // result of 3 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[6])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 0 and MathChannelMax[2] 3, a
                                        // result of 1.5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[6])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 200 and MathChannelMax[3] 400, a
                                        // result of 500 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[6])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 60, a
                                        // result of 15 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[6])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] −10 and MathChannelMax[5] 10, a
                                        // result of 10 plots at 100.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[6])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 0 and MathChannelMax[6] 10, a
                                        // result of 5 plots at 50.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    if (ableMath[7] && channelSelected[7] == name[6])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 80, a
                                        // result of 60 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }

                                    // Source 7 is the last source of the third overlay. After this
                                    // block, every overlayData2 queue has advanced one position
                                    // for this index.
                                    y31[i] = (double)overlayData2[7].Dequeue();
                                    // Channel 7's raw reading returns to overlayData2[7], the last
                                    // rotation of the call.
                                    overlayData2[7].Enqueue(y31[i]);
                                    // holder takes the last raw reading the method reads.
                                    holder = y31[i];
                                    // For a method other than 0, ChannelMin[7] 0 and ChannelMax[7]
                                    // 12 put a reading of 9 at 75.
                                    if (TormeTra.AcquisitionMethod == 0)
                                    {
                                        // Raw 3072 gives aval ≈ 2048.5 for channel 7.
                                        float aval = 4095 * ((float)((float)y31[i] - 2048) / 2047);
                                        // With MIN[7] −20 and MAX[7] 20, that aval plots at about
                                        // 0.0098.
                                        y31[i] = (float)(MIN[7] + (MAX[7] - MIN[7]) * ((float)aval / 4095));
                                    }
                                    else
                                        y31[i] = ((y31[i] - TormeTra.ChannelMin[7]) * 100) / (TormeTra.ChannelMax[7] - TormeTra.ChannelMin[7]);

                                    // This is the final math group of the method's last loop. A
                                    // math channel selecting name[7] ends with this value at this
                                    // index.
                                    if (ableMath[0] && channelSelected[0] == name[7])
                                    {
                                        // math[0] is rebuilt for source 7 of the third overlay
                                        // when channelSelected[0] equals name[7].
                                        math[0] = new mathClass(mathQueueEquation[0]);
                                        math[0].setAVar(holder);
                                        m0[i] = math[0].getMath();
                                        // With MathChannelMin[0] 50 and MathChannelMax[0] 150, a
                                        // result of 75 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m0[i] = ((m0[i] - TormeTra.MathChannelMin[0]) * 100) / (TormeTra.MathChannelMax[0] - TormeTra.MathChannelMin[0]);
                                    }
                                    // Math channel 1 on source 7 of the third overlay writes into
                                    // m17 through m1.
                                    if (ableMath[1] && channelSelected[1] == name[7])
                                    {
                                        math[1] = new mathClass(mathQueueEquation[1]);
                                        math[1].setAVar(holder);
                                        m1[i] = math[1].getMath();
                                        // With MathChannelMin[1] 0 and MathChannelMax[1] 40, a
                                        // result of 10 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m1[i] = ((m1[i] - TormeTra.MathChannelMin[1]) * 100) / (TormeTra.MathChannelMax[1] - TormeTra.MathChannelMin[1]);
                                    }
                                    if (ableMath[2] && channelSelected[2] == name[7])
                                    {
                                        math[2] = new mathClass(mathQueueEquation[2]);
                                        math[2].setAVar(holder);
                                        m2[i] = math[2].getMath();
                                        // With MathChannelMin[2] 20 and MathChannelMax[2] 60, a
                                        // result of 50 plots at 75.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m2[i] = ((m2[i] - TormeTra.MathChannelMin[2]) * 100) / (TormeTra.MathChannelMax[2] - TormeTra.MathChannelMin[2]);
                                    }
                                    if (ableMath[3] && channelSelected[3] == name[7])
                                    {
                                        math[3] = new mathClass(mathQueueEquation[3]);
                                        math[3].setAVar(holder);
                                        m3[i] = math[3].getMath();
                                        // With MathChannelMin[3] 0 and MathChannelMax[3] 8, a
                                        // result of 2 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m3[i] = ((m3[i] - TormeTra.MathChannelMin[3]) * 100) / (TormeTra.MathChannelMax[3] - TormeTra.MathChannelMin[3]);
                                    }
                                    if (ableMath[4] && channelSelected[4] == name[7])
                                    {
                                        math[4] = new mathClass(mathQueueEquation[4]);
                                        math[4].setAVar(holder);
                                        m4[i] = math[4].getMath();
                                        // With MathChannelMin[4] 0 and MathChannelMax[4] 200, a
                                        // result of 50 plots at 25.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m4[i] = ((m4[i] - TormeTra.MathChannelMin[4]) * 100) / (TormeTra.MathChannelMax[4] - TormeTra.MathChannelMin[4]);
                                    }
                                    if (ableMath[5] && channelSelected[5] == name[7])
                                    {
                                        math[5] = new mathClass(mathQueueEquation[5]);
                                        math[5].setAVar(holder);
                                        m5[i] = math[5].getMath();
                                        // With MathChannelMin[5] 0 and MathChannelMax[5] 100, a
                                        // result of −20 stays −20.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m5[i] = ((m5[i] - TormeTra.MathChannelMin[5]) * 100) / (TormeTra.MathChannelMax[5] - TormeTra.MathChannelMin[5]);
                                    }
                                    if (ableMath[6] && channelSelected[6] == name[7])
                                    {
                                        math[6] = new mathClass(mathQueueEquation[6]);
                                        math[6].setAVar(holder);
                                        m6[i] = math[6].getMath();
                                        // With MathChannelMin[6] 10 and MathChannelMax[6] 20, a
                                        // result of 10 plots at 0.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m6[i] = ((m6[i] - TormeTra.MathChannelMin[6]) * 100) / (TormeTra.MathChannelMax[6] - TormeTra.MathChannelMin[6]);
                                    }
                                    // Math channel 7 on source 7 is the last block of the third
                                    // overlay's pass; its result lands in m23.
                                    if (ableMath[7] && channelSelected[7] == name[7])
                                    {
                                        math[7] = new mathClass(mathQueueEquation[7]);
                                        math[7].setAVar(holder);
                                        m7[i] = math[7].getMath();
                                        // With MathChannelMin[7] 0 and MathChannelMax[7] 200, a
                                        // result of 300 plots at 150.
                                        if (TormeTra.AcquisitionMethod > 0)
                                            m7[i] = ((m7[i] - TormeTra.MathChannelMin[7]) * 100) / (TormeTra.MathChannelMax[7] - TormeTra.MathChannelMin[7]);
                                    }
                                }
                            }
                        }
                        // m0..m7 return to the first overlay's math arrays.
                        m0 = firstM0; m1 = firstM1; m2 = firstM2; m3 = firstM3;
                        // After the restore, m0..m7 again hold the first overlay's results, sized
                        // numPoints[1], while m8..m15 and m16..m23 hold the second and third
                        // overlays' results.
                        m4 = firstM4; m5 = firstM5; m6 = firstM6; m7 = firstM7;
                    }
                }
            }
            // This is reached after every branch, including thermo and an unmatched IsOverlay or
            // par, so the default cursor is restored on every normal return.
            Cursor = Cursors.Default;
        }
    }
}
