/*
 * Configures the controls of the letter rows from O down to K: each row is a bordered panel with a
 * letter button docked left, a result panel docked right holding a note strip, an equals sign and
 * a result label, and sixteen numbered labels placed between them that all start hidden. Rows are
 * set up one after another, the container first and then its children. Every field is dereferenced
 * directly, so all of them must already hold instances before this runs. Every row reuses the same
 * three event handlers, so any per-row behaviour in them can only come from the sender argument.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Security.Policy;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Smart_Calculator
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rows sit 34 px apart, and every letter button shares ABtn_Click.
        /// </summary>
        private void InitializeRowsOtoK()
        {
            // 
            // O9Label
            // 
            this.O9Label.TabIndex = 31;
            this.O9Label.Text = "O9";
            this.O9Label.Visible = false;
            // 
            // O8Label
            // 
            this.O8Label.AutoSize = true;
            // Labels 6 through 15 in every row share one small regular font at 8.25 pt. Only label
            // 1 (9 pt) and label 0 (11.25 pt) differ, so label 0 carries the largest text of the
            // numbered set.
            this.O8Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // The upper band, indexes 6 to 15, sits near the top edge of the row at y 1 to 5,
            // while indexes 0 to 5 sit lower at y 11 to 20. In this O row the upper labels step
            // left as the index falls: O8 at x 88, O7 at 65, O6 at 43.
            this.O8Label.Location = new System.Drawing.Point(88, 2);
            // Margin is only read by flow and table layout panels and by designer snap lines.
            // These rows place children by Location and Dock, so the 4 px side margins on the
            // labels do not shift anything on screen.
            this.O8Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.O8Label.Name = "O8Label";
            // With AutoSize on, this Size is recomputed from Text and Font whenever the label lays
            // out. So 21 by 14 is just the measured size of a two-character text in the 8.25 pt
            // font, and a width edited here by hand would be overwritten.
            this.O8Label.Size = new System.Drawing.Size(21, 14);
            // Labels never take keyboard focus, so TabIndex only orders a label among its siblings
            // in the row. The upper-band labels run from 28 for index 6 up to 37 for index 15.
            this.O8Label.TabIndex = 30;
            this.O8Label.Text = "O8";
            // Every numbered label starts hidden, so a freshly built row shows only the letter
            // button, the border and the result area. Nothing in this method sets any of these
            // labels back to visible.
            this.O8Label.Visible = false;
            // 
            // O7Label
            // 
            this.O7Label.AutoSize = true;
            this.O7Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.O7Label.Location = new System.Drawing.Point(65, 3);
            this.O7Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.O7Label.Name = "O7Label";
            this.O7Label.Size = new System.Drawing.Size(21, 14);
            this.O7Label.TabIndex = 29;
            this.O7Label.Text = "O7";
            this.O7Label.Visible = false;
            // 
            // O6Label
            // 
            this.O6Label.AutoSize = true;
            this.O6Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.O6Label.Location = new System.Drawing.Point(43, 2);
            this.O6Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.O6Label.Name = "O6Label";
            this.O6Label.Size = new System.Drawing.Size(21, 14);
            this.O6Label.TabIndex = 28;
            this.O6Label.Text = "O6";
            this.O6Label.Visible = false;
            // 
            // O5Label
            // 
            this.O5Label.AutoSize = true;
            // Labels 0 to 5 get a transparent background, so where they overlap a neighbour or the
            // panel, only their glyphs paint over what lies behind. The upper-band labels keep the
            // background they inherit from the panel.
            this.O5Label.BackColor = System.Drawing.Color.Transparent;
            this.O5Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // The lower band runs left to right by index: O0 at x 46, O1 at 76, O2 at 103, O3 at
            // 136, O4 at 164 and O5 at 196. Those are steps of roughly 28 to 33 px, wider than the
            // 22 to 23 px steps of the upper band.
            this.O5Label.Location = new System.Drawing.Point(196, 16);
            this.O5Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.O5Label.Name = "O5Label";
            this.O5Label.Size = new System.Drawing.Size(21, 14);
            // Within the lower band TabIndex climbs with the index, from 2 for label 0 up to 7 for
            // label 5. That places these labels directly after the result panel (0) and the letter
            // button (1).
            this.O5Label.TabIndex = 7;
            this.O5Label.Text = "O5";
            this.O5Label.Visible = false;
            // 
            // O4Label
            // 
            this.O4Label.AutoSize = true;
            this.O4Label.BackColor = System.Drawing.Color.Transparent;
            this.O4Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.O4Label.Location = new System.Drawing.Point(164, 17);
            this.O4Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.O4Label.Name = "O4Label";
            this.O4Label.Size = new System.Drawing.Size(21, 14);
            this.O4Label.TabIndex = 6;
            this.O4Label.Text = "O4";
            this.O4Label.Visible = false;
            // 
            // O3Label
            // 
            this.O3Label.AutoSize = true;
            this.O3Label.BackColor = System.Drawing.Color.Transparent;
            this.O3Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.O3Label.Location = new System.Drawing.Point(136, 16);
            this.O3Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.O3Label.Name = "O3Label";
            this.O3Label.Size = new System.Drawing.Size(21, 14);
            this.O3Label.TabIndex = 5;
            this.O3Label.Text = "O3";
            this.O3Label.Visible = false;
            // 
            // O2Label
            // 
            this.O2Label.AutoSize = true;
            this.O2Label.BackColor = System.Drawing.Color.Transparent;
            this.O2Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.O2Label.Location = new System.Drawing.Point(103, 16);
            this.O2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.O2Label.Name = "O2Label";
            this.O2Label.Size = new System.Drawing.Size(21, 14);
            this.O2Label.TabIndex = 4;
            this.O2Label.Text = "O2";
            this.O2Label.Visible = false;
            // 
            // O1Label
            // 
            this.O1Label.AutoSize = true;
            this.O1Label.BackColor = System.Drawing.Color.Transparent;
            // Label 1 is one step up from the small labels, 9 pt against 8.25 pt. The Size of 23
            // by 15 records that slightly larger measured text, one pixel taller than the 14 px of
            // the small labels.
            this.O1Label.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.O1Label.Location = new System.Drawing.Point(76, 17);
            this.O1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.O1Label.Name = "O1Label";
            this.O1Label.Size = new System.Drawing.Size(23, 15);
            this.O1Label.TabIndex = 3;
            this.O1Label.Text = "O1";
            this.O1Label.Visible = false;
            // A label's Click event does not pass up to its parent panel. Without this
            // subscription, a click that lands on label 1 would never reach CalField0Panel_Click,
            // even though it falls inside the row.
            this.O1Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // 
            // O0Label
            // 
            this.O0Label.AutoSize = true;
            this.O0Label.BackColor = System.Drawing.Color.Transparent;
            // Label 0 uses the largest label font, 11.25 pt, and sits at x 46, ten pixels right of
            // the 36 px letter button. Its y of 11 lifts it above label 1 at y 17, since its text
            // is 17 px tall rather than 15.
            this.O0Label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.O0Label.Location = new System.Drawing.Point(46, 11);
            this.O0Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.O0Label.Name = "O0Label";
            this.O0Label.Size = new System.Drawing.Size(28, 17);
            this.O0Label.TabIndex = 2;
            this.O0Label.Text = "O0";
            this.O0Label.Visible = false;
            // Labels 0 and 1 are the only numbered labels wired to CalField0Panel_Click. A click
            // on labels 2 through 15 raises no handler attached in this method.
            this.O0Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // 
            // OBtn
            // 
            this.OBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.OBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.OBtn.Location = new System.Drawing.Point(0, 0);
            this.OBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.OBtn.Name = "OBtn";
            // Under left docking only the 36 px width is kept from this Size; the height follows
            // the parent's client height. So changing the 31 here has no lasting effect, while
            // changing the 36 moves the left edge of the free middle area.
            this.OBtn.Size = new System.Drawing.Size(36, 31);
            this.OBtn.TabIndex = 1;
            this.OBtn.Text = "O";
            this.OBtn.UseVisualStyleBackColor = true;
            // The handler receives this button as sender, and nothing in the subscription itself
            // says which row it belongs to. Row-specific logic therefore has to start from the
            // sender, for example its Text of "O" or its Name of "OBtn".
            this.OBtn.Click += new System.EventHandler(this.ABtn_Click);
            // 
            // Result14Panel
            // 
            this.Result14Panel.Controls.Add(this.Field14Note);
            this.Result14Panel.Controls.Add(this.Result14Label);
            this.Result14Panel.Controls.Add(this.Equal14Label);
            // Docked right with a fixed 200 px width, the result panel stays against the parent's
            // right edge. A wider or narrower row changes only the middle region between the
            // button and this panel, never the result area itself.
            this.Result14Panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Result14Panel.Location = new System.Drawing.Point(279, 0);
            this.Result14Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Result14Panel.Name = "Result14Panel";
            this.Result14Panel.Size = new System.Drawing.Size(200, 31);
            // TabIndex 0 makes the result panel the first stop in its row's tab order, ahead of
            // the letter button at 1 and every numbered label.
            this.Result14Panel.TabIndex = 0;
            // 
            // Field14Note
            // 
            this.Field14Note.BackColor = System.Drawing.SystemColors.Window;
            this.Field14Note.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Docked to the top, the note spans the panel's full 200 px width and keeps its 13 px
            // height. The equals sign and result label are placed absolutely, so they are not
            // pushed down by this docked strip.
            this.Field14Note.Dock = System.Windows.Forms.DockStyle.Top;
            this.Field14Note.Location = new System.Drawing.Point(0, 0);
            this.Field14Note.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Field14Note.Name = "Field14Note";
            this.Field14Note.Size = new System.Drawing.Size(200, 13);
            // TabIndex 11 puts the note after the equals sign (0) and result label (1) inside
            // Result14Panel.
            this.Field14Note.TabIndex = 11;
            // 
            // Result14Label
            // 
            this.Result14Label.AutoSize = true;
            // The result text is bold and 11.25 pt, the same size as label 0 and larger than every
            // other numbered label. That keeps the value next to the equals sign the most
            // prominent text on the right side.
            this.Result14Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Result14Label.ForeColor = System.Drawing.Color.Black;
            // The result starts at x 38, just after the equals sign. The equals sign begins at x 2
            // and is 25 px wide, so it ends at 27, which leaves an 11 px gap before the result.
            this.Result14Label.Location = new System.Drawing.Point(38, 12);
            this.Result14Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Result14Label.Name = "Result14Label";
            this.Result14Label.Size = new System.Drawing.Size(17, 18);
            this.Result14Label.TabIndex = 1;
            // The result starts as a question mark. With AutoSize on, the label widens when its
            // text is replaced, growing rightward from x 38 toward the 200 px edge of the panel.
            this.Result14Label.Text = "?";
            // 
            // Equal14Label
            // 
            this.Equal14Label.AutoSize = true;
            // The equals sign gets the light control colour as a small shaded block. It is the
            // only label in the result area with a background fill.
            this.Equal14Label.BackColor = System.Drawing.SystemColors.ControlLight;
            // At 15.75 pt bold, the equals sign is the largest glyph in the row. Its 25 by 25 Size
            // is the measured box for that single character.
            this.Equal14Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Equal14Label.Location = new System.Drawing.Point(2, 8);
            this.Equal14Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Equal14Label.Name = "Equal14Label";
            this.Equal14Label.Size = new System.Drawing.Size(25, 25);
            this.Equal14Label.TabIndex = 0;
            this.Equal14Label.Text = "=";
            // 
            // CalField13Panel
            // 
            this.CalField13Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Children go in from label 15 down to label 0, then the button, then the result
            // panel. Earlier additions sit nearer the front, so where a label overlaps the button
            // or result panel, the label paints on top.
            this.CalField13Panel.Controls.Add(this.N15Label);
            this.CalField13Panel.Controls.Add(this.N14Label);
            this.CalField13Panel.Controls.Add(this.N13Label);
            this.CalField13Panel.Controls.Add(this.N12Label);
            this.CalField13Panel.Controls.Add(this.N11Label);
            this.CalField13Panel.Controls.Add(this.N10Label);
            this.CalField13Panel.Controls.Add(this.N9Label);
            this.CalField13Panel.Controls.Add(this.N8Label);
            this.CalField13Panel.Controls.Add(this.N7Label);
            this.CalField13Panel.Controls.Add(this.N6Label);
            this.CalField13Panel.Controls.Add(this.N5Label);
            this.CalField13Panel.Controls.Add(this.N4Label);
            this.CalField13Panel.Controls.Add(this.N3Label);
            this.CalField13Panel.Controls.Add(this.N2Label);
            this.CalField13Panel.Controls.Add(this.N1Label);
            this.CalField13Panel.Controls.Add(this.N0Label);
            // The button and the result panel dock to opposite edges, left and right. The order in
            // which the two are added therefore does not change where either ends up.
            this.CalField13Panel.Controls.Add(this.NBtn);
            this.CalField13Panel.Controls.Add(this.Result13Panel);
            // Rows are 33 px tall and start one pixel apart: K at y 338, L at 372, M at 406 and N
            // at 440. For row indexes 10 to 13 this works out to y = 34 × index − 2; for N, 34 ×
            // 13 − 2 = 440.
            this.CalField13Panel.Location = new System.Drawing.Point(0, 440);
            this.CalField13Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CalField13Panel.Name = "CalField13Panel";
            // The 481 by 33 outer size includes the border. The client area left for children is
            // 479 by 31.
            this.CalField13Panel.Size = new System.Drawing.Size(481, 33);
            // Each row's TabIndex equals its row number, 10 for K through 13 for N. Tabbing
            // between rows therefore follows the letters in order.
            this.CalField13Panel.TabIndex = 13;
            // The same handler serves every row panel plus its 0 and 1 labels. It receives
            // whichever of those controls was clicked as the sender.
            this.CalField13Panel.Click += new System.EventHandler(this.CalField0Panel_Click);
            // MouseEnter on a panel fires when the pointer reaches the panel's own surface. Moving
            // onto a child label or the button counts as leaving the panel, so returning to bare
            // panel space raises this handler again.
            this.CalField13Panel.MouseEnter += new System.EventHandler(this.MultiBtn_MouseEnter);
            // 
            // N15Label
            // 
            this.N15Label.AutoSize = true;
            this.N15Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Upper-band positions in the N row run from N6 at x 41 up to N15 at x 260, about 22
            // to 28 px apart. Each label is set individually between y 3 and 5 rather than on one
            // shared line.
            this.N15Label.Location = new System.Drawing.Point(260, 3);
            this.N15Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N15Label.Name = "N15Label";
            // Three-character texts such as "N15" measure 26 px wide in the 8.25 pt font, against
            // 20 px for the two-character "N9". AutoSize keeps this in step if the text is later
            // changed.
            this.N15Label.Size = new System.Drawing.Size(26, 14);
            // Index 15 takes TabIndex 37, the top of the 28 to 37 range used by the upper band in
            // every row.
            this.N15Label.TabIndex = 37;
            this.N15Label.Text = "N15";
            this.N15Label.Visible = false;
            // 
            // N14Label
            // 
            this.N14Label.AutoSize = true;
            this.N14Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N14Label.Location = new System.Drawing.Point(235, 4);
            this.N14Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N14Label.Name = "N14Label";
            this.N14Label.Size = new System.Drawing.Size(26, 14);
            this.N14Label.TabIndex = 36;
            this.N14Label.Text = "N14";
            this.N14Label.Visible = false;
            // 
            // N13Label
            // 
            this.N13Label.AutoSize = true;
            this.N13Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N13Label.Location = new System.Drawing.Point(210, 5);
            this.N13Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N13Label.Name = "N13Label";
            this.N13Label.Size = new System.Drawing.Size(26, 14);
            this.N13Label.TabIndex = 35;
            this.N13Label.Text = "N13";
            this.N13Label.Visible = false;
            // 
            // N12Label
            // 
            this.N12Label.AutoSize = true;
            this.N12Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N12Label.Location = new System.Drawing.Point(182, 4);
            this.N12Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N12Label.Name = "N12Label";
            this.N12Label.Size = new System.Drawing.Size(26, 14);
            this.N12Label.TabIndex = 34;
            this.N12Label.Text = "N12";
            this.N12Label.Visible = false;
            // 
            // N11Label
            // 
            this.N11Label.AutoSize = true;
            this.N11Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N11Label.Location = new System.Drawing.Point(160, 4);
            this.N11Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N11Label.Name = "N11Label";
            this.N11Label.Size = new System.Drawing.Size(25, 14);
            this.N11Label.TabIndex = 33;
            this.N11Label.Text = "N11";
            this.N11Label.Visible = false;
            // 
            // N10Label
            // 
            this.N10Label.AutoSize = true;
            this.N10Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N10Label.Location = new System.Drawing.Point(134, 5);
            this.N10Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N10Label.Name = "N10Label";
            this.N10Label.Size = new System.Drawing.Size(26, 14);
            this.N10Label.TabIndex = 32;
            this.N10Label.Text = "N10";
            this.N10Label.Visible = false;
            // 
            // N9Label
            // 
            this.N9Label.AutoSize = true;
            this.N9Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N9Label.Location = new System.Drawing.Point(112, 4);
            this.N9Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N9Label.Name = "N9Label";
            // "N9" is the first two-character text going down from the top of the band, which is
            // why its measured width drops from 26 to 20 px.
            this.N9Label.Size = new System.Drawing.Size(20, 14);
            this.N9Label.TabIndex = 31;
            this.N9Label.Text = "N9";
            this.N9Label.Visible = false;
            // 
            // N8Label
            // 
            this.N8Label.AutoSize = true;
            this.N8Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N8Label.Location = new System.Drawing.Point(88, 4);
            this.N8Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N8Label.Name = "N8Label";
            this.N8Label.Size = new System.Drawing.Size(20, 14);
            this.N8Label.TabIndex = 30;
            this.N8Label.Text = "N8";
            this.N8Label.Visible = false;
            // 
            // N7Label
            // 
            this.N7Label.AutoSize = true;
            this.N7Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N7Label.Location = new System.Drawing.Point(65, 5);
            this.N7Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N7Label.Name = "N7Label";
            this.N7Label.Size = new System.Drawing.Size(20, 14);
            this.N7Label.TabIndex = 29;
            this.N7Label.Text = "N7";
            this.N7Label.Visible = false;
            // 
            // N6Label
            // 
            this.N6Label.AutoSize = true;
            this.N6Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N6Label.Location = new System.Drawing.Point(41, 4);
            this.N6Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N6Label.Name = "N6Label";
            this.N6Label.Size = new System.Drawing.Size(20, 14);
            this.N6Label.TabIndex = 28;
            this.N6Label.Text = "N6";
            this.N6Label.Visible = false;
            // 
            // N5Label
            // 
            this.N5Label.AutoSize = true;
            this.N5Label.BackColor = System.Drawing.Color.Transparent;
            this.N5Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lower-band x positions repeat exactly across rows: every label 5 is at x 196, every
            // label 4 at 164 and every label 3 at 136. Code that lines up these labels between
            // rows can rely on their left edges matching.
            this.N5Label.Location = new System.Drawing.Point(196, 16);
            this.N5Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N5Label.Name = "N5Label";
            this.N5Label.Size = new System.Drawing.Size(20, 14);
            this.N5Label.TabIndex = 7;
            this.N5Label.Text = "N5";
            this.N5Label.Visible = false;
            // 
            // N4Label
            // 
            this.N4Label.AutoSize = true;
            this.N4Label.BackColor = System.Drawing.Color.Transparent;
            this.N4Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N4Label.Location = new System.Drawing.Point(164, 17);
            this.N4Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N4Label.Name = "N4Label";
            this.N4Label.Size = new System.Drawing.Size(20, 14);
            this.N4Label.TabIndex = 6;
            this.N4Label.Text = "N4";
            this.N4Label.Visible = false;
            // 
            // N3Label
            // 
            this.N3Label.AutoSize = true;
            this.N3Label.BackColor = System.Drawing.Color.Transparent;
            this.N3Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N3Label.Location = new System.Drawing.Point(136, 16);
            this.N3Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N3Label.Name = "N3Label";
            this.N3Label.Size = new System.Drawing.Size(20, 14);
            this.N3Label.TabIndex = 5;
            this.N3Label.Text = "N3";
            this.N3Label.Visible = false;
            // 
            // N2Label
            // 
            this.N2Label.AutoSize = true;
            this.N2Label.BackColor = System.Drawing.Color.Transparent;
            this.N2Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N2Label.Location = new System.Drawing.Point(103, 20);
            this.N2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N2Label.Name = "N2Label";
            this.N2Label.Size = new System.Drawing.Size(20, 14);
            this.N2Label.TabIndex = 4;
            this.N2Label.Text = "N2";
            this.N2Label.Visible = false;
            // 
            // N1Label
            // 
            this.N1Label.AutoSize = true;
            this.N1Label.BackColor = System.Drawing.Color.Transparent;
            // Like label 1 in every row, N1 uses 9 pt at x 76, y 17. Only its AutoSize width
            // varies with the letter.
            this.N1Label.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N1Label.Location = new System.Drawing.Point(76, 17);
            this.N1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N1Label.Name = "N1Label";
            this.N1Label.Size = new System.Drawing.Size(23, 15);
            this.N1Label.TabIndex = 3;
            this.N1Label.Text = "N1";
            this.N1Label.Visible = false;
            // Routing N1's clicks to the panel handler means a click on the label is handled like
            // a click on empty row space, instead of being swallowed by the label.
            this.N1Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // 
            // N0Label
            // 
            this.N0Label.AutoSize = true;
            this.N0Label.BackColor = System.Drawing.Color.Transparent;
            this.N0Label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.N0Label.Location = new System.Drawing.Point(46, 11);
            this.N0Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.N0Label.Name = "N0Label";
            // AutoSize width varies by letter in the 11.25 pt font: "N0" measures 26 px, "O0" 28,
            // "M0" 27 and "L0" 24. Anything aligning the end of label 0 across rows cannot assume
            // equal widths.
            this.N0Label.Size = new System.Drawing.Size(26, 17);
            this.N0Label.TabIndex = 2;
            this.N0Label.Text = "N0";
            this.N0Label.Visible = false;
            // This wires N0 to the row handler as well, so both of the larger lower-band labels
            // forward their clicks the same way.
            this.N0Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // 
            // NBtn
            // 
            this.NBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.NBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.NBtn.Location = new System.Drawing.Point(0, 0);
            this.NBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.NBtn.Name = "NBtn";
            this.NBtn.Size = new System.Drawing.Size(36, 31);
            this.NBtn.TabIndex = 1;
            this.NBtn.Text = "N";
            this.NBtn.UseVisualStyleBackColor = true;
            // The N button joins the O button on the shared letter handler. Pressing any letter
            // button in these rows invokes the same method, with only the sender changing.
            this.NBtn.Click += new System.EventHandler(this.ABtn_Click);
            // 
            // Result13Panel
            // 
            this.Result13Panel.Controls.Add(this.Field13Note);
            this.Result13Panel.Controls.Add(this.Result13Label);
            this.Result13Panel.Controls.Add(this.Equal13Label);
            // In CalField13Panel the client area is 481 − 2 = 479 px wide. Docking a 200 px panel
            // to the right therefore puts its left edge at 479 − 200 = 279, matching the Location
            // below.
            this.Result13Panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Result13Panel.Location = new System.Drawing.Point(279, 0);
            this.Result13Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Result13Panel.Name = "Result13Panel";
            this.Result13Panel.Size = new System.Drawing.Size(200, 31);
            // As in the other rows, the result panel holds TabIndex 0 inside its row.
            this.Result13Panel.TabIndex = 0;
            // 
            // Field13Note
            // 
            this.Field13Note.BackColor = System.Drawing.SystemColors.Window;
            this.Field13Note.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The note docks to the top of Result13Panel across all 200 px. Its 13 px height is
            // the only dimension this control keeps from its own Size.
            this.Field13Note.Dock = System.Windows.Forms.DockStyle.Top;
            this.Field13Note.Location = new System.Drawing.Point(0, 0);
            this.Field13Note.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Field13Note.Name = "Field13Note";
            this.Field13Note.Size = new System.Drawing.Size(200, 13);
            this.Field13Note.TabIndex = 11;
            // 
            // Result13Label
            // 
            this.Result13Label.AutoSize = true;
            // The bold 11.25 pt result font is shared by every result label in these rows, so
            // their values render identically from K to O.
            this.Result13Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Result13Label.ForeColor = System.Drawing.Color.Black;
            this.Result13Label.Location = new System.Drawing.Point(38, 12);
            this.Result13Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Result13Label.Name = "Result13Label";
            this.Result13Label.Size = new System.Drawing.Size(17, 18);
            this.Result13Label.TabIndex = 1;
            // Like every result label here, Result13Label opens with "?". With AutoSize, it grows
            // as soon as other text is assigned.
            this.Result13Label.Text = "?";
            // 
            // Equal13Label
            // 
            this.Equal13Label.AutoSize = true;
            // The equals sign's shaded background and 15.75 pt bold font are repeated unchanged in
            // every row.
            this.Equal13Label.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Equal13Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Equal13Label.Location = new System.Drawing.Point(2, 8);
            this.Equal13Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Equal13Label.Name = "Equal13Label";
            this.Equal13Label.Size = new System.Drawing.Size(25, 25);
            this.Equal13Label.TabIndex = 0;
            this.Equal13Label.Text = "=";
            // 
            // CalField12Panel
            // 
            this.CalField12Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // M row children follow the same order as the N row: labels 15 to 0, then the button,
            // then the result panel, so the same front-to-back stacking applies.
            this.CalField12Panel.Controls.Add(this.M15Label);
            this.CalField12Panel.Controls.Add(this.M14Label);
            this.CalField12Panel.Controls.Add(this.M13Label);
            this.CalField12Panel.Controls.Add(this.M12Label);
            this.CalField12Panel.Controls.Add(this.M11Label);
            this.CalField12Panel.Controls.Add(this.M10Label);
            this.CalField12Panel.Controls.Add(this.M9Label);
            this.CalField12Panel.Controls.Add(this.M8Label);
            this.CalField12Panel.Controls.Add(this.M7Label);
            this.CalField12Panel.Controls.Add(this.M6Label);
            this.CalField12Panel.Controls.Add(this.M5Label);
            this.CalField12Panel.Controls.Add(this.M4Label);
            this.CalField12Panel.Controls.Add(this.M3Label);
            this.CalField12Panel.Controls.Add(this.M2Label);
            this.CalField12Panel.Controls.Add(this.M1Label);
            this.CalField12Panel.Controls.Add(this.M0Label);
            this.CalField12Panel.Controls.Add(this.MBtn);
            this.CalField12Panel.Controls.Add(this.Result12Panel);
            // At y 406 the M row sits 34 px above the N row at 440: its own 33 px height plus a
            // one-pixel gap.
            this.CalField12Panel.Location = new System.Drawing.Point(0, 406);
            this.CalField12Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CalField12Panel.Name = "CalField12Panel";
            this.CalField12Panel.Size = new System.Drawing.Size(481, 33);
            // TabIndex 12 places the M row between L (11) and N (13) in the tab order.
            this.CalField12Panel.TabIndex = 12;
            // Clicking bare M-row panel space reaches the same shared handler as the other rows,
            // with CalField12Panel as sender.
            this.CalField12Panel.Click += new System.EventHandler(this.CalField0Panel_Click);
            // The shared MouseEnter handler is attached to the M row panel too. Whatever it does
            // happens identically when the pointer crosses into any of these rows.
            this.CalField12Panel.MouseEnter += new System.EventHandler(this.MultiBtn_MouseEnter);
            // 
            // M15Label
            // 
            this.M15Label.AutoSize = true;
            this.M15Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // The M row's upper band starts further left than N's, from M6 at x 38 up to M15 at x
            // 256. Per-row x values differ by a few pixels, so these positions are not
            // interchangeable between rows.
            this.M15Label.Location = new System.Drawing.Point(256, 1);
            this.M15Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M15Label.Name = "M15Label";
            // "M15" measures 27 px, a pixel wider than "N15", because the measured width tracks
            // the letter's glyph.
            this.M15Label.Size = new System.Drawing.Size(27, 14);
            this.M15Label.TabIndex = 37;
            this.M15Label.Text = "M15";
            this.M15Label.Visible = false;
            // 
            // M14Label
            // 
            this.M14Label.AutoSize = true;
            this.M14Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M14Label.Location = new System.Drawing.Point(233, 2);
            this.M14Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M14Label.Name = "M14Label";
            this.M14Label.Size = new System.Drawing.Size(27, 14);
            this.M14Label.TabIndex = 36;
            this.M14Label.Text = "M14";
            this.M14Label.Visible = false;
            // 
            // M13Label
            // 
            this.M13Label.AutoSize = true;
            this.M13Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M13Label.Location = new System.Drawing.Point(208, 3);
            this.M13Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M13Label.Name = "M13Label";
            this.M13Label.Size = new System.Drawing.Size(27, 14);
            this.M13Label.TabIndex = 35;
            this.M13Label.Text = "M13";
            this.M13Label.Visible = false;
            // 
            // M12Label
            // 
            this.M12Label.AutoSize = true;
            this.M12Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M12Label.Location = new System.Drawing.Point(184, 2);
            this.M12Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M12Label.Name = "M12Label";
            this.M12Label.Size = new System.Drawing.Size(27, 14);
            this.M12Label.TabIndex = 34;
            this.M12Label.Text = "M12";
            this.M12Label.Visible = false;
            // 
            // M11Label
            // 
            this.M11Label.AutoSize = true;
            this.M11Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M11Label.Location = new System.Drawing.Point(160, 2);
            this.M11Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M11Label.Name = "M11Label";
            this.M11Label.Size = new System.Drawing.Size(26, 14);
            this.M11Label.TabIndex = 33;
            this.M11Label.Text = "M11";
            this.M11Label.Visible = false;
            // 
            // M10Label
            // 
            this.M10Label.AutoSize = true;
            this.M10Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M10Label.Location = new System.Drawing.Point(136, 3);
            this.M10Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M10Label.Name = "M10Label";
            this.M10Label.Size = new System.Drawing.Size(27, 14);
            this.M10Label.TabIndex = 32;
            this.M10Label.Text = "M10";
            this.M10Label.Visible = false;
            // 
            // M9Label
            // 
            this.M9Label.AutoSize = true;
            this.M9Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M9Label.Location = new System.Drawing.Point(113, 2);
            this.M9Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M9Label.Name = "M9Label";
            // "M9" measures 21 px where "N9" measures 20. The width difference again comes from
            // the letter, not the digit.
            this.M9Label.Size = new System.Drawing.Size(21, 14);
            this.M9Label.TabIndex = 31;
            this.M9Label.Text = "M9";
            this.M9Label.Visible = false;
            // 
            // M8Label
            // 
            this.M8Label.AutoSize = true;
            this.M8Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M8Label.Location = new System.Drawing.Point(90, 2);
            this.M8Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M8Label.Name = "M8Label";
            this.M8Label.Size = new System.Drawing.Size(21, 14);
            this.M8Label.TabIndex = 30;
            this.M8Label.Text = "M8";
            this.M8Label.Visible = false;
            // 
            // M7Label
            // 
            this.M7Label.AutoSize = true;
            this.M7Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M7Label.Location = new System.Drawing.Point(61, 3);
            this.M7Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M7Label.Name = "M7Label";
            this.M7Label.Size = new System.Drawing.Size(21, 14);
            this.M7Label.TabIndex = 29;
            this.M7Label.Text = "M7";
            this.M7Label.Visible = false;
            // 
            // M6Label
            // 
            this.M6Label.AutoSize = true;
            this.M6Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M6Label.Location = new System.Drawing.Point(38, 2);
            this.M6Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M6Label.Name = "M6Label";
            this.M6Label.Size = new System.Drawing.Size(21, 14);
            this.M6Label.TabIndex = 28;
            this.M6Label.Text = "M6";
            this.M6Label.Visible = false;
            // 
            // M5Label
            // 
            this.M5Label.AutoSize = true;
            this.M5Label.BackColor = System.Drawing.Color.Transparent;
            this.M5Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M5Label.Location = new System.Drawing.Point(196, 16);
            this.M5Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M5Label.Name = "M5Label";
            this.M5Label.Size = new System.Drawing.Size(21, 14);
            this.M5Label.TabIndex = 7;
            this.M5Label.Text = "M5";
            this.M5Label.Visible = false;
            // 
            // M4Label
            // 
            this.M4Label.AutoSize = true;
            this.M4Label.BackColor = System.Drawing.Color.Transparent;
            this.M4Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M4Label.Location = new System.Drawing.Point(164, 17);
            this.M4Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M4Label.Name = "M4Label";
            this.M4Label.Size = new System.Drawing.Size(21, 14);
            this.M4Label.TabIndex = 6;
            this.M4Label.Text = "M4";
            this.M4Label.Visible = false;
            // 
            // M3Label
            // 
            this.M3Label.AutoSize = true;
            this.M3Label.BackColor = System.Drawing.Color.Transparent;
            this.M3Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M3Label.Location = new System.Drawing.Point(136, 16);
            this.M3Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M3Label.Name = "M3Label";
            this.M3Label.Size = new System.Drawing.Size(21, 14);
            this.M3Label.TabIndex = 5;
            this.M3Label.Text = "M3";
            this.M3Label.Visible = false;
            // 
            // M2Label
            // 
            this.M2Label.AutoSize = true;
            this.M2Label.BackColor = System.Drawing.Color.Transparent;
            this.M2Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M2Label.Location = new System.Drawing.Point(103, 16);
            this.M2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M2Label.Name = "M2Label";
            this.M2Label.Size = new System.Drawing.Size(21, 14);
            this.M2Label.TabIndex = 4;
            this.M2Label.Text = "M2";
            this.M2Label.Visible = false;
            // 
            // M1Label
            // 
            this.M1Label.AutoSize = true;
            this.M1Label.BackColor = System.Drawing.Color.Transparent;
            // M1 is another 9 pt label at x 76, y 17, matching the label 1 position used in every
            // row.
            this.M1Label.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M1Label.Location = new System.Drawing.Point(76, 17);
            this.M1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M1Label.Name = "M1Label";
            this.M1Label.Size = new System.Drawing.Size(23, 15);
            this.M1Label.TabIndex = 3;
            this.M1Label.Text = "M1";
            this.M1Label.Visible = false;
            // The click forwarding for M1 gives label 1 of the M row the same behaviour as empty
            // M-row panel space.
            this.M1Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // 
            // M0Label
            // 
            this.M0Label.AutoSize = true;
            this.M0Label.BackColor = System.Drawing.Color.Transparent;
            this.M0Label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.M0Label.Location = new System.Drawing.Point(46, 11);
            this.M0Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.M0Label.Name = "M0Label";
            // "M0" measures 27 by 17 in the 11.25 pt font. The 17 px height is shared by every
            // label 0.
            this.M0Label.Size = new System.Drawing.Size(27, 17);
            this.M0Label.TabIndex = 2;
            this.M0Label.Text = "M0";
            this.M0Label.Visible = false;
            // M0 also forwards to the shared panel handler, completing the pair of forwarded
            // labels for the M row.
            this.M0Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // 
            // MBtn
            // 
            this.MBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.MBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.MBtn.Location = new System.Drawing.Point(0, 0);
            this.MBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MBtn.Name = "MBtn";
            this.MBtn.Size = new System.Drawing.Size(36, 31);
            this.MBtn.TabIndex = 1;
            this.MBtn.Text = "M";
            this.MBtn.UseVisualStyleBackColor = true;
            // MBtn uses the same letter handler, so a press in the M row and a press in the K row
            // reach one method that must distinguish them by sender.
            this.MBtn.Click += new System.EventHandler(this.ABtn_Click);
            // 
            // Result12Panel
            // 
            this.Result12Panel.Controls.Add(this.Field12Note);
            this.Result12Panel.Controls.Add(this.Result12Label);
            this.Result12Panel.Controls.Add(this.Equal12Label);
            // Right docking at 200 px leaves Result12Panel at x 279, by the same 479 − 200
            // arithmetic as the other rows.
            this.Result12Panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Result12Panel.Location = new System.Drawing.Point(279, 0);
            this.Result12Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Result12Panel.Name = "Result12Panel";
            this.Result12Panel.Size = new System.Drawing.Size(200, 31);
            this.Result12Panel.TabIndex = 0;
            // 
            // Field12Note
            // 
            this.Field12Note.BackColor = System.Drawing.SystemColors.Window;
            this.Field12Note.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The M row's note strip docks to the top in the same way, covering the top 13 px of
            // its result panel.
            this.Field12Note.Dock = System.Windows.Forms.DockStyle.Top;
            this.Field12Note.Location = new System.Drawing.Point(0, 0);
            this.Field12Note.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Field12Note.Name = "Field12Note";
            this.Field12Note.Size = new System.Drawing.Size(200, 13);
            this.Field12Note.TabIndex = 11;
            // 
            // Result12Label
            // 
            this.Result12Label.AutoSize = true;
            this.Result12Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Result12Label.ForeColor = System.Drawing.Color.Black;
            this.Result12Label.Location = new System.Drawing.Point(38, 12);
            this.Result12Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Result12Label.Name = "Result12Label";
            this.Result12Label.Size = new System.Drawing.Size(17, 18);
            this.Result12Label.TabIndex = 1;
            // A question mark is the starting result text here as well.
            this.Result12Label.Text = "?";
            // 
            // Equal12Label
            // 
            this.Equal12Label.AutoSize = true;
            // The M row's equals sign uses the same shaded background as every other row.
            this.Equal12Label.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Equal12Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Equal12Label.Location = new System.Drawing.Point(2, 8);
            this.Equal12Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Equal12Label.Name = "Equal12Label";
            this.Equal12Label.Size = new System.Drawing.Size(25, 25);
            this.Equal12Label.TabIndex = 0;
            this.Equal12Label.Text = "=";
            // 
            // CalField11Panel
            // 
            this.CalField11Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // L row children are added in the same order as the other rows, keeping the labels in
            // front of the button and the result panel.
            this.CalField11Panel.Controls.Add(this.L15Label);
            this.CalField11Panel.Controls.Add(this.L14Label);
            this.CalField11Panel.Controls.Add(this.L13Label);
            this.CalField11Panel.Controls.Add(this.L12Label);
            this.CalField11Panel.Controls.Add(this.L11Label);
            this.CalField11Panel.Controls.Add(this.L10Label);
            this.CalField11Panel.Controls.Add(this.L9Label);
            this.CalField11Panel.Controls.Add(this.L8Label);
            this.CalField11Panel.Controls.Add(this.L7Label);
            this.CalField11Panel.Controls.Add(this.L6Label);
            this.CalField11Panel.Controls.Add(this.L5Label);
            this.CalField11Panel.Controls.Add(this.L4Label);
            this.CalField11Panel.Controls.Add(this.L3Label);
            this.CalField11Panel.Controls.Add(this.L2Label);
            this.CalField11Panel.Controls.Add(this.L1Label);
            this.CalField11Panel.Controls.Add(this.L0Label);
            this.CalField11Panel.Controls.Add(this.LBtn);
            this.CalField11Panel.Controls.Add(this.Result11Panel);
            // The L row at y 372 sits between K at 338 and M at 406, 34 px from each.
            this.CalField11Panel.Location = new System.Drawing.Point(0, 372);
            this.CalField11Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CalField11Panel.Name = "CalField11Panel";
            this.CalField11Panel.Size = new System.Drawing.Size(481, 33);
            // TabIndex 11 continues the pattern of row TabIndex equalling the row number.
            this.CalField11Panel.TabIndex = 11;
            // The L row panel forwards its clicks to the same handler as the other rows.
            this.CalField11Panel.Click += new System.EventHandler(this.CalField0Panel_Click);
            // MouseEnter on the L row reaches the shared handler exactly as it does for the other
            // rows.
            this.CalField11Panel.MouseEnter += new System.EventHandler(this.MultiBtn_MouseEnter);
            // 
            // L15Label
            // 
            this.L15Label.AutoSize = true;
            this.L15Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // The L row's upper band spans from L6 at x 40 to L15 at x 258, with uneven steps of
            // 20 to 30 px between neighbours.
            this.L15Label.Location = new System.Drawing.Point(258, 2);
            this.L15Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L15Label.Name = "L15Label";
            // "L15" measures 25 px, narrower than "M15" at 27, because the measured width follows
            // the letter.
            this.L15Label.Size = new System.Drawing.Size(25, 14);
            this.L15Label.TabIndex = 37;
            this.L15Label.Text = "L15";
            this.L15Label.Visible = false;
            // 
            // L14Label
            // 
            this.L14Label.AutoSize = true;
            this.L14Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L14Label.Location = new System.Drawing.Point(228, 3);
            this.L14Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L14Label.Name = "L14Label";
            this.L14Label.Size = new System.Drawing.Size(25, 14);
            this.L14Label.TabIndex = 36;
            this.L14Label.Text = "L14";
            this.L14Label.Visible = false;
            // 
            // L13Label
            // 
            this.L13Label.AutoSize = true;
            this.L13Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L13Label.Location = new System.Drawing.Point(205, 4);
            this.L13Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L13Label.Name = "L13Label";
            this.L13Label.Size = new System.Drawing.Size(25, 14);
            this.L13Label.TabIndex = 35;
            this.L13Label.Text = "L13";
            this.L13Label.Visible = false;
            // 
            // L12Label
            // 
            this.L12Label.AutoSize = true;
            this.L12Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L12Label.Location = new System.Drawing.Point(181, 3);
            this.L12Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L12Label.Name = "L12Label";
            this.L12Label.Size = new System.Drawing.Size(25, 14);
            this.L12Label.TabIndex = 34;
            this.L12Label.Text = "L12";
            this.L12Label.Visible = false;
            // 
            // L11Label
            // 
            this.L11Label.AutoSize = true;
            this.L11Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L11Label.Location = new System.Drawing.Point(152, 3);
            this.L11Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L11Label.Name = "L11Label";
            this.L11Label.Size = new System.Drawing.Size(24, 14);
            this.L11Label.TabIndex = 33;
            this.L11Label.Text = "L11";
            this.L11Label.Visible = false;
            // 
            // L10Label
            // 
            this.L10Label.AutoSize = true;
            this.L10Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L10Label.Location = new System.Drawing.Point(128, 4);
            this.L10Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L10Label.Name = "L10Label";
            this.L10Label.Size = new System.Drawing.Size(25, 14);
            this.L10Label.TabIndex = 32;
            this.L10Label.Text = "L10";
            this.L10Label.Visible = false;
            // 
            // L9Label
            // 
            this.L9Label.AutoSize = true;
            this.L9Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L9Label.Location = new System.Drawing.Point(104, 3);
            this.L9Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L9Label.Name = "L9Label";
            // "L9" at 19 px is the narrowest two-character upper label across these rows.
            this.L9Label.Size = new System.Drawing.Size(19, 14);
            this.L9Label.TabIndex = 31;
            this.L9Label.Text = "L9";
            this.L9Label.Visible = false;
            // 
            // L8Label
            // 
            this.L8Label.AutoSize = true;
            this.L8Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L8Label.Location = new System.Drawing.Point(83, 3);
            this.L8Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L8Label.Name = "L8Label";
            this.L8Label.Size = new System.Drawing.Size(19, 14);
            this.L8Label.TabIndex = 30;
            this.L8Label.Text = "L8";
            this.L8Label.Visible = false;
            // 
            // L7Label
            // 
            this.L7Label.AutoSize = true;
            this.L7Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L7Label.Location = new System.Drawing.Point(60, 4);
            this.L7Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L7Label.Name = "L7Label";
            this.L7Label.Size = new System.Drawing.Size(19, 14);
            this.L7Label.TabIndex = 29;
            this.L7Label.Text = "L7";
            this.L7Label.Visible = false;
            // 
            // L6Label
            // 
            this.L6Label.AutoSize = true;
            this.L6Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L6Label.Location = new System.Drawing.Point(40, 3);
            this.L6Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L6Label.Name = "L6Label";
            this.L6Label.Size = new System.Drawing.Size(19, 14);
            this.L6Label.TabIndex = 28;
            this.L6Label.Text = "L6";
            this.L6Label.Visible = false;
            // 
            // L5Label
            // 
            this.L5Label.AutoSize = true;
            // Transparent backgrounds on labels 0 to 5 apply in the L row as well, so overlapping
            // text shows through.
            this.L5Label.BackColor = System.Drawing.Color.Transparent;
            this.L5Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L5Label.Location = new System.Drawing.Point(196, 16);
            this.L5Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L5Label.Name = "L5Label";
            this.L5Label.Size = new System.Drawing.Size(19, 14);
            this.L5Label.TabIndex = 7;
            this.L5Label.Text = "L5";
            this.L5Label.Visible = false;
            // 
            // L4Label
            // 
            this.L4Label.AutoSize = true;
            this.L4Label.BackColor = System.Drawing.Color.Transparent;
            this.L4Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L4Label.Location = new System.Drawing.Point(164, 17);
            this.L4Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L4Label.Name = "L4Label";
            this.L4Label.Size = new System.Drawing.Size(19, 14);
            this.L4Label.TabIndex = 6;
            this.L4Label.Text = "L4";
            this.L4Label.Visible = false;
            // 
            // L3Label
            // 
            this.L3Label.AutoSize = true;
            this.L3Label.BackColor = System.Drawing.Color.Transparent;
            this.L3Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L3Label.Location = new System.Drawing.Point(136, 16);
            this.L3Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L3Label.Name = "L3Label";
            this.L3Label.Size = new System.Drawing.Size(19, 14);
            this.L3Label.TabIndex = 5;
            this.L3Label.Text = "L3";
            this.L3Label.Visible = false;
            // 
            // L2Label
            // 
            this.L2Label.AutoSize = true;
            this.L2Label.BackColor = System.Drawing.Color.Transparent;
            this.L2Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L2Label.Location = new System.Drawing.Point(103, 16);
            this.L2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L2Label.Name = "L2Label";
            this.L2Label.Size = new System.Drawing.Size(19, 14);
            this.L2Label.TabIndex = 4;
            this.L2Label.Text = "L2";
            this.L2Label.Visible = false;
            // 
            // L1Label
            // 
            this.L1Label.AutoSize = true;
            this.L1Label.BackColor = System.Drawing.Color.Transparent;
            // L1 uses the 9 pt font, and its AutoSize width of 21 px is two pixels less than "M1"
            // or "N1".
            this.L1Label.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L1Label.Location = new System.Drawing.Point(76, 17);
            this.L1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L1Label.Name = "L1Label";
            this.L1Label.Size = new System.Drawing.Size(21, 15);
            this.L1Label.TabIndex = 3;
            this.L1Label.Text = "L1";
            this.L1Label.Visible = false;
            // Forwarding L1's clicks keeps a click on this label from stopping at the label
            // itself.
            this.L1Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // 
            // L0Label
            // 
            this.L0Label.AutoSize = true;
            this.L0Label.BackColor = System.Drawing.Color.Transparent;
            this.L0Label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.L0Label.Location = new System.Drawing.Point(46, 11);
            this.L0Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L0Label.Name = "L0Label";
            // "L0" measures 24 px wide, the narrowest label 0 among these rows.
            this.L0Label.Size = new System.Drawing.Size(24, 17);
            this.L0Label.TabIndex = 2;
            this.L0Label.Text = "L0";
            this.L0Label.Visible = false;
            // L0's subscription completes the L row's set: the panel plus labels 0 and 1 all go to
            // one handler.
            this.L0Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // 
            // LBtn
            // 
            this.LBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.LBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBtn.Location = new System.Drawing.Point(0, 0);
            this.LBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LBtn.Name = "LBtn";
            this.LBtn.Size = new System.Drawing.Size(36, 31);
            this.LBtn.TabIndex = 1;
            this.LBtn.Text = "L";
            this.LBtn.UseVisualStyleBackColor = true;
            // LBtn shares the letter handler, so the only thing setting it apart from OBtn, NBtn,
            // MBtn and KBtn is the sender.
            this.LBtn.Click += new System.EventHandler(this.ABtn_Click);
            // 
            // Result11Panel
            // 
            this.Result11Panel.Controls.Add(this.Field11Note);
            this.Result11Panel.Controls.Add(this.Result11Label);
            this.Result11Panel.Controls.Add(this.Equal11Label);
            // Docking Result11Panel right at 200 px gives it the same x of 279 seen in every row.
            this.Result11Panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Result11Panel.Location = new System.Drawing.Point(279, 0);
            this.Result11Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Result11Panel.Name = "Result11Panel";
            this.Result11Panel.Size = new System.Drawing.Size(200, 31);
            this.Result11Panel.TabIndex = 0;
            // 
            // Field11Note
            // 
            this.Field11Note.BackColor = System.Drawing.SystemColors.Window;
            this.Field11Note.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The L row's note strip docks to the top in the same way, over the full 200 px width.
            this.Field11Note.Dock = System.Windows.Forms.DockStyle.Top;
            this.Field11Note.Location = new System.Drawing.Point(0, 0);
            this.Field11Note.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Field11Note.Name = "Field11Note";
            this.Field11Note.Size = new System.Drawing.Size(200, 13);
            this.Field11Note.TabIndex = 11;
            // 
            // Result11Label
            // 
            this.Result11Label.AutoSize = true;
            // The L row's result label uses the same bold 11.25 pt font as every other result
            // label.
            this.Result11Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Result11Label.ForeColor = System.Drawing.Color.Black;
            this.Result11Label.Location = new System.Drawing.Point(38, 12);
            this.Result11Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Result11Label.Name = "Result11Label";
            this.Result11Label.Size = new System.Drawing.Size(17, 18);
            this.Result11Label.TabIndex = 1;
            // L's result also starts as a question mark.
            this.Result11Label.Text = "?";
            // 
            // Equal11Label
            // 
            this.Equal11Label.AutoSize = true;
            // The L row's equals sign uses the same light shaded fill as the other rows.
            this.Equal11Label.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Equal11Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Equal11Label.Location = new System.Drawing.Point(2, 8);
            this.Equal11Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Equal11Label.Name = "Equal11Label";
            this.Equal11Label.Size = new System.Drawing.Size(25, 25);
            this.Equal11Label.TabIndex = 0;
            this.Equal11Label.Text = "=";
            // 
            // CalField10Panel
            // 
            this.CalField10Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // K row children follow the same labels, button, result order as the other rows.
            this.CalField10Panel.Controls.Add(this.K15Label);
            this.CalField10Panel.Controls.Add(this.K14Label);
            this.CalField10Panel.Controls.Add(this.K13Label);
            this.CalField10Panel.Controls.Add(this.K12Label);
            this.CalField10Panel.Controls.Add(this.K11Label);
            this.CalField10Panel.Controls.Add(this.K10Label);
            this.CalField10Panel.Controls.Add(this.K9Label);
            this.CalField10Panel.Controls.Add(this.K8Label);
            this.CalField10Panel.Controls.Add(this.K7Label);
            this.CalField10Panel.Controls.Add(this.K6Label);
            this.CalField10Panel.Controls.Add(this.K5Label);
            this.CalField10Panel.Controls.Add(this.K4Label);
            this.CalField10Panel.Controls.Add(this.K3Label);
            this.CalField10Panel.Controls.Add(this.K2Label);
            this.CalField10Panel.Controls.Add(this.K1Label);
            this.CalField10Panel.Controls.Add(this.K0Label);
            this.CalField10Panel.Controls.Add(this.KBtn);
            this.CalField10Panel.Controls.Add(this.Result10Panel);
            // At y 338 the K row is the topmost of these rows, since the y values rise from K to
            // N.
            this.CalField10Panel.Location = new System.Drawing.Point(0, 338);
            this.CalField10Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CalField10Panel.Name = "CalField10Panel";
            this.CalField10Panel.Size = new System.Drawing.Size(481, 33);
            // TabIndex 10 makes the K row the first of these rows in tab order.
            this.CalField10Panel.TabIndex = 10;
            // The K row panel forwards its clicks to the same handler as every row, with
            // CalField10Panel as the sender.
            this.CalField10Panel.Click += new System.EventHandler(this.CalField0Panel_Click);
            // Entering the K row panel fires the same MouseEnter handler, and it fires again after
            // the pointer passes back off a child.
            this.CalField10Panel.MouseEnter += new System.EventHandler(this.MultiBtn_MouseEnter);
            // 
            // K15Label
            // 
            this.K15Label.AutoSize = true;
            this.K15Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // The K row's upper band spans from K6 at x 41 to K15 at x 260.
            this.K15Label.Location = new System.Drawing.Point(260, 2);
            this.K15Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K15Label.Name = "K15Label";
            // "K15" measures 26 px in the 8.25 pt font, the same as "N15".
            this.K15Label.Size = new System.Drawing.Size(26, 14);
            this.K15Label.TabIndex = 37;
            this.K15Label.Text = "K15";
            this.K15Label.Visible = false;
            // 
            // K14Label
            // 
            this.K14Label.AutoSize = true;
            this.K14Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K14Label.Location = new System.Drawing.Point(236, 2);
            this.K14Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K14Label.Name = "K14Label";
            this.K14Label.Size = new System.Drawing.Size(26, 14);
            this.K14Label.TabIndex = 36;
            this.K14Label.Text = "K14";
            this.K14Label.Visible = false;
            // 
            // K13Label
            // 
            this.K13Label.AutoSize = true;
            this.K13Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K13Label.Location = new System.Drawing.Point(208, 4);
            this.K13Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K13Label.Name = "K13Label";
            this.K13Label.Size = new System.Drawing.Size(26, 14);
            this.K13Label.TabIndex = 35;
            this.K13Label.Text = "K13";
            this.K13Label.Visible = false;
            // 
            // K12Label
            // 
            this.K12Label.AutoSize = true;
            this.K12Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K12Label.Location = new System.Drawing.Point(182, 3);
            this.K12Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K12Label.Name = "K12Label";
            this.K12Label.Size = new System.Drawing.Size(26, 14);
            this.K12Label.TabIndex = 34;
            this.K12Label.Text = "K12";
            this.K12Label.Visible = false;
            // 
            // K11Label
            // 
            this.K11Label.AutoSize = true;
            this.K11Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K11Label.Location = new System.Drawing.Point(157, 3);
            this.K11Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K11Label.Name = "K11Label";
            this.K11Label.Size = new System.Drawing.Size(25, 14);
            this.K11Label.TabIndex = 33;
            this.K11Label.Text = "K11";
            this.K11Label.Visible = false;
            // 
            // K10Label
            // 
            this.K10Label.AutoSize = true;
            this.K10Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K10Label.Location = new System.Drawing.Point(134, 4);
            this.K10Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K10Label.Name = "K10Label";
            this.K10Label.Size = new System.Drawing.Size(26, 14);
            this.K10Label.TabIndex = 32;
            this.K10Label.Text = "K10";
            this.K10Label.Visible = false;
            // 
            // K9Label
            // 
            this.K9Label.AutoSize = true;
            this.K9Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K9Label.Location = new System.Drawing.Point(109, 3);
            this.K9Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K9Label.Name = "K9Label";
            this.K9Label.Size = new System.Drawing.Size(20, 14);
            this.K9Label.TabIndex = 31;
            this.K9Label.Text = "K9";
            this.K9Label.Visible = false;
            // 
            // K8Label
            // 
            this.K8Label.AutoSize = true;
            this.K8Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K8Label.Location = new System.Drawing.Point(85, 3);
            this.K8Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K8Label.Name = "K8Label";
            this.K8Label.Size = new System.Drawing.Size(20, 14);
            this.K8Label.TabIndex = 30;
            this.K8Label.Text = "K8";
            this.K8Label.Visible = false;
            // 
            // K7Label
            // 
            this.K7Label.AutoSize = true;
            this.K7Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K7Label.Location = new System.Drawing.Point(62, 4);
            this.K7Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K7Label.Name = "K7Label";
            this.K7Label.Size = new System.Drawing.Size(20, 14);
            this.K7Label.TabIndex = 29;
            this.K7Label.Text = "K7";
            this.K7Label.Visible = false;
            // 
            // K6Label
            // 
            this.K6Label.AutoSize = true;
            this.K6Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K6Label.Location = new System.Drawing.Point(41, 3);
            this.K6Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K6Label.Name = "K6Label";
            this.K6Label.Size = new System.Drawing.Size(20, 14);
            this.K6Label.TabIndex = 28;
            this.K6Label.Text = "K6";
            this.K6Label.Visible = false;
            // 
            // K5Label
            // 
            this.K5Label.AutoSize = true;
            // K5 sits at x 196, y 16, the same spot as label 5 in every other row.
            this.K5Label.BackColor = System.Drawing.Color.Transparent;
            this.K5Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K5Label.Location = new System.Drawing.Point(196, 16);
            this.K5Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K5Label.Name = "K5Label";
            this.K5Label.Size = new System.Drawing.Size(20, 14);
            this.K5Label.TabIndex = 7;
            this.K5Label.Text = "K5";
            this.K5Label.Visible = false;
            // 
            // K4Label
            // 
            this.K4Label.AutoSize = true;
            this.K4Label.BackColor = System.Drawing.Color.Transparent;
            this.K4Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K4Label.Location = new System.Drawing.Point(164, 17);
            this.K4Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K4Label.Name = "K4Label";
            this.K4Label.Size = new System.Drawing.Size(20, 14);
            this.K4Label.TabIndex = 6;
            this.K4Label.Text = "K4";
            this.K4Label.Visible = false;
            // 
            // K3Label
            // 
            this.K3Label.AutoSize = true;
            this.K3Label.BackColor = System.Drawing.Color.Transparent;
            this.K3Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K3Label.Location = new System.Drawing.Point(136, 16);
            this.K3Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K3Label.Name = "K3Label";
            this.K3Label.Size = new System.Drawing.Size(20, 14);
            this.K3Label.TabIndex = 5;
            this.K3Label.Text = "K3";
            this.K3Label.Visible = false;
            // 
            // K2Label
            // 
            this.K2Label.AutoSize = true;
            this.K2Label.BackColor = System.Drawing.Color.Transparent;
            this.K2Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.K2Label.Location = new System.Drawing.Point(103, 16);
            this.K2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K2Label.Name = "K2Label";
            this.K2Label.Size = new System.Drawing.Size(20, 14);
            this.K2Label.TabIndex = 4;
            this.K2Label.Text = "K2";
            this.K2Label.Visible = false;
            // 
            // K1Label
            // 
            this.K1Label.AutoSize = true;
            this.K1Label.BackColor = System.Drawing.Color.Transparent;
            this.K1Label.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // K1 uses the same 9 pt font and the same x 76, y 17 position as label 1 in every row.
            this.K1Label.Location = new System.Drawing.Point(76, 17);
            this.K1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K1Label.Name = "K1Label";
            this.K1Label.Size = new System.Drawing.Size(22, 15);
            this.K1Label.TabIndex = 3;
            this.K1Label.Text = "K1";
            this.K1Label.Visible = false;
            // Label 1 of the K row forwards its clicks to the row handler, like its counterparts
            // in the other rows.
            this.K1Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // 
            // K0Label
            // 
            this.K0Label.AutoSize = true;
            this.K0Label.BackColor = System.Drawing.Color.Transparent;
            this.K0Label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // K0 is placed at x 46 like every label 0, but at y 15 rather than the y 11 used by
            // O0, N0, M0 and L0.
            this.K0Label.Location = new System.Drawing.Point(46, 15);
            this.K0Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.K0Label.Name = "K0Label";
            this.K0Label.Size = new System.Drawing.Size(26, 17);
            this.K0Label.TabIndex = 2;
            this.K0Label.Text = "K0";
            this.K0Label.Visible = false;
            // K0's subscription completes the K row's click forwarding, so labels 0 and 1 of every
            // row reach CalField0Panel_Click.
            this.K0Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // 
            // KBtn
            // 
            this.KBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.KBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.KBtn.Location = new System.Drawing.Point(0, 0);
            this.KBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.KBtn.Name = "KBtn";
            this.KBtn.Size = new System.Drawing.Size(36, 31);
            this.KBtn.TabIndex = 1;
            this.KBtn.Text = "K";
            this.KBtn.UseVisualStyleBackColor = true;
            // This is the last letter button wired here. All five letter buttons, O through K, end
            // up calling ABtn_Click with themselves as sender.
            this.KBtn.Click += new System.EventHandler(this.ABtn_Click);
        }
    }
}
