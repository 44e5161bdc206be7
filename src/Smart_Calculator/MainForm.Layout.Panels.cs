/*
 * Sets up controls that already exist as fields of the form: the search and replace row, two zoom
 * check boxes, the table header strip with its column manager and letter labels, and the matrix,
 * arithmetic-series, date-time and file-list panels. Each control gets a fixed pixel position in
 * its parent, or is docked, plus text, font, colors and event handlers from other parts of the
 * partial class. Many panels and rows start hidden, so later code decides what is visible by
 * setting Visible. Several handlers are shared between controls and receive the control that
 * raised the event as sender.
 */
using System; 
using System.Collections.Generic; 
using System.Drawing; 
using System.Windows.Forms; 
using Microsoft.Win32;


namespace Smart_Calculator 
{ 
    public partial class MainForm : Form 
    { 
        /// <summary>
        /// Builds the search, matrix, series, date and file-list panels, mostly hidden; labels A–N
        /// share Alabel_Click.
        /// </summary>
        private void InitializePanels()
        { 
        // Three separate style objects are built before any control is touched. Style 1 becomes
        // MtxGrid's column-header style, style 2 its default cell style and style 6 DBlistGrid's
        // column-header style. Because each grid gets its own instance, a change to one grid's
        // header style does not touch the other. Every control referenced below must already be
        // constructed before this method runs; setting a property on a null field throws
        // NullReferenceException.
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        // 
        // ReplaceAllCheck 
        // 
        this.ReplaceAllCheck.TabStop = false;
        // The replace-all check box, ReplaceLabel and ReplaceEdit all start hidden, while
        // ResearchLabel and SearchEdit stay visible, so the form first shows only the search row.
        this.ReplaceAllCheck.Text = "全部取代";
        this.ReplaceAllCheck.UseVisualStyleBackColor = true;
        this.ReplaceAllCheck.Visible = false;
        // The handler is on Click, not CheckedChanged, so it runs only for user clicks or the
        // space key and not when Checked is set in code. CheckBox toggles Checked before raising
        // Click, so the handler already sees the new state. Each += adds another subscription, so
        // running this method twice would make every handler here fire twice per event.
        this.ReplaceAllCheck.Click += new System.EventHandler(this.ReplaceAllCheck_Click);
        // 
        // ReplaceLabel 
        // 
        this.ReplaceLabel.AutoSize = true;
        // The label sits at y 27, two pixels below ReplaceEdit's y 25, which lines its text up
        // with the edit box. The search row uses the same offset, with ResearchLabel at y 5 and
        // SearchEdit at y 2, so the two rows are 23 pixels apart.
        this.ReplaceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ReplaceLabel.ForeColor = System.Drawing.Color.Blue;
        this.ReplaceLabel.Location = new System.Drawing.Point(0, 27);
        this.ReplaceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.ReplaceLabel.Name = "ReplaceLabel";
        this.ReplaceLabel.Size = new System.Drawing.Size(53, 16);
        this.ReplaceLabel.TabIndex = 41;
        // The text means "replace with". Like the other replace-row controls, it stays hidden
        // until code shows it.
        this.ReplaceLabel.Text = "代之以";
        this.ReplaceLabel.Visible = false;
        // 
        // ResearchLabel 
        // 
        this.ResearchLabel.AutoSize = true;
        // The text means "search". Unlike the replace-row label, this label has no Visible =
        // false, so it shows from the start.
        this.ResearchLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ResearchLabel.ForeColor = System.Drawing.Color.Blue;
        this.ResearchLabel.Location = new System.Drawing.Point(16, 5);
        this.ResearchLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.ResearchLabel.Name = "ResearchLabel";
        this.ResearchLabel.Size = new System.Drawing.Size(38, 16);
        this.ResearchLabel.TabIndex = 40;
        this.ResearchLabel.Text = "搜寻";
        // 
        // ReplaceEdit 
        // 
        this.ReplaceEdit.BorderStyle = BorderStyle.FixedSingle;
        // CausesValidation is false, so moving focus into this box does not raise Validating on
        // the control that loses focus. Focusing the replace field therefore never blocks on
        // another control's validation.
        this.ReplaceEdit.CausesValidation = false;
        // ReplaceEdit is a RichTextBox. With DetectUrls off, text that looks like a web address
        // stays plain instead of being turned into a clickable link.
        this.ReplaceEdit.DetectUrls = false;
        this.ReplaceEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // With HideSelection false, the selected text stays highlighted after focus moves
        // elsewhere. This keeps a selection visible while the user works with other controls.
        this.ReplaceEdit.HideSelection = false;
        this.ReplaceEdit.Location = new System.Drawing.Point(59, 25);
        this.ReplaceEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        // Multiline false, no scroll bars and no word wrap make this RichTextBox act as a one-line
        // field, matching its 20-pixel height.
        this.ReplaceEdit.Multiline = false;
        this.ReplaceEdit.Name = "ReplaceEdit";
        this.ReplaceEdit.ScrollBars = RichTextBoxScrollBars.None;
        this.ReplaceEdit.Size = new System.Drawing.Size(120, 20);
        this.ReplaceEdit.TabIndex = 39;
        // With TabStop false, the Tab key skips this box even though it has a TabIndex, so it can
        // only be focused by clicking or from code.
        this.ReplaceEdit.TabStop = false;
        this.ReplaceEdit.Text = "";
        this.ReplaceEdit.Visible = false;
        this.ReplaceEdit.WordWrap = false;
        // KeyUp fires after the key has been applied, so the handler sees the updated text.
        // TextChanged also fires when Text is set in code.
        this.ReplaceEdit.TextChanged += new System.EventHandler(this.ReplaceEdit_TextChanged);
        this.ReplaceEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ReplaceEdit_KeyUp);
        // 
        // SearchEdit 
        // 
        this.SearchEdit.BorderStyle = BorderStyle.FixedSingle;
        this.SearchEdit.CausesValidation = false;
        this.SearchEdit.DetectUrls = false;
        this.SearchEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SearchEdit.HideSelection = false;
        // SearchEdit shares ReplaceEdit's x 59 and width 120 and sits 23 pixels above it, at y 2
        // against y 25, so the two fields form aligned rows.
        this.SearchEdit.Location = new System.Drawing.Point(59, 2);
        this.SearchEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.SearchEdit.Multiline = false;
        this.SearchEdit.Name = "SearchEdit";
        this.SearchEdit.ScrollBars = RichTextBoxScrollBars.None;
        this.SearchEdit.Size = new System.Drawing.Size(120, 20);
        this.SearchEdit.TabIndex = 38;
        this.SearchEdit.TabStop = false;
        this.SearchEdit.Text = "";
        // Of the five search and replace controls configured so far, only this box and its label
        // are not hidden.
        this.SearchEdit.WordWrap = false;
        // This box has four handlers where ReplaceEdit has two. Enter fires when the box gains
        // focus, KeyDown fires before a key changes the text, and KeyUp fires after, so KeyDown
        // can still intercept a key that KeyUp would only observe.
        this.SearchEdit.TextChanged += new System.EventHandler(this.SearchEdit_TextChanged);
        this.SearchEdit.Enter += new System.EventHandler(this.SearchEdit_Enter);
        this.SearchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchEdit_KeyDown);
        this.SearchEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchEdit_KeyUp);
        // 
        // ZoomPanel 
        // 
        this.ZoomPanel.Controls.Add(this.ExpendCheck);
        this.ZoomPanel.Controls.Add(this.TableFontCheck);
        this.ZoomPanel.Dock = System.Windows.Forms.DockStyle.Left;
        this.ZoomPanel.Location = new System.Drawing.Point(0, 0);
        this.ZoomPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ZoomPanel.Name = "ZoomPanel";
        this.ZoomPanel.Size = new System.Drawing.Size(52, 51);
        this.ZoomPanel.TabIndex = 43;
        // 
        // ExpendCheck 
        // 
        this.ExpendCheck.AutoSize = true;
        // The check box sits at y 7 and TableFontCheck at y 31. Each is 17 pixels high, so they
        // stack inside the 51-pixel panel with a 7-pixel gap between them.
        this.ExpendCheck.Location = new System.Drawing.Point(4, 7);
        this.ExpendCheck.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ExpendCheck.Name = "ExpendCheck";
        this.ExpendCheck.Size = new System.Drawing.Size(50, 17);
        this.ExpendCheck.TabIndex = 44;
        // The text means "enlarge". The Click handler keeps the _Click_1 name as written, and it
        // runs only for user clicks, after Checked has toggled.
        this.ExpendCheck.Text = "扩大";
        this.ExpendCheck.UseVisualStyleBackColor = true;
        this.ExpendCheck.Click += new System.EventHandler(this.ExpendCheck_Click_1);
        // 
        // TableFontCheck 
        // 
        this.TableFontCheck.AutoSize = true;
        this.TableFontCheck.Location = new System.Drawing.Point(4, 31);
        this.TableFontCheck.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.TableFontCheck.Name = "TableFontCheck";
        this.TableFontCheck.Size = new System.Drawing.Size(50, 17);
        this.TableFontCheck.TabIndex = 43;
        // The text means "large font". Like ExpendCheck it reacts on Click, so setting Checked in
        // code does not run TableFontCheck_Click.
        this.TableFontCheck.Text = "大字";
        this.TableFontCheck.UseVisualStyleBackColor = true;
        this.TableFontCheck.Click += new System.EventHandler(this.TableFontCheck_Click);
        // 
        // TableTopPanel 
        // 
        this.TableTopPanel.BackColor = System.Drawing.Color.White;
        this.TableTopPanel.Controls.Add(this.ColManagerPanel);
        this.TableTopPanel.Controls.Add(this.InputA_to_Ppanel);
        this.TableTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.TableTopPanel.Location = new System.Drawing.Point(0, 0);
        this.TableTopPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.TableTopPanel.Name = "TableTopPanel";
        this.TableTopPanel.Size = new System.Drawing.Size(548, 60);
        this.TableTopPanel.TabIndex = 0;
        // MouseEnter fires only when the pointer enters the panel's own surface. Moving onto a
        // child control raises the panel's MouseLeave and the child's own events, so hovering the
        // combos or labels inside does not run MultiBtn_MouseEnter.
        this.TableTopPanel.MouseEnter += new System.EventHandler(this.MultiBtn_MouseEnter);
        // 
        // ColManagerPanel 
        // 
        this.ColManagerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ColManagerPanel.Controls.Add(this.StatisticsLabel);
        this.ColManagerPanel.Controls.Add(this.SumCombo);
        this.ColManagerPanel.Controls.Add(this.Col_Num_DigitsCombo);
        this.ColManagerPanel.Controls.Add(this.TableEdit);
        this.ColManagerPanel.Controls.Add(this.SeriesBtn);
        this.ColManagerPanel.Controls.Add(this.ColumnFormatCombo);
        this.ColManagerPanel.ForeColor = System.Drawing.Color.Blue;
        this.ColManagerPanel.Location = new System.Drawing.Point(223, 1);
        this.ColManagerPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ColManagerPanel.Name = "ColManagerPanel";
        this.ColManagerPanel.Size = new System.Drawing.Size(130, 64);
        this.ColManagerPanel.TabIndex = 0;
        this.ColManagerPanel.Visible = false;
        // 
        // StatisticsLabel 
        // 
        this.StatisticsLabel.AutoSize = true;
        // The label spans x 0 to 55 and SumCombo starts at x 55, so the label's text runs right up
        // to the combo on the same row.
        this.StatisticsLabel.Location = new System.Drawing.Point(0, 25);
        this.StatisticsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.StatisticsLabel.Name = "StatisticsLabel";
        this.StatisticsLabel.Size = new System.Drawing.Size(55, 13);
        this.StatisticsLabel.TabIndex = 26;
        this.StatisticsLabel.Text = "统计项目";
        // 
        // SumCombo 
        // 
        this.SumCombo.BackColor = System.Drawing.SystemColors.Window;
        // DropDownList stops the user from typing, so the selected text is always one of the
        // listed items.
        this.SumCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.SumCombo.FormattingEnabled = true;
        // Index 0 means "none", and indexes 1 to 6 mean total, average, standard deviation,
        // maximum, minimum and root mean square. No item is selected here, so SelectedIndex stays
        // -1 until code or the user picks one. Setting SelectedIndex in code also raises
        // SelectedIndexChanged.
        this.SumCombo.Items.AddRange(new object[] {
"无",
"总计",
"平均",
"标准偏差",
"最大值",
"最小值",
"均方根"});
        this.SumCombo.Location = new System.Drawing.Point(55, 20);
        this.SumCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.SumCombo.Name = "SumCombo";
        this.SumCombo.Size = new System.Drawing.Size(72, 21);
        this.SumCombo.TabIndex = 25;
        this.SumCombo.TabStop = false;
        this.SumCombo.SelectedIndexChanged += new System.EventHandler(this.SumCombo_SelectedIndexChanged);
        // SumCombo, SeriesBtn and ColumnFormatCombo all share the LogBtn_MouseEnter and
        // LogBtn_MouseLeave pair. The hovered control arrives as sender, and that is the only way
        // the handlers can tell the three apart.
        this.SumCombo.MouseEnter += new System.EventHandler(this.LogBtn_MouseEnter);
        this.SumCombo.MouseLeave += new System.EventHandler(this.LogBtn_MouseLeave);
        // 
        // Col_Num_DigitsCombo 
        // 
        this.Col_Num_DigitsCombo.BackColor = System.Drawing.SystemColors.Window;
        this.Col_Num_DigitsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Col_Num_DigitsCombo.FormattingEnabled = true;
        this.Col_Num_DigitsCombo.Items.AddRange(new object[] {
"1",
"2",
"3",
"4",
"5",
"6",
"7",
"8",
"9",
"10",
"11",
"12"});
        this.Col_Num_DigitsCombo.Location = new System.Drawing.Point(90, 0);
        this.Col_Num_DigitsCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Col_Num_DigitsCombo.Name = "Col_Num_DigitsCombo";
        this.Col_Num_DigitsCombo.Size = new System.Drawing.Size(38, 21);
        // With TabStop false on the combos and buttons here, Tab never lands inside the column
        // manager. Their TabIndex values only matter if TabStop is turned back on.
        this.Col_Num_DigitsCombo.TabIndex = 23;
        this.Col_Num_DigitsCombo.TabStop = false;
        this.Col_Num_DigitsCombo.Visible = false;
        this.Col_Num_DigitsCombo.SelectedIndexChanged += new System.EventHandler(this.Col_Num_DigitsCombo_SelectedIndexChanged);
        // 
        // TableEdit 
        // 
        this.TableEdit.BackColor = System.Drawing.Color.LightSkyBlue;
        this.TableEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.TableEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TableEdit.Location = new System.Drawing.Point(2, 42);
        this.TableEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.TableEdit.Name = "TableEdit";
        this.TableEdit.Size = new System.Drawing.Size(150, 15);
        this.TableEdit.TabIndex = 13;
        this.TableEdit.TabStop = false;
        this.TableEdit.Visible = false;
        // Five handlers cover this box. Enter and Leave bracket each period of focus, and KeyDown
        // runs before the key is applied while KeyUp runs after. TextChanged also fires for text
        // set in code.
        this.TableEdit.TextChanged += new System.EventHandler(this.TableEdit_TextChanged);
        this.TableEdit.Enter += new System.EventHandler(this.TableEdit_Enter);
        this.TableEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TableEdit_KeyDown);
        this.TableEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TableEdit_KeyUp);
        this.TableEdit.Leave += new System.EventHandler(this.TableEdit_Leave);
        // 
        // SeriesBtn 
        // 
        this.SeriesBtn.BackColor = System.Drawing.SystemColors.ButtonHighlight;
        this.SeriesBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // SeriesBtn (x 4 to 104) overlaps ColumnFormatCombo (x 0 to 92) on the top row. Controls
        // added to a container earlier sit higher in the z-order, so SeriesBtn, added before the
        // combo, is drawn on top while both are visible.
        this.SeriesBtn.Location = new System.Drawing.Point(4, 0);
        this.SeriesBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.SeriesBtn.Name = "SeriesBtn";
        this.SeriesBtn.Size = new System.Drawing.Size(100, 22);
        this.SeriesBtn.TabIndex = 14;
        this.SeriesBtn.TabStop = false;
        this.SeriesBtn.Text = "等 差 级 数";
        this.SeriesBtn.UseVisualStyleBackColor = false;
        this.SeriesBtn.Click += new System.EventHandler(this.SeriesBtn_Click);
        this.SeriesBtn.MouseEnter += new System.EventHandler(this.LogBtn_MouseEnter);
        this.SeriesBtn.MouseLeave += new System.EventHandler(this.LogBtn_MouseLeave);
        // 
        // ColumnFormatCombo 
        // 
        this.ColumnFormatCombo.BackColor = System.Drawing.SystemColors.Window;
        this.ColumnFormatCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ColumnFormatCombo.FormattingEnabled = true;
        // The items mean general, currency, fixed decimal places and fixed significant digits, at
        // indexes 0 to 3. Because of DropDownList these are the only values SelectedIndexChanged
        // can report besides -1.
        this.ColumnFormatCombo.Items.AddRange(new object[] {
"普通格式",
"货币",
"固定小数位",
"固定有效位"});
        this.ColumnFormatCombo.Location = new System.Drawing.Point(0, 0);
        this.ColumnFormatCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ColumnFormatCombo.Name = "ColumnFormatCombo";
        this.ColumnFormatCombo.Size = new System.Drawing.Size(92, 21);
        this.ColumnFormatCombo.TabIndex = 20;
        this.ColumnFormatCombo.TabStop = false;
        this.ColumnFormatCombo.SelectedIndexChanged += new System.EventHandler(this.ColumnFormatCombo_SelectedIndexChanged);
        this.ColumnFormatCombo.MouseEnter += new System.EventHandler(this.LogBtn_MouseEnter);
        this.ColumnFormatCombo.MouseLeave += new System.EventHandler(this.LogBtn_MouseLeave);
        // 
        // InputA_to_Ppanel 
        // 
        this.InputA_to_Ppanel.Controls.Add(this.Nlabel);
        this.InputA_to_Ppanel.Controls.Add(this.Mlabel);
        this.InputA_to_Ppanel.Controls.Add(this.Llabel);
        this.InputA_to_Ppanel.Controls.Add(this.Klabel);
        this.InputA_to_Ppanel.Controls.Add(this.Jlabel);
        this.InputA_to_Ppanel.Controls.Add(this.Ilabel);
        this.InputA_to_Ppanel.Controls.Add(this.Hlabel);
        this.InputA_to_Ppanel.Controls.Add(this.Glabel);
        this.InputA_to_Ppanel.Controls.Add(this.Flabel);
        this.InputA_to_Ppanel.Controls.Add(this.Elabel);
        this.InputA_to_Ppanel.Controls.Add(this.Dlabel);
        this.InputA_to_Ppanel.Controls.Add(this.Clabel);
        this.InputA_to_Ppanel.Controls.Add(this.Blabel);
        this.InputA_to_Ppanel.Controls.Add(this.Alabel);
        // The strip's x of -5 shifts every letter five pixels left: Alabel, at x 4 in the strip,
        // lands at x -1 in TableTopPanel. At y 29 the strip sits below the column manager's top
        // row. The strip starts hidden.
        this.InputA_to_Ppanel.Location = new System.Drawing.Point(-5, 29);
        this.InputA_to_Ppanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.InputA_to_Ppanel.Name = "InputA_to_Ppanel";
        this.InputA_to_Ppanel.Size = new System.Drawing.Size(234, 22);
        this.InputA_to_Ppanel.TabIndex = 2;
        this.InputA_to_Ppanel.Visible = false;
        // 
        // Nlabel 
        // 
        this.Nlabel.AutoSize = false;
        this.Nlabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Nlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Nlabel.Location = new System.Drawing.Point(216, 5);
        this.Nlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Nlabel.Name = "Nlabel";
        this.Nlabel.Size = new System.Drawing.Size(17, 15);
        this.Nlabel.TabIndex = 13;
        this.Nlabel.Text = "N";
        // All fourteen letters share Alabel_Click. The clicked label arrives as sender, and its
        // Text holds the single letter.
        this.Nlabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Mlabel 
        // 
        this.Mlabel.AutoSize = false;
        this.Mlabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Mlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Mlabel spans x 200 to 218, overlapping Nlabel at 216 by two pixels. Nlabel was added
        // first, so it covers that overlap.
        this.Mlabel.Location = new System.Drawing.Point(200, 5);
        this.Mlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Mlabel.Name = "Mlabel";
        this.Mlabel.Size = new System.Drawing.Size(18, 15);
        this.Mlabel.TabIndex = 12;
        this.Mlabel.Text = "M";
        this.Mlabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Llabel 
        // 
        this.Llabel.AutoSize = false;
        this.Llabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Llabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Llabel spans x 185 to 200 and meets Mlabel exactly at x 200.
        this.Llabel.Location = new System.Drawing.Point(185, 5);
        this.Llabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Llabel.Name = "Llabel";
        this.Llabel.Size = new System.Drawing.Size(15, 15);
        this.Llabel.TabIndex = 11;
        this.Llabel.Text = "L";
        this.Llabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Klabel 
        // 
        this.Klabel.AutoSize = false;
        this.Klabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Klabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Klabel spans x 168 to 184, leaving a one-pixel gap before Llabel at 185.
        this.Klabel.Location = new System.Drawing.Point(168, 5);
        this.Klabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Klabel.Name = "Klabel";
        this.Klabel.Size = new System.Drawing.Size(16, 15);
        this.Klabel.TabIndex = 10;
        this.Klabel.Text = "K";
        this.Klabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Jlabel 
        // 
        this.Jlabel.AutoSize = false;
        this.Jlabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Jlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Jlabel spans x 152 to 166, two pixels short of Klabel at 168.
        this.Jlabel.Location = new System.Drawing.Point(152, 5);
        this.Jlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Jlabel.Name = "Jlabel";
        this.Jlabel.Size = new System.Drawing.Size(14, 15);
        this.Jlabel.TabIndex = 9;
        this.Jlabel.Text = "J";
        this.Jlabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Ilabel 
        // 
        this.Ilabel.AutoSize = false;
        this.Ilabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Ilabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // At 12 pixels, Ilabel is the narrowest box, sized for its thin glyph. It spans x 137 to
        // 149.
        this.Ilabel.Location = new System.Drawing.Point(137, 5);
        this.Ilabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Ilabel.Name = "Ilabel";
        this.Ilabel.Size = new System.Drawing.Size(12, 15);
        this.Ilabel.TabIndex = 8;
        this.Ilabel.Text = "I";
        this.Ilabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Hlabel 
        // 
        this.Hlabel.AutoSize = false;
        this.Hlabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Hlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Hlabel spans x 118 to 135.
        this.Hlabel.Location = new System.Drawing.Point(118, 5);
        this.Hlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Hlabel.Name = "Hlabel";
        this.Hlabel.Size = new System.Drawing.Size(17, 15);
        this.Hlabel.TabIndex = 7;
        this.Hlabel.Text = "H";
        this.Hlabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Glabel 
        // 
        this.Glabel.AutoSize = false;
        this.Glabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Glabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Glabel spans x 101 to 118, ending exactly where Hlabel begins.
        this.Glabel.Location = new System.Drawing.Point(101, 5);
        this.Glabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Glabel.Name = "Glabel";
        this.Glabel.Size = new System.Drawing.Size(17, 15);
        this.Glabel.TabIndex = 6;
        this.Glabel.Text = "G";
        this.Glabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Flabel 
        // 
        this.Flabel.AutoSize = false;
        this.Flabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Flabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Flabel spans x 86 to 101, ending where Glabel begins.
        this.Flabel.Location = new System.Drawing.Point(86, 5);
        this.Flabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Flabel.Name = "Flabel";
        this.Flabel.Size = new System.Drawing.Size(15, 15);
        this.Flabel.TabIndex = 5;
        this.Flabel.Text = "F";
        this.Flabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Elabel 
        // 
        this.Elabel.AutoSize = false;
        this.Elabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Elabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Elabel spans x 68 to 84, which overlaps Dlabel's span of 53 to 70 by two pixels. Elabel
        // was added before Dlabel, so it is drawn on top there.
        this.Elabel.Location = new System.Drawing.Point(68, 5);
        this.Elabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Elabel.Name = "Elabel";
        this.Elabel.Size = new System.Drawing.Size(16, 15);
        this.Elabel.TabIndex = 4;
        this.Elabel.Text = "E";
        this.Elabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Dlabel 
        // 
        this.Dlabel.AutoSize = false;
        this.Dlabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Dlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Dlabel spans x 53 to 70.
        this.Dlabel.Location = new System.Drawing.Point(53, 5);
        this.Dlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Dlabel.Name = "Dlabel";
        this.Dlabel.Size = new System.Drawing.Size(17, 15);
        this.Dlabel.TabIndex = 3;
        this.Dlabel.Text = "D";
        this.Dlabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Clabel 
        // 
        this.Clabel.AutoSize = false;
        this.Clabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Clabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Clabel spans x 37 to 53 and meets Dlabel at x 53.
        this.Clabel.Location = new System.Drawing.Point(37, 5);
        this.Clabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Clabel.Name = "Clabel";
        this.Clabel.Size = new System.Drawing.Size(16, 15);
        this.Clabel.TabIndex = 2;
        this.Clabel.Text = "C";
        this.Clabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Blabel 
        // 
        this.Blabel.AutoSize = false;
        this.Blabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Blabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Blabel spans x 20 to 36.
        this.Blabel.Location = new System.Drawing.Point(20, 5);
        this.Blabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Blabel.Name = "Blabel";
        this.Blabel.Size = new System.Drawing.Size(16, 15);
        this.Blabel.TabIndex = 1;
        this.Blabel.Text = "B";
        this.Blabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // Alabel 
        // 
        this.Alabel.AutoSize = false;
        this.Alabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Alabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Alabel spans x 4 to 20 and meets Blabel. It has TabIndex 0 and was added last, so it is
        // lowest in z-order.
        this.Alabel.Location = new System.Drawing.Point(4, 5);
        this.Alabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Alabel.Name = "Alabel";
        this.Alabel.Size = new System.Drawing.Size(16, 15);
        this.Alabel.TabIndex = 0;
        this.Alabel.Text = "A";
        this.Alabel.Click += new System.EventHandler(this.Alabel_Click);
        // 
        // MtxPanel 
        // 
        this.MtxPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // Only MtxTopPanel docks. The grid and the two labels keep their fixed positions, and the
        // grid, added first, is drawn above the labels wherever they overlap.
        this.MtxPanel.Controls.Add(this.MtxGrid);
        this.MtxPanel.Controls.Add(this.MtxLabel2);
        this.MtxPanel.Controls.Add(this.MtxLabel1);
        this.MtxPanel.Controls.Add(this.MtxTopPanel);
        this.MtxPanel.Location = new System.Drawing.Point(300, 557);
        this.MtxPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MtxPanel.Name = "MtxPanel";
        this.MtxPanel.Size = new System.Drawing.Size(344, 79);
        this.MtxPanel.TabIndex = 4;
        this.MtxPanel.Visible = false;
        // 
        // MtxGrid 
        // 
        this.MtxGrid.AllowUserToAddRows = false;
        this.MtxGrid.AllowUserToDeleteRows = false;
        this.MtxGrid.AllowUserToResizeRows = false;
        // Header cells wrap, and the header height is set to AutoSize, so a long header text grows
        // the header row instead of being cut off.
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.MtxGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.MtxGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        // IndexColumn comes first, so matrix column k is grid column index k. For example,
        // MtxColumn3 is Columns[3].
        this.MtxGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.IndexColumn,
