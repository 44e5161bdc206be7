using System;
using System.Windows.Forms;

namespace Smart_Calculator
{
	/// <summary>
	/// Files: save, list, open, delete, password and accounts merge.
	/// </summary>
	public partial class MainForm : Form
	{
		private void DBlistGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void DeleteSheetBtn_Click(object sender, EventArgs e)
		{
		}

		private void CloseDBlistBtn_Click(object sender, EventArgs e)
		{
		}

		private void PasswordBtn_Click(object sender, EventArgs e)
		{
		}

		private void SheetNameEdit_TextChanged(object sender, EventArgs e)
		{
		}

		private void UserNameEdit_TextChanged(object sender, EventArgs e)
		{
		}

		private void SheetNameEdit_Click(object sender, EventArgs e)
		{
		}

		private void SheetNameEdit_Enter(object sender, EventArgs e)
		{
		}

		private void UserNameEdit_Enter(object sender, EventArgs e)
		{
		}

		private void NoteEdit_Enter(object sender, EventArgs e)
		{
		}

		private void ViewAccountsBtn_Click(object sender, EventArgs e)
		{
		}

		private void ReadBtn_Click(object sender, EventArgs e)
		{
		}

		private void ClearBtn_Click(object sender, EventArgs e)
		{
		}

		private void PrintBtn_Click(object sender, EventArgs e)
		{
		}

		private void InfoBtn_Click(object sender, EventArgs e)
		{
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
		}
	}
}
