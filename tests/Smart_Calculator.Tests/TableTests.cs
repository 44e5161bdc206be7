/*
 * Tests the table page of MainForm by driving its grid and side panels the way a user would, then
 * reading back the cell texts, labels and message box. xUnit creates a new instance for each test,
 * so every test gets a freshly opened form, and Dispose closes it afterwards. The helpers build up
 * the steps: Header picks a column, Series fills it, and Fill_ABC adds a formula column on top of
 * that. Header, Key and Menu call the grid's protected handlers through reflection, so the form
 * reacts just as it does to real input.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Smart_Calculator.Tests
{
    public class TableTests : IDisposable
    {
        private readonly MainForm form = Ui.Open_MainForm();

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name)
        {
            return Ui.Get<T>(form, name);
        }

        private DataGridView Grid
        {
            get { return Get<DataGridView>("TableGrid"); }
        }

        /// <summary>
        /// A left click on the header of column col, as the grid reports it.
        /// </summary>
        private void Header(int col)
        {
            // Passing -1 as the row index marks the click as a header click rather than a cell
            // click.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Grid, new object[] { new DataGridViewCellMouseEventArgs(col, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        /// <summary>
        /// TableEdit reacts to Enter in OnKeyDown, so callers pass that handler name; the other
        /// edits react to Enter and Escape in OnKeyUp, which is the default.
        /// </summary>
        private void Key(string control, Keys key, string on_method = "OnKeyUp")
        {
            typeof(Control).GetMethod(on_method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<Control>(control), new object[] { new KeyEventArgs(key) });
        }

        private void Series(int col, string difference, string first, string last)
        {
            // The header click comes first because the series panel fills whichever column is
            // currently chosen.
            Header(col);
            Ui.Click(form, "SeriesBtn");
            Get<TextBox>("IncrementEdit").Text = difference;
            Get<TextBox>("BegItemEdit").Text = first;
            Get<TextBox>("EndItemEdit").Text = last;
        }

        private string[] Column(int col)
        {
            // The grid's trailing new-row placeholder is skipped, so an empty table yields an
            // empty array.
            return Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[col].FormattedValue)).ToArray();
        }

        /// <summary>
        /// A = 1 3 5 7 9, B = 10 .. 50, C = A*B typed by clicking the letters.
        /// </summary>
        private void Fill_ABC()
        {
            Series(1, "2", "1", "9");
            Ui.Click(form, "SeriesOkBtn");
            Series(2, "10", "10", "50");
            Ui.Click(form, "SeriesOkBtn");
            // C = A*B gives 1*10, 3*20, 5*30, 7*40, 9*50, which is 10, 60, 150, 280, 450.
            Header(3);
            Ui.Click(form, "Alabel");
            // SelectedText inserts at the caret, between the letters the two label clicks add, so
            // the edit reads "A*B".
            Get<TextBox>("TableEdit").SelectedText = "*";
            Ui.Click(form, "Blabel");
            Key("TableEdit", Keys.Enter, "OnKeyDown");
        }

        /// <summary>
        /// Opens the grid's menu as a right click does (WM_CONTEXTMENU) and clicks an item, as
        /// ToolStrip reports the click.
        /// </summary>
        private void Menu(string item)
        {
            ContextMenuStrip menu = Grid.ContextMenuStrip;
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Grid, new object[] { Message.Create(Grid.Handle, 0x007B, Grid.Handle, (IntPtr)(-1)) });
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items[item]) });
            // Closing the menu keeps it from staying open into the next step or test.
            menu.Close();
        }

        private void Replace_Asking(string answer)
        {
            Ui.WithDialog<MessageForm>(() => Key("ReplaceEdit", Keys.Enter), d => Ui.Click(d, answer));
        }

        [Fact]
        public void Series_fills_the_chosen_column_from_row_1()
        {
            Series(1, "2", "1", "9");
            Assert.True(Get<Panel>("InputSeriesPanel").Visible);
            // The count is (9 - 1) / 2 + 1 = 5 terms.
            Assert.Equal("项数=5", Get<Label>("Num_ItemsLabel").Text);
            Ui.Click(form, "SeriesOkBtn");
            Assert.False(Get<Panel>("InputSeriesPanel").Visible);
            Assert.Equal(new[] { "1", "3", "5", "7", "9" }, Column(1));
            // Filling a series also numbers the rows 1 to 5 in column 0.
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Column(0));

            Series(2, "10", "10", "50");
            Get<TextBox>("PrefixEdit").Text = "No.";
            // Pressing Enter in the last-item edit confirms just as the OK button does, and the
            // prefix is put in front of every term.
            Key("EndItemEdit", Keys.Enter);
            Assert.Equal(new[] { "No.10", "No.20", "No.30", "No.40", "No.50" }, Column(2));
        }

        [Fact]
        public void Series_count_is_whole_terms_and_nothing_without_one()
        {
            // Each case is difference, first, last and the expected label. With 2, 1, 10 there are
            // still 5 whole terms (1 to 9). A zero step, a positive step from 9 down to 1, and a
            // non-numeric step each leave the count blank.
            string[][] cases =
            {
                new[] { "2", "1", "10", "项数=5" },
                new[] { "0", "1", "9", "项数=" },
                new[] { "2", "9", "1", "项数=" },
                new[] { "x", "1", "9", "项数=" },
            };
            foreach (string[] c in cases)
            {
                Series(1, c[0], c[1], c[2]);
                Assert.Equal(c[3], Get<Label>("Num_ItemsLabel").Text);
            }
            // The last case left no valid series, so confirming it writes nothing.
            Ui.Click(form, "SeriesOkBtn");
            Assert.Empty(Column(1));
            Series(1, "1", "1", "3");
            // Escape closes the panel without filling the column.
            Key("IncrementEdit", Keys.Escape);
            Assert.False(Get<Panel>("InputSeriesPanel").Visible);
            Assert.Empty(Column(1));
        }

        [Fact]
        public void Column_formula_from_the_letters_computes_row_by_row()
        {
            Fill_ABC();
            Assert.True(Get<Panel>("ColManagerPanel").Visible);
            Assert.Equal("A*B", Get<TextBox>("TableEdit").Text);
            Assert.Equal(new[] { "10", "60", "150", "280", "450" }, Column(3));

            Key("TableEdit", Keys.Escape);
            Assert.False(Get<TextBox>("TableEdit").Visible);
        }

        [Fact]
        public void A_row_with_an_empty_or_non_numeric_cell_is_left_empty()
        {
            Series(1, "2", "1", "9");
            Ui.Click(form, "SeriesOkBtn");
            Grid.Rows[1].Cells[1].Value = "x";
            Grid.Rows[2].Cells[1].Value = null;
            Header(2);
            Get<TextBox>("TableEdit").Text = "A*2";
            Key("TableEdit", Keys.Enter, "OnKeyDown");
            // Row 1 holds "x" and row 2 holds null, so only rows 0, 3 and 4 compute: 1*2, 7*2 and
            // 9*2.
            Assert.Equal(new[] { "2", "", "", "14", "18" }, Column(2));
        }

        [Fact]
        public void Statistics_and_number_format_of_the_column()
        {
            Fill_ABC();
            Header(3);
            // For C = 10, 60, 150, 280, 450 the sum is 950 and the mean is 190. The squared
            // deviations add up to 126600, and 126600 / 4 = 31650, whose root is 177.90, so the
            // deviation divides by n - 1. The squares of the values add up to 307100, and 307100 /
            // 5 = 61420, whose root is 247.83.
            string[] expected = { "", "C 总计 = 950", "C 平均 = 190", "C 标准偏差 = 177.904468747", "C 最大值 = 450",
                "C 最小值 = 10", "C 均方根 = 247.830587297" };
            ComboBox statistic = Get<ComboBox>("SumCombo");
            // Walking down ends on index 0, whose expected message is empty.
            for (int i = expected.Length - 1; i >= 0; i--)
            {
                statistic.SelectedIndex = i;
                Assert.Equal(expected[i], Get<RichTextBox>("MainMess").Text);
            }

            Get<ComboBox>("ColumnFormatCombo").SelectedIndex = 2;
            Assert.True(Get<ComboBox>("Col_Num_DigitsCombo").Visible);
            Get<ComboBox>("Col_Num_DigitsCombo").SelectedIndex = 1;
            Assert.Equal("10.00", Column(3)[0]);
            // Flushing pending paints first means the handler below only sees the repaint that
            // follows resetting the format.
            Application.DoEvents();
            string painted = null;
            Grid.CellPainting += (s, e) => painted = e.RowIndex == 0 && e.ColumnIndex == 3 ? Convert.ToString(e.FormattedValue) : painted;
            Get<ComboBox>("ColumnFormatCombo").SelectedIndex = 0;
            Application.DoEvents();
            // The painted text, not the stored value, shows that the two decimals are gone again.
            Assert.Equal("10", painted);

            Grid.Rows[1].Cells[4].Value = "7";
            Header(4);
            statistic.SelectedIndex = 3;
            // With one value, n - 1 is zero, so the deviation is shown as "?".
            Assert.Equal("D 标准偏差 = ?", Get<RichTextBox>("MainMess").Text);
        }

        [Fact]
        public void Search_selects_matches_and_replace_asks_first_in_computed_table()
        {
            Fill_ABC();
            Get<RichTextBox>("SearchEdit").Text = "0";
            // Typing already jumps to the first match, scanning row by row: row 0 reads 1, 1, 10,
            // so the match is column 2.
            Assert.Equal(new Point(2, 0), Grid.CurrentCellAddress);
            Key("SearchEdit", Keys.Enter);
            // Enter moves on to the next match, C's 10 in the same row.
            Assert.Equal(new Point(3, 0), Grid.CurrentCellAddress);

            Get<RichTextBox>("SearchEdit").Text = "30";
            Assert.Equal(new Point(2, 2), Grid.CurrentCellAddress);
            Assert.True(Get<RichTextBox>("ReplaceEdit").Visible);
            // Replace-all stays disabled while the table has a formula column.
            Assert.False(Get<CheckBox>("ReplaceAllCheck").Enabled);
            Get<RichTextBox>("ReplaceEdit").Text = "35";

            Replace_Asking("StopBtn");
            Assert.Equal("30", Column(2)[2]);
            Replace_Asking("ContinueBtn");
            Assert.Equal("35", Column(2)[2]);
            // The formula column recomputes from the new value: 5 * 35 = 175.
            Assert.Equal("175", Column(3)[2]);

            // The match is gone: nothing to replace, nothing asked.
            Assert.ThrowsAny<Exception>(() => Replace_Asking("ContinueBtn"));
            // Replace_Asking is expected to throw here, and the cell keeps 35.
            Assert.Equal("35", Column(2)[2]);
        }

        [Fact]
        public void Replace_all_replaces_every_match()
        {
            Series(1, "2", "1", "9");
            Ui.Click(form, "SeriesOkBtn");
            Series(2, "10", "10", "50");
            Ui.Click(form, "SeriesOkBtn");
            Get<RichTextBox>("SearchEdit").Text = "0";
            Get<RichTextBox>("ReplaceEdit").Text = "9";
            Ui.Click(form, "ReplaceAllCheck");
            Assert.True(Get<CheckBox>("ReplaceAllCheck").Checked);
            Key("ReplaceEdit", Keys.Enter);
            // Every "0" in B becomes "9". A and the row numbers contain no zero, so they are
            // unchanged.
            Assert.Equal(new[] { "19", "29", "39", "49", "59" }, Column(2));
            Assert.Equal(new[] { "1", "3", "5", "7", "9" }, Column(1));
        }

        [Fact]
        public void Expand_widens_the_table_and_large_font_enlarges_it()
        {
            Ui.Click(form, "ExpendCheck");
            Assert.False(Get<Panel>("LeftControlPanel").Visible);
            Assert.Equal(form.ClientSize.Width, Get<Panel>("TablePanel").Width);
            Ui.Click(form, "ExpendCheck");
            Assert.True(Get<Panel>("LeftControlPanel").Visible);
            Assert.True(Get<Panel>("TablePanel").Width < form.ClientSize.Width);

            float size = Grid.DefaultCellStyle.Font.Size;
            Ui.Click(form, "TableFontCheck");
            Assert.True(Grid.DefaultCellStyle.Font.Size > size);
            Ui.Click(form, "TableFontCheck");
            Assert.Equal(size, Grid.DefaultCellStyle.Font.Size);
        }

        [Fact]
        public void Menu_copies_a_selection_tab_separated_and_pastes_it_elsewhere()
        {
            Series(1, "2", "1", "9");
            Ui.Click(form, "SeriesOkBtn");
            Series(2, "10", "10", "50");
            Ui.Click(form, "SeriesOkBtn");
            Grid.ClearSelection();
            foreach (Point p in new[] { new Point(1, 0), new Point(2, 0), new Point(1, 1), new Point(2, 1) })
                Grid.Rows[p.Y].Cells[p.X].Selected = true;

            Menu("Copy");
            // The four selected cells come out as rows joined by CRLF, with cells within a row
            // separated by tabs.
            Assert.Equal("1\t10\r\n3\t20\r\n", Clipboard.GetText());

            // Pasting two rows at row 4 runs past the last filled row, so the grid grows by a row.
            Grid.CurrentCell = Grid.Rows[4].Cells[5];
            Menu("Paste");
            Assert.Equal(new[] { "", "", "", "", "1", "3" }, Column(5));
            Assert.Equal("20", Column(6)[5]);
            // The added row is numbered 6 in column 0, and its column 6 receives 20.
            Assert.Equal("6", Column(0)[5]);
        }
    }
}