this.MtxColumn1,
this.MtxColumn2,
this.MtxColumn3,
this.MtxColumn4});
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        // Data cells do not wrap, so an entry wider than its 30-pixel column is cut off on one
        // line rather than making the row taller.
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.MtxGrid.DefaultCellStyle = dataGridViewCellStyle2;
        // MtxTopPanel docks at the top with a height of 25, so the grid at y 26 starts one pixel
        // below it.
        this.MtxGrid.Location = new System.Drawing.Point(2, 26);
        this.MtxGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MtxGrid.Name = "MtxGrid";
        // Row headers are hidden, so RowHeadersWidth has no visible effect. The read-only
        // IndexColumn is the leftmost visible column.
        this.MtxGrid.RowHeadersVisible = false;
        this.MtxGrid.RowHeadersWidth = 26;
        // New rows copy RowTemplate, so each is 18 pixels high. For example, four rows take 72
        // pixels below the header.
        this.MtxGrid.RowTemplate.Height = 18;
        this.MtxGrid.Size = new System.Drawing.Size(200, 100);
        this.MtxGrid.TabIndex = 33;
        // CellBeginEdit carries a cancelable argument, so MtxGrid_CellBeginEdit can set e.Cancel
        // to stop an edit before it starts. CellEnter fires whenever the current cell changes,
        // whether by mouse, keyboard or code.
        this.MtxGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.MtxGrid_CellBeginEdit);
        this.MtxGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.MtxGrid_CellEnter);
        // 
        // IndexColumn 
        // 
        this.IndexColumn.HeaderText = "N°";
        this.IndexColumn.Name = "IndexColumn";
        this.IndexColumn.ReadOnly = true;
        this.IndexColumn.Width = 20;
        // 
        // MtxColumn1 
        // 
        this.MtxColumn1.FillWeight = 50F;
        this.MtxColumn1.HeaderText = "1";
        this.MtxColumn1.Name = "MtxColumn1";
        this.MtxColumn1.Width = 30;
        // 
        // MtxColumn2 
        // 
        this.MtxColumn2.FillWeight = 50F;
        this.MtxColumn2.HeaderText = "2";
        this.MtxColumn2.Name = "MtxColumn2";
        this.MtxColumn2.Width = 30;
        // 
        // MtxColumn3 
        // 
        this.MtxColumn3.HeaderText = "3";
        this.MtxColumn3.Name = "MtxColumn3";
        this.MtxColumn3.Width = 30;
        // 
        // MtxColumn4 
        // 
        this.MtxColumn4.HeaderText = "4";
        this.MtxColumn4.Name = "MtxColumn4";
        this.MtxColumn4.Width = 30;
        // 
        // MtxLabel2 
        // 
        this.MtxLabel2.AutoSize = true;
        this.MtxLabel2.ForeColor = System.Drawing.Color.Firebrick;
        // y 130 lies below the panel's starting height of 79, so this label and MtxLabel1 can only
        // be seen once the panel is made taller.
        this.MtxLabel2.Location = new System.Drawing.Point(112, 130);
        this.MtxLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.MtxLabel2.Name = "MtxLabel2";
        this.MtxLabel2.Size = new System.Drawing.Size(94, 13);
        this.MtxLabel2.TabIndex = 36;
        this.MtxLabel2.Text = "请等待10-20秒！";
        this.MtxLabel2.Visible = false;
        // 
        // MtxLabel1 
        // 
        this.MtxLabel1.AutoSize = true;
        this.MtxLabel1.ForeColor = System.Drawing.Color.Red;
        this.MtxLabel1.Location = new System.Drawing.Point(25, 131);
        this.MtxLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.MtxLabel1.Name = "MtxLabel1";
        this.MtxLabel1.Size = new System.Drawing.Size(67, 13);
        this.MtxLabel1.TabIndex = 35;
        this.MtxLabel1.Text = "数据不全！";
        this.MtxLabel1.Visible = false;
        // 
        // MtxTopPanel 
        // 
        this.MtxTopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.MtxTopPanel.Controls.Add(this.WaitLabel);
        this.MtxTopPanel.Controls.Add(this.MTXTestBtn);
        this.MtxTopPanel.Controls.Add(this.MTXCancelBtn);
        this.MtxTopPanel.Controls.Add(this.MtxOkBtn);
        this.MtxTopPanel.Controls.Add(this.DimensionLabel);
        this.MtxTopPanel.Controls.Add(this.DimensionCombo);
        this.MtxTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.MtxTopPanel.Location = new System.Drawing.Point(0, 0);
        this.MtxTopPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MtxTopPanel.Name = "MtxTopPanel";
        this.MtxTopPanel.Size = new System.Drawing.Size(342, 25);
        this.MtxTopPanel.TabIndex = 34;
        // 
        // WaitLabel 
        // 
        this.WaitLabel.AutoSize = true;
        // The bold red "please wait" label is hidden. At x 260 it sits just right of MTXTestBtn,
        // which ends at x 256.
        this.WaitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.WaitLabel.ForeColor = System.Drawing.Color.Red;
        this.WaitLabel.Location = new System.Drawing.Point(260, 5);
        this.WaitLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.WaitLabel.Name = "WaitLabel";
        this.WaitLabel.Size = new System.Drawing.Size(76, 16);
        this.WaitLabel.TabIndex = 9;
        this.WaitLabel.Text = "请等一下!";
        this.WaitLabel.Visible = false;
        // 
        // MTXTestBtn 
        // 
        this.MTXTestBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.MTXTestBtn.ForeColor = System.Drawing.Color.Black;
        this.MTXTestBtn.Location = new System.Drawing.Point(192, 0);
        this.MTXTestBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MTXTestBtn.Name = "MTXTestBtn";
        this.MTXTestBtn.Size = new System.Drawing.Size(64, 23);
        this.MTXTestBtn.TabIndex = 8;
        this.MTXTestBtn.Text = "示例数据";
        this.MTXTestBtn.UseVisualStyleBackColor = true;
        this.MTXTestBtn.Click += new System.EventHandler(this.MTXTestBtn_Click);
        // 
        // MTXCancelBtn 
        // 
        this.MTXCancelBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // The red Cancel text and the green bold OK text tell the two actions apart.
        this.MTXCancelBtn.ForeColor = System.Drawing.Color.Red;
        this.MTXCancelBtn.Location = new System.Drawing.Point(144, 0);
        this.MTXCancelBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MTXCancelBtn.Name = "MTXCancelBtn";
        this.MTXCancelBtn.Size = new System.Drawing.Size(48, 23);
        this.MTXCancelBtn.TabIndex = 7;
        this.MTXCancelBtn.Text = "Cancel";
        this.MTXCancelBtn.UseVisualStyleBackColor = true;
        this.MTXCancelBtn.Click += new System.EventHandler(this.MTXCancelBtn_Click);
        // 
        // MtxOkBtn 
        // 
        this.MtxOkBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // At 36 pixels, the OK button fits its short bold text. It starts right after
        // DimensionCombo, which ends at x 106, leaving a two-pixel gap.
        this.MtxOkBtn.ForeColor = System.Drawing.Color.Green;
        this.MtxOkBtn.Location = new System.Drawing.Point(108, 0);
        this.MtxOkBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MtxOkBtn.Name = "MtxOkBtn";
        this.MtxOkBtn.Size = new System.Drawing.Size(36, 23);
        this.MtxOkBtn.TabIndex = 6;
        this.MtxOkBtn.Text = "OK";
        this.MtxOkBtn.UseVisualStyleBackColor = true;
        this.MtxOkBtn.Click += new System.EventHandler(this.MtxOkBtn_Click);
        // 
        // DimensionLabel 
        // 
        this.DimensionLabel.AutoSize = true;
        // The text means "dimension". It sits to the left of DimensionCombo at x 56.
        this.DimensionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DimensionLabel.Location = new System.Drawing.Point(24, 5);
        this.DimensionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.DimensionLabel.Name = "DimensionLabel";
        this.DimensionLabel.Size = new System.Drawing.Size(31, 13);
        this.DimensionLabel.TabIndex = 5;
        this.DimensionLabel.Text = "维数";
        // 
        // DimensionCombo 
        // 
        this.DimensionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DimensionCombo.FormattingEnabled = true;
        // The item at index i reads i+2: index 0 is "2" and index 10 is "12". Nothing is selected
        // yet, so SelectedIndex is -1 until it is set, and setting it in code raises
        // SelectedIndexChanged.
        this.DimensionCombo.Items.AddRange(new object[] {
"2",
"3",
"4",
"5",
"6",
"7",
"8",
"9",
"10",
"11",
"12"});
        this.DimensionCombo.Location = new System.Drawing.Point(56, 1);
        this.DimensionCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.DimensionCombo.Name = "DimensionCombo";
        this.DimensionCombo.Size = new System.Drawing.Size(50, 21);
        this.DimensionCombo.TabIndex = 0;
        this.DimensionCombo.SelectedIndexChanged += new System.EventHandler(this.DimensionCombo_SelectedIndexChanged);
        // 
        // InputSeriesPanel 
        // 
        this.InputSeriesPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.InputSeriesPanel.Controls.Add(this.SeriesCancelBtn);
        this.InputSeriesPanel.Controls.Add(this.SeriesOkBtn);
        this.InputSeriesPanel.Controls.Add(this.PrefixEdit);
        this.InputSeriesPanel.Controls.Add(this.BegItemEdit);
        this.InputSeriesPanel.Controls.Add(this.EndTextEdit);
        this.InputSeriesPanel.Controls.Add(this.IncrementEdit);
        this.InputSeriesPanel.Controls.Add(this.EndItemEdit);
        this.InputSeriesPanel.Controls.Add(this.EndTextLabel);
        this.InputSeriesPanel.Controls.Add(this.PrefixLabel);
        this.InputSeriesPanel.Controls.Add(this.Num_ItemsLabel);
        this.InputSeriesPanel.Controls.Add(this.EndItemLabel);
        this.InputSeriesPanel.Controls.Add(this.BegItemLabel);
        this.InputSeriesPanel.Controls.Add(this.IncreamentLabel);
        // The inputs stack top to bottom: IncrementEdit at y 3, BegItemEdit at 26, EndItemEdit at
        // 47, then the prefix and suffix row near y 75. TabIndex follows the same order, 16 to 20,
        // then OK at 22 and Cancel at 23.
        this.InputSeriesPanel.Location = new System.Drawing.Point(580, 367);
        this.InputSeriesPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.InputSeriesPanel.Name = "InputSeriesPanel";
        this.InputSeriesPanel.Size = new System.Drawing.Size(260, 102);
        this.InputSeriesPanel.TabIndex = 5;
        this.InputSeriesPanel.Visible = false;
        // 
        // SeriesCancelBtn 
        // 
        this.SeriesCancelBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SeriesCancelBtn.ForeColor = System.Drawing.Color.Red;
        this.SeriesCancelBtn.Location = new System.Drawing.Point(204, 5);
        this.SeriesCancelBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.SeriesCancelBtn.Name = "SeriesCancelBtn";
        this.SeriesCancelBtn.Size = new System.Drawing.Size(49, 20);
        this.SeriesCancelBtn.TabIndex = 23;
        this.SeriesCancelBtn.Text = "Cancel";
        this.SeriesCancelBtn.UseVisualStyleBackColor = true;
        this.SeriesCancelBtn.Click += new System.EventHandler(this.SeriesCancelBtn_Click);
        // 
        // SeriesOkBtn 
        // 
        this.SeriesOkBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SeriesOkBtn.ForeColor = System.Drawing.Color.Green;
        this.SeriesOkBtn.Location = new System.Drawing.Point(169, 5);
        this.SeriesOkBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.SeriesOkBtn.Name = "SeriesOkBtn";
        this.SeriesOkBtn.Size = new System.Drawing.Size(36, 20);
        this.SeriesOkBtn.TabIndex = 22;
        this.SeriesOkBtn.Text = "OK";
        this.SeriesOkBtn.UseVisualStyleBackColor = true;
        this.SeriesOkBtn.Click += new System.EventHandler(this.SeriesOkBtn_Click);
        // 
        // PrefixEdit 
        // 
        this.PrefixEdit.BackColor = System.Drawing.SystemColors.Window;
        this.PrefixEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.PrefixEdit.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PrefixEdit.Location = new System.Drawing.Point(35, 75);
        this.PrefixEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.PrefixEdit.Name = "PrefixEdit";
        this.PrefixEdit.Size = new System.Drawing.Size(80, 22);
        this.PrefixEdit.TabIndex = 19;
        // IncrementEdit_KeyUp is shared by all five series edit boxes: PrefixEdit, BegItemEdit,
        // EndTextEdit, IncrementEdit and EndItemEdit. The box where the key was released arrives
        // as sender.
        this.PrefixEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IncrementEdit_KeyUp);
        // 
        // BegItemEdit 
        // 
        this.BegItemEdit.BackColor = System.Drawing.SystemColors.Window;
        this.BegItemEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // No font is set here, so this box inherits its container's font. That is why it is 20
        // pixels high, while the boxes with an explicit font are 22.
        this.BegItemEdit.Location = new System.Drawing.Point(64, 26);
        this.BegItemEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.BegItemEdit.Name = "BegItemEdit";
        this.BegItemEdit.Size = new System.Drawing.Size(80, 20);
        this.BegItemEdit.TabIndex = 17;
        // IncrementEdit_TextChanged is shared by the three numeric boxes, BegItemEdit,
        // IncrementEdit and EndItemEdit. A change to any one of them, including one made in code,
        // runs the same handler.
        this.BegItemEdit.TextChanged += new System.EventHandler(this.IncrementEdit_TextChanged);
        this.BegItemEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IncrementEdit_KeyUp);
        // 
        // EndTextEdit 
        // 
        this.EndTextEdit.BackColor = System.Drawing.SystemColors.Window;
        this.EndTextEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.EndTextEdit.Font = new System.Drawing.Font("Palatino Linotype", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.EndTextEdit.Location = new System.Drawing.Point(173, 74);
        this.EndTextEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.EndTextEdit.Name = "EndTextEdit";
        this.EndTextEdit.Size = new System.Drawing.Size(80, 22);
        this.EndTextEdit.TabIndex = 20;
        this.EndTextEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IncrementEdit_KeyUp);
        // EndTextEdit is the only series box with a Leave handler, so moving focus out of the
        // suffix field runs EndTextEdit_Leave after any KeyUp.
        this.EndTextEdit.Leave += new System.EventHandler(this.EndTextEdit_Leave);
        // 
        // IncrementEdit 
        // 
        this.IncrementEdit.BackColor = System.Drawing.SystemColors.Window;
        this.IncrementEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // The explicit 9.75-point font makes this box 22 pixels high, two more than BegItemEdit
        // and EndItemEdit just below it.
        this.IncrementEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.IncrementEdit.Location = new System.Drawing.Point(64, 3);
        this.IncrementEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.IncrementEdit.Name = "IncrementEdit";
        this.IncrementEdit.Size = new System.Drawing.Size(80, 22);
        this.IncrementEdit.TabIndex = 16;
        this.IncrementEdit.TextChanged += new System.EventHandler(this.IncrementEdit_TextChanged);
        this.IncrementEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IncrementEdit_KeyUp);
        // 
        // EndItemEdit 
        // 
        this.EndItemEdit.BackColor = System.Drawing.SystemColors.Window;
        this.EndItemEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.EndItemEdit.Location = new System.Drawing.Point(64, 47);
        this.EndItemEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.EndItemEdit.Name = "EndItemEdit";
        this.EndItemEdit.Size = new System.Drawing.Size(80, 20);
        this.EndItemEdit.TabIndex = 18;
        this.EndItemEdit.TextChanged += new System.EventHandler(this.IncrementEdit_TextChanged);
        this.EndItemEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IncrementEdit_KeyUp);
        // 
        // EndTextLabel 
        // 
        this.EndTextLabel.AutoSize = true;
        // The label text means "suffix". At x 142 to 173 it sits directly before EndTextEdit at x
        // 173.
        this.EndTextLabel.Location = new System.Drawing.Point(142, 78);
        this.EndTextLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.EndTextLabel.Name = "EndTextLabel";
        this.EndTextLabel.Size = new System.Drawing.Size(31, 13);
        this.EndTextLabel.TabIndex = 9;
        this.EndTextLabel.Text = "后缀";
        // 
        // PrefixLabel 
        // 
        this.PrefixLabel.AutoSize = true;
        // The label text means "prefix". At x 4 to 35 it ends where PrefixEdit begins.
        this.PrefixLabel.Location = new System.Drawing.Point(4, 78);
        this.PrefixLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.PrefixLabel.Name = "PrefixLabel";
        this.PrefixLabel.Size = new System.Drawing.Size(31, 13);
        this.PrefixLabel.TabIndex = 8;
        this.PrefixLabel.Text = "前缀";
        // 
        // Num_ItemsLabel 
        // 
        this.Num_ItemsLabel.AutoSize = true;
        // FromArgb(192, 0, 0) gives a dark red: red at 192 and no green or blue. The text means
        // "number of items =", and it sits at x 152, right of EndItemEdit, which ends at x 144.
        this.Num_ItemsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.Num_ItemsLabel.Location = new System.Drawing.Point(152, 51);
        this.Num_ItemsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Num_ItemsLabel.Name = "Num_ItemsLabel";
        this.Num_ItemsLabel.Size = new System.Drawing.Size(37, 13);
        this.Num_ItemsLabel.TabIndex = 7;
        this.Num_ItemsLabel.Text = "项数=";
        // 
        // EndItemLabel 
        // 
        this.EndItemLabel.AutoSize = true;
        // The label texts mean last term, first term and common difference. Each sits at x 28 and
        // 4 pixels below its edit box: 50 against 47, 30 against 26, and 7 against 3.
        this.EndItemLabel.Location = new System.Drawing.Point(28, 50);
        this.EndItemLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.EndItemLabel.Name = "EndItemLabel";
        this.EndItemLabel.Size = new System.Drawing.Size(31, 13);
        this.EndItemLabel.TabIndex = 6;
        this.EndItemLabel.Text = "末项";
        // 
        // BegItemLabel 
        // 
        this.BegItemLabel.AutoSize = true;
        this.BegItemLabel.Location = new System.Drawing.Point(28, 30);
        this.BegItemLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.BegItemLabel.Name = "BegItemLabel";
        this.BegItemLabel.Size = new System.Drawing.Size(31, 13);
        this.BegItemLabel.TabIndex = 5;
        this.BegItemLabel.Text = "首项";
        // 
        // IncreamentLabel 
        // 
        this.IncreamentLabel.AutoSize = true;
        this.IncreamentLabel.Location = new System.Drawing.Point(28, 7);
        this.IncreamentLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.IncreamentLabel.Name = "IncreamentLabel";
        this.IncreamentLabel.Size = new System.Drawing.Size(31, 13);
        this.IncreamentLabel.TabIndex = 4;
        this.IncreamentLabel.Text = "公差";
        // 
        // InputDatetimePanel 
        // 
        this.InputDatetimePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.InputDatetimePanel.Controls.Add(this.EndTimeLabel);
        this.InputDatetimePanel.Controls.Add(this.TimeIntervalCheck);
        this.InputDatetimePanel.Controls.Add(this.TimeShiftUnitLabel);
        this.InputDatetimePanel.Controls.Add(this.TimeShiftUnitCombo);
        this.InputDatetimePanel.Controls.Add(this.TimeShift_VLlabel);
        this.InputDatetimePanel.Controls.Add(this.TimeShiftLabel);
        this.InputDatetimePanel.Controls.Add(this.BegTimeLabel);
        this.InputDatetimePanel.Controls.Add(this.EndTimePicker);
        this.InputDatetimePanel.Controls.Add(this.EndDatePicker);
        this.InputDatetimePanel.Controls.Add(this.DatetimeCancelBtn);
        this.InputDatetimePanel.Controls.Add(this.DatetimeOkBtn);
        this.InputDatetimePanel.Controls.Add(this.BegTimePicker);
        this.InputDatetimePanel.Controls.Add(this.BegDatePicker);
        this.InputDatetimePanel.Location = new System.Drawing.Point(317, 485);
        this.InputDatetimePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.InputDatetimePanel.Name = "InputDatetimePanel";
        this.InputDatetimePanel.Size = new System.Drawing.Size(272, 152);
        this.InputDatetimePanel.TabIndex = 6;
        this.InputDatetimePanel.Visible = false;
        // 
        // EndTimeLabel 
        // 
        this.EndTimeLabel.AutoSize = true;
        // The text means "end time". The label and both end pickers start hidden, so only the
        // start-time row at y 7 to 14 shows at first.
        this.EndTimeLabel.Location = new System.Drawing.Point(4, 46);
        this.EndTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.EndTimeLabel.Name = "EndTimeLabel";
        this.EndTimeLabel.Size = new System.Drawing.Size(55, 13);
        this.EndTimeLabel.TabIndex = 40;
        this.EndTimeLabel.Text = "终止时间";
        this.EndTimeLabel.Visible = false;
        // 
        // TimeIntervalCheck 
        // 
        this.TimeIntervalCheck.AutoSize = true;
        // The check box, whose text means "enter time interval", stays visible. Its Click handler
        // runs only on user action, after Checked has already toggled.
        this.TimeIntervalCheck.Location = new System.Drawing.Point(8, 77);
        this.TimeIntervalCheck.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.TimeIntervalCheck.Name = "TimeIntervalCheck";
        this.TimeIntervalCheck.Size = new System.Drawing.Size(98, 17);
        this.TimeIntervalCheck.TabIndex = 39;
        this.TimeIntervalCheck.Text = "输入时间间隔";
        this.TimeIntervalCheck.UseVisualStyleBackColor = true;
        this.TimeIntervalCheck.Click += new System.EventHandler(this.TimeIntervalCheck_Click);
        // 
        // TimeShiftUnitLabel 
        // 
        this.TimeShiftUnitLabel.AutoSize = true;
        // The text means "unit". The label starts hidden, like the other interval controls near y
        // 78 to 97.
        this.TimeShiftUnitLabel.Location = new System.Drawing.Point(160, 78);
        this.TimeShiftUnitLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.TimeShiftUnitLabel.Name = "TimeShiftUnitLabel";
        this.TimeShiftUnitLabel.Size = new System.Drawing.Size(31, 13);
        this.TimeShiftUnitLabel.TabIndex = 25;
        this.TimeShiftUnitLabel.Text = "单位";
        this.TimeShiftUnitLabel.Visible = false;
        // 
        // TimeShiftUnitCombo 
        // 
        this.TimeShiftUnitCombo.BackColor = System.Drawing.SystemColors.ScrollBar;
        this.TimeShiftUnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.TimeShiftUnitCombo.FormattingEnabled = true;
        // The items mean seconds, minutes, hours and days, at indexes 0 to 3. With DropDownList
        // the user can only pick one of these four. The combo starts hidden and has no initial
        // selection, so its index is -1.
        this.TimeShiftUnitCombo.Items.AddRange(new object[] {
"秒",
"分",
"小时",
"天"});
        this.TimeShiftUnitCombo.Location = new System.Drawing.Point(150, 93);
        this.TimeShiftUnitCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.TimeShiftUnitCombo.Name = "TimeShiftUnitCombo";
        this.TimeShiftUnitCombo.Size = new System.Drawing.Size(58, 21);
        this.TimeShiftUnitCombo.TabIndex = 24;
        this.TimeShiftUnitCombo.Visible = false;
        this.TimeShiftUnitCombo.SelectedIndexChanged += new System.EventHandler(this.TimeShiftUnitCombo_SelectedIndexChanged);
        // 
        // TimeShift_VLlabel 
        // 
        this.TimeShift_VLlabel.AutoSize = true;
        // The blue value label starts hidden with the text "label4". It sits at (61, 95), between
        // TimeShiftLabel and the unit combo on the same row.
        this.TimeShift_VLlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TimeShift_VLlabel.ForeColor = System.Drawing.Color.Blue;
        this.TimeShift_VLlabel.Location = new System.Drawing.Point(61, 95);
        this.TimeShift_VLlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.TimeShift_VLlabel.Name = "TimeShift_VLlabel";
        this.TimeShift_VLlabel.Size = new System.Drawing.Size(45, 16);
        this.TimeShift_VLlabel.TabIndex = 15;
        this.TimeShift_VLlabel.Text = "label4";
        this.TimeShift_VLlabel.Visible = false;
        // 
        // TimeShiftLabel 
        // 
        this.TimeShiftLabel.AutoSize = true;
        // The text means "time interval". At y 97 it lines up with the value label at 95 and the
        // unit combo at 93.
        this.TimeShiftLabel.Location = new System.Drawing.Point(4, 97);
        this.TimeShiftLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.TimeShiftLabel.Name = "TimeShiftLabel";
        this.TimeShiftLabel.Size = new System.Drawing.Size(55, 13);
        this.TimeShiftLabel.TabIndex = 14;
        this.TimeShiftLabel.Text = "时间间隔";
        this.TimeShiftLabel.Visible = false;
        // 
        // BegTimeLabel 
        // 
        this.BegTimeLabel.AutoSize = true;
        this.BegTimeLabel.Location = new System.Drawing.Point(4, 14);
        this.BegTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.BegTimeLabel.Name = "BegTimeLabel";
        this.BegTimeLabel.Size = new System.Drawing.Size(55, 13);
        this.BegTimeLabel.TabIndex = 12;
        // The text means "input time". It labels the start row, where BegDatePicker sits at x 59
        // and BegTimePicker at x 179.
        this.BegTimeLabel.Text = "输入时间";
        // 
        // EndTimePicker 
        // 
        this.EndTimePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Time format with ShowUpDown shows a spin box and no calendar drop-down, so the user
        // steps the hours, minutes and seconds. The 12-point font makes the picker 26 pixels high.
        this.EndTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        this.EndTimePicker.Location = new System.Drawing.Point(178, 40);
        this.EndTimePicker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.EndTimePicker.Name = "EndTimePicker";
        this.EndTimePicker.ShowUpDown = true;
        this.EndTimePicker.Size = new System.Drawing.Size(86, 26);
        this.EndTimePicker.TabIndex = 11;
        this.EndTimePicker.Visible = false;
        this.EndTimePicker.ValueChanged += new System.EventHandler(this.EndTimePicker_ValueChanged);
        // 
        // EndDatePicker 
        // 
        this.EndDatePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // Short date format with ShowUpDown means the date is also changed with a spin box, one
        // field at a time, rather than picked from a calendar.
        this.EndDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.EndDatePicker.Location = new System.Drawing.Point(59, 40);
        this.EndDatePicker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.EndDatePicker.Name = "EndDatePicker";
        this.EndDatePicker.ShowUpDown = true;
        this.EndDatePicker.Size = new System.Drawing.Size(104, 26);
        this.EndDatePicker.TabIndex = 10;
        this.EndDatePicker.Visible = false;
        // Each of the four pickers has its own ValueChanged handler. ValueChanged also fires when
        // Value is set in code, so programmatic updates run the same handlers.
        this.EndDatePicker.ValueChanged += new System.EventHandler(this.EndDatePicker_ValueChanged);
        // 
        // DatetimeCancelBtn 
        // 
        this.DatetimeCancelBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DatetimeCancelBtn.ForeColor = System.Drawing.Color.Red;
        // Cancel spans x 212 to 264 and OK spans 176 to 213, so the two overlap by one pixel. Both
        // sit at y 121, the bottom row of the 152-pixel panel.
        this.DatetimeCancelBtn.Location = new System.Drawing.Point(212, 121);
        this.DatetimeCancelBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.DatetimeCancelBtn.Name = "DatetimeCancelBtn";
        this.DatetimeCancelBtn.Size = new System.Drawing.Size(52, 23);
        this.DatetimeCancelBtn.TabIndex = 9;
        this.DatetimeCancelBtn.Text = "Cancel";
        this.DatetimeCancelBtn.UseVisualStyleBackColor = true;
        this.DatetimeCancelBtn.Click += new System.EventHandler(this.DatetimeCancelBtn_Click);
        // 
        // DatetimeOkBtn 
        // 
        this.DatetimeOkBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DatetimeOkBtn.ForeColor = System.Drawing.Color.Green;
        this.DatetimeOkBtn.Location = new System.Drawing.Point(176, 121);
        this.DatetimeOkBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.DatetimeOkBtn.Name = "DatetimeOkBtn";
        this.DatetimeOkBtn.Size = new System.Drawing.Size(37, 23);
        this.DatetimeOkBtn.TabIndex = 8;
        this.DatetimeOkBtn.Text = "OK";
        this.DatetimeOkBtn.UseVisualStyleBackColor = true;
        this.DatetimeOkBtn.Click += new System.EventHandler(this.DatetimeOkBtn_Click);
        // 
        // BegTimePicker 
        // 
        this.BegTimePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BegTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        // BegTimePicker starts at x 179 and is 84 wide, ending at 263. EndTimePicker starts at x
        // 178 and is 86 wide, ending at 264, so the two time pickers share almost the same right
        // edge.
        this.BegTimePicker.Location = new System.Drawing.Point(179, 7);
        this.BegTimePicker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.BegTimePicker.Name = "BegTimePicker";
        this.BegTimePicker.ShowUpDown = true;
        this.BegTimePicker.Size = new System.Drawing.Size(84, 26);
        this.BegTimePicker.TabIndex = 1;
        this.BegTimePicker.ValueChanged += new System.EventHandler(this.BegTimePicker_ValueChanged);
        // 
        // BegDatePicker 
        // 
        this.BegDatePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.BegDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.BegDatePicker.Location = new System.Drawing.Point(59, 7);
        this.BegDatePicker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.BegDatePicker.Name = "BegDatePicker";
        this.BegDatePicker.ShowUpDown = true;
        this.BegDatePicker.Size = new System.Drawing.Size(104, 26);
        // The start date picker has TabIndex 0 and the start time picker has 1, so keyboard focus
        // enters the panel at the date.
        this.BegDatePicker.TabIndex = 0;
        this.BegDatePicker.ValueChanged += new System.EventHandler(this.BegDatePicker_ValueChanged);
        // 
        // DBlistPanel 
        // 
        this.DBlistPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // DBlist_TopPanel docks Top and takes the full 370-pixel client width, 372 minus the two
        // border pixels. The grid is not docked and keeps its fixed position below the top panel.
        this.DBlistPanel.Controls.Add(this.DBlistGrid);
        this.DBlistPanel.Controls.Add(this.DBlist_TopPanel);
        this.DBlistPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.DBlistPanel.Location = new System.Drawing.Point(716, 0);
        this.DBlistPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.DBlistPanel.Name = "DBlistPanel";
        this.DBlistPanel.Size = new System.Drawing.Size(372, 656);
        this.DBlistPanel.TabIndex = 7;
        this.DBlistPanel.Visible = false;
        // 
        // DBlistGrid 
        // 
        this.DBlistGrid.AccessibleName = "TableGrid";
        // The grid's Name is DBlistGrid, while its AccessibleName is "TableGrid". Accessibility
        // tools report the AccessibleName.
        this.DBlistGrid.BackgroundColor = System.Drawing.Color.White;
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.DBlistGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
        // The header height is fixed at 45 pixels and cannot be resized. Header text does not wrap
        // under style 6, so longer header text is cut off rather than growing the row.
        this.DBlistGrid.ColumnHeadersHeight = 45;
        this.DBlistGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        // The four columns are 150, 75, 70 and 90 pixels wide, 385 in total. That is more than the
        // grid's width of 340, so the grid scrolls sideways to show the last column. Their headers
        // mean file ID, file name, operator name and note.
        this.DBlistGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.dataGridViewTextBoxColumn5,
