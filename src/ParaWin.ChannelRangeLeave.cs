/*
 * Keeps eight channels' minimum and maximum settings in step between two sets of form controls and
 * the shared TormeTra.ChannelMin and TormeTra.ChannelMax arrays, indexed by channel number 0 to 7.
 * Each update happens when focus leaves a chanNMIN or chanNMAX control: its value is copied to the
 * matching cal_MinN or cal_MaxN control and stored as an integer. A separate checkbox handler
 * switches channel 0 between two display modes and keeps a second checkbox opposite to it.
 */
using System;
using System.Windows.Forms;
using System.Timers;
using QCChart2D;
using QCRTGraph;


namespace CaldeBex
{
    public partial class ParaWin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every change of ADCheckBox0 and leaves scalChange[0] at 0 when it is checked and
        /// 1 when it is not.
        /// </summary>
        private void ADCheckBox0_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ADCheckBox0.Checked)
            {
                this.scalChange[0] = 0;
                // Setting Checked on voltscheckBox0 can raise that box's own CheckedChanged event,
                // so the two boxes stay opposite to each other.
                this.voltscheckBox0.Checked = false;
            }
            else if (!(ADCheckBox0.Checked))
            {
                this.scalChange[0] = 1;
                this.voltscheckBox0.Checked = true;
            }
        }

        /// <summary>
        /// Leave fires only when focus leaves the control, so the stored value is updated after
        /// editing ends rather than on each keystroke.
        /// </summary>
        private void chan0MIN_Leave(object sender, System.EventArgs e)
        {
            this.cal_Min0.Value = this.chan0MIN.Value;
            // Convert.ToInt32 rounds half to even, so 2.5 is stored as 2 and 3.5 as 4. A value
            // outside the Int32 range throws OverflowException.
            TormeTra.ChannelMin[0] = Convert.ToInt32(chan0MIN.Value);

        }

        private void chan1MIN_Leave(object sender, System.EventArgs e)
        {
            this.cal_Min1.Value = this.chan1MIN.Value;
            TormeTra.ChannelMin[1] = Convert.ToInt32(chan1MIN.Value);
        }

        private void chan2MIN_Leave(object sender, System.EventArgs e)
        {
            this.cal_Min2.Value = this.chan2MIN.Value;
            TormeTra.ChannelMin[2] = Convert.ToInt32(chan2MIN.Value);
        }

        private void chan3MIN_Leave(object sender, System.EventArgs e)
        {
            this.cal_Min3.Value = this.chan3MIN.Value;
            TormeTra.ChannelMin[3] = Convert.ToInt32(chan3MIN.Value);
        }

        private void chan4MIN_Leave(object sender, System.EventArgs e)
        {
            this.cal_Min4.Value = this.chan4MIN.Value;
            TormeTra.ChannelMin[4] = Convert.ToInt32(chan4MIN.Value);
        }

        private void chan5MIN_Leave(object sender, System.EventArgs e)
        {
            this.cal_Min5.Value = this.chan5MIN.Value;
            TormeTra.ChannelMin[5] = Convert.ToInt32(chan5MIN.Value);
        }

        private void chan6MIN_Leave(object sender, System.EventArgs e)
        {
            this.cal_Min6.Value = this.chan6MIN.Value;
            TormeTra.ChannelMin[6] = Convert.ToInt32(chan6MIN.Value);
        }

        private void chan7MIN_Leave(object sender, System.EventArgs e)
        {
            this.cal_Min7.Value = this.chan7MIN.Value;
            TormeTra.ChannelMin[7] = Convert.ToInt32(chan7MIN.Value);
        }

        /// <summary>
        /// Same as the minimum handlers, but the value goes to cal_MaxN and TormeTra.ChannelMax at
        /// the channel's index.
        /// </summary>
        private void chan0MAX_Leave(object sender, System.EventArgs e)
        {
            this.cal_Max0.Value = this.chan0MAX.Value;
            TormeTra.ChannelMax[0] = Convert.ToInt32(chan0MAX.Value);
        }

        private void chan1MAX_Leave(object sender, System.EventArgs e)
        {
            this.cal_Max1.Value = this.chan1MAX.Value;
            TormeTra.ChannelMax[1] = Convert.ToInt32(chan1MAX.Value);
        }

        private void chan2MAX_Leave(object sender, System.EventArgs e)
        {
            this.cal_Max2.Value = this.chan2MAX.Value;
            TormeTra.ChannelMax[2] = Convert.ToInt32(chan2MAX.Value);
        }

        private void chan3MAX_Leave(object sender, System.EventArgs e)
        {
            this.cal_Max3.Value = this.chan3MAX.Value;
            TormeTra.ChannelMax[3] = Convert.ToInt32(chan3MAX.Value);
        }

        private void chan4MAX_Leave(object sender, System.EventArgs e)
        {
            this.cal_Max4.Value = this.chan4MAX.Value;
            TormeTra.ChannelMax[4] = Convert.ToInt32(chan4MAX.Value);
        }

        private void chan5MAX_Leave(object sender, System.EventArgs e)
        {
            this.cal_Max5.Value = this.chan5MAX.Value;
            TormeTra.ChannelMax[5] = Convert.ToInt32(chan5MAX.Value);
        }

        private void chan6MAX_Leave(object sender, System.EventArgs e)
        {
            this.cal_Max6.Value = this.chan6MAX.Value;
            TormeTra.ChannelMax[6] = Convert.ToInt32(chan6MAX.Value);
        }

        private void chan7MAX_Leave(object sender, System.EventArgs e)
        {
            this.cal_Max7.Value = this.chan7MAX.Value;
            // Each minimum and maximum is stored on its own, so the stored values come only from
            // each control's own value.
            TormeTra.ChannelMax[7] = Convert.ToInt32(chan7MAX.Value);
        }
    }
}
