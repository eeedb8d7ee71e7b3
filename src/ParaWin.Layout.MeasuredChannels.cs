using System.Windows.Forms;
namespace CaldeBex
{
	public partial class ParaWin : Form
    {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponentPart4()
		{
			math0Color.Name = "math0Color";
			math0Color.Size = new System.Drawing.Size(32, 20);
			math0Color.TabIndex = 42;
			math0Color.UseVisualStyleBackColor = false;
			math0Color.Click += new System.EventHandler(math0Color_Click);
			math7CkBx.BackColor = System.Drawing.SystemColors.Control;
			math7CkBx.Location = new System.Drawing.Point(8, 560);
			math7CkBx.Name = "math7CkBx";
			math7CkBx.Size = new System.Drawing.Size(20, 20);
			math7CkBx.TabIndex = 99999;
			math7CkBx.UseVisualStyleBackColor = false;
			math6CkBx.BackColor = System.Drawing.SystemColors.Control;
			math6CkBx.Location = new System.Drawing.Point(8, 528);
			math6CkBx.Name = "math6CkBx";
			math6CkBx.Size = new System.Drawing.Size(20, 20);
			math6CkBx.TabIndex = 99999;
			math6CkBx.UseVisualStyleBackColor = false;
			math5CkBx.BackColor = System.Drawing.SystemColors.Control;
			math5CkBx.Location = new System.Drawing.Point(8, 496);
			math5CkBx.Name = "math5CkBx";
			math5CkBx.Size = new System.Drawing.Size(20, 20);
			math5CkBx.TabIndex = 99999;
			math5CkBx.UseVisualStyleBackColor = false;
			math4CkBx.BackColor = System.Drawing.SystemColors.Control;
			math4CkBx.Location = new System.Drawing.Point(8, 464);
			math4CkBx.Name = "math4CkBx";
			math4CkBx.Size = new System.Drawing.Size(20, 20);
			math4CkBx.TabIndex = 99999;
			math4CkBx.UseVisualStyleBackColor = false;
			math3CkBx.BackColor = System.Drawing.SystemColors.Control;
			math3CkBx.Location = new System.Drawing.Point(8, 432);
			math3CkBx.Name = "math3CkBx";
			math3CkBx.Size = new System.Drawing.Size(20, 20);
			math3CkBx.TabIndex = 99999;
			math3CkBx.UseVisualStyleBackColor = false;
			math2CkBx.BackColor = System.Drawing.SystemColors.Control;
			math2CkBx.Location = new System.Drawing.Point(8, 400);
			math2CkBx.Name = "math2CkBx";
			math2CkBx.Size = new System.Drawing.Size(20, 20);
			math2CkBx.TabIndex = 99999;
			math2CkBx.UseVisualStyleBackColor = false;
			math1CkBx.BackColor = System.Drawing.SystemColors.Control;
			math1CkBx.Location = new System.Drawing.Point(8, 368);
			math1CkBx.Name = "math1CkBx";
			math1CkBx.Size = new System.Drawing.Size(20, 20);
			math1CkBx.TabIndex = 99999;
			math1CkBx.UseVisualStyleBackColor = false;
			math0CkBx.BackColor = System.Drawing.SystemColors.Control;
			math0CkBx.Location = new System.Drawing.Point(8, 336);
			math0CkBx.Name = "math0CkBx";
			math0CkBx.Size = new System.Drawing.Size(20, 20);
			math0CkBx.TabIndex = 99999;
			math0CkBx.UseVisualStyleBackColor = false;
			parNoteLabel.BackColor = System.Drawing.SystemColors.Control;
			parNoteLabel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			parNoteLabel.Location = new System.Drawing.Point(616, 8);
			parNoteLabel.Name = "parNoteLabel";
			parNoteLabel.Size = new System.Drawing.Size(168, 16);
			parNoteLabel.TabIndex = 154;
			parNoteLabel.Text = "Parameter Notes";
			parNoteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			parNoteTextBox.Location = new System.Drawing.Point(408, 32);
			parNoteTextBox.Name = "parNoteTextBox";
			parNoteTextBox.Size = new System.Drawing.Size(584, 256);
			parNoteTextBox.TabIndex = 81;
			parNoteTextBox.Text = "";
			mathChannelTitleLabel.BackColor = System.Drawing.SystemColors.Control;
			mathChannelTitleLabel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			mathChannelTitleLabel.Location = new System.Drawing.Point(424, 296);
			mathChannelTitleLabel.Name = "mathChannelTitleLabel";
			mathChannelTitleLabel.Size = new System.Drawing.Size(100, 16);
			mathChannelTitleLabel.TabIndex = 151;
			mathChannelTitleLabel.Text = "Math Channels";
			mathChannelTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			mathSetup1.BackColor = System.Drawing.SystemColors.Control;
			mathSetup1.Location = new System.Drawing.Point(472, 368);
			mathSetup1.Name = "chan1MthS";
			mathSetup1.Size = new System.Drawing.Size(75, 23);
			mathSetup1.TabIndex = 99999;
			mathSetup1.Tag = "1";
			mathSetup1.Text = "Setup...";
			mathSetup1.UseVisualStyleBackColor = false;
			mathSetup1.Click += new System.EventHandler(mathSetup1_Click);
			mathSetup2.BackColor = System.Drawing.SystemColors.Control;
			mathSetup2.Location = new System.Drawing.Point(472, 400);
			mathSetup2.Name = "chan2MthS";
			mathSetup2.Size = new System.Drawing.Size(75, 23);
			mathSetup2.TabIndex = 99999;
			mathSetup2.Tag = "2";
			mathSetup2.Text = "Setup...";
			mathSetup2.UseVisualStyleBackColor = false;
			mathSetup2.Click += new System.EventHandler(mathSetup2_Click);
			mathSetup3.BackColor = System.Drawing.SystemColors.Control;
			mathSetup3.Location = new System.Drawing.Point(472, 432);
			mathSetup3.Name = "chan3MthS";
			mathSetup3.Size = new System.Drawing.Size(75, 23);
			mathSetup3.TabIndex = 99999;
			mathSetup3.Tag = "3";
			mathSetup3.Text = "Setup...";
			mathSetup3.UseVisualStyleBackColor = false;
			mathSetup3.Click += new System.EventHandler(mathSetup3_Click);
			mathSetup4.BackColor = System.Drawing.SystemColors.Control;
			mathSetup4.Location = new System.Drawing.Point(472, 464);
			mathSetup4.Name = "chan4MthS";
			mathSetup4.Size = new System.Drawing.Size(75, 23);
			mathSetup4.TabIndex = 99999;
			mathSetup4.Tag = "4";
			mathSetup4.Text = "Setup...";
			mathSetup4.UseVisualStyleBackColor = false;
			mathSetup4.Click += new System.EventHandler(mathSetup4_Click);
			mathSetup5.BackColor = System.Drawing.SystemColors.Control;
			mathSetup5.Location = new System.Drawing.Point(472, 496);
			mathSetup5.Name = "chan5MthS";
			mathSetup5.Size = new System.Drawing.Size(75, 23);
			mathSetup5.TabIndex = 99999;
			mathSetup5.Tag = "5";
			mathSetup5.Text = "Setup...";
			mathSetup5.UseVisualStyleBackColor = false;
			mathSetup5.Click += new System.EventHandler(mathSetup5_Click);
			mathSetup6.BackColor = System.Drawing.SystemColors.Control;
			mathSetup6.Location = new System.Drawing.Point(472, 528);
			mathSetup6.Name = "chan6MthS";
			mathSetup6.Size = new System.Drawing.Size(75, 23);
			mathSetup6.TabIndex = 99999;
			mathSetup6.Tag = "6";
			mathSetup6.Text = "Setup...";
			mathSetup6.UseVisualStyleBackColor = false;
			mathSetup6.Click += new System.EventHandler(mathSetup6_Click);
			mathSetup7.BackColor = System.Drawing.SystemColors.Control;
			mathSetup7.Location = new System.Drawing.Point(472, 560);
			mathSetup7.Name = "chan7MthS";
			mathSetup7.Size = new System.Drawing.Size(75, 23);
			mathSetup7.TabIndex = 99999;
			mathSetup7.Tag = "7";
			mathSetup7.Text = "Setup...";
			mathSetup7.UseVisualStyleBackColor = false;
			mathSetup7.Click += new System.EventHandler(mathSetup7_Click);
			mathSetup0.BackColor = System.Drawing.SystemColors.Control;
			mathSetup0.Location = new System.Drawing.Point(472, 336);
			mathSetup0.Name = "chan0MthS";
			mathSetup0.Size = new System.Drawing.Size(75, 23);
			mathSetup0.TabIndex = 99999;
			mathSetup0.Tag = "0";
			mathSetup0.Text = "Setup...";
			mathSetup0.UseVisualStyleBackColor = false;
			mathSetup0.Click += new System.EventHandler(mathSetup0_Click);
			realChannelLabel.BackColor = System.Drawing.SystemColors.Control;
			realChannelLabel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			realChannelLabel.Location = new System.Drawing.Point(112, 0);
			realChannelLabel.Name = "realChannelLabel";
			realChannelLabel.Size = new System.Drawing.Size(168, 16);
			realChannelLabel.TabIndex = 87;
			realChannelLabel.Text = "Available Channels";
			realChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			minLab.BackColor = System.Drawing.SystemColors.Control;
			minLab.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			minLab.Location = new System.Drawing.Point(280, 16);
			minLab.Name = "minLab";
			minLab.Size = new System.Drawing.Size(32, 16);
			minLab.TabIndex = 86;
			minLab.Text = "Min";
			minLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			maxLab.BackColor = System.Drawing.SystemColors.Control;
			maxLab.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			maxLab.Location = new System.Drawing.Point(352, 16);
			maxLab.Name = "maxLab";
			maxLab.Size = new System.Drawing.Size(32, 16);
			maxLab.TabIndex = 84;
			maxLab.Text = "Max";
			maxLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			nameTab.BackColor = System.Drawing.SystemColors.Control;
			nameTab.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			nameTab.Location = new System.Drawing.Point(136, 16);
			nameTab.Name = "nameTab";
			nameTab.Size = new System.Drawing.Size(104, 16);
			nameTab.TabIndex = 82;
			nameTab.Text = "Name";
			nameTab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			colorLab.BackColor = System.Drawing.SystemColors.Control;
			colorLab.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			colorLab.Location = new System.Drawing.Point(80, 16);
			colorLab.Name = "colorLab";
			colorLab.Size = new System.Drawing.Size(48, 16);
			colorLab.TabIndex = 81;
			colorLab.Text = "Color";
			colorLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			chanLab.BackColor = System.Drawing.SystemColors.Control;
			chanLab.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			chanLab.Location = new System.Drawing.Point(16, 16);
			chanLab.Name = "chanLab";
			chanLab.Size = new System.Drawing.Size(64, 16);
			chanLab.TabIndex = 80;
			chanLab.Text = "Channel #";
			chanLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			chan7Math.ItemHeight = 13;
			chan7Math.Location = new System.Drawing.Point(560, 560);
			chan7Math.Name = "chan7Math";
			chan7Math.Size = new System.Drawing.Size(352, 21);
			chan7Math.TabIndex = 99999;
			chan7Math.Text = "m7=";
			chan6Math.ItemHeight = 13;
			chan6Math.Location = new System.Drawing.Point(560, 528);
			chan6Math.Name = "chan6Math";
			chan6Math.Size = new System.Drawing.Size(352, 21);
			chan6Math.TabIndex = 99999;
			chan6Math.Text = "m6=";
			chan5Math.ItemHeight = 13;
			chan5Math.Location = new System.Drawing.Point(560, 496);
			chan5Math.Name = "chan5Math";
			chan5Math.Size = new System.Drawing.Size(352, 21);
			chan5Math.TabIndex = 99999;
			chan5Math.Text = "m5=";
			chan4Math.ItemHeight = 13;
			chan4Math.Location = new System.Drawing.Point(560, 464);
			chan4Math.Name = "chan4Math";
			chan4Math.Size = new System.Drawing.Size(352, 21);
			chan4Math.TabIndex = 99999;
			chan4Math.Text = "m4=";
			chan3Math.ItemHeight = 13;
			chan3Math.Location = new System.Drawing.Point(560, 432);
			chan3Math.Name = "chan3Math";
			chan3Math.Size = new System.Drawing.Size(352, 21);
			chan3Math.TabIndex = 99999;
			chan3Math.Text = "m3=";
			chan2Math.ItemHeight = 13;
			chan2Math.Location = new System.Drawing.Point(560, 400);
			chan2Math.Name = "chan2Math";
			chan2Math.Size = new System.Drawing.Size(352, 21);
			chan2Math.TabIndex = 99999;
			chan2Math.Text = "m2=";
			chan1Math.ItemHeight = 13;
			chan1Math.Location = new System.Drawing.Point(560, 368);
			chan1Math.Name = "chan1Math";
			chan1Math.Size = new System.Drawing.Size(352, 21);
			chan1Math.TabIndex = 99999;
			chan1Math.Text = "m1=";
			chan0Math.ItemHeight = 13;
			chan0Math.Location = new System.Drawing.Point(560, 336);
			chan0Math.Name = "chan0Math";
			chan0Math.Size = new System.Drawing.Size(352, 21);
			chan0Math.TabIndex = 999999;
			chan0Math.Text = "m0=";
			chan0Math.SelectedIndexChanged += new System.EventHandler(chan0Math_SelectedIndexChanged);
			// 
			// chan6MIN
			// 
			chan6MIN.Location = new System.Drawing.Point(266, 232);
			chan6MIN.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan6MIN.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan6MIN.Name = "chan6MIN";
			chan6MIN.Size = new System.Drawing.Size(60, 20);
			chan6MIN.TabIndex = 34;
			chan6MIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan6MIN.Value = new decimal(new int[] { 2048, 0, 0, 0 });
			chan6MIN.Leave += new System.EventHandler(chan6MIN_Leave);
			// 
			// chan7MAX
			// 
			chan7MAX.Location = new System.Drawing.Point(336, 264);
			chan7MAX.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan7MAX.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan7MAX.Name = "chan7MAX";
			chan7MAX.Size = new System.Drawing.Size(60, 20);
			chan7MAX.TabIndex = 40;
			chan7MAX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan7MAX.Value = new decimal(new int[] { 4095, 0, 0, 0 });
			chan7MAX.Leave += new System.EventHandler(chan7MAX_Leave);
			// 
			// chan5MAX
			// 
			chan5MAX.Location = new System.Drawing.Point(336, 200);
			chan5MAX.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan5MAX.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan5MAX.Name = "chan5MAX";
			chan5MAX.Size = new System.Drawing.Size(60, 20);
			chan5MAX.TabIndex = 30;
			chan5MAX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan5MAX.Value = new decimal(new int[] { 4095, 0, 0, 0 });
			chan5MAX.Leave += new System.EventHandler(chan5MAX_Leave);
			// 
			// chan6MAX
			// 
			chan6MAX.Location = new System.Drawing.Point(336, 232);
			chan6MAX.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan6MAX.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan6MAX.Name = "chan6MAX";
			chan6MAX.Size = new System.Drawing.Size(60, 20);
			chan6MAX.TabIndex = 35;
			chan6MAX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan6MAX.Value = new decimal(new int[] { 4095, 0, 0, 0 });
			chan6MAX.Leave += new System.EventHandler(chan6MAX_Leave);
			// 
			// chan4MAX
			// 
			chan4MAX.Location = new System.Drawing.Point(336, 168);
			chan4MAX.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan4MAX.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan4MAX.Name = "chan4MAX";
			chan4MAX.Size = new System.Drawing.Size(60, 20);
			chan4MAX.TabIndex = 25;
			chan4MAX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan4MAX.Value = new decimal(new int[] { 4095, 0, 0, 0 });
			chan4MAX.Leave += new System.EventHandler(chan4MAX_Leave);
			// 
			// chan1MAX
			// 
			chan1MAX.Location = new System.Drawing.Point(336, 72);
			chan1MAX.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan1MAX.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan1MAX.Name = "chan1MAX";
			chan1MAX.Size = new System.Drawing.Size(60, 20);
			chan1MAX.TabIndex = 9;
			chan1MAX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan1MAX.Value = new decimal(new int[] { 4095, 0, 0, 0 });
			chan1MAX.Leave += new System.EventHandler(chan1MAX_Leave);
			// 
			// chan4MIN
			// 
			chan4MIN.Location = new System.Drawing.Point(266, 168);
			chan4MIN.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan4MIN.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan4MIN.Name = "chan4MIN";
			chan4MIN.Size = new System.Drawing.Size(60, 20);
			chan4MIN.TabIndex = 24;
			chan4MIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan4MIN.Value = new decimal(new int[] { 2048, 0, 0, 0 });
			chan4MIN.Leave += new System.EventHandler(chan4MIN_Leave);
			// 
			// chan5MIN
			// 
			chan5MIN.Location = new System.Drawing.Point(266, 200);
			chan5MIN.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan5MIN.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan5MIN.Name = "chan5MIN";
			chan5MIN.Size = new System.Drawing.Size(60, 20);
			chan5MIN.TabIndex = 29;
			chan5MIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan5MIN.Value = new decimal(new int[] { 2048, 0, 0, 0 });
			chan5MIN.Leave += new System.EventHandler(chan5MIN_Leave);
			// 
			// chan7MIN
			// 
			chan7MIN.Location = new System.Drawing.Point(266, 264);
			chan7MIN.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan7MIN.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan7MIN.Name = "chan7MIN";
			chan7MIN.Size = new System.Drawing.Size(60, 20);
			chan7MIN.TabIndex = 39;
			chan7MIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan7MIN.Value = new decimal(new int[] { 2048, 0, 0, 0 });
			chan7MIN.Leave += new System.EventHandler(chan7MIN_Leave);
			// 
			// chan0MAX
			// 
			chan0MAX.Location = new System.Drawing.Point(336, 40);
			chan0MAX.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan0MAX.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan0MAX.Name = "chan0MAX";
			chan0MAX.Size = new System.Drawing.Size(60, 20);
			chan0MAX.TabIndex = 4;
			chan0MAX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan0MAX.Value = new decimal(new int[] { 4095, 0, 0, 0 });
			chan0MAX.Leave += new System.EventHandler(chan0MAX_Leave);
			// 
			// chan1MIN
			// 
			chan1MIN.Location = new System.Drawing.Point(266, 72);
			chan1MIN.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan1MIN.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan1MIN.Name = "chan1MIN";
			chan1MIN.Size = new System.Drawing.Size(60, 20);
			chan1MIN.TabIndex = 8;
			chan1MIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan1MIN.Value = new decimal(new int[] { 2048, 0, 0, 0 });
			chan1MIN.Leave += new System.EventHandler(chan1MIN_Leave);
			// 
			// chan3MAX
			// 
			chan3MAX.Location = new System.Drawing.Point(336, 136);
			chan3MAX.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan3MAX.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan3MAX.Name = "chan3MAX";
			chan3MAX.Size = new System.Drawing.Size(60, 20);
			chan3MAX.TabIndex = 19;
			chan3MAX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan3MAX.Value = new decimal(new int[] { 4095, 0, 0, 0 });
			chan3MAX.Leave += new System.EventHandler(chan3MAX_Leave);
			// 
			// chan2MAX
			// 
			chan2MAX.Location = new System.Drawing.Point(336, 104);
			chan2MAX.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan2MAX.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan2MAX.Name = "chan2MAX";
			chan2MAX.Size = new System.Drawing.Size(60, 20);
			chan2MAX.TabIndex = 14;
			chan2MAX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan2MAX.Value = new decimal(new int[] { 4095, 0, 0, 0 });
			chan2MAX.Leave += new System.EventHandler(chan2MAX_Leave);
			// 
			// chan3MIN
			// 
			chan3MIN.Location = new System.Drawing.Point(266, 136);
			chan3MIN.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan3MIN.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan3MIN.Name = "chan3MIN";
			chan3MIN.Size = new System.Drawing.Size(60, 20);
			chan3MIN.TabIndex = 18;
			chan3MIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan3MIN.Value = new decimal(new int[] { 2048, 0, 0, 0 });
			chan3MIN.Leave += new System.EventHandler(chan3MIN_Leave);
			// 
			// chan2MIN
			// 
			chan2MIN.Location = new System.Drawing.Point(266, 104);
			chan2MIN.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan2MIN.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan2MIN.Name = "chan2MIN";
			chan2MIN.Size = new System.Drawing.Size(60, 20);
			chan2MIN.TabIndex = 13;
			chan2MIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan2MIN.Value = new decimal(new int[] { 2048, 0, 0, 0 });
			chan2MIN.Leave += new System.EventHandler(chan2MIN_Leave);
			// 
			// chan0MIN
			// 
			chan0MIN.Location = new System.Drawing.Point(266, 40);
			chan0MIN.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			chan0MIN.Minimum = new decimal(new int[] { 1000, 0, 0, (int)-2147483648 });
			chan0MIN.Name = "chan0MIN";
			chan0MIN.Size = new System.Drawing.Size(60, 20);
			chan0MIN.TabIndex = 3;
			chan0MIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			chan0MIN.Value = new decimal(new int[] { 2048, 0, 0, 0 });
			chan0MIN.Leave += new System.EventHandler(chan0MIN_Leave);
			// 
			// chan7Name
			// 
			chan7Name.ItemHeight = 13;
			chan7Name.Location = new System.Drawing.Point(136, 264);
			chan7Name.Name = "chan7Name";
			chan7Name.Size = new System.Drawing.Size(112, 21);
			chan7Name.TabIndex = 38;
			chan7Name.Text = "Emission Vacuum";
			chan7Name.TextChanged += new System.EventHandler(chan7Name_TextChanged);
			// 
			// chan6Name
			// 
			chan6Name.ItemHeight = 13;
			chan6Name.Location = new System.Drawing.Point(136, 232);
			chan6Name.Name = "chan6Name";
			chan6Name.Size = new System.Drawing.Size(112, 21);
			chan6Name.TabIndex = 33;
			chan6Name.Text = "Cold Engine Ambient";
			chan6Name.TextChanged += new System.EventHandler(chan6Name_TextChanged);
			// 
			// chan5Name
			// 
			chan5Name.ItemHeight = 13;
			chan5Name.Location = new System.Drawing.Point(136, 200);
			chan5Name.Name = "chan5Name";
			chan5Name.Size = new System.Drawing.Size(112, 21);
			chan5Name.TabIndex = 28;
			chan5Name.Text = "Fuel Pressure";
			chan5Name.TextChanged += new System.EventHandler(chan5Name_TextChanged);
			// 
			// chan4Name
			// 
			chan4Name.ItemHeight = 13;
			chan4Name.Location = new System.Drawing.Point(136, 168);
			chan4Name.Name = "chan4Name";
			chan4Name.Size = new System.Drawing.Size(112, 21);
			chan4Name.TabIndex = 23;
			chan4Name.Text = "Fuel Level";
			chan4Name.TextChanged += new System.EventHandler(chan4Name_TextChanged);
			// 
			// chan3Name
			// 
			chan3Name.ItemHeight = 13;
			chan3Name.Location = new System.Drawing.Point(136, 136);
			chan3Name.Name = "chan3Name";
			chan3Name.Size = new System.Drawing.Size(112, 21);
			chan3Name.TabIndex = 17;
			chan3Name.Text = "Wide Band Air/Fuel";
			chan3Name.TextChanged += new System.EventHandler(chan3Name_TextChanged);
			// 
			// chan2Name
			// 
			chan2Name.ItemHeight = 13;
			chan2Name.Location = new System.Drawing.Point(136, 104);
			chan2Name.Name = "chan2Name";
			chan2Name.Size = new System.Drawing.Size(112, 21);
			chan2Name.TabIndex = 12;
			chan2Name.Text = "RPM";
			chan2Name.TextChanged += new System.EventHandler(chan2Name_TextChanged);
			// 
			// chan1Name
			// 
			chan1Name.ItemHeight = 13;
			chan1Name.Location = new System.Drawing.Point(136, 72);
			chan1Name.Name = "chan1Name";
			chan1Name.Size = new System.Drawing.Size(112, 21);
			chan1Name.TabIndex = 7;
			chan1Name.Text = "Road Speed";
			chan1Name.TextChanged += new System.EventHandler(chan1Name_TextChanged);
			// 
			// chan0Name
			// 
			chan0Name.ItemHeight = 13;
			chan0Name.Location = new System.Drawing.Point(136, 40);
			chan0Name.Name = "chan0Name";
			chan0Name.Size = new System.Drawing.Size(112, 21);
			chan0Name.TabIndex = 2;
			chan0Name.Text = "Time";
			chan0Name.TextChanged += new System.EventHandler(chan0Name_TextChanged);
			// 
			// chan7Color
			// 
			chan7Color.BackColor = System.Drawing.Color.Orange;
			chan7Color.Location = new System.Drawing.Point(88, 264);
			chan7Color.Name = "chan7Color";
			chan7Color.Size = new System.Drawing.Size(32, 20);
			chan7Color.TabIndex = 37;
			chan7Color.UseVisualStyleBackColor = false;
			chan7Color.Click += new System.EventHandler(chan7Color_Click);
			// 
			// chan6Color
			// 
			chan6Color.BackColor = System.Drawing.Color.Maroon;
			chan6Color.Location = new System.Drawing.Point(88, 232);
			chan6Color.Name = "chan6Color";
			chan6Color.Size = new System.Drawing.Size(32, 20);
			chan6Color.TabIndex = 32;
			chan6Color.UseVisualStyleBackColor = false;
			chan6Color.Click += new System.EventHandler(chan6Color_Click);
			// 
			// chan5Color
			// 
			chan5Color.BackColor = System.Drawing.Color.DarkKhaki;
			chan5Color.Location = new System.Drawing.Point(88, 200);
			chan5Color.Name = "chan5Color";
			chan5Color.Size = new System.Drawing.Size(32, 20);
			chan5Color.TabIndex = 27;
			chan5Color.UseVisualStyleBackColor = false;
			chan5Color.Click += new System.EventHandler(chan5Color_Click);
			// 
			// chan4Color
			// 
			chan4Color.BackColor = System.Drawing.Color.RoyalBlue;
			chan4Color.Location = new System.Drawing.Point(88, 168);
			chan4Color.Name = "chan4Color";
			chan4Color.Size = new System.Drawing.Size(32, 20);
			chan4Color.TabIndex = 21;
			chan4Color.UseVisualStyleBackColor = false;
			chan4Color.Click += new System.EventHandler(chan4Color_Click);
			// 
			// chan3Color
			// 
			chan3Color.BackColor = System.Drawing.Color.DarkGoldenrod;
			chan3Color.Location = new System.Drawing.Point(88, 136);
			chan3Color.Name = "chan3Color";
			chan3Color.Size = new System.Drawing.Size(32, 20);
			chan3Color.TabIndex = 16;
			chan3Color.UseVisualStyleBackColor = false;
			chan3Color.Click += new System.EventHandler(chan3Color_Click);
			// 
			// chan2Color
			// 
			chan2Color.BackColor = System.Drawing.Color.Indigo;
			chan2Color.Location = new System.Drawing.Point(88, 104);
			chan2Color.Name = "chan2Color";
			chan2Color.Size = new System.Drawing.Size(32, 20);
			chan2Color.TabIndex = 11;
			chan2Color.UseVisualStyleBackColor = false;
			chan2Color.Click += new System.EventHandler(chan2Color_Click);
			// 
			// chan1Color
			// 
			chan1Color.BackColor = System.Drawing.Color.DarkGreen;
			chan1Color.Location = new System.Drawing.Point(88, 72);
			chan1Color.Name = "chan1Color";
			chan1Color.Size = new System.Drawing.Size(32, 20);
			chan1Color.TabIndex = 6;
			chan1Color.UseVisualStyleBackColor = false;
			chan1Color.Click += new System.EventHandler(chan1Color_Click);
			// 
			// chan0Color
			// 
			chan0Color.BackColor = System.Drawing.Color.Red;
			chan0Color.Location = new System.Drawing.Point(88, 40);
			chan0Color.Name = "chan0Color";
			chan0Color.Size = new System.Drawing.Size(32, 20);
			chan0Color.TabIndex = 1;
			chan0Color.UseVisualStyleBackColor = false;
			chan0Color.Click += new System.EventHandler(chan0Color_Click);
			// 
			// channelSeven
			// 
			channelSeven.Location = new System.Drawing.Point(32, 264);
			channelSeven.Name = "channelSeven";
			channelSeven.Size = new System.Drawing.Size(40, 20);
			channelSeven.TabIndex = 36;
			channelSeven.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			channelSeven.Value = new decimal(new int[] { 7, 0, 0, 0 });
			// 
			// channelSix
			// 
			channelSix.Location = new System.Drawing.Point(32, 232);
			channelSix.Name = "channelSix";
			channelSix.Size = new System.Drawing.Size(40, 20);
			channelSix.TabIndex = 31;
			channelSix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			channelSix.Value = new decimal(new int[] { 6, 0, 0, 0 });
			// 
			// channelFive
			// 
			channelFive.Location = new System.Drawing.Point(32, 200);
			channelFive.Name = "channelFive";
			channelFive.Size = new System.Drawing.Size(40, 20);
			channelFive.TabIndex = 26;
			channelFive.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			channelFive.Value = new decimal(new int[] { 5, 0, 0, 0 });
			// 
			// channelFour
			// 
			channelFour.Location = new System.Drawing.Point(32, 168);
			channelFour.Name = "channelFour";
			channelFour.Size = new System.Drawing.Size(40, 20);
			channelFour.TabIndex = 20;
			channelFour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			channelFour.Value = new decimal(new int[] { 4, 0, 0, 0 });
			// 
			// channelThree
			// 
			channelThree.Location = new System.Drawing.Point(32, 136);
			channelThree.Name = "channelThree";
			channelThree.Size = new System.Drawing.Size(40, 20);
			channelThree.TabIndex = 15;
			channelThree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			channelThree.Value = new decimal(new int[] { 3, 0, 0, 0 });
			// 
			// channelTwo
			// 
			channelTwo.Location = new System.Drawing.Point(32, 104);
			channelTwo.Name = "channelTwo";
			channelTwo.Size = new System.Drawing.Size(40, 20);
			channelTwo.TabIndex = 10;
			channelTwo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			channelTwo.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// 
			// channelOne
			// 
			channelOne.Location = new System.Drawing.Point(32, 72);
			channelOne.Name = "channelOne";
			channelOne.Size = new System.Drawing.Size(40, 20);
			channelOne.TabIndex = 5;
			channelOne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			channelOne.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// channelZero
			// 
			channelZero.Location = new System.Drawing.Point(32, 40);
			channelZero.Name = "channelZero";
			channelZero.Size = new System.Drawing.Size(40, 20);
			channelZero.TabIndex = 0;
			channelZero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chan7CkBx
			// 
			chan7CkBx.BackColor = System.Drawing.SystemColors.Control;
			chan7CkBx.Checked = true;
			chan7CkBx.CheckState = System.Windows.Forms.CheckState.Checked;
			chan7CkBx.Location = new System.Drawing.Point(8, 264);
			chan7CkBx.Name = "chan7CkBx";
			chan7CkBx.Size = new System.Drawing.Size(20, 20);
			chan7CkBx.TabIndex = 99999;
			chan7CkBx.UseVisualStyleBackColor = false;
			// 
			// chan6CkBx
			// 
			chan6CkBx.BackColor = System.Drawing.SystemColors.Control;
			chan6CkBx.Checked = true;
			chan6CkBx.CheckState = System.Windows.Forms.CheckState.Checked;
			chan6CkBx.Location = new System.Drawing.Point(8, 232);
			chan6CkBx.Name = "chan6CkBx";
			chan6CkBx.Size = new System.Drawing.Size(20, 20);
			chan6CkBx.TabIndex = 99999;
			chan6CkBx.UseVisualStyleBackColor = false;
			// 
			// chan5CkBx
			// 
			chan5CkBx.BackColor = System.Drawing.SystemColors.Control;
			chan5CkBx.Checked = true;
			chan5CkBx.CheckState = System.Windows.Forms.CheckState.Checked;
			chan5CkBx.Location = new System.Drawing.Point(8, 200);
			chan5CkBx.Name = "chan5CkBx";
			chan5CkBx.Size = new System.Drawing.Size(20, 20);
			chan5CkBx.TabIndex = 99999;
			chan5CkBx.UseVisualStyleBackColor = false;
			// 
			// chan4CkBx
			// 
			chan4CkBx.BackColor = System.Drawing.SystemColors.Control;
			chan4CkBx.Checked = true;
			chan4CkBx.CheckState = System.Windows.Forms.CheckState.Checked;
			chan4CkBx.Location = new System.Drawing.Point(8, 168);
			chan4CkBx.Name = "chan4CkBx";
			chan4CkBx.Size = new System.Drawing.Size(20, 20);
			chan4CkBx.TabIndex = 99999;
			chan4CkBx.UseVisualStyleBackColor = false;
			// 
			// chan3CkBx
			// 
			chan3CkBx.BackColor = System.Drawing.SystemColors.Control;
			chan3CkBx.Checked = true;
			chan3CkBx.CheckState = System.Windows.Forms.CheckState.Checked;
			chan3CkBx.Location = new System.Drawing.Point(8, 136);
			chan3CkBx.Name = "chan3CkBx";
			chan3CkBx.Size = new System.Drawing.Size(20, 20);
			chan3CkBx.TabIndex = 99999;
			chan3CkBx.UseVisualStyleBackColor = false;
			// 
			// chan2CkBx
			// 
			chan2CkBx.BackColor = System.Drawing.SystemColors.Control;
			chan2CkBx.Checked = true;
			chan2CkBx.CheckState = System.Windows.Forms.CheckState.Checked;
			chan2CkBx.Location = new System.Drawing.Point(8, 104);
			chan2CkBx.Name = "chan2CkBx";
			chan2CkBx.Size = new System.Drawing.Size(16, 20);
			chan2CkBx.TabIndex = 99999;
			chan2CkBx.UseVisualStyleBackColor = false;
			// 
			// chan1CkBx
			// 
			chan1CkBx.BackColor = System.Drawing.SystemColors.Control;
			chan1CkBx.Checked = true;
			chan1CkBx.CheckState = System.Windows.Forms.CheckState.Checked;
			chan1CkBx.Location = new System.Drawing.Point(8, 72);
			chan1CkBx.Name = "chan1CkBx";
			chan1CkBx.Size = new System.Drawing.Size(20, 20);
			chan1CkBx.TabIndex = 99999;
			chan1CkBx.UseVisualStyleBackColor = false;
			// 
			// chan0CkBx
			// 
			chan0CkBx.BackColor = System.Drawing.SystemColors.Control;
			chan0CkBx.Checked = true;
			chan0CkBx.CheckState = System.Windows.Forms.CheckState.Checked;
			chan0CkBx.Location = new System.Drawing.Point(8, 40);
			chan0CkBx.Name = "chan0CkBx";
			chan0CkBx.Size = new System.Drawing.Size(20, 20);
			chan0CkBx.TabIndex = 99999;
			chan0CkBx.UseVisualStyleBackColor = false;
			// 
			// tabPageInformation
			// 
			tabPageInformation.Controls.Add(buttonLoadInfo);
			tabPageInformation.Controls.Add(buttonReset);
			tabPageInformation.Controls.Add(buttonSaveAs);
			tabPageInformation.Controls.Add(buttonSave);
			tabPageInformation.Controls.Add(groupBoxVehicleInformation);
			tabPageInformation.Controls.Add(groupBoxOwnerInfo);
			tabPageInformation.Controls.Add(labelInfoNotes);
			tabPageInformation.Controls.Add(richTextBoxInfoNotes);
			tabPageInformation.Location = new System.Drawing.Point(4, 22);
			tabPageInformation.Name = "tabPageInformation";
			tabPageInformation.Size = new System.Drawing.Size(1004, 586);
			tabPageInformation.TabIndex = 4;
			tabPageInformation.Text = "Owner and Vehicle Information";
			tabPageInformation.UseVisualStyleBackColor = true;
			// 
			// buttonLoadInfo
			// 
			buttonLoadInfo.Location = new System.Drawing.Point(716, 197);
			buttonLoadInfo.Name = "buttonLoadInfo";
			buttonLoadInfo.Size = new System.Drawing.Size(165, 23);
			buttonLoadInfo.TabIndex = 7;
			buttonLoadInfo.Text = "Load Owner and Vehicle Info";
			buttonLoadInfo.UseVisualStyleBackColor = true;
			buttonLoadInfo.Click += new System.EventHandler(buttonLoadInfo_Click);
			// 
			// buttonReset
			// 
			buttonReset.Location = new System.Drawing.Point(716, 123);
			buttonReset.Name = "buttonReset";
			buttonReset.Size = new System.Drawing.Size(165, 23);
			buttonReset.TabIndex = 6;
			buttonReset.Text = "Reset Owner and Vehicle Info";
			buttonReset.UseVisualStyleBackColor = true;
			buttonReset.Click += new System.EventHandler(buttonReset_Click);
			// 
			// buttonSaveAs
			// 
			buttonSaveAs.Location = new System.Drawing.Point(716, 160);
			buttonSaveAs.Name = "buttonSaveAs";
			buttonSaveAs.Size = new System.Drawing.Size(165, 23);
			buttonSaveAs.TabIndex = 5;
			buttonSaveAs.Text = "Save Owner and Vehicle As ...";
			buttonSaveAs.UseVisualStyleBackColor = true;
			buttonSaveAs.Click += new System.EventHandler(buttonSaveAs_Click);
			// 
			// buttonSave
			// 
			buttonSave.Location = new System.Drawing.Point(716, 86);
			buttonSave.Name = "buttonSave";
			buttonSave.Size = new System.Drawing.Size(165, 23);
			buttonSave.TabIndex = 4;
			buttonSave.Text = "Save Owner and Vehicle Info";
			buttonSave.UseVisualStyleBackColor = true;
			buttonSave.Click += new System.EventHandler(SaveOwnerVehicleInformation);
			// 
			// groupBoxVehicleInformation
			// 
			groupBoxVehicleInformation.Controls.Add(labelTireExplination);
			groupBoxVehicleInformation.Controls.Add(textBoxDiameter);
			groupBoxVehicleInformation.Controls.Add(textBoxWidth);
			groupBoxVehicleInformation.Controls.Add(labelConstruction);
			groupBoxVehicleInformation.Controls.Add(labelDivider);
			groupBoxVehicleInformation.Controls.Add(textBoxAspectRatio);
			groupBoxVehicleInformation.Controls.Add(labelLetterCode);
			groupBoxVehicleInformation.Controls.Add(labelTireCodes);
			groupBoxVehicleInformation.Controls.Add(textBoxMake);
			groupBoxVehicleInformation.Controls.Add(labelMake);
			groupBoxVehicleInformation.Controls.Add(textBoxModel);
			groupBoxVehicleInformation.Controls.Add(labelModel);
			groupBoxVehicleInformation.Controls.Add(textBoxYear);
			groupBoxVehicleInformation.Controls.Add(labelWeight);
			groupBoxVehicleInformation.Controls.Add(labelYear);
			groupBoxVehicleInformation.Controls.Add(textBoxWeight);
			groupBoxVehicleInformation.Controls.Add(textBoxInfoVIN);
			groupBoxVehicleInformation.Controls.Add(labelEngine);
			groupBoxVehicleInformation.Controls.Add(labelInfoVIN);
			groupBoxVehicleInformation.Controls.Add(textBoxEngine);
			groupBoxVehicleInformation.Location = new System.Drawing.Point(403, 28);
			groupBoxVehicleInformation.Name = "groupBoxVehicleInformation";
			groupBoxVehicleInformation.Size = new System.Drawing.Size(273, 366);
			groupBoxVehicleInformation.TabIndex = 2;
			groupBoxVehicleInformation.TabStop = false;
			groupBoxVehicleInformation.Text = "Vehicle Information";
			// 
			// labelTireExplination
			// 
			labelTireExplination.AutoSize = true;
			labelTireExplination.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			labelTireExplination.Location = new System.Drawing.Point(27, 302);
			labelTireExplination.Name = "labelTireExplination";
			labelTireExplination.Size = new System.Drawing.Size(238, 13);
			labelTireExplination.TabIndex = 60;
			labelTireExplination.Text = "width(mm)/aspectRatio(percent)-diameter(inch)";
			// 
			// textBoxDiameter
			// 
			textBoxDiameter.Location = new System.Drawing.Point(222, 251);
			textBoxDiameter.Name = "textBoxDiameter";
			textBoxDiameter.Size = new System.Drawing.Size(29, 20);
			textBoxDiameter.TabIndex = 8;
			textBoxDiameter.Leave += new System.EventHandler(OwnerVehicleInformationChanged);
			// 
			// textBoxWidth
			// 
			textBoxWidth.Location = new System.Drawing.Point(134, 251);
			textBoxWidth.Name = "textBoxWidth";
			textBoxWidth.Size = new System.Drawing.Size(29, 20);
			textBoxWidth.TabIndex = 6;
			textBoxWidth.Leave += new System.EventHandler(OwnerVehicleInformationChanged);
			// 
			// labelConstruction
			// 
			labelConstruction.AutoSize = true;
			labelConstruction.Location = new System.Drawing.Point(208, 254);
			labelConstruction.Name = "labelConstruction";
			labelConstruction.Size = new System.Drawing.Size(15, 13);
			labelConstruction.TabIndex = 59;
			labelConstruction.Text = "-R";
			// 
			// labelDivider
			// 
			labelDivider.AutoSize = true;
			labelDivider.Location = new System.Drawing.Point(166, 254);
			labelDivider.Name = "labelDivider";
			labelDivider.Size = new System.Drawing.Size(12, 13);
			labelDivider.TabIndex = 57;
			labelDivider.Text = "/";
			// 
			// textBoxAspectRatio
			// 
			textBoxAspectRatio.Location = new System.Drawing.Point(178, 251);
			textBoxAspectRatio.Name = "textBoxAspectRatio";
			textBoxAspectRatio.Size = new System.Drawing.Size(29, 20);
			textBoxAspectRatio.TabIndex = 7;
			textBoxAspectRatio.Leave += new System.EventHandler(OwnerVehicleInformationChanged);
			// 
			// labelLetterCode
			// 
			labelLetterCode.AutoSize = true;
			labelLetterCode.Location = new System.Drawing.Point(121, 254);
			labelLetterCode.Name = "labelLetterCode";
			labelLetterCode.Size = new System.Drawing.Size(14, 13);
			labelLetterCode.TabIndex = 55;
			labelLetterCode.Text = "P";
			// 
			// labelTireCodes
			// 
			labelTireCodes.AutoSize = true;
			labelTireCodes.Location = new System.Drawing.Point(52, 254);
			labelTireCodes.Name = "labelTireCodes";
			labelTireCodes.Size = new System.Drawing.Size(65, 13);
			labelTireCodes.TabIndex = 54;
			labelTireCodes.Text = "Tire Codes :";
			// 
			// textBoxMake
			// 
			textBoxMake.Location = new System.Drawing.Point(119, 31);
			textBoxMake.Name = "textBoxMake";
			textBoxMake.Size = new System.Drawing.Size(132, 20);
			textBoxMake.TabIndex = 0;
			// 
			// labelMake
			// 
			labelMake.AutoSize = true;
			labelMake.Location = new System.Drawing.Point(76, 34);
			labelMake.Name = "labelMake";
			labelMake.Size = new System.Drawing.Size(37, 13);
			labelMake.TabIndex = 1;
			labelMake.Text = "Make:";
			// 
			// textBoxModel
			// 
			textBoxModel.Location = new System.Drawing.Point(119, 66);
			textBoxModel.Name = "textBoxModel";
			textBoxModel.Size = new System.Drawing.Size(132, 20);
			textBoxModel.TabIndex = 1;
			// 
			// labelModel
			// 
			labelModel.AutoSize = true;
			labelModel.Location = new System.Drawing.Point(74, 69);
			labelModel.Name = "labelModel";
			labelModel.Size = new System.Drawing.Size(39, 13);
			labelModel.TabIndex = 3;
			labelModel.Text = "Model:";
			// 
			// textBoxYear
			// 
			textBoxYear.Location = new System.Drawing.Point(119, 103);
			textBoxYear.Name = "textBoxYear";
			textBoxYear.Size = new System.Drawing.Size(132, 20);
			textBoxYear.TabIndex = 2;
			// 
			// labelWeight
			// 
			labelWeight.AutoSize = true;
			labelWeight.Location = new System.Drawing.Point(69, 217);
			labelWeight.Name = "labelWeight";
			labelWeight.Size = new System.Drawing.Size(44, 13);
			labelWeight.TabIndex = 11;
			labelWeight.Text = "Weight:";
			// 
			// labelYear
			// 
			labelYear.AutoSize = true;
			labelYear.Location = new System.Drawing.Point(81, 106);
			labelYear.Name = "labelYear";
			labelYear.Size = new System.Drawing.Size(32, 13);
			labelYear.TabIndex = 5;
			labelYear.Text = "Year:";
			// 
			// textBoxWeight
			// 
			textBoxWeight.Location = new System.Drawing.Point(119, 214);
			textBoxWeight.Name = "textBoxWeight";
			textBoxWeight.Size = new System.Drawing.Size(132, 20);
			textBoxWeight.TabIndex = 5;
			textBoxWeight.Leave += new System.EventHandler(OwnerVehicleInformationChanged);
			// 
			// textBoxInfoVIN
			// 
			textBoxInfoVIN.Location = new System.Drawing.Point(119, 140);
			textBoxInfoVIN.Name = "textBoxInfoVIN";
			textBoxInfoVIN.Size = new System.Drawing.Size(132, 20);
			textBoxInfoVIN.TabIndex = 3;
			// 
			// labelEngine
			// 
			labelEngine.AutoSize = true;
			labelEngine.Location = new System.Drawing.Point(70, 180);
			labelEngine.Name = "labelEngine";
			labelEngine.Size = new System.Drawing.Size(43, 13);
			labelEngine.TabIndex = 9;
			labelEngine.Text = "Engine:";
			// 
			// labelInfoVIN
			// 
			labelInfoVIN.AutoSize = true;
			labelInfoVIN.Location = new System.Drawing.Point(85, 143);
			labelInfoVIN.Name = "labelInfoVIN";
			labelInfoVIN.Size = new System.Drawing.Size(28, 13);
			labelInfoVIN.TabIndex = 7;
			labelInfoVIN.Text = "VIN:";
			// 
			// textBoxEngine
			// 
			textBoxEngine.Location = new System.Drawing.Point(119, 177);
			textBoxEngine.Name = "textBoxEngine";
			textBoxEngine.Size = new System.Drawing.Size(132, 20);
			textBoxEngine.TabIndex = 4;
			// 
			// groupBoxOwnerInfo
			// 
			groupBoxOwnerInfo.Controls.Add(labelOther);
			groupBoxOwnerInfo.Controls.Add(textBoxOther);
			groupBoxOwnerInfo.Controls.Add(labelPostalCode);
			groupBoxOwnerInfo.Controls.Add(textBoxPostalCode);
			groupBoxOwnerInfo.Controls.Add(textBoxFirstName);
			groupBoxOwnerInfo.Controls.Add(labelPhoneNumber);
			groupBoxOwnerInfo.Controls.Add(labelFirstName);
			groupBoxOwnerInfo.Controls.Add(textBoxPhone);
			groupBoxOwnerInfo.Controls.Add(textBoxLastName);
			groupBoxOwnerInfo.Controls.Add(labelLastName);
			groupBoxOwnerInfo.Controls.Add(textBoxAddress1);
			groupBoxOwnerInfo.Controls.Add(labelState);
			groupBoxOwnerInfo.Controls.Add(labelAddress1);
		}
    } // public class ParaWin
} // namespace CaldeBex
