/*
 * Two pop-up panels each compute one number and insert it at FormulaEdit's caret through
 * Insert_At_Caret: a determinant of an n×n grid, and a date or the span between two dates. MTXBtn
 * and TimeBtn set defaults and show their panel. The value-change handlers keep the displayed span
 * current. The OK buttons hide the panel and insert the value, while Cancel only hides it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ori_Manual_Loading_Pattern;

namespace Smart_Calculator
{
	/// <summary>
	/// Input panels: the determinant and the date/time panels put their value into the formula.
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// Seconds in one unit of TimeShiftUnitCombo: 秒, 分, 小时, 天.
		/// </summary>
		private static readonly double[] time_unit_seconds = { 1.0, 60.0, 3600.0, 86400.0 };

		/// <summary>
		/// Determinant by elimination with row swaps (each swap changes the sign); 0 when singular.
		/// </summary>
		private static double Determinant(double[,] matrix)
		{
			// Works on the matrix in place, so the caller's array is changed. The matrix must be
			// square.
			int n = matrix.GetLength(0);
			double det = 1.0;
			for (int col = 0; col < n; col++)
			{
				// Partial pivoting: the row with the largest absolute value in this column becomes
				// the pivot, so the division below never uses a needlessly small pivot.
				int pivot = col;
				for (int row = col + 1; row < n; row++)
					if (Math.Abs(matrix[row, col]) > Math.Abs(matrix[pivot, col]))
						pivot = row;
				// If even the largest entry is exactly zero, the column is zero from the diagonal
				// down and the matrix is singular.
				if (matrix[pivot, col] == 0.0)
					return 0.0;
				if (pivot != col)
				{
					// Each row swap flips the sign of the determinant.
					det = -det;
					for (int j = 0; j < n; j++)
					{
						double swap = matrix[col, j];
						matrix[col, j] = matrix[pivot, j];
						matrix[pivot, j] = swap;
					}
				}
				// The determinant is the product of the pivots. For [[0,2],[3,4]] the rows swap to
				// [[3,4],[0,2]], and det = -1·3·2 = -6.
				det *= matrix[col, col];
				for (int row = col + 1; row < n; row++)
				{
					// Subtracts a multiple of the pivot row to zero the entries below the pivot.
					double factor = matrix[row, col] / matrix[col, col];
					for (int j = col; j < n; j++)
						matrix[row, j] -= factor * matrix[col, j];
				}
			}
			return det;
		}

		private static DateTime Picked_Time(DateTimePicker date, DateTimePicker time)
		{
			// The date comes from one picker and the time of day from the other.
			return date.Value.Date + time.Value.TimeOfDay;
		}

		/// <summary>
		/// End minus begin in the unit chosen in TimeShiftUnitCombo.
		/// </summary>
		private double Time_Shift()
		{
			// The span in seconds is divided by the seconds in one unit, e.g. 36 hours in unit
			// index 3 gives 129600/86400 = 1.5. End before begin gives a negative value, and no
			// selection (index -1) counts as seconds.
			return (Picked_Time(EndDatePicker, EndTimePicker) - Picked_Time(BegDatePicker, BegTimePicker)).TotalSeconds /
				time_unit_seconds[Math.Max(0, TimeShiftUnitCombo.SelectedIndex)];
		}

		private void Show_Time_Shift()
		{
			TimeShift_VLlabel.Text = Time_Shift().ToString("G12");
		}

		private void MTXBtn_Click(object sender, EventArgs e)
		{
			MtxLabel1.Visible = false;
			if (DimensionCombo.SelectedIndex < 0)
				DimensionCombo.SelectedIndex = 1;
			MtxPanel.BringToFront();
			MtxPanel.Visible = true;
		}

		private void DimensionCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index k gives an n = k+2 square. Column 0 holds row numbers, so the grid has n+1
			// columns.
			int n = DimensionCombo.SelectedIndex + 2;
			while (MtxGrid.ColumnCount > n + 1)
				MtxGrid.Columns.RemoveAt(MtxGrid.ColumnCount - 1);
			while (MtxGrid.ColumnCount < n + 1)
				MtxGrid.Columns.Add("MtxColumn" + MtxGrid.ColumnCount, MtxGrid.ColumnCount.ToString());
			MtxGrid.RowCount = n;
			for (int i = 0; i < n; i++)
			{
				MtxGrid.Columns[i + 1].Width = 30;
				MtxGrid.Rows[i].Cells[0].Value = i + 1;
			}
			// Sizes the grid to fit n 30-pixel columns and n rows exactly, and places the error
			// label and the panel under it.
			MtxGrid.Size = new Size(MtxGrid.Columns[0].Width + 30 * n + 3, MtxGrid.ColumnHeadersHeight + MtxGrid.RowTemplate.Height * n + 3);
			MtxLabel1.Top = MtxGrid.Bottom + 2;
			// The panel is never narrower than 344 pixels.
			MtxPanel.Size = new Size(Math.Max(344, MtxGrid.Right + 4), MtxLabel1.Bottom + 4);
		}

		private void MTXTestBtn_Click(object sender, EventArgs e)
		{
			int n = MtxGrid.RowCount;
			for (int i = 0; i < n; i++)
				for (int j = 0; j < n; j++)
					MtxGrid.Rows[i].Cells[j + 1].Value = ((j - i + n) % n + 1).ToString();
		}

		private void MtxOkBtn_Click(object sender, EventArgs e)
		{
			int n = MtxGrid.RowCount;
			double[,] matrix = new double[n, n];
			try
			{
				for (int i = 0; i < n; i++)
					for (int j = 0; j < n; j++)
					{
						object cell = MtxGrid.Rows[i].Cells[j + 1].Value;
						// An empty cell, or a value that makes Glob.mix_atof throw, keeps the
						// panel open and shows MtxLabel1, and nothing is inserted.
						if (cell == null || cell.ToString().Trim() == "")
							throw new FormatException("empty cell");
						matrix[i, j] = Glob.mix_atof(cell.ToString());
					}
			}
			catch (Exception)
			{
				MtxLabel1.Visible = true;
				return;
			}
			MtxPanel.Visible = false;
			Insert_At_Caret(Determinant(matrix).ToString("G12"), 0);
		}

		private void MTXCancelBtn_Click(object sender, EventArgs e)
		{
			MtxPanel.Visible = false;
		}

		private void MtxGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// The error label goes away as soon as the user edits again.
			MtxLabel1.Visible = false;
		}

		private void MtxGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			MtxLabel1.Visible = false;
		}

		private void TimeBtn_Click(object sender, EventArgs e)
		{
			DateTime now = DateTime.Now;
			// All four pickers get the current time with the fraction of a second cut off, so the
			// span starts at zero and counts whole seconds.
			BegDatePicker.Value = BegTimePicker.Value = EndDatePicker.Value = EndTimePicker.Value = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
			if (TimeShiftUnitCombo.SelectedIndex < 0)
				TimeShiftUnitCombo.SelectedIndex = 3;
			InputDatetimePanel.BringToFront();
			InputDatetimePanel.Visible = true;
		}

		private void TimeIntervalCheck_Click(object sender, EventArgs e)
		{
			// The end date, the span and its unit are shown only in interval mode.
			foreach (Control control in new Control[] { EndTimeLabel, EndDatePicker, EndTimePicker, TimeShiftLabel,
				TimeShift_VLlabel, TimeShiftUnitLabel, TimeShiftUnitCombo })
				control.Visible = TimeIntervalCheck.Checked;
			Show_Time_Shift();
		}

		private void BegDatePicker_ValueChanged(object sender, EventArgs e)
		{
			Show_Time_Shift();
		}

		private void BegTimePicker_ValueChanged(object sender, EventArgs e)
		{
			Show_Time_Shift();
		}

		private void EndDatePicker_ValueChanged(object sender, EventArgs e)
		{
			Show_Time_Shift();
		}

		private void EndTimePicker_ValueChanged(object sender, EventArgs e)
		{
			Show_Time_Shift();
		}

		private void TimeShiftUnitCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			Show_Time_Shift();
		}

		private void DatetimeOkBtn_Click(object sender, EventArgs e)
		{
			InputDatetimePanel.Visible = false;
			// Interval mode inserts the span in the chosen unit. Otherwise it inserts the begin
			// time as an OLE Automation date, whole days plus the time of day as a fraction.
			if (TimeIntervalCheck.Checked)
				Insert_At_Caret(Time_Shift().ToString("G12"), 0);
			else
				Insert_At_Caret(Picked_Time(BegDatePicker, BegTimePicker).ToOADate().ToString("G12"), 0);
		}

		private void DatetimeCancelBtn_Click(object sender, EventArgs e)
		{
			InputDatetimePanel.Visible = false;
		}
	}
}
