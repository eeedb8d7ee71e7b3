/*
 * Keeps each dataset and channel label in step with its check box: a checked box makes its label
 * white and enabled, and a cleared box makes it light gray and disabled. Each handler reads only
 * the Checked value of its own box and writes only its own label, so the handlers share no state
 * and can fire in any order. PageSetup runs the page setup step for printing the chart through one
 * ChartPrint object held in printobj. That object is created on first use and pointed back at this
 * view on later calls.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CaldeBex
{
	/// <summary>
	/// ChartView is a user control that uses Chart2DNet to display
	/// graphs of two variables.
	/// </summary>
	public partial class Graph : com.quinncurtis.chart2dnet.ChartView
	{
		/// <summary>
		/// Runs on each CheckedChanged of its box, whether the change comes from a click or from
		/// code setting Checked. The label state is set from the box's current value rather than
		/// flipped, so repeated events cannot leave the box and label out of step.
		/// </summary>
		private void dataset0Ch7ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset0Ch7ChkBox.Checked) 
			{
				// White together with Enabled true is the look of an active channel label.
				this.dataset0Ch7Label.BackColor = Color.White;
				this.dataset0Ch7Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset0Ch7ChkBox.Checked) 
				{
					// LightGray together with Enabled false is the inactive look; both properties
					// change in the same branch so the colour and the enabled state never
					// disagree.
					this.dataset0Ch7Label.BackColor = Color.LightGray;
					this.dataset0Ch7Label.Enabled =  false;
				}
			}
		}

		/// <summary>
		/// This handler follows the same rule for the dataset1Ch0 box and label. Every handler
		/// below repeats it for one box and label pair, so a change to the active or inactive look
		/// has to be made in each handler.
		/// </summary>
		private void dataset1Ch0ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset1Ch0ChkBox.Checked) 
			{
				this.dataset1Ch0Label.BackColor = Color.White;
				this.dataset1Ch0Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset1Ch0ChkBox.Checked) 
				{
					this.dataset1Ch0Label.BackColor = Color.LightGray;
					this.dataset1Ch0Label.Enabled =  false;
				}
			}
		}

		private void dataset1Ch1ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset1Ch1ChkBox.Checked) 
			{
				this.dataset1Ch1Label.BackColor = Color.White;
				this.dataset1Ch1Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset1Ch1ChkBox.Checked) 
				{
					this.dataset1Ch1Label.BackColor = Color.LightGray;
					this.dataset1Ch1Label.Enabled =  false;
				}
			}
		}

		private void dataset1Ch2ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset1Ch2ChkBox.Checked) 
			{
				this.dataset1Ch2Label.BackColor = Color.White;
				this.dataset1Ch2Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset1Ch2ChkBox.Checked) 
				{
					this.dataset1Ch2Label.BackColor = Color.LightGray;
					this.dataset1Ch2Label.Enabled =  false;
				}
			}
		}

		private void dataset1Ch3ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset1Ch3ChkBox.Checked) 
			{
				this.dataset1Ch3Label.BackColor = Color.White;
				this.dataset1Ch3Label.Enabled =  true;
			}
				else 
			{
				if (!this.dataset1Ch3ChkBox.Checked) 
				{
					this.dataset1Ch3Label.BackColor = Color.LightGray;
					this.dataset1Ch3Label.Enabled =  false;
				}
			}
		}

		/// <summary>
		/// The pairing is fixed by name: this handler only ever touches dataset1Ch4Label. Wiring it
		/// to a different box would make that box change the wrong label.
		/// </summary>
		private void dataset1Ch4ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset1Ch4ChkBox.Checked) 
			{
				this.dataset1Ch4Label.BackColor = Color.White;
				this.dataset1Ch4Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset1Ch4ChkBox.Checked) 
				{
					this.dataset1Ch4Label.BackColor = Color.LightGray;
					this.dataset1Ch4Label.Enabled =  false;
				}
			}
		}

		private void dataset1Ch5ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset1Ch5ChkBox.Checked) 
			{
				this.dataset1Ch5Label.BackColor = Color.White;
				this.dataset1Ch5Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset1Ch5ChkBox.Checked) 
				{
					this.dataset1Ch5Label.BackColor = Color.LightGray;
					this.dataset1Ch5Label.Enabled =  false;
				}
			}
		}

		private void dataset1Ch6ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset1Ch6ChkBox.Checked) 
			{
				this.dataset1Ch6Label.BackColor = Color.White;
				this.dataset1Ch6Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset1Ch6ChkBox.Checked) 
				{
					this.dataset1Ch6Label.BackColor = Color.LightGray;
					this.dataset1Ch6Label.Enabled =  false;
				}
			}
		}

		private void dataset1Ch7ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset1Ch7ChkBox.Checked) 
			{
				this.dataset1Ch7Label.BackColor = Color.White;
				this.dataset1Ch7Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset1Ch7ChkBox.Checked) 
				{
					this.dataset1Ch7Label.BackColor = Color.LightGray;
					this.dataset1Ch7Label.Enabled =  false;
				}
			}
		}

		/// <summary>
		/// The dataset2 handlers keep the identical rule, white and enabled when checked and light
		/// gray and disabled when cleared.
		/// </summary>
		private void dataset2Ch0ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset2Ch0ChkBox.Checked) 
			{
				this.dataset2Ch0Label.BackColor = Color.White;
				this.dataset2Ch0Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset2Ch0ChkBox.Checked) 
				{
					this.dataset2Ch0Label.BackColor = Color.LightGray;
					this.dataset2Ch0Label.Enabled =  false;
				}
			}
		}

		private void dataset2Ch1ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset2Ch1ChkBox.Checked) 
			{
				this.dataset2Ch1Label.BackColor = Color.White;
				this.dataset2Ch1Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset2Ch1ChkBox.Checked) 
				{
					this.dataset2Ch1Label.BackColor = Color.LightGray;
					this.dataset2Ch1Label.Enabled =  false;
				}
			}
		}

		private void dataset2Ch2ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset2Ch2ChkBox.Checked) 
			{
				this.dataset2Ch2Label.BackColor = Color.White;
				this.dataset2Ch2Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset2Ch2ChkBox.Checked) 
				{
					this.dataset2Ch2Label.BackColor = Color.LightGray;
					this.dataset2Ch2Label.Enabled =  false;
				}
			}
		}

		private void dataset2Ch3ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset2Ch3ChkBox.Checked) 
			{
				this.dataset2Ch3Label.BackColor = Color.White;
				this.dataset2Ch3Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset2Ch3ChkBox.Checked) 
				{
					this.dataset2Ch3Label.BackColor = Color.LightGray;
					this.dataset2Ch3Label.Enabled =  false;
				}
			}
		}

		private void dataset2Ch4ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset2Ch4ChkBox.Checked) 
			{
				this.dataset2Ch4Label.BackColor = Color.White;
				this.dataset2Ch4Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset2Ch4ChkBox.Checked) 
				{
					this.dataset2Ch4Label.BackColor = Color.LightGray;
					this.dataset2Ch4Label.Enabled =  false;
				}
			}
		}

		private void dataset2Ch5ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset2Ch5ChkBox.Checked) 
			{
				this.dataset2Ch5Label.BackColor = Color.White;
				this.dataset2Ch5Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset2Ch5ChkBox.Checked) 
				{
					this.dataset2Ch5Label.BackColor = Color.LightGray;
					this.dataset2Ch5Label.Enabled =  false;
				}
			}
		}

		private void dataset2Ch6ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset2Ch6ChkBox.Checked) 
			{
				this.dataset2Ch6Label.BackColor = Color.White;
				this.dataset2Ch6Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset2Ch6ChkBox.Checked) 
				{
					this.dataset2Ch6Label.BackColor = Color.LightGray;
					this.dataset2Ch6Label.Enabled =  false;
				}
			}
		}

		/// <summary>
		/// This handler follows the same pattern for the dataset2Ch7 box and label.
		/// </summary>
		private void dataset2Ch7ChkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.dataset2Ch7ChkBox.Checked) 
			{
				this.dataset2Ch7Label.BackColor = Color.White;
				this.dataset2Ch7Label.Enabled =  true;
			}
			else 
			{
				if (!this.dataset2Ch7ChkBox.Checked) 
				{
					this.dataset2Ch7Label.BackColor = Color.LightGray;
					this.dataset2Ch7Label.Enabled =  false;
				}
			}
		}

		/// <summary>
		/// Creates page setup for printing chart
		/// </summary>
		/// <param name="sender">sender, e</param>
		/// <param name="e">event</param>
		public void PageSetup(object sender, System.EventArgs e)
		{
			// On the first call printobj is built and bound to this view. Later calls reuse it, so
			// any state the ChartPrint object holds carries over between page setup calls.
			if  (printobj == null) 
			{
				printobj = new com.quinncurtis.chart2dnet.ChartPrint(this);
			}
			else 
			{
				// When printobj already exists, its target is set to this view again so it is
				// aimed at this chart before the page setup runs.
				printobj.PrintChartView = this;
			}
			// This call must come after the branch above, because it acts on printobj as just
			// created or re-targeted. Sender and e are passed straight through, which lets
			// PageSetup itself be attached as an event handler.
			printobj.PageSetupItem(sender, e);
		}
	}
}