this.dataGridViewTextBoxColumn6,
this.dataGridViewTextBoxColumn7,
this.dataGridViewTextBoxColumn8});
        // Right-clicking the grid opens TablecontextMenu.
        this.DBlistGrid.ContextMenuStrip = this.TablecontextMenu;
        // With EditOnKeystroke, typing would normally start an edit, but every column here is
        // read-only, so no cell value can be changed by the user.
        this.DBlistGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
        this.DBlistGrid.Location = new System.Drawing.Point(4, 118);
        this.DBlistGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        // MultiSelect off with cell selection means at most one cell is selected at a time. That
        // cell is also the CurrentCell.
        this.DBlistGrid.MultiSelect = false;
        this.DBlistGrid.Name = "DBlistGrid";
        this.DBlistGrid.RowHeadersVisible = false;
        this.DBlistGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.DBlistGrid.Size = new System.Drawing.Size(340, 110);
        this.DBlistGrid.TabIndex = 34;
        // CellClick is also raised when a column header is clicked, and then e.RowIndex is -1. The
        // handler receives that case along with normal cell clicks.
        this.DBlistGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBlistGrid_CellClick);
        // 
        // dataGridViewTextBoxColumn5 
        // 
        this.dataGridViewTextBoxColumn5.HeaderText = "文件 ID";
        this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
        this.dataGridViewTextBoxColumn5.ReadOnly = true;
        // The file ID column is the widest at 150 pixels and, like every column here, is
        // read-only.
        this.dataGridViewTextBoxColumn5.Width = 150;
        // 
        // dataGridViewTextBoxColumn6 
        // 
        this.dataGridViewTextBoxColumn6.FillWeight = 50F;
        this.dataGridViewTextBoxColumn6.HeaderText = "文件名";
        this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
        this.dataGridViewTextBoxColumn6.ReadOnly = true;
        this.dataGridViewTextBoxColumn6.Width = 75;
        // 
        // dataGridViewTextBoxColumn7 
        // 
        this.dataGridViewTextBoxColumn7.FillWeight = 50F;
        this.dataGridViewTextBoxColumn7.HeaderText = "操作人名";
        this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
        this.dataGridViewTextBoxColumn7.ReadOnly = true;
        this.dataGridViewTextBoxColumn7.Width = 70;
        // 
        // dataGridViewTextBoxColumn8 
        // 
        this.dataGridViewTextBoxColumn8.HeaderText = "注释";
        this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
        this.dataGridViewTextBoxColumn8.ReadOnly = true;
        this.dataGridViewTextBoxColumn8.Width = 90;
        // 
        // DBlist_TopPanel 
        // 
        this.DBlist_TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.DBlist_TopPanel.Controls.Add(this.CloseDBlistBtn);
        this.DBlist_TopPanel.Controls.Add(this.Num_FilesLabel);
        this.DBlist_TopPanel.Controls.Add(this.FilterBotPanel);
        this.DBlist_TopPanel.Controls.Add(this.S_UserLabel);
        this.DBlist_TopPanel.Controls.Add(this.S_NoteLabel);
        this.DBlist_TopPanel.Controls.Add(this.SearchLabel);
        this.DBlist_TopPanel.Controls.Add(this.S_FileLabel);
        this.DBlist_TopPanel.Controls.Add(this.Search_NoteEdit);
        this.DBlist_TopPanel.Controls.Add(this.Search_OperatorEdit);
        this.DBlist_TopPanel.Controls.Add(this.Search_FileNameEdit);
        this.DBlist_TopPanel.Controls.Add(this.DateLabel);
        this.DBlist_TopPanel.Controls.Add(this.MonthLabel);
        this.DBlist_TopPanel.Controls.Add(this.EndLabel);
        this.DBlist_TopPanel.Controls.Add(this.YearLabel);
        this.DBlist_TopPanel.Controls.Add(this.BegLabel);
        this.DBlist_TopPanel.Controls.Add(this.EndDateCombo);
        this.DBlist_TopPanel.Controls.Add(this.BegDateCombo);
        this.DBlist_TopPanel.Controls.Add(this.EndMonCombo);
        this.DBlist_TopPanel.Controls.Add(this.EndYearCombo);
        this.DBlist_TopPanel.Controls.Add(this.BegMonCombo);
        this.DBlist_TopPanel.Controls.Add(this.BegYearCombo);
        this.DBlist_TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.DBlist_TopPanel.Location = new System.Drawing.Point(0, 0);
        this.DBlist_TopPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.DBlist_TopPanel.Name = "DBlist_TopPanel";
        // The top panel is 106 pixels high, so the grid at y 118 starts 12 pixels below it.
        this.DBlist_TopPanel.Size = new System.Drawing.Size(370, 106);
        this.DBlist_TopPanel.TabIndex = 0;
        // 
        // CloseDBlistBtn 
        // 
        this.CloseDBlistBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CloseDBlistBtn.ForeColor = System.Drawing.Color.Red;
        // The red "X" button sits at y -1, one pixel above the top panel's client area, and spans
        // x 328 to 353 in the top-right corner.
        this.CloseDBlistBtn.Location = new System.Drawing.Point(328, -1);
        this.CloseDBlistBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.CloseDBlistBtn.Name = "CloseDBlistBtn";
        this.CloseDBlistBtn.Size = new System.Drawing.Size(25, 20);
        this.CloseDBlistBtn.TabIndex = 58;
        this.CloseDBlistBtn.Text = "X";
        this.CloseDBlistBtn.UseVisualStyleBackColor = true;
        // CloseDBlistBtn_Click is the only handler wired to this button.
        this.CloseDBlistBtn.Click += new System.EventHandler(this.CloseDBlistBtn_Click);
        // 
        // Num_FilesLabel 
        // 
        this.Num_FilesLabel.AutoSize = true;
        // The text means "number of files". It sits at (145, 64), in the middle of the filter
        // area.
        this.Num_FilesLabel.Location = new System.Drawing.Point(145, 64);
        this.Num_FilesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Num_FilesLabel.Name = "Num_FilesLabel";
        this.Num_FilesLabel.Size = new System.Drawing.Size(43, 13);
        this.Num_FilesLabel.TabIndex = 57;
        this.Num_FilesLabel.Text = "文件数";
        // 
        // FilterBotPanel 
        // 
        this.FilterBotPanel.Controls.Add(this.ViewAccountsBtn);
        this.FilterBotPanel.Controls.Add(this.DeleteSheetBtn);
        this.FilterBotPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.FilterBotPanel.Location = new System.Drawing.Point(0, 81);
        this.FilterBotPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.FilterBotPanel.Name = "FilterBotPanel";
        this.FilterBotPanel.Size = new System.Drawing.Size(368, 23);
        this.FilterBotPanel.TabIndex = 56;
        // 
        // ViewAccountsBtn 
        // 
        this.ViewAccountsBtn.BackColor = System.Drawing.SystemColors.Control;
        this.ViewAccountsBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ViewAccountsBtn.ForeColor = System.Drawing.Color.Blue;
        this.ViewAccountsBtn.Location = new System.Drawing.Point(2, 0);
        this.ViewAccountsBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ViewAccountsBtn.Name = "ViewAccountsBtn";
        this.ViewAccountsBtn.Size = new System.Drawing.Size(115, 23);
        this.ViewAccountsBtn.TabIndex = 59;
        this.ViewAccountsBtn.Text = "账目综合与归并";
        this.ViewAccountsBtn.UseVisualStyleBackColor = false;
        this.ViewAccountsBtn.Visible = false;
        this.ViewAccountsBtn.Click += new System.EventHandler(this.ViewAccountsBtn_Click);
        // 
        // DeleteSheetBtn 
        // 
        this.DeleteSheetBtn.ForeColor = System.Drawing.Color.Brown;
        this.DeleteSheetBtn.Location = new System.Drawing.Point(236, 0);
        this.DeleteSheetBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.DeleteSheetBtn.Name = "DeleteSheetBtn";
        this.DeleteSheetBtn.Size = new System.Drawing.Size(104, 22);
        this.DeleteSheetBtn.TabIndex = 56;
        this.DeleteSheetBtn.Text = "删除所选文件";
        this.DeleteSheetBtn.UseVisualStyleBackColor = true;
        this.DeleteSheetBtn.Click += new System.EventHandler(this.DeleteSheetBtn_Click);
        // 
        // S_UserLabel 
        // 
        this.S_UserLabel.AutoSize = true;
        // The text means "operator". The label ends at x 238, and S_NoteLabel below ends at 236,
        // so the field labels roughly line up on their right edges.
        this.S_UserLabel.Location = new System.Drawing.Point(195, 42);
        this.S_UserLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.S_UserLabel.Name = "S_UserLabel";
        this.S_UserLabel.Size = new System.Drawing.Size(43, 13);
        this.S_UserLabel.TabIndex = 54;
        this.S_UserLabel.Text = "操作人";
        // 
        // S_NoteLabel 
        // 
        this.S_NoteLabel.AutoSize = true;
        // The text means "note". At y 63 it is the third row of field labels, after the file label
        // at 21 and the operator label at 42.
        this.S_NoteLabel.Location = new System.Drawing.Point(205, 63);
        this.S_NoteLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.S_NoteLabel.Name = "S_NoteLabel";
        this.S_NoteLabel.Size = new System.Drawing.Size(31, 13);
        this.S_NoteLabel.TabIndex = 53;
        this.S_NoteLabel.Text = "注释";
        // 
        // SearchLabel 
        // 
        this.SearchLabel.AutoSize = true;
        // The bold blue label's text means "search". At (266, 2) it heads the filter fields, left
        // of the close button at x 328.
        this.SearchLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SearchLabel.ForeColor = System.Drawing.Color.Blue;
        this.SearchLabel.Location = new System.Drawing.Point(266, 2);
        this.SearchLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.SearchLabel.Name = "SearchLabel";
        this.SearchLabel.Size = new System.Drawing.Size(44, 16);
        this.SearchLabel.TabIndex = 52;
        this.SearchLabel.Text = "搜 索";
        // 
        // S_FileLabel 
        // 
        this.S_FileLabel.AutoSize = true;
        // The file label sits at (194, 21), the first of the field-label rows, which are about 21
        // pixels apart at y 21, 42 and 63.
        this.S_FileLabel.Location = new System.Drawing.Point(194, 21);
        this.S_FileLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        } 
    } 
} 
