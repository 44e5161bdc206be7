using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Ori_Manual_Loading_Pattern;

namespace Smart_Calculator
{
	/// <summary>
	/// Files: save, list, open, delete, password and accounts merge; print and about.
	/// Files are kept as the loading tool keeps its sheets: storage root/egSmartCalDB (cnSmartCalDB
	/// in Chinese)/GeneralCal/GCyyyy/GCyyyymm.smc, one record per file, appended in saving order.
	/// A record is newline-ended lines of tab-separated fields: ID, file name, operator, note,
	/// password; then formula and note of fields A..P (16 lines); the formulas of columns A..N;
	/// one line per table row (columns A..N and the note); then "END\r".
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// The form's record as last saved, opened or cleared: data differing from it are new
		/// or changed. It starts with the file's ID when the form shows a file.
		/// </summary>
		private string saved_record;
		/// <summary>
		/// Next table row to print; -1 before the first page.
		/// </summary>
		private int print_row = -1;

		private void Files_Load()
		{
			saved_record = Make_Record();
		}

		private static string DB_Folder()
		{
			return Path.Combine(Glob.storage_root, Glob.version_language == 1 ? "cnSmartCalDB" : "egSmartCalDB", "GeneralCal");
		}

		/// <summary>
		/// The month file of an ID "GCyyyy/mm/dd-hhmmss".
		/// </summary>
		private static string File_Path(string id, bool create_dir)
		{
			string dir = Path.Combine(DB_Folder(), "GC" + id.Substring(2, 4));
			if (create_dir)
				Directory.CreateDirectory(dir);
			return Path.Combine(dir, "GC" + id.Substring(2, 4) + id.Substring(7, 2) + ".smc");
		}

		private string Make_Record()
		{
			StringBuilder record = new StringBuilder(FileIDEdit.Text + "\t" + SheetNameEdit.Text + "\t" + UserNameEdit.Text + "\t" +
				NoteEdit.Text + "\t" + form_password + "\n");
			for (int i = 0; i < 16; i++)
				record.Append(field_formula[i] + "\t" + Field_Note(i).Text + "\n");
			record.Append(string.Join("\t", column_formula, 1, 14) + "\n");
			for (int r = 0; r < Data_Rows(); r++)
				for (int c = 1; c <= 15; c++)
					record.Append(Convert.ToString(TableGrid.Rows[r].Cells[c].Value, CultureInfo.InvariantCulture) + (c < 15 ? "\t" : "\n"));
			return record + "END\r";
		}

		/// <summary>
		/// The record's lines without "END\r": 0 the head, 1..16 the fields, 17 the column
		/// formulas, then the table rows.
		/// </summary>
		private static string[] Record_Lines(string record)
		{
			return record.Substring(0, record.LastIndexOf('\n')).Split('\n');
		}

		private void Set_Table_Row(int r, string line)
		{
			string[] cells = line.Split('\t');
			for (int c = 1; c <= 15; c++)
				TableGrid.Rows[r].Cells[c].Value = cells[c - 1] == "" ? null : cells[c - 1];
		}

		private static string Read_Record(string id)
		{
			string text = File.ReadAllText(File_Path(id, false));
			int start = text.IndexOf(id);
			return text.Substring(start, text.IndexOf("END\r", start) + 4 - start);
		}

		/// <summary>
		/// Writes the form as a new file (FileIDEdit empty) or over its own record.
		/// </summary>
		private void Save_File()
		{
			bool new_file = FileIDEdit.Text == "";
			if (new_file)
				FileIDEdit.Text = "GC" + DateTime.Now.ToString("yyyy/MM/dd-HHmmss", CultureInfo.InvariantCulture);
			string path = File_Path(FileIDEdit.Text, true);
			string text = File.Exists(path) ? File.ReadAllText(path) : "";
			int start = new_file ? -1 : text.IndexOf(FileIDEdit.Text);
			if (start >= 0)
				text = text.Remove(start, text.IndexOf("END\r", start) + 4 - start);
			saved_record = Make_Record();
			File.WriteAllText(path, start >= 0 ? text.Insert(start, saved_record) : text + saved_record);
		}

		/// <summary>
		/// When the data are new or changed, mode 3 (new) or 4 (from a file) asks; OK saves.
		/// False when the user cancels (or closes the box).
		/// </summary>
		private bool Save_Question()
		{
			if (Make_Record() == saved_record)
				return true;
			if (form_specal_mode != -4)
				form_filename = SheetNameEdit.Text;
			form_username = UserNameEdit.Text;
			Ask(saved_record.StartsWith("\t") ? 3 : 4);
			if (MessageForm.form_ok_clicked)
				Save_File();
			return MessageForm.form_ok_clicked || MessageForm.form_no_clicked;
		}

