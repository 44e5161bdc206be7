/*
 * Sets size, position, text and event handlers for the file-list filter controls, the top strip
 * and the bottom strip of MainForm. The controls are used here but not created, so they must exist
 * before this runs. The filter block is a grid of labels and combos: year, month and day columns
 * with a start row and an end row, plus three search boxes to the right. The top and bottom strips
 * are docked panels whose buttons have fixed positions.
 */
namespace Smart_Calculator
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The file-list filters, the top strip (InfoBtn and the special calculations) and the
		/// bottom strip with the file buttons.
		/// </summary>
		private void InitializeFiltersAndStrips()
		{
			// 文件名 means "file name".
			this.S_FileLabel.Name = "S_FileLabel";
			this.S_FileLabel.Size = new System.Drawing.Size(43, 13);
			this.S_FileLabel.TabIndex = 51;
			this.S_FileLabel.Text = "文件名";
			// 
			// Search_NoteEdit
			// 
			this.Search_NoteEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// The three search boxes are stacked at x 240, 21 pixels apart (y 18, 39, 60). From
			// top to bottom they are file name, operator and note.
			this.Search_NoteEdit.Location = new System.Drawing.Point(240, 60);
			this.Search_NoteEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Search_NoteEdit.Name = "Search_NoteEdit";
			this.Search_NoteEdit.Size = new System.Drawing.Size(85, 20);
			// Tab order follows the stack: 48, 49, 50 from the file-name box down.
			this.Search_NoteEdit.TabIndex = 50;
			// 
			// Search_OperatorEdit
			// 
			this.Search_OperatorEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Search_OperatorEdit.Location = new System.Drawing.Point(240, 39);
			this.Search_OperatorEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Search_OperatorEdit.Name = "Search_OperatorEdit";
			this.Search_OperatorEdit.Size = new System.Drawing.Size(85, 20);
			this.Search_OperatorEdit.TabIndex = 49;
			// 
			// Search_FileNameEdit
			// 
			this.Search_FileNameEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Search_FileNameEdit.Location = new System.Drawing.Point(240, 18);
			this.Search_FileNameEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Search_FileNameEdit.Name = "Search_FileNameEdit";
			this.Search_FileNameEdit.Size = new System.Drawing.Size(85, 20);
			this.Search_FileNameEdit.TabIndex = 48;
			// 
			// DateLabel
			// 
			this.DateLabel.AutoSize = true;
			// The day, month and year headings (日, 月, 年) stand at x 146, 104 and 52, over the day,
			// month and year combos that start at x 136, 94 and 36.
			this.DateLabel.Location = new System.Drawing.Point(146, 4);
			this.DateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.DateLabel.Name = "DateLabel";
			this.DateLabel.Size = new System.Drawing.Size(19, 13);
			this.DateLabel.TabIndex = 47;
			this.DateLabel.Text = "日";
			// 
			// MonthLabel
			// 
			this.MonthLabel.AutoSize = true;
			this.MonthLabel.Location = new System.Drawing.Point(104, 4);
			this.MonthLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.MonthLabel.Name = "MonthLabel";
			this.MonthLabel.Size = new System.Drawing.Size(19, 13);
			this.MonthLabel.TabIndex = 46;
			this.MonthLabel.Text = "月";
			// 
			// EndLabel
			// 
			this.EndLabel.AutoSize = true;
			// 终止 ("end") at y 47 labels the end row of combos at y 43.
			this.EndLabel.Location = new System.Drawing.Point(4, 47);
			this.EndLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.EndLabel.Name = "EndLabel";
			this.EndLabel.Size = new System.Drawing.Size(31, 13);
			this.EndLabel.TabIndex = 45;
			this.EndLabel.Text = "终止";
			// 
			// YearLabel
			// 
			this.YearLabel.AutoSize = true;
			this.YearLabel.Location = new System.Drawing.Point(52, 4);
			this.YearLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.YearLabel.Name = "YearLabel";
			this.YearLabel.Size = new System.Drawing.Size(19, 13);
			this.YearLabel.TabIndex = 44;
			this.YearLabel.Text = "年";
			// 
			// BegLabel
			// 
			this.BegLabel.AutoSize = true;
			// 起始 ("start") at y 25 labels the start row of combos at y 21.
			this.BegLabel.Location = new System.Drawing.Point(4, 25);
			this.BegLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.BegLabel.Name = "BegLabel";
			this.BegLabel.Size = new System.Drawing.Size(31, 13);
			this.BegLabel.TabIndex = 43;
			this.BegLabel.Text = "起始";
			// 
			// EndDateCombo
			// 
			this.EndDateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// DropDownList allows only listed items and no typed text. The day list is always
			// 01..31, whatever month is chosen.
			this.EndDateCombo.FormattingEnabled = true;
			this.EndDateCombo.Items.AddRange(new object[] {
			"01",
			"02",
			"03",
			"04",
			"05",
			"06",
			"07",
			"08",
			"09",
			"10",
			"11",
			"12",
			"13",
			"14",
			"15",
			"16",
			"17",
			"18",
			"19",
			"20",
			"21",
			"22",
			"23",
			"24",
			"25",
			"26",
			"27",
			"28",
			"29",
			"30",
			"31"});
			// End row, day column.
			this.EndDateCombo.Location = new System.Drawing.Point(136, 43);
			this.EndDateCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.EndDateCombo.Name = "EndDateCombo";
			this.EndDateCombo.Size = new System.Drawing.Size(40, 21);
			this.EndDateCombo.TabIndex = 42;
			// Like every filter combo and strip button here, it is left out of Tab navigation.
			this.EndDateCombo.TabStop = false;
			// 
			// BegDateCombo
			// 
			this.BegDateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BegDateCombo.FormattingEnabled = true;
			this.BegDateCombo.Items.AddRange(new object[] {
			"01",
			"02",
			"03",
			"04",
			"05",
			"06",
			"07",
			"08",
			"09",
			"10",
			"11",
			"12",
			"13",
			"14",
			"15",
			"16",
			"17",
			"18",
			"19",
			"20",
			"21",
			"22",
			"23",
			"24",
			"25",
			"26",
			"27",
			"28",
			"29",
			"30",
			"31"});
			// Start row, day column, 22 pixels above the end row.
			this.BegDateCombo.Location = new System.Drawing.Point(136, 21);
			this.BegDateCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.BegDateCombo.Name = "BegDateCombo";
			this.BegDateCombo.Size = new System.Drawing.Size(40, 21);
			this.BegDateCombo.TabIndex = 41;
			this.BegDateCombo.TabStop = false;
			// 
			// EndMonCombo
			// 
			this.EndMonCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EndMonCombo.FormattingEnabled = true;
			// Month items are the two-digit strings 01..12.
			this.EndMonCombo.Items.AddRange(new object[] {
			"01",
			"02",
			"03",
			"04",
			"05",
			"06",
			"07",
			"08",
			"09",
			"10",
			"11",
			"12"});
			this.EndMonCombo.Location = new System.Drawing.Point(94, 43);
			this.EndMonCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.EndMonCombo.Name = "EndMonCombo";
			this.EndMonCombo.Size = new System.Drawing.Size(40, 21);
			this.EndMonCombo.TabIndex = 40;
			this.EndMonCombo.TabStop = false;
			// 
			// EndYearCombo
			// 
			this.EndYearCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EndYearCombo.FormattingEnabled = true;
			// The year combos get no items here. With DropDownList, no year can be picked until
			// items are added.
			this.EndYearCombo.Location = new System.Drawing.Point(36, 43);
			this.EndYearCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.EndYearCombo.Name = "EndYearCombo";
			this.EndYearCombo.Size = new System.Drawing.Size(56, 21);
			this.EndYearCombo.TabIndex = 39;
			this.EndYearCombo.TabStop = false;
			// 
			// BegMonCombo
			// 
			this.BegMonCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BegMonCombo.FormattingEnabled = true;
			this.BegMonCombo.Items.AddRange(new object[] {
			"01",
			"02",
			"03",
			"04",
			"05",
			"06",
			"07",
			"08",
			"09",
			"10",
			"11",
			"12"});
			this.BegMonCombo.Location = new System.Drawing.Point(94, 21);
			this.BegMonCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.BegMonCombo.Name = "BegMonCombo";
			this.BegMonCombo.Size = new System.Drawing.Size(40, 21);
			this.BegMonCombo.TabIndex = 38;
			this.BegMonCombo.TabStop = false;
			// 
			// BegYearCombo
			// 
			this.BegYearCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BegYearCombo.FormattingEnabled = true;
			this.BegYearCombo.Location = new System.Drawing.Point(36, 21);
			this.BegYearCombo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.BegYearCombo.Name = "BegYearCombo";
			this.BegYearCombo.Size = new System.Drawing.Size(56, 21);
			this.BegYearCombo.TabIndex = 37;
			this.BegYearCombo.TabStop = false;
			// 
			// UniCalPanel
			// 
			this.UniCalPanel.Controls.Add(this.InfoBtn);
			// Docked to the top, the strip spans the parent's width. Its Location is replaced by
			// the docking layout, and only its height of 31 stays.
			this.UniCalPanel.Controls.Add(this.TopControlPanel);
			this.UniCalPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.UniCalPanel.Location = new System.Drawing.Point(600, 0);
			this.UniCalPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.UniCalPanel.Name = "UniCalPanel";
			this.UniCalPanel.Size = new System.Drawing.Size(580, 31);
			this.UniCalPanel.TabIndex = 3;
			// 
			// InfoBtn
			// 
			this.InfoBtn.Location = new System.Drawing.Point(4, 3);
			// InfoBtn (关于, "about") sits at the left edge of the strip.
			this.InfoBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.InfoBtn.Name = "InfoBtn";
			this.InfoBtn.Size = new System.Drawing.Size(70, 25);
			this.InfoBtn.TabIndex = 1;
			this.InfoBtn.TabStop = false;
			this.InfoBtn.Text = "关于";
			this.InfoBtn.UseVisualStyleBackColor = true;
			this.InfoBtn.Click += new System.EventHandler(this.InfoBtn_Click);
			// 
			// TopControlPanel
			// 
			this.TopControlPanel.Controls.Add(this.SpecialCalPanel);
			// Docked right inside UniCalPanel, it keeps its width of 300 at the right edge, clear
			// of InfoBtn on the left.
			this.TopControlPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.TopControlPanel.Location = new System.Drawing.Point(280, 0);
			this.TopControlPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.TopControlPanel.Name = "TopControlPanel";
			this.TopControlPanel.Size = new System.Drawing.Size(300, 31);
			this.TopControlPanel.TabIndex = 0;
			// 
			// SpecialCalPanel
			// 
			this.SpecialCalPanel.Controls.Add(this.Max_LoadingBtn);
			this.SpecialCalPanel.Controls.Add(this.Min_SurfaceBtn);
			// Fills TopControlPanel completely.
			this.SpecialCalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SpecialCalPanel.Location = new System.Drawing.Point(0, 0);
			this.SpecialCalPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.SpecialCalPanel.Name = "SpecialCalPanel";
			this.SpecialCalPanel.Size = new System.Drawing.Size(300, 31);
			this.SpecialCalPanel.TabIndex = 0;
			// 
			// Max_LoadingBtn
			// 
			this.Max_LoadingBtn.Location = new System.Drawing.Point(8, 3);
			// The two 140-pixel buttons at x 8 and 154 leave a 6-pixel gap and end at x 294,
			// inside the 300-pixel panel.
			this.Max_LoadingBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Max_LoadingBtn.Name = "Max_LoadingBtn";
			this.Max_LoadingBtn.Size = new System.Drawing.Size(140, 25);
			this.Max_LoadingBtn.TabIndex = 0;
			this.Max_LoadingBtn.TabStop = false;
			// 容器最多充填 means "fill the container as much as possible".
			this.Max_LoadingBtn.Text = "容器最多充填";
			this.Max_LoadingBtn.UseVisualStyleBackColor = true;
			this.Max_LoadingBtn.Click += new System.EventHandler(this.Max_LoadingBtn_Click);
			// 
			// Min_SurfaceBtn
			// 
			this.Min_SurfaceBtn.Location = new System.Drawing.Point(154, 3);
			this.Min_SurfaceBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Min_SurfaceBtn.Name = "Min_SurfaceBtn";
			this.Min_SurfaceBtn.Size = new System.Drawing.Size(140, 25);
			this.Min_SurfaceBtn.TabIndex = 1;
			this.Min_SurfaceBtn.TabStop = false;
			// 最省材料装箱 means "pack with the least material".
			this.Min_SurfaceBtn.Text = "最省材料装箱";
			this.Min_SurfaceBtn.UseVisualStyleBackColor = true;
			this.Min_SurfaceBtn.Click += new System.EventHandler(this.Min_SurfaceBtn_Click);
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// Tot_Button_Panel
			// 
			this.Tot_Button_Panel.Controls.Add(this.PrintBtn);
			this.Tot_Button_Panel.Controls.Add(this.ReadBtn);
			this.Tot_Button_Panel.Controls.Add(this.ClearBtn);
			// Docked to the bottom with a height of 31, so it stays under the rest of the column
			// when the form is resized.
			this.Tot_Button_Panel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Tot_Button_Panel.Location = new System.Drawing.Point(600, 771);
			this.Tot_Button_Panel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Tot_Button_Panel.Name = "Tot_Button_Panel";
			this.Tot_Button_Panel.Size = new System.Drawing.Size(580, 31);
			this.Tot_Button_Panel.TabIndex = 2;
			// 
			// PrintBtn
			// 
			this.PrintBtn.Location = new System.Drawing.Point(164, 3);
			// Print (打印) is at the right of the row: the buttons sit at x 4, 84 and 164, each 75
			// wide with 5 pixels between them.
			this.PrintBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.PrintBtn.Name = "PrintBtn";
			this.PrintBtn.Size = new System.Drawing.Size(75, 25);
			this.PrintBtn.TabIndex = 2;
			this.PrintBtn.TabStop = false;
			this.PrintBtn.Text = "打印";
			this.PrintBtn.UseVisualStyleBackColor = true;
			this.PrintBtn.Click += new System.EventHandler(this.PrintBtn_Click);
			// 
			// ReadBtn
			// 
			this.ReadBtn.Location = new System.Drawing.Point(4, 3);
			// 读取 means "read".
			this.ReadBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ReadBtn.Name = "ReadBtn";
			this.ReadBtn.Size = new System.Drawing.Size(75, 25);
			this.ReadBtn.TabIndex = 0;
			this.ReadBtn.TabStop = false;
			this.ReadBtn.Text = "读取";
			this.ReadBtn.UseVisualStyleBackColor = true;
			this.ReadBtn.Click += new System.EventHandler(this.ReadBtn_Click);
			// 
			// ClearBtn
			// 
			this.ClearBtn.Location = new System.Drawing.Point(84, 3);
			// 清除 means "clear".
			this.ClearBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ClearBtn.Name = "ClearBtn";
			this.ClearBtn.Size = new System.Drawing.Size(75, 25);
			this.ClearBtn.TabIndex = 1;
			this.ClearBtn.TabStop = false;
			this.ClearBtn.Text = "清除";
			this.ClearBtn.UseVisualStyleBackColor = true;
			this.ClearBtn.Click += new System.EventHandler(this.ClearBtn_Click);
		}
	}
}
