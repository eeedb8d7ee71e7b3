using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace CaldeBex
{
	public partial class ParaWin : System.Windows.Forms.Form
	{
        #region InitializeComponentPart6
        /// <summary>
        /// Flags -2147483648 set the decimal sign bit, so each Minimum is -1000, not 1000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParaWin));
            this.cal_Min1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.cal_Min1.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.cal_Min1.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132786));
            this.cal_Min1.ReadOnly = true;
            this.cal_Min1.Size = new System.Drawing.Size(52, 20);
            this.cal_Min1.TabIndex = 36;
            this.cal_Min1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_Min1.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.cal_Min2.Location = new System.Drawing.Point(408, 136);
            this.cal_Min2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.cal_Min2.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.cal_Min2.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132806));
            this.cal_Min2.ReadOnly = true;
            this.cal_Min2.Size = new System.Drawing.Size(52, 20);
            this.cal_Min2.TabIndex = 35;
            this.cal_Min2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_Min2.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.cal_Min3.Location = new System.Drawing.Point(408, 168);
            this.cal_Min3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.cal_Min3.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.cal_Min3.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132826));
            this.cal_Min3.ReadOnly = true;
            this.cal_Min3.Size = new System.Drawing.Size(52, 20);
            this.cal_Min3.TabIndex = 34;
            this.cal_Min3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_Min3.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.cal_Min4.Location = new System.Drawing.Point(408, 200);
            this.cal_Min4.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.cal_Min4.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.cal_Min4.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132846));
            this.cal_Min4.ReadOnly = true;
            this.cal_Min4.Size = new System.Drawing.Size(52, 20);
            this.cal_Min4.TabIndex = 33;
            this.cal_Min4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_Min4.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.cal_Min5.Location = new System.Drawing.Point(408, 232);
            this.cal_Min5.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.cal_Min5.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.cal_Min5.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132866));
            this.cal_Min5.ReadOnly = true;
            this.cal_Min5.Size = new System.Drawing.Size(52, 20);
            this.cal_Min5.TabIndex = 32;
            this.cal_Min5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_Min5.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.cal_Min6.Location = new System.Drawing.Point(408, 264);
            this.cal_Min6.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.cal_Min6.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.cal_Min6.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132886));
            this.cal_Min6.ReadOnly = true;
            this.cal_Min6.Size = new System.Drawing.Size(52, 20);
            this.cal_Min6.TabIndex = 31;
            this.cal_Min6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_Min6.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.cal_Min7.Location = new System.Drawing.Point(408, 296);
            this.cal_Min7.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.cal_Min7.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.cal_Min7.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132906));
            this.cal_Min7.ReadOnly = true;
            this.cal_Min7.Size = new System.Drawing.Size(52, 20);
            this.cal_Min7.TabIndex = 30;
            this.cal_Min7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_Min7.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.ad_Min1.Location = new System.Drawing.Point(344, 104);
            this.ad_Min1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ad_Min1.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.ad_Min1.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132926));
            this.ad_Min1.ReadOnly = true;
            this.ad_Min1.Size = new System.Drawing.Size(52, 20);
            this.ad_Min1.TabIndex = 29;
            this.ad_Min1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ad_Min2.Location = new System.Drawing.Point(344, 136);
            this.ad_Min2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ad_Min2.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.ad_Min2.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132944));
            this.ad_Min2.ReadOnly = true;
            this.ad_Min2.Size = new System.Drawing.Size(52, 20);
            this.ad_Min2.TabIndex = 28;
            this.ad_Min2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ad_Min3.Location = new System.Drawing.Point(344, 168);
            this.ad_Min3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ad_Min3.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.ad_Min3.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132962));
            this.ad_Min3.ReadOnly = true;
            this.ad_Min3.Size = new System.Drawing.Size(52, 20);
            this.ad_Min3.TabIndex = 27;
            this.ad_Min3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ad_Min4.Location = new System.Drawing.Point(344, 200);
            this.ad_Min4.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ad_Min4.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.ad_Min4.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132980));
            this.ad_Min4.ReadOnly = true;
            this.ad_Min4.Size = new System.Drawing.Size(52, 20);
            this.ad_Min4.TabIndex = 26;
            this.ad_Min4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ad_Min5.Location = new System.Drawing.Point(344, 232);
            this.ad_Min5.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ad_Min5.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.ad_Min5.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(132998));
            this.ad_Min5.ReadOnly = true;
            this.ad_Min5.Size = new System.Drawing.Size(52, 20);
            this.ad_Min5.TabIndex = 25;
            this.ad_Min5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ad_Min6.Location = new System.Drawing.Point(344, 264);
            this.ad_Min6.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ad_Min6.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.ad_Min6.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133016));
            this.ad_Min6.ReadOnly = true;
            this.ad_Min6.Size = new System.Drawing.Size(52, 20);
            this.ad_Min6.TabIndex = 24;
            this.ad_Min6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ad_Min7.Location = new System.Drawing.Point(344, 296);
            this.ad_Min7.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ad_Min7.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.ad_Min7.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133034));
            this.ad_Min7.ReadOnly = true;
            this.ad_Min7.Size = new System.Drawing.Size(52, 20);
            this.ad_Min7.TabIndex = 23;
            this.ad_Min7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chan3Reset.BackColor = System.Drawing.Color.LightGray;
            this.chan3Reset.Location = new System.Drawing.Point(184, 168);
            this.chan3Reset.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133052));
            this.chan3Reset.Size = new System.Drawing.Size(52, 20);
            this.chan3Reset.TabIndex = 22;
            this.chan3Reset.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133076);
            this.chan3Reset.UseVisualStyleBackColor = false;
            this.chan3Reset.Click += new System.EventHandler(this.chan3Reset_Click);
            this.chan4Reset.BackColor = System.Drawing.Color.LightGray;
            this.chan4Reset.Location = new System.Drawing.Point(184, 200);
            this.chan4Reset.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133090));
            this.chan4Reset.Size = new System.Drawing.Size(52, 20);
            this.chan4Reset.TabIndex = 21;
            this.chan4Reset.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133114);
            this.chan4Reset.UseVisualStyleBackColor = false;
            this.chan4Reset.Click += new System.EventHandler(this.chan4Reset_Click);
            this.chan5Reset.BackColor = System.Drawing.Color.LightGray;
            this.chan5Reset.Location = new System.Drawing.Point(184, 232);
            this.chan5Reset.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133128));
            this.chan5Reset.Size = new System.Drawing.Size(52, 20);
            this.chan5Reset.TabIndex = 20;
            this.chan5Reset.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133152);
            this.chan5Reset.UseVisualStyleBackColor = false;
            this.chan5Reset.Click += new System.EventHandler(this.chan5Reset_Click);
            this.chan6Reset.BackColor = System.Drawing.Color.LightGray;
            this.chan6Reset.Location = new System.Drawing.Point(184, 264);
            this.chan6Reset.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133168));
            this.chan6Reset.Size = new System.Drawing.Size(52, 20);
            this.chan6Reset.TabIndex = 19;
            this.chan6Reset.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133192);
            this.chan6Reset.UseVisualStyleBackColor = false;
            this.chan6Reset.Click += new System.EventHandler(this.chan6Reset_Click);
            this.chan7Reset.BackColor = System.Drawing.Color.LightGray;
            this.chan7Reset.Location = new System.Drawing.Point(184, 296);
            this.chan7Reset.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133208));
            this.chan7Reset.Size = new System.Drawing.Size(52, 20);
            this.chan7Reset.TabIndex = 18;
            this.chan7Reset.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133232);
            this.chan7Reset.UseVisualStyleBackColor = false;
            this.chan7Reset.Click += new System.EventHandler(this.chan7Reset_Click);
            this.chan2Reset.BackColor = System.Drawing.Color.LightGray;
            this.chan2Reset.Location = new System.Drawing.Point(184, 136);
            this.chan2Reset.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133248));
            this.chan2Reset.Size = new System.Drawing.Size(52, 20);
            this.chan2Reset.TabIndex = 17;
            this.chan2Reset.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133272);
            this.chan2Reset.UseVisualStyleBackColor = false;
            this.chan2Reset.Click += new System.EventHandler(this.chan2Reset_Click);
            this.chan1Reset.BackColor = System.Drawing.Color.LightGray;
            this.chan1Reset.Location = new System.Drawing.Point(184, 104);
            this.chan1Reset.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133286));
            this.chan1Reset.Size = new System.Drawing.Size(52, 20);
            this.chan1Reset.TabIndex = 16;
            this.chan1Reset.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133310);
            this.chan1Reset.UseVisualStyleBackColor = false;
            this.chan1Reset.Click += new System.EventHandler(this.chan1Reset_Click);
            this.chan0Reset.BackColor = System.Drawing.Color.LightGray;
            this.chan0Reset.Location = new System.Drawing.Point(184, 72);
            this.chan0Reset.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133326));
            this.chan0Reset.Size = new System.Drawing.Size(52, 20);
            this.chan0Reset.TabIndex = 15;
            this.chan0Reset.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133350);
            this.chan0Reset.UseVisualStyleBackColor = false;
            this.chan0Reset.Click += new System.EventHandler(this.chan0Reset_Click);
            this.setMaxButton0.BackColor = System.Drawing.Color.LightGray;
            this.setMaxButton0.Enabled = false;
            this.setMaxButton0.Location = new System.Drawing.Point(696, 72);
            this.setMaxButton0.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133366));
            this.setMaxButton0.Size = new System.Drawing.Size(56, 20);
            this.setMaxButton0.TabIndex = 13;
            this.setMaxButton0.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133396);
            this.setMaxButton0.UseVisualStyleBackColor = false;
            this.setMaxButton0.Click += new System.EventHandler(this.setMaxButton0_Click);
            this.setMinButton0.BackColor = System.Drawing.Color.LightGray;
            this.setMinButton0.Enabled = false;
            this.setMinButton0.Location = new System.Drawing.Point(480, 72);
            this.setMinButton0.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133414));
            this.setMinButton0.Size = new System.Drawing.Size(52, 20);
            this.setMinButton0.TabIndex = 12;
            this.setMinButton0.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133444);
            this.setMinButton0.UseVisualStyleBackColor = false;
            this.setMinButton0.Click += new System.EventHandler(this.setMinButton0_Click);
            this.Cal_MaxLab.Location = new System.Drawing.Point(624, 40);
            this.Cal_MaxLab.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133462));
            this.Cal_MaxLab.Size = new System.Drawing.Size(48, 23);
            this.Cal_MaxLab.TabIndex = 11;
            this.Cal_MaxLab.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133486);
            this.Cal_MaxLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.adCalMaxLab.Location = new System.Drawing.Point(552, 40);
            this.adCalMaxLab.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133508));
            this.adCalMaxLab.Size = new System.Drawing.Size(56, 23);
            this.adCalMaxLab.TabIndex = 10;
            this.adCalMaxLab.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133534);
            this.adCalMaxLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cal_MinLab.Location = new System.Drawing.Point(408, 40);
            this.Cal_MinLab.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133552));
            this.Cal_MinLab.Size = new System.Drawing.Size(48, 23);
            this.Cal_MinLab.TabIndex = 9;
            this.Cal_MinLab.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133576);
            this.Cal_MinLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.adCalMinLab.Location = new System.Drawing.Point(344, 40);
            this.adCalMinLab.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133598));
            this.adCalMinLab.Size = new System.Drawing.Size(48, 23);
            this.adCalMinLab.TabIndex = 8;
            this.adCalMinLab.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133624);
            this.adCalMinLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RT_ad_resetLab.Location = new System.Drawing.Point(168, 40);
            this.RT_ad_resetLab.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133642));
            this.RT_ad_resetLab.Size = new System.Drawing.Size(80, 23);
            this.RT_ad_resetLab.TabIndex = 7;
            this.RT_ad_resetLab.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133674);
            this.RT_ad_resetLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ad_MinSet0.Location = new System.Drawing.Point(344, 72);
            this.ad_MinSet0.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ad_MinSet0.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.ad_MinSet0.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133716));
            this.ad_MinSet0.ReadOnly = true;
            this.ad_MinSet0.Size = new System.Drawing.Size(52, 20);
            this.ad_MinSet0.TabIndex = 6;
            this.ad_MinSet0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ad_MinSet0.Visible = false;
            this.ad_Min0.Location = new System.Drawing.Point(344, 72);
            this.ad_Min0.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ad_Min0.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.ad_Min0.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133740));
            this.ad_Min0.ReadOnly = true;
            this.ad_Min0.Size = new System.Drawing.Size(52, 20);
            this.ad_Min0.TabIndex = 5;
            this.ad_Min0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ad_Max0.Location = new System.Drawing.Point(552, 72);
            this.ad_Max0.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ad_Max0.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.ad_Max0.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133758));
            this.ad_Max0.ReadOnly = true;
            this.ad_Max0.Size = new System.Drawing.Size(52, 20);
            this.ad_Max0.TabIndex = 4;
            this.ad_Max0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_Max0.Location = new System.Drawing.Point(624, 72);
            this.cal_Max0.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.cal_Max0.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.cal_Max0.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133776));
            this.cal_Max0.ReadOnly = true;
            this.cal_Max0.Size = new System.Drawing.Size(52, 20);
            this.cal_Max0.TabIndex = 3;
            this.cal_Max0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_Max0.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.ad_MaxSet0.Location = new System.Drawing.Point(552, 72);
            this.ad_MaxSet0.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ad_MaxSet0.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.ad_MaxSet0.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133796));
            this.ad_MaxSet0.ReadOnly = true;
            this.ad_MaxSet0.Size = new System.Drawing.Size(52, 20);
            this.ad_MaxSet0.TabIndex = 2;
            this.ad_MaxSet0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ad_MaxSet0.Visible = false;
            this.cal_Min0.Location = new System.Drawing.Point(408, 72);
            this.cal_Min0.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.cal_Min0.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.cal_Min0.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133820));
            this.cal_Min0.ReadOnly = true;
            this.cal_Min0.Size = new System.Drawing.Size(52, 20);
            this.cal_Min0.TabIndex = 1;
            this.cal_Min0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_Min0.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.ADLabel.Location = new System.Drawing.Point(88, 40);
            this.ADLabel.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133840));
            this.ADLabel.Size = new System.Drawing.Size(48, 23);
            this.ADLabel.TabIndex = 131;
            this.ADLabel.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133858);
            this.ADLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.paraSaveFile.DefaultExt = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133868));
            this.paraSaveFile.InitialDirectory = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133878));
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.mathErrorTimer.Tick += new System.EventHandler(this.mathErrorTimer_Tick);
            this.parMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.parFileMenu,
            this.menuItemOBDII});
            this.parFileMenu.Index = 0;
            this.parFileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.parCloseMenu,
            this.menuItemLoadConfiguration,
            this.menuItemSaveConfiguration});
            this.parFileMenu.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.parFileMenu.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133888);
            this.parCloseMenu.Index = 0;
            this.parCloseMenu.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.parCloseMenu.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133902);
            this.parCloseMenu.Click += new System.EventHandler(this.parCloseMenu_Click);
            this.menuItemLoadConfiguration.Index = 1;
            this.menuItemLoadConfiguration.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
            this.menuItemLoadConfiguration.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133918);
            this.menuItemLoadConfiguration.Click += new System.EventHandler(this.menuItemLoadConfiguration_Click);
            this.menuItemSaveConfiguration.Index = 2;
            this.menuItemSaveConfiguration.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.menuItemSaveConfiguration.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133958);
            this.menuItemSaveConfiguration.Click += new System.EventHandler(this.menuItemSaveConfiguration_Click);
            this.menuItemOBDII.Index = 1;
            this.menuItemOBDII.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemConnectDisconnect,
            this.menuItemAutomatedTestConfiguration});
            this.menuItemOBDII.MergeOrder = 2;
            this.menuItemOBDII.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.menuItemOBDII.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(133998);
            this.menuItemConnectDisconnect.Index = 0;
            this.menuItemConnectDisconnect.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemConnect,
            this.menuItemDisconnect});
            this.menuItemConnectDisconnect.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134014);
            this.menuItemConnectDisconnect.Visible = false;
            this.menuItemConnect.Index = 0;
            this.menuItemConnect.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134056);
            this.menuItemConnect.Click += new System.EventHandler(this.menuItemConnect_Click);
            this.menuItemDisconnect.Index = 1;
            this.menuItemDisconnect.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134074);
            this.menuItemDisconnect.Click += new System.EventHandler(this.menuItemDisconnect_Click);
            this.menuItemAutomatedTestConfiguration.Enabled = false;
            this.menuItemAutomatedTestConfiguration.Index = 1;
            this.menuItemAutomatedTestConfiguration.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134098);
            this.menuItemAutomatedTestConfiguration.Visible = false;
            this.menuItemAutomatedTestConfiguration.Click += new System.EventHandler(this.menuItemAutomatedTestConfiguration_Click);
            this.noteRichText.Location = new System.Drawing.Point(440, 56);
            this.noteRichText.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134158));
            this.noteRichText.Size = new System.Drawing.Size(512, 240);
            this.noteRichText.TabIndex = 152;
            this.noteRichText.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134186);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134214),
            ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134240),
            ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134260),
            ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134280),
            ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134298),
            ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134318),
            ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134336),
            ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134378),
            ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134418)});
            this.comboBox1.Location = new System.Drawing.Point(55, 64);
            this.comboBox1.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134460));
            this.comboBox1.Size = new System.Drawing.Size(130, 21);
            this.comboBox1.TabIndex = 88;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 67);
            this.label1.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134482));
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134498);
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(9, 82);
            this.radioButton1.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134520));
            this.radioButton1.Size = new System.Drawing.Size(82, 17);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134548);
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(9, 58);
            this.radioButton2.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134572));
            this.radioButton2.Size = new System.Drawing.Size(81, 17);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134600);
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 32);
            this.label2.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134624));
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134640);
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134658),
            ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134668)});
            this.comboBox2.Location = new System.Drawing.Point(55, 29);
            this.comboBox2.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134682));
            this.comboBox2.Size = new System.Drawing.Size(130, 21);
            this.comboBox2.TabIndex = 0;
            this.serialPort1.BaudRate = 19200;
            this.serialPort1.PortName = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134704));
            this.serialPort1.ReadTimeout = 1000;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1012, 612);
            this.Controls.Add(this.parTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134716))));
            this.Menu = this.parMenu;
            this.Name = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134740));
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = string.Concat(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(134758));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.ParaWin_Activated);
            this.Leave += new System.EventHandler(this.ParaWin_Leave);
            this.parTabControl.ResumeLayout(false);
            this.tabPageDTC.ResumeLayout(false);
            this.tabPageDTC.PerformLayout();
            this.groupBoxConnection.ResumeLayout(false);
            this.groupBoxConnection.PerformLayout();
            this.groupBoxDeviceSelection.ResumeLayout(false);
            this.groupBoxDeviceSelection.PerformLayout();
            this.groupBoxComPort.ResumeLayout(false);
            this.groupBoxComPort.PerformLayout();
            this.groupBoxVehicleTests.ResumeLayout(false);
            this.groupBoxCodeLookup.ResumeLayout(false);
            this.groupBoxCodeLookup.PerformLayout();
            this.groupBoxPendingDTC.ResumeLayout(false);
            this.groupBoxStoredDTC.ResumeLayout(false);
            this.groupBoxMILstatus.ResumeLayout(false);
            this.groupBoxMILstatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMILoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMILon)).EndInit();
            this.tabPageOBDII.ResumeLayout(false);
            this.panelComboBoxes.ResumeLayout(false);
            this.panelComboBoxes.PerformLayout();
            this.panelChannels.ResumeLayout(false);
            this.panelChannels.PerformLayout();
            this.paraTab.ResumeLayout(false);
            this.mathPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.math6Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math7Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math5Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math6Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math4Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math4Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math5Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math7Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math0Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math1Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math3Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math3Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math2Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.math0Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan6MIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan7MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan5MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan6MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan4MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan1MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan4MIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan5MIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan7MIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan0MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan1MIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan3MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan2MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan3MIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan2MIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chan0MIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelSeven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelZero)).EndInit();
            this.tabPageInformation.ResumeLayout(false);
            this.tabPageInformation.PerformLayout();
            this.groupBoxVehicleInformation.ResumeLayout(false);
            this.groupBoxVehicleInformation.PerformLayout();
            this.groupBoxOwnerInfo.ResumeLayout(false);
            this.groupBoxOwnerInfo.PerformLayout();
            this.calTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Max1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Max2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Max3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Max7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Max6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Max5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Max4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Max1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Max2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Max3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Max4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Max5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Max6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Max7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Min1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Min2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Min3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Min4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Min5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Min6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Min7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Min1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Min2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Min3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Min4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Min5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Min6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Min7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MinSet0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Min0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_Max0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Max0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ad_MaxSet0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_Min0)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
