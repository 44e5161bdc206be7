using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ori_Manual_Loading_Pattern;

namespace Smart_Calculator
{
	/// <summary>
	/// The table: column formulas, series, format and statistics, search and replace, view.
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// Formula of each table column, index = column (1 = A ... 14 = N); empty for a column of
		/// plain data.
		/// </summary>
		private string[] column_formula = new string[15];
		/// <summary>
		/// True once a column has been computed from its formula: replacing then asks first.
		/// </summary>
		private bool table_calculated = false;
		/// <summary>
		/// The column chosen by its header (-1 before any), and the cell of the current search match.
		/// </summary>
		private int cur_column = -1;
		private int search_row = -1, search_col = -1;

		/// <summary>
		/// Number of rows holding data (the row for a new entry is not one).
		/// </summary>
		private int Data_Rows()
		{
			return TableGrid.NewRowIndex < 0 ? TableGrid.Rows.Count : TableGrid.NewRowIndex;
		}

		/// <summary>
		/// Makes the table at least n rows long and numbers rows 1..n in N°.
		/// </summary>
		private void Table_Rows(int n)
		{
			if (n > Data_Rows())
				TableGrid.Rows.Add(n - Data_Rows());
			for (int i = 0; i < n; i++)
				TableGrid.Rows[i].Cells[0].Value = i + 1;
		}

		/// <summary>
		/// The number in a cell of a letter column; throws when the cell is empty or not a number.
		/// </summary>
		private double Cell_Number(int row, int col)
		{
			object value = (col >= 1 && col <= 14) ? TableGrid.Rows[row].Cells[col].Value : null;
			if (value is double)
				return (double)value;
			string text = Convert.ToString(value).Trim();
			if (text == "")
				throw new FormatException("empty cell");
			return Glob.mix_atof(text);
		}

		/// <summary>
		/// The numbers of a letter column, its empty and non-numeric cells left out.
		/// </summary>
		private List<double> Column_Numbers(int col)
		{
			List<double> numbers = new List<double>();
			for (int r = 0; r < Data_Rows(); r++)
			{
				try
				{
					numbers.Add(Cell_Number(r, col));
				}
				catch (Exception)
				{
				}
			}
			return numbers;
		}

		private string Cell_Text(int row, int col)
		{
			return Convert.ToString(TableGrid.Rows[row].Cells[col].FormattedValue);
		}

		/// <summary>
		/// Computes the column's formula row by row, letters reading that row's cells; a row
		/// where it cannot be computed (an empty or non-numeric cell) is left empty.
		/// </summary>
		private void Compute_Column(int col)
		{
			for (int r = 0; r < Data_Rows(); r++)
			{
				try
				{
					TableGrid.Rows[r].Cells[col].Value = Formula.Evaluate(column_formula[col], letter => Cell_Number(r, letter - 'A' + 1));
				}
				catch (Exception)
				{
					TableGrid.Rows[r].Cells[col].Value = null;
				}
			}
			table_calculated = true;
		}

		/// <summary>
		/// Computes again every column that has a formula, from A to N.
		/// </summary>
		private void Recompute_Table()
		{
			for (int col = 1; col <= 14; col++)
				if (!string.IsNullOrEmpty(column_formula[col]))
					Compute_Column(col);
		}

