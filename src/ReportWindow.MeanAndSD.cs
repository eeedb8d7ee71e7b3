/*
 * Computes, for eight plain channels and eight parallel math channels, the mean and the population
 * standard deviation of the first numOfValues samples, and writes them as truncated text into the
 * report form's controls. getMean sums each channel and saves those raw sums in sumOfMeans and
 * mathSumOfMeans. It then divides in place to get the means and fills the mean controls. getSD
 * calls getSumOfSqMeans for the sums of squares and combines them with the saved sums, so getMean
 * must run first on the same data, and the accumulator arrays must be cleared before a new data
 * set. The remaining handlers hide the new-report panel, run getReport, and let the user pick a
 * JPEG whose path goes into a text control.
 */
using System;
using System.Windows.Forms;

namespace CaldeBex
{
    public partial class ReportWindow : Form
    {
        /// <summary>
        /// Reads indices 0 to numOfValues − 1 of all sixteen valueHolder and mathValueHolder
        /// arrays, so each must hold at least numOfValues entries. The loop adds into meanAdder and
        /// mathMeanAdder without zeroing them, and after the method they hold means, not sums, so a
        /// second call without a reset adds the new sums onto the old means. Like every method
        /// here, it carries NoInlining, which stops the JIT from inlining it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getMean()
        {
            for (int ii = 0; ii < numOfValues; ii++)
            {
                // Each pass adds sample ii of all sixteen channels; for channel 0 holding 2, 4 and
                // 6 with numOfValues 3 and a cleared meanAdder, meanAdder[0] ends the loop at 12.
                meanAdder[0] = meanAdder[0] + valueHolder0[ii];
                meanAdder[1] = meanAdder[1] + valueHolder1[ii];
                meanAdder[2] = meanAdder[2] + valueHolder2[ii];
                meanAdder[3] = meanAdder[3] + valueHolder3[ii];
                meanAdder[4] = meanAdder[4] + valueHolder4[ii];
                meanAdder[5] = meanAdder[5] + valueHolder5[ii];
                meanAdder[6] = meanAdder[6] + valueHolder6[ii];
                meanAdder[7] = meanAdder[7] + valueHolder7[ii];
                mathMeanAdder[0] = mathMeanAdder[0] + mathValueHolder0[ii];
                mathMeanAdder[1] = mathMeanAdder[1] + mathValueHolder1[ii];
                mathMeanAdder[2] = mathMeanAdder[2] + mathValueHolder2[ii];
                mathMeanAdder[3] = mathMeanAdder[3] + mathValueHolder3[ii];
                mathMeanAdder[4] = mathMeanAdder[4] + mathValueHolder4[ii];
                mathMeanAdder[5] = mathMeanAdder[5] + mathValueHolder5[ii];
                mathMeanAdder[6] = mathMeanAdder[6] + mathValueHolder6[ii];
                mathMeanAdder[7] = mathMeanAdder[7] + mathValueHolder7[ii];
            }
            // The raw sums are copied out before the division below overwrites meanAdder, because
            // getSD needs Σx for its (Σx)²/n term; moving these copies after the division would
            // hand it the mean instead of the sum.
            sumOfMeans[0] = meanAdder[0];
            sumOfMeans[1] = meanAdder[1];
            sumOfMeans[2] = meanAdder[2];
            sumOfMeans[3] = meanAdder[3];
            sumOfMeans[4] = meanAdder[4];
            sumOfMeans[5] = meanAdder[5];
            sumOfMeans[6] = meanAdder[6];
            sumOfMeans[7] = meanAdder[7];
            mathSumOfMeans[0] = mathMeanAdder[0];
            mathSumOfMeans[1] = mathMeanAdder[1];
            mathSumOfMeans[2] = mathMeanAdder[2];
            mathSumOfMeans[3] = mathMeanAdder[3];
            mathSumOfMeans[4] = mathMeanAdder[4];
            mathSumOfMeans[5] = mathMeanAdder[5];
            mathSumOfMeans[6] = mathMeanAdder[6];
            mathSumOfMeans[7] = mathMeanAdder[7];
            // Divides each sum in place to turn it into a mean, so 12 over 3 samples becomes 4;
            // from here on meanAdder and mathMeanAdder hold means.
            meanAdder[0] = meanAdder[0] / numOfValues;
            meanAdder[1] = meanAdder[1] / numOfValues;
            meanAdder[2] = meanAdder[2] / numOfValues;
            meanAdder[3] = meanAdder[3] / numOfValues;
            meanAdder[4] = meanAdder[4] / numOfValues;
            meanAdder[5] = meanAdder[5] / numOfValues;
            meanAdder[6] = meanAdder[6] / numOfValues;
            meanAdder[7] = meanAdder[7] / numOfValues;
            mathMeanAdder[0] = mathMeanAdder[0] / numOfValues;
            mathMeanAdder[1] = mathMeanAdder[1] / numOfValues;
            mathMeanAdder[2] = mathMeanAdder[2] / numOfValues;
            mathMeanAdder[3] = mathMeanAdder[3] / numOfValues;
            mathMeanAdder[4] = mathMeanAdder[4] / numOfValues;
            mathMeanAdder[5] = mathMeanAdder[5] / numOfValues;
            mathMeanAdder[6] = mathMeanAdder[6] / numOfValues;
            mathMeanAdder[7] = mathMeanAdder[7] / numOfValues;
            // Every mean's full text goes into stringHolder up front, in both modes; the
            // one-decimal cuts below find the decimal point in slot i, which works because slot i
            // still carries the same text as meanAdder[i] at that moment.
            for (int ii = 0; ii < 8; ii++)
            {
                stringHolder[ii] = meanAdder[ii].ToString();
            }
            // Outside thermo mode both plain and math means are shown; the thermo branch further
            // down fills only mean0 to mean7.
            if (!thermo)
            {
                // ToString follows the current culture, so this test only finds a '.' where that
                // is the decimal separator; a whole number such as 4 has no point and is shown
                // exactly as its text.
                if (meanAdder[0].ToString().IndexOf('.') == -1)
                {
                    mean0.Text = meanAdder[0].ToString();
                }
                else
                if (meanAdder[0].ToString().IndexOf('.') > -1)
                {
                    // The dashes only lengthen the scratch string, and the cut itself is taken
                    // from a fresh ToString of the mean; the '.' sits at the same index in both,
                    // so IndexOf('.') + 2 keeps the point and one digit, turning 12.3456 into
                    // 12.3. A number's text never ends on its point, so that length stays in
                    // range.
                    stringHolder[0] = stringHolder[0] + "---------------------------------------------";
                    stringHolder[0] = meanAdder[0].ToString().Substring(0, stringHolder[0].IndexOf('.') + 2);
                    mean0.Text = stringHolder[0];
                }
                // The slot is left null once mean0 is filled; the later blocks each read and write
                // only their own index, so this clearing does not affect them.
                stringHolder[0] = null;
                // mathStringHolder is filled only here, just before the math-mean blocks that read
                // it; in thermo mode it keeps whatever it held before.
                for (int ii = 0; ii < 8; ii++)
                {
                    mathStringHolder[ii] = mathMeanAdder[ii].ToString();
                }
                // mathMean0 gets the same one-decimal cut as the plain means, and digits are
                // dropped rather than rounded, so 0.875 shows as 0.8.
                if (mathMeanAdder[0].ToString().IndexOf('.') == -1)
                {
                    mathMean0.Text = mathMeanAdder[0].ToString();
                }
                else
                if (mathMeanAdder[0].ToString().IndexOf('.') > -1)
                {
                    mathStringHolder[0] = mathStringHolder[0] + "---------------------------------------------";
                    mathStringHolder[0] = mathMeanAdder[0].ToString().Substring(0, mathStringHolder[0].IndexOf('.') + 2);
                    mathMean0.Text = mathStringHolder[0];
                }
                stringHolder[0] = null;
                // mean1 to mean7 repeat the mean0 rule, each using only its own slot, so a change
                // of display precision has to be made in every block of both branches.
                if (meanAdder[1].ToString().IndexOf('.') == -1)
                {
                    mean1.Text = meanAdder[1].ToString();
                }
                else
                if (meanAdder[1].ToString().IndexOf('.') > -1)
                {
                    stringHolder[1] = stringHolder[1] + "---------------------------------------------";
                    stringHolder[1] = meanAdder[1].ToString().Substring(0, stringHolder[1].IndexOf('.') + 2);
                    mean1.Text = stringHolder[1];
                }
                stringHolder[1] = null;
                if (mathMeanAdder[1].ToString().IndexOf('.') == -1)
                {
                    mathMean1.Text = mathMeanAdder[1].ToString();
                }
                else
                if (mathMeanAdder[1].ToString().IndexOf('.') > -1)
                {
                    mathStringHolder[1] = mathStringHolder[1] + "---------------------------------------------";
                    // mathMean1 alone keeps four digits after the point: IndexOf('.') + 5 on
                    // 3.14159265 gives 3.1415. Math.Min caps the length at the end of the text, so
                    // 2.5 (length 3, cut at 6) stays 2.5 instead of making Substring throw
                    // ArgumentOutOfRangeException.
                    mathStringHolder[1] = mathMeanAdder[1].ToString().Substring(0, Math.Min(mathMeanAdder[1].ToString().Length, mathStringHolder[1].IndexOf('.') + 5));
                    mathMean1.Text = mathStringHolder[1];
                }
                mathStringHolder[1] = null;
                if (meanAdder[2].ToString().IndexOf('.') == -1)
                {
                    mean2.Text = meanAdder[2].ToString();
                }
                else
                if (meanAdder[2].ToString().IndexOf('.') > -1)
                {
                    stringHolder[2] = stringHolder[2] + "---------------------------------------------";
                    stringHolder[2] = meanAdder[2].ToString().Substring(0, stringHolder[2].IndexOf('.') + 2);
                    mean2.Text = stringHolder[2];
                }
                stringHolder[2] = null;
                if (mathMeanAdder[2].ToString().IndexOf('.') == -1)
                {
                    mathMean2.Text = mathMeanAdder[2].ToString();
                }
                else
                if (mathMeanAdder[2].ToString().IndexOf('.') > -1)
                {
                    mathStringHolder[2] = mathStringHolder[2] + "---------------------------------------------";
                    // mathMean2 to mathMean7 keep two digits after the point, also capped by
                    // Math.Min: 9.876 becomes 9.87 and 9.8 stays 9.8.
                    mathStringHolder[2] = mathMeanAdder[2].ToString().Substring(0, Math.Min(mathMeanAdder[2].ToString().Length, mathStringHolder[2].IndexOf('.') + 3));
                    mathMean2.Text = mathStringHolder[2];
                }
                mathStringHolder[2] = null;
                if (meanAdder[3].ToString().IndexOf('.') == -1)
                {
                    mean3.Text = meanAdder[3].ToString();
                }
                else
                if (meanAdder[3].ToString().IndexOf('.') > -1)
                {
                    stringHolder[3] = stringHolder[3] + "---------------------------------------------";
                    stringHolder[3] = meanAdder[3].ToString().Substring(0, stringHolder[3].IndexOf('.') + 2);
                    mean3.Text = stringHolder[3];
                }
                stringHolder[3] = null;
                if (mathMeanAdder[3].ToString().IndexOf('.') == -1)
                {
                    mathMean3.Text = mathMeanAdder[3].ToString();
                }
                else
                if (mathMeanAdder[3].ToString().IndexOf('.') > -1)
                {
                    mathStringHolder[3] = mathStringHolder[3] + "---------------------------------------------";
                    mathStringHolder[3] = mathMeanAdder[3].ToString().Substring(0, Math.Min(mathMeanAdder[3].ToString().Length, mathStringHolder[3].IndexOf('.') + 3));
                    mathMean3.Text = mathStringHolder[3];
                }
                mathStringHolder[3] = null;
                // Because the cut counts characters from the start, a minus sign just shifts the
                // point's index and the value is truncated toward zero: -4.25 becomes -4.2.
                if (meanAdder[4].ToString().IndexOf('.') == -1)
                {
                    mean4.Text = meanAdder[4].ToString();
                }
                else
                if (meanAdder[4].ToString().IndexOf('.') > -1)
                {
                    stringHolder[4] = stringHolder[4] + "---------------------------------------------";
                    stringHolder[4] = meanAdder[4].ToString().Substring(0, stringHolder[4].IndexOf('.') + 2);
                    mean4.Text = stringHolder[4];
                }
                stringHolder[4] = null;
                if (mathMeanAdder[4].ToString().IndexOf('.') == -1)
                {
                    mathMean4.Text = mathMeanAdder[4].ToString();
                }
                else
                if (mathMeanAdder[4].ToString().IndexOf('.') > -1)
                {
                    mathStringHolder[4] = mathStringHolder[4] + "---------------------------------------------";
                    mathStringHolder[4] = mathMeanAdder[4].ToString().Substring(0, Math.Min(mathMeanAdder[4].ToString().Length, mathStringHolder[4].IndexOf('.') + 3));
                    mathMean4.Text = mathStringHolder[4];
                }
                mathStringHolder[4] = null;
                // The integer part is never shortened, only the fraction, so 1234.5678 shows as
                // 1234.5.
                if (meanAdder[5].ToString().IndexOf('.') == -1)
                {
                    mean5.Text = meanAdder[5].ToString();
                }
                else
                if (meanAdder[5].ToString().IndexOf('.') > -1)
                {
                    stringHolder[5] = stringHolder[5] + "---------------------------------------------";
                    stringHolder[5] = meanAdder[5].ToString().Substring(0, stringHolder[5].IndexOf('.') + 2);
                    mean5.Text = stringHolder[5];
                }
                stringHolder[5] = null;
                if (mathMeanAdder[5].ToString().IndexOf('.') == -1)
                {
                    mathMean5.Text = mathMeanAdder[5].ToString();
                }
                else
                if (mathMeanAdder[5].ToString().IndexOf('.') > -1)
                {
                    mathStringHolder[5] = mathStringHolder[5] + "---------------------------------------------";
                    mathStringHolder[5] = mathMeanAdder[5].ToString().Substring(0, Math.Min(mathMeanAdder[5].ToString().Length, mathStringHolder[5].IndexOf('.') + 3));
                    mathMean5.Text = mathStringHolder[5];
                }
                mathStringHolder[5] = null;
                if (meanAdder[6].ToString().IndexOf('.') == -1)
                {
                    mean6.Text = meanAdder[6].ToString();
                }
                else
                if (meanAdder[6].ToString().IndexOf('.') > -1)
                {
                    stringHolder[6] = stringHolder[6] + "---------------------------------------------";
                    stringHolder[6] = meanAdder[6].ToString().Substring(0, stringHolder[6].IndexOf('.') + 2);
                    mean6.Text = stringHolder[6];
                }
                stringHolder[6] = null;
                if (mathMeanAdder[6].ToString().IndexOf('.') == -1)
                {
                    mathMean6.Text = mathMeanAdder[6].ToString();
                }
                else
                if (mathMeanAdder[6].ToString().IndexOf('.') > -1)
                {
                    mathStringHolder[6] = mathStringHolder[6] + "---------------------------------------------";
                    mathStringHolder[6] = mathMeanAdder[6].ToString().Substring(0, Math.Min(mathMeanAdder[6].ToString().Length, mathStringHolder[6].IndexOf('.') + 3));
                    mathMean6.Text = mathStringHolder[6];
                }
                mathStringHolder[6] = null;
                if (meanAdder[7].ToString().IndexOf('.') == -1)
                {
                    mean7.Text = meanAdder[7].ToString();
                }
                else
                if (meanAdder[7].ToString().IndexOf('.') > -1)
                {
                    stringHolder[7] = stringHolder[7] + "---------------------------------------------";
                    stringHolder[7] = meanAdder[7].ToString().Substring(0, stringHolder[7].IndexOf('.') + 2);
                    mean7.Text = stringHolder[7];
                }
                stringHolder[7] = null;
                // Last math mean of the non-thermo path; after this block every mean and math-mean
                // control has been written once.
                if (mathMeanAdder[7].ToString().IndexOf('.') == -1)
                {
                    mathMean7.Text = mathMeanAdder[7].ToString();
                }
                else
                if (mathMeanAdder[7].ToString().IndexOf('.') > -1)
                {
                    mathStringHolder[7] = mathStringHolder[7] + "---------------------------------------------";
                    mathStringHolder[7] = mathMeanAdder[7].ToString().Substring(0, Math.Min(mathMeanAdder[7].ToString().Length, mathStringHolder[7].IndexOf('.') + 3));
                    mathMean7.Text = mathStringHolder[7];
                }
                mathStringHolder[7] = null;
            }
            else
            if (thermo)
            {
                // In thermo mode only the plain means are shown, with the same one-decimal cut;
                // the math sums and means were still computed and saved above, so getSD can use
                // mathSumOfMeans in either mode.
                if (meanAdder[0].ToString().IndexOf('.') == -1)
                {
                    mean0.Text = meanAdder[0].ToString();
                }
                else
                if (meanAdder[0].ToString().IndexOf('.') > -1)
                {
                    stringHolder[0] = stringHolder[0] + "---------------------------------------------";
                    stringHolder[0] = meanAdder[0].ToString().Substring(0, stringHolder[0].IndexOf('.') + 2);
                    mean0.Text = stringHolder[0];
                }
                stringHolder[0] = null;
                if (meanAdder[1].ToString().IndexOf('.') == -1)
                {
                    mean1.Text = meanAdder[1].ToString();
                }
                else
                if (meanAdder[1].ToString().IndexOf('.') > -1)
                {
                    stringHolder[1] = stringHolder[1] + "---------------------------------------------";
                    stringHolder[1] = meanAdder[1].ToString().Substring(0, stringHolder[1].IndexOf('.') + 2);
                    mean1.Text = stringHolder[1];
                }
                stringHolder[1] = null;
                if (meanAdder[2].ToString().IndexOf('.') == -1)
                {
                    mean2.Text = meanAdder[2].ToString();
                }
                else
                if (meanAdder[2].ToString().IndexOf('.') > -1)
                {
                    stringHolder[2] = stringHolder[2] + "---------------------------------------------";
                    stringHolder[2] = meanAdder[2].ToString().Substring(0, stringHolder[2].IndexOf('.') + 2);
                    mean2.Text = stringHolder[2];
                }
                stringHolder[2] = null;
                if (meanAdder[3].ToString().IndexOf('.') == -1)
                {
                    mean3.Text = meanAdder[3].ToString();
                }
                else
                if (meanAdder[3].ToString().IndexOf('.') > -1)
                {
                    stringHolder[3] = stringHolder[3] + "---------------------------------------------";
                    stringHolder[3] = meanAdder[3].ToString().Substring(0, stringHolder[3].IndexOf('.') + 2);
                    mean3.Text = stringHolder[3];
                }
                stringHolder[3] = null;
                if (meanAdder[4].ToString().IndexOf('.') == -1)
                {
                    mean4.Text = meanAdder[4].ToString();
                }
                else
                if (meanAdder[4].ToString().IndexOf('.') > -1)
                {
                    stringHolder[4] = stringHolder[4] + "---------------------------------------------";
                    stringHolder[4] = meanAdder[4].ToString().Substring(0, stringHolder[4].IndexOf('.') + 2);
                    mean4.Text = stringHolder[4];
                }
                stringHolder[4] = null;
                if (meanAdder[5].ToString().IndexOf('.') == -1)
                {
                    mean5.Text = meanAdder[5].ToString();
                }
                else
                if (meanAdder[5].ToString().IndexOf('.') > -1)
                {
                    stringHolder[5] = stringHolder[5] + "---------------------------------------------";
                    stringHolder[5] = meanAdder[5].ToString().Substring(0, stringHolder[5].IndexOf('.') + 2);
                    mean5.Text = stringHolder[5];
                }
                stringHolder[5] = null;
                if (meanAdder[6].ToString().IndexOf('.') == -1)
                {
                    mean6.Text = meanAdder[6].ToString();
                }
                else
                if (meanAdder[6].ToString().IndexOf('.') > -1)
                {
                    stringHolder[6] = stringHolder[6] + "---------------------------------------------";
                    stringHolder[6] = meanAdder[6].ToString().Substring(0, stringHolder[6].IndexOf('.') + 2);
                    mean6.Text = stringHolder[6];
                }
                stringHolder[6] = null;
                // mean7 closes the thermo branch; no mathMean control is written on this path, so
                // those controls keep their earlier text.
                if (meanAdder[7].ToString().IndexOf('.') == -1)
                {
                    mean7.Text = meanAdder[7].ToString();
                }
                else
                if (meanAdder[7].ToString().IndexOf('.') > -1)
                {
                    stringHolder[7] = stringHolder[7] + "---------------------------------------------";
                    stringHolder[7] = meanAdder[7].ToString().Substring(0, stringHolder[7].IndexOf('.') + 2);
                    mean7.Text = stringHolder[7];
                }
                stringHolder[7] = null;
            }
        }

