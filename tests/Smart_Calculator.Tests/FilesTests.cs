/*
 * Runs MainForm's save and open cycle against real .smc files, with Glob.storage_root pointed at a
 * per-test temp folder and the English texts selected. Tests save through Save_Loan, list with
 * ReadBtn and open a listed file through Click_File. They answer each MessageForm through Answer,
 * which also checks the dialog's static mode. Several tests then read the saved file's lines to
 * check the record layout. Dispose puts both globals back and deletes the folder, so later tests
 * see neither.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Ori_Manual_Loading_Pattern;
using Xunit;

namespace Smart_Calculator.Tests
{
    /// <summary>
    /// MainForm's files (save, list, open, delete, password, accounts), print and about, in
    /// English, with the files kept under a temp folder.
    /// </summary>
    public class FilesTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "files_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initialisers run before the constructor body, so these capture the globals as they
        /// were before this test changes them.
        /// </summary>
        private readonly string old_root = Glob.storage_root;
        private readonly int old_language = Glob.version_language;
        private readonly MainForm form;

        public FilesTests()
        {
            Glob.storage_root = root;
            Glob.version_language = 0;
            // The globals are set before the form opens, so for the form's whole life they hold
            // this test's folder and language.
            form = Ui.Open_MainForm();
        }

        public void Dispose()
        {
            form.Dispose();
            Glob.storage_root = old_root;
            Glob.version_language = old_language;
            if (Directory.Exists(root))
                Directory.Delete(root, true);
        }

        private T Get<T>(string name)
        {
            return Ui.Get<T>(form, name);
        }

        private string Result(int row)
        {
            return Get<Label>("Result" + row + "Label").Text;
        }

        private void Formula(int row, string text)
        {
            Ui.Click(form, "CalField" + row + "Panel");
            Get<TextBox>("FormulaEdit").Text = text;
        }

        /// <summary>Clicks the button and answers the MessageForm it opens in the given mode.</summary>
        private void Answer(string button, int mode, Action<MessageForm> answer)
        {
            Ui.WithDialog<MessageForm>(() => Ui.Click(form, button), d =>
            {
                Assert.Equal(mode, MessageForm.messform_mode);
                answer(d);
            });
        }

        private void Click_File(int row, Action<MessageForm> password_answer = null)
        {
            DataGridView list = Get<DataGridView>("DBlistGrid");
            // OnCellClick is protected, so it is reached by reflection. Column 1 is the sheet name
            // column, the cell a user would click on the row.
            Action click = () => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new DataGridViewCellEventArgs(1, row) });
            // A file with a password opens a MessageForm, so the click then runs under WithDialog
            // with the given answer.
            if (password_answer == null)
                click();
            else
                Ui.WithDialog<MessageForm>(click, password_answer);
        }

        /// <summary>"loan" by "ann": A = 12+3 (note "sum"), B = A*2, one table row; Clear saves it.</summary>
        private void Save_Loan(Action before_save = null)
        {
            Get<TextBox>("SheetNameEdit").Text = "loan";
            Get<TextBox>("UserNameEdit").Text = "ann";
            Formula(0, "12+3");
            Formula(1, "A*2");
            Get<TextBox>("Field0Note").Text = "sum";
            Get<DataGridView>("TableGrid").Rows.Add(1, "5", "7");
            before_save?.Invoke();
            Answer("ClearBtn", 3, d => Ui.Click(d, "OkBtn"));
        }

        private string[] Files()
        {
            return Directory.GetFiles(root, "*.smc", SearchOption.AllDirectories);
        }

        private int Listed()
        {
            Assert.True(Get<Panel>("DBlistPanel").Visible);
            // The label starts with the count, so "2 files" parses as 2.
            return int.Parse(Get<Label>("Num_FilesLabel").Text.Split(' ')[0]);
        }

        [Fact]
        public void Clear_saves_new_data_and_the_list_opens_it_back()
        {
            Save_Loan();
            Assert.Equal("?", Result(0));
            Assert.Equal("", Get<TextBox>("SheetNameEdit").Text);
            Assert.Single(Files());

            Ui.Click(form, "ReadBtn");
            Assert.Equal(1, Listed());
            DataGridViewRow row = Get<DataGridView>("DBlistGrid").Rows[0];
            // The listed ID must pass the same GC check that Glob applies to sheet IDs.
            Assert.True(Glob.Is_leagal_SheetID("GC", (string)row.Cells[0].Value));
            Assert.Equal("loan", row.Cells[1].Value);
            Assert.Equal("ann", row.Cells[2].Value);

            // Opening restores the computed values (12+3 = 15 and A*2 = 30), the note and the
            // table, and shows the file's ID.
            Click_File(0);
            Assert.Equal("15", Result(0));
            Assert.Equal("30", Result(1));
            Assert.Equal("sum", Get<TextBox>("Field0Note").Text);
            Assert.Equal("7", Get<DataGridView>("TableGrid").Rows[0].Cells[2].Value);
            Assert.Equal(row.Cells[0].Value, Get<TextBox>("FileIDEdit").Text);
        }

        private void Header(int col)
        {
            // Raising the header click with row index -1 selects column col, as clicking its
            // header would. In the test below, that brings the column's formula into TableEdit.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<DataGridView>("TableGrid"), new object[] { new DataGridViewCellMouseEventArgs(col, -1, 0, 0,
                    new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        [Fact]
        public void The_record_keeps_fields_notes_table_and_column_formulas()
        {
            Save_Loan(() =>
            {
                Get<TextBox>("NoteEdit").Text = "May";
                Header(3);
                Get<TextBox>("TableEdit").Text = "A*B";
                // Enter in TableEdit commits A*B as column 3's formula. OnKeyDown is protected, so
                // it is raised by reflection.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Get<TextBox>("TableEdit"), new object[] { new KeyEventArgs(Keys.Enter) });
            });
            string path = Files()[0];
            string[] lines = File.ReadAllText(path).Split('\n');
            // IDs are 19 characters: GC, the date as yyyy/MM/dd, a dash and six digits. So
            // Substring(2, 4) is the year and Substring(7, 2) the month, and records go one file
            // per month under a folder per year.
            string id = lines[0].Substring(0, 19);
            Assert.Equal(Path.Combine(root, "egSmartCalDB", "GeneralCal", "GC" + id.Substring(2, 4),
                "GC" + id.Substring(2, 4) + id.Substring(7, 2) + ".smc"), path);
            // The header line holds the ID, sheet name, user and note, then an empty password
            // slot.
            Assert.Equal(id + "\tloan\tann\tMay\t", lines[0]);
            Assert.Equal(new[] { "12+3\tsum", "A*2\t" }, new[] { lines[1], lines[2] });
            // lines[17] holds the column formulas, with A*B in the third slot. lines[18] holds the
            // table row: 5, 7 and the product 35, already stored. The record ends in END plus the
            // carriage return left over from splitting CRLF on \n.
            Assert.Equal("\t\tA*B" + new string('\t', 11), lines[17]);
            Assert.Equal("5\t7\t35" + new string('\t', 12), lines[18]);
            Assert.Equal("END\r", lines[19]);

            Ui.Click(form, "ReadBtn");
            Click_File(0);
            Assert.Equal("May", Get<TextBox>("NoteEdit").Text);
            Assert.Equal(35.0, Get<DataGridView>("TableGrid").Rows[0].Cells[3].Value);
            Header(3);
            Assert.Equal("A*B", Get<TextBox>("TableEdit").Text);
        }

        [Fact]
        public void Changed_file_asks_mode_4_a_new_name_saves_a_second_file_and_accounts_merge()
        {
            Save_Loan();
            Ui.Click(form, "ReadBtn");
            Click_File(0);
            Formula(1, "A*3");
            Thread.Sleep(1000);     // IDs count seconds
            Get<TextBox>("SheetNameEdit").Text = "loan2";
            // Changing a loaded file and pressing Read asks in mode 4. OK saves the changes as a
            // second record, here under the new name, which is listed after the first.
            Answer("ReadBtn", 4, d => Ui.Click(d, "OkBtn"));
            Assert.Equal(2, Listed());
            Assert.Equal("loan2", Get<DataGridView>("DBlistGrid").Rows[1].Cells[1].Value);

            // Accounts merge the listed files' tables. Row 2 holds 10 and 14 as doubles, the sums
            // of the two files' 5 and 7.
            Ui.Click(form, "ViewAccountsBtn");
            DataGridView table = Get<DataGridView>("TableGrid");
            Assert.Equal("5", table.Rows[1].Cells[1].Value);
            Assert.Equal(10.0, table.Rows[2].Cells[1].Value);
            Assert.Equal(14.0, table.Rows[2].Cells[2].Value);
            string day = DateTime.Now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            // Clearing the merged accounts asks in mode 3, with the date range in the label, here
            // today to today. No leaves the table with nothing but its new row.
            Answer("ClearBtn", 3, d =>
            {
                Assert.Contains(day + " 至 " + day, Ui.Get<Label>(d, "FileNameLabel").Text);
                Ui.Click(d, "NoBtn");
            });
            Assert.Equal(0, table.NewRowIndex);
        }

        [Fact]
        public void A_file_with_a_password_opens_only_with_it()
        {
            // The password is set in mode 1, with the entry typed twice. The saved record then
            // carries pw after the empty note slot.
            Save_Loan(() => Answer("PasswordBtn", 1, d =>
            {
                Ui.Get<TextBox>(d, "PassEdit").Text = "pw";
                Ui.Get<TextBox>(d, "ConfirmPassEdit").Text = "pw";
                Ui.Click(d, "OkBtn");
            }));
            Assert.Contains("\tloan\tann\t\tpw\n", File.ReadAllText(Files()[0]));
            Ui.Click(form, "ReadBtn");

            Click_File(0, d =>
            {
                // Opening asks in mode 2. A wrong entry keeps OK disabled, and Cancel leaves the
                // form empty with no password remembered.
                Assert.Equal(2, MessageForm.messform_mode);
                Ui.Get<TextBox>(d, "PassEdit").Text = "px";
                Assert.False(Ui.Get<Button>(d, "OkBtn").Enabled);
                Ui.Click(d, "CancelBtn");
            });
            Assert.Equal("?", Result(0));
            Assert.Equal("", MainForm.form_password);

            Click_File(0, d =>
            {
                Ui.Get<TextBox>(d, "PassEdit").Text = "pw";
                Ui.Click(d, "OkBtn");
            });
            Assert.Equal("15", Result(0));
            Assert.Equal("pw", MainForm.form_password);
        }

        [Fact]
        public void Delete_asks_first_and_removes_the_file()
        {
            Save_Loan();
            Ui.Click(form, "ReadBtn");
            // Delete confirms in mode 0. Cancel keeps the file listed, and OK unlists it.
            Answer("DeleteSheetBtn", 0, d => Ui.Click(d, "CancelBtn"));
            Assert.Equal(1, Listed());
            Answer("DeleteSheetBtn", 0, d => Ui.Click(d, "OkBtn"));
            Assert.Equal(0, Listed());
            // The month file itself stays, but without the record's END line.
            Assert.DoesNotContain("END\r", File.ReadAllText(Files()[0]));
        }

        [Fact]
        public void Filters_narrow_the_list()
        {
            Save_Loan();
            string text = File.ReadAllText(Files()[0]);
            // Builds a second record in a GC2020 year folder by copying the saved text under an
            // older ID. Only the first 19 characters are the ID, so the rest of the record is
            // reused as it is.
            string old = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Files()[0])), "GC2020");
            Directory.CreateDirectory(old);
            File.WriteAllText(Path.Combine(old, "GC202001.smc"), "GC2020/01/15-101010" + text.Substring(19));

            Ui.Click(form, "ReadBtn");
            // The default range leaves the older record out. Starting the range at the copy's year
            // and month lists both, the older one first.
            Assert.Equal(1, Listed());
            Get<ComboBox>("BegYearCombo").SelectedItem = "2020";
            Get<ComboBox>("BegMonCombo").SelectedItem = "01";
            Ui.Click(form, "ReadBtn");
            Assert.Equal(2, Listed());
            Assert.Equal("GC2020/01/15-101010", Get<DataGridView>("DBlistGrid").Rows[0].Cells[0].Value);
            // Filters match part of a field: "an" finds the user "ann" in both records. A name
            // that no record has lists none and hides ViewAccountsBtn.
            Get<TextBox>("Search_OperatorEdit").Text = "an";
            Ui.Click(form, "ReadBtn");
            Assert.Equal(2, Listed());
            Get<TextBox>("Search_FileNameEdit").Text = "zzz";
            Ui.Click(form, "ReadBtn");
            Assert.Equal(0, Listed());
            Assert.False(Get<Button>("ViewAccountsBtn").Visible);
        }

        [Fact]
        public void Closing_the_window_asks_and_its_close_box_cancels()
        {
            // A formula leaves unsaved data, so closing asks first. Closing the dialog by its
            // close box cancels the close. No closes without saving, so the storage folder is
            // never created.
            Formula(0, "1+1");
            Ui.WithDialog<MessageForm>(form.Close, d => d.Close());
            Assert.True(form.Visible);
            Ui.WithDialog<MessageForm>(form.Close, d => Ui.Click(d, "NoBtn"));
            Assert.False(Directory.Exists(root));
            Assert.False(form.Visible);
        }

        [Fact]
        public void Print_with_nothing_ticked_prints_nothing()
        {
            int pages = 0;
            // Counts PrintPage calls. With nothing ticked in the mode 7 dialog, printing must not
            // raise it even once.
            Get<PrintDocument>("printDocument1").PrintPage += (s, e) => pages++;
            Answer("PrintBtn", 7, d => Ui.Click(d, "Print_ok_Btn"));
            Assert.Equal(0, pages);
        }

        /// <summary>
        /// Prints the fields and a 120-row table on Letter pages until no more follow: the lines
        /// of black text on them are the fields' and the rows' (titles and headers are blue).
        /// </summary>
        [Fact]
        public void Print_puts_the_fields_and_every_table_row_on_the_pages()
        {
            Formula(0, "12+3");
            for (int r = 1; r <= 120; r++)
                Get<DataGridView>("TableGrid").Rows.Add(r, r.ToString());
            MessageForm.print_table = true;
            int lines = 0, pages = 0;
            bool more = true;
            // Renders pages until Print_Page reports that none follow. The cap of 10 makes a run
            // that never ends fail the page count instead of hanging.
            for (; more && pages < 10; pages++)
                using (Bitmap image = new Bitmap(1700, 2200))
                {
                    more = Ui.Print_Page(Get<PrintDocument>("printDocument1"), image, new Rectangle(100, 100, 650, 900));
                    lines += Ui.Black_Lines(image, 0, image.Height);
                }
            Assert.Equal(3, pages);
            // One black line is row A's field and the rest are one per table row: 121 lines spread
            // over three pages.
            Assert.Equal(1 + 120, lines);
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")]
        private static extern IntPtr XInternAtom(IntPtr display, string name, bool only_if_exists);
        [DllImport("libX11.so.6")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")]
        private static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Mode 6 takes its bounds from Form.ActiveForm, which Mono reads from the root window's
        /// _NET_ACTIVE_WINDOW; with no window manager on the test display, set it as one would.
        /// </summary>
        private static void Mark_Active(Form active)
        {
            // XChangeProperty takes its data by address, so the window handle is passed by ref as
            // a one-item list in format 32.
            IntPtr display = XOpenDisplay(IntPtr.Zero), window = active.Handle;
            XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false),
                (IntPtr)33, 32, 0, ref window, 1);     // XA_WINDOW, PropModeReplace
            XCloseDisplay(display);
        }

        [Fact]
        public void Info_shows_the_about_box()
        {
            // The form is marked active first so that mode 6 finds it.
            Mark_Active(form);
            Answer("InfoBtn", 6, d =>
            {
                Assert.True(Ui.Get<Panel>(d, "QuestionPanel").Visible);
                d.Close();
            });
        }
    }
}
