using System;
using System.Windows.Forms;

namespace Smart_Calculator
{
	/// <summary>
	/// Calculation fields: the keypad, the function keys and the 16 fields A..P.
	/// </summary>
	public partial class MainForm : Form
	{
		private void CalField0Panel_Click(object sender, EventArgs e)
		{
		}

		private void MultiBtn_Click(object sender, EventArgs e)
		{
		}

		private void LogBtn_Click(object sender, EventArgs e)
		{
		}

		private void EulerCBtn_Click(object sender, EventArgs e)
		{
		}

		private void PowerBtn_Click(object sender, EventArgs e)
		{
		}

		private void RootBtn_Click(object sender, EventArgs e)
		{
		}

		private void ArrowLBtn_Click(object sender, EventArgs e)
		{
		}

		private void ArrowRBtn_Click(object sender, EventArgs e)
		{
		}

		private void ClearFieldBtn_Click(object sender, EventArgs e)
		{
		}

		private void ABtn_Click(object sender, EventArgs e)
		{
		}

		private void CopyAllBtn_Click(object sender, EventArgs e)
		{
		}

		private void LogBtn_MouseEnter(object sender, EventArgs e)
		{
		}

		private void LogBtn_MouseLeave(object sender, EventArgs e)
		{
		}

		private void MultiBtn_MouseEnter(object sender, EventArgs e)
		{
		}

		private void Operators_Panel_MouseMove(object sender, MouseEventArgs e)
		{
		}

		private void Ux_Combo_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void LoadFitCurveGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void LoadFitCurveGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
		}
	}
}