        /// <summary>
        /// Computes each channel's population standard deviation as sqrt((Σx² − (Σx)²/n) / n),
        /// dividing by n, not n − 1. Σx comes from sumOfMeans and mathSumOfMeans, so getMean must
        /// have run on the same data, and Σx² is built by the getSumOfSqMeans call at the top.
        /// Every result, plain and math alike, is shown with two digits after the point whatever
        /// thermo holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getSD()
        {
            // Must run before the formulas below, which read the sums of squares it accumulates;
            // calling getSD again without clearing sumOfSqMeans and mathSumOfSqMeans adds every
            // square a second time.
            getSumOfSqMeans();
            // Worked example for channel 0 with samples 2, 4 and 6: Σx² = 56, Σx = 12, n = 3, so
            // (56 − 144/3) / 3 = 8/3 ≈ 2.667, the variance. Math.Pow returns double, so with
            // numOfValues at zero and all sums zero this becomes (0 − 0/0) / 0, which is NaN
            // rather than an exception.
            standardDeviation[0] = (sumOfSqMeans[0] - Math.Pow(sumOfMeans[0], 2) / numOfValues) / numOfValues;
            mathStandardDeviation[0] = (mathSumOfSqMeans[0] - Math.Pow(mathSumOfMeans[0], 2) / numOfValues) / numOfValues;
            standardDeviation[1] = (sumOfSqMeans[1] - Math.Pow(sumOfMeans[1], 2) / numOfValues) / numOfValues;
            mathStandardDeviation[1] = (mathSumOfSqMeans[1] - Math.Pow(mathSumOfMeans[1], 2) / numOfValues) / numOfValues;
            standardDeviation[2] = (sumOfSqMeans[2] - Math.Pow(sumOfMeans[2], 2) / numOfValues) / numOfValues;
            mathStandardDeviation[2] = (mathSumOfSqMeans[2] - Math.Pow(mathSumOfMeans[2], 2) / numOfValues) / numOfValues;
            standardDeviation[3] = (sumOfSqMeans[3] - Math.Pow(sumOfMeans[3], 2) / numOfValues) / numOfValues;
            mathStandardDeviation[3] = (mathSumOfSqMeans[3] - Math.Pow(mathSumOfMeans[3], 2) / numOfValues) / numOfValues;
            standardDeviation[4] = (sumOfSqMeans[4] - Math.Pow(sumOfMeans[4], 2) / numOfValues) / numOfValues;
            mathStandardDeviation[4] = (mathSumOfSqMeans[4] - Math.Pow(mathSumOfMeans[4], 2) / numOfValues) / numOfValues;
            standardDeviation[5] = (sumOfSqMeans[5] - Math.Pow(sumOfMeans[5], 2) / numOfValues) / numOfValues;
            mathStandardDeviation[5] = (mathSumOfSqMeans[5] - Math.Pow(mathSumOfMeans[5], 2) / numOfValues) / numOfValues;
            standardDeviation[6] = (sumOfSqMeans[6] - Math.Pow(sumOfMeans[6], 2) / numOfValues) / numOfValues;
            mathStandardDeviation[6] = (mathSumOfSqMeans[6] - Math.Pow(mathSumOfMeans[6], 2) / numOfValues) / numOfValues;
            standardDeviation[7] = (sumOfSqMeans[7] - Math.Pow(sumOfMeans[7], 2) / numOfValues) / numOfValues;
            mathStandardDeviation[7] = (mathSumOfSqMeans[7] - Math.Pow(mathSumOfMeans[7], 2) / numOfValues) / numOfValues;
            // Turns each variance into a standard deviation in place, so 8/3 becomes about
            // 1.6329931; Math.Sqrt returns NaN for a NaN or negative variance.
            standardDeviation[0] = Math.Sqrt(standardDeviation[0]);
            standardDeviation[1] = Math.Sqrt(standardDeviation[1]);
            standardDeviation[2] = Math.Sqrt(standardDeviation[2]);
            standardDeviation[3] = Math.Sqrt(standardDeviation[3]);
            standardDeviation[4] = Math.Sqrt(standardDeviation[4]);
            standardDeviation[5] = Math.Sqrt(standardDeviation[5]);
            standardDeviation[6] = Math.Sqrt(standardDeviation[6]);
            standardDeviation[7] = Math.Sqrt(standardDeviation[7]);
            mathStandardDeviation[0] = Math.Sqrt(mathStandardDeviation[0]);
            mathStandardDeviation[1] = Math.Sqrt(mathStandardDeviation[1]);
            mathStandardDeviation[2] = Math.Sqrt(mathStandardDeviation[2]);
            mathStandardDeviation[3] = Math.Sqrt(mathStandardDeviation[3]);
            mathStandardDeviation[4] = Math.Sqrt(mathStandardDeviation[4]);
            mathStandardDeviation[5] = Math.Sqrt(mathStandardDeviation[5]);
            mathStandardDeviation[6] = Math.Sqrt(mathStandardDeviation[6]);
            mathStandardDeviation[7] = Math.Sqrt(mathStandardDeviation[7]);

            // NaN and whole-number results have no '.' in their text and go to the control
            // unchanged; otherwise two digits after the point are kept, so 1.6329931 shows as
            // 1.63.
            if (standardDeviation[0].ToString().IndexOf('.') == -1)
            {
                SD0.Text = standardDeviation[0].ToString();
            }
            else
            if (standardDeviation[0].ToString().IndexOf('.') > -1)
            {
                // Unlike getMean, the cut is measured directly on the value's own text, and
                // Math.Min stops a one-digit fraction such as 2.5 (cut at 4, length 3) from
                // running past the end.
                stringHolder[0] = standardDeviation[0].ToString().Substring(0, Math.Min(standardDeviation[0].ToString().Length, standardDeviation[0].ToString().IndexOf('.') + 3));
                SD0.Text = stringHolder[0];
            }
            // Each math channel is formatted right after its plain counterpart of the same index,
            // with the identical two-digit rule.
            if (mathStandardDeviation[0].ToString().IndexOf('.') == -1)
            {
                mathSD0.Text = mathStandardDeviation[0].ToString();
            }
            else
            if (mathStandardDeviation[0].ToString().IndexOf('.') > -1)
            {
                mathStringHolder[0] = mathStandardDeviation[0].ToString().Substring(0, Math.Min(mathStandardDeviation[0].ToString().Length, mathStandardDeviation[0].ToString().IndexOf('.') + 3));
                mathSD0.Text = mathStringHolder[0];
            }
            if (standardDeviation[1].ToString().IndexOf('.') == -1)
            {
                SD1.Text = standardDeviation[1].ToString();
            }
            else
            if (standardDeviation[1].ToString().IndexOf('.') > -1)
            {
                stringHolder[1] = standardDeviation[1].ToString().Substring(0, Math.Min(standardDeviation[1].ToString().Length, standardDeviation[1].ToString().IndexOf('.') + 3));
                SD1.Text = stringHolder[1];
            }
            if (mathStandardDeviation[1].ToString().IndexOf('.') == -1)
            {
                mathSD1.Text = mathStandardDeviation[1].ToString();
            }
            else
            if (mathStandardDeviation[1].ToString().IndexOf('.') > -1)
            {
                mathStringHolder[1] = mathStandardDeviation[1].ToString().Substring(0, Math.Min(mathStandardDeviation[1].ToString().Length, mathStandardDeviation[1].ToString().IndexOf('.') + 3));
                mathSD1.Text = mathStringHolder[1];
            }
            // A slot is written only in the decimal branch, so after a whole-number result
            // stringHolder or mathStringHolder keeps whatever it held before getSD ran.
            if (standardDeviation[2].ToString().IndexOf('.') == -1)
            {
                SD2.Text = standardDeviation[2].ToString();
            }
            else
            if (standardDeviation[2].ToString().IndexOf('.') > -1)
            {
                stringHolder[2] = standardDeviation[2].ToString().Substring(0, Math.Min(standardDeviation[2].ToString().Length, standardDeviation[2].ToString().IndexOf('.') + 3));
                SD2.Text = stringHolder[2];
            }
            if (mathStandardDeviation[2].ToString().IndexOf('.') == -1)
            {
                mathSD2.Text = mathStandardDeviation[2].ToString();
            }
            else
            if (mathStandardDeviation[2].ToString().IndexOf('.') > -1)
            {
                mathStringHolder[2] = mathStandardDeviation[2].ToString().Substring(0, Math.Min(mathStandardDeviation[2].ToString().Length, mathStandardDeviation[2].ToString().IndexOf('.') + 3));
                mathSD2.Text = mathStringHolder[2];
            }
            if (standardDeviation[3].ToString().IndexOf('.') == -1)
            {
                SD3.Text = standardDeviation[3].ToString();
            }
            else
            if (standardDeviation[3].ToString().IndexOf('.') > -1)
            {
                stringHolder[3] = standardDeviation[3].ToString().Substring(0, Math.Min(standardDeviation[3].ToString().Length, standardDeviation[3].ToString().IndexOf('.') + 3));
                SD3.Text = stringHolder[3];
            }
            if (mathStandardDeviation[3].ToString().IndexOf('.') == -1)
            {
                mathSD3.Text = mathStandardDeviation[3].ToString();
            }
            else
            if (mathStandardDeviation[3].ToString().IndexOf('.') > -1)
            {
                mathStringHolder[3] = mathStandardDeviation[3].ToString().Substring(0, Math.Min(mathStandardDeviation[3].ToString().Length, mathStandardDeviation[3].ToString().IndexOf('.') + 3));
                mathSD3.Text = mathStringHolder[3];
            }
            if (standardDeviation[4].ToString().IndexOf('.') == -1)
            {
                SD4.Text = standardDeviation[4].ToString();
            }
            else
            if (standardDeviation[4].ToString().IndexOf('.') > -1)
            {
                stringHolder[4] = standardDeviation[4].ToString().Substring(0, Math.Min(standardDeviation[4].ToString().Length, standardDeviation[4].ToString().IndexOf('.') + 3));
                SD4.Text = stringHolder[4];
            }
            if (mathStandardDeviation[4].ToString().IndexOf('.') == -1)
            {
                mathSD4.Text = mathStandardDeviation[4].ToString();
            }
            else
            if (mathStandardDeviation[4].ToString().IndexOf('.') > -1)
            {
                mathStringHolder[4] = mathStandardDeviation[4].ToString().Substring(0, Math.Min(mathStandardDeviation[4].ToString().Length, mathStandardDeviation[4].ToString().IndexOf('.') + 3));
                mathSD4.Text = mathStringHolder[4];
            }
            if (standardDeviation[5].ToString().IndexOf('.') == -1)
            {
                SD5.Text = standardDeviation[5].ToString();
            }
            else
            if (standardDeviation[5].ToString().IndexOf('.') > -1)
            {
                stringHolder[5] = standardDeviation[5].ToString().Substring(0, Math.Min(standardDeviation[5].ToString().Length, standardDeviation[5].ToString().IndexOf('.') + 3));
                SD5.Text = stringHolder[5];
            }
            if (mathStandardDeviation[5].ToString().IndexOf('.') == -1)
            {
                mathSD5.Text = mathStandardDeviation[5].ToString();
            }
            else
            if (mathStandardDeviation[5].ToString().IndexOf('.') > -1)
            {
                mathStringHolder[5] = mathStandardDeviation[5].ToString().Substring(0, Math.Min(mathStandardDeviation[5].ToString().Length, mathStandardDeviation[5].ToString().IndexOf('.') + 3));
                mathSD5.Text = mathStringHolder[5];
            }
            if (standardDeviation[6].ToString().IndexOf('.') == -1)
            {
                SD6.Text = standardDeviation[6].ToString();
            }
            else
            if (standardDeviation[6].ToString().IndexOf('.') > -1)
            {
                stringHolder[6] = standardDeviation[6].ToString().Substring(0, Math.Min(standardDeviation[6].ToString().Length, standardDeviation[6].ToString().IndexOf('.') + 3));
                SD6.Text = stringHolder[6];
            }
            if (mathStandardDeviation[6].ToString().IndexOf('.') == -1)
            {
                mathSD6.Text = mathStandardDeviation[6].ToString();
            }
            else
            if (mathStandardDeviation[6].ToString().IndexOf('.') > -1)
            {
                mathStringHolder[6] = mathStandardDeviation[6].ToString().Substring(0, Math.Min(mathStandardDeviation[6].ToString().Length, mathStandardDeviation[6].ToString().IndexOf('.') + 3));
                mathSD6.Text = mathStringHolder[6];
            }
            // Channel 7 ends the method; nothing here resets standardDeviation or the sum arrays,
            // so they keep these values until other code changes them.
            if (standardDeviation[7].ToString().IndexOf('.') == -1)
            {
                SD7.Text = standardDeviation[7].ToString();
            }
            else
            if (standardDeviation[7].ToString().IndexOf('.') > -1)
            {
                stringHolder[7] = standardDeviation[7].ToString().Substring(0, Math.Min(standardDeviation[7].ToString().Length, standardDeviation[7].ToString().IndexOf('.') + 3));
                SD7.Text = stringHolder[7];
            }
            if (mathStandardDeviation[7].ToString().IndexOf('.') == -1)
            {
                mathSD7.Text = mathStandardDeviation[7].ToString();
            }
            else
            if (mathStandardDeviation[7].ToString().IndexOf('.') > -1)
            {
                mathStringHolder[7] = mathStandardDeviation[7].ToString().Substring(0, Math.Min(mathStandardDeviation[7].ToString().Length, mathStandardDeviation[7].ToString().IndexOf('.') + 3));
                mathSD7.Text = mathStringHolder[7];
            }
        }
        /// <summary>
        /// Adds the square of sample ii of every channel into sumOfSqMeans and mathSumOfSqMeans for
        /// indices 0 to numOfValues − 1. It never zeroes those arrays, so the totals include
        /// whatever they already held; with samples 2, 4 and 6 and a cleared array, entry 0 ends at
        /// 4 + 16 + 36 = 56.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getSumOfSqMeans()
        {
            for (int ii = 0; ii < numOfValues; ii++)
            {
                // Math.Pow returns double, so each square is added as a double; a sample large
                // enough to square past the double range becomes infinity and carries through into
                // that channel's deviation.
                sumOfSqMeans[0] = sumOfSqMeans[0] + Math.Pow(valueHolder0[ii], 2);
                sumOfSqMeans[1] = sumOfSqMeans[1] + Math.Pow(valueHolder1[ii], 2);
                sumOfSqMeans[2] = sumOfSqMeans[2] + Math.Pow(valueHolder2[ii], 2);
                sumOfSqMeans[3] =sumOfSqMeans[3] + Math.Pow(valueHolder3[ii], 2);
                sumOfSqMeans[4] = sumOfSqMeans[4] + Math.Pow(valueHolder4[ii], 2);
                sumOfSqMeans[5] = sumOfSqMeans[5] + Math.Pow(valueHolder5[ii], 2);
                sumOfSqMeans[6] = sumOfSqMeans[6] + Math.Pow(valueHolder6[ii], 2);
                sumOfSqMeans[7] = sumOfSqMeans[7] + Math.Pow(valueHolder7[ii], 2);
                mathSumOfSqMeans[0] = mathSumOfSqMeans[0] + Math.Pow(mathValueHolder0[ii], 2);
                mathSumOfSqMeans[1] = mathSumOfSqMeans[1] + Math.Pow(mathValueHolder1[ii], 2);
                mathSumOfSqMeans[2] = mathSumOfSqMeans[2] + Math.Pow(mathValueHolder2[ii], 2);
                mathSumOfSqMeans[3] = mathSumOfSqMeans[3] + Math.Pow(mathValueHolder3[ii], 2);
                mathSumOfSqMeans[4] = mathSumOfSqMeans[4] + Math.Pow(mathValueHolder4[ii], 2);
                mathSumOfSqMeans[5] = mathSumOfSqMeans[5] + Math.Pow(mathValueHolder5[ii], 2);
                mathSumOfSqMeans[6] = mathSumOfSqMeans[6] + Math.Pow(mathValueHolder6[ii], 2);
                mathSumOfSqMeans[7] = mathSumOfSqMeans[7] + Math.Pow(mathValueHolder7[ii], 2);
            }
        }

