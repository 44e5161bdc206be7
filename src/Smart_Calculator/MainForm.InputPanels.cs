using System;
using System.Windows.Forms;

namespace Smart_Calculator
{
	/// <summary>
	/// Input panels: the determinant and the date/time panels put their value into the formula.
	/// </summary>
	public partial class MainForm : Form
	{
		private void MTXBtn_Click(object sender, EventArgs e)
		{
		}

		private void DimensionCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void MTXTestBtn_Click(object sender, EventArgs e)
		{
		}

		private void MtxOkBtn_Click(object sender, EventArgs e)
		{
		}

		private void MTXCancelBtn_Click(object sender, EventArgs e)
		{
		}

		private void MtxGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
		}

		private void MtxGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void TimeBtn_Click(object sender, EventArgs e)
		{
		}

		private void TimeIntervalCheck_Click(object sender, EventArgs e)
		{
		}

		private void BegDatePicker_ValueChanged(object sender, EventArgs e)
		{
		}

		private void BegTimePicker_ValueChanged(object sender, EventArgs e)
		{
		}

		private void EndDatePicker_ValueChanged(object sender, EventArgs e)
		{
		}

		private void EndTimePicker_ValueChanged(object sender, EventArgs e)
		{
		}

		private void TimeShiftUnitCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void DatetimeOkBtn_Click(object sender, EventArgs e)
		{
		}

		private void DatetimeCancelBtn_Click(object sender, EventArgs e)
		{
		}
	}
}
