/*
 * Handles leaving and activating the parameter window, and an on-screen keypad that builds an
 * equation. On leave the window closes the serial port (for acquisition method 1 only), saves the
 * configuration and refreshes the channels and graph. On activation it updates the connect
 * controls and any channel whose ID string has changed. Digit buttons push signed digits into
 * mathQueueMaker[whichMathButton]. The point and operator buttons fold those digits into a double
 * and queue it, followed by the operator symbol, in mathQueueEquation[whichMathButton]. The fields
 * neg, isPoint, pointHolderValue and the *USED flags carry the keypad state from one click to the
 * next.
 */
using System;
using System.Drawing;

namespace CaldeBex
{
    public partial class ParaWin : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ParaWin_Leave(object sender, System.EventArgs e)
        {
            // Cleared here and set to 1 on activation, so it tracks whether this window is the
            // active one.
            parWindowActive = 0;
            {		
            	// Only acquisition method 1 acts on leave: it closes the parent window's serial
            	// port if that port is open. Methods 0, 2 and 3, and any unlisted value, take no
            	// action.
            	switch (TormeTra.AcquisitionMethod)
	            {
	                case 0:
	                    break;

	                case 1:
						if (((MainWindow)MdiParent).serialPort1.IsOpen == true)
                            ((MainWindow)MdiParent).serialPort1.Close();
	                    break;

	                case 2:
						break;

					case 3:
	                    break;
	       		}
	        }
            // Save these new settings to the configuration file.
            TormeTra.WriteConfig();

            // Runs after the configuration is written. Each of the eight channels' settings is
            // pushed into its controls before the parent refreshes its graph parameters.
            for (int i = 0; i < 8; ++i)
                this.LoadChannelSelectInformation(i);