		private void TableGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			int col = e.ColumnIndex;
			if (col < 1 || col > 14)
				return;
			cur_column = col;
			TableGrid.ClearSelection();
			bool empty = true;
			for (int r = 0; r < Data_Rows(); r++)
			{
				TableGrid.Rows[r].Cells[col].Selected = true;
				empty = empty && Cell_Text(r, col) == "";
			}
			// The series button lies over the format combo: it serves an empty column.
			SeriesBtn.Visible = empty;
			string format = TableGrid.Columns[col].DefaultCellStyle.Format;
			ColumnFormatCombo.SelectedIndex = format == "" ? 0 : "CFG".IndexOf(format[0]) + 1;
			Col_Num_DigitsCombo.SelectedIndex = format.Length > 1 ? int.Parse(format.Substring(1)) - 1 : -1;
			if (SumCombo.SelectedIndex > 0)
				SumCombo_SelectedIndexChanged(SumCombo, e);
			TableEdit.Text = column_formula[col];
			ColManagerPanel.Visible = true;
			TableEdit.Visible = true;
			InputA_to_Ppanel.Visible = true;
			TableEdit.Focus();
			TableEdit.Select(TableEdit.TextLength, 0);
		}

		private void TableEdit_Enter(object sender, EventArgs e)
		{
			InputA_to_Ppanel.Visible = true;
		}

		private void TableEdit_Leave(object sender, EventArgs e)
		{
			InputA_to_Ppanel.Visible = false;
		}

		private void TableEdit_TextChanged(object sender, EventArgs e)
		{
			if (cur_column >= 1)
				column_formula[cur_column] = TableEdit.Text;
		}

		private void TableEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
				return;
			e.SuppressKeyPress = true;
			if (!string.IsNullOrEmpty(column_formula[cur_column]))
				Compute_Column(cur_column);
		}

		private void TableEdit_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				TableEdit.Visible = false;
		}

		private void Alabel_Click(object sender, EventArgs e)
		{
			Insert_At_Caret(TableEdit, ((Label)sender).Text, 0);
		}

		/// <summary>
		/// Sets the chosen column's format: general, currency ("C"), fixed decimals ("F" + digits)
		/// or fixed significant digits ("G" + digits); numbers typed as text become numbers so
		/// that the format shows on them.
		/// </summary>
		private void Apply_Column_Format()
		{
			if (cur_column < 1)
				return;
			int kind = Math.Max(0, ColumnFormatCombo.SelectedIndex);
			string format = kind == 0 ? "" : "CFG"[kind - 1] + (kind >= 2 ? Col_Num_DigitsCombo.Text : "");
			if (format != "")
				for (int r = 0; r < Data_Rows(); r++)
				{
					try
					{
						TableGrid.Rows[r].Cells[cur_column].Value = Cell_Number(r, cur_column);
					}
					catch (Exception)
					{
					}
				}
			TableGrid.Columns[cur_column].DefaultCellStyle.Format = format;
			TableGrid.InvalidateColumn(cur_column);
		}

		private void ColumnFormatCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			Col_Num_DigitsCombo.Visible = ColumnFormatCombo.SelectedIndex >= 2;
			Apply_Column_Format();
		}

		private void Col_Num_DigitsCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			Apply_Column_Format();
		}

		/// <summary>
		/// Writes the chosen statistic of the column's numbers in MainMess (standard deviation of a
		/// sample); "?" when there are too few numbers.
		/// </summary>
		private void SumCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cur_column < 1)
				return;
			if (SumCombo.SelectedIndex <= 0)
			{
				MainMess.Text = "";
				return;
			}
			List<double> v = Column_Numbers(cur_column);
			double value = double.NaN;
			if (v.Count > 0)
			{
				double mean = v.Average();
				double[] values = { v.Sum(), mean, Math.Sqrt(v.Sum(x => (x - mean) * (x - mean)) / (v.Count - 1)),
					v.Max(), v.Min(), Math.Sqrt(v.Sum(x => x * x) / v.Count) };
				value = values[SumCombo.SelectedIndex - 1];
			}
			MainMess.Text = TableGrid.Columns[cur_column].HeaderText + " " + SumCombo.Text + " = " +
				(double.IsNaN(value) || double.IsInfinity(value) ? "?" : value.ToString("G12"));
		}

		/// <summary>
		/// Number of terms of the series in the panel, floor((last - first) / difference) + 1;
		/// 0 when the boxes do not give one.
		/// </summary>
		private int Series_Count()
		{
			try
			{
				double n = Math.Floor((Glob.mix_atof(EndItemEdit.Text) - Glob.mix_atof(BegItemEdit.Text)) / Glob.mix_atof(IncrementEdit.Text)) + 1;
				return (n >= 1 && n <= int.MaxValue) ? (int)n : 0;
			}
			catch (Exception)
			{
				return 0;
			}
		}

		private void SeriesBtn_Click(object sender, EventArgs e)
		{
			InputSeriesPanel.BringToFront();
			InputSeriesPanel.Visible = true;
			IncrementEdit.Focus();
		}

		private void IncrementEdit_TextChanged(object sender, EventArgs e)
		{
			int n = Series_Count();
			Num_ItemsLabel.Text = "项数=" + (n > 0 ? n.ToString() : "");
		}

		private void IncrementEdit_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				SeriesOkBtn_Click(sender, e);
			else if (e.KeyCode == Keys.Escape)
				SeriesCancelBtn_Click(sender, e);
		}

		private void EndTextEdit_Leave(object sender, EventArgs e)
		{
			IncrementEdit_TextChanged(sender, e);
		}

		/// <summary>
		/// Writes prefix + term + suffix down the chosen column from row 1 (a bare term as a number).
		/// </summary>
		private void SeriesOkBtn_Click(object sender, EventArgs e)
		{
			int n = Series_Count();
			InputSeriesPanel.Visible = false;
			if (n <= 0 || cur_column < 1)
				return;
			double first = Glob.mix_atof(BegItemEdit.Text), difference = Glob.mix_atof(IncrementEdit.Text);
			Table_Rows(n);
			for (int k = 0; k < n; k++)
			{
				double term = first + k * difference;
				TableGrid.Rows[k].Cells[cur_column].Value = (PrefixEdit.Text == "" && EndTextEdit.Text == "") ?
					(object)term : PrefixEdit.Text + term + EndTextEdit.Text;
			}
		}

		private void SeriesCancelBtn_Click(object sender, EventArgs e)
		{
			InputSeriesPanel.Visible = false;
		}

		/// <summary>
		/// Selects the first cell from position 'from' on (row by row, N° not searched, wrapping
		/// round) whose text contains SearchEdit's text.
		/// </summary>
		private bool Find_Match(int from)
		{
			int cols = TableGrid.ColumnCount, n = Data_Rows() * cols;
			for (int k = 0; k < n && SearchEdit.Text != ""; k++)
			{
				int r = (from + k) % n / cols, c = (from + k) % n % cols;
				if (c > 0 && Cell_Text(r, c).Contains(SearchEdit.Text))
				{
					search_row = r;
					search_col = c;
					TableGrid.ClearSelection();
					TableGrid.CurrentCell = TableGrid.Rows[r].Cells[c];
					TableGrid.CurrentCell.Selected = true;
					return true;
				}
			}
			search_row = -1;
			return false;
		}

		private void SearchEdit_TextChanged(object sender, EventArgs e)
		{
			bool found = Find_Match(0);
			ReplaceLabel.Visible = found;
			ReplaceEdit.Visible = found;
			ReplaceAllCheck.Visible = found;
			ReplaceAllCheck.Enabled = ReplaceEdit.Text != "";
		}

		private void SearchEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				e.SuppressKeyPress = true;
		}

		private void SearchEdit_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				Find_Match(search_row < 0 ? 0 : search_row * TableGrid.ColumnCount + search_col + 1);
		}

		private void SearchEdit_Enter(object sender, EventArgs e)
		{
			SearchEdit.SelectAll();
		}

		/// <summary>
		/// Enter replaces the search text in the current match, or in every cell while
		/// ReplaceAllCheck is ticked; with calculated data MessageForm mode 8 asks first and the
		/// computed columns are computed again after.
		/// </summary>
		private void ReplaceEdit_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter || SearchEdit.Text == "")
				return;
			List<DataGridViewCell> matches = new List<DataGridViewCell>();
			for (int r = 0; r < Data_Rows(); r++)
				for (int c = 1; c < TableGrid.ColumnCount; c++)
					if ((ReplaceAllCheck.Checked || (r == search_row && c == search_col)) && Cell_Text(r, c).Contains(SearchEdit.Text))
						matches.Add(TableGrid.Rows[r].Cells[c]);
			if (matches.Count == 0)
				return;
			if (table_calculated)
			{
				Ask(8);
				if (!MessageForm.form_continue_clicked)
					return;
			}
			foreach (DataGridViewCell cell in matches)
				cell.Value = Convert.ToString(cell.FormattedValue).Replace(SearchEdit.Text, ReplaceEdit.Text);
			if (table_calculated)
				Recompute_Table();
		}

		private void ReplaceEdit_TextChanged(object sender, EventArgs e)
		{
			ReplaceAllCheck.Enabled = ReplaceEdit.Text != "";
			ReplaceAllCheck.Checked = ReplaceAllCheck.Checked && ReplaceAllCheck.Enabled;
		}

		private void ReplaceAllCheck_Click(object sender, EventArgs e)
		{
			ReplaceAllCheck.Checked = ReplaceAllCheck.Checked && ReplaceEdit.Text != "";
			ReplaceEdit.Focus();
		}

		private void ExpendCheck_Click_1(object sender, EventArgs e)
		{
			LeftControlPanel.Visible = !ExpendCheck.Checked;
		}

		private void TableFontCheck_Click(object sender, EventArgs e)
		{
			Font font = TableFontCheck.Checked ? new Font(TableGrid.Font.FontFamily, TableGrid.Font.Size + 4F) : TableGrid.Font;
			TableGrid.DefaultCellStyle.Font = font;
			// Rows keep their height when the font changes: fit them to it.
			TableGrid.RowTemplate.Height = font.Height + 9;
			foreach (DataGridViewRow row in TableGrid.Rows)
				row.Height = font.Height + 9;
		}

		/// <summary>
		/// Select all, Copy (the selection's rectangle, tab-separated) and Paste (from the current
		/// cell) on the grid the menu was opened on.
		/// </summary>
		private void TablecontextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			DataGridView grid = (DataGridView)TablecontextMenu.SourceControl;
			if (e.ClickedItem == SelectALL)
				grid.SelectAll();
			else if (e.ClickedItem == Copy && grid.SelectedCells.Count > 0)
			{
				IEnumerable<DataGridViewCell> cells = grid.SelectedCells.Cast<DataGridViewCell>();
				int first_col = cells.Min(c => c.ColumnIndex), last_col = cells.Max(c => c.ColumnIndex);
				StringBuilder text = new StringBuilder();
				for (int r = cells.Min(c => c.RowIndex); r <= cells.Max(c => c.RowIndex); r++)
				{
					for (int c = first_col; c <= last_col; c++)
						text.Append((c > first_col ? "\t" : "") + (grid.Rows[r].Cells[c].Selected ? grid.Rows[r].Cells[c].FormattedValue : ""));
					text.Append("\r\n");
				}
				Clipboard.SetText(text.ToString());
			}
			else if (e.ClickedItem == Paste && grid.CurrentCell != null && Clipboard.ContainsText())
			{
				string[] lines = Clipboard.GetText().TrimEnd('\r', '\n').Split('\n');
				int row = grid.CurrentCell.RowIndex, col = grid.CurrentCell.ColumnIndex;
				if (grid == TableGrid)
					Table_Rows(row + lines.Length);
				for (int i = 0; i < lines.Length && row + i < grid.Rows.Count; i++)
				{
					string[] items = lines[i].TrimEnd('\r').Split('\t');
					for (int j = 0; j < items.Length && col + j < grid.ColumnCount; j++)
						if (!grid.Rows[row + i].IsNewRow && !grid.Rows[row + i].Cells[col + j].ReadOnly)
							grid.Rows[row + i].Cells[col + j].Value = items[j];
				}
			}
		}
	}
}
