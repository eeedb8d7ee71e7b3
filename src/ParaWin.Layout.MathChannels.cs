using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaldeBex
{
    public partial class ParaWin : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart3()
        {
            this.paraTab.Controls.Add(this.math7Color);
            this.paraTab.Controls.Add(this.math6Color);
            this.paraTab.Controls.Add(this.math5Color);
            this.paraTab.Controls.Add(this.math4Color);
            this.paraTab.Controls.Add(this.math3Color);
            this.paraTab.Controls.Add(this.math2Color);
            this.paraTab.Controls.Add(this.math1Color);
            this.paraTab.Controls.Add(this.math0Color);
            this.paraTab.Controls.Add(this.math7CkBx);
            this.paraTab.Controls.Add(this.math6CkBx);
            this.paraTab.Controls.Add(this.math5CkBx);
            this.paraTab.Controls.Add(this.math4CkBx);
            this.paraTab.Controls.Add(this.math3CkBx);
            this.paraTab.Controls.Add(this.math2CkBx);
            this.paraTab.Controls.Add(this.math1CkBx);
            this.paraTab.Controls.Add(this.math0CkBx);
            this.paraTab.Controls.Add(this.parNoteLabel);
            this.paraTab.Controls.Add(this.parNoteTextBox);
            this.paraTab.Controls.Add(this.mathChannelTitleLabel);
            this.paraTab.Controls.Add(this.mathSetup1);
            this.paraTab.Controls.Add(this.mathSetup2);
            this.paraTab.Controls.Add(this.mathSetup3);
            this.paraTab.Controls.Add(this.mathSetup4);
            this.paraTab.Controls.Add(this.mathSetup5);
            this.paraTab.Controls.Add(this.mathSetup6);
            this.paraTab.Controls.Add(this.mathSetup7);
            this.paraTab.Controls.Add(this.mathSetup0);
            this.paraTab.Controls.Add(this.realChannelLabel);
            this.paraTab.Controls.Add(this.minLab);
            this.paraTab.Controls.Add(this.maxLab);
            this.paraTab.Controls.Add(this.nameTab);
            this.paraTab.Controls.Add(this.colorLab);
            this.paraTab.Controls.Add(this.chanLab);
            this.paraTab.Controls.Add(this.chan7Math);
            this.paraTab.Controls.Add(this.chan6Math);
            this.paraTab.Controls.Add(this.chan5Math);
            this.paraTab.Controls.Add(this.chan4Math);
            this.paraTab.Controls.Add(this.chan3Math);
            this.paraTab.Controls.Add(this.chan2Math);
            this.paraTab.Controls.Add(this.chan1Math);
            this.paraTab.Controls.Add(this.chan0Math);
            this.paraTab.Controls.Add(this.chan6MIN);
            this.paraTab.Controls.Add(this.chan7MAX);
            this.paraTab.Controls.Add(this.chan5MAX);
            this.paraTab.Controls.Add(this.chan6MAX);
            this.paraTab.Controls.Add(this.chan4MAX);
            this.paraTab.Controls.Add(this.chan1MAX);
            this.paraTab.Controls.Add(this.chan4MIN);
            this.paraTab.Controls.Add(this.chan5MIN);
            this.paraTab.Controls.Add(this.chan7MIN);
            this.paraTab.Controls.Add(this.chan0MAX);
            this.paraTab.Controls.Add(this.chan1MIN);
            this.paraTab.Controls.Add(this.chan3MAX);
            this.paraTab.Controls.Add(this.chan2MAX);
            this.paraTab.Controls.Add(this.chan3MIN);
            this.paraTab.Controls.Add(this.chan2MIN);
            this.paraTab.Controls.Add(this.chan0MIN);
            this.paraTab.Controls.Add(this.chan7Name);
            this.paraTab.Controls.Add(this.chan6Name);
            this.paraTab.Controls.Add(this.chan5Name);
            this.paraTab.Controls.Add(this.chan4Name);
            this.paraTab.Controls.Add(this.chan3Name);
            this.paraTab.Controls.Add(this.chan2Name);
            this.paraTab.Controls.Add(this.chan1Name);
            this.paraTab.Controls.Add(this.chan0Name);
            this.paraTab.Controls.Add(this.chan7Color);
            this.paraTab.Controls.Add(this.chan6Color);
            this.paraTab.Controls.Add(this.chan5Color);
            this.paraTab.Controls.Add(this.chan4Color);
            this.paraTab.Controls.Add(this.chan3Color);
            this.paraTab.Controls.Add(this.chan2Color);
            this.paraTab.Controls.Add(this.chan1Color);
            this.paraTab.Controls.Add(this.chan0Color);
            this.paraTab.Controls.Add(this.channelSeven);
            this.paraTab.Controls.Add(this.channelSix);
            this.paraTab.Controls.Add(this.channelFive);
            this.paraTab.Controls.Add(this.channelFour);
            this.paraTab.Controls.Add(this.channelThree);
            this.paraTab.Controls.Add(this.channelTwo);
            this.paraTab.Controls.Add(this.channelOne);
            this.paraTab.Controls.Add(this.channelZero);
            this.paraTab.Controls.Add(this.chan7CkBx);
            this.paraTab.Controls.Add(this.chan6CkBx);
            this.paraTab.Controls.Add(this.chan5CkBx);
            this.paraTab.Controls.Add(this.chan4CkBx);
            this.paraTab.Controls.Add(this.chan3CkBx);
            this.paraTab.Controls.Add(this.chan2CkBx);
            this.paraTab.Controls.Add(this.chan1CkBx);
            this.paraTab.Controls.Add(this.chan0CkBx);
            this.paraTab.Location = new System.Drawing.Point(4, 22);
            this.paraTab.Name = "paraTab";
            this.paraTab.Size = new System.Drawing.Size(1004, 586);
            this.paraTab.TabIndex = 0;
            this.paraTab.Text = "Channel Setup";
            this.paraTab.UseVisualStyleBackColor = true;
            // 
            // chSelect7
            // 
            this.chSelect7.ItemHeight = 13;
            this.chSelect7.Items.AddRange(new object[] {
            "CH 0",
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4",
            "CH 5",
            "CH 6",
            "CH 7"});
            this.chSelect7.Location = new System.Drawing.Point(32, 560);
            this.chSelect7.Name = "chSelect7";
            this.chSelect7.Size = new System.Drawing.Size(112, 21);
            this.chSelect7.TabIndex = 76;
            this.chSelect7.Text = "No Display";
            // 
            // chSelect6
            // 
            this.chSelect6.ItemHeight = 13;
            this.chSelect6.Items.AddRange(new object[] {
            "CH 0",
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4",
            "CH 5",
            "CH 6",
            "CH 7"});
            this.chSelect6.Location = new System.Drawing.Point(32, 528);
            this.chSelect6.Name = "chSelect6";
            this.chSelect6.Size = new System.Drawing.Size(112, 21);
            this.chSelect6.TabIndex = 71;
            this.chSelect6.Text = "No Display";
            // 
            // chSelect5
            // 
            this.chSelect5.ItemHeight = 13;
            this.chSelect5.Items.AddRange(new object[] {
            "CH 0",
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4",
            "CH 5",
            "CH 6",
            "CH 7"});
            this.chSelect5.Location = new System.Drawing.Point(32, 496);
            this.chSelect5.Name = "chSelect5";
            this.chSelect5.Size = new System.Drawing.Size(112, 21);
            this.chSelect5.TabIndex = 66;
            this.chSelect5.Text = "No Display";
            // 
            // chSelect4
            // 
            this.chSelect4.ItemHeight = 13;
            this.chSelect4.Items.AddRange(new object[] {
            "CH 0",
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4",
            "CH 5",
            "CH 6",
            "CH 7"});
            this.chSelect4.Location = new System.Drawing.Point(32, 464);
            this.chSelect4.Name = "chSelect4";
            this.chSelect4.Size = new System.Drawing.Size(112, 21);
            this.chSelect4.TabIndex = 61;
            this.chSelect4.Text = "No Display";
            // 
            // chSelect3
            // 
            this.chSelect3.ItemHeight = 13;
            this.chSelect3.Items.AddRange(new object[] {
            "CH 0",
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4",
            "CH 5",
            "CH 6",
            "CH 7"});
            this.chSelect3.Location = new System.Drawing.Point(32, 432);
            this.chSelect3.Name = "chSelect3";
            this.chSelect3.Size = new System.Drawing.Size(112, 21);
            this.chSelect3.TabIndex = 56;
            this.chSelect3.Text = "No Display";
            // 
            // chSelect2
            // 
            this.chSelect2.ItemHeight = 13;
            this.chSelect2.Items.AddRange(new object[] {
            "CH 0",
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4",
            "CH 5",
            "CH 6",
            "CH 7"});
            this.chSelect2.Location = new System.Drawing.Point(32, 400);
            this.chSelect2.Name = "chSelect2";
            this.chSelect2.Size = new System.Drawing.Size(112, 21);
            this.chSelect2.TabIndex = 51;
            this.chSelect2.Text = "No Display";
            // 
            // chSelect1
            // 
            this.chSelect1.ItemHeight = 13;
            this.chSelect1.Items.AddRange(new object[] {
            "CH 0",
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4",
            "CH 5",
            "CH 6",
            "CH 7"});
            this.chSelect1.Location = new System.Drawing.Point(32, 368);
            this.chSelect1.Name = "chSelect1";
            this.chSelect1.Size = new System.Drawing.Size(112, 21);
            this.chSelect1.TabIndex = 46;
            this.chSelect1.Text = "No Display";
            // 
            // chSelect0
            // 
            this.chSelect0.ItemHeight = 13;
            this.chSelect0.Items.AddRange(new object[] {
            "CH 0",
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4",
            "CH 5",
            "CH 6",
            "CH 7"});
            this.chSelect0.Location = new System.Drawing.Point(32, 336);
            this.chSelect0.Name = "chSelect0";
            this.chSelect0.Size = new System.Drawing.Size(112, 21);
            this.chSelect0.TabIndex = 41;
            this.chSelect0.Text = "No Display";
            // 
            // mathPanel
            // 
            this.mathPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.mathPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mathPanel.Controls.Add(this.cancelButton);
            this.mathPanel.Controls.Add(this.MultButton);
            this.mathPanel.Controls.Add(this.divisionButton);
            this.mathPanel.Controls.Add(this.zeroButton);
            this.mathPanel.Controls.Add(this.eightButton);
            this.mathPanel.Controls.Add(this.nineButton);
            this.mathPanel.Controls.Add(this.fourButton);
            this.mathPanel.Controls.Add(this.fiveButton);
            this.mathPanel.Controls.Add(this.sixButton);
            this.mathPanel.Controls.Add(this.oneButton);
            this.mathPanel.Controls.Add(this.twoButton);
            this.mathPanel.Controls.Add(this.threeButton);
            this.mathPanel.Controls.Add(this.sevenButton);
            this.mathPanel.Controls.Add(this.equationLabel);
            this.mathPanel.Controls.Add(this.subButton);
            this.mathPanel.Controls.Add(this.posNegButton);
            this.mathPanel.Controls.Add(this.pointButton);
            this.mathPanel.Controls.Add(this.addButton);
            this.mathPanel.Controls.Add(this.leftPerButton);
            this.mathPanel.Controls.Add(this.rightPerButton);
            this.mathPanel.Controls.Add(this.pieButton);
            this.mathPanel.Controls.Add(this.modeButton);
            this.mathPanel.Controls.Add(this.enterButton);
            this.mathPanel.Controls.Add(this.clearButton);
            this.mathPanel.Controls.Add(this.aVarButton);
            this.mathPanel.Enabled = false;
            this.mathPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mathPanel.Location = new System.Drawing.Point(424, 8);
            this.mathPanel.Name = "mathPanel";
            this.mathPanel.Size = new System.Drawing.Size(208, 272);
            this.mathPanel.TabIndex = 208;
            this.mathPanel.Visible = false;
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.SystemColors.Control;
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Location = new System.Drawing.Point(136, 232);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(64, 32);
            this.cancelButton.TabIndex = 25;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // MultButton
            // 
            this.MultButton.BackColor = System.Drawing.SystemColors.Control;
            this.MultButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MultButton.ForeColor = System.Drawing.Color.Red;
            this.MultButton.Location = new System.Drawing.Point(104, 120);
            this.MultButton.Name = "MultButton";
            this.MultButton.Size = new System.Drawing.Size(32, 32);
            this.MultButton.TabIndex = 18;
            this.MultButton.Text = "*";
            this.MultButton.UseVisualStyleBackColor = false;
            this.MultButton.Click += new System.EventHandler(this.MultButton_Click);
            // 
            // divisionButton
            // 
            this.divisionButton.BackColor = System.Drawing.SystemColors.Control;
            this.divisionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.divisionButton.ForeColor = System.Drawing.Color.Red;
            this.divisionButton.Location = new System.Drawing.Point(104, 88);
            this.divisionButton.Name = "divisionButton";
            this.divisionButton.Size = new System.Drawing.Size(32, 32);
            this.divisionButton.TabIndex = 11;
            this.divisionButton.Text = "÷";
            this.divisionButton.UseVisualStyleBackColor = false;
            this.divisionButton.Click += new System.EventHandler(this.divisionButton_Click);
            // 
            // zeroButton
            // 
            this.zeroButton.BackColor = System.Drawing.SystemColors.Control;
            this.zeroButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zeroButton.Location = new System.Drawing.Point(8, 184);
            this.zeroButton.Name = "zeroButton";
            this.zeroButton.Size = new System.Drawing.Size(32, 32);
            this.zeroButton.TabIndex = 10;
            this.zeroButton.Text = "0";
            this.zeroButton.UseVisualStyleBackColor = false;
            this.zeroButton.Click += new System.EventHandler(this.zeroButton_Click);
            // 
            // eightButton
            // 
            this.eightButton.BackColor = System.Drawing.SystemColors.Control;
            this.eightButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eightButton.Location = new System.Drawing.Point(40, 88);
            this.eightButton.Name = "eightButton";
            this.eightButton.Size = new System.Drawing.Size(32, 32);
            this.eightButton.TabIndex = 9;
            this.eightButton.Text = "8";
            this.eightButton.UseVisualStyleBackColor = false;
            this.eightButton.Click += new System.EventHandler(this.eightButton_Click);
            // 
            // nineButton
            // 
            this.nineButton.BackColor = System.Drawing.SystemColors.Control;
            this.nineButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nineButton.Location = new System.Drawing.Point(72, 88);
            this.nineButton.Name = "nineButton";
            this.nineButton.Size = new System.Drawing.Size(32, 32);
            this.nineButton.TabIndex = 8;
            this.nineButton.Text = "9";
            this.nineButton.UseVisualStyleBackColor = false;
            this.nineButton.Click += new System.EventHandler(this.nineButton_Click);
            // 
            // fourButton
            // 
            this.fourButton.BackColor = System.Drawing.SystemColors.Control;
            this.fourButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fourButton.Location = new System.Drawing.Point(8, 120);
            this.fourButton.Name = "fourButton";
            this.fourButton.Size = new System.Drawing.Size(32, 32);
            this.fourButton.TabIndex = 7;
            this.fourButton.Text = "4";
            this.fourButton.UseVisualStyleBackColor = false;
            this.fourButton.Click += new System.EventHandler(this.fourButton_Click);
            // 
            // fiveButton
            // 
            this.fiveButton.BackColor = System.Drawing.SystemColors.Control;
            this.fiveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fiveButton.Location = new System.Drawing.Point(40, 120);
            this.fiveButton.Name = "fiveButton";
            this.fiveButton.Size = new System.Drawing.Size(32, 32);
            this.fiveButton.TabIndex = 6;
            this.fiveButton.Text = "5";
            this.fiveButton.UseVisualStyleBackColor = false;
            this.fiveButton.Click += new System.EventHandler(this.fiveButton_Click);
            // 
            // sixButton
            // 
            this.sixButton.BackColor = System.Drawing.SystemColors.Control;
            this.sixButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sixButton.Location = new System.Drawing.Point(72, 120);
            this.sixButton.Name = "sixButton";
            this.sixButton.Size = new System.Drawing.Size(32, 32);
            this.sixButton.TabIndex = 5;
            this.sixButton.Text = "6";
            this.sixButton.UseVisualStyleBackColor = false;
            this.sixButton.Click += new System.EventHandler(this.sixButton_Click);
            // 
            // oneButton
            // 
            this.oneButton.BackColor = System.Drawing.SystemColors.Control;
            this.oneButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.oneButton.Location = new System.Drawing.Point(8, 152);
            this.oneButton.Name = "oneButton";
            this.oneButton.Size = new System.Drawing.Size(32, 32);
            this.oneButton.TabIndex = 4;
            this.oneButton.Text = "1";
            this.oneButton.UseVisualStyleBackColor = false;
            this.oneButton.Click += new System.EventHandler(this.oneButton_Click);
            // 
            // twoButton
            // 
            this.twoButton.BackColor = System.Drawing.SystemColors.Control;
            this.twoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.twoButton.Location = new System.Drawing.Point(40, 152);
            this.twoButton.Name = "twoButton";
            this.twoButton.Size = new System.Drawing.Size(32, 32);
            this.twoButton.TabIndex = 3;
            this.twoButton.Text = "2";
            this.twoButton.UseVisualStyleBackColor = false;
            this.twoButton.Click += new System.EventHandler(this.twoButton_Click);
            // 
            // threeButton
            // 
            this.threeButton.BackColor = System.Drawing.SystemColors.Control;
            this.threeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.threeButton.Location = new System.Drawing.Point(72, 152);
            this.threeButton.Name = "threeButton";
            this.threeButton.Size = new System.Drawing.Size(32, 32);
            this.threeButton.TabIndex = 2;
            this.threeButton.Text = "3";
            this.threeButton.UseVisualStyleBackColor = false;
            this.threeButton.Click += new System.EventHandler(this.threeButton_Click);
            // 
            // sevenButton
            // 
            this.sevenButton.BackColor = System.Drawing.SystemColors.Control;
            this.sevenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sevenButton.Location = new System.Drawing.Point(8, 88);
            this.sevenButton.Name = "sevenButton";
            this.sevenButton.Size = new System.Drawing.Size(32, 32);
            this.sevenButton.TabIndex = 1;
            this.sevenButton.Text = "7";
            this.sevenButton.UseVisualStyleBackColor = false;
            this.sevenButton.Click += new System.EventHandler(this.sevenButton_Click);
            // 
            // equationLabel
            // 
            this.equationLabel.BackColor = System.Drawing.SystemColors.Window;
            this.equationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equationLabel.Location = new System.Drawing.Point(8, 16);
            this.equationLabel.Name = "equationLabel";
            this.equationLabel.Size = new System.Drawing.Size(192, 56);
            this.equationLabel.TabIndex = 0;
            this.equationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // subButton
            // 
            this.subButton.BackColor = System.Drawing.SystemColors.Control;
            this.subButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subButton.ForeColor = System.Drawing.Color.Red;
            this.subButton.Location = new System.Drawing.Point(104, 152);
            this.subButton.Name = "subButton";
            this.subButton.Size = new System.Drawing.Size(32, 32);
            this.subButton.TabIndex = 16;
            this.subButton.Text = "-";
            this.subButton.UseVisualStyleBackColor = false;
            this.subButton.Click += new System.EventHandler(this.subButton_Click);
            // 
            // posNegButton
            // 
            this.posNegButton.BackColor = System.Drawing.SystemColors.Control;
            this.posNegButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posNegButton.ForeColor = System.Drawing.Color.Red;
            this.posNegButton.Location = new System.Drawing.Point(40, 184);
            this.posNegButton.Name = "posNegButton";
            this.posNegButton.Size = new System.Drawing.Size(32, 32);
            this.posNegButton.TabIndex = 17;
            this.posNegButton.Text = "−";
            this.posNegButton.UseVisualStyleBackColor = false;
            this.posNegButton.Click += new System.EventHandler(this.posNegButton_Click);
            // 
            // pointButton
            // 
            this.pointButton.BackColor = System.Drawing.SystemColors.Control;
            this.pointButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pointButton.ForeColor = System.Drawing.Color.Red;
            this.pointButton.Location = new System.Drawing.Point(72, 184);
            this.pointButton.Name = "pointButton";
            this.pointButton.Size = new System.Drawing.Size(32, 32);
            this.pointButton.TabIndex = 14;
            this.pointButton.Text = ".";
            this.pointButton.UseVisualStyleBackColor = false;
            this.pointButton.Click += new System.EventHandler(this.pointButton_Click);
            // 
            // addButton
            // 
            this.addButton.BackColor = System.Drawing.SystemColors.Control;
            this.addButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addButton.ForeColor = System.Drawing.Color.Red;
            this.addButton.Location = new System.Drawing.Point(104, 184);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(32, 32);
            this.addButton.TabIndex = 13;
            this.addButton.Text = "+";
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // leftPerButton
            // 
            this.leftPerButton.BackColor = System.Drawing.SystemColors.Control;
            this.leftPerButton.Enabled = false;
            this.leftPerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.leftPerButton.Location = new System.Drawing.Point(136, 88);
            this.leftPerButton.Name = "leftPerButton";
            this.leftPerButton.Size = new System.Drawing.Size(32, 32);
            this.leftPerButton.TabIndex = 19;
            this.leftPerButton.UseVisualStyleBackColor = false;
            // 
            // rightPerButton
            // 
            this.rightPerButton.BackColor = System.Drawing.SystemColors.Control;
            this.rightPerButton.Enabled = false;
            this.rightPerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightPerButton.Location = new System.Drawing.Point(168, 88);
            this.rightPerButton.Name = "rightPerButton";
            this.rightPerButton.Size = new System.Drawing.Size(32, 32);
            this.rightPerButton.TabIndex = 22;
            this.rightPerButton.UseVisualStyleBackColor = false;
            // 
            // pieButton
            // 
            this.pieButton.BackColor = System.Drawing.SystemColors.Control;
            this.pieButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pieButton.Location = new System.Drawing.Point(136, 120);
            this.pieButton.Name = "pieButton";
            this.pieButton.Size = new System.Drawing.Size(32, 32);
            this.pieButton.TabIndex = 12;
            this.pieButton.Text = "π";
            this.pieButton.UseVisualStyleBackColor = false;
            this.pieButton.Click += new System.EventHandler(this.pieButton_Click);
            // 
            // modeButton
            // 
            this.modeButton.BackColor = System.Drawing.SystemColors.Control;
            this.modeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modeButton.Location = new System.Drawing.Point(168, 120);
            this.modeButton.Name = "modeButton";
            this.modeButton.Size = new System.Drawing.Size(32, 32);
            this.modeButton.TabIndex = 15;
            this.modeButton.Text = "%";
            this.modeButton.UseVisualStyleBackColor = false;
            this.modeButton.Click += new System.EventHandler(this.modeButton_Click);
            // 
            // enterButton
            // 
            this.enterButton.BackColor = System.Drawing.SystemColors.Control;
            this.enterButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enterButton.Location = new System.Drawing.Point(8, 232);
            this.enterButton.Name = "enterButton";
            this.enterButton.Size = new System.Drawing.Size(64, 32);
            this.enterButton.TabIndex = 23;
            this.enterButton.Text = "Enter";
            this.enterButton.UseVisualStyleBackColor = false;
            this.enterButton.Click += new System.EventHandler(this.enterButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.BackColor = System.Drawing.SystemColors.Control;
            this.clearButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearButton.Location = new System.Drawing.Point(72, 232);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(64, 32);
            this.clearButton.TabIndex = 21;
            this.clearButton.Text = "Clear";
            this.clearButton.UseVisualStyleBackColor = false;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // aVarButton
            // 
            this.aVarButton.BackColor = System.Drawing.SystemColors.Control;
            this.aVarButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aVarButton.Location = new System.Drawing.Point(136, 152);
            this.aVarButton.Name = "aVarButton";
            this.aVarButton.Size = new System.Drawing.Size(64, 64);
            this.aVarButton.TabIndex = 20;
            this.aVarButton.Text = "A";
            this.aVarButton.UseVisualStyleBackColor = false;
            this.aVarButton.Click += new System.EventHandler(this.aVarButton_Click);
            // 
            // mathMinLabel
            // 
            this.mathMinLabel.BackColor = System.Drawing.SystemColors.Control;
            this.mathMinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mathMinLabel.Location = new System.Drawing.Point(344, 312);
            this.mathMinLabel.Name = "mathMinLabel";
            this.mathMinLabel.Size = new System.Drawing.Size(32, 16);
            this.mathMinLabel.TabIndex = 207;
            this.mathMinLabel.Text = "Min";
            this.mathMinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathMaxLabel
            // 
            this.mathMaxLabel.BackColor = System.Drawing.SystemColors.Control;
            this.mathMaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mathMaxLabel.Location = new System.Drawing.Point(416, 312);
            this.mathMaxLabel.Name = "mathMaxLabel";
            this.mathMaxLabel.Size = new System.Drawing.Size(32, 16);
            this.mathMaxLabel.TabIndex = 206;
            this.mathMaxLabel.Text = "Max";
            this.mathMaxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathChannelNameLabel
            // 
            this.mathChannelNameLabel.BackColor = System.Drawing.SystemColors.Control;
            this.mathChannelNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mathChannelNameLabel.Location = new System.Drawing.Point(192, 312);
            this.mathChannelNameLabel.Name = "mathChannelNameLabel";
            this.mathChannelNameLabel.Size = new System.Drawing.Size(136, 16);
            this.mathChannelNameLabel.TabIndex = 205;
            this.mathChannelNameLabel.Text = "Channel Name";
            this.mathChannelNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathColorLabel
            // 
            this.mathColorLabel.BackColor = System.Drawing.SystemColors.Control;
            this.mathColorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mathColorLabel.Location = new System.Drawing.Point(144, 312);
            this.mathColorLabel.Name = "mathColorLabel";
            this.mathColorLabel.Size = new System.Drawing.Size(48, 16);
            this.mathColorLabel.TabIndex = 204;
            this.mathColorLabel.Text = "Color";
            this.mathColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathChannelLabel
            // 
            this.mathChannelLabel.BackColor = System.Drawing.SystemColors.Control;
            this.mathChannelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mathChannelLabel.Location = new System.Drawing.Point(32, 312);
            this.mathChannelLabel.Name = "mathChannelLabel";
            this.mathChannelLabel.Size = new System.Drawing.Size(120, 16);
            this.mathChannelLabel.TabIndex = 203;
            this.mathChannelLabel.Text = "Math Channels";
            this.mathChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // math6Min
            // 
            this.math6Min.Location = new System.Drawing.Point(336, 528);
            this.math6Min.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.math6Min.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math6Min.Name = "math6Min";
            this.math6Min.Size = new System.Drawing.Size(60, 20);
            this.math6Min.TabIndex = 74;
            this.math6Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math6Min.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            // 
            // math7Max
            // 
            this.math7Max.Location = new System.Drawing.Point(408, 560);
            this.math7Max.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.math7Max.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math7Max.Name = "math7Max";
            this.math7Max.Size = new System.Drawing.Size(60, 20);
            this.math7Max.TabIndex = 80;
            this.math7Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math7Max.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            // 
            // math5Max
            // 
            this.math5Max.Location = new System.Drawing.Point(408, 496);
            this.math5Max.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.math5Max.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math5Max.Name = "math5Max";
            this.math5Max.Size = new System.Drawing.Size(60, 20);
            this.math5Max.TabIndex = 70;
            this.math5Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math5Max.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            // 
            // math6Max
            // 
            this.math6Max.Location = new System.Drawing.Point(408, 528);
            this.math6Max.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.math6Max.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math6Max.Name = "math6Max";
            this.math6Max.Size = new System.Drawing.Size(60, 20);
            this.math6Max.TabIndex = 75;
            this.math6Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math6Max.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            // 
            // math4Max
            // 
            this.math4Max.Location = new System.Drawing.Point(408, 464);
            this.math4Max.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.math4Max.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math4Max.Name = "math4Max";
            this.math4Max.Size = new System.Drawing.Size(60, 20);
            this.math4Max.TabIndex = 65;
            this.math4Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math4Max.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            // 
            // math1Max
            // 
            this.math1Max.Location = new System.Drawing.Point(408, 368);
            this.math1Max.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.math1Max.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math1Max.Name = "math1Max";
            this.math1Max.Size = new System.Drawing.Size(60, 20);
            this.math1Max.TabIndex = 50;
            this.math1Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math1Max.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            // 
            // math4Min
            // 
            this.math4Min.Location = new System.Drawing.Point(336, 464);
            this.math4Min.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.math4Min.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math4Min.Name = "math4Min";
            this.math4Min.Size = new System.Drawing.Size(60, 20);
            this.math4Min.TabIndex = 64;
            this.math4Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math4Min.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            // 
            // math5Min
            // 
            this.math5Min.Location = new System.Drawing.Point(336, 496);
            this.math5Min.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.math5Min.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math5Min.Name = "math5Min";
            this.math5Min.Size = new System.Drawing.Size(60, 20);
            this.math5Min.TabIndex = 69;
            this.math5Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math5Min.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            // 
            // math7Min
            // 
            this.math7Min.Location = new System.Drawing.Point(336, 560);
            this.math7Min.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.math7Min.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math7Min.Name = "math7Min";
            this.math7Min.Size = new System.Drawing.Size(60, 20);
            this.math7Min.TabIndex = 79;
            this.math7Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math7Min.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            // 
            // math0Max
            // 
            this.math0Max.Location = new System.Drawing.Point(408, 336);
            this.math0Max.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.math0Max.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math0Max.Name = "math0Max";
            this.math0Max.Size = new System.Drawing.Size(60, 20);
            this.math0Max.TabIndex = 45;
            this.math0Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math0Max.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            // 
            // math1Min
            // 
            this.math1Min.Location = new System.Drawing.Point(336, 368);
            this.math1Min.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.math1Min.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math1Min.Name = "math1Min";
            this.math1Min.Size = new System.Drawing.Size(60, 20);
            this.math1Min.TabIndex = 49;
            this.math1Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math1Min.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            // 
            // math3Max
            // 
            this.math3Max.Location = new System.Drawing.Point(408, 432);
            this.math3Max.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.math3Max.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math3Max.Name = "math3Max";
            this.math3Max.Size = new System.Drawing.Size(60, 20);
            this.math3Max.TabIndex = 60;
            this.math3Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math3Max.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            // 
            // math2Max
            // 
            this.math2Max.Location = new System.Drawing.Point(408, 400);
            this.math2Max.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.math2Max.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math2Max.Name = "math2Max";
            this.math2Max.Size = new System.Drawing.Size(60, 20);
            this.math2Max.TabIndex = 55;
            this.math2Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math2Max.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            // 
            // math3Min
            // 
            this.math3Min.Location = new System.Drawing.Point(336, 432);
            this.math3Min.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.math3Min.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math3Min.Name = "math3Min";
            this.math3Min.Size = new System.Drawing.Size(60, 20);
            this.math3Min.TabIndex = 59;
            this.math3Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math3Min.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            // 
            // math2Min
            // 
            this.math2Min.Location = new System.Drawing.Point(336, 400);
            this.math2Min.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.math2Min.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math2Min.Name = "math2Min";
            this.math2Min.Size = new System.Drawing.Size(60, 20);
            this.math2Min.TabIndex = 54;
            this.math2Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math2Min.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            // 
            // math0Min
            // 
            this.math0Min.Location = new System.Drawing.Point(336, 336);
            this.math0Min.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.math0Min.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.math0Min.Name = "math0Min";
            this.math0Min.Size = new System.Drawing.Size(60, 20);
            this.math0Min.TabIndex = 44;
            this.math0Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.math0Min.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            // 
            // math7Name
            // 
            this.math7Name.IntegralHeight = false;
            this.math7Name.ItemHeight = 13;
            this.math7Name.Location = new System.Drawing.Point(200, 560);
            this.math7Name.MaxLength = 10;
            this.math7Name.Name = "math7Name";
            this.math7Name.Size = new System.Drawing.Size(112, 21);
            this.math7Name.TabIndex = 78;
            this.math7Name.Text = "No Display";
            // 
            // math6Name
            // 
            this.math6Name.IntegralHeight = false;
            this.math6Name.ItemHeight = 13;
            this.math6Name.Location = new System.Drawing.Point(200, 528);
            this.math6Name.MaxLength = 10;
            this.math6Name.Name = "math6Name";
            this.math6Name.Size = new System.Drawing.Size(112, 21);
            this.math6Name.TabIndex = 73;
            this.math6Name.Text = "No Display";
            // 
            // math5Name
            // 
            this.math5Name.IntegralHeight = false;
            this.math5Name.ItemHeight = 13;
            this.math5Name.Location = new System.Drawing.Point(200, 496);
            this.math5Name.MaxLength = 10;
            this.math5Name.Name = "math5Name";
            this.math5Name.Size = new System.Drawing.Size(112, 21);
            this.math5Name.TabIndex = 68;
            this.math5Name.Text = "No Display";
            // 
            // math4Name
            // 
            this.math4Name.IntegralHeight = false;
            this.math4Name.ItemHeight = 13;
            this.math4Name.Location = new System.Drawing.Point(200, 464);
            this.math4Name.MaxLength = 10;
            this.math4Name.Name = "math4Name";
            this.math4Name.Size = new System.Drawing.Size(112, 21);
            this.math4Name.TabIndex = 63;
            this.math4Name.Text = "No Display";
            // 
            // math3Name
            // 
            this.math3Name.IntegralHeight = false;
            this.math3Name.ItemHeight = 13;
            this.math3Name.Location = new System.Drawing.Point(200, 432);
            this.math3Name.MaxLength = 10;
            this.math3Name.Name = "math3Name";
            this.math3Name.Size = new System.Drawing.Size(112, 21);
            this.math3Name.TabIndex = 58;
            this.math3Name.Text = "No Display";
            // 
            // math2Name
            // 
            this.math2Name.IntegralHeight = false;
            this.math2Name.ItemHeight = 13;
            this.math2Name.Location = new System.Drawing.Point(200, 400);
            this.math2Name.MaxLength = 10;
            this.math2Name.Name = "math2Name";
            this.math2Name.Size = new System.Drawing.Size(112, 21);
            this.math2Name.TabIndex = 53;
            this.math2Name.Text = "No Display";
            // 
            // math1Name
            // 
            this.math1Name.IntegralHeight = false;
            this.math1Name.ItemHeight = 13;
            this.math1Name.Location = new System.Drawing.Point(200, 368);
            this.math1Name.MaxLength = 10;
            this.math1Name.Name = "math1Name";
            this.math1Name.Size = new System.Drawing.Size(112, 21);
            this.math1Name.TabIndex = 48;
            this.math1Name.Text = "No Display";
            // 
            // math0Name
            // 
            this.math0Name.IntegralHeight = false;
            this.math0Name.ItemHeight = 13;
            this.math0Name.Location = new System.Drawing.Point(200, 336);
            this.math0Name.MaxLength = 10;
            this.math0Name.Name = "math0Name";
            this.math0Name.Size = new System.Drawing.Size(112, 21);
            this.math0Name.TabIndex = 43;
            this.math0Name.Text = "No Display";
            // 
            // math7Color
            // 
            this.math7Color.BackColor = System.Drawing.Color.OrangeRed;
            this.math7Color.Location = new System.Drawing.Point(152, 560);
            this.math7Color.Name = "math7Color";
            this.math7Color.Size = new System.Drawing.Size(32, 20);
            this.math7Color.TabIndex = 77;
            this.math7Color.UseVisualStyleBackColor = false;
            this.math7Color.Click += new System.EventHandler(this.math7Color_Click);
            // 
            // math6Color
            // 
            this.math6Color.BackColor = System.Drawing.Color.IndianRed;
            this.math6Color.Location = new System.Drawing.Point(152, 528);
            this.math6Color.Name = "math6Color";
            this.math6Color.Size = new System.Drawing.Size(32, 20);
            this.math6Color.TabIndex = 72;
            this.math6Color.UseVisualStyleBackColor = false;
            this.math6Color.Click += new System.EventHandler(this.math6Color_Click);
            // 
            // math5Color
            // 
            this.math5Color.BackColor = System.Drawing.Color.Goldenrod;
            this.math5Color.Location = new System.Drawing.Point(152, 496);
            this.math5Color.Name = "math5Color";
            this.math5Color.Size = new System.Drawing.Size(32, 20);
            this.math5Color.TabIndex = 67;
            this.math5Color.UseVisualStyleBackColor = false;
            this.math5Color.Click += new System.EventHandler(this.math5Color_Click);
            // 
            // math4Color
            // 
            this.math4Color.BackColor = System.Drawing.Color.DarkBlue;
            this.math4Color.Location = new System.Drawing.Point(152, 464);
            this.math4Color.Name = "math4Color";
            this.math4Color.Size = new System.Drawing.Size(32, 20);
            this.math4Color.TabIndex = 62;
            this.math4Color.UseVisualStyleBackColor = false;
            this.math4Color.Click += new System.EventHandler(this.math4Color_Click);
            // 
            // math3Color
            // 
            this.math3Color.BackColor = System.Drawing.Color.Sienna;
            this.math3Color.Location = new System.Drawing.Point(152, 432);
            this.math3Color.Name = "math3Color";
            this.math3Color.Size = new System.Drawing.Size(32, 20);
            this.math3Color.TabIndex = 57;
            this.math3Color.UseVisualStyleBackColor = false;
            this.math3Color.Click += new System.EventHandler(this.math3Color_Click);
            // 
            // math2Color
            // 
            this.math2Color.BackColor = System.Drawing.Color.DarkOrchid;
            this.math2Color.Location = new System.Drawing.Point(152, 400);
            this.math2Color.Name = "math2Color";
            this.math2Color.Size = new System.Drawing.Size(32, 20);
            this.math2Color.TabIndex = 52;
            this.math2Color.UseVisualStyleBackColor = false;
            this.math2Color.Click += new System.EventHandler(this.math2Color_Click);
            // 
            // math1Color
            // 
            this.math1Color.BackColor = System.Drawing.Color.LimeGreen;
            this.math1Color.Location = new System.Drawing.Point(152, 368);
            this.math1Color.Name = "math1Color";
            this.math1Color.Size = new System.Drawing.Size(32, 20);
            this.math1Color.TabIndex = 47;
            this.math1Color.UseVisualStyleBackColor = false;
            this.math1Color.Click += new System.EventHandler(this.math1Color_Click);
            // 
            // math0Color
            // 
            this.math0Color.BackColor = System.Drawing.Color.LightCoral;
            this.math0Color.Location = new System.Drawing.Point(152, 336);
        }
    }
}