            ((MainWindow)MdiParent).UpdateGraphParameters();
        }
	    //-------------------------------------------------
	    private void ParaWin_Activated(object sender, System.EventArgs e)
	    {
	        parWindowActive = 1;

            // Only acquisition method 2 shows the connect/disconnect menu item and syncs the
            // protocol combo box, whose index is taken to be the numeric ProtocolID. An ID outside
            // the list's range makes the SelectedIndex assignment throw.
            if (TormeTra.AcquisitionMethod == 2)
            {
                menuItemConnectDisconnect.Visible = true;
                comboBoxProtocolSelection.SelectedIndex = (int)TormeTra.ProtocolID;
            }
            else
            {
                menuItemConnectDisconnect.Visible = false;
            }

		    // The connect button mirrors the connection state: red "Disconnect" while connected,
		    // green "Connect" otherwise.
		    if (TormeTra.Connected)
		    {
			    this.buttonConnect.BackColor = System.Drawing.Color.Red;
			    this.buttonConnect.ForeColor = System.Drawing.Color.White;
			    this.buttonConnect.Text = "Disconnect";
		    }
		    else
		    {
			    this.buttonConnect.BackColor = System.Drawing.Color.Green;
			    this.buttonConnect.ForeColor = System.Drawing.Color.White;
			    this.buttonConnect.Text = "Connect";
		    }

            #region Updating changed channel info

            // Each of the eight blocks refreshes a channel's label, name and min/max boxes only
            // when its ID string differs from the stored old one. Unchanged channels keep whatever
            // their controls already show, and nothing here updates ChannelIDStringOld.
            if (TormeTra.ChannelIDString[0] != TormeTra.ChannelIDStringOld[0])
		    {
                labelParameter0.Text = TormeTra.ChannelNames[0];
                chan0Name.Text = labelParameter0.Text;
                textBoxMinValueChannel00.Text = TormeTra.ChannelMin[0].ToString();
                textBoxMaxValueChannel00.Text = TormeTra.ChannelMax[0].ToString();
		    }

		    if (TormeTra.ChannelIDString[1] != TormeTra.ChannelIDStringOld[1])
		    {
                labelParameter1.Text = TormeTra.ChannelNames[1];
                chan1Name.Text = labelParameter1.Text;
                textBoxMinValueChannel01.Text = TormeTra.ChannelMin[1].ToString();
                textBoxMaxValueChannel01.Text = TormeTra.ChannelMax[1].ToString();
		    }

		    if (TormeTra.ChannelIDString[2] != TormeTra.ChannelIDStringOld[2])
		    {
                labelParameter2.Text = TormeTra.ChannelNames[2];
                chan2Name.Text = labelParameter2.Text;
                textBoxMinValueChannel02.Text = TormeTra.ChannelMin[2].ToString();
                textBoxMaxValueChannel02.Text = TormeTra.ChannelMax[2].ToString();
		    }

		    if (TormeTra.ChannelIDString[3] != TormeTra.ChannelIDStringOld[3])
		    {
                labelParameter3.Text = TormeTra.ChannelNames[3];
                chan3Name.Text = labelParameter3.Text;
                textBoxMinValueChannel03.Text = TormeTra.ChannelMin[3].ToString();
                textBoxMaxValueChannel03.Text = TormeTra.ChannelMax[3].ToString();
		    }

		    if (TormeTra.ChannelIDString[4] != TormeTra.ChannelIDStringOld[4])
		    {
                labelParameter4.Text = TormeTra.ChannelNames[4];
                chan4Name.Text = labelParameter4.Text;
                textBoxMinValueChannel04.Text = TormeTra.ChannelMin[4].ToString();
                textBoxMaxValueChannel04.Text = TormeTra.ChannelMax[4].ToString();
		    }

		    if (TormeTra.ChannelIDString[5] != TormeTra.ChannelIDStringOld[5])
		    {
                labelParameter5.Text = TormeTra.ChannelNames[5];
                chan5Name.Text = labelParameter5.Text;
                textBoxMinValueChannel05.Text = TormeTra.ChannelMin[5].ToString();
                textBoxMaxValueChannel05.Text = TormeTra.ChannelMax[5].ToString();
		    }

		    if (TormeTra.ChannelIDString[6] != TormeTra.ChannelIDStringOld[6])
		    {
                labelParameter6.Text = TormeTra.ChannelNames[6];
		        chan6Name.Text = labelParameter6.Text;
                textBoxMinValueChannel06.Text = TormeTra.ChannelMin[6].ToString();
                textBoxMaxValueChannel06.Text = TormeTra.ChannelMax[6].ToString();
            }

		    if (TormeTra.ChannelIDString[7] != TormeTra.ChannelIDStringOld[7])
		    {
                labelParameter7.Text = TormeTra.ChannelNames[7];
		        chan7Name.Text = labelParameter7.Text;
                textBoxMinValueChannel07.Text = TormeTra.ChannelMin[7].ToString();
                textBoxMaxValueChannel07.Text = TormeTra.ChannelMax[7].ToString();
            }
            #endregion
	    }
		//-------------------------------------------------
		private void sevenButton_Click(object sender, System.EventArgs e)
		{
            // Shared by every digit button from 1 to 9. The digit is multiplied by neg (-1 right
            // after the sign toggle, otherwise 1), passed through SignedDigit and queued for the
            // number being typed.
            int digit = neg*7;
			mathQueueMaker[whichMathButton].Enqueue(SignedDigit(digit));

            // The minus shows only on the toggled digit. Typing -42 displays "-4" then "2", while
            // both digits queue as -4 and -2.
            if (digit < 0)
                this.equationLabel.Text += "-7";
            else if (digit >= 0)
                this.equationLabel.Text += "7";

            // Only this digit button resets the label colour to black.
            this.equationLabel.ForeColor = Color.Black;
			// Each digit uses up the sign toggle and clears every operator flag, so an operator
			// flag stays 1 only until the next digit, # or @ key.
			neg = 1;
			addUSED = 0;
			subUSED = 0;
			mulUSED = 0;
			divUSED = 0;
			modUSED = 0;
		}	
		//-------------------------------------------------
		private void eightButton_Click(object sender, System.EventArgs e)
		{		
			int digit = neg*8;
			mathQueueMaker[whichMathButton].Enqueue(SignedDigit(digit));

            if (digit < 0)
                this.equationLabel.Text += "-8";
            else if (digit >= 0)
                this.equationLabel.Text += "8";
			
			neg	    = 1;
			addUSED = 0;
			subUSED = 0;
			mulUSED = 0;
			divUSED = 0;
			modUSED = 0;
		}
		//-------------------------------------------------
		private void nineButton_Click(object sender, System.EventArgs e)
		{
            int digit = neg*9;
            mathQueueMaker[whichMathButton].Enqueue(SignedDigit(digit));

            if (digit < 0)
                this.equationLabel.Text += "-9";
            else if (digit >= 0)
                this.equationLabel.Text += "9";
			
			neg	    = 1;
			addUSED = 0;
			subUSED = 0;
			mulUSED = 0;
			divUSED = 0;
			modUSED = 0;
		}
		//-------------------------------------------------
		private void fourButton_Click(object sender, System.EventArgs e)
		{
			int digit = neg*4;
			mathQueueMaker[whichMathButton].Enqueue(SignedDigit(digit));

            if (digit < 0)
                this.equationLabel.Text += "-4";
            else if (digit >= 0)
                this.equationLabel.Text += "4";
			
			neg	    = 1;
			addUSED = 0;
			subUSED = 0;
			mulUSED = 0;
			divUSED = 0;
			modUSED = 0;
		}
		//-------------------------------------------------
		private void fiveButton_Click(object sender, System.EventArgs e)
		{
			int digit = neg*5;
			mathQueueMaker[whichMathButton].Enqueue(SignedDigit(digit));

            if (digit < 0)
                this.equationLabel.Text += "-5";
            else if (digit >= 0)
                this.equationLabel.Text += "5";
			
			neg	    = 1;
			addUSED = 0;
			subUSED = 0;
			mulUSED = 0;
			divUSED = 0;
			modUSED = 0;
		}
		//-------------------------------------------------
		private void sixButton_Click(object sender, System.EventArgs e)
		{
			int digit = neg*6;
			mathQueueMaker[whichMathButton].Enqueue(SignedDigit(digit));

            if (digit < 0)
                this.equationLabel.Text += "-6";
            else if (digit >= 0)
                this.equationLabel.Text += "6";
			
			neg	    = 1;
			addUSED = 0;
			subUSED = 0;
			mulUSED = 0;
			divUSED = 0;
			modUSED = 0;
		}
		//-------------------------------------------------
		private void oneButton_Click(object sender, System.EventArgs e)
		{
			// The digit 1 needs no multiplication, because neg itself is 1 or -1.
			int digit = neg;
			mathQueueMaker[whichMathButton].Enqueue(SignedDigit(digit));

            if (digit < 0)
                this.equationLabel.Text += "-1";
            else if (digit >= 0)
                this.equationLabel.Text += "1";
			
			neg	    = 1;
			addUSED = 0;
			subUSED = 0;
			mulUSED = 0;
			divUSED = 0;
			modUSED = 0;
		}
		//-------------------------------------------------
		private void twoButton_Click(object sender, System.EventArgs e)
		{
            int digit = neg*2;
            mathQueueMaker[whichMathButton].Enqueue(SignedDigit(digit));

            if (digit < 0)
               this.equationLabel.Text += "-2";
            else if (digit >= 0)
               this.equationLabel.Text += "2";
			
			neg	    = 1;
			addUSED = 0;
			subUSED = 0;
			mulUSED = 0;
			divUSED = 0;
			modUSED = 0;
		}
		//-------------------------------------------------
		private void threeButton_Click(object sender, System.EventArgs e)
		{
            int digit = neg * 3;
            mathQueueMaker[whichMathButton].Enqueue(SignedDigit(digit));

            if (digit < 0)
                this.equationLabel.Text += "-3";
            else if (digit >= 0)
                this.equationLabel.Text += "3";

            neg = 1;
            addUSED = 0;
            subUSED = 0;
            mulUSED = 0;
            divUSED = 0;
            modUSED = 0;
		}
		//-------------------------------------------------
		private void zeroButton_Click(object sender, System.EventArgs e)
		{
			// Zero is queued without SignedDigit because its sign makes no difference to the
			// folded value. A pending sign toggle is used up here without showing a minus.
			mathQueueMaker[whichMathButton].Enqueue(0);
			this.equationLabel.Text += "0";	
				
			neg	    = 1;
			addUSED = 0;
			subUSED = 0;
			mulUSED = 0;
			divUSED = 0;
			modUSED = 0;		
		}
		//-------------------------------------------------
		private void divisionButton_Click(object sender, System.EventArgs e)
		{
			double holder	    = 0;		
			String label 	    = null;					
		
			// With isPoint set, the queued digits are the fraction: digit l is divided by
			// 10^(l+1). For example, 2,5 gives 0.2 + 0.05 = 0.25. This is added to the integer
			// part that pointButton saved, so 3 becomes 3.25, and for -3.25 the negative digits
			// give -3 + -0.25.
			if (isPoint == 1)
			{
				mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
				mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();				
			
				for (int l=0; l<mathEquationCount[0]; l++)
				{
					if (mathMakerEN.MoveNext() == true)
					{
						holder += (((int)mathQueueMaker[whichMathButton].Dequeue())/(Math.Pow(10, (l+1))));
					}
					// Dequeue changes the queue, so a fresh enumerator is taken before the next
					// MoveNext.
					mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();				
				}
				
				mathQueueMaker[whichMathButton].Clear();	
				// Cleared so the next number starts as a whole number.
				isPoint = 0;
				pointHolderValue+=holder;
			
				mathQueueEquation[whichMathButton].Enqueue(pointHolderValue);					
			}
				
			else if (isPoint == 0)
			{		
				// Without a point, digit k of n is weighted by 10^(n-(k+1)). Queue 4,2 gives 4*10
				// + 2*1 = 42, and -4,-2 gives -42.
				mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
				mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();				
					
				for (int k=0; k<mathEquationCount[0]; k++)
				{
					if (mathMakerEN.MoveNext() == true)
					{
						if (holder != 0)					
							holder += (((int)mathQueueMaker[whichMathButton].Dequeue())*
							Math.Pow(10, (mathEquationCount[0] - (k+1))));
						else if (holder == 0)
							holder += (((int)mathQueueMaker[whichMathButton].Dequeue())*
							Math.Pow(10, (mathEquationCount[0] - (k+1))));
					}
					mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
				}
				
				mathQueueMaker[whichMathButton].Clear();
				
				// An empty digit queue, such as right after another operator, # or @, adds only
				// the symbol and no number. The point branch always queues pointHolderValue, so
				// "3." followed by "/" queues 3.
				if (mathEquationCount[0] != 0)
					mathQueueEquation[whichMathButton].Enqueue(holder);
			}		
		
			mathQueueEquation[whichMathButton].Enqueue("/");	
				
			// The label is rebuilt from the whole equation queue. Each item is dequeued, its text
			// appended and the item enqueued again, so after Count turns the queue is back in its
			// original order.
			mathEquationCount[1] = mathQueueEquation[whichMathButton].Count;
			mathEquationEN = mathQueueEquation.GetEnumerator();
				
			for (int p=0; p<mathEquationCount[1]; p++)
			{
				if (mathEquationEN.MoveNext() == true)
				{
					object objHolder = mathQueueEquation[whichMathButton].Dequeue();
					label += objHolder.ToString();
					mathQueueEquation[whichMathButton].Enqueue(objHolder);
				}
				mathEquationEN = mathQueueEquation.GetEnumerator();
			}
			// Replacing the text swaps the typed digits for the folded values in double form, so
			// [12, "/"] shows as "12/".
			equationLabel.Text = label;
			// Marks division as the last operator; any digit, # or @ clears it.
			divUSED = 1;
		}
		//-------------------------------------------------
		private void MultButton_Click(object sender, System.EventArgs e)
		{
			double holder	    = 0;
			String label 	    = null;	

			// Same point and whole-number fold as the division button, with "*" as the symbol.
			if (isPoint == 1)
			{
				mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
				mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();	
		
				for (int l=0; l<mathEquationCount[0]; l++)
				{
					if (mathMakerEN.MoveNext() == true)
					{
						holder += (((int)mathQueueMaker[whichMathButton].Dequeue())/(Math.Pow(10, (l+1))));
					}
					mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
				}
				
				mathQueueMaker[whichMathButton].Clear();	
				isPoint = 0;
				pointHolderValue += holder;
	
				mathQueueEquation[whichMathButton].Enqueue(pointHolderValue);				
			}
				
			else if (isPoint == 0)
			{		
				mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
				mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();				
				
				for (int k=0; k<mathEquationCount[0]; k++)
				{
					if (mathMakerEN.MoveNext() == true)
					{
						if (holder != 0)						
							holder += (((int)mathQueueMaker[whichMathButton].Dequeue()) * 
							Math.Pow(10, (mathEquationCount[0] - (k+1))));
						
						else if (holder == 0)						
							holder += (((int)mathQueueMaker[whichMathButton].Dequeue()) * 
							Math.Pow(10, (mathEquationCount[0] - (k+1))));
					}
					mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
				}
				
				mathQueueMaker[whichMathButton].Clear();
				
				if (mathEquationCount[0] != 0)
					mathQueueEquation[whichMathButton].Enqueue(holder);					
			}			
		 
			// The symbol is queued after the folded number, and the label is then rebuilt by the
			// same rotation as in division.
			mathQueueEquation[whichMathButton].Enqueue("*");								

			mathEquationCount[1] = mathQueueEquation[whichMathButton].Count;
			mathEquationEN = mathQueueEquation.GetEnumerator();					
		
			for (int p=0; p < mathEquationCount[1]; p++)
			{
				if (mathEquationEN.MoveNext() == true)
				{
					object objHolder = mathQueueEquation[whichMathButton].Dequeue();
					label += objHolder.ToString();
					mathQueueEquation[whichMathButton].Enqueue(objHolder);
				}
				mathEquationEN = mathQueueEquation.GetEnumerator();
			}	
				
			equationLabel.Text = label;
			mulUSED = 1;			
		}
		//-------------------------------------------------
		private void pieButton_Click(object sender, System.EventArgs e)
		{
			// "#" goes straight into the equation queue without folding the digits still in the
			// maker queue. Those digits become a number at the next operator press, after the "#".
			mathQueueEquation[whichMathButton].Enqueue("#");
			this.equationLabel.Text += "#";
				
			addUSED = 0;
			subUSED = 0;
			mulUSED = 0;
			divUSED = 0;
			modUSED = 0;
			// Set to 1 here; none of these handlers resets it.
			isPIE	= 1;
		}
		//-------------------------------------------------
		private void modeButton_Click(object sender, System.EventArgs e)
		{
			double	holder = 0;
				
			// Same fold as the other operators.
			if (isPoint == 1)
			{
				mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
                mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();					
					
				for (int l=0; l < mathEquationCount[0]; l++)
				{
					if (mathMakerEN.MoveNext() == true)
					{
						holder += ((int)mathQueueMaker[whichMathButton].Dequeue()/(Math.Pow(10, (l+1))));
					}
					mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
				}

				mathQueueMaker[whichMathButton].Clear();	
				isPoint = 0;
				pointHolderValue += holder;
				mathQueueEquation[whichMathButton].Enqueue(pointHolderValue);
			}
				
			else if (isPoint == 0)	
			{		
				mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
                mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();				
					
				for (int l=0; l<mathEquationCount[0]; l++)
				{
					if (mathMakerEN.MoveNext() == true)
					{
						if (holder != 0)						
							holder += (((int)mathQueueMaker[whichMathButton].Dequeue())*
							Math.Pow(10, (mathEquationCount[0] - (l+1))));
						
						else if (holder == 0)						
							holder += (((int)mathQueueMaker[whichMathButton].Dequeue()) * 
							Math.Pow(10, (mathEquationCount[0] - (l+1))));
					}
					mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
				}
				
				mathQueueMaker[whichMathButton].Clear();
				
				if (mathEquationCount[0] != 0)
					mathQueueEquation[whichMathButton].Enqueue(holder);
			}	

			// Unlike the other operators, % is appended to the label instead of rebuilding it, so
			// the label keeps the digits as they were typed.
			mathQueueEquation[whichMathButton].Enqueue("%");				
			equationLabel.Text+="%";	  
			modUSED = 1;			
		}
		//-------------------------------------------------
		private void subButton_Click(object sender, System.EventArgs e)
		{			
			double holder	    = 0;
			String label 	    = null;				
				
			if (isPoint == 1)
			{
				mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
                mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();				
					
				for (int l=0; l<mathEquationCount[0]; l++)
				{
					if (mathMakerEN.MoveNext() == true)
					{
						holder += ((int)mathQueueMaker[whichMathButton].Dequeue()/(Math.Pow(10, (l+1))));
					}
					mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
				}

				mathQueueMaker[whichMathButton].Clear();	
				isPoint = 0;
				pointHolderValue += holder;
				mathQueueEquation[whichMathButton].Enqueue(pointHolderValue);
			}
				
			else if (isPoint == 0)	
			{		
				mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
                mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();					
					
				for (int k=0; k<mathEquationCount[0]; k++)
				{
					if (mathMakerEN.MoveNext() == true)
					{
						if (holder != 0)						
							holder += (((int)mathQueueMaker[whichMathButton].Dequeue())*
							Math.Pow(10, (mathEquationCount[0] - (k + 1))));
						
						else if (holder == 0)						
							holder += (((int)mathQueueMaker[whichMathButton].Dequeue()) * 
							Math.Pow(10, (mathEquationCount[0] - (k + 1))));
					}
					mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
				}
				
				mathQueueMaker[whichMathButton].Clear();
				
				if (mathEquationCount[0] != 0)
					mathQueueEquation[whichMathButton].Enqueue(holder);			
			}			
		
			// The minus operator is a separate string item, distinct from negative numbers, which
			// are queued already signed.
			mathQueueEquation[whichMathButton].Enqueue("-");		
				
			mathEquationCount[1] = mathQueueEquation[whichMathButton].Count;
            mathEquationEN = mathQueueEquation.GetEnumerator();					
				
			for (int p = 0; p < mathEquationCount[1]; p++)
			{
				if (mathEquationEN.MoveNext() == true)
				{
					object objHolder = mathQueueEquation[whichMathButton].Dequeue();
					label += objHolder.ToString();
					mathQueueEquation[whichMathButton].Enqueue(objHolder);
				}
				mathEquationEN = mathQueueEquation.GetEnumerator();
			}

			equationLabel.Text = label;
			subUSED = 1;			
		}
		//-------------------------------------------------
		private void aVarButton_Click(object sender, System.EventArgs e)
		{
			// Like "#", "@" is queued without folding pending digits, and isAVAR is set to 1 and
			// not reset in these handlers.
			mathQueueEquation[whichMathButton].Enqueue("@");
			equationLabel.Text += "@";
				
			addUSED = 0;
			subUSED = 0;
			mulUSED = 0;
			divUSED = 0;
			modUSED = 0;
			isAVAR = 1;				
		}
		//-------------------------------------------------
		private void posNegButton_Click(object sender, System.EventArgs e)
		{
			// The toggle applies to the next digit press only, since each digit button sets neg
			// back to 1. negValue is set here and not cleared in these handlers.
			neg = -1;
			negValue = 1;
		}
		//-------------------------------------------------
		/// <summary>
		/// The sign toggle negates the next digit, which shows the minus sign; the digits that
		/// follow it in the same number, before or after the point, are queued negative too.
		/// </summary>
		private int SignedDigit(int digit)
		{
			// A negative digit already queued means the number was started negative. For example,
			// after +/- and 4, pressing 2 finds -4 and returns -2.
			foreach (object queued in mathQueueMaker[whichMathButton])
				if ((int)queued < 0)
					return -Math.Abs(digit);
			// After the point the integer digits have left the queue, so the sign comes from
			// pointHolderValue: for -3 followed by 5, -3 < 0 gives -5. An integer part of 0 is not
			// negative, so later digits keep their own sign.
			return (isPoint == 1 && pointHolderValue < 0) ? -Math.Abs(digit) : digit;
		}
		//-------------------------------------------------
		private void pointButton_Click(object sender, System.EventArgs e)
		{
			{		
				double holder	    = 0;

				// Set first; the digits typed after this are treated as the fraction by the next
				// operator.
				isPoint = 1;		
			
				mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
                mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();					
			
				// Folds the digits so far into the integer part with the same powers of ten as the
				// operators, so 1,2 gives 12 and an empty queue gives 0.
				for (int l=0; l<mathEquationCount[0]; l++)
				{
					if (mathMakerEN.MoveNext() == true)
					{
						holder += (((int)mathQueueMaker[whichMathButton].Dequeue())*
						Math.Pow(10, (mathEquationCount[0] - (l+1))));
					}
					mathMakerEN = mathQueueMaker.GetEnumerator();		
				}
				mathQueueMaker[whichMathButton].Clear();
				// Overwrites rather than adds. A second point press refolds the digits typed since
				// the first one as a new integer part.
				pointHolderValue= holder;
			
				equationLabel.Text += ".";		
			}
		}
		//-------------------------------------------------
		private void addButton_Click(object sender, System.EventArgs e)
		{
			double holder   	= 0;
			String label 	    = null;	
			
			// Same fold as the other operators.
			if (isPoint == 1)
			{
				mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
                mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();					
				
				for (int l=0; l<mathEquationCount[0]; l++)
				{
					if (mathMakerEN.MoveNext() == true)
					{
						holder += (((int)mathQueueMaker[whichMathButton].Dequeue())/(Math.Pow(10, (l+1))));
					}
					mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
				}
         
				mathQueueMaker[whichMathButton].Clear();	
				isPoint = 0;
				pointHolderValue += holder;	
				mathQueueEquation[whichMathButton].Enqueue(pointHolderValue);
			}
				
			else if (isPoint == 0)	
			{		
				mathEquationCount[0] = mathQueueMaker[whichMathButton].Count;
                mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();				
					
				for (int l=0; l<mathEquationCount[0]; l++)
				{
					if (mathMakerEN.MoveNext() == true)
					{
						if (holder != 0)						
							holder += (((int)mathQueueMaker[whichMathButton].Dequeue())*
							Math.Pow(10, (mathEquationCount[0] - (l+1))));
						
						else if (holder == 0)						
							holder += (((int)mathQueueMaker[whichMathButton].Dequeue()) * 
							Math.Pow(10, (mathEquationCount[0] - (l+1))));
					}
					mathMakerEN = mathQueueMaker[whichMathButton].GetEnumerator();
				}
				
				mathQueueMaker[whichMathButton].Clear();
				
				if (mathEquationCount[0] != 0)
					mathQueueEquation[whichMathButton].Enqueue(holder);			
			}			
		
			// Typing 1, 2, + leaves [12, "+"] in the equation queue and "12+" on the label.
			mathQueueEquation[whichMathButton].Enqueue("+");		
				
			mathEquationCount[1] = mathQueueEquation[whichMathButton].Count;
			mathEquationEN = mathQueueEquation.GetEnumerator();					
				
			for (int p=0; p < mathEquationCount[1]; p++)
			{
				if (mathEquationEN.MoveNext() == true)
				{
					object objHolder = mathQueueEquation[whichMathButton].Dequeue();
					label += objHolder.ToString();
					mathQueueEquation[whichMathButton].Enqueue(objHolder);
				}
				mathEquationEN = mathQueueEquation.GetEnumerator();
			}				
            
			equationLabel.Text = label;				
			// Marks addition as the last operator until the next digit, # or @.
			addUSED = 1;
		}
	}//						END OF CLASS
}//						END OF NAMESPACE
