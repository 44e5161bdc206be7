/*
 * Lets the user write formulas for sixteen fields A..P and shows each field's value. Keys, the
 * coefficient grid and the input panels insert text at FormulaEdit's caret. Each change to
 * FormulaEdit is stored in field_formula at cur_field, and all fields are then recomputed. A
 * field's value comes from Formula.Evaluate, with each letter resolved by evaluating that field in
 * turn, while a busy array catches references that loop back. cur_field decides where
 * FormulaEdit's text is stored, so another row must be made current through Select_Field before it
 * is edited.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ori_Manual_Loading_Pattern;

namespace Smart_Calculator
{
	/// <summary>
	/// Calculation fields: the keypad, the function keys and the 16 fields A..P.
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// Formula of each field A..P (rows 0..15), and the row being edited in FormulaEdit.
		/// </summary>
		private string[] field_formula = new string[16];
		/// <summary>
		/// Index 0..15 of the row that FormulaEdit_TextChanged writes into; it starts at field A.
		/// </summary>
		private int cur_field = 0;

		/// <summary>
		/// One line of help for each control wired to LogBtn_MouseEnter: name, English, Chinese.
		/// </summary>
		private static readonly string[,] help_text = {
			{ "CopyAllBtn", "Copies every field and the table to the clipboard.", "把所有计算栏和表格复制到剪贴板。" },
			{ "PasswordBtn", "Sets a password for this file.", "为此文件设置密码。" },
			{ "ClearFieldBtn", "Clears the current field.", "清除当前计算栏。" },
			{ "StairMultiBtn", "n! : factorial of n.", "n! ：n 的阶乘。" },
			{ "PercentageBtn", "x% : x divided by 100.", "x% ：x 除以 100。" },
			{ "PowerBtn", "x<n> : x to the power n.", "x<n> ：x 的 n 次方。" },
			{ "RootBtn", "x<1/n> : the n-th root of x.", "x<1/n> ：x 的 n 次方根。" },
			{ "ExponentLBtn", "< > : the power of the number before it.", "< > ：前面数值的乘方。" },
			{ "ExponentRBtn", "> : closes a power.", "> ：乘方结束。" },
			{ "EulerCBtn", "e = 2.718281828…; 2e is 2 times e.", "e = 2.718281828…；2e 即 2 乘 e。" },
			{ "LnBtn", "ln(x) : natural logarithm of x.", "ln(x) ：x 的自然对数。" },
			{ "LogBtn", "log(x) : logarithm of x to base 10.", "log(x) ：x 的常用对数（以 10 为底）。" },
			{ "MTXBtn", "Determinant of a square matrix.", "计算方阵的行列式。" },
			{ "TimeBtn", "A date, or the time between two dates.", "日期，或两个时间之间的间隔。" },
			{ "PiBtn", "π = 3.14159265…; 2π is 2 times π.", "π = 3.14159265…；2π 即 2 乘 π。" },
			{ "FabsBtn", "fabs(x) : absolute value of x.", "fabs(x) ：x 的绝对值。" },
			{ "DegreeBtn", "° : degrees, e.g. sin(90°).", "° ：角度，例如 sin(90°)。" },
			{ "FmodBtn", "fmod(a,b) : remainder of a / b.", "fmod(a,b) ：a 除以 b 的余数。" },
			{ "SinhBtn", "sinh(x) : hyperbolic sine.", "sinh(x) ：双曲正弦。" },
			{ "CoshBtn", "cosh(x) : hyperbolic cosine.", "cosh(x) ：双曲余弦。" },
			{ "TanhBtn", "tanh(x) : hyperbolic tangent.", "tanh(x) ：双曲正切。" },
			{ "AsinBtn", "asin(x) : arc sine, in radians.", "asin(x) ：反正弦（弧度）。" },
			{ "AcosBtn", "acos(x) : arc cosine, in radians.", "acos(x) ：反余弦（弧度）。" },
			{ "AtanBtn", "atan(x) : arc tangent, in radians.", "atan(x) ：反正切（弧度）。" },
			{ "SinBtn", "sin(x) : sine of x in radians.", "sin(x) ：正弦（弧度）。" },
			{ "CosBtn", "cos(x) : cosine of x in radians.", "cos(x) ：余弦（弧度）。" },
			{ "TanBtn", "tan(x) : tangent of x in radians.", "tan(x) ：正切（弧度）。" },
			{ "SumCombo", "A statistic of the selected column.", "所选列的统计值。" },
			{ "SeriesBtn", "Fills the column with an arithmetic series.", "用等差级数填写所选列。" },
			{ "ColumnFormatCombo", "Number format of the selected column.", "所选列的数字格式。" },
			{ "SheetNameEdit", "File name: the data are saved under this name.", "文件名：数据以此名存文件。" },
			{ "UserNameEdit", "User: who made this calculation.", "操作人：做此计算的人。" },
			{ "NoteEdit", "Note: a remark saved with the file.", "注释：随文件存下的说明。" },
		};

		private Panel Field_Panel(int i)
		{
			// Rows are found by control name, so each row panel must be named CalField{i}Panel
			// with its own index i.
			return (Panel)CalFieldspanel.Controls["CalField" + i + "Panel"];
		}

		private Label Result_Label(int i)
		{
			// The result label sits inside the Result{i}Panel of the row, not directly in the row
			// panel.
			return (Label)Field_Panel(i).Controls["Result" + i + "Panel"].Controls["Result" + i + "Label"];
		}

		private TextBox Field_Note(int i)
		{
			return (TextBox)Field_Panel(i).Controls["Result" + i + "Panel"].Controls["Field" + i + "Note"];
		}

		/// <summary>
		/// Makes row i current: it is highlighted and FormulaEdit holds its formula.
		/// </summary>
		private void Select_Field(int i)
		{
			// cur_field must change before FormulaEdit.Text is set. Setting the text raises
			// TextChanged, which stores it under cur_field; in the other order the new row's
			// formula would overwrite the old row.
			cur_field = i;
			for (int k = 0; k < 16; k++)
				Field_Panel(k).BackColor = (k == i) ? Color.LightYellow : SystemColors.Control;
			FormulaEdit.Text = field_formula[i];
			FormulaEdit.Focus();
			// Puts the caret at the end of the formula.
			FormulaEdit.Select(FormulaEdit.TextLength, 0);
		}

		/// <summary>
		/// Puts text at FormulaEdit's caret (over its selection) and leaves the caret back
		/// characters before the end of the inserted text.
		/// </summary>
		private void Insert_At_Caret(string text, int back)
		{
			Insert_At_Caret(FormulaEdit, text, back);
		}

		private static void Insert_At_Caret(TextBox box, string text, int back)
		{
			int pos = box.SelectionStart;
			// The selection is replaced by the new text. For FormulaEdit this raises TextChanged,
			// which stores the formula and recomputes the fields.
			box.Text = box.Text.Remove(pos, box.SelectionLength).Insert(pos, text);
			box.Focus();
			// back moves the caret left into the inserted text, so "<>" with back 1 leaves the
			// caret between the brackets, ready for the exponent.
			box.Select(pos + text.Length - back, 0);
		}

		/// <summary>
		/// Value of field i; a field reached again while it is being computed is a cycle.
		/// </summary>
		private double Field_Value(int i, bool[] busy)
		{
			// busy[i] already set means field i is reached again through its own letters, e.g. A =
			// B+1 and B = A*2. That case and an empty field both make every field that depends on
			// them fail.
			if (busy[i] || string.IsNullOrEmpty(field_formula[i]))
				throw new FormatException("field " + (char)('A' + i) + " has no value");
			busy[i] = true;
			try
			{
				// Each letter recurses into Field_Value with the same busy array, so the marks
				// follow the whole chain of references.
				return Formula.Evaluate(field_formula[i], letter => Field_Value(letter - 'A', busy));
			}
			finally
			{
				// The mark is cleared on the way out, so a field used twice along separate
				// branches, e.g. C = A+A, is not taken for a cycle.
				busy[i] = false;
			}
		}

		/// <summary>
		/// Shows every field's formula and value, "?" where it cannot be computed.
		/// </summary>
		private void Recompute_Fields()
		{
			for (int i = 0; i < 16; i++)
			{
				// Formula labels are named by letter (A0Label..P0Label), while result controls are
				// named by index.
				Label formula_label = (Label)Field_Panel(i).Controls[(char)('A' + i) + "0Label"];
				formula_label.Text = field_formula[i];
				formula_label.Visible = !string.IsNullOrEmpty(field_formula[i]);
				Result_Label(i).Parent.BringToFront();
				try
				{
					// Each field gets a fresh busy array and at most 12 significant digits. Any
					// failure, from a syntax error to a cycle, shows as "?".
					Result_Label(i).Text = Field_Value(i, new bool[16]).ToString("G12");
				}
				catch (Exception)
				{
					Result_Label(i).Text = "?";
				}
			}
		}

		private void CalField0Panel_Click(object sender, EventArgs e)
		{
			Control row = (Control)sender;
			if (row is Label)
				row = row.Parent;
			// A click on a label counts for its row. The index is the text between the 8-character
			// "CalField" and the 5-character "Panel", e.g. "CalField12Panel" gives Substring(8, 2)
			// = "12".
			Select_Field(int.Parse(row.Name.Substring(8, row.Name.Length - 13)));
		}

		private void MultiBtn_Click(object sender, EventArgs e)
		{
			// FittingCalBtn shares this handler but only recomputes. Every other key inserts its
			// caption without spaces, and only "<>" keeps the caret inside.
			if (sender == FittingCalBtn)
			{
				Recompute_Fields();
				return;
			}
			string key = ((Control)sender).Text.Replace(" ", "");
			Insert_At_Caret(key, key == "<>" ? 1 : 0);
		}

		private void LogBtn_Click(object sender, EventArgs e)
		{
			// The function name gets its opening bracket, and the caret stays after it for the
			// argument.
			Insert_At_Caret(((Control)sender).Text.Trim() + "(", 0);
		}

		private void EulerCBtn_Click(object sender, EventArgs e)
		{
			Insert_At_Caret(((Control)sender).Text, 0);
		}

		private void PowerBtn_Click(object sender, EventArgs e)
		{
			Insert_At_Caret("<>", 1);
		}

		private void RootBtn_Click(object sender, EventArgs e)
		{
			// Leaves the caret after "1/", so typing n gives x<1/n>, the n-th root.
			Insert_At_Caret("<1/>", 1);
		}

		private void ArrowLBtn_Click(object sender, EventArgs e)
		{
			int pos = FormulaEdit.SelectionStart;
			if (pos == 0)
				return;
			// BackSpaceBtn shares this handler and also deletes the character left of the caret,
			// while the arrow only moves. At position 0 both do nothing.
			if (sender == BackSpaceBtn)
				FormulaEdit.Text = FormulaEdit.Text.Remove(pos - 1, 1);
			FormulaEdit.Focus();
			FormulaEdit.Select(pos - 1, 0);
		}

		private void ArrowRBtn_Click(object sender, EventArgs e)
		{
			int pos = FormulaEdit.SelectionStart;
			FormulaEdit.Focus();
			// The caret stops at the end of the text.
			FormulaEdit.Select(Math.Min(pos + 1, FormulaEdit.TextLength), 0);
		}

		private void ClearFieldBtn_Click(object sender, EventArgs e)
		{
			// Asks only when the field has a formula. The answer is read from
			// MessageForm.form_continue_clicked after Ask(9) returns.
			if (!string.IsNullOrEmpty(field_formula[cur_field]))
			{
				Ask(9);
				if (!MessageForm.form_continue_clicked)
					return;
			}
			// Clearing the box also empties field_formula for this row through TextChanged.
			FormulaEdit.Text = "";
		}

		private void ABtn_Click(object sender, EventArgs e)
		{
			Insert_At_Caret(((Control)sender).Text, 0);
		}

		private void CopyAllBtn_Click(object sender, EventArgs e)
		{
			StringBuilder text = new StringBuilder();
			// Builds one tab-separated line per field (letter, formula, shown result, note), then
			// one line per table row.
			for (int i = 0; i < 16; i++)
				text.Append((char)('A' + i) + "\t" + field_formula[i] + "\t" + Result_Label(i).Text + "\t" + Field_Note(i).Text + "\r\n");
			foreach (DataGridViewRow row in TableGrid.Rows)
			{
				// Skips the grid's empty row for new entries.
				if (row.IsNewRow)
					continue;
				for (int j = 0; j < row.Cells.Count; j++)
					text.Append((j > 0 ? "\t" : "") + row.Cells[j].Value);
				text.Append("\r\n");
			}
			Clipboard.SetText(text.ToString());
		}

		private void LogBtn_MouseEnter(object sender, EventArgs e)
		{
			string name = ((Control)sender).Name;
			// Looks the control up by name; a control not listed leaves MessEdit as it is. A
			// Glob.version_language of 1 picks the Chinese column, and any other value picks the
			// English.
			for (int i = 0; i < help_text.GetLength(0); i++)
				if (help_text[i, 0] == name)
					MessEdit.Text = help_text[i, Glob.version_language == 1 ? 2 : 1];
		}

		private void LogBtn_MouseLeave(object sender, EventArgs e)
		{
			MessEdit.Text = "";
		}

		private void MultiBtn_MouseEnter(object sender, EventArgs e)
		{
			MessEdit.Text = "";
		}

		private void Operators_Panel_MouseMove(object sender, MouseEventArgs e)
		{
			MessEdit.Text = "";
		}

		private void Ux_Combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			string function = Ux_Combo.Text.Substring(4);          // "U = ln(x)" -> "ln(x)"
			// Keeps what stands before the first 'x', so "ln(x)" gives "ln(". An entry such as "U
			// = x" leaves an empty string and inserts nothing.
			function = function.Substring(0, function.IndexOf('x'));
			if (function != "")
				Insert_At_Caret(function, 0);
		}

		private void LoadFitCurveGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header cells report index -1 and are ignored.
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
				return;
			object value = LoadFitCurveGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			// Only cell text that Glob.Is_Pure_Float_AnsiString accepts is inserted.
			if (value != null && Glob.Is_Pure_Float_AnsiString(value.ToString()))
				Insert_At_Caret(value.ToString(), 0);
		}

		private void LoadFitCurveGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// A mouse click inserts through CellClick; this serves the arrow keys.
			if (Control.MouseButtons == MouseButtons.None)
				LoadFitCurveGrid_CellClick(sender, e);
		}

		private void FormulaEdit_TextChanged(object sender, EventArgs e)
		{
			// Every keystroke stores the formula and recomputes all sixteen fields, since other
			// fields may refer to this one.
			field_formula[cur_field] = FormulaEdit.Text;
			Recompute_Fields();
		}
	}
}
