/*
 * Checks the determinant and date-time panels, which write their result into the formula editor of
 * a fresh MainForm. Each panel is opened by its button and filled through its grid, combo boxes or
 * pickers. OK puts the value in the editor, while Cancel or a bad entry leaves the editor as it
 * was.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Smart_Calculator.Tests
{
    public class InputPanelsTests : IDisposable
    {
        private readonly MainForm form = Ui.Open_MainForm();

        public void Dispose()
        {
            form.Dispose();
        }

        private TextBox Editor
        {
            get { return Ui.Get<TextBox>(form, "FormulaEdit"); }
        }

        /// <summary>
        /// Opens the determinant panel at dimension n, types the cells (null leaves one empty) and
        /// clicks OK.
        /// </summary>
        private void Determinant_Of(params string[][] rows)
        {
            Editor.Text = "";
            Ui.Click(form, "MTXBtn");
            // Dimension index 0 is 2×2, so n rows select index n − 2. Matrix cells start at column
            // 1 of MtxGrid.
            Ui.Get<ComboBox>(form, "DimensionCombo").SelectedIndex = rows.Length - 2;
            DataGridView grid = Ui.Get<DataGridView>(form, "MtxGrid");
            for (int i = 0; i < rows.Length; i++)
                for (int j = 0; j < rows.Length; j++)
                    grid.Rows[i].Cells[j + 1].Value = rows[i][j];
            Ui.Click(form, "MtxOkBtn");
        }

        /// <summary>Types text into the determinant's first cell as a user edits it.</summary>
        private void Type_First_Cell(string text)
        {
            DataGridView grid = Ui.Get<DataGridView>(form, "MtxGrid");
            grid.CurrentCell = grid.Rows[0].Cells[1];
            // Goes through the editing control so the grid parses the typed text as it does on a
            // real edit; setting Value directly would skip that parsing.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void Determinant_goes_into_the_formula()
        {
            // Expanded along the first row: 2·(3·2 − 2·1) − 0 + 1·(1·1 − 3·1) = 8 − 2 = 6.
            Determinant_Of(new[] { "2", "0", "1" }, new[] { "1", "3", "2" }, new[] { "1", "1", "2" });
            Assert.Equal("6", Editor.Text);
            Assert.Equal("6", Ui.Get<Label>(form, "Result0Label").Text);
            Assert.False(Ui.Get<Panel>(form, "MtxPanel").Visible);

            Editor.Text = "";
            Ui.Click(form, "MTXBtn");
            Ui.Click(form, "MTXTestBtn");
            Ui.Click(form, "MtxOkBtn");
            Assert.Equal("18", Editor.Text);

            Editor.Text = "";
            Ui.Click(form, "MTXBtn");
            // The reopened panel keeps the sample's cells, so only the first cell changes, to 1.5,
            // and the result becomes 15.5. The non-numeric x then shows MtxLabel1 and leaves the
            // editor as it was.
            Type_First_Cell("1.5");
            Ui.Click(form, "MtxOkBtn");
            Assert.Equal("15.5", Editor.Text);
            Ui.Click(form, "MTXBtn");
            Type_First_Cell("x");
            Ui.Click(form, "MtxOkBtn");
            Assert.True(Ui.Get<Label>(form, "MtxLabel1").Visible);
            Assert.Equal("15.5", Editor.Text);
        }

        [Fact]
        public void Determinant_rules()
        {
            Determinant_Of(new[] { "0", "1" }, new[] { "1", "0" });
            // Swapping the rows of the identity gives −1. A second row twice the first makes the
            // matrix singular and gives 0. An empty cell shows MtxLabel1 and keeps the panel open
            // until Cancel.
            Assert.Equal("-1", Editor.Text);
            Determinant_Of(new[] { "1", "2", "3" }, new[] { "2", "4", "6" }, new[] { "1", "0", "1" });
            Assert.Equal("0", Editor.Text);

            Determinant_Of(new[] { "1", null }, new[] { "2", "3" });
            Assert.True(Ui.Get<Label>(form, "MtxLabel1").Visible);
            Assert.True(Ui.Get<Panel>(form, "MtxPanel").Visible);
            Assert.Equal("", Editor.Text);
            Ui.Click(form, "MTXCancelBtn");
            Assert.False(Ui.Get<Panel>(form, "MtxPanel").Visible);
            Assert.Equal("", Editor.Text);
        }

        [Fact]
        public void Time_panel_gives_an_interval_or_a_day_number()
        {
            Editor.Text = "";
            Ui.Click(form, "TimeBtn");
            Ui.Get<DateTimePicker>(form, "BegDatePicker").Value = new DateTime(2026, 1, 1);
            Ui.Get<DateTimePicker>(form, "BegTimePicker").Value = new DateTime(2026, 1, 1, 8, 0, 0);
            Ui.Click(form, "TimeIntervalCheck");
            Ui.Get<DateTimePicker>(form, "EndDatePicker").Value = new DateTime(2026, 1, 2);
            Ui.Get<DateTimePicker>(form, "EndTimePicker").Value = new DateTime(2026, 1, 2, 20, 0, 0);
            ComboBox unit = Ui.Get<ComboBox>(form, "TimeShiftUnitCombo");
            unit.SelectedIndex = 2;
            // Start to end spans 36 hours. Unit 2 shows 36, and unit 3 shows the same span in
            // days: 36/24 = 1.5.
            Assert.Equal("36", Ui.Get<Label>(form, "TimeShift_VLlabel").Text);
            unit.SelectedIndex = 3;
            Assert.Equal("1.5", Ui.Get<Label>(form, "TimeShift_VLlabel").Text);
            Ui.Click(form, "DatetimeOkBtn");
            Assert.Equal("1.5", Editor.Text);

            Editor.Text = "";
            Ui.Click(form, "TimeBtn");
            // The check box keeps its state from the first part, so this click turns the interval
            // off, and OK gives the start date's day number.
            Ui.Click(form, "TimeIntervalCheck");
            Ui.Get<DateTimePicker>(form, "BegDatePicker").Value = new DateTime(2026, 1, 1);
            // 00:00:00 set in the time picker's fields, which leave what the picker doesn't show
            DateTimePicker time = Ui.Get<DateTimePicker>(form, "BegTimePicker");
            // For example, 08:00:00.250 loses 28800 whole seconds and keeps its .250.
            time.Value = time.Value.AddSeconds(-Math.Floor(time.Value.TimeOfDay.TotalSeconds));
            Ui.Click(form, "DatetimeOkBtn");
            Assert.Equal("46023", Editor.Text);

            Ui.Click(form, "TimeBtn");
            Ui.Click(form, "DatetimeCancelBtn");
            Assert.False(Ui.Get<Panel>(form, "InputDatetimePanel").Visible);
            Assert.Equal("46023", Editor.Text);
        }
    }
}
