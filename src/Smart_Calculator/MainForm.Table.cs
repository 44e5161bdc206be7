using System;
using System.Windows.Forms;

namespace Smart_Calculator
{
	/// <summary>
	/// The table: column formulas, series, format and statistics, search and replace, view.
	/// </summary>
	public partial class MainForm : Form
	{
		private void TableEdit_Enter(object sender, EventArgs e)
		{
		}

		private void TableEdit_Leave(object sender, EventArgs e)
		{
		}

		private void TableEdit_TextChanged(object sender, EventArgs e)
		{
		}

		private void TableEdit_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void TableEdit_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void Alabel_Click(object sender, EventArgs e)
		{
		}

		private void ColumnFormatCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void Col_Num_DigitsCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void SumCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void SeriesBtn_Click(object sender, EventArgs e)
		{
		}

		private void IncrementEdit_TextChanged(object sender, EventArgs e)
		{
		}

		private void IncrementEdit_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void EndTextEdit_Leave(object sender, EventArgs e)
		{
		}

		private void SeriesOkBtn_Click(object sender, EventArgs e)
		{
		}

		private void SeriesCancelBtn_Click(object sender, EventArgs e)
		{
		}

		private void SearchEdit_TextChanged(object sender, EventArgs e)
		{
		}

		private void SearchEdit_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void SearchEdit_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void SearchEdit_Enter(object sender, EventArgs e)
		{
		}

		private void ReplaceEdit_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void ReplaceEdit_TextChanged(object sender, EventArgs e)
		{
		}

		private void ReplaceAllCheck_Click(object sender, EventArgs e)
		{
		}

		private void ExpendCheck_Click_1(object sender, EventArgs e)
		{
		}

		private void TableFontCheck_Click(object sender, EventArgs e)
		{
		}

		private void TablecontextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}
	}
}
