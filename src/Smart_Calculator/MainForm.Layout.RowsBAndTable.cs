/*
 * Sets the properties, parent panels and event wiring for rows B and A of the calculator, the
 * formula strip, the two message boxes and the table with the start of its search area; nothing is
 * computed, and every number is a design-time value. Each row is a bordered panel with a letter
 * button docked left, a result panel docked right and, between them, labels that all start hidden.
 * WinForms docks children in reverse z-order, and Controls.Add puts each new child at the back, so
 * within any container the control added last claims its edge first and a Fill child must be added
 * first. Clicks on both letter buttons reach one handler, and clicks on row A's panel and on the
 * two largest labels of both rows reach another, so those handlers serve both rows.
 */
namespace Smart_Calculator {
    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Rows B and A, built like row C; the formula editor, the message boxes and the table with
        /// its search box (the search box's children follow in InitializePanels).
        /// </summary>
        private void InitializeRowsBAndTable() {
            // B3Label gets only its visibility here. Like every B and A label it starts hidden, so
            // these labels appear only when Visible is set true at run time.
            this.B3Label.Visible = false;
            // With AutoSize on, the label measures itself from its Text and font, so the Size
            // below only records the size of the initial text; longer text widens the label
            // rightward from its Location.
            this.B2Label.AutoSize = true;
            this.B2Label.BackColor = System.Drawing.Color.Transparent;
            // The B labels shrink from B0 (11.25 pt) through B1 (9 pt) to B2 (8.25 pt), while
            // their tops drop from y 11 to y 15 so the smaller text sits lower.
            this.B2Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // B2 sits 30 px to the right of B1 (76 to 106), the same step row A uses for A2 to A5
            // at 106, 136, 166 and 196, so B2 has exactly A2's position within its own row.
            this.B2Label.Location = new System.Drawing.Point(106, 15);
            // Margin is honoured only by layout containers such as flow or table panels; inside
            // these plain panels only Location places the label, so changing the margin has no
            // visible effect here.
            this.B2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.B2Label.Name = "B2Label";
            this.B2Label.Size = new System.Drawing.Size(20, 14);
            this.B2Label.TabIndex = 4;
            this.B2Label.Text = "B2";
            this.B2Label.Visible = false;
            this.B1Label.AutoSize = true;
            this.B1Label.BackColor = System.Drawing.Color.Transparent;
            this.B1Label.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B1Label.Location = new System.Drawing.Point(76, 15);
            this.B1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.B1Label.Name = "B1Label";
            this.B1Label.Size = new System.Drawing.Size(23, 15);
            this.B1Label.TabIndex = 3;
            this.B1Label.Text = "B1";
            this.B1Label.Visible = false;
            // Clicks on a child label do not bubble up to the parent panel, so B0 and B1 are wired
            // to CalField0Panel_Click directly, while B2 and B3 get no click handler here. The
            // same handler also serves row A's panel and its A0 and A1 labels, so a change to it
            // affects both rows.
            this.B1Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            this.B0Label.AutoSize = true;
            this.B0Label.BackColor = System.Drawing.Color.Transparent;
            this.B0Label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B0Label.Location = new System.Drawing.Point(46, 11);
            this.B0Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.B0Label.Name = "B0Label";
            this.B0Label.Size = new System.Drawing.Size(27, 17);
            this.B0Label.TabIndex = 2;
            this.B0Label.Text = "B0";
            this.B0Label.Visible = false;
            this.B0Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // Docked Left, the button takes the first 36 px of its row whatever its Location says,
            // which is why the first label starts at x 46.
            this.BBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.BBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBtn.Location = new System.Drawing.Point(0, 0);
            this.BBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BBtn.Name = "BBtn";
            this.BBtn.Size = new System.Drawing.Size(36, 31);
            this.BBtn.TabIndex = 1;
            this.BBtn.Text = "B";
            this.BBtn.UseVisualStyleBackColor = true;
            // BBtn is wired to ABtn_Click, the same handler as ABtn, so that handler receives
            // clicks from both letter buttons and only the sender tells them apart.
            this.BBtn.Click += new System.EventHandler(this.ABtn_Click);
            // Field1Note is added first, so it sits in front of the result and equals labels in
            // z-order; it is the only docked child and spans the panel's top 13 px.
            this.Result1Panel.Controls.Add(this.Field1Note);
            this.Result1Panel.Controls.Add(this.Result1Label);
            this.Result1Panel.Controls.Add(this.Equal1Label);
            this.Result1Panel.Dock = System.Windows.Forms.DockStyle.Right;
            // The x of 279 comes from docking right in a client area 479 px wide (481 minus 2 px
            // of border), the same numbers CalField0Panel uses below; docking recomputes it
            // whenever the row is resized.
            this.Result1Panel.Location = new System.Drawing.Point(279, 0);
            this.Result1Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Result1Panel.Name = "Result1Panel";
            this.Result1Panel.Size = new System.Drawing.Size(200, 31);
            this.Result1Panel.TabIndex = 0;
            // With no border and the Window background colour, the note strip blends into the top
            // edge of the result area.
            this.Field1Note.BackColor = System.Drawing.SystemColors.Window;
            this.Field1Note.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Field1Note.Dock = System.Windows.Forms.DockStyle.Top;
            this.Field1Note.Location = new System.Drawing.Point(0, 0);
            this.Field1Note.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Field1Note.Name = "Field1Note";
            this.Field1Note.Size = new System.Drawing.Size(200, 13);
            this.Field1Note.TabIndex = 11;
            // TabStop false keeps the Tab key from landing on the note, so keyboard focus passes
            // over it.
            this.Field1Note.TabStop = false;
            this.Result1Label.AutoSize = true;
            this.Result1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Result1Label.ForeColor = System.Drawing.Color.Black;
            // The result starts at x 38, just past the equals label, which spans x 2 to 27.
            this.Result1Label.Location = new System.Drawing.Point(38, 12);
            this.Result1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Result1Label.Name = "Result1Label";
            this.Result1Label.Size = new System.Drawing.Size(17, 18);
            this.Result1Label.TabIndex = 1;
            // The result shows a question mark until code assigns a value. Because AutoSize is on,
            // the label grows rightward from x 38, and anything beyond the panel's 200 px width is
            // clipped, since the panel is not set to scroll.
            this.Result1Label.Text = "?";
            // Equal1Label
            this.Equal1Label.AutoSize = true;
            // Both equals labels use the ControlLight background, so the equals sign shows on a
            // block of its own colour.
            this.Equal1Label.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Equal1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Equal1Label.Location = new System.Drawing.Point(2, 8);
            this.Equal1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Equal1Label.Name = "Equal1Label";
            this.Equal1Label.Size = new System.Drawing.Size(25, 25);
            this.Equal1Label.TabIndex = 0;
            this.Equal1Label.Text = "=";
            // CalField0Panel
            this.CalField0Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Labels are added from A15 down to A0, then ABtn, then Result0Panel. Because the last
            // child added docks first, the result panel claims the right edge before the button
            // claims the left, and the undocked labels keep their fixed Locations.
            this.CalField0Panel.Controls.Add(this.A15Label);
            this.CalField0Panel.Controls.Add(this.A14Label);
            this.CalField0Panel.Controls.Add(this.A13Label);
            this.CalField0Panel.Controls.Add(this.A12Label);
            this.CalField0Panel.Controls.Add(this.A11Label);
            this.CalField0Panel.Controls.Add(this.A10Label);
            this.CalField0Panel.Controls.Add(this.A9Label);
            this.CalField0Panel.Controls.Add(this.A8Label);
            this.CalField0Panel.Controls.Add(this.A7Label);
            this.CalField0Panel.Controls.Add(this.A6Label);
            this.CalField0Panel.Controls.Add(this.A5Label);
            this.CalField0Panel.Controls.Add(this.A4Label);
            this.CalField0Panel.Controls.Add(this.A3Label);
            this.CalField0Panel.Controls.Add(this.A2Label);
            this.CalField0Panel.Controls.Add(this.A1Label);
            this.CalField0Panel.Controls.Add(this.A0Label);
            this.CalField0Panel.Controls.Add(this.ABtn);
            this.CalField0Panel.Controls.Add(this.Result0Panel);
            this.CalField0Panel.Location = new System.Drawing.Point(0, 0);
            this.CalField0Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CalField0Panel.Name = "CalField0Panel";
            this.CalField0Panel.Size = new System.Drawing.Size(481, 33);
            this.CalField0Panel.TabIndex = 0;
            // Only the panel's own Click and MouseEnter are wired here. A click on the button, on
            // the result panel, or on any A label other than A0 and A1 does not raise this panel's
            // Click.
            this.CalField0Panel.Click += new System.EventHandler(this.CalField0Panel_Click);
            this.CalField0Panel.MouseEnter += new System.EventHandler(this.MultiBtn_MouseEnter);
            // A6 to A15 form an upper line at y 3 to 5 in 8.25 pt, running from x 43 to 254 in
            // steps of about 20 to 28 px.
            this.A15Label.AutoSize = true;
            this.A15Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // A15 ends at x 280 (254 plus its width of 26), which meets the result panel's left
            // edge at 279, so any label placed to its right would overlap that panel.
            this.A15Label.Location = new System.Drawing.Point(254, 3);
            this.A15Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A15Label.Name = "A15Label";
            this.A15Label.Size = new System.Drawing.Size(26, 14);
            this.A15Label.TabIndex = 27;
            this.A15Label.Text = "A15";
            this.A15Label.Visible = false;
            this.A14Label.AutoSize = true;
            this.A14Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A14Label.Location = new System.Drawing.Point(232, 4);
            this.A14Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A14Label.Name = "A14Label";
            this.A14Label.Size = new System.Drawing.Size(26, 14);
            this.A14Label.TabIndex = 26;
            this.A14Label.Text = "A14";
            this.A14Label.Visible = false;
            this.A13Label.AutoSize = true;
            this.A13Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A13Label.Location = new System.Drawing.Point(204, 5);
            this.A13Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A13Label.Name = "A13Label";
            this.A13Label.Size = new System.Drawing.Size(26, 14);
            this.A13Label.TabIndex = 25;
            this.A13Label.Text = "A13";
            this.A13Label.Visible = false;
            this.A12Label.AutoSize = true;
            this.A12Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A12Label.Location = new System.Drawing.Point(179, 4);
            this.A12Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A12Label.Name = "A12Label";
            this.A12Label.Size = new System.Drawing.Size(26, 14);
            this.A12Label.TabIndex = 24;
            this.A12Label.Text = "A12";
            this.A12Label.Visible = false;
            this.A11Label.AutoSize = true;
            this.A11Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A11Label.Location = new System.Drawing.Point(152, 4);
            this.A11Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A11Label.Name = "A11Label";
            this.A11Label.Size = new System.Drawing.Size(25, 14);
            this.A11Label.TabIndex = 23;
            this.A11Label.Text = "A11";
            this.A11Label.Visible = false;
            this.A10Label.AutoSize = true;
            this.A10Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A10Label.Location = new System.Drawing.Point(132, 5);
            this.A10Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A10Label.Name = "A10Label";
            this.A10Label.Size = new System.Drawing.Size(26, 14);
            this.A10Label.TabIndex = 22;
            this.A10Label.Text = "A10";
            this.A10Label.Visible = false;
            this.A9Label.AutoSize = true;
            this.A9Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A9Label.Location = new System.Drawing.Point(112, 4);
            this.A9Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A9Label.Name = "A9Label";
            this.A9Label.Size = new System.Drawing.Size(20, 14);
            this.A9Label.TabIndex = 21;
            this.A9Label.Text = "A9";
            this.A9Label.Visible = false;
            this.A8Label.AutoSize = true;
            this.A8Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A8Label.Location = new System.Drawing.Point(88, 4);
            this.A8Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A8Label.Name = "A8Label";
            this.A8Label.Size = new System.Drawing.Size(20, 14);
            this.A8Label.TabIndex = 20;
            this.A8Label.Text = "A8";
            this.A8Label.Visible = false;
            this.A7Label.AutoSize = true;
            this.A7Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A7Label.Location = new System.Drawing.Point(67, 5);
            this.A7Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A7Label.Name = "A7Label";
            this.A7Label.Size = new System.Drawing.Size(20, 14);
            this.A7Label.TabIndex = 19;
            this.A7Label.Text = "A7";
            this.A7Label.Visible = false;
            this.A6Label.AutoSize = true;
            this.A6Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // A6 starts at x 43, slightly left of A0 at 46, so the upper line begins where the
            // lower one does.
            this.A6Label.Location = new System.Drawing.Point(43, 4);
            this.A6Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A6Label.Name = "A6Label";
            this.A6Label.Size = new System.Drawing.Size(20, 14);
            this.A6Label.TabIndex = 18;
            this.A6Label.Text = "A6";
            this.A6Label.Visible = false;
            this.A5Label.AutoSize = true;
            // A0 to A5 get a transparent background and sit on the lower line at y 11 to 16, while
            // A6 to A15 keep the default background on the upper line.
            this.A5Label.BackColor = System.Drawing.Color.Transparent;
            this.A5Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A5Label.Location = new System.Drawing.Point(196, 15);
            this.A5Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A5Label.Name = "A5Label";
            this.A5Label.Size = new System.Drawing.Size(20, 14);
            this.A5Label.TabIndex = 7;
            this.A5Label.Text = "A5";
            this.A5Label.Visible = false;
            this.A4Label.AutoSize = true;
            this.A4Label.BackColor = System.Drawing.Color.Transparent;
            this.A4Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // A4 sits 1 px lower than its neighbours (y 16 against 15).
            this.A4Label.Location = new System.Drawing.Point(166, 16);
            this.A4Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A4Label.Name = "A4Label";
            this.A4Label.Size = new System.Drawing.Size(20, 14);
            this.A4Label.TabIndex = 6;
            this.A4Label.Text = "A4";
            this.A4Label.Visible = false;
            this.A3Label.AutoSize = true;
            this.A3Label.BackColor = System.Drawing.Color.Transparent;
            this.A3Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A3Label.Location = new System.Drawing.Point(136, 15);
            this.A3Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A3Label.Name = "A3Label";
            this.A3Label.Size = new System.Drawing.Size(20, 14);
            this.A3Label.TabIndex = 5;
            this.A3Label.Text = "A3";
            this.A3Label.Visible = false;
            this.A2Label.AutoSize = true;
            this.A2Label.BackColor = System.Drawing.Color.Transparent;
            this.A2Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A2Label.Location = new System.Drawing.Point(106, 15);
            this.A2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A2Label.Name = "A2Label";
            this.A2Label.Size = new System.Drawing.Size(20, 14);
            this.A2Label.TabIndex = 4;
            this.A2Label.Text = "A2";
            this.A2Label.Visible = false;
            this.A1Label.AutoSize = true;
            this.A1Label.BackColor = System.Drawing.Color.Transparent;
            this.A1Label.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A1Label.Location = new System.Drawing.Point(76, 15);
            this.A1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A1Label.Name = "A1Label";
            this.A1Label.Size = new System.Drawing.Size(23, 15);
            this.A1Label.TabIndex = 3;
            this.A1Label.Text = "A1";
            this.A1Label.Visible = false;
            // Like B1, A1 forwards clicks to CalField0Panel_Click. Of the sixteen A labels only A0
            // and A1 are wired, so A2 to A15 get no click handler here.
            this.A1Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            this.A0Label.AutoSize = true;
            this.A0Label.BackColor = System.Drawing.Color.Transparent;
            this.A0Label.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.A0Label.Location = new System.Drawing.Point(46, 11);
            this.A0Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.A0Label.Name = "A0Label";
            this.A0Label.Size = new System.Drawing.Size(27, 17);
            this.A0Label.TabIndex = 2;
            this.A0Label.Text = "A0";
            this.A0Label.Visible = false;
            this.A0Label.Click += new System.EventHandler(this.CalField0Panel_Click);
            // ABtn mirrors BBtn: 36 px wide, docked left, with a bold 14.25 pt letter.
            this.ABtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.ABtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ABtn.Location = new System.Drawing.Point(0, 0);
            this.ABtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ABtn.Name = "ABtn";
            this.ABtn.Size = new System.Drawing.Size(36, 31);
            this.ABtn.TabIndex = 1;
            this.ABtn.Text = "A";
            this.ABtn.UseVisualStyleBackColor = true;
            this.ABtn.Click += new System.EventHandler(this.ABtn_Click);
            // Result0Panel repeats Result1Panel's layout number for number, so a change to one
            // result panel must be repeated in the other to keep the rows aligned.
            this.Result0Panel.Controls.Add(this.Field0Note);
            this.Result0Panel.Controls.Add(this.Result0Label);
            this.Result0Panel.Controls.Add(this.Equal0Label);
            this.Result0Panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Result0Panel.Location = new System.Drawing.Point(279, 0);
            this.Result0Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Result0Panel.Name = "Result0Panel";
            this.Result0Panel.Size = new System.Drawing.Size(200, 31);
            this.Result0Panel.TabIndex = 0;
            this.Field0Note.BackColor = System.Drawing.SystemColors.Window;
            this.Field0Note.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Field0Note.Dock = System.Windows.Forms.DockStyle.Top;
            this.Field0Note.Location = new System.Drawing.Point(0, 0);
            this.Field0Note.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Field0Note.Name = "Field0Note";
            this.Field0Note.Size = new System.Drawing.Size(200, 13);
            this.Field0Note.TabIndex = 11;
            this.Field0Note.TabStop = false;
            this.Result0Label.AutoSize = true;
            this.Result0Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Result0Label.ForeColor = System.Drawing.Color.Black;
            this.Result0Label.Location = new System.Drawing.Point(38, 12);
            this.Result0Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Result0Label.Name = "Result0Label";
            this.Result0Label.Size = new System.Drawing.Size(17, 18);
            this.Result0Label.TabIndex = 1;
            this.Result0Label.Text = "?";
            // Equal0Label
            this.Equal0Label.AutoSize = true;
            this.Equal0Label.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Equal0Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Equal0Label.Location = new System.Drawing.Point(2, 8);
            this.Equal0Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Equal0Label.Name = "Equal0Label";
            this.Equal0Label.Size = new System.Drawing.Size(25, 25);
            this.Equal0Label.TabIndex = 0;
            this.Equal0Label.Text = "=";
            // 
            // MiddleButtonPanel
            // 
            this.MiddleButtonPanel.Controls.Add(this.FormulaEdit);
            this.MiddleButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            // Dock Bottom overrides this y of 542. The strip stays at the bottom of whatever space
            // remains when its parent lays out its bottom-docked children in reverse adding order.
            this.MiddleButtonPanel.Location = new System.Drawing.Point(0, 542);
            this.MiddleButtonPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MiddleButtonPanel.Name = "MiddleButtonPanel";
            this.MiddleButtonPanel.Size = new System.Drawing.Size(598, 30);
            this.MiddleButtonPanel.TabIndex = 4;
            // 
            // FormulaEdit
            // 
            this.FormulaEdit.BackColor = System.Drawing.SystemColors.Window;
            this.FormulaEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormulaEdit.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // With no Anchor set, the editor keeps the default Top and Left anchors. It starts at
            // x 2 and is 590 px wide, so it ends at 592 of the 598 px strip, and it does not widen
            // when the form does.
            this.FormulaEdit.Location = new System.Drawing.Point(2, 3);
            this.FormulaEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FormulaEdit.Name = "FormulaEdit";
            // At 25 px high and starting at y 3, the editor leaves 2 px below it in the 30 px
            // strip.
            this.FormulaEdit.Size = new System.Drawing.Size(590, 25);
            this.FormulaEdit.TabIndex = 0;
            // TextChanged fires on every keystroke and also when code assigns different text, so
            // the handler runs on programmatic edits too. A handler that writes different text
            // back to FormulaEdit.Text would raise the event again.
            this.FormulaEdit.TextChanged += new System.EventHandler(this.FormulaEdit_TextChanged);
            // 
            // ResizePanel
            // 
            this.ResizePanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ResizePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 698 plus 4 is 702, MessPanel's top, so this 4 px dark strip lies directly above the
            // message area; no mouse handlers are wired to it here.
            this.ResizePanel.Location = new System.Drawing.Point(0, 698);
            this.ResizePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ResizePanel.Name = "ResizePanel";
            this.ResizePanel.Size = new System.Drawing.Size(598, 4);
            this.ResizePanel.TabIndex = 6;
            // 
            // MessPanel
            // 
            this.MessPanel.Controls.Add(this.MainMess);
            this.MessPanel.Controls.Add(this.DynamicMessPanel);
            this.MessPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MessPanel.Location = new System.Drawing.Point(0, 702);
            this.MessPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MessPanel.Name = "MessPanel";
            this.MessPanel.Size = new System.Drawing.Size(598, 98);
            this.MessPanel.TabIndex = 7;
            // 
            // DynamicMessPanel
            // 
            this.DynamicMessPanel.Controls.Add(this.MessEdit);
            // MessEdit fills this panel, so the upper message box's size always follows the
            // panel's 598 by 36 px.
            this.DynamicMessPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DynamicMessPanel.Location = new System.Drawing.Point(0, 0);
            this.DynamicMessPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DynamicMessPanel.Name = "DynamicMessPanel";
            this.DynamicMessPanel.Size = new System.Drawing.Size(598, 36);
            this.DynamicMessPanel.TabIndex = 1;
            // 
            // MessEdit
            // 
            this.MessEdit.BackColor = System.Drawing.Color.Ivory;
            this.MessEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MessEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessEdit.ForeColor = System.Drawing.Color.Blue;
            this.MessEdit.Location = new System.Drawing.Point(0, 0);
            this.MessEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MessEdit.Name = "MessEdit";
            this.MessEdit.ReadOnly = true;
            this.MessEdit.Size = new System.Drawing.Size(598, 36);
            this.MessEdit.TabIndex = 0;
            this.MessEdit.TabStop = false;
            this.MessEdit.Text = "";
            // 
            // MainMess
            // 
            this.MainMess.BackColor = System.Drawing.Color.White;
            this.MainMess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainMess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainMess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMess.Location = new System.Drawing.Point(0, 36);
            this.MainMess.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MainMess.Name = "MainMess";
            this.MainMess.ReadOnly = true;
            this.MainMess.Size = new System.Drawing.Size(598, 62);
            this.MainMess.TabIndex = 0;
            this.MainMess.TabStop = false;
            this.MainMess.Text = "";
            // 
            // TablePanel
            // 
            this.TablePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TablePanel.Controls.Add(this.TableGrid);
            this.TablePanel.Controls.Add(this.TableBottomPanel);
            this.TablePanel.Controls.Add(this.TableTopPanel);
            this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // Dock Fill makes this Location and Size only a design snapshot; the table takes
            // whatever space its parent leaves after its docked siblings.
            this.TablePanel.Location = new System.Drawing.Point(600, 31);
            this.TablePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.Size = new System.Drawing.Size(580, 740);
            this.TablePanel.TabIndex = 1;
            // 
            // TableGrid
            // 
            this.TableGrid.AllowUserToResizeRows = false;
            // Fill mode divides the grid's width among its columns in proportion to FillWeight,
            // which defaults to 100. With 14 columns at 100, the first at 60 and the last at 150,
            // the weights total 1610. In about 578 px, a default column gets roughly 36 px and the
            // last about 54, while the first column's share of about 22 is raised to its
            // MinimumWidth of 30.
            this.TableGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TableGrid.BackgroundColor = System.Drawing.Color.White;
            this.TableGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // AddRange order is display order: the number column, then columns headed A to N, then
            // the final note column. Column names do not match their headers (Dose shows D,
            // Column1 shows E), so code that looks columns up by Name must use the names as
            // declared.
            this.TableGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.Dose,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11});
            // Right-clicking anywhere on the grid opens TablecontextMenu.
            this.TableGrid.ContextMenuStrip = this.TablecontextMenu;
            this.TableGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // EditOnKeystroke starts editing a cell when the user types an alphanumeric key into
            // it; in this mode F2 alone does not start an edit.
            this.TableGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.TableGrid.Location = new System.Drawing.Point(0, 60);
            this.TableGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TableGrid.Name = "TableGrid";
            this.TableGrid.RowHeadersVisible = false;
            // CellSelect lets the user select single cells and ranges of cells rather than whole
            // rows or columns.
            this.TableGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.TableGrid.Size = new System.Drawing.Size(578, 627);
            this.TableGrid.TabIndex = 1;
            // TabStop false keeps the Tab key from moving focus into the grid; a mouse click still
            // focuses it.
            this.TableGrid.TabStop = false;
            // Every column is NotSortable, so a header click never sorts the rows by itself. The
            // event still fires, which leaves whatever a header click should do to
            // TableGrid_ColumnHeaderMouseClick.
            this.TableGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.TableGrid_ColumnHeaderMouseClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 60F;
            this.dataGridViewTextBoxColumn1.HeaderText = "N°";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 30;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // Only this first column is read-only as set here, so the user can edit every column
            // except this one.
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "A";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 30;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "B";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 30;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "C";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 30;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dose
            // 
            this.Dose.HeaderText = "D";
            this.Dose.MinimumWidth = 30;
            this.Dose.Name = "Dose";
            this.Dose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "E";
            this.Column1.MinimumWidth = 30;
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "F";
            this.Column2.MinimumWidth = 30;
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "G";
            this.Column3.MinimumWidth = 30;
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "H";
            this.Column4.MinimumWidth = 30;
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "I";
            this.Column5.MinimumWidth = 30;
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "J";
            this.Column6.MinimumWidth = 30;
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "K";
            this.Column7.MinimumWidth = 30;
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "L";
            this.Column8.MinimumWidth = 30;
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "M";
            this.Column9.MinimumWidth = 30;
            this.Column9.Name = "Column9";
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "N";
            this.Column10.MinimumWidth = 30;
            this.Column10.Name = "Column10";
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column11
            // 
            this.Column11.FillWeight = 150F;
            this.Column11.HeaderText = "注释";
            this.Column11.MinimumWidth = 30;
            this.Column11.Name = "Column11";
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TableBottomPanel
            // 
            this.TableBottomPanel.Controls.Add(this.SearchPanel);
            this.TableBottomPanel.Controls.Add(this.ZoomPanel);
            this.TableBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TableBottomPanel.Location = new System.Drawing.Point(0, 687);
            this.TableBottomPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TableBottomPanel.Name = "TableBottomPanel";
            this.TableBottomPanel.Size = new System.Drawing.Size(578, 51);
            this.TableBottomPanel.TabIndex = 2;
            // 
            // SearchPanel
            // 
            this.SearchPanel.Controls.Add(this.ReplaceAllCheck);
            this.SearchPanel.Controls.Add(this.ReplaceLabel);
            this.SearchPanel.Controls.Add(this.ResearchLabel);
            this.SearchPanel.Controls.Add(this.ReplaceEdit);
            this.SearchPanel.Controls.Add(this.SearchEdit);
            // Docked left, the search area is 270 px wide and spans the bottom panel's full 51 px
            // height.
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.SearchPanel.Location = new System.Drawing.Point(52, 0);
            this.SearchPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(270, 51);
            this.SearchPanel.TabIndex = 37;
            // 
            // ReplaceAllCheck
            // 
            this.ReplaceAllCheck.AutoSize = true;
            this.ReplaceAllCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The check box sits at x 186, y 27, in the lower half of the panel. With its 74 px
            // width it ends at x 260, inside the panel's 270 px.
            this.ReplaceAllCheck.Location = new System.Drawing.Point(186, 27);
            this.ReplaceAllCheck.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ReplaceAllCheck.Name = "ReplaceAllCheck";
            this.ReplaceAllCheck.Size = new System.Drawing.Size(74, 17);
            // TabIndex orders only siblings within one parent, so 42 here ranks the check box
            // among SearchPanel's children, not against SearchPanel's own index of 37.
            this.ReplaceAllCheck.TabIndex = 42;
        }
    }
}
