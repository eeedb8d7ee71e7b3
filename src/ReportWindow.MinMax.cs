/*
 * Computes each channel's minimum and maximum over the stored sample queues of eight channels and
 * shows them, plus the results of optional per-slot equations, in the form's labels. getMinMax
 * first records reportNotes' line count; in thermo mode it hands off to getTempDisplay and
 * returns. Otherwise it walks numOfValues sample indexes. On each pass it reads the head of each
 * queue savedRawDat0–7 and puts it back at the tail, converts it according to par and
 * calibrated[], stores it in valueHolder0–7 and folds it into running extremes. It then writes the
 * extremes into the min0–7 and max0–7 labels. With par equal to 1 it also evaluates each enabled
 * equation at its bound channel's max and min. All of this works on form fields, so the per-sample
 * arrays and math holders stay filled after the call.
 */
using System;
using System.Windows.Forms;

using RichTextBoxPrintCtrl;

namespace CaldeBex
{
	public partial class ReportWindow : Form
	{
     /// <summary>
     /// getMinMax refreshes the report statistics from the stored samples. It reads every queued
     /// reading once per sample index and converts it, tracks each channel's extremes in the locals
     /// minStats and maxStats, and then writes text into the min, max and math labels. NoInlining
     /// keeps the JIT from inlining the method into its callers, so it runs as its own call frame.
     /// It returns nothing; all of its results go into form controls and fields.
     /// </summary>
     [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

     public void getMinMax()
     {

      // Caches the current line count of reportNotes in numStringArray. This runs before the
      // thermo test, so the count is refreshed on both the temperature path and the min/max path.
      numStringArray = reportNotes.Lines.Length;

      // In thermo mode the whole min/max pass is skipped. getTempDisplay takes over and the method
      // returns at once, so the min, max and math labels keep whatever text they held before.
      if(thermo == true)
      {
       getTempDisplay();
       return;
      }//end of if

      // Reached only when thermo is false, because the true case has already returned. Everything
      // below depends on par, calibrated[], numOfValues and the eight sample queues.
      if(thermo == false)
      {

       // minStats and maxStats hold the running extremes, one slot per channel 0–7, and their
       // values end up in the min and max labels. They are locals, so each call computes its
       // statistics from scratch and never carries extremes over from an earlier call.
       double[] minStats  = new double[8];
       double[] maxStats  = new double[8];
       double[] min       = new double[8];
       double[] max       = new double[8];

       // Seeds the extremes with sentinels: each minimum starts at 999999999.0 and each maximum at
       // -999999999.0, so the first reading of a channel normally replaces both. Example: readings
       // 3, 7, 5 give min 3, because the first sample beats the sentinel and no later value is
       // smaller, and max 7.
       for(int p = 0; p < 8; p++)
       {
        // If no reading reaches a channel, the sentinel survives and the labels later show
        // 999999999 for min and -999999999 for max. This happens when queue 0 is empty, when par
        // is neither 0 nor 1, or, with par 1, when the channel's calibrated flag is neither 0 nor
        // 1.
        minStats[p] = 999999999.0;
        maxStats[p] = -999999999.0;
        min[p] = 999999999.0;
        max[p] = -999999999.0;
       }//end of p

       // Walks sample indexes 0 to numOfValues-1. i is the slot written in valueHolder0–7 and
       // mathValueHolder0–7, so those arrays must hold at least numOfValues entries. With
       // numOfValues of 0 or less the body never runs and the min and max labels get the sentinel
       // text.
       for(int i = 0; i < numOfValues; i++)
       {
        // A fresh enumerator over queue 0 is taken on every pass, and its first MoveNext is true
        // exactly when queue 0 holds at least one item. Each read below puts its item straight
        // back, so the count never changes and the answer is the same on every pass of the loop.
        en = savedRawDat0.GetEnumerator();

        // Only queue 0 is tested. Queues 1–7 are dequeued below with no check of their own, so
        // they must hold items whenever queue 0 does; Dequeue on an empty queue throws
        // InvalidOperationException.
        if(en.MoveNext())
        {
          // With par equal to 1, each channel is converted according to its own calibrated flag
          // and passed to any equation slots bound to it. par 0 takes the fixed-range path further
          // down, and any other par value leaves the loop body doing nothing.
          if(par == 1)
          {
           // A calibrated[0] of 0 means the stored reading is used unscaled: it goes straight into
           // the extreme tests and the equation slots.
           if(calibrated[0] == 0)
           {
            // Reads the oldest remaining reading of queue 0 into slot i of valueHolder0.
            valueHolder0[i] = (double)savedRawDat0.Dequeue();

            // Puts the same reading back at the tail, which rotates the queue instead of draining
            // it. Example: a queue [a, b, c] with numOfValues 3 yields a, b, c and ends as [a, b,
            // c] again. If it held five items [a..e], it would end as [d, e, a, b, c], and the
            // next call would start reading at d.
            savedRawDat0.Enqueue(valueHolder0[i]);

            // The test is strictly less-than, so a reading equal to the current minimum leaves it
            // unchanged; the displayed number is the same either way.
            if(Convert.ToDouble(valueHolder0[i]) < minStats[0])
            {
             minStats[0] = Convert.ToDouble(valueHolder0[i]);
            }//end of if

            // This is a separate if rather than an else-if because the first reading must replace
            // both sentinels: one sample can be the new minimum and the new maximum at the same
            // time.
            if(Convert.ToDouble(valueHolder0[i]) > maxStats[0])
            {
             maxStats[0] = Convert.ToDouble(valueHolder0[i]);
            }//end of if
           }//end of if

           else if( calibrated[0] == 1)
           {
            // Calibrated case. The raw reading is fetched first and is converted in place two
            // statements later.
            valueHolder0[i] = (double)savedRawDat0.Dequeue();

            // The raw value goes back into the queue before scaling. The queue therefore keeps
            // unscaled readings, and the next call scales them again from the raw counts rather
            // than scaling values that were already scaled.
            savedRawDat0.Enqueue(valueHolder0[i]);

            // First step of a two-point linear map: the reading's position between
            // scaledADcountMIN and scaledADcountMAX, taken as a fraction, times scaledADcountMAX.
            // Example: count range 400 to 2000 and raw 1200 give 2000 × (800/1600) = 1000.
            valueHolder0[i] = scaledADcountMAX[0]*((Convert.ToDouble(valueHolder0[i]) - scaledADcountMIN[0])/
                                         (scaledADcountMAX[0] - scaledADcountMIN[0]));

            // The second step maps that into MIN..MAX. Continuing the example with MIN 0 and MAX
            // 100 gives 0 + 100 × (1000/2000) = 50. Together the two steps equal MIN + (MAX − MIN)
            // × (raw − countMIN)/(countMAX − countMIN), so raw 400 maps to MIN and raw 2000 maps
            // to MAX.
            valueHolder0[i] = MIN[0] + ((MAX[0]  - MIN[0])*(Convert.ToDouble(valueHolder0[i])/scaledADcountMAX[0]));

            // A calibrated channel's extremes are tracked in converted units. The min and max
            // labels and the equation results below therefore show scaled values, not raw counts.
            if(Convert.ToDouble(valueHolder0[i]) < minStats[0])
            {
             minStats[0] = Convert.ToDouble(valueHolder0[i]);
            }//end of if

            if(Convert.ToDouble(valueHolder0[i]) > maxStats[0])
            {
             maxStats[0] = Convert.ToDouble(valueHolder0[i]);
            }//end of if
           }//end of else if

           // Eight equation slots can each be bound to one channel. Slot k runs only when
           // hasMath[k] is set and channelSelected[k] equals this channel's name[0]. The test
           // comes after the conversion above, so the slot receives the current sample's converted
           // value.
           if((hasMath[0] == true) && (channelSelected[0] == name[0]))
           {
            // A new mathClass is built from the slot's equation for every sample. setAVar is
            // called before getMath, so the equation is evaluated with this reading. The result
            // waits in mathValueHolder[0] until the per-sample copy after all channels have been
            // processed.
            math[0] = new mathClass(mathQueueEquation[0]);
            math[0].setAVar(valueHolder0[i]);   
            mathValueHolder[0] = math[0].getMath();
           }//end of if

           // Slot 1 gets the same test against channel 0's name. Several slots may be bound to one
           // channel, and each then evaluates its own equation on the same reading.
           if((hasMath[1] == true) && (channelSelected[1] == name[0]))
           {
            math[1] = new mathClass(mathQueueEquation[1]);
            math[1].setAVar(valueHolder0[i]);   
            mathValueHolder[1] = math[1].getMath();        
           }//end of if

           if((hasMath[2] == true) && (channelSelected[2] == name[0]))
           {
            math[2] = new mathClass(mathQueueEquation[2]);
            math[2].setAVar(valueHolder0[i]);   
            mathValueHolder[2] = math[2].getMath();        
           }//end of if

           if((hasMath[3] == true) && (channelSelected[3] == name[0]))
           {
            math[3] = new mathClass(mathQueueEquation[3]);
            math[3].setAVar(valueHolder0[i]);   
            mathValueHolder[3] = math[3].getMath();        
           }//end of if

           if((hasMath[4] == true) && (channelSelected[4] == name[0]))
           {
            math[4] = new mathClass(mathQueueEquation[4]);
            math[4].setAVar(valueHolder0[i]);   
            mathValueHolder[4] = math[4].getMath();        
           }//end of if

           if((hasMath[5] == true) && (channelSelected[5] == name[0]))
           {
            math[5] = new mathClass(mathQueueEquation[5]);
            math[5].setAVar(valueHolder0[i]);   
            mathValueHolder[5] = math[5].getMath();        
           }//end of if

           if((hasMath[6] == true) && (channelSelected[6] == name[0]))
           {
            math[6] = new mathClass(mathQueueEquation[6]);
            math[6].setAVar(valueHolder0[i]);   
            mathValueHolder[6] = math[6].getMath();        
           }//end of if

           // This is the last slot test for channel 0. A slot whose channelSelected matches no
           // channel name is never evaluated in this loop and keeps the value it already held.
           if((hasMath[7] == true) && (channelSelected[7] == name[0]))
           {
            math[7] = new mathClass(mathQueueEquation[7]);
            math[7].setAVar(valueHolder0[i]);   
            mathValueHolder[7] = math[7].getMath();        
           }//end of if
 
           // Channel 1 is handled like channel 0 but uses its own flag, queue and calibration
           // entries at index 1. Its calibrated value is independent of channel 0's, so channels
           // can be mixed scaled and unscaled.
           if(calibrated[1] == 0)
           {
            valueHolder1[i] = (double)savedRawDat1.Dequeue();

            // Queue 1 advances one position on each pass, in step with queue 0. Sample i of every
            // channel therefore comes from the same position in its queue, provided the queues
            // start aligned and hold the same number of items.
            savedRawDat1.Enqueue(valueHolder1[i]);

            if(Convert.ToDouble(valueHolder1[i]) < minStats[1])
            {
             minStats[1] = Convert.ToDouble(valueHolder1[i]);
            }


            if(Convert.ToDouble(valueHolder1[i]) > maxStats[1])
            {
             maxStats[1] = Convert.ToDouble(valueHolder1[i]);
            }
           }//end of if

           else if( calibrated[1] == 1)
           {
            // Calibrated branch for channel 1. A flag value other than 0 or 1 matches neither
            // branch: valueHolder1[i] keeps its earlier contents and queue 1 is not rotated on
            // that pass.
            valueHolder1[i] = (double)savedRawDat1.Dequeue();

            savedRawDat1.Enqueue(valueHolder1[i]);

            // Example with a symmetric output range: count range 0 to 4000, MIN −50, MAX 50 and
            // raw 1000. Because scaledADcountMIN is 0, step one returns the raw count unchanged:
            // 4000 × (1000/4000) = 1000.
            valueHolder1[i] = scaledADcountMAX[1]*((Convert.ToDouble(valueHolder1[i]) - scaledADcountMIN[1])/
                                        (scaledADcountMAX[1] - scaledADcountMIN[1]));

            // Step two then gives −50 + 100 × (1000/4000) = −25. With a zero minimum count, only
            // this step actually rescales the reading.
            valueHolder1[i] = MIN[1] + ((MAX[1]  - MIN[1])*(Convert.ToDouble(valueHolder1[i])/scaledADcountMAX[1]));

            if(Convert.ToDouble(valueHolder1[i]) < minStats[1])
            {
             minStats[1] = Convert.ToDouble(valueHolder1[i]);
            }

            if(Convert.ToDouble(valueHolder1[i]) > maxStats[1])
            {
             maxStats[1] = Convert.ToDouble(valueHolder1[i]);
            }
           }//end of else if

           // Slots bound to channel 1 are tested after channel 1's conversion. The tests run in
           // channel order, so if two channels share a name, a slot bound to that name ends each
           // sample holding the later channel's result.
           if((hasMath[0] == true) && (channelSelected[0] == name[1]))
           {
            math[0] = new mathClass(mathQueueEquation[0]);
            // When channel 1 is calibrated, the equation receives the converted value, not the raw
            // count.
            math[0].setAVar(valueHolder1[i]);   
            mathValueHolder[0] = math[0].getMath();
           }//end of if

           if((hasMath[1] == true) && (channelSelected[1] == name[1]))
           {
            math[1] = new mathClass(mathQueueEquation[1]);
            math[1].setAVar(valueHolder1[i]);   
            mathValueHolder[1] = math[1].getMath();        
           }//end of if

           if((hasMath[2] == true) && (channelSelected[2] == name[1]))
           {
            math[2] = new mathClass(mathQueueEquation[2]);
            math[2].setAVar(valueHolder1[i]);   
            mathValueHolder[2] = math[2].getMath();        
           }//end of if

           if((hasMath[3] == true) && (channelSelected[3] == name[1]))
           {
            math[3] = new mathClass(mathQueueEquation[3]);
            math[3].setAVar(valueHolder1[i]);   
            mathValueHolder[3] = math[3].getMath();        
           }//end of if

           if((hasMath[4] == true) && (channelSelected[4] == name[1]))
           {
            math[4] = new mathClass(mathQueueEquation[4]);
            math[4].setAVar(valueHolder1[i]);   
            mathValueHolder[4] = math[4].getMath();        
           }//end of if

           if((hasMath[5] == true) && (channelSelected[5] == name[1]))
           {
            math[5] = new mathClass(mathQueueEquation[5]);
            math[5].setAVar(valueHolder1[i]);   
            mathValueHolder[5] = math[5].getMath();        
           }//end of if

           if((hasMath[6] == true) && (channelSelected[6] == name[1]))
           {
            math[6] = new mathClass(mathQueueEquation[6]);
            math[6].setAVar(valueHolder1[i]);   
            mathValueHolder[6] = math[6].getMath();        
           }//end of if

           if((hasMath[7] == true) && (channelSelected[7] == name[1]))
           {
            math[7] = new mathClass(mathQueueEquation[7]);
            math[7].setAVar(valueHolder1[i]);   
            mathValueHolder[7] = math[7].getMath();        
           }//end of if

           // Channel 2 takes the same two cases, chosen by calibrated[2].
           if(calibrated[2] == 0)
           {
            valueHolder2[i] = (double)savedRawDat2.Dequeue();

            // The rotation keeps queue 2 at its original length, so later calls can read the same
            // samples again.
            savedRawDat2.Enqueue(valueHolder2[i]);

            if(Convert.ToDouble(valueHolder2[i]) < minStats[2])
            {
             minStats[2] = Convert.ToDouble(valueHolder2[i]);
            }

            if(Convert.ToDouble(valueHolder2[i]) > maxStats[2])
            {
             maxStats[2] = Convert.ToDouble(valueHolder2[i]);
            }

           }//end of if

           else if( calibrated[2] == 1)
           {
            valueHolder2[i] = (double)savedRawDat2.Dequeue();

            savedRawDat2.Enqueue(valueHolder2[i]);

            // Readings outside the count range are not clamped. Example: count range 100 to 900,
            // MIN 0, MAX 8 and raw 1000 give step one 900 × (900/800) = 1012.5.
            valueHolder2[i] = scaledADcountMAX[2]*((Convert.ToDouble(valueHolder2[i]) - scaledADcountMIN[2])/
                                         (scaledADcountMAX[2] - scaledADcountMIN[2]));

            // Step two gives 0 + 8 × (1012.5/900) = 9, which is past MAX. Such a reading becomes
            // the channel's maximum exactly as computed.
            valueHolder2[i] = MIN[2] + ((MAX[2]  - MIN[2])*(Convert.ToDouble(valueHolder2[i])/scaledADcountMAX[2]));

            if(Convert.ToDouble(valueHolder2[i]) < minStats[2])
            {
             minStats[2] = Convert.ToDouble(valueHolder2[i]);
            }

            if(Convert.ToDouble(valueHolder2[i]) > maxStats[2])
            {
             maxStats[2] = Convert.ToDouble(valueHolder2[i]);
            }
           }//end of else if

           // Channel 2's slot tests follow the same pattern. mathValueHolder has eight shared
           // entries, which are overwritten in place as each matching test passes.
           if((hasMath[0] == true) && (channelSelected[0] == name[2]))
           {
            math[0] = new mathClass(mathQueueEquation[0]);
            math[0].setAVar(valueHolder2[i]);   
            mathValueHolder[0] = math[0].getMath();        
           }//end of if

           if((hasMath[1] == true) && (channelSelected[1] == name[2]))
           {
            math[1] = new mathClass(mathQueueEquation[1]);
            math[1].setAVar(valueHolder2[i]);   
            mathValueHolder[1] = math[1].getMath();        
           }//end of if

           if((hasMath[2] == true) && (channelSelected[2] == name[2]))
           {
            math[2] = new mathClass(mathQueueEquation[2]);
            math[2].setAVar(valueHolder2[i]);   
            mathValueHolder[2] = math[2].getMath();        
           }//end of if

           if((hasMath[3] == true) && (channelSelected[3] == name[2]))
           {
            math[3] = new mathClass(mathQueueEquation[3]);
            math[3].setAVar(valueHolder2[i]);   
            mathValueHolder[3] = math[3].getMath();        
           }//end of if

           if((hasMath[4] == true) && (channelSelected[4] == name[2]))
           {
            math[4] = new mathClass(mathQueueEquation[4]);
            math[4].setAVar(valueHolder2[i]);   
            mathValueHolder[4] = math[4].getMath();        
           }//end of if

           if((hasMath[5] == true) && (channelSelected[5] == name[2]))
           {
            math[5] = new mathClass(mathQueueEquation[5]);
            math[5].setAVar(valueHolder2[i]);   
            mathValueHolder[5] = math[5].getMath();        
           }//end of if

           if((hasMath[6] == true) && (channelSelected[6] == name[2]))
           {
            math[6] = new mathClass(mathQueueEquation[6]);
            math[6].setAVar(valueHolder2[i]);   
            mathValueHolder[6] = math[6].getMath();        
           }//end of if

           if((hasMath[7] == true) && (channelSelected[7] == name[2]))
           {
            math[7] = new mathClass(mathQueueEquation[7]);
            math[7].setAVar(valueHolder2[i]);   
            mathValueHolder[7] = math[7].getMath();        
           }//end of if

           // Channel 3, keyed on calibrated[3].
           if(calibrated[3] == 0)
           {
            valueHolder3[i] = (double)savedRawDat3.Dequeue();

            savedRawDat3.Enqueue(valueHolder3[i]);

            if(Convert.ToDouble(valueHolder3[i]) < minStats[3])
            {
             minStats[3] = Convert.ToDouble(valueHolder3[i]);
            }

            if(Convert.ToDouble(valueHolder3[i]) > maxStats[3])
            {
             maxStats[3] = Convert.ToDouble(valueHolder3[i]);
            }
           }//end of if

           else if( calibrated[3] == 1)
           {
            // Calibrated branch for channel 3. Its output uses MIN[3] and MAX[3], so each
            // calibrated channel has its own output range.
            valueHolder3[i] = (double)savedRawDat3.Dequeue();

            savedRawDat3.Enqueue(valueHolder3[i]);

            // Example where scaledADcountMAX[3] is 0. Whatever scaledADcountMIN[3] is, step one
            // multiplies by zero and yields 0 or NaN, and step two then divides by zero.
            valueHolder3[i] = scaledADcountMAX[3]*((Convert.ToDouble(valueHolder3[i]) - scaledADcountMIN[3])/
                                         (scaledADcountMAX[3] - scaledADcountMIN[3]));

            // The result is NaN, because this is floating-point arithmetic and no exception is
            // raised. NaN fails both the < and > tests below, so such readings never change
            // channel 3's extremes, but NaN still reaches the equation slots and valueHolder3.
            valueHolder3[i] = MIN[3] + ((MAX[3]  - MIN[3])*(Convert.ToDouble(valueHolder3[i])/scaledADcountMAX[3]));

            if(Convert.ToDouble(valueHolder3[i]) < minStats[3])
            {
             minStats[3] = Convert.ToDouble(valueHolder3[i]);
            }

            if(Convert.ToDouble(valueHolder3[i]) > maxStats[3])
            {
             maxStats[3] = Convert.ToDouble(valueHolder3[i]);
            }
           }//end of else if

           // Channel 3's slot tests run here, after its conversion, so a bound slot receives the
           // converted reading from the same pass.
           if((hasMath[0] == true) && (channelSelected[0] == name[3]))
           {
            math[0] = new mathClass(mathQueueEquation[0]);
            math[0].setAVar(valueHolder3[i]);
            mathValueHolder[0] = math[0].getMath();
           }//end of if

           if((hasMath[1] == true) && (channelSelected[1] == name[3]))
           {
            math[1] = new mathClass(mathQueueEquation[1]);
            math[1].setAVar(valueHolder3[i]);   
            mathValueHolder[1] = math[1].getMath();        
           }//end of if

           if((hasMath[2] == true) && (channelSelected[2] == name[3]))
           {
            math[2] = new mathClass(mathQueueEquation[2]);
            math[2].setAVar(valueHolder3[i]);   
            mathValueHolder[2] = math[2].getMath();        
           }//end of if

           if((hasMath[3] == true) && (channelSelected[3] == name[3]))
           {
            math[3] = new mathClass(mathQueueEquation[3]);
            math[3].setAVar(valueHolder3[i]);   
            mathValueHolder[3] = math[3].getMath();        
           }//end of if

           if((hasMath[4] == true) && (channelSelected[4] == name[3]))
           {
            math[4] = new mathClass(mathQueueEquation[4]);
            math[4].setAVar(valueHolder3[i]);   
            mathValueHolder[4] = math[4].getMath();        
           }//end of if

           if((hasMath[5] == true) && (channelSelected[5] == name[3]))
           {
            math[5] = new mathClass(mathQueueEquation[5]);
            math[5].setAVar(valueHolder3[i]);   
            mathValueHolder[5] = math[5].getMath();        
           }//end of if

           if((hasMath[6] == true) && (channelSelected[6] == name[3]))
           {
            math[6] = new mathClass(mathQueueEquation[6]);
            math[6].setAVar(valueHolder3[i]);   
            mathValueHolder[6] = math[6].getMath();        
           }//end of if

           if((hasMath[7] == true) && (channelSelected[7] == name[3]))
           {
            math[7] = new mathClass(mathQueueEquation[7]);
            math[7].setAVar(valueHolder3[i]);   
            mathValueHolder[7] = math[7].getMath();        
           }//end of if

           // Channel 4, keyed on calibrated[4].
           if(calibrated[4] == 0)
           {
            valueHolder4[i] = (double)savedRawDat4.Dequeue();

            savedRawDat4.Enqueue(valueHolder4[i]);

            if(Convert.ToDouble(valueHolder4[i]) < minStats[4])
            {
             minStats[4] = Convert.ToDouble(valueHolder4[i]);
            }

            if(Convert.ToDouble(valueHolder4[i]) > maxStats[4])
            {
             maxStats[4] = Convert.ToDouble(valueHolder4[i]);
            }//end of if
           }//end of if

           else if( calibrated[4] == 1)
           {
            valueHolder4[i] = (double)savedRawDat4.Dequeue();

            savedRawDat4.Enqueue(valueHolder4[i]);

            // If scaledADcountMIN[4] equals scaledADcountMAX[4], the denominator is zero.
            // Floating-point division then gives an infinity or NaN instead of throwing. An
            // infinity can become the channel's min or max, but NaN never does.
            valueHolder4[i] = scaledADcountMAX[4]*((Convert.ToDouble(valueHolder4[i]) - scaledADcountMIN[4])/
                                         (scaledADcountMAX[4] - scaledADcountMIN[4]));

            // Step two has the same form for every channel. Here it places the fraction of
            // scaledADcountMAX[4] reached by step one into MIN[4]..MAX[4].
            valueHolder4[i] = MIN[4] + ((MAX[4]  - MIN[4])*(Convert.ToDouble(valueHolder4[i])/scaledADcountMAX[4]));

            if(Convert.ToDouble(valueHolder4[i]) < minStats[4])
            {
             minStats[4] = Convert.ToDouble(valueHolder4[i]);
            }//end of if

            if(Convert.ToDouble(valueHolder4[i]) > maxStats[4])
            {
             maxStats[4] = Convert.ToDouble(valueHolder4[i]);
            }//end of if
           }//end of  else if

           // Slots bound to channel 4 are tested here. A slot that already matched an earlier
           // channel's name is rebuilt again if it also matches this one.
           if((hasMath[0] == true) && (channelSelected[0] == name[4]))
           {
            math[0] = new mathClass(mathQueueEquation[0]);
            math[0].setAVar(valueHolder4[i]);
            mathValueHolder[0] = math[0].getMath();
           }//end of if

           if((hasMath[1] == true) && (channelSelected[1] == name[4]))
           {
            math[1] = new mathClass(mathQueueEquation[1]);
            math[1].setAVar(valueHolder4[i]);   
            mathValueHolder[1] = math[1].getMath();        
           }//end of if

           if((hasMath[2] == true) && (channelSelected[2] == name[4]))
           {
            math[2] = new mathClass(mathQueueEquation[2]);
            math[2].setAVar(valueHolder4[i]);   
            mathValueHolder[2] = math[2].getMath();        
           }//end of if

           if((hasMath[3] == true) && (channelSelected[3] == name[4]))
           {
            math[3] = new mathClass(mathQueueEquation[3]);
            math[3].setAVar(valueHolder4[i]);   
            mathValueHolder[3] = math[3].getMath();        
           }//end of if

           if((hasMath[4] == true) && (channelSelected[4] == name[4]))
           {
            math[4] = new mathClass(mathQueueEquation[4]);
            math[4].setAVar(valueHolder4[i]);   
            mathValueHolder[4] = math[4].getMath();        
           }//end of if

           if((hasMath[5] == true) && (channelSelected[5] == name[4]))
           {
            math[5] = new mathClass(mathQueueEquation[5]);
            math[5].setAVar(valueHolder4[i]);   
            mathValueHolder[5] = math[5].getMath();        
           }//end of if

           if((hasMath[6] == true) && (channelSelected[6] == name[4]))
           {
            math[6] = new mathClass(mathQueueEquation[6]);
            math[6].setAVar(valueHolder4[i]);   
            mathValueHolder[6] = math[6].getMath();        
           }//end of if

           if((hasMath[7] == true) && (channelSelected[7] == name[4]))
           {
            math[7] = new mathClass(mathQueueEquation[7]);
            math[7].setAVar(valueHolder4[i]);   
            mathValueHolder[7] = math[7].getMath();        
           }//end of if

           // Channel 5, keyed on calibrated[5].
           if(calibrated[5] == 0)
           {
            valueHolder5[i] = (double)savedRawDat5.Dequeue();

            savedRawDat5.Enqueue(valueHolder5[i]);

            if(Convert.ToDouble(valueHolder5[i]) < minStats[5])
            {
             minStats[5] = Convert.ToDouble(valueHolder5[i]);
            }

            if(Convert.ToDouble(valueHolder5[i]) > maxStats[5])
            {
             maxStats[5] = Convert.ToDouble(valueHolder5[i]);
            }
           }//end of if

           else if( calibrated[5] == 1)
           {
            valueHolder5[i] = (double)savedRawDat5.Dequeue();

            savedRawDat5.Enqueue(valueHolder5[i]);

            // Example of an inverted range: count range 0 to 1000, MIN 100, MAX 0 and raw 250 give
            // step one 1000 × (250/1000) = 250.
            valueHolder5[i] = scaledADcountMAX[5]*((Convert.ToDouble(valueHolder5[i]) - scaledADcountMIN[5])/
                                         (scaledADcountMAX[5] - scaledADcountMIN[5]));

            // Step two gives 100 + (0 − 100) × (250/1000) = 75. With MIN above MAX the map runs
            // downward, so channel 5's minimum then comes from its highest raw count.
            valueHolder5[i] = MIN[5] + ((MAX[5]  - MIN[5])*(Convert.ToDouble(valueHolder5[i])/scaledADcountMAX[5]));

            if(Convert.ToDouble(valueHolder5[i]) < minStats[5])
            {
             minStats[5] = Convert.ToDouble(valueHolder5[i]);
            }

            if(Convert.ToDouble(valueHolder5[i]) > maxStats[5])
            {
             maxStats[5] = Convert.ToDouble(valueHolder5[i]);
            }
           }//end of else if

           // Channel 5's slot tests run here. Each passing test constructs a fresh equation
           // object, so the cost grows with the number of bound slots times numOfValues.
           if((hasMath[0] == true) && (channelSelected[0] == name[5]))
           {
            math[0] = new mathClass(mathQueueEquation[0]);
            math[0].setAVar(valueHolder5[i]);   
            mathValueHolder[0] = math[0].getMath();        
           }//end of if

           if((hasMath[1] == true) && (channelSelected[1] == name[5]))
           {
            math[1] = new mathClass(mathQueueEquation[1]);
            math[1].setAVar(valueHolder5[i]);   
            mathValueHolder[1] = math[1].getMath();        
           }//end of if

           if((hasMath[2] == true) && (channelSelected[2] == name[5]))
           {
            math[2] = new mathClass(mathQueueEquation[2]);
            math[2].setAVar(valueHolder5[i]);   
            mathValueHolder[2] = math[2].getMath();        
           }//end of if

           if((hasMath[3] == true) && (channelSelected[3] == name[5]))
           {
            math[3] = new mathClass(mathQueueEquation[3]);
            math[3].setAVar(valueHolder5[i]);   
            mathValueHolder[3] = math[3].getMath();        
           }//end of if

           if((hasMath[4] == true) && (channelSelected[4] == name[5]))
           {
            math[4] = new mathClass(mathQueueEquation[4]);
            math[4].setAVar(valueHolder5[i]);   
            mathValueHolder[4] = math[4].getMath();        
           }//end of if

           if((hasMath[5] == true) && (channelSelected[5] == name[5]))
           {
            math[5] = new mathClass(mathQueueEquation[5]);
            math[5].setAVar(valueHolder5[i]);   
            mathValueHolder[5] = math[5].getMath();        
           }//end of if

           if((hasMath[6] == true) && (channelSelected[6] == name[5]))
           {
            math[6] = new mathClass(mathQueueEquation[6]);
            math[6].setAVar(valueHolder5[i]);   
            mathValueHolder[6] = math[6].getMath();        
           }//end of if

           if((hasMath[7] == true) && (channelSelected[7] == name[5]))
           {
            math[7] = new mathClass(mathQueueEquation[7]);
            math[7].setAVar(valueHolder5[i]);   
            mathValueHolder[7] = math[7].getMath();        
           }//end of if

           // Channel 6, keyed on calibrated[6].
           if(calibrated[6] == 0)
           {
            valueHolder6[i] = (double)savedRawDat6.Dequeue();

            savedRawDat6.Enqueue(valueHolder6[i]);

            if(Convert.ToDouble(valueHolder6[i]) < minStats[6])
            {
             minStats[6] = Convert.ToDouble(valueHolder6[i]);
            }

            if(Convert.ToDouble(valueHolder6[i]) > maxStats[6])
            {
             maxStats[6] = Convert.ToDouble(valueHolder6[i]);
            }//end of if

           }//end of if

           else if( calibrated[6] == 1)
           {
            valueHolder6[i] = (double)savedRawDat6.Dequeue();

            savedRawDat6.Enqueue(valueHolder6[i]);

            // Both calibration steps compute in double, so this path does not round the result to
            // float, unlike the par 0 path below.
            valueHolder6[i] = scaledADcountMAX[6]*((Convert.ToDouble(valueHolder6[i]) - scaledADcountMIN[6])/
                                         (scaledADcountMAX[6] - scaledADcountMIN[6]));

            // The second calibration step for channel 6 uses the same formula as the other
            // channels, applied to MIN[6] and MAX[6].
            valueHolder6[i] = MIN[6] + ((MAX[6]  - MIN[6])*(Convert.ToDouble(valueHolder6[i])/scaledADcountMAX[6]));

            if(Convert.ToDouble(valueHolder6[i]) < minStats[6])
            {
             minStats[6] = Convert.ToDouble(valueHolder6[i]);
            }

            if(Convert.ToDouble(valueHolder6[i]) > maxStats[6])
            {
             maxStats[6] = Convert.ToDouble(valueHolder6[i]);
            }//end of if

           }//end of else if

           // Channel 6's slot tests run here, after its value for this pass is final.
           if((hasMath[0] == true) && (channelSelected[0] == name[6]))
           {
            math[0] = new mathClass(mathQueueEquation[0]);
            math[0].setAVar(valueHolder6[i]);   
            mathValueHolder[0] = math[0].getMath();        
           }//end of if

           if((hasMath[1] == true) && (channelSelected[1] == name[6]))
           {
            math[1] = new mathClass(mathQueueEquation[1]);
            math[1].setAVar(valueHolder6[i]);   
            mathValueHolder[1] = math[1].getMath();        
           }//end of if

           if((hasMath[2] == true) && (channelSelected[2] == name[6]))
           {
            math[2] = new mathClass(mathQueueEquation[2]);
            math[2].setAVar(valueHolder6[i]);   
            mathValueHolder[2] = math[2].getMath();        
           }//end of if

           if((hasMath[3] == true) && (channelSelected[3] == name[6]))
           {
            math[3] = new mathClass(mathQueueEquation[3]);
            math[3].setAVar(valueHolder6[i]);   
            mathValueHolder[3] = math[3].getMath();        
           }//end of if

           if((hasMath[4] == true) && (channelSelected[4] == name[6]))
           {
            math[4] = new mathClass(mathQueueEquation[4]);
            math[4].setAVar(valueHolder6[i]);   
            mathValueHolder[4] = math[4].getMath();        
           }//end of if

           if((hasMath[5] == true) && (channelSelected[5] == name[6]))
           {
            math[5] = new mathClass(mathQueueEquation[5]);
            math[5].setAVar(valueHolder6[i]);   
            mathValueHolder[5] = math[5].getMath();        
           }//end of if

           if((hasMath[6] == true) && (channelSelected[6] == name[6]))
           {
            math[6] = new mathClass(mathQueueEquation[6]);
            math[6].setAVar(valueHolder6[i]);   
            mathValueHolder[6] = math[6].getMath();        
           }//end of if

           if((hasMath[7] == true) && (channelSelected[7] == name[6]))
           {
            math[7] = new mathClass(mathQueueEquation[7]);
            math[7].setAVar(valueHolder6[i]);   
            mathValueHolder[7] = math[7].getMath();        
           }//end of if

           // Channel 7 is the last channel of the par 1 branch.
           if(calibrated[7] == 0)
           {
            valueHolder7[i] = (double)savedRawDat7.Dequeue();

            savedRawDat7.Enqueue(valueHolder7[i]);

            if(Convert.ToDouble(valueHolder7[i]) < minStats[7])
            {
             minStats[7] = Convert.ToDouble(valueHolder7[i]);
            }

            if(Convert.ToDouble(valueHolder7[i]) > maxStats[7])
            {
             maxStats[7] = Convert.ToDouble(valueHolder7[i]);
            }//end of if

           }//end of if

           else if( calibrated[7] == 1)
           {
            valueHolder7[i] = (double)savedRawDat7.Dequeue();

            savedRawDat7.Enqueue(valueHolder7[i]);

            // Example: count range 1000 to 3000 and raw 2500 give step one 3000 × (1500/2000) =
            // 2250.
            valueHolder7[i] = scaledADcountMAX[7]*((Convert.ToDouble(valueHolder7[i]) - scaledADcountMIN[7])/
                                         (scaledADcountMAX[7] - scaledADcountMIN[7]));

            // With MIN 4 and MAX 20, step two gives 4 + 16 × (2250/3000) = 16, which is 4 + 16 ×
            // 0.75, the raw reading's fraction of the count range.
            valueHolder7[i] = MIN[7] + ((MAX[7]  - MIN[7])*(Convert.ToDouble(valueHolder7[i])/scaledADcountMAX[7]));

            if(Convert.ToDouble(valueHolder7[i]) < minStats[7])
            {
             minStats[7] = Convert.ToDouble(valueHolder7[i]);
            }

            if(Convert.ToDouble(valueHolder7[i]) > maxStats[7])
            {
             maxStats[7] = Convert.ToDouble(valueHolder7[i]);
            }//end of if

           }//end of else if

           // Last group of slot tests. Once slot 7 has been tested against channel 7, every slot
           // holds its final value for this sample.
           if((hasMath[0] == true) && (channelSelected[0] == name[7]))
           {
            math[0] = new mathClass(mathQueueEquation[0]);
            math[0].setAVar(valueHolder7[i]);   
            mathValueHolder[0] = math[0].getMath();        
           }//end of if

           if((hasMath[1] == true) && (channelSelected[1] == name[7]))
           {
            math[1] = new mathClass(mathQueueEquation[1]);
            math[1].setAVar(valueHolder7[i]);   
            mathValueHolder[1] = math[1].getMath();        
           }//end of if

           if((hasMath[2] == true) && (channelSelected[2] == name[7]))
           {
            math[2] = new mathClass(mathQueueEquation[2]);
            math[2].setAVar(valueHolder7[i]);   
            mathValueHolder[2] = math[2].getMath();        
           }//end of if

           if((hasMath[3] == true) && (channelSelected[3] == name[7]))
           {
            math[3] = new mathClass(mathQueueEquation[3]);
            math[3].setAVar(valueHolder7[i]);   
            mathValueHolder[3] = math[3].getMath();        
           }//end of if

           if((hasMath[4] == true) && (channelSelected[4] == name[7]))
           {
            math[4] = new mathClass(mathQueueEquation[4]);
            math[4].setAVar(valueHolder7[i]);   
            mathValueHolder[4] = math[4].getMath();        
           }//end of if

           if((hasMath[5] == true) && (channelSelected[5] == name[7]))
           {
            math[5] = new mathClass(mathQueueEquation[5]);
            math[5].setAVar(valueHolder7[i]);   
            mathValueHolder[5] = math[5].getMath();        
           }//end of if

           if((hasMath[6] == true) && (channelSelected[6] == name[7]))
           {
            math[6] = new mathClass(mathQueueEquation[6]);
            math[6].setAVar(valueHolder7[i]);   
            mathValueHolder[6] = math[6].getMath();        
           }//end of if

           if((hasMath[7] == true) && (channelSelected[7] == name[7]))
           {
            math[7] = new mathClass(mathQueueEquation[7]);
            math[7].setAVar(valueHolder7[i]);   
            mathValueHolder[7] = math[7].getMath();        
           }//end of if

           // Stores each slot's current result at index i. A slot that was not evaluated on this
           // pass, because it has no equation or no channel matches its channelSelected, copies
           // whatever mathValueHolder held before, possibly from an earlier call. Only active,
           // matching slots therefore carry per-sample results.
           mathValueHolder0[i] = mathValueHolder[0];
           mathValueHolder1[i] = mathValueHolder[1];
           mathValueHolder2[i] = mathValueHolder[2];
           mathValueHolder3[i] = mathValueHolder[3];
           mathValueHolder4[i] = mathValueHolder[4];
           mathValueHolder5[i] = mathValueHolder[5];
           mathValueHolder6[i] = mathValueHolder[6];
           mathValueHolder7[i] = mathValueHolder[7];
          }//end of if(par == 1)

          else if(par == 0)
          {
           // par 0 path: every channel is read, rotated and converted with one fixed formula.
           // There is no calibrated test and no equation slot, and mathValueHolder0–7 are not
           // written here.
           valueHolder0[i] = (double)savedRawDat0.Dequeue();

           // As in the par 1 path, the raw value goes back into queue 0 before conversion.
           savedRawDat0.Enqueue(valueHolder0[i]);

           // holder3 recentres the reading on 2048 as 4095 × (raw − 2048)/2047. Example: raw 4095
           // gives 4095, raw 2048 gives 0 and raw 1 gives −4095. The arithmetic is done in float,
           // which keeps about seven significant digits.
           float holder3 = (float)(4095f*(((float)valueHolder0[i] - 2048f)/(2047f)));
           // Maps holder3/4095, which runs from −1 to 1 for raw 1 to 4095, onto MIN[0]..MAX[0].
           // With MIN[0] 0 and MAX[0] 10, raw 4095 gives 10, raw 2048 gives 0 and raw 1 gives −10,
           // so readings below the midpoint map below MIN[0]. The result is rounded to float
           // before it is stored.
           valueHolder0[i] = (float)(MIN[0] + ((MAX[0]  - MIN[0])*(holder3/4095f)));

           // Extremes are tracked on the converted value, as in the par 1 path.
           if(Convert.ToDouble(valueHolder0[i]) < minStats[0])
           {
            minStats[0] = Convert.ToDouble(valueHolder0[i]);
           }

           if(Convert.ToDouble(valueHolder0[i]) > maxStats[0])
           {
            maxStats[0] = Convert.ToDouble(valueHolder0[i]);
           }//end of if

           // Channel 1 is read and rotated in the same way as channel 0.
           valueHolder1[i] = (double)savedRawDat1.Dequeue();

           savedRawDat1.Enqueue(valueHolder1[i]);

           // holder3 is reused for every channel and is overwritten before each use, so nothing
           // carries over between channels. Example: raw 3071 gives 4095 × 1023/2047 ≈ 2046.5.
           holder3 = (float)(4095f*(((float)valueHolder1[i] - 2048f)/(2047f)));
           // Channel 1 is converted with MIN[0] and MAX[0], the same range as channel 0; in this
           // path no channel uses its own range. With a range of 0 to 100, the example above gives
           // 100 × 2046.5/4095 ≈ 49.98, just under half because 1023 of 2047 steps is slightly
           // less than one half.
           valueHolder1[i] = (float)(MIN[0] + ((MAX[0]  - MIN[0])*(holder3/4095f)));

           if(Convert.ToDouble(valueHolder1[i]) < minStats[1])
           {
            minStats[1] = Convert.ToDouble(valueHolder1[i]);
           }

           if(Convert.ToDouble(valueHolder1[i]) > maxStats[1])
           {
            maxStats[1] = Convert.ToDouble(valueHolder1[i]);
           }//end of if

           // Channel 2's reading; queue 2 rotates like queue 0.
           valueHolder2[i] = (double)savedRawDat2.Dequeue();

           savedRawDat2.Enqueue(valueHolder2[i]);

           // Example below the midpoint: raw 1025 gives 4095 × (−1023/2047) ≈ −2046.5.
           holder3 = (float)(4095f*(((float)valueHolder2[i] - 2048f)/(2047f)));
           // With a range of 0 to 100, that maps to about −49.98, mirroring the raw 3071 example.
           valueHolder2[i] = (float)(MIN[0] + ((MAX[0]  - MIN[0])*(holder3/4095f)));

           if(Convert.ToDouble(valueHolder2[i]) < minStats[2])
           {
            minStats[2] = Convert.ToDouble(valueHolder2[i]);
           }

           if(Convert.ToDouble(valueHolder2[i]) > maxStats[2])
           {
            maxStats[2] = Convert.ToDouble(valueHolder2[i]);
           }//end of if

           // Channel 3's reading is read and put back like the others.
           valueHolder3[i] = (double)savedRawDat3.Dequeue();

           savedRawDat3.Enqueue(valueHolder3[i]);

           // Raw 0 gives 4095 × (−2048/2047) ≈ −4097.0, slightly past −4095, because the midpoint
           // 2048 is one count further from 0 than from 4095.
           holder3 = (float)(4095f*(((float)valueHolder3[i] - 2048f)/(2047f)));
           // With a range of 0 to 100, raw 0 therefore maps to about −100.05, just beyond −(MAX[0]
           // − MIN[0]).
           valueHolder3[i] = (float)(MIN[0] + ((MAX[0]  - MIN[0])*(holder3/4095f)));

           if(Convert.ToDouble(valueHolder3[i]) < minStats[3])
           {
            minStats[3] = Convert.ToDouble(valueHolder3[i]);
           }

           if(Convert.ToDouble(valueHolder3[i]) > maxStats[3])
           {
            maxStats[3] = Convert.ToDouble(valueHolder3[i]);
           }//end of if

           // Channel 4's reading is read and put back like the others.
           valueHolder4[i] = (double)savedRawDat4.Dequeue();

           savedRawDat4.Enqueue(valueHolder4[i]);

           // Raw 2048 gives exactly 0 here, so the stored value is exactly MIN[0]: MIN[0] sits at
           // the midpoint count, not at count 0.
           holder3 = (float)(4095f*(((float)valueHolder4[i] - 2048f)/(2047f)));
           // Raw values above 4095 are not clamped. Raw 6142 gives (6142 − 2048)/2047 = 2, so the
           // value is MIN[0] + 2 × (MAX[0] − MIN[0]).
           valueHolder4[i] = (float)(MIN[0] + ((MAX[0]  - MIN[0])*(holder3/4095f)));

           if(Convert.ToDouble(valueHolder4[i]) < minStats[4])
           {
            minStats[4] = Convert.ToDouble(valueHolder4[i]);
           }

           if(Convert.ToDouble(valueHolder4[i]) > maxStats[4])
           {
            maxStats[4] = Convert.ToDouble(valueHolder4[i]);
           }//end of if

           // Channel 5's reading is read and put back like the others.
           valueHolder5[i] = (double)savedRawDat5.Dequeue();

           savedRawDat5.Enqueue(valueHolder5[i]);

           holder3 = (float)(4095f*(((float)valueHolder5[i] - 2048f)/(2047f)));
           // Because the result is cast to float, large ranges lose resolution. With a range of 0
           // to 1000000, values near the top are rounded to steps of 0.0625.
           valueHolder5[i] = (float)(MIN[0] + ((MAX[0]  - MIN[0])*(holder3/4095f)));

           if(Convert.ToDouble(valueHolder5[i]) < minStats[5])
           {
            minStats[5] = Convert.ToDouble(valueHolder5[i]);
           }

           if(Convert.ToDouble(valueHolder5[i]) > maxStats[5])
           {
            maxStats[5] = Convert.ToDouble(valueHolder5[i]);
           }//end of if

           // Channel 6 follows the same formula and range.
           valueHolder6[i] = (double)savedRawDat6.Dequeue();

           savedRawDat6.Enqueue(valueHolder6[i]);

           holder3 = (float)(4095f*(((float)valueHolder6[i] - 2048f)/(2047f)));
           valueHolder6[i] = (float)(MIN[0] + ((MAX[0]  - MIN[0])*(holder3/4095f)));

           if(Convert.ToDouble(valueHolder6[i]) < minStats[6])
           {
            minStats[6] = Convert.ToDouble(valueHolder6[i]);
           }

           if(Convert.ToDouble(valueHolder6[i]) > maxStats[6])
           {
            maxStats[6] = Convert.ToDouble(valueHolder6[i]);
           }//end of if

           // Channel 7 is the last channel of this path. After it, every valueHolder array holds
           // sample i in converted units.
           valueHolder7[i] = (double)savedRawDat7.Dequeue();

           savedRawDat7.Enqueue(valueHolder7[i]);

           holder3 = (float)(4095f*(((float)valueHolder7[i] - 2048f)/(2047f)));
           valueHolder7[i] = (float)(MIN[0] + ((MAX[0]  - MIN[0])*(holder3/4095f)));

           if(Convert.ToDouble(valueHolder7[i]) < minStats[7])
           {
            minStats[7] = Convert.ToDouble(valueHolder7[i]);
           }

           if(Convert.ToDouble(valueHolder7[i]) > maxStats[7])
           {
            maxStats[7] = Convert.ToDouble(valueHolder7[i]);
           }//end of if
          }//end of if(par == 0)
         }//end of if
        }//end of i

        // Min labels: when the number's default ToString text contains no '.', it is shown as is,
        // for example 42 or the sentinel 999999999.
        if(minStats[0].ToString().IndexOf('.') == -1)
        {
         this.min0.Text = minStats[0].ToString();
        }//end of if

        else if(minStats[0].ToString().IndexOf('.') > -1)
        {
         // Otherwise the text is cut one character after the '.', which truncates rather than
         // rounds: 12.379 shows as 12.3 and −0.05 as −0.0.
         stringHolder[0] = minStats[0].ToString().Substring(0, minStats[0].ToString().IndexOf('.')+2);
         this.min0.Text = stringHolder[0];
         // stringHolder is only scratch space and is cleared after each use, so no text stays in
         // it.
         stringHolder[0] = null;
        }//end of else if

        // Same rule for channel 1. ToString follows the current culture, so where the decimal
        // separator is a comma no '.' is found and the full text is shown untruncated.
        if(minStats[1].ToString().IndexOf('.') == -1)
        {
         this.min1.Text = minStats[1].ToString();
        }//end of if

        else if(minStats[1].ToString().IndexOf('.') > -1)
        {
         // The Substring length is the index of '.' plus 2. Default double text never ends with
         // '.', so this cut stays within the string.
         stringHolder[1] = minStats[1].ToString().Substring(0, minStats[1].ToString().IndexOf('.')+2);
         this.min1.Text = stringHolder[1];
         stringHolder[1] = null;
        }//end of else if

        if(minStats[2].ToString().IndexOf('.') == -1)
        {
         this.min2.Text = minStats[2].ToString();
        }//end of if

        else if(minStats[2].ToString().IndexOf('.') > -1)
        {
         stringHolder[2] = minStats[2].ToString().Substring(0, minStats[2].ToString().IndexOf('.')+2);
         this.min2.Text = stringHolder[2];
         stringHolder[2] = null;
        }//end of else if

        // Whole values such as 15.0 format as 15, with no '.', and take the first branch.
        if(minStats[3].ToString().IndexOf('.') == -1)
        {
         this.min3.Text = minStats[3].ToString();
        }//end of if

        else if(minStats[3].ToString().IndexOf('.') > -1)
        {
         stringHolder[3] = minStats[3].ToString().Substring(0, minStats[3].ToString().IndexOf('.')+2);
         this.min3.Text = stringHolder[3];
         stringHolder[3] = null;
        }//end of else if

        if(minStats[4].ToString().IndexOf('.') == -1)
        {
         this.min4.Text = minStats[4].ToString();
        }//end of if

        else if(minStats[4].ToString().IndexOf('.') > -1)
        {
         stringHolder[4] = minStats[4].ToString().Substring(0, minStats[4].ToString().IndexOf('.')+2);
         this.min4.Text = stringHolder[4];
         stringHolder[4] = null;
        }//end of else if

        if(minStats[5].ToString().IndexOf('.') == -1)
        {
         this.min5.Text = minStats[5].ToString();
        }//end of if

        else if(minStats[5].ToString().IndexOf('.') > -1)
        {
         stringHolder[5] = minStats[5].ToString().Substring(0, minStats[5].ToString().IndexOf('.')+2);
         this.min5.Text = stringHolder[5];
         stringHolder[5] = null;
        }//end of else if

        // The two branches cover every outcome of IndexOf, so min6 is always rewritten on this
        // path.
        if(minStats[6].ToString().IndexOf('.') == -1)
        {
         this.min6.Text = minStats[6].ToString();
        }//end of if

        else if(minStats[6].ToString().IndexOf('.') > -1)
        {
         stringHolder[6] = minStats[6].ToString().Substring(0, minStats[6].ToString().IndexOf('.')+2);
         this.min6.Text = stringHolder[6];
         stringHolder[6] = null;
        }//end of else if

        if(minStats[7].ToString().IndexOf('.') == -1)
        {
         this.min7.Text = minStats[7].ToString();
        }//end of if

        else if(minStats[7].ToString().IndexOf('.') > -1)
        {
         stringHolder[7] = minStats[7].ToString().Substring(0, minStats[7].ToString().IndexOf('.')+2);
         this.min7.Text = stringHolder[7];
         stringHolder[7] = null;
        }//end of else if

        // Max labels use the same formatting. Truncation moves both maxima and minima toward zero:
        // 7.98 shows as 7.9 and −7.98 as −7.9.
        if(maxStats[0].ToString().IndexOf('.') == -1)
        {
         this.max0.Text = maxStats[0].ToString();
        }//end of if

        else if(maxStats[0].ToString().IndexOf('.') > -1)
        {
         // With the sentinel −999999999.0 there is no '.', so an empty channel shows −999999999
         // through the branch above rather than this one.
         stringHolder[0] = maxStats[0].ToString().Substring(0, maxStats[0].ToString().IndexOf('.')+2);
         this.max0.Text = stringHolder[0];
         stringHolder[0] = null;
        }//end of else if

        if(maxStats[1].ToString().IndexOf('.') == -1)
        {
         this.max1.Text = maxStats[1].ToString();
        }//end of if

        else if(maxStats[1].ToString().IndexOf('.') > -1)
        {
         stringHolder[1] = maxStats[1].ToString().Substring(0, maxStats[1].ToString().IndexOf('.')+2);
         this.max1.Text = stringHolder[1];
         stringHolder[1] = null;
        }//end of else if

        if(maxStats[2].ToString().IndexOf('.') == -1)
        {
         this.max2.Text = maxStats[2].ToString();
        }//end of if

        else if(maxStats[2].ToString().IndexOf('.') > -1)
        {
         stringHolder[2] = maxStats[2].ToString().Substring(0, maxStats[2].ToString().IndexOf('.')+2);
         this.max2.Text = stringHolder[2];
         stringHolder[2] = null;
        }//end of else if

        if(maxStats[3].ToString().IndexOf('.') == -1)
        {
         this.max3.Text = maxStats[3].ToString();
        }//end of if

        else if(maxStats[3].ToString().IndexOf('.') > -1)
        {
         stringHolder[3] = maxStats[3].ToString().Substring(0, maxStats[3].ToString().IndexOf('.')+2);
         this.max3.Text = stringHolder[3];
         stringHolder[3] = null;
        }//end of else if

        if(maxStats[4].ToString().IndexOf('.') == -1)
        {
         this.max4.Text = maxStats[4].ToString();
        }//end of if

        else if(maxStats[4].ToString().IndexOf('.') > -1)
        {
         stringHolder[4] = maxStats[4].ToString().Substring(0, maxStats[4].ToString().IndexOf('.')+2);
         this.max4.Text = stringHolder[4];
         stringHolder[4] = null;
        }//end of else if

        if(maxStats[5].ToString().IndexOf('.') == -1)
        {
         this.max5.Text = maxStats[5].ToString();
        }//end of if

        else if(maxStats[5].ToString().IndexOf('.') > -1)
        {
         stringHolder[5] = maxStats[5].ToString().Substring(0, maxStats[5].ToString().IndexOf('.')+2);
         this.max5.Text = stringHolder[5];
         stringHolder[5] = null;
        }//end of else if

        if(maxStats[6].ToString().IndexOf('.') == -1)
        {
         this.max6.Text = maxStats[6].ToString();
        }//end of if

        else if(maxStats[6].ToString().IndexOf('.') > -1)
        {
         stringHolder[6] = maxStats[6].ToString().Substring(0, maxStats[6].ToString().IndexOf('.')+2);
         this.max6.Text = stringHolder[6];
         stringHolder[6] = null;
        }//end of else if

        // This is the last max label. When par is not 1, the method ends after it and leaves the
        // math labels as they were.
        if(maxStats[7].ToString().IndexOf('.') == -1)
        {
         this.max7.Text = maxStats[7].ToString();
        }//end of if

        else if(maxStats[7].ToString().IndexOf('.') > -1)
        {
         stringHolder[7] = maxStats[7].ToString().Substring(0, maxStats[7].ToString().IndexOf('.')+2);
         this.max7.Text = stringHolder[7];
         stringHolder[7] = null;
        }//end of else if

        // Only in par 1 mode are the equations applied to the extremes. For each slot bound to a
        // channel, the equation is evaluated at that channel's maximum and then at its minimum,
        // and the results go to the slot's mathMax and mathMin labels.
        if(par == 1)
        {
         // Slot 0 bound to channel 0. The labels hold the equation's value at the input's max and
         // at its min. These are the output extremes only when the equation does not decrease over
         // that range: for an equation that negates its input over inputs 2 to 5, mathMax0 would
         // show −5 and mathMin0 −2.
         if((hasMath[0] == true) && (channelSelected[0] == name[0]))
         {
          math[0] = new mathClass(mathQueueEquation[0]);
          // The input is channel 0's maximum in converted units, or the raw maximum when
          // calibrated[0] is 0.
          math[0].setAVar(maxStats[0]);   
          mathValueHolder[0] = math[0].getMath();        
          // Math results are shown as full ToString text, without the one-digit truncation used
          // for the min and max labels.
          mathMax0.Text = mathValueHolder[0].ToString();
          // A separate mathClass is built for the minimum, so the second evaluation starts from a
          // newly constructed equation object instead of reusing the first.
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(minStats[0]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMin0.Text = mathValueHolder[0].ToString();
         }//end of if

         // Slot 1 on channel 0 writes mathMax1 and mathMin1. Slot k writes the labels numbered k,
         // whichever channel it is bound to.
         if((hasMath[1] == true) && (channelSelected[1] == name[0]))
         {
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(maxStats[0]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMax1.Text = mathValueHolder[1].ToString();
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(minStats[0]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMin1.Text = mathValueHolder[1].ToString();
         }//end of if

         if((hasMath[2] == true) && (channelSelected[2] == name[0]))
         {
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(maxStats[0]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMax2.Text = mathValueHolder[2].ToString();
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(minStats[0]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMin2.Text = mathValueHolder[2].ToString();
         }//end of if

         if((hasMath[3] == true) && (channelSelected[3] == name[0]))
         {
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(maxStats[0]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMax3.Text = mathValueHolder[3].ToString();
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(minStats[0]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMin3.Text = mathValueHolder[3].ToString();
         }//end of if

         if((hasMath[4] == true) && (channelSelected[4] == name[0]))
         {
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(maxStats[0]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMax4.Text = mathValueHolder[4].ToString();
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(minStats[0]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMin4.Text = mathValueHolder[4].ToString();
         }//end of if

         if((hasMath[5] == true) && (channelSelected[5] == name[0]))
         {
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(maxStats[0]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMax5.Text = mathValueHolder[5].ToString();
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(minStats[0]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMin5.Text = mathValueHolder[5].ToString();
         }//end of if

         if((hasMath[6] == true) && (channelSelected[6] == name[0]))
         {
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(maxStats[0]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMax6.Text = mathValueHolder[6].ToString();
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(minStats[0]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMin6.Text = mathValueHolder[6].ToString();
         }//end of if

         if((hasMath[7] == true) && (channelSelected[7] == name[0]))
         {
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(maxStats[0]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMax7.Text = mathValueHolder[7].ToString();
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(minStats[0]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMin7.Text = mathValueHolder[7].ToString();
         }//end of if

         // Channel 1's extremes. Because this runs after channel 0's blocks, a slot whose
         // channelSelected equals both names ends up showing channel 1's values.
         if((hasMath[0] == true) && (channelSelected[0] == name[1]))
         {
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(maxStats[1]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMax0.Text = mathValueHolder[0].ToString();
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(minStats[1]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMin0.Text = mathValueHolder[0].ToString();
         }//end of if

         if((hasMath[1] == true) && (channelSelected[1] == name[1]))
         {
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(maxStats[1]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMax1.Text = mathValueHolder[1].ToString();
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(minStats[1]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMin1.Text = mathValueHolder[1].ToString();
         }//end of if

         if((hasMath[2] == true) && (channelSelected[2] == name[1]))
         {
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(maxStats[1]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMax2.Text = mathValueHolder[2].ToString();
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(minStats[1]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMin2.Text = mathValueHolder[2].ToString();
         }//end of if

         if((hasMath[3] == true) && (channelSelected[3] == name[1]))
         {
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(maxStats[1]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMax3.Text = mathValueHolder[3].ToString();
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(minStats[1]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMin3.Text = mathValueHolder[3].ToString();
         }//end of if

         if((hasMath[4] == true) && (channelSelected[4] == name[1]))
         {
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(maxStats[1]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMax4.Text = mathValueHolder[4].ToString();
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(minStats[1]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMin4.Text = mathValueHolder[4].ToString();
         }//end of if

         if((hasMath[5] == true) && (channelSelected[5] == name[1]))
         {
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(maxStats[1]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMax5.Text = mathValueHolder[5].ToString();
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(minStats[1]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMin5.Text = mathValueHolder[5].ToString();
         }//end of if

         if((hasMath[6] == true) && (channelSelected[6] == name[1]))
         {
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(maxStats[1]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMax6.Text = mathValueHolder[6].ToString();
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(minStats[1]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMin6.Text = mathValueHolder[6].ToString();
         }//end of if

         if((hasMath[7] == true) && (channelSelected[7] == name[1]))
         {
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(maxStats[1]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMax7.Text = mathValueHolder[7].ToString();
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(minStats[1]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMin7.Text = mathValueHolder[7].ToString();
         }//end of if

         // Channel 2's extremes feed any slots bound to name[2].
         if((hasMath[0] == true) && (channelSelected[0] == name[2]))
         {
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(maxStats[2]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMax0.Text = mathValueHolder[0].ToString();
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(minStats[2]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMin0.Text = mathValueHolder[0].ToString();
         }//end of if

         if((hasMath[1] == true) && (channelSelected[1] == name[2]))
         {
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(maxStats[2]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMax1.Text = mathValueHolder[1].ToString();
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(minStats[2]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMin1.Text = mathValueHolder[1].ToString();
         }//end of if

         if((hasMath[2] == true) && (channelSelected[2] == name[2]))
         {
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(maxStats[2]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMax2.Text = mathValueHolder[2].ToString();
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(minStats[2]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMin2.Text = mathValueHolder[2].ToString();
         }//end of if

         if((hasMath[3] == true) && (channelSelected[3] == name[2]))
         {
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(maxStats[2]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMax3.Text = mathValueHolder[3].ToString();
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(minStats[2]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMin3.Text = mathValueHolder[3].ToString();
         }//end of if

         if((hasMath[4] == true) && (channelSelected[4] == name[2]))
         {
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(maxStats[2]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMax4.Text = mathValueHolder[4].ToString();
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(minStats[2]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMin4.Text = mathValueHolder[4].ToString();
         }//end of if

         if((hasMath[5] == true) && (channelSelected[5] == name[2]))
         {
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(maxStats[2]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMax5.Text = mathValueHolder[5].ToString();
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(minStats[2]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMin5.Text = mathValueHolder[5].ToString();
         }//end of if

         if((hasMath[6] == true) && (channelSelected[6] == name[2]))
         {
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(maxStats[2]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMax6.Text = mathValueHolder[6].ToString();
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(minStats[2]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMin6.Text = mathValueHolder[6].ToString();
         }//end of if

         if((hasMath[7] == true) && (channelSelected[7] == name[2]))
         {
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(maxStats[2]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMax7.Text = mathValueHolder[7].ToString();
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(minStats[2]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMin7.Text = mathValueHolder[7].ToString();
         }//end of if

         // If a slot's channelSelected matches none of name[0] to name[7], its two labels are
         // never touched and keep their earlier text.
         if((hasMath[0] == true) && (channelSelected[0] == name[3]))
         {
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(maxStats[3]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMax0.Text = mathValueHolder[0].ToString();
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(minStats[3]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMin0.Text = mathValueHolder[0].ToString();
         }//end of if

         if((hasMath[1] == true) && (channelSelected[1] == name[3]))
         {
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(maxStats[3]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMax1.Text = mathValueHolder[1].ToString();
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(minStats[3]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMin1.Text = mathValueHolder[1].ToString();
         }//end of if

         if((hasMath[2] == true) && (channelSelected[2] == name[3]))
         {
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(maxStats[3]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMax2.Text = mathValueHolder[2].ToString();
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(minStats[3]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMin2.Text = mathValueHolder[2].ToString();
         }//end of if

         if((hasMath[3] == true) && (channelSelected[3] == name[3]))
         {
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(maxStats[3]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMax3.Text = mathValueHolder[3].ToString();
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(minStats[3]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMin3.Text = mathValueHolder[3].ToString();
         }//end of if

         if((hasMath[4] == true) && (channelSelected[4] == name[3]))
         {
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(maxStats[3]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMax4.Text = mathValueHolder[4].ToString();
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(minStats[3]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMin4.Text = mathValueHolder[4].ToString();
         }//end of if

         if((hasMath[5] == true) && (channelSelected[5] == name[3]))
         {
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(maxStats[3]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMax5.Text = mathValueHolder[5].ToString();
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(minStats[3]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMin5.Text = mathValueHolder[5].ToString();
         }//end of if

         if((hasMath[6] == true) && (channelSelected[6] == name[3]))
         {
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(maxStats[3]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMax6.Text = mathValueHolder[6].ToString();
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(minStats[3]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMin6.Text = mathValueHolder[6].ToString();
         }//end of if

         if((hasMath[7] == true) && (channelSelected[7] == name[3]))
         {
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(maxStats[3]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMax7.Text = mathValueHolder[7].ToString();
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(minStats[3]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMin7.Text = mathValueHolder[7].ToString();
         }//end of if

         // If channel 4 received no readings, the equation is evaluated on the sentinels
         // ±999999999, and those results appear in the math labels.
         if((hasMath[0] == true) && (channelSelected[0] == name[4]))
         {
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(maxStats[4]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMax0.Text = mathValueHolder[0].ToString();
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(minStats[4]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMin0.Text = mathValueHolder[0].ToString();
         }//end of if

         if((hasMath[1] == true) && (channelSelected[1] == name[4]))
         {
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(maxStats[4]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMax1.Text = mathValueHolder[1].ToString();
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(minStats[4]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMin1.Text = mathValueHolder[1].ToString();
         }//end of if

         if((hasMath[2] == true) && (channelSelected[2] == name[4]))
         {
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(maxStats[4]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMax2.Text = mathValueHolder[2].ToString();
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(minStats[4]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMin2.Text = mathValueHolder[2].ToString();
         }//end of if

         if((hasMath[3] == true) && (channelSelected[3] == name[4]))
         {
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(maxStats[4]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMax3.Text = mathValueHolder[3].ToString();
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(minStats[4]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMin3.Text = mathValueHolder[3].ToString();
         }//end of if

         if((hasMath[4] == true) && (channelSelected[4] == name[4]))
         {
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(maxStats[4]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMax4.Text = mathValueHolder[4].ToString();
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(minStats[4]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMin4.Text = mathValueHolder[4].ToString();
         }//end of if

         if((hasMath[5] == true) && (channelSelected[5] == name[4]))
         {
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(maxStats[4]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMax5.Text = mathValueHolder[5].ToString();
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(minStats[4]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMin5.Text = mathValueHolder[5].ToString();
         }//end of if

         if((hasMath[6] == true) && (channelSelected[6] == name[4]))
         {
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(maxStats[4]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMax6.Text = mathValueHolder[6].ToString();
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(minStats[4]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMin6.Text = mathValueHolder[6].ToString();
         }//end of if

         if((hasMath[7] == true) && (channelSelected[7] == name[4]))
         {
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(maxStats[4]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMax7.Text = mathValueHolder[7].ToString();
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(minStats[4]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMin7.Text = mathValueHolder[7].ToString();
         }//end of if

         // Channel 5's extremes. With an inverted calibration range its minimum comes from the
         // highest raw count, and the equation follows these converted values.
         if((hasMath[0] == true) && (channelSelected[0] == name[5]))
         {
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(maxStats[5]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMax0.Text = mathValueHolder[0].ToString();
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(minStats[5]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMin0.Text = mathValueHolder[0].ToString();
         }//end of if

         if((hasMath[1] == true) && (channelSelected[1] == name[5]))
         {
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(maxStats[5]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMax1.Text = mathValueHolder[1].ToString();
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(minStats[5]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMin1.Text = mathValueHolder[1].ToString();
         }//end of if

         if((hasMath[2] == true) && (channelSelected[2] == name[5]))
         {
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(maxStats[5]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMax2.Text = mathValueHolder[2].ToString();
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(minStats[5]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMin2.Text = mathValueHolder[2].ToString();
         }//end of if

         if((hasMath[3] == true) && (channelSelected[3] == name[5]))
         {
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(maxStats[5]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMax3.Text = mathValueHolder[3].ToString();
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(minStats[5]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMin3.Text = mathValueHolder[3].ToString();
         }//end of if

         if((hasMath[4] == true) && (channelSelected[4] == name[5]))
         {
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(maxStats[5]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMax4.Text = mathValueHolder[4].ToString();
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(minStats[5]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMin4.Text = mathValueHolder[4].ToString();
         }//end of if

         if((hasMath[5] == true) && (channelSelected[5] == name[5]))
         {
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(maxStats[5]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMax5.Text = mathValueHolder[5].ToString();
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(minStats[5]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMin5.Text = mathValueHolder[5].ToString();
         }//end of if

         if((hasMath[6] == true) && (channelSelected[6] == name[5]))
         {
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(maxStats[5]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMax6.Text = mathValueHolder[6].ToString();
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(minStats[5]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMin6.Text = mathValueHolder[6].ToString();
         }//end of if

         if((hasMath[7] == true) && (channelSelected[7] == name[5]))
         {
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(maxStats[5]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMax7.Text = mathValueHolder[7].ToString();
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(minStats[5]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMin7.Text = mathValueHolder[7].ToString();
         }//end of if

         // Channel 6's extremes feed any slots bound to name[6].
         if((hasMath[0] == true) && (channelSelected[0] == name[6]))
         {
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(maxStats[6]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMax0.Text = mathValueHolder[0].ToString();
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(minStats[6]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMin0.Text = mathValueHolder[0].ToString();
         }//end of if

         if((hasMath[1] == true) && (channelSelected[1] == name[6]))
         {
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(maxStats[6]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMax1.Text = mathValueHolder[1].ToString();
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(minStats[6]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMin1.Text = mathValueHolder[1].ToString();
         }//end of if

         if((hasMath[2] == true) && (channelSelected[2] == name[6]))
         {
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(maxStats[6]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMax2.Text = mathValueHolder[2].ToString();
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(minStats[6]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMin2.Text = mathValueHolder[2].ToString();
         }//end of if

         if((hasMath[3] == true) && (channelSelected[3] == name[6]))
         {
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(maxStats[6]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMax3.Text = mathValueHolder[3].ToString();
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(minStats[6]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMin3.Text = mathValueHolder[3].ToString();
         }//end of if

         if((hasMath[4] == true) && (channelSelected[4] == name[6]))
         {
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(maxStats[6]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMax4.Text = mathValueHolder[4].ToString();
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(minStats[6]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMin4.Text = mathValueHolder[4].ToString();
         }//end of if

         if((hasMath[5] == true) && (channelSelected[5] == name[6]))
         {
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(maxStats[6]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMax5.Text = mathValueHolder[5].ToString();
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(minStats[6]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMin5.Text = mathValueHolder[5].ToString();
         }//end of if

         if((hasMath[6] == true) && (channelSelected[6] == name[6]))
         {
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(maxStats[6]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMax6.Text = mathValueHolder[6].ToString();
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(minStats[6]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMin6.Text = mathValueHolder[6].ToString();
         }//end of if

         if((hasMath[7] == true) && (channelSelected[7] == name[6]))
         {
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(maxStats[6]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMax7.Text = mathValueHolder[7].ToString();
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(minStats[6]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMin7.Text = mathValueHolder[7].ToString();
         }//end of if

         // Channel 7's blocks run last, so for duplicated names they decide the final label text.
         if((hasMath[0] == true) && (channelSelected[0] == name[7]))
         {
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(maxStats[7]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMax0.Text = mathValueHolder[0].ToString();
          math[0] = new mathClass(mathQueueEquation[0]);
          math[0].setAVar(minStats[7]);   
          mathValueHolder[0] = math[0].getMath();        
          mathMin0.Text = mathValueHolder[0].ToString();
         }//end of if

         if((hasMath[1] == true) && (channelSelected[1] == name[7]))
         {
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(maxStats[7]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMax1.Text = mathValueHolder[1].ToString();
          math[1] = new mathClass(mathQueueEquation[1]);
          math[1].setAVar(minStats[7]);   
          mathValueHolder[1] = math[1].getMath();        
          mathMin1.Text = mathValueHolder[1].ToString();
         }//end of if

         if((hasMath[2] == true) && (channelSelected[2] == name[7]))
         {
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(maxStats[7]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMax2.Text = mathValueHolder[2].ToString();
          math[2] = new mathClass(mathQueueEquation[2]);
          math[2].setAVar(minStats[7]);   
          mathValueHolder[2] = math[2].getMath();        
          mathMin2.Text = mathValueHolder[2].ToString();
         }//end of if

         if((hasMath[3] == true) && (channelSelected[3] == name[7]))
         {
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(maxStats[7]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMax3.Text = mathValueHolder[3].ToString();
          math[3] = new mathClass(mathQueueEquation[3]);
          math[3].setAVar(minStats[7]);   
          mathValueHolder[3] = math[3].getMath();        
          mathMin3.Text = mathValueHolder[3].ToString();
         }//end of if

         if((hasMath[4] == true) && (channelSelected[4] == name[7]))
         {
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(maxStats[7]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMax4.Text = mathValueHolder[4].ToString();
          math[4] = new mathClass(mathQueueEquation[4]);
          math[4].setAVar(minStats[7]);   
          mathValueHolder[4] = math[4].getMath();        
          mathMin4.Text = mathValueHolder[4].ToString();
         }//end of if

         if((hasMath[5] == true) && (channelSelected[5] == name[7]))
         {
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(maxStats[7]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMax5.Text = mathValueHolder[5].ToString();
          math[5] = new mathClass(mathQueueEquation[5]);
          math[5].setAVar(minStats[7]);   
          mathValueHolder[5] = math[5].getMath();        
          mathMin5.Text = mathValueHolder[5].ToString();
         }//end of if

         if((hasMath[6] == true) && (channelSelected[6] == name[7]))
         {
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(maxStats[7]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMax6.Text = mathValueHolder[6].ToString();
          math[6] = new mathClass(mathQueueEquation[6]);
          math[6].setAVar(minStats[7]);   
          mathValueHolder[6] = math[6].getMath();        
          mathMin6.Text = mathValueHolder[6].ToString();
         }//end of if

         // This is the final block. Eight slots times eight channels give 64 tested combinations,
         // and each passing one writes two labels.
         if((hasMath[7] == true) && (channelSelected[7] == name[7]))
         {
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(maxStats[7]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMax7.Text = mathValueHolder[7].ToString();
          math[7] = new mathClass(mathQueueEquation[7]);
          math[7].setAVar(minStats[7]);   
          mathValueHolder[7] = math[7].getMath();        
          mathMin7.Text = mathValueHolder[7].ToString();
         }//end of if
        }//end of if(par == 1)
      }//end of if(thermo false)
     }//end of getMinMax()
	}
}
