/*
 * Builds the channel panel for the Graph chart view and sets up several tables the view uses. One
 * method, designerCreatedComponents, creates 54 name labels and 48 real-time labels. It places and
 * sizes each label from parallel location and size arrays, gives 50 of the name labels a "Pins a,
 * b" caption and attaches click handlers to three of them. It then adds all 102 labels to a black
 * panel and adds that panel to the view. It also fills three arrays of eight queues and three
 * 51-entry tables of strings, chart attributes and colors. Every array it reads or writes is a
 * field of the partial class, so each must be allocated, and the location and size arrays filled,
 * before the method runs.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using com.quinncurtis.chart2dnet;

namespace CaldeBex
{
	public partial class Graph : ChartView
	{
		/// <summary>
		/// NoInlining tells the JIT never to inline this method, so it always runs as its own call
		/// with its own stack frame. The body works in a fixed order. It creates every control and
		/// suspends layout, then sets the label properties and adds the labels to the panel. Next
		/// it places the panel, fills the tables, resumes layout and attaches the panel to the
		/// view. Each call creates a new panel1 and a new set of labels, then adds that new panel
		/// to the view's Controls. A panel added by an earlier call stays in the view's Controls,
		/// because nothing here removes it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void designerCreatedComponents()
        {
            // The panel is only a container. It is created first so that every label built below
            // can later go into panel1.Controls. Nothing becomes visible until the panel itself is
            // added to the view on the last line of the method.
            this.panel1 = new System.Windows.Forms.Panel();
            // This method writes into channelTexBox but does not allocate it. The array must
            // already hold at least 54 slots, indices 0 to 53, or the first out-of-range
            // assignment throws IndexOutOfRangeException. Any labels the slots held before are
            // replaced by these new ones.
            this.channelTexBox[0] = new System.Windows.Forms.Label();
            // Each new Label starts with the WinForms defaults: empty Text, the inherited font and
            // default bounds. Everything visible about a label comes from the property blocks
            // further down.
            this.channelTexBox[1] = new System.Windows.Forms.Label();
            this.channelTexBox[2] = new System.Windows.Forms.Label();
            this.channelTexBox[3] = new System.Windows.Forms.Label();
            this.channelTexBox[4] = new System.Windows.Forms.Label();
            this.channelTexBox[5] = new System.Windows.Forms.Label();
            this.channelTexBox[6] = new System.Windows.Forms.Label();
            this.channelTexBox[7] = new System.Windows.Forms.Label();
            // Index 8 is one of the four name labels that never get caption text in this method.
            // It is the only name label with centred text, one of two with a light blue
            // background, and it has a click handler.
            this.channelTexBox[8] = new System.Windows.Forms.Label();
            // Index 9 also gets no caption and has a click handler. It keeps the white background
            // and left alignment of the ordinary pin labels.
            this.channelTexBox[9] = new System.Windows.Forms.Label();
            this.channelTexBox[10] = new System.Windows.Forms.Label();
            this.channelTexBox[11] = new System.Windows.Forms.Label();
            this.channelTexBox[12] = new System.Windows.Forms.Label();
            this.channelTexBox[13] = new System.Windows.Forms.Label();
            this.channelTexBox[14] = new System.Windows.Forms.Label();
            this.channelTexBox[15] = new System.Windows.Forms.Label();
            this.channelTexBox[16] = new System.Windows.Forms.Label();
            this.channelTexBox[17] = new System.Windows.Forms.Label();
            // Index 18 is styled like index 9: white, no caption, left aligned, with its own click
            // handler.
            this.channelTexBox[18] = new System.Windows.Forms.Label();
            this.channelTexBox[19] = new System.Windows.Forms.Label();
            this.channelTexBox[20] = new System.Windows.Forms.Label();
            this.channelTexBox[21] = new System.Windows.Forms.Label();
            this.channelTexBox[22] = new System.Windows.Forms.Label();
            this.channelTexBox[23] = new System.Windows.Forms.Label();
            this.channelTexBox[24] = new System.Windows.Forms.Label();
            this.channelTexBox[25] = new System.Windows.Forms.Label();
            this.channelTexBox[26] = new System.Windows.Forms.Label();
            // Index 27 is light blue like index 8, but it is left aligned, has no caption and gets
            // no click handler.
            this.channelTexBox[27] = new System.Windows.Forms.Label();
            this.channelTexBox[28] = new System.Windows.Forms.Label();
            this.channelTexBox[29] = new System.Windows.Forms.Label();
            this.channelTexBox[30] = new System.Windows.Forms.Label();
            this.channelTexBox[31] = new System.Windows.Forms.Label();
            this.channelTexBox[32] = new System.Windows.Forms.Label();
            this.channelTexBox[33] = new System.Windows.Forms.Label();
            this.channelTexBox[34] = new System.Windows.Forms.Label();
            this.channelTexBox[35] = new System.Windows.Forms.Label();
            // Index 36 is added to the panel with the first group (8, 9, 18, 27 and 45). Even so,
            // it is styled as an ordinary pin label and carries the caption for pins 69 and 70.
            this.channelTexBox[36] = new System.Windows.Forms.Label();
            this.channelTexBox[37] = new System.Windows.Forms.Label();
            this.channelTexBox[38] = new System.Windows.Forms.Label();
            this.channelTexBox[39] = new System.Windows.Forms.Label();
            this.channelTexBox[40] = new System.Windows.Forms.Label();
            this.channelTexBox[41] = new System.Windows.Forms.Label();
            this.channelTexBox[42] = new System.Windows.Forms.Label();
            this.channelTexBox[43] = new System.Windows.Forms.Label();
            this.channelTexBox[44] = new System.Windows.Forms.Label();
            // Index 45 is also in that first-added group but has a regular caption, for pins 87
            // and 88.
            this.channelTexBox[45] = new System.Windows.Forms.Label();
            this.channelTexBox[46] = new System.Windows.Forms.Label();
            this.channelTexBox[47] = new System.Windows.Forms.Label();
            this.channelTexBox[48] = new System.Windows.Forms.Label();
            this.channelTexBox[49] = new System.Windows.Forms.Label();
            this.channelTexBox[50] = new System.Windows.Forms.Label();
            this.channelTexBox[51] = new System.Windows.Forms.Label();
            this.channelTexBox[52] = new System.Windows.Forms.Label();
            // Index 53 is the last name label. Its caption names pins 103 and 104, the highest pin
            // numbers on the panel.
            this.channelTexBox[53] = new System.Windows.Forms.Label();
            // channelRealTimeBox must already hold at least 48 slots, indices 0 to 47. These
            // labels take their positions and sizes from channelLocVal and channelSizeVal, not
            // from the name-label arrays, so the two sets of labels are laid out independently.
            this.channelRealTimeBox[0] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[1] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[2] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[3] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[4] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[5] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[6] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[7] = new System.Windows.Forms.Label();
            // The 48 real-time labels are set up in six runs of eight: 0–7, 8–15, 16–23, 24–31,
            // 32–39 and 40–47. Each run is set up right after a run of name labels.
            this.channelRealTimeBox[8] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[9] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[10] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[11] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[12] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[13] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[14] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[15] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[16] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[17] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[18] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[19] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[20] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[21] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[22] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[23] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[24] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[25] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[26] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[27] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[28] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[29] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[30] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[31] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[32] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[33] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[34] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[35] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[36] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[37] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[38] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[39] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[40] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[41] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[42] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[43] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[44] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[45] = new System.Windows.Forms.Label();
            this.channelRealTimeBox[46] = new System.Windows.Forms.Label();
            // Index 47 is the last real-time label. No real-time label gets any Text in this
            // method, so all of them keep the Label default and show blank after this method.
            this.channelRealTimeBox[47] = new System.Windows.Forms.Label();

            // Suspending panel1 before any children are added stops the panel from running a
            // layout pass on each of the 102 Controls.Add calls below.
            this.panel1.SuspendLayout();
            // This unqualified call suspends layout on the Graph itself. It is paired with
            // ResumeLayout(false) near the end, which runs after the tables are filled and before
            // the panel is attached.
            SuspendLayout();


            // The property blocks are not in index order. Label 8 comes first, then labels 0–7,
            // then real-time 0–7, then labels 9–17, and so on. The order does not change the
            // result, because no label has a parent until the Controls.Add calls further down.
            this.channelTexBox[8].BackColor = System.Drawing.Color.LightBlue;
            // Each name label reads channelNameLocVal and channelNameSizeVal at its own index, so
            // entry i of both arrays belongs to channelTexBox[i]. Both arrays need at least 54
            // filled entries. To move a label, change its entry in these arrays; the code here
            // does not need to change.
            this.channelTexBox[8].Location = this.channelNameLocVal[8];
            // Each Name is "channelTexBox" followed by the array index, so label 8 is
            // "channelTexBox8". These names are what Controls.Find or the string indexer of a
            // ControlCollection would match on.
            this.channelTexBox[8].Name = "channelTexBox8";
            // Each label gets its own size from channelNameSizeVal, so labels can differ in width
            // and height. Label 8's bounds come from entry 8, just as its position does.
            this.channelTexBox[8].Size = this.channelNameSizeVal[8];
            // TabIndex 6 is also given to labels 5, 9, 18 and 27, so the values are not unique
            // across the panel. A WinForms Label does not take focus itself. Its TabIndex only
            // decides which following control receives focus when its mnemonic is used.
            this.channelTexBox[8].TabIndex = 6;
            // MiddleCenter centres this label's text; every other name label uses MiddleLeft. This
            // label gets no Text here, so the alignment only shows once other code assigns some.
            this.channelTexBox[8].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Each label gets its own new Font, 7-point regular Arial, rather than one shared Font
            // object. To change the panel's typeface, every one of the 102 Font lines in this
            // method must be edited.
            this.channelTexBox[8].Font = new Font("Arial",7.0f,FontStyle.Regular);
            // channelTexBox8_Click is defined elsewhere in the class. The label is new on every
            // call, so this subscription never puts two copies of the handler on the same label.
            this.channelTexBox[8].Click += new System.EventHandler(channelTexBox8_Click);

            // Labels 0 to 7 are the first run of pin captions. Label i names pins 2i+1 and 2i+2.
            // For example, label 3 gives 7 and 8, and label 7 gives 15 and 16.
            this.channelTexBox[0].BackColor = System.Drawing.Color.White;
            this.channelTexBox[0].Location = this.channelNameLocVal[0];
            this.channelTexBox[0].Name = "channelTexBox0";
            // Label 0 takes entry 0 of channelNameSizeVal, just as it takes entry 0 of
            // channelNameLocVal for its position.
            this.channelTexBox[0].Size = this.channelNameSizeVal[0];
            // TabIndex runs 1 to 8 across labels 0 to 7. These are the only name labels whose
            // values are distinct and rising.
            this.channelTexBox[0].TabIndex = 1;
            // MiddleLeft puts the caption against the left edge, centred vertically. The leading
            // space in each caption string leaves a one-character gap from that edge.
            this.channelTexBox[0].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[0].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // The caption is a literal string. Nothing in the method builds it from the index, so
            // renumbering pins means editing each string by hand.
            this.channelTexBox[0].Text = " Pins 1, 2";

            this.channelTexBox[1].BackColor = System.Drawing.Color.White;
            this.channelTexBox[1].Location = this.channelNameLocVal[1];
            this.channelTexBox[1].Name = "channelTexBox1";
            this.channelTexBox[1].Size = this.channelNameSizeVal[1];
            this.channelTexBox[1].TabIndex = 2;
            this.channelTexBox[1].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[1].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Label 1 names pins 3 and 4, which are 2·1+1 and 2·1+2, following the first-run rule.
            this.channelTexBox[1].Text = " Pins 3, 4";

            this.channelTexBox[2].BackColor = System.Drawing.Color.White;
            this.channelTexBox[2].Location = this.channelNameLocVal[2];
            this.channelTexBox[2].Name = "channelTexBox2";
            this.channelTexBox[2].Size = this.channelNameSizeVal[2];
            this.channelTexBox[2].TabIndex = 3;
            this.channelTexBox[2].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[2].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Label 2: 2·2+1 = 5 and 2·2+2 = 6.
            this.channelTexBox[2].Text = " Pins 5, 6";

            this.channelTexBox[3].BackColor = System.Drawing.Color.White;
            this.channelTexBox[3].Location = this.channelNameLocVal[3];
            this.channelTexBox[3].Name = "channelTexBox3";
            this.channelTexBox[3].Size = this.channelNameSizeVal[3];
            this.channelTexBox[3].TabIndex = 4;
            this.channelTexBox[3].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[3].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[3].Text = " Pins 7, 8";

            this.channelTexBox[4].BackColor = System.Drawing.Color.White;
            this.channelTexBox[4].Location = this.channelNameLocVal[4];
            this.channelTexBox[4].Name = "channelTexBox4";
            this.channelTexBox[4].Size = this.channelNameSizeVal[4];
            this.channelTexBox[4].TabIndex = 5;
            this.channelTexBox[4].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[4].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Label 4 names pins 9 and 10, which are 2·4+1 and 2·4+2.
            this.channelTexBox[4].Text = " Pins 9, 10";

            this.channelTexBox[5].BackColor = System.Drawing.Color.White;
            this.channelTexBox[5].Location = this.channelNameLocVal[5];
            this.channelTexBox[5].Name = "channelTexBox5";
            this.channelTexBox[5].Size = this.channelNameSizeVal[5];
            this.channelTexBox[5].TabIndex = 6;
            this.channelTexBox[5].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[5].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[5].Text = " Pins 11, 12";

            this.channelTexBox[6].BackColor = System.Drawing.Color.White;
            this.channelTexBox[6].Location = this.channelNameLocVal[6];
            this.channelTexBox[6].Name = "channelTexBox6";
            this.channelTexBox[6].Size = this.channelNameSizeVal[6];
            this.channelTexBox[6].TabIndex = 7;
            this.channelTexBox[6].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[6].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Label 6 names pins 13 and 14, which are 2·6+1 and 2·6+2.
            this.channelTexBox[6].Text = " Pins 13, 14";

            this.channelTexBox[7].BackColor = System.Drawing.Color.White;
            this.channelTexBox[7].Location = this.channelNameLocVal[7];
            this.channelTexBox[7].Name = "channelTexBox7";
            this.channelTexBox[7].Size = this.channelNameSizeVal[7];
            this.channelTexBox[7].TabIndex = 8;
            this.channelTexBox[7].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[7].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Label 7 ends the first run with pins 15 and 16. The next caption, on label 10,
            // starts at 21, so pins 17 to 20 appear on no label.
            this.channelTexBox[7].Text = " Pins 15, 16";

            // Real-time labels have no Text, no click handler and no special color in this method;
            // every one is white.
            this.channelRealTimeBox[0].BackColor = System.Drawing.Color.White;
            // Real-time label i uses channelLocVal[i] and channelSizeVal[i], so those arrays need
            // at least 48 filled entries. Editing channelNameLocVal never moves a real-time label.
            this.channelRealTimeBox[0].Location = this.channelLocVal[0];
            // Real-time names follow "channelRealTimeBox" plus the index, the same pattern as the
            // name labels.
            this.channelRealTimeBox[0].Name = "channelRealTimeBox0";
            this.channelRealTimeBox[0].Size = this.channelSizeVal[0];
            this.channelRealTimeBox[0].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Real-time labels 0 to 7 all get TabIndex 9. Only the run 8 to 15 gets distinct
            // values.
            this.channelRealTimeBox[0].TabIndex = 9;
            // These labels use MiddleLeft like the pin captions, so any text other code later puts
            // in them is aligned to the left edge.
            this.channelRealTimeBox[0].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[1].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[1].Location = this.channelLocVal[1];
            this.channelRealTimeBox[1].Name = "channelRealTimeBox1";
            this.channelRealTimeBox[1].Size = this.channelSizeVal[1];
            this.channelRealTimeBox[1].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[1].TabIndex = 9;
            this.channelRealTimeBox[1].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[2].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[2].Location = this.channelLocVal[2];
            this.channelRealTimeBox[2].Name = "channelRealTimeBox2";
            this.channelRealTimeBox[2].Size = this.channelSizeVal[2];
            this.channelRealTimeBox[2].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[2].TabIndex = 9;
            this.channelRealTimeBox[2].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            this.channelRealTimeBox[3].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[3].Location = this.channelLocVal[3];
            this.channelRealTimeBox[3].Name = "channelRealTimeBox3";
            this.channelRealTimeBox[3].Size = this.channelSizeVal[3];
            this.channelRealTimeBox[3].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[3].TabIndex = 9;
            this.channelRealTimeBox[3].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            this.channelRealTimeBox[4].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[4].Location = this.channelLocVal[4];
            this.channelRealTimeBox[4].Name = "channelRealTimeBox4";
            this.channelRealTimeBox[4].Size = this.channelSizeVal[4];
            this.channelRealTimeBox[4].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[4].TabIndex = 9;
            this.channelRealTimeBox[4].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            this.channelRealTimeBox[5].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[5].Location = this.channelLocVal[5];
            this.channelRealTimeBox[5].Name = "channelRealTimeBox5";
            this.channelRealTimeBox[5].Size = this.channelSizeVal[5];
            this.channelRealTimeBox[5].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[5].TabIndex = 9;
            this.channelRealTimeBox[5].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            this.channelRealTimeBox[6].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[6].Location = this.channelLocVal[6];
            this.channelRealTimeBox[6].Name = "channelRealTimeBox6";
            this.channelRealTimeBox[6].Size = this.channelSizeVal[6];
            this.channelRealTimeBox[6].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[6].TabIndex = 9;
            this.channelRealTimeBox[6].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            this.channelRealTimeBox[7].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[7].Location = this.channelLocVal[7];
            this.channelRealTimeBox[7].Name = "channelRealTimeBox7";
            this.channelRealTimeBox[7].Size = this.channelSizeVal[7];
            this.channelRealTimeBox[7].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[7].TabIndex = 9;
            this.channelRealTimeBox[7].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            
            // Label 9 differs from label 8 in background (white) and alignment (MiddleLeft). Its
            // Click line also comes before its Font line, which has no effect. Like label 8, it
            // gets no caption text.
            this.channelTexBox[9].BackColor = System.Drawing.Color.White;
            this.channelTexBox[9].Location = this.channelNameLocVal[9];
            this.channelTexBox[9].Name = "channelTexBox9";
            this.channelTexBox[9].Size = this.channelNameSizeVal[9];
            this.channelTexBox[9].TabIndex = 6;
            this.channelTexBox[9].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // channelTexBox9_Click is a second handler, defined elsewhere in the class and
            // separate from the one on label 8.
            this.channelTexBox[9].Click += new System.EventHandler(channelTexBox9_Click);
            this.channelTexBox[9].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            // Labels 10 to 17 are the second caption run and still follow the rule 2i+1 and 2i+2.
            // Label 10 gives 21 and 22, and label 17 gives 35 and 36. The pins 17 to 20 that the
            // same rule would give to indices 8 and 9 appear on no caption.
            this.channelTexBox[10].BackColor = System.Drawing.Color.White;
            this.channelTexBox[10].Location = this.channelNameLocVal[10];
            this.channelTexBox[10].Name = "channelTexBox10";
            this.channelTexBox[10].Size = this.channelNameSizeVal[10];
            this.channelTexBox[10].TabIndex = 7;
            this.channelTexBox[10].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // In this run Text is set before Font; later runs set it after. The order of these two
            // assignments does not change the result for these labels.
            this.channelTexBox[10].Text = " Pins 21, 22";
            this.channelTexBox[10].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[11].BackColor = System.Drawing.Color.White;
            this.channelTexBox[11].Location = this.channelNameLocVal[11];
            this.channelTexBox[11].Name = "channelTexBox11";
            this.channelTexBox[11].Size = this.channelNameSizeVal[11];
            // From label 10 on, every captioned label gets TabIndex 7 and every captionless one
            // gets 6. From here on, TabIndex marks which kind a label is rather than giving each
            // label its own place in the tab order.
            this.channelTexBox[11].TabIndex = 7;
            this.channelTexBox[11].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label 11 names pins 23 and 24, which are 2·11+1 and 2·11+2.
            this.channelTexBox[11].Text = " Pins 23, 24";
            this.channelTexBox[11].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[12].BackColor = System.Drawing.Color.White;
            this.channelTexBox[12].Location = this.channelNameLocVal[12];
            this.channelTexBox[12].Name = "channelTexBox12";
            this.channelTexBox[12].Size = this.channelNameSizeVal[12];
            this.channelTexBox[12].TabIndex = 7;
            this.channelTexBox[12].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[12].Text = " Pins 25, 26";
            this.channelTexBox[12].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[13].BackColor = System.Drawing.Color.White;
            this.channelTexBox[13].Location = this.channelNameLocVal[13];
            this.channelTexBox[13].Name = "channelTexBox13";
            this.channelTexBox[13].Size = this.channelNameSizeVal[13];
            this.channelTexBox[13].TabIndex = 7;
            this.channelTexBox[13].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label 13 names pins 27 and 28, which are 2·13+1 and 2·13+2.
            this.channelTexBox[13].Text = " Pins 27, 28";
            this.channelTexBox[13].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[14].BackColor = System.Drawing.Color.White;
            this.channelTexBox[14].Location = this.channelNameLocVal[14];
            this.channelTexBox[14].Name = "channelTexBox14";
            this.channelTexBox[14].Size = this.channelNameSizeVal[14];
            this.channelTexBox[14].TabIndex = 7;
            this.channelTexBox[14].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[14].Text = " Pins 29, 30";
            this.channelTexBox[14].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[15].BackColor = System.Drawing.Color.White;
            this.channelTexBox[15].Location = this.channelNameLocVal[15];
            this.channelTexBox[15].Name = "channelTexBox15";
            this.channelTexBox[15].Size = this.channelNameSizeVal[15];
            this.channelTexBox[15].TabIndex = 7;
            this.channelTexBox[15].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[15].Text = " Pins 31, 32";
            this.channelTexBox[15].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[16].BackColor = System.Drawing.Color.White;
            this.channelTexBox[16].Location = this.channelNameLocVal[16];
            this.channelTexBox[16].Name = "channelTexBox16";
            this.channelTexBox[16].Size = this.channelNameSizeVal[16];
            this.channelTexBox[16].TabIndex = 7;
            this.channelTexBox[16].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label 16 names pins 33 and 34, which are 2·16+1 and 2·16+2.
            this.channelTexBox[16].Text = " Pins 33, 34";
            this.channelTexBox[16].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[17].BackColor = System.Drawing.Color.White;
            this.channelTexBox[17].Location = this.channelNameLocVal[17];
            this.channelTexBox[17].Name = "channelTexBox17";
            this.channelTexBox[17].Size = this.channelNameSizeVal[17];
            this.channelTexBox[17].TabIndex = 7;
            this.channelTexBox[17].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label 17 ends the second run with pins 35 and 36. The next captioned label is 19,
            // since label 18 has no pins.
            this.channelTexBox[17].Text = " Pins 35, 36";
            this.channelTexBox[17].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            // Run 8 to 15 is the only real-time run whose TabIndex values rise, from 10 to 17, one
            // per label.
            this.channelRealTimeBox[8].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[8].Location = this.channelLocVal[8];
            this.channelRealTimeBox[8].Name = "channelRealTimeBox8";
            this.channelRealTimeBox[8].Size = this.channelSizeVal[8];
            this.channelRealTimeBox[8].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Here TabIndex equals the index plus 2: label 8 gets 10, and the pattern holds up to
            // label 15 with 17.
            this.channelRealTimeBox[8].TabIndex = 10;
            this.channelRealTimeBox[8].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[9].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[9].Location = this.channelLocVal[9];
            this.channelRealTimeBox[9].Name = "channelRealTimeBox9";
            this.channelRealTimeBox[9].Size = this.channelSizeVal[9];
            this.channelRealTimeBox[9].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[9].TabIndex = 11;
            this.channelRealTimeBox[9].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[10].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[10].Location = this.channelLocVal[10];
            this.channelRealTimeBox[10].Name = "channelRealTimeBox10";
            this.channelRealTimeBox[10].Size = this.channelSizeVal[10];
            this.channelRealTimeBox[10].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[10].TabIndex = 12;
            this.channelRealTimeBox[10].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[11].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[11].Location = this.channelLocVal[11];
            this.channelRealTimeBox[11].Name = "channelRealTimeBox11";
            this.channelRealTimeBox[11].Size = this.channelSizeVal[11];
            this.channelRealTimeBox[11].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[11].TabIndex = 13;
            this.channelRealTimeBox[11].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[12].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[12].Location = this.channelLocVal[12];
            this.channelRealTimeBox[12].Name = "channelRealTimeBox12";
            this.channelRealTimeBox[12].Size = this.channelSizeVal[12];
            this.channelRealTimeBox[12].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[12].TabIndex = 14;
            this.channelRealTimeBox[12].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[13].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[13].Location = this.channelLocVal[13];
            this.channelRealTimeBox[13].Name = "channelRealTimeBox13";
            this.channelRealTimeBox[13].Size = this.channelSizeVal[13];
            this.channelRealTimeBox[13].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[13].TabIndex = 15;
            this.channelRealTimeBox[13].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[14].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[14].Location = this.channelLocVal[14];
            this.channelRealTimeBox[14].Name = "channelRealTimeBox14";
            this.channelRealTimeBox[14].Size = this.channelSizeVal[14];
            this.channelRealTimeBox[14].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[14].TabIndex = 16;
            this.channelRealTimeBox[14].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[15].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[15].Location = this.channelLocVal[15];
            this.channelRealTimeBox[15].Name = "channelRealTimeBox15";
            this.channelRealTimeBox[15].Size = this.channelSizeVal[15];
            this.channelRealTimeBox[15].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Label 15's TabIndex of 17 matches panel1's own TabIndex. The two have different
            // parents, so their tab orders are compared separately.
            this.channelRealTimeBox[15].TabIndex = 17;
            this.channelRealTimeBox[15].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Label 18 is the third captionless name label: white, left aligned, with its own
            // click handler. It is set up between the second and third caption runs.
            this.channelTexBox[18].BackColor = System.Drawing.Color.White;
            this.channelTexBox[18].Location = this.channelNameLocVal[18];
            this.channelTexBox[18].Name = "channelTexBox18";
            this.channelTexBox[18].Size = this.channelNameSizeVal[18];
            this.channelTexBox[18].TabIndex = 6;
            this.channelTexBox[18].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // channelTexBox18_Click is the third and last click handler attached in this method.
            // No other label gets one.
            this.channelTexBox[18].Click += new System.EventHandler(channelTexBox18_Click);
            this.channelTexBox[18].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            // Labels 19 to 26 are the third caption run, and the numbering is now offset by one
            // from the earlier rule. Label i names pins 2(i−1)+1 and 2(i−1)+2, so label 19 gives
            // 37 and 38.
            this.channelTexBox[19].BackColor = System.Drawing.Color.White;
            this.channelTexBox[19].Location = this.channelNameLocVal[19];
            this.channelTexBox[19].Name = "channelTexBox19";
            this.channelTexBox[19].Size = this.channelNameSizeVal[19];
            this.channelTexBox[19].TabIndex = 7;
            this.channelTexBox[19].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[19].Text = " Pins 37, 38";
            this.channelTexBox[19].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[20].BackColor = System.Drawing.Color.White;
            this.channelTexBox[20].Location = this.channelNameLocVal[20];
            this.channelTexBox[20].Name = "channelTexBox20";
            this.channelTexBox[20].Size = this.channelNameSizeVal[20];
            this.channelTexBox[20].TabIndex = 7;
            this.channelTexBox[20].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label 20 names pins 39 and 40, which are 2·19+1 and 2·19+2, so the offset of one
            // still holds.
            this.channelTexBox[20].Text = " Pins 39, 40";
            this.channelTexBox[20].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[21].BackColor = System.Drawing.Color.White;
            this.channelTexBox[21].Location = this.channelNameLocVal[21];
            this.channelTexBox[21].Name = "channelTexBox21";
            this.channelTexBox[21].Size = this.channelNameSizeVal[21];
            this.channelTexBox[21].TabIndex = 7;
            this.channelTexBox[21].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[21].Text = " Pins 41, 42";
            this.channelTexBox[21].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[22].BackColor = System.Drawing.Color.White;
            this.channelTexBox[22].Location = this.channelNameLocVal[22];
            this.channelTexBox[22].Name = "channelTexBox22";
            this.channelTexBox[22].Size = this.channelNameSizeVal[22];
            this.channelTexBox[22].TabIndex = 7;
            this.channelTexBox[22].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[22].Text = " Pins 43, 44";
            this.channelTexBox[22].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[23].BackColor = System.Drawing.Color.White;
            this.channelTexBox[23].Location = this.channelNameLocVal[23];
            this.channelTexBox[23].Name = "channelTexBox23";
            this.channelTexBox[23].Size = this.channelNameSizeVal[23];
            this.channelTexBox[23].TabIndex = 7;
            this.channelTexBox[23].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[23].Text = " Pins Pins 45, 46";
            this.channelTexBox[23].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[24].BackColor = System.Drawing.Color.White;
            this.channelTexBox[24].Location = this.channelNameLocVal[24];
            this.channelTexBox[24].Name = "channelTexBox24";
            this.channelTexBox[24].Size = this.channelNameSizeVal[24];
            this.channelTexBox[24].TabIndex = 7;
            this.channelTexBox[24].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label 24 names pins 47 and 48, which are 2·23+1 and 2·23+2.
            this.channelTexBox[24].Text = " Pins 47, 48";
            this.channelTexBox[24].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[25].BackColor = System.Drawing.Color.White;
            this.channelTexBox[25].Location = this.channelNameLocVal[25];
            this.channelTexBox[25].Name = "channelTexBox25";
            this.channelTexBox[25].Size = this.channelNameSizeVal[25];
            this.channelTexBox[25].TabIndex = 7;
            this.channelTexBox[25].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[25].Text = " Pins 49, 50";
            this.channelTexBox[25].Font = new Font("Arial", 7.0f, FontStyle.Regular);


            // Label 26 ends the third run with pins 51 and 52, which are 2·25+1 and 2·25+2.
            this.channelTexBox[26].BackColor = System.Drawing.Color.White;
            this.channelTexBox[26].Location = this.channelNameLocVal[26];
            this.channelTexBox[26].Name = "channelTexBox26";
            this.channelTexBox[26].Size = this.channelNameSizeVal[26];
            this.channelTexBox[26].TabIndex = 7;
            this.channelTexBox[26].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[26].Text = " Pins 51, 52";
            this.channelTexBox[26].Font = new Font("Arial", 7.0f, FontStyle.Regular);


            // Real-time run 16 to 23 is set up after the third caption run. All eight get TabIndex
            // 9, like the runs 0–7 and 24–47.
            this.channelRealTimeBox[16].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[16].Location = this.channelLocVal[16];
            this.channelRealTimeBox[16].Name = "channelRealTimeBox16";
            this.channelRealTimeBox[16].Size = this.channelSizeVal[16];
            this.channelRealTimeBox[16].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[16].TabIndex = 9;
            this.channelRealTimeBox[16].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[17].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[17].Location = this.channelLocVal[17];
            this.channelRealTimeBox[17].Name = "channelRealTimeBox17";
            this.channelRealTimeBox[17].Size = this.channelSizeVal[17];
            this.channelRealTimeBox[17].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[17].TabIndex = 9;
            this.channelRealTimeBox[17].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[18].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[18].Location = this.channelLocVal[18];
            this.channelRealTimeBox[18].Name = "channelRealTimeBox18";
            this.channelRealTimeBox[18].Size = this.channelSizeVal[18];
            this.channelRealTimeBox[18].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[18].TabIndex = 9;
            this.channelRealTimeBox[18].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            this.channelRealTimeBox[19].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[19].Location = this.channelLocVal[19];
            this.channelRealTimeBox[19].Name = "channelRealTimeBox19";
            this.channelRealTimeBox[19].Size = this.channelSizeVal[19];
            this.channelRealTimeBox[19].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[19].TabIndex = 9;
            this.channelRealTimeBox[19].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[20].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[20].Location = this.channelLocVal[20];
            this.channelRealTimeBox[20].Name = "channelRealTimeBox20";
            this.channelRealTimeBox[20].Size = this.channelSizeVal[20];
            this.channelRealTimeBox[20].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[20].TabIndex = 9;
            this.channelRealTimeBox[20].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[21].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[21].Location = this.channelLocVal[21];
            this.channelRealTimeBox[21].Name = "channelRealTimeBox21";
            this.channelRealTimeBox[21].Size = this.channelSizeVal[21];
            this.channelRealTimeBox[21].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[21].TabIndex = 9;
            this.channelRealTimeBox[21].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[22].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[22].Location = this.channelLocVal[22];
            this.channelRealTimeBox[22].Name = "channelRealTimeBox22";
            this.channelRealTimeBox[22].Size = this.channelSizeVal[22];
            this.channelRealTimeBox[22].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[22].TabIndex = 9;
            this.channelRealTimeBox[22].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[23].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[23].Location = this.channelLocVal[23];
            this.channelRealTimeBox[23].Name = "channelRealTimeBox23";
            this.channelRealTimeBox[23].Size = this.channelSizeVal[23];
            this.channelRealTimeBox[23].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[23].TabIndex = 9;
            this.channelRealTimeBox[23].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Label 27 is the last captionless name label. It is light blue like label 8, but left
            // aligned and with no click handler, so a click on it runs no handler attached by this
            // method.
            this.channelTexBox[27].BackColor = System.Drawing.Color.LightBlue;
            this.channelTexBox[27].Location = this.channelNameLocVal[27];
            this.channelTexBox[27].Name = "channelTexBox27";
            this.channelTexBox[27].Size = this.channelNameSizeVal[27];
            // Like the other captionless labels, label 27 gets TabIndex 6 rather than the 7 used
            // by captioned labels from index 10 on.
            this.channelTexBox[27].TabIndex = 6;
            this.channelTexBox[27].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[27].Font = new Font("Arial", 7.0f, FontStyle.Regular);
 
            // Labels 28 to 35 are the fourth caption run, now offset by two from the first rule.
            // Label i names 2(i−2)+1 and 2(i−2)+2, so label 28 gives 53 and 54.
            this.channelTexBox[28].BackColor = System.Drawing.Color.White;
            this.channelTexBox[28].Location = this.channelNameLocVal[28];
            this.channelTexBox[28].Name = "channelTexBox28";
            this.channelTexBox[28].Size = this.channelNameSizeVal[28];
            this.channelTexBox[28].TabIndex = 7;
            this.channelTexBox[28].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[28].Text = " Pins 53, 54";
            this.channelTexBox[28].Font = new Font("Arial", 7.0f, FontStyle.Regular);

            this.channelTexBox[29].BackColor = System.Drawing.Color.White;
            this.channelTexBox[29].Location = this.channelNameLocVal[29];
            this.channelTexBox[29].Name = "channelTexBox29";
            this.channelTexBox[29].Size = this.channelNameSizeVal[29];
            this.channelTexBox[29].TabIndex = 7;
            this.channelTexBox[29].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[29].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // From here on, Font is set before Text. As in the earlier runs, the order of the two
            // assignments does not change the result.
            this.channelTexBox[29].Text = " Pins 55, 56";

            this.channelTexBox[30].BackColor = System.Drawing.Color.White;
            this.channelTexBox[30].Location = this.channelNameLocVal[30];
            this.channelTexBox[30].Name = "channelTexBox30";
            this.channelTexBox[30].Size = this.channelNameSizeVal[30];
            this.channelTexBox[30].TabIndex = 7;
            this.channelTexBox[30].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[30].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[30].Text = " Pins 57, 58";

            this.channelTexBox[31].BackColor = System.Drawing.Color.White;
            this.channelTexBox[31].Location = this.channelNameLocVal[31];
            this.channelTexBox[31].Name = "channelTexBox31";
            this.channelTexBox[31].Size = this.channelNameSizeVal[31];
            this.channelTexBox[31].TabIndex = 7;
            this.channelTexBox[31].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[31].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[31].Text = " Pins 59, 60";

            this.channelTexBox[32].BackColor = System.Drawing.Color.White;
            this.channelTexBox[32].Location = this.channelNameLocVal[32];
            this.channelTexBox[32].Name = "channelTexBox32";
            this.channelTexBox[32].Size = this.channelNameSizeVal[32];
            this.channelTexBox[32].TabIndex = 7;
            this.channelTexBox[32].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[32].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[32].Text = " Pins 61, 62";

            this.channelTexBox[33].BackColor = System.Drawing.Color.White;
            this.channelTexBox[33].Location = this.channelNameLocVal[33];
            this.channelTexBox[33].Name = "channelTexBox33";
            this.channelTexBox[33].Size = this.channelNameSizeVal[33];
            this.channelTexBox[33].TabIndex = 7;
            this.channelTexBox[33].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[33].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[33].Text = " Pins 63, 64";

            this.channelTexBox[34].BackColor = System.Drawing.Color.White;
            this.channelTexBox[34].Location = this.channelNameLocVal[34];
            this.channelTexBox[34].Name = "channelTexBox34";
            this.channelTexBox[34].Size = this.channelNameSizeVal[34];
            this.channelTexBox[34].TabIndex = 7;
            this.channelTexBox[34].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[34].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[34].Text = " Pins 65, 66";

            this.channelTexBox[35].BackColor = System.Drawing.Color.White;
            this.channelTexBox[35].Location = this.channelNameLocVal[35];
            this.channelTexBox[35].Name = "channelTexBox35";
            this.channelTexBox[35].Size = this.channelNameSizeVal[35];
            this.channelTexBox[35].TabIndex = 7;
            this.channelTexBox[35].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[35].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Label 35 ends this run with pins 67 and 68, which are 2·33+1 and 2·33+2.
            this.channelTexBox[35].Text = " Pins 67, 68";

            // Real-time run 24 to 31: eight white, captionless labels with TabIndex 9, placed from
            // channelLocVal entries 24 to 31.
            this.channelRealTimeBox[24].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[24].Location = this.channelLocVal[24];
            this.channelRealTimeBox[24].Name = "channelRealTimeBox24";
            this.channelRealTimeBox[24].Size = this.channelSizeVal[24];
            this.channelRealTimeBox[24].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[24].TabIndex = 9;
            this.channelRealTimeBox[24].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[25].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[25].Location = this.channelLocVal[25];
            this.channelRealTimeBox[25].Name = "channelRealTimeBox25";
            this.channelRealTimeBox[25].Size = this.channelSizeVal[25];
            this.channelRealTimeBox[25].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[25].TabIndex = 9;
            this.channelRealTimeBox[25].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[26].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[26].Location = this.channelLocVal[26];
            this.channelRealTimeBox[26].Name = "channelRealTimeBox26";
            this.channelRealTimeBox[26].Size = this.channelSizeVal[26];
            this.channelRealTimeBox[26].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[26].TabIndex = 9;
            this.channelRealTimeBox[26].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[27].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[27].Location = this.channelLocVal[27];
            this.channelRealTimeBox[27].Name = "channelRealTimeBox27";
            this.channelRealTimeBox[27].Size = this.channelSizeVal[27];
            this.channelRealTimeBox[27].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[27].TabIndex = 9;
            this.channelRealTimeBox[27].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[28].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[28].Location = this.channelLocVal[28];
            this.channelRealTimeBox[28].Name = "channelRealTimeBox28";
            this.channelRealTimeBox[28].Size = this.channelSizeVal[28];
            this.channelRealTimeBox[28].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[28].TabIndex = 9;
            this.channelRealTimeBox[28].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[29].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[29].Location = this.channelLocVal[29];
            this.channelRealTimeBox[29].Name = "channelRealTimeBox29";
            this.channelRealTimeBox[29].Size = this.channelSizeVal[29];
            this.channelRealTimeBox[29].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[29].TabIndex = 9;
            this.channelRealTimeBox[29].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[30].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[30].Location = this.channelLocVal[30];
            this.channelRealTimeBox[30].Name = "channelRealTimeBox30";
            this.channelRealTimeBox[30].Size = this.channelSizeVal[30];
            this.channelRealTimeBox[30].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[30].TabIndex = 9;
            this.channelRealTimeBox[30].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[31].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[31].Location = this.channelLocVal[31];
            this.channelRealTimeBox[31].Name = "channelRealTimeBox31";
            this.channelRealTimeBox[31].Size = this.channelSizeVal[31];
            this.channelRealTimeBox[31].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[31].TabIndex = 9;
            this.channelRealTimeBox[31].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Label 36 starts the final stretch, which keeps the offset of two up to label 53. It
            // names pins 69 and 70, which are 2·34+1 and 2·34+2. This stretch has nine captioned
            // labels, 36 to 44, before the next real-time run, where the earlier runs had eight.
            this.channelTexBox[36].BackColor = System.Drawing.Color.White;
            this.channelTexBox[36].Location = this.channelNameLocVal[36];
            this.channelTexBox[36].Name = "channelTexBox36";
            this.channelTexBox[36].Size = this.channelNameSizeVal[36];
            this.channelTexBox[36].TabIndex = 7;
            this.channelTexBox[36].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[36].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[36].Text = " Pins 69, 70";

            this.channelTexBox[37].BackColor = System.Drawing.Color.White;
            this.channelTexBox[37].Location = this.channelNameLocVal[37];
            this.channelTexBox[37].Name = "channelTexBox37";
            this.channelTexBox[37].Size = this.channelNameSizeVal[37];
            this.channelTexBox[37].TabIndex = 7;
            this.channelTexBox[37].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[37].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[37].Text = " Pins 71, 72";

            this.channelTexBox[38].BackColor = System.Drawing.Color.White;
            this.channelTexBox[38].Location = this.channelNameLocVal[38];
            this.channelTexBox[38].Name = "channelTexBox38";
            this.channelTexBox[38].Size = this.channelNameSizeVal[38];
            this.channelTexBox[38].TabIndex = 7;
            this.channelTexBox[38].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[38].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[38].Text = " Pins 73, 74";

            this.channelTexBox[39].BackColor = System.Drawing.Color.White;
            this.channelTexBox[39].Location = this.channelNameLocVal[39];
            this.channelTexBox[39].Name = "channelTexBox39";
            this.channelTexBox[39].Size = this.channelNameSizeVal[39];
            this.channelTexBox[39].TabIndex = 7;
            this.channelTexBox[39].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[39].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[39].Text = " Pins 75, 76";

            this.channelTexBox[40].BackColor = System.Drawing.Color.White;
            this.channelTexBox[40].Location = this.channelNameLocVal[40];
            this.channelTexBox[40].Name = "channelTexBox40";
            this.channelTexBox[40].Size = this.channelNameSizeVal[40];
            this.channelTexBox[40].TabIndex = 7;
            this.channelTexBox[40].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[40].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[40].Text = " Pins 77, 78";

            this.channelTexBox[41].BackColor = System.Drawing.Color.White;
            this.channelTexBox[41].Location = this.channelNameLocVal[41];
            this.channelTexBox[41].Name = "channelTexBox41";
            this.channelTexBox[41].Size = this.channelNameSizeVal[41];
            this.channelTexBox[41].TabIndex = 7;
            this.channelTexBox[41].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[41].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Label 41 names pins 79 and 80, which are 2·39+1 and 2·39+2.
            this.channelTexBox[41].Text = " Pins 79, 80";

            this.channelTexBox[42].BackColor = System.Drawing.Color.White;
            this.channelTexBox[42].Location = this.channelNameLocVal[42];
            this.channelTexBox[42].Name = "channelTexBox42";
            this.channelTexBox[42].Size = this.channelNameSizeVal[42];
            this.channelTexBox[42].TabIndex = 7;
            this.channelTexBox[42].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[42].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[42].Text = " Pins 81, 82";

            this.channelTexBox[43].BackColor = System.Drawing.Color.White;
            this.channelTexBox[43].Location = this.channelNameLocVal[43];
            this.channelTexBox[43].Name = "channelTexBox43";
            this.channelTexBox[43].Size = this.channelNameSizeVal[43];
            this.channelTexBox[43].TabIndex = 7;
            this.channelTexBox[43].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[43].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[43].Text = " Pins 83, 84";

            this.channelTexBox[44].BackColor = System.Drawing.Color.White;
            this.channelTexBox[44].Location = this.channelNameLocVal[44];
            this.channelTexBox[44].Name = "channelTexBox44";
            this.channelTexBox[44].Size = this.channelNameSizeVal[44];
            this.channelTexBox[44].TabIndex = 7;
            this.channelTexBox[44].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[44].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Label 44 names pins 85 and 86, which ends the nine-label stretch 36 to 44.
            this.channelTexBox[44].Text = " Pins 85, 86";

            // Real-time run 32 to 39, placed from channelLocVal and channelSizeVal entries 32 to
            // 39.
            this.channelRealTimeBox[32].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[32].Location = this.channelLocVal[32];
            this.channelRealTimeBox[32].Name = "channelRealTimeBox32";
            this.channelRealTimeBox[32].Size = this.channelSizeVal[32];
            this.channelRealTimeBox[32].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[32].TabIndex = 9;
            this.channelRealTimeBox[32].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[33].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[33].Location = this.channelLocVal[33];
            this.channelRealTimeBox[33].Name = "channelRealTimeBox33";
            this.channelRealTimeBox[33].Size = this.channelSizeVal[33];
            this.channelRealTimeBox[33].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[33].TabIndex = 9;
            this.channelRealTimeBox[33].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[34].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[34].Location = this.channelLocVal[34];
            this.channelRealTimeBox[34].Name = "channelRealTimeBox34";
            this.channelRealTimeBox[34].Size = this.channelSizeVal[34];
            this.channelRealTimeBox[34].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[34].TabIndex = 9;
            this.channelRealTimeBox[34].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[35].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[35].Location = this.channelLocVal[35];
            this.channelRealTimeBox[35].Name = "channelRealTimeBox35";
            this.channelRealTimeBox[35].Size = this.channelSizeVal[35];
            this.channelRealTimeBox[35].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[35].TabIndex = 9;
            this.channelRealTimeBox[35].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[36].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[36].Location = this.channelLocVal[36];
            this.channelRealTimeBox[36].Name = "channelRealTimeBox36";
            this.channelRealTimeBox[36].Size = this.channelSizeVal[36];
            this.channelRealTimeBox[36].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[36].TabIndex = 9;
            this.channelRealTimeBox[36].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[37].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[37].Location = this.channelLocVal[37];
            this.channelRealTimeBox[37].Name = "channelRealTimeBox37";
            this.channelRealTimeBox[37].Size = this.channelSizeVal[37];
            this.channelRealTimeBox[37].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[37].TabIndex = 9;
            this.channelRealTimeBox[37].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[38].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[38].Location = this.channelLocVal[38];
            this.channelRealTimeBox[38].Name = "channelRealTimeBox38";
            this.channelRealTimeBox[38].Size = this.channelSizeVal[38];
            this.channelRealTimeBox[38].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[38].TabIndex = 9;
            this.channelRealTimeBox[38].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[39].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[39].Location = this.channelLocVal[39];
            this.channelRealTimeBox[39].Name = "channelRealTimeBox39";
            this.channelRealTimeBox[39].Size = this.channelSizeVal[39];
            this.channelRealTimeBox[39].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[39].TabIndex = 9;
            this.channelRealTimeBox[39].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Label 45 carries on the offset-of-two numbering with pins 87 and 88. It begins the
            // last nine captioned labels, 45 to 53.
            this.channelTexBox[45].BackColor = System.Drawing.Color.White;
            this.channelTexBox[45].Location = this.channelNameLocVal[45];
            this.channelTexBox[45].Name = "channelTexBox45";
            this.channelTexBox[45].Size = this.channelNameSizeVal[45];
            this.channelTexBox[45].TabIndex = 7;
            this.channelTexBox[45].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[45].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[45].Text = " Pins 87, 88";

            this.channelTexBox[46].BackColor = System.Drawing.Color.White;
            this.channelTexBox[46].Location = this.channelNameLocVal[46];
            this.channelTexBox[46].Name = "channelTexBox46";
            this.channelTexBox[46].Size = this.channelNameSizeVal[46];
            this.channelTexBox[46].TabIndex = 7;
            this.channelTexBox[46].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[46].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[46].Text = " Pins 89, 90";

            this.channelTexBox[47].BackColor = System.Drawing.Color.White;
            this.channelTexBox[47].Location = this.channelNameLocVal[47];
            this.channelTexBox[47].Name = "channelTexBox47";
            this.channelTexBox[47].Size = this.channelNameSizeVal[47];
            this.channelTexBox[47].TabIndex = 7;
            this.channelTexBox[47].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[47].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[47].Text = " Pins 91, 92";

            this.channelTexBox[48].BackColor = System.Drawing.Color.White;
            this.channelTexBox[48].Location = this.channelNameLocVal[48];
            this.channelTexBox[48].Name = "channelTexBox48";
            this.channelTexBox[48].Size = this.channelNameSizeVal[48];
            this.channelTexBox[48].TabIndex = 7;
            this.channelTexBox[48].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[48].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[48].Text = " Pins 93, 94";

            this.channelTexBox[49].BackColor = System.Drawing.Color.White;
            this.channelTexBox[49].Location = this.channelNameLocVal[49];
            this.channelTexBox[49].Name = "channelTexBox49";
            this.channelTexBox[49].Size = this.channelNameSizeVal[49];
            this.channelTexBox[49].TabIndex = 7;
            this.channelTexBox[49].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[49].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Label 49 names pins 95 and 96, which are 2·47+1 and 2·47+2.
            this.channelTexBox[49].Text = " Pins 95, 96";

            this.channelTexBox[50].BackColor = System.Drawing.Color.White;
            this.channelTexBox[50].Location = this.channelNameLocVal[50];
            this.channelTexBox[50].Name = "channelTexBox50";
            this.channelTexBox[50].Size = this.channelNameSizeVal[50];
            this.channelTexBox[50].TabIndex = 7;
            this.channelTexBox[50].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[50].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[50].Text = " Pins 97, 98";

            this.channelTexBox[51].BackColor = System.Drawing.Color.White;
            this.channelTexBox[51].Location = this.channelNameLocVal[51];
            this.channelTexBox[51].Name = "channelTexBox51";
            this.channelTexBox[51].Size = this.channelNameSizeVal[51];
            this.channelTexBox[51].TabIndex = 7;
            this.channelTexBox[51].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[51].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[51].Text = " Pins 99, 100";

            this.channelTexBox[52].BackColor = System.Drawing.Color.White;
            this.channelTexBox[52].Location = this.channelNameLocVal[52];
            this.channelTexBox[52].Name = "channelTexBox52";
            this.channelTexBox[52].Size = this.channelNameSizeVal[52];
            this.channelTexBox[52].TabIndex = 7;
            this.channelTexBox[52].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[52].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelTexBox[52].Text = " Pins 101, 102";

            this.channelTexBox[53].BackColor = System.Drawing.Color.White;
            this.channelTexBox[53].Location = this.channelNameLocVal[53];
            this.channelTexBox[53].Name = "channelTexBox53";
            this.channelTexBox[53].Size = this.channelNameSizeVal[53];
            this.channelTexBox[53].TabIndex = 7;
            this.channelTexBox[53].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.channelTexBox[53].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            // Label 53 names pins 103 and 104, which are 2·51+1 and 2·51+2. In total 50 of the 54
            // name labels have captions, covering pins 1 to 16 and 21 to 104 with no gaps.
            this.channelTexBox[53].Text = " Pins 103, 104";

            // Real-time run 40 to 47 is the last of the six runs of eight.
            this.channelRealTimeBox[40].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[40].Location = this.channelLocVal[40];
            this.channelRealTimeBox[40].Name = "channelRealTimeBox40";
            this.channelRealTimeBox[40].Size = this.channelSizeVal[40];
            this.channelRealTimeBox[40].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[40].TabIndex = 9;
            this.channelRealTimeBox[40].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[41].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[41].Location = this.channelLocVal[41];
            this.channelRealTimeBox[41].Name = "channelRealTimeBox41";
            this.channelRealTimeBox[41].Size = this.channelSizeVal[41];
            this.channelRealTimeBox[41].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[41].TabIndex = 9;
            this.channelRealTimeBox[41].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[42].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[42].Location = this.channelLocVal[42];
            this.channelRealTimeBox[42].Name = "channelRealTimeBox42";
            this.channelRealTimeBox[42].Size = this.channelSizeVal[42];
            this.channelRealTimeBox[42].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[42].TabIndex = 9;
            this.channelRealTimeBox[42].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[43].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[43].Location = this.channelLocVal[43];
            this.channelRealTimeBox[43].Name = "channelRealTimeBox43";
            this.channelRealTimeBox[43].Size = this.channelSizeVal[43];
            this.channelRealTimeBox[43].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[43].TabIndex = 9;
            this.channelRealTimeBox[43].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[44].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[44].Location = this.channelLocVal[44];
            this.channelRealTimeBox[44].Name = "channelRealTimeBox44";
            this.channelRealTimeBox[44].Size = this.channelSizeVal[44];
            this.channelRealTimeBox[44].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[44].TabIndex = 9;
            this.channelRealTimeBox[44].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[45].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[45].Location = this.channelLocVal[45];
            this.channelRealTimeBox[45].Name = "channelRealTimeBox45";
            this.channelRealTimeBox[45].Size = this.channelSizeVal[45];
            this.channelRealTimeBox[45].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[45].TabIndex = 9;
            this.channelRealTimeBox[45].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[46].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[46].Location = this.channelLocVal[46];
            this.channelRealTimeBox[46].Name = "channelRealTimeBox46";
            this.channelRealTimeBox[46].Size = this.channelSizeVal[46];
            this.channelRealTimeBox[46].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[46].TabIndex = 9;
            this.channelRealTimeBox[46].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.channelRealTimeBox[47].BackColor = System.Drawing.Color.White;
            this.channelRealTimeBox[47].Location = this.channelLocVal[47];
            this.channelRealTimeBox[47].Name = "channelRealTimeBox47";
            this.channelRealTimeBox[47].Size = this.channelSizeVal[47];
            this.channelRealTimeBox[47].Font = new Font("Arial", 7.0f, FontStyle.Regular);
            this.channelRealTimeBox[47].TabIndex = 9;
            // Label 47 is the last control to be set up. After this, only parenting, panel
            // placement and table setup remain.
            this.channelRealTimeBox[47].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

//
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.Black;
            // The black background shows wherever the white and light blue labels do not cover the
            // panel. Any gaps between the bounds in the location and size arrays therefore appear
            // as black lines or margins.
            this.panel1.BackColor = System.Drawing.Color.Black;
            // Controls.Add appends to panel1.Controls, and in WinForms a lower index in that
            // collection means nearer the front. Adding labels 8, 9, 18, 27, 36 and 45 first puts
            // them at indices 0 to 5, so they are drawn on top of any label their bounds overlap.
            this.panel1.Controls.Add(this.channelTexBox[8]);
            this.panel1.Controls.Add(this.channelTexBox[9]);
            this.panel1.Controls.Add(this.channelTexBox[18]);
            this.panel1.Controls.Add(this.channelTexBox[27]);
            this.panel1.Controls.Add(this.channelTexBox[36]);
            // Label 45 is the sixth and last of the front group. It is added here, so it is not
            // added again in the run of name labels below.
            this.panel1.Controls.Add(this.channelTexBox[45]);

            // The other 48 name labels follow in index order, skipping the six already added. A
            // label that is set up above but never added to this collection would not appear on
            // screen.
            this.panel1.Controls.Add(this.channelTexBox[0]);
            this.panel1.Controls.Add(this.channelTexBox[1]);
            this.panel1.Controls.Add(this.channelTexBox[2]);
            this.panel1.Controls.Add(this.channelTexBox[3]);
            this.panel1.Controls.Add(this.channelTexBox[4]);
            this.panel1.Controls.Add(this.channelTexBox[5]);
            this.panel1.Controls.Add(this.channelTexBox[6]);
            this.panel1.Controls.Add(this.channelTexBox[7]);
            this.panel1.Controls.Add(this.channelTexBox[10]);
            this.panel1.Controls.Add(this.channelTexBox[11]);
            this.panel1.Controls.Add(this.channelTexBox[12]);
            this.panel1.Controls.Add(this.channelTexBox[13]);
            this.panel1.Controls.Add(this.channelTexBox[14]);
            this.panel1.Controls.Add(this.channelTexBox[15]);
            this.panel1.Controls.Add(this.channelTexBox[16]);
            this.panel1.Controls.Add(this.channelTexBox[17]);
            this.panel1.Controls.Add(this.channelTexBox[19]);
            this.panel1.Controls.Add(this.channelTexBox[20]);
            this.panel1.Controls.Add(this.channelTexBox[21]);
            this.panel1.Controls.Add(this.channelTexBox[22]);
            this.panel1.Controls.Add(this.channelTexBox[23]);
            this.panel1.Controls.Add(this.channelTexBox[24]);
            this.panel1.Controls.Add(this.channelTexBox[25]);
            this.panel1.Controls.Add(this.channelTexBox[26]);
            this.panel1.Controls.Add(this.channelTexBox[28]);
            this.panel1.Controls.Add(this.channelTexBox[29]);
            this.panel1.Controls.Add(this.channelTexBox[30]);
            this.panel1.Controls.Add(this.channelTexBox[31]);
            this.panel1.Controls.Add(this.channelTexBox[32]);
            this.panel1.Controls.Add(this.channelTexBox[33]);
            this.panel1.Controls.Add(this.channelTexBox[34]);
            this.panel1.Controls.Add(this.channelTexBox[35]);
            this.panel1.Controls.Add(this.channelTexBox[37]);
            this.panel1.Controls.Add(this.channelTexBox[38]);
            this.panel1.Controls.Add(this.channelTexBox[39]);
            this.panel1.Controls.Add(this.channelTexBox[40]);
            this.panel1.Controls.Add(this.channelTexBox[41]);
            this.panel1.Controls.Add(this.channelTexBox[42]);
            this.panel1.Controls.Add(this.channelTexBox[43]);
            this.panel1.Controls.Add(this.channelTexBox[44]);
            this.panel1.Controls.Add(this.channelTexBox[46]);
            this.panel1.Controls.Add(this.channelTexBox[47]);
            this.panel1.Controls.Add(this.channelTexBox[48]);
            this.panel1.Controls.Add(this.channelTexBox[49]);
            this.panel1.Controls.Add(this.channelTexBox[50]);
            this.panel1.Controls.Add(this.channelTexBox[51]);
            this.panel1.Controls.Add(this.channelTexBox[52]);
            // Label 53 is the last name label added, which brings panel1.Controls to 54 entries
            // before the real-time labels.
            this.panel1.Controls.Add(this.channelTexBox[53]);

            // The real-time labels are added after every name label, so they sit behind all name
            // labels wherever bounds overlap. They take positions 54 to 101 in panel1.Controls, in
            // index order 0 to 47.
            this.panel1.Controls.Add(this.channelRealTimeBox[0]);
            this.panel1.Controls.Add(this.channelRealTimeBox[1]);
            this.panel1.Controls.Add(this.channelRealTimeBox[2]);
            this.panel1.Controls.Add(this.channelRealTimeBox[3]);
            this.panel1.Controls.Add(this.channelRealTimeBox[4]);
            this.panel1.Controls.Add(this.channelRealTimeBox[5]);
            this.panel1.Controls.Add(this.channelRealTimeBox[6]);
            this.panel1.Controls.Add(this.channelRealTimeBox[7]);
            this.panel1.Controls.Add(this.channelRealTimeBox[8]);
            this.panel1.Controls.Add(this.channelRealTimeBox[9]);
            this.panel1.Controls.Add(this.channelRealTimeBox[10]);
            this.panel1.Controls.Add(this.channelRealTimeBox[11]);
            this.panel1.Controls.Add(this.channelRealTimeBox[12]);
            this.panel1.Controls.Add(this.channelRealTimeBox[13]);
            this.panel1.Controls.Add(this.channelRealTimeBox[14]);
            this.panel1.Controls.Add(this.channelRealTimeBox[15]);
            this.panel1.Controls.Add(this.channelRealTimeBox[16]);
            this.panel1.Controls.Add(this.channelRealTimeBox[17]);
            this.panel1.Controls.Add(this.channelRealTimeBox[18]);
            this.panel1.Controls.Add(this.channelRealTimeBox[19]);
            this.panel1.Controls.Add(this.channelRealTimeBox[20]);
            this.panel1.Controls.Add(this.channelRealTimeBox[21]);
            this.panel1.Controls.Add(this.channelRealTimeBox[22]);
            this.panel1.Controls.Add(this.channelRealTimeBox[23]);
            this.panel1.Controls.Add(this.channelRealTimeBox[24]);
            this.panel1.Controls.Add(this.channelRealTimeBox[25]);
            this.panel1.Controls.Add(this.channelRealTimeBox[26]);
            this.panel1.Controls.Add(this.channelRealTimeBox[27]);
            this.panel1.Controls.Add(this.channelRealTimeBox[28]);
            this.panel1.Controls.Add(this.channelRealTimeBox[29]);
            this.panel1.Controls.Add(this.channelRealTimeBox[30]);
            this.panel1.Controls.Add(this.channelRealTimeBox[31]);
            this.panel1.Controls.Add(this.channelRealTimeBox[32]);
            this.panel1.Controls.Add(this.channelRealTimeBox[33]);
            this.panel1.Controls.Add(this.channelRealTimeBox[34]);
            this.panel1.Controls.Add(this.channelRealTimeBox[35]);
            this.panel1.Controls.Add(this.channelRealTimeBox[36]);
            this.panel1.Controls.Add(this.channelRealTimeBox[37]);
            this.panel1.Controls.Add(this.channelRealTimeBox[38]);
            this.panel1.Controls.Add(this.channelRealTimeBox[39]);
            this.panel1.Controls.Add(this.channelRealTimeBox[40]);
            this.panel1.Controls.Add(this.channelRealTimeBox[41]);
            this.panel1.Controls.Add(this.channelRealTimeBox[42]);
            this.panel1.Controls.Add(this.channelRealTimeBox[43]);
            this.panel1.Controls.Add(this.channelRealTimeBox[44]);
            this.panel1.Controls.Add(this.channelRealTimeBox[45]);
            this.panel1.Controls.Add(this.channelRealTimeBox[46]);
            // After this line panel1 holds 102 child labels, but the panel itself is not yet part
            // of the view.
            this.panel1.Controls.Add(this.channelRealTimeBox[47]);
    

            // panelLocationX and panelLocationY are read once, here. The panel is added to the
            // Graph's own Controls, so this point is in the Graph's client coordinates. Changing
            // the fields later does not move the panel unless Location is assigned again.
            this.panel1.Location = new System.Drawing.Point(panelLocationX, panelLocationY);
            this.panel1.Name = "panel1";
            // Width comes from panelSizeX and height from panelSizeY[0]. This method reads only
            // the first element of panelSizeY, so the array needs at least one entry.
            this.panel1.Size = new System.Drawing.Size(panelSizeX, panelSizeY[0]);
            // TabIndex 17 sets the panel's place among the Graph's own child controls. It is
            // separate from the TabIndex values of the labels inside it.
            this.panel1.TabIndex = 17;

          
             
            // overlayData0, overlayData1 and overlayData2 each need at least eight slots. Each
            // slot gets its own empty System.Collections.Queue, a first-in first-out store of
            // object references. Code that reads the values back must cast them to their real
            // type.
            overlayData0[0] = new Queue();
              overlayData0[1] = new Queue();
              overlayData0[2] = new Queue();
              overlayData0[3] = new Queue();
              overlayData0[4] =new Queue();
              overlayData0[5] = new Queue();
              overlayData0[6] = new Queue();
              overlayData0[7] = new Queue();

              // A second set of eight queues, indices 0 to 7, none of them shared with
              // overlayData0.
              overlayData1[0] = new Queue();
              overlayData1[1] = new Queue();
              overlayData1[2] = new Queue();
              overlayData1[3] = new Queue();
              overlayData1[4] = new Queue();
              overlayData1[5] = new Queue();
              overlayData1[6] =new Queue();
              overlayData1[7] = new Queue();

              // A third set of eight new queues. All 24 queues start empty, and Queue.Dequeue on
              // an empty queue throws InvalidOperationException.
              overlayData2[0] = new Queue();
              overlayData2[1] = new Queue();
              overlayData2[2] = new Queue();
              overlayData2[3] = new Queue();
              overlayData2[4] =new Queue();
              overlayData2[5] = new Queue();
              overlayData2[6] =new Queue();
              overlayData2[7] = new Queue();

            // The bound 51 covers indices 0 to 50, so cursorCallStrings, cursorCallAttribure and
            // wordColor each need at least 51 slots. This count is unrelated to the 54 name labels
            // and 48 real-time labels above.
            for (int i = 0; i < 51; i++) 
             {
                // Starting every entry as an empty string rather than null lets code that reads
                // them concatenate or check Length without a null test.
                cursorCallStrings[i] = "";
                // Each index gets its own ChartAttribute from the charting library, so changing
                // the object at one index leaves the others unchanged.
                cursorCallAttribure[i] = new ChartAttribute();
                // Every color entry starts black; index 0 is overridden right after the loop.
                wordColor[i]=Color.Black;
              }
              // This line must stay after the loop; placed before it, the loop would reset index 0
              // to black. The result is index 0 blue and indices 1 to 50 black.
              wordColor[0]=Color.Blue;
              // ResumeLayout(false) ends the suspension on the Graph without forcing a layout pass
              // right away. Layout runs on the next event that asks for it, such as the
              // Controls.Add that follows.
              ResumeLayout(false);
              // base.Controls is the ChartView's control collection. Adding panel1 makes the
              // panel, and with it all 102 labels, children of the view, so they appear on screen.
              // The panel is appended after any children the view already has, so it sits behind
              // them wherever they overlap.
              base.Controls.Add(this.panel1);

        }
    }



}