		private void Clear_Form()
		{
			SheetNameEdit.Text = UserNameEdit.Text = NoteEdit.Text = FileIDEdit.Text = form_password = "";
			for (int i = 0; i < 16; i++)
			{
				field_formula[i] = "";
				Field_Note(i).Text = "";
			}
			Array.Clear(column_formula, 0, 15);
			TableGrid.Rows.Clear();
			table_calculated = false;
			form_specal_mode = 1;
			Select_Field(0);
			Recompute_Fields();
			saved_record = Make_Record();
		}

		private void Open_Record(string record)
		{
			Clear_Form();
			string[] lines = Record_Lines(record);
			string[] head = lines[0].Split('\t');
			SheetNameEdit.Text = head[1];
			UserNameEdit.Text = head[2];
			NoteEdit.Text = head[3];
			form_password = head[4];
			FileIDEdit.Text = head[0];
			for (int i = 0; i < 16; i++)
			{
				string[] field = lines[i + 1].Split('\t');
				field_formula[i] = field[0];
				Field_Note(i).Text = field[1];
			}
			lines[17].Split('\t').CopyTo(column_formula, 1);
			Table_Rows(lines.Length - 18);
			for (int r = 0; r < lines.Length - 18; r++)
				Set_Table_Row(r, lines[r + 18]);
			Recompute_Table();
			Select_Field(0);
			Recompute_Fields();
			saved_record = Make_Record();
		}

		/// <summary>
		/// Lists the files whose ID date lies in the filters' period and whose name, operator
		/// and note contain the search texts, newest last.
		/// </summary>
		private void List_Files()
		{
			int from = Convert.ToInt32(BegYearCombo.Text + BegMonCombo.Text + BegDateCombo.Text);
			int to = Convert.ToInt32(EndYearCombo.Text + EndMonCombo.Text + EndDateCombo.Text);
			DBlistGrid.Rows.Clear();
			int count = 0;
			for (int year = from / 10000; year <= to / 10000; year++)
			{
				string dir = Path.Combine(DB_Folder(), "GC" + year);
				if (!Directory.Exists(dir))
					continue;
				string[] files = Directory.GetFiles(dir, "GC*.smc");
				Array.Sort(files);
				foreach (string path in files)
				{
					string text = File.ReadAllText(path);
					for (int start = 0, end; (end = text.IndexOf("END\r", start)) > start; start = end + 4)
					{
						string[] head = text.Substring(start, text.IndexOf('\n', start) - start).Split('\t');
						if (!Glob.Is_leagal_SheetID("GC", head[0]))
							continue;
						int date = Convert.ToInt32(head[0].Substring(2, 4) + head[0].Substring(7, 2) + head[0].Substring(10, 2));
						if (date >= from && date <= to && head[1].Contains(Search_FileNameEdit.Text) &&
							head[2].Contains(Search_OperatorEdit.Text) && head[3].Contains(Search_NoteEdit.Text))
						{
							DBlistGrid.Rows.Add(head[0], head[1], head[2], head[3]);
							count++;
						}
					}
				}
			}
			if (count > 0)
				DBlistGrid.CurrentCell = DBlistGrid.Rows[count - 1].Cells[0];
			Num_FilesLabel.Text = count + (Glob.version_language == 1 ? " 个文件" : " files");
			ViewAccountsBtn.Visible = count >= 2;
		}

		/// <summary>
		/// The ID of a list row, or null for a row without a file.
		/// </summary>
		private string Listed_ID(int row)
		{
			string id = row < 0 || row >= DBlistGrid.RowCount ? "" : Convert.ToString(DBlistGrid.Rows[row].Cells[0].Value);
			return Glob.Is_leagal_SheetID("GC", id) ? id : null;
		}

