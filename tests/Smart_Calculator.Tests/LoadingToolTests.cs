/*
 * Opens the container loading tool from MainForm's Max_LoadingBtn and Min_SurfaceBtn and checks
 * its counts, drawings, printout and sheet files. Each test types dimensions into the tool's boxes
 * through Fill, presses DoCalBtn and reads the results back. The drawing and shifting tests read
 * the static arrays ManualLoadingForm keeps for the last layout. Sheets go to month files under a
 * per-test storage folder, which tests read directly through Month_File or write beforehand to
 * seed older sheets.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ori_Manual_Loading_Pattern;
using Xunit;

namespace Smart_Calculator.Tests
{
    /// <summary>
    /// The container loading tool, opened from MainForm's two buttons, in English, with its sheets
    /// kept under a temp folder.
    /// </summary>
    public class LoadingToolTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "loading_" + Guid.NewGuid().ToString("N"));
        private readonly string old_root = Glob.storage_root;
        private readonly int old_language = Glob.version_language;
        /// <summary>
        /// MainForm opens in its field initialiser, before the constructor points storage_root at
        /// the temp folder. The tool itself is opened only later, after the switch.
        /// </summary>
        private readonly MainForm main = Ui.Open_MainForm();

        public LoadingToolTests()
        {
            Glob.storage_root = root;
        }

        public void Dispose()
        {
            main.Dispose();
            Glob.storage_root = old_root;
            Glob.version_language = old_language;
            if (Directory.Exists(root))
                Directory.Delete(root, true);
        }

        /// <summary>
        /// The language is set just before each opening rather than in the constructor. Dispose
        /// puts back whatever value it had.
        /// </summary>
        private void Open(string button, Action<ManualLoadingForm> answer)
        {
            Glob.version_language = 0;
            Ui.WithDialog<ManualLoadingForm>(() => Ui.Click(main, button), tool =>
            {
                answer(tool);
                tool.Close();
            });
        }

        private static TextBox Box(Form tool, string name)
        {
            return Ui.Get<TextBox>(tool, name);
        }

        /// <summary>Types the values into the named boxes, in pairs: name, value.</summary>
        private static void Fill(Form tool, params string[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2)
                Box(tool, pairs[i]).Text = pairs[i + 1];
        }

        private static void Carton_12(Form tool)
        {
            // Twelve units of 300×200×100, with 3 in CartonTBox.
            Fill(tool, "BoxWBox", "300", "BoxDBox", "200", "BoxHBox", "100", "ReqNumUnitBox", "12", "CartonTBox", "3");
        }

        private static void Mouse_Up(Form tool, string button)
        {
            // The rotation buttons are driven through their protected OnMouseUp, which is reached
            // by reflection.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Get<Control>(tool, button),
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        private string Month_File(string mode, DateTime date)
        {
            string kind = mode == "MS" ? "MinSurface" : "MaxLoading";
            // For example, mode ML for a January sheet resolves to
            // egSmartCalDB/MaxLoading/ML<year>/ML<year>01.smc.
            return Path.Combine(root, "egSmartCalDB", kind, mode + date.Year, mode + date.ToString("yyyyMM") + ".smc");
        }

        /// <summary>
        /// Box pixels (green or blue faces) in the drawing, leaving out the reference box in the
        /// lower right corner; outside_only counts those beyond the container's outline.
        /// </summary>
        private static int Box_Pixels(Form tool, bool outside_only)
        {
            Bitmap bmp = (Bitmap)Ui.Get<PictureBox>(tool, "PaintBox").Image;
            // The container outline's bounds on the image, widened by 3 pixels on each side.
            int x0 = ManualLoadingForm.contain_px.Min() - 3, x1 = ManualLoadingForm.contain_px.Max() + 3;
            int z0 = ManualLoadingForm.contain_pz.Min() - 3, z1 = ManualLoadingForm.contain_pz.Max() + 3;
            int count = 0;
            // Only the left three quarters of the image are scanned, which leaves out the
            // reference box. A pixel counts only if it is exactly the green or blue of a box face.
            for (int x = 0; x < bmp.Width * 3 / 4; x++)
                for (int z = 0; z < bmp.Height; z++)
                {
                    int c = bmp.GetPixel(x, z).ToArgb();
                    if ((c == Color.Green.ToArgb() || c == Color.Blue.ToArgb()) && (!outside_only || x < x0 || x > x1 || z < z0 || z > z1))
                        count++;
                }
            return count;
        }

        [Fact]
        public void Max_loading_fills_the_container_with_boxes_or_cylinders()
        {
            Open("Max_LoadingBtn", tool =>
            {
                // The 1200×1000×1000 container holds 1.2e9 and each 400×300×250 box takes 3e7. So
                // 40 boxes fill it completely, which shows as 100.00.
                Fill(tool, "BoxWBox", "400", "BoxDBox", "300", "BoxHBox", "250", "ContWidEdit", "1200", "ContDepEdit", "1000", "ContHeigEdit", "1000");
                Ui.Click(tool, "DoCalBtn");
                Assert.Equal("40", Box(tool, "ReqNumUnitBox").Text);
                Assert.Equal("100.00", Box(tool, "CartonTBox").Text);
                Assert.True(Box_Pixels(tool, false) > 1000);

                Ui.Get<ComboBox>(tool, "ChargeTypeCombo").SelectedIndex = 1;
                Ui.Get<ComboBox>(tool, "CylinderOrientCombo").SelectedIndex = 3;
                // Cylinders of diameter 100 and height 300: 196 of them take 196·π·50²·300 ≈
                // 4.618e8 of the 5.6e8 container, which is 82.47%.
                Fill(tool, "BoxWBox", "100", "BoxHBox", "300", "ContWidEdit", "1000", "ContDepEdit", "800", "ContHeigEdit", "700");
                Ui.Click(tool, "DoCalBtn");
                Assert.Equal("196", Box(tool, "ReqNumUnitBox").Text);
                Assert.Equal("82.47", Box(tool, "CartonTBox").Text);

                // Boxes after cylinders: the split search's height cuts do not start at the
                // diameter left from the cylinders.
                Ui.Get<ComboBox>(tool, "ChargeTypeCombo").SelectedIndex = 0;
                Ui.Get<ComboBox>(tool, "CylinderOrientCombo").SelectedIndex = 3;
                Fill(tool, "BoxWBox", "400", "BoxDBox", "250", "BoxHBox", "300");
                Ui.Click(tool, "DoCalBtn");
                // By volume alone, 18 boxes of 3e7 fit the 5.6e8 container, but 19 would need
                // 5.7e8.
                Assert.Equal("18", Box(tool, "ReqNumUnitBox").Text);
            });
        }

        [Fact]
        public void Minimum_surface_lists_the_layouts_and_marks_the_smallest()
        {
            Open("Min_SurfaceBtn", tool =>
            {
                Carton_12(tool);
                Ui.Click(tool, "DoCalBtn");
                DataGridView grid = Ui.Get<DataGridView>(tool, "AreaGrid");
                // Layouts are read from the first seven rows, skipping the one with an empty cell,
                // largest count first.
                Assert.Equal(new[] { "3x4 = 12", "2x3 = 6", "2x2 = 4", "1x3 = 3", "1x2 = 2", "1x1 = 1" },
                    grid.Rows.Cast<DataGridViewRow>().Take(7).Select(r => (string)r.Cells[1].Value).Where(v => v != null));
                // Exactly one row carries the (Minimum) mark. The container boxes then hold 600,
                // 400 and 300, which is 2×2×3 of the 300×200×100 carton.
                Assert.Equal("1.11142 (Minimum)", grid.Rows[2].Cells[2].Value);
                Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells[2].Value?.ToString().EndsWith("(Minimum)") == true);
                Assert.Equal(new[] { "600.0", "400.0", "300.0" }, new[] { "ContWidEdit", "ContDepEdit", "ContHeigEdit" }.Select(n => Box(tool, n).Text));

                // A staggered cylinder row with a top allowance: the material per unit is the
                // listed surface split over the units.
                Ui.Get<ComboBox>(tool, "ChargeTypeCombo").SelectedIndex = 1;
                Ui.Get<ComboBox>(tool, "CylinderOrientCombo").SelectedIndex = 0;
                Fill(tool, "BoxWBox", "100", "BoxHBox", "100", "ReqNumUnitBox", "3", "CartonTBox", "", "TopTbox", "10");
                Ui.Click(tool, "DoCalBtn");
                // Three cylinders are staggered as a row of two and a row of one. Choosing that
                // row fills MaterialSpendingBox with its surface divided among the three units,
                // compared to five places.
                Assert.Equal("1x2+1x1 = 3", grid.Rows[1].Cells[1].Value);
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Assert.Equal(Glob.mix_atof(grid.Rows[1].Cells[2].Value.ToString()) / 3, Glob.mix_atof(Box(tool, "MaterialSpendingBox").Text), 5);
            });
        }

        /// <summary>
        /// A carton sheet printed on a Legal page: under the drawing, which spans the margins,
        /// and above "page 1/1" at the bottom margin stand the grid's header line and the chosen
        /// row's line.
        /// </summary>
        [Fact]
        public void A_printed_carton_sheet_shows_the_chosen_row_under_the_drawing()
        {
            Open("Min_SurfaceBtn", tool =>
            {
                Carton_12(tool);
                Ui.Click(tool, "DoCalBtn");
                Rectangle margins = new Rectangle(100, 100, 650, 1250);
                using (Bitmap image = new Bitmap(1700, 2800))
                {
                    Ui.Print_Page(Ui.Get<PrintDocument>(tool, "printDocument1"), image, margins);
                    int drawing_bottom = image.Height - 1;
                    // Scans up from the page bottom along the column just inside the left margin;
                    // the doubled margins give two bitmap pixels per page unit. The first
                    // non-white pixel is taken as the drawing's bottom. Between there and the
                    // bottom margin, exactly two black text lines must appear.
                    while (image.GetPixel(2 * margins.Left + 2, drawing_bottom).ToArgb() == Color.White.ToArgb())
                        drawing_bottom--;
                    Assert.Equal(2, Ui.Black_Lines(image, drawing_bottom + 1, 2 * margins.Bottom));
                }
            });
        }

        [Fact]
        public void A_sheet_is_saved_listed_read_back_and_deleted()
        {
            Open("Min_SurfaceBtn", tool =>
            {
                Carton_12(tool);
                Ui.Click(tool, "DoCalBtn");
                DataGridView grid = Ui.Get<DataGridView>(tool, "AreaGrid");
                // Row 1 is chosen before saving, so that reading back proves the chosen row is
                // restored along with the container width it gives.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                string width = Box(tool, "ContWidEdit").Text;
                Box(tool, "FileNameBox").Text = "carton A";
                Ui.Click(tool, "SaveBtn");
                // Saving clears the inputs, and the record goes into this month's MS file.
                Assert.Equal("", Box(tool, "BoxWBox").Text);
                string file = Month_File("MS", DateTime.Now);
                Assert.Contains("carton A", File.ReadAllText(file));

                Ui.Click(tool, "ReadBtn");
                DataGridView list = Ui.Get<DataGridView>(tool, "DBlistGrid");
                Assert.Equal("carton A", list.Rows[0].Cells[1].Value);
                Assert.Equal("1 files", Ui.Get<Label>(tool, "Num_FilesLabel").Text);
                Assert.Equal("carton A", Box(tool, "FileNameBox").Text);
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                Assert.Equal(width, Box(tool, "ContWidEdit").Text);

                Ui.Click(tool, "DeleteSheetBtn");
                // After deleting, the list's first cell is empty and the name has gone from the
                // month file.
                Assert.Null(list.Rows[0].Cells[0].Value);
                Assert.DoesNotContain("carton A", File.ReadAllText(file));
            });
        }

        [Fact]
        public void Shift_buttons_move_the_last_box_by_the_step_inside_the_container()
        {
            Open("Max_LoadingBtn", tool =>
            {
                Fill(tool, "BoxWBox", "300", "BoxDBox", "300", "BoxHBox", "300", "ContWidEdit", "500", "ContDepEdit", "400", "ContHeigEdit", "400");
                Ui.Click(tool, "DoCalBtn");
                // Only one 300 cube fits in 500×400×400. It starts in a corner, centred
                // (500−300)/2 = 100 to the left of the middle and (400−300)/2 = 50 to the front.
                Assert.Equal("1", Box(tool, "ReqNumUnitBox").Text);
                Assert.Equal(new[] { -100.0, -50.0 }, new[] { ManualLoadingForm.box_cenx0[0], ManualLoadingForm.box_ceny0[0] });
                DomainUpDown step = Ui.Get<DomainUpDown>(tool, "MoveStepUpDown");
                Assert.Equal("10", step.Text);
                // The default step of 10 moves Right to −90. Front does nothing, since the box
                // already touches that wall.
                Ui.Click(tool, "RightShiftBtn");
                Assert.Equal(-90, ManualLoadingForm.box_cenx0[0]);
                Ui.Click(tool, "FrontShiftBtn");
                Assert.Equal(-50, ManualLoadingForm.box_ceny0[0]);
                // Step index 0 moves as far as the container allows: Right reaches +100, Left −100
                // and Back +50.
                step.SelectedIndex = 0;
                Ui.Click(tool, "RightShiftBtn");
                Assert.Equal(100, ManualLoadingForm.box_cenx0[0]);
                Ui.Click(tool, "LeftShiftBtn");
                Assert.Equal(-100, ManualLoadingForm.box_cenx0[0]);
                Ui.Click(tool, "BackShiftBtn");
                Assert.Equal(50, ManualLoadingForm.box_ceny0[0]);

                // Non limit: the last box, 500 wide, moved Front past box 0, 120 wide, stops at it.
                Ui.Get<ComboBox>(tool, "CylinderOrientCombo").SelectedIndex = 3;
                Fill(tool, "BoxWBox", "200", "BoxDBox", "500", "BoxHBox", "120", "ContWidEdit", "850", "ContDepEdit", "850", "ContHeigEdit", "400",
                    "ChargeWeightBox", "1", "Contain_WLimitBox", "6");
                Ui.Click(tool, "DoCalBtn");
                step.SelectedIndex = 0;
                foreach (string button in new[] { "BackShiftBtn", "LeftShiftBtn", "FrontShiftBtn" })
                    Ui.Click(tool, button);
                // −175 puts the 500-wide last box against the left wall, (850 − 500)/2 = 175 from
                // the middle.
                Assert.Equal(new[] { -175.0, 135.0 }, new[] { ManualLoadingForm.box_cenx0[2], ManualLoadingForm.box_ceny0[2] });
            });
        }

        [Fact]
        public void Non_limit_boxes_are_drawn_inside_the_container_and_stay_after_rotation()
        {
            Open("Max_LoadingBtn", tool =>
            {
                Ui.Get<ComboBox>(tool, "CylinderOrientCombo").SelectedIndex = 3;
                // The 60×100×50 container holds 300000 and each 20×30×100 box takes 60000, so 5 is
                // a full fill. The box's 100 exceeds the container's height of 50, so no box can
                // stand upright.
                Fill(tool, "BoxWBox", "20", "BoxDBox", "30", "BoxHBox", "100", "ContWidEdit", "60", "ContDepEdit", "100", "ContHeigEdit", "50");
                Ui.Click(tool, "DoCalBtn");
                Assert.Equal("5", Box(tool, "ReqNumUnitBox").Text);
                Assert.True(Box_Pixels(tool, false) > 100);
                // No box face may be drawn outside the container outline.
                Assert.Equal(0, Box_Pixels(tool, true));

                Fill(tool, "BoxWBox", "400", "BoxDBox", "300", "BoxHBox", "250", "ContWidEdit", "1200", "ContDepEdit", "1000", "ContHeigEdit", "1000");
                // Each axis starts from a fresh calculation, so every rotation is tested on the
                // same 40-box layout. The axis name labels a failing assertion.
                foreach (string axis in new[] { "X", "Y", "Z" })
                {
                    Ui.Click(tool, "DoCalBtn");
                    Assert.Equal("40", Box(tool, "ReqNumUnitBox").Text);
                    Mouse_Up(tool, axis + "_RotationBtn");
                    Assert.True(Box_Pixels(tool, false) > 1000, axis);
                }
            });
        }

        [Fact]
        public void The_row_saved_is_the_row_shown_and_reading_opens_the_newest_sheet()
        {
            DateTime now = DateTime.Now;
            string file = Month_File("MS", now);
            Open("Min_SurfaceBtn", tool =>
            {
                Carton_12(tool);
                Ui.Click(tool, "SaveBtn");
            });
            // A sheet saved without a calculation stores 0 as its chosen row.
            Assert.EndsWith("\n0\nEND\r", File.ReadAllText(file));

            // Replaces the month file with one earlier sheet, named old, whose ID ends in 000001.
            File.WriteAllText(file, "MS" + now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "-000001\told\t\t\n0\t0\t300\t200\t100\t12\t\n\t\t\t3\t\t\t\t\t\t\t\n0\nEND\r");
            Open("Min_SurfaceBtn", tool =>
            {
                Carton_12(tool);
                Ui.Click(tool, "DoCalBtn");
                Ui.Click(tool, "ReadBtn");
                // Reading with a fresh calculation on screen writes the current sheet with its
                // shown row, 2, as the last record. The list then selects the newer sheet, second
                // in the list, and brings back row 2 and its 600-wide container.
                Assert.EndsWith("\n2\nEND\r", File.ReadAllText(file));
                Assert.Equal(1, Ui.Get<DataGridView>(tool, "DBlistGrid").CurrentCell.RowIndex);
                DataGridView grid = Ui.Get<DataGridView>(tool, "AreaGrid");
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                Assert.True(grid.Rows[2].Selected);
                Assert.Equal("600.0", Box(tool, "ContWidEdit").Text);
            });
        }

        [Fact]
        public void A_read_matching_no_sheet_reports_no_files_and_leaves_the_inputs_working()
        {
            Open("Max_LoadingBtn", tool =>
            {
                Fill(tool, "BoxWBox", "400", "BoxDBox", "300", "BoxHBox", "250", "ContWidEdit", "1200", "ContDepEdit", "1000", "ContHeigEdit", "1000");
                Ui.Click(tool, "ReadBtn");
                DataGridView list = Ui.Get<DataGridView>(tool, "DBlistGrid");
                // Reading with data on screen lists at least one sheet. A name filter that matches
                // none empties the list and shows "0 files".
                Assert.NotNull(list.Rows[0].Cells[0].Value);
                Box(tool, "Search_FileNameEdit").Text = "zzz";
                Ui.Click(tool, "ReadBtn");
                Assert.Null(list.Rows[0].Cells[0].Value);
                Assert.Equal("0 files", Ui.Get<Label>(tool, "Num_FilesLabel").Text);
                Box(tool, "BoxWBox").Text = "4x";
                // The box still filters what is typed, dropping the x from 4x.
                Assert.Equal("4", Box(tool, "BoxWBox").Text);
            });
        }

        [Fact]
        public void Missing_year_folders_are_skipped_and_picked_dates_are_kept()
        {
            int last_year = DateTime.Now.Year - 1;
            string file = Month_File("ML", new DateTime(last_year, 1, 15));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Seeds a sheet from January of last year: a 400×300×250 box in a 1200×1000×1000
            // container, with row 0 chosen.
            File.WriteAllText(file, "ML" + last_year + "/01/15-101010\told\t\t\n0\t0\t400\t300\t250\t\t\n1200\t1000\t1000\t\t\t\t\t\t\t\t\n0\nEND\r");
            Open("Max_LoadingBtn", tool =>
            {
                Ui.Click(tool, "ReadBtn");
                // The default range leaves last year's sheet out. Setting index 0 in the year and
                // month combos moves the start back far enough, and reading then opens the sheet
                // and recomputes its 40 boxes.
                Assert.Null(Ui.Get<DataGridView>(tool, "DBlistGrid").Rows[0].Cells[0].Value);
                Ui.Get<ComboBox>(tool, "BegYearCombo").SelectedIndex = 0;
                Ui.Get<ComboBox>(tool, "BegMonCombo").SelectedIndex = 0;
                Ui.Click(tool, "ReadBtn");
                Assert.Equal("old", Box(tool, "FileNameBox").Text);
                Assert.Equal("40", Box(tool, "ReqNumUnitBox").Text);
            });
        }

        [Fact]
        public void Sheet_ids_keep_their_length_under_en_US()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Sheet IDs are built while en-US is the thread culture. The previous culture is
            // restored in finally, even if an assertion fails.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                Open("Max_LoadingBtn", tool =>
                {
                    Fill(tool, "BoxWBox", "400", "BoxDBox", "300", "BoxHBox", "250", "ContWidEdit", "1200", "ContDepEdit", "1000", "ContHeigEdit", "1000");
                    Ui.Click(tool, "ReadBtn");
                    string id = Box(tool, "SheetIDBox").Text;
                    // The ID must stay 19 characters long and match the one listed first.
                    Assert.Equal(19, id.Length);
                    Assert.Equal(id, Ui.Get<DataGridView>(tool, "DBlistGrid").Rows[0].Cells[0].Value);
                });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