        /// <summary>
        /// Closes the new-report pane by disabling and hiding reportNewPanel; no computed values or
        /// other controls are touched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void newPaneCancelButton_Click(object sender, EventArgs e)
        {
            reportNewPanel.Enabled = false;
            reportNewPanel.Visible = false;
        }
        /// <summary>
        /// The context-menu item has no logic of its own and hands the whole job to getReport.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void openParDataContextMenu_Click(object sender, EventArgs e)
        {
            getReport();
        }

        /// <summary>
        /// A fresh dialog is created on every click and replaces whatever openData1 referred to
        /// before, so nothing set on an earlier dialog carries over.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pic1Button_Click(object sender, EventArgs e)
        {
            openData1 = new OpenFileDialog();
            // The text before '|' is the label the dialog shows; the patterns after it decide
            // which files it lists.
            openData1.Filter = "Jpeg (*.jpg; *.jpeg;)|*.jpg*; *.jpeg;";
            openData1.InitialDirectory = TormeTra.DataFileDirectory;
            // ShowDialog blocks until the user closes the dialog, and its result is kept in
            // dataButtonClick0.
            dataButtonClick0 = openData1.ShowDialog();
            // The path is copied whether the user picked a file or cancelled, so the text control
            // always ends up showing the dialog's FileName.
            pic1FileName.Text = openData1.FileName;
        }
    }

}