		private void DBlistGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			string id = Listed_ID(e.RowIndex);
			if (id == null || !Save_Question())
				return;
			string record = Read_Record(id);
			string password = Record_Lines(record)[0].Split('\t')[4];
			if (password != "")
			{
				string own_password = form_password;
				form_filename = Convert.ToString(DBlistGrid.Rows[e.RowIndex].Cells[1].Value);
				form_username = Convert.ToString(DBlistGrid.Rows[e.RowIndex].Cells[2].Value);
				form_password = password;
				Ask(2);
				form_password = own_password;
				if (!MessageForm.form_ok_clicked)
					return;
			}
			Open_Record(record);
		}

		private void DeleteSheetBtn_Click(object sender, EventArgs e)
		{
			int row = DBlistGrid.CurrentCell == null ? -1 : DBlistGrid.CurrentCell.RowIndex;
			string id = Listed_ID(row);
			if (id == null)
				return;
			form_filename = Convert.ToString(DBlistGrid.Rows[row].Cells[1].Value);
			form_username = Convert.ToString(DBlistGrid.Rows[row].Cells[2].Value);
			Ask(0);
			if (!MessageForm.form_ok_clicked)
				return;
			string path = File_Path(id, false);
			string text = File.ReadAllText(path);
			int start = text.IndexOf(id);
			File.WriteAllText(path, text.Remove(start, text.IndexOf("END\r", start) + 4 - start));
			List_Files();
		}

		private void CloseDBlistBtn_Click(object sender, EventArgs e)
		{
			DBlistPanel.Visible = false;
		}

		private void PasswordBtn_Click(object sender, EventArgs e)
		{
			form_filename = SheetNameEdit.Text;
			form_username = UserNameEdit.Text;
			Ask(1);
		}

		private void SheetNameEdit_TextChanged(object sender, EventArgs e)
		{
			FileIDEdit.Text = "";
			PasswordBtn.Visible = SheetNameEdit.Text != "" && UserNameEdit.Text != "";
		}

		private void UserNameEdit_TextChanged(object sender, EventArgs e)
		{
			SheetNameEdit_TextChanged(sender, e);
		}

		private void SheetNameEdit_Click(object sender, EventArgs e)
		{
			LogBtn_MouseEnter(sender, e);
		}

		private void SheetNameEdit_Enter(object sender, EventArgs e)
		{
			LogBtn_MouseEnter(sender, e);
		}

		private void UserNameEdit_Enter(object sender, EventArgs e)
		{
			LogBtn_MouseEnter(sender, e);
		}

		private void NoteEdit_Enter(object sender, EventArgs e)
		{
			LogBtn_MouseEnter(sender, e);
		}

		/// <summary>
		/// The listed files' table rows in one table, with a last row of column totals; the
		/// save question then shows the period, the first and last listed dates.
		/// </summary>
		private void ViewAccountsBtn_Click(object sender, EventArgs e)
		{
			if (!Save_Question())
				return;
			Clear_Form();
			int n = 0;
			for (int row = 0; Listed_ID(row) != null; row++)
			{
				string[] lines = Record_Lines(Read_Record(Listed_ID(row)));
				Table_Rows(n + lines.Length - 18);
				for (int k = 18; k < lines.Length; k++)
					Set_Table_Row(n++, lines[k]);
				form_period_end = Listed_ID(row).Substring(2, 10);
			}
			Table_Rows(n + 1);
			for (int c = 1; c <= 14; c++)
			{
				List<double> numbers = Column_Numbers(c);     // the totals row is still empty
				if (numbers.Count > 0)
					TableGrid.Rows[n].Cells[c].Value = numbers.Sum();
			}
			TableGrid.Rows[n].Cells[15].Value = Glob.version_language == 1 ? "合计" : "Total";
			form_specal_mode = -4;
			form_filename = Listed_ID(0).Substring(2, 10);
		}

		private void ReadBtn_Click(object sender, EventArgs e)
		{
			if (!Save_Question())
				return;
			// As in the loading tool, the years run from the first year with files to this
			// year, and the period starts as last month and this month; set once.
			if (BegYearCombo.Items.Count == 0)
			{
				int year = DateTime.Now.Year, first_year = year;
				if (Directory.Exists(DB_Folder()))
					foreach (string path in Directory.GetDirectories(DB_Folder(), "GC*"))
						first_year = Math.Min(first_year, Convert.ToInt32(Path.GetFileName(path).Substring(2)));
				for (int y = first_year; y <= year; y++)
				{
					BegYearCombo.Items.Add(y.ToString());
					EndYearCombo.Items.Add(y.ToString());
				}
				BegYearCombo.SelectedIndex = EndYearCombo.SelectedIndex = EndYearCombo.Items.Count - 1;
				BegMonCombo.SelectedIndex = Math.Max(0, DateTime.Now.Month - 2);
				EndMonCombo.SelectedIndex = DateTime.Now.Month - 1;
				BegDateCombo.SelectedIndex = 0;
				EndDateCombo.SelectedIndex = 30;
			}
			DBlistGrid.Dock = DockStyle.Fill;
			DBlistPanel.Visible = true;
			List_Files();
		}

		private void ClearBtn_Click(object sender, EventArgs e)
		{
			if (Save_Question())
				Clear_Form();
		}

		private void PrintBtn_Click(object sender, EventArgs e)
		{
			Ask(7);
			if (!MessageForm.print_table && !MessageForm.print_chart)
				return;
			PrintDialog printDialog = new PrintDialog();
			printDialog.Document = printDocument1;
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				print_row = -1;
				printDocument1.Print();
			}
		}

		private void InfoBtn_Click(object sender, EventArgs e)
		{
			Ask(6);
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = !Save_Question();
		}

		/// <summary>
		/// As the loading tool prints: the file name and ID, operator and note centred on top;
		/// then the fields (letter, formula, result, note) and the table's columns that hold
		/// data, going on over pages; then XYChart with one line per numeric column.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Glob.Print_On_Bitmap(e, g => Print_Page(g, e.MarginBounds));
		}

		/// <summary>
		/// Draws one page within m; true while more pages follow.
		/// </summary>
		private bool Print_Page(Graphics g, Rectangle m)
		{
			Font font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
			float y = m.Top, line_height = font.GetHeight(g) + 2;
			if (print_row < 0)
			{
				foreach (string text in new[] { SheetNameEdit.Text + " (" + FileIDEdit.Text + ")",
					UserNameEdit.Text == "" ? "" : UserNamelabel.Text + ": " + UserNameEdit.Text,
					NoteEdit.Text == "" ? "" : NoteLabel.Text + ": " + NoteEdit.Text })
				{
					if (text == "")
						continue;
					float x = m.Left + (m.Width - g.MeasureString(text, font).Width) / 2;
					g.DrawString(text, font, Brushes.Blue, x, y);
					y += line_height;
				}
				y += line_height;
				for (int i = 0; i < 16 && MessageForm.print_table; i++)
				{
					if (string.IsNullOrEmpty(field_formula[i]) && Field_Note(i).Text == "")
						continue;
					string[] texts = { ((char)('A' + i)).ToString(), field_formula[i], Result_Label(i).Text, Field_Note(i).Text };
					float[] at = { 0, 0.05f, 0.5f, 0.7f, 1 };
					for (int k = 0; k < 4; k++)
						g.DrawString(texts[k], font, Brushes.Black, new RectangleF(m.Left + at[k] * m.Width, y, (at[k + 1] - at[k]) * m.Width, line_height));
					y += line_height;
				}
				y += line_height;
				print_row = 0;
			}
			if (MessageForm.print_table && print_row < Data_Rows())
			{
				int[] columns = new int[16];
				int n = 0;
				for (int c = 0; c < 16; c++)
					for (int r = 0; r < Data_Rows(); r++)
						if (c == 0 || Cell_Text(r, c) != "")
						{
							columns[n++] = c;
							break;
						}
				float width = (float)m.Width / n;
				for (int k = 0; k < n; k++)
					g.DrawString(TableGrid.Columns[columns[k]].HeaderText, font, Brushes.Blue, new RectangleF(m.Left + k * width, y, width, line_height));
				for (y += line_height; print_row < Data_Rows() && y + line_height < m.Bottom; print_row++, y += line_height)
					for (int k = 0; k < n; k++)
						g.DrawString(Cell_Text(print_row, columns[k]), font, Brushes.Black, new RectangleF(m.Left + k * width, y, width, line_height));
				y += line_height;
				if (print_row < Data_Rows())
					return true;
			}
			if (MessageForm.print_chart)
			{
				float height = Math.Min(m.Width * 0.6f, m.Bottom - y);
				if (height < m.Width * 0.3f)
					return true;
				XYChart.Series.Clear();
				for (int c = 1; c <= 14; c++)
				{
					Series series = new Series(TableGrid.Columns[c].HeaderText);
					series.ChartType = SeriesChartType.Line;
					bool numeric = true;
					for (int r = 0; r < Data_Rows() && numeric; r++)
					{
						try
						{
							series.Points.AddXY(r + 1, Cell_Number(r, c));
						}
						catch (Exception)
						{
							numeric = Cell_Text(r, c).Trim() == "";
						}
					}
					if (numeric && series.Points.Count > 0)
						XYChart.Series.Add(series);
				}
				XYChart.Size = new Size(m.Width, (int)height);
				XYChart.BackColor = Color.White;
				Bitmap bmp = new Bitmap(XYChart.Width, XYChart.Height);
				XYChart.DrawToBitmap(bmp, new Rectangle(0, 0, XYChart.Width, XYChart.Height));
				g.DrawImage(bmp, m.Left, y, bmp.Width, bmp.Height);
			}
			return false;
		}
	}
}
