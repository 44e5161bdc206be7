/*
 * Saves, reloads, deletes and lists minimum-surface ("MS") or max-loading ("ML") sheets, and draws
 * cylinders in the paint box. Each sheet is one text record of four tab-separated lines followed
 * by "END\r", stored in a per-month ".smc" file under a per-year folder; Is_max_loding chooses
 * which family is used. Loading a sheet copies its exact record text into form_dbsheet_str, and
 * saving rebuilds form_cursheet_str from the form and compares the two to choose between skipping
 * the write, replacing the record, or appending a new one. The cylinder code is meant to run in
 * order: build the base rim points, rotate the working copies, then project and paint them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Ori_Manual_Loading_Pattern
{
    public partial class ManualLoadingForm : Form
    {
        /// <summary>
        /// Writes the form's current inputs as a sheet record into its monthly file, either
        /// replacing the record with the same ID or appending a new one under a freshly generated
        /// ID.
        /// </summary>
        private void Save_MinimumSurface_Or_MaxLoading_Sheet()
        {
            bool ok_to_save = false;

            // The required fields differ by page: max-loading needs the container dimensions plus
            // box width and height, while minimum-surface needs the box width and height plus the
            // required unit count instead.
            if (Is_max_loding == true)
            {
                // Box depth is required only when ChargeTypeCombo index is 0; with index 1 the
                // depth box may be empty.
                if (string.IsNullOrEmpty(ContWidEdit.Text) == false &&
                    string.IsNullOrEmpty(ContDepEdit.Text) == false &&
                    string.IsNullOrEmpty(ContHeigEdit.Text) == false &&
                    string.IsNullOrEmpty(BoxWBox.Text) == false &&
                    string.IsNullOrEmpty(BoxHBox.Text) == false &&
                    ((ChargeTypeCombo.SelectedIndex == 0 && string.IsNullOrEmpty(BoxDBox.Text) == false) ||
                      ChargeTypeCombo.SelectedIndex == 1))
                    ok_to_save = true;
            }
            else
            {
                if (ChargeTypeCombo.SelectedIndex == 0)
                {
                    if (string.IsNullOrEmpty(BoxWBox.Text) == false &&
                        string.IsNullOrEmpty(BoxDBox.Text) == false &&
                        string.IsNullOrEmpty(BoxHBox.Text) == false &&
                        string.IsNullOrEmpty(ReqNumUnitBox.Text) == false
                    ) ok_to_save = true;
                }
                else
                {
                    if (string.IsNullOrEmpty(BoxWBox.Text) == false &&
                        string.IsNullOrEmpty(BoxHBox.Text) == false &&
                        string.IsNullOrEmpty(ReqNumUnitBox.Text) == false
                    ) ok_to_save = true;
                }
            }

            // A missing required field makes the method return without writing anything and
            // without showing a message.
            if (ok_to_save == false) return;

            // One timestamp feeds both the date and the time parts of the ID, so the two always
            // agree.
            DateTime pickDate = DateTime.Now;
            // "HH" with the invariant culture gives a 24-hour, zero-padded time, so the length
            // check below holds.
            string cur_time = pickDate.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            string hh_mm_ss = cur_time;
            if (cur_time.Contains(":") == true && cur_time.Length == 8)
            {
                // The 24-hour time "HH:mm:ss" (8 characters in every culture) becomes "hhmmss",
                // e.g. "14:22:33" -> "142233", keeping the fixed 19-character ID layout.
                hh_mm_ss = cur_time.Substring(0, 2) + cur_time.Substring(3, 2) +
                    cur_time.Substring(6, 2);
            }
            // This flag means "write as a new record" (append) from here on, not only that the ID
            // box was empty.
            bool sheetIDbox_is_empty = false;
            // A generated ID has the pattern "MSyyyy/MM/dd-hhmmss" or "MLyyyy/MM/dd-hhmmss", 19
            // characters: 2 + 4 + 1 + 2 + 1 + 2 + 1 + 6. The readers and the list take the year,
            // month and day from fixed positions in it.
            if (string.IsNullOrEmpty(SheetIDBox.Text) == true)
            {
                if (Is_max_loding == true)
                    SheetIDBox.Text = "ML" + pickDate.Year.ToString() + "/" + pickDate.Month.ToString("00")
                        + "/" + pickDate.Day.ToString("00") + "-" + hh_mm_ss;
                else
                    SheetIDBox.Text = "MS" + pickDate.Year.ToString() + "/" + pickDate.Month.ToString("00")
                        + "/" + pickDate.Day.ToString("00") + "-" + hh_mm_ss;

                sheetIDbox_is_empty = true;
            }

            //****************************
            // form_cursheet_str
            //****************************
            string str1 = SheetIDBox.Text + "\t" + FileNameBox.Text + "\t" + OperatorBox.Text + "\t" + NoteBox.Text + "\n";
            // The combo selections are stored as integer indexes, and the reader turns them back
            // with Convert.ToInt32.
            string str2 = ChargeTypeCombo.SelectedIndex + "\t" + CylinderOrientCombo.SelectedIndex + "\t" +
                BoxWBox.Text + "\t" + BoxDBox.Text + "\t" + BoxHBox.Text + "\t" + ReqNumUnitBox.Text + "\t" + ChargeWeightBox.Text + "\n";
            string str3 = ContWidEdit.Text + "\t" + ContDepEdit.Text + "\t" + ContHeigEdit.Text + "\t" +
                CartonTBox.Text + "\t" + BottomTbox.Text + "\t" + TopTbox.Text + "\t" + LeftTbox.Text + "\t" + RightTbox.Text
                + "\t" + BackTbox.Text + "\t" + FrontTbox.Text + "\t" + Contain_WLimitBox.Text + "\n";
            string str4 = "0\n";
            // Only the minimum-surface page has an area grid, so max-loading sheets, and sheets
            // saved before any calculation, store row 0.
            if (Is_max_loding == false && AreaGrid.CurrentCell != null) str4 = AreaGrid.CurrentCell.RowIndex + "\n";
            form_cursheet_str = str1 + str2 + str3 + str4 + "END\r";

            // The ID came from a loaded sheet, so decide between overwriting that record and
            // saving a copy under a new ID.
            if (sheetIDbox_is_empty == false)//check if find duplicated SheetID
            {
                // The record is identical to what was loaded, so there is nothing to write.
                if (form_cursheet_str == form_dbsheet_str) return;//just show what we read from database

                // Extract fields 1 and 2 (file name and operator) of the loaded record by counting
                // tabs.
                string s_filename = "";//src str
                string s_operator = "";
                int ll = form_dbsheet_str.Length;
                int jj = 0;
                int stp_B_pntr = -1;
                int stp_E_pntr = -1;
                // Example: for "ID\tA\tB\tnote\n", the second tab sees jj == 1 and captures "A",
                // and the third sees jj == 2 and captures "B". jj then reaches 3 and the loop
                // stops. A field with nothing between two tabs leaves its string as "".
                for (int ii = 0; ii < ll; ii++)
                {
                    if (form_dbsheet_str[ii] == '\t')
                    {
                        if (stp_B_pntr >= 0 && stp_E_pntr >= stp_B_pntr)
                        {
                            if (jj == 1)
                                s_filename = form_dbsheet_str.Substring(stp_B_pntr, stp_E_pntr - stp_B_pntr + 1);
                            else if (jj == 2)
                                s_operator = form_dbsheet_str.Substring(stp_B_pntr, stp_E_pntr - stp_B_pntr + 1);
                        }
                        jj++;
                        if (jj >= 3) break;

                        stp_B_pntr = -1;
                        stp_E_pntr = -1;
                    }
                    else
                    {
                        if (stp_B_pntr < 0) stp_B_pntr = ii;
                        stp_E_pntr = ii;
                    }
                }
                // The same file name and operator overwrite the loaded record. A change to either
                // saves a new sheet, so the old record is kept under its own ID.
                if (s_filename == FileNameBox.Text && s_operator == OperatorBox.Text)
                    sheetIDbox_is_empty = false;
                else
                {
                    sheetIDbox_is_empty = true;

                    SheetIDBox.Text = (Is_max_loding == true ? "ML" : "MS") + pickDate.Year.ToString() + "/" + pickDate.Month.ToString("00")
                        + "/" + pickDate.Day.ToString("00") + "-" + hh_mm_ss;

                    str1 = SheetIDBox.Text + "\t" + FileNameBox.Text + "\t" + OperatorBox.Text + "\t" + NoteBox.Text + "\n";
                    form_cursheet_str = str1 + str2 + str3 + str4 + "END\r";
                }
            }

            string path;
            string dir;
            string sheetid = SheetIDBox.Text;
            // Characters 2..5 of the ID are the year and 7..8 are the month, which pick the
            // monthly file.
            path = MinimumSurface_Or_MaxLoading_File_Path_Name(sheetid.Substring(2, 4), sheetid.Substring(7, 2), true, out dir);

            // The file counts as present only if some entry from GetFiles equals path exactly as a
            // string, so both must be built in the same form.
            string[] dirs = Directory.GetFiles(dir);
            bool dirs_find = false;
            foreach (string dir2 in dirs)
            {
                if (dir2 == path)
                {
                    dirs_find = true;
                    break;
                }
            }

            string str_in;
            str_in = "";
            if (dirs_find == true)
            {
                str_in = System.IO.File.ReadAllText(path);
            }

            // New records go at the end of the file, or start a new file when the month has none
            // yet.
            if (sheetIDbox_is_empty == true)
            {
                if (dirs_find == true)
                {
                    System.IO.File.WriteAllText(path, str_in + form_cursheet_str);
                    form_dbsheet_str = form_cursheet_str;
                }
                else
                {
                    System.IO.File.WriteAllText(path, form_cursheet_str);
                    form_dbsheet_str = form_cursheet_str;
                }
            }
            else
            {
                if (dirs_find == true)
                {
                    // IndexOf finds the first place the ID text occurs, and the record is taken to
                    // run from there to the next terminator.
                    int ii = str_in.IndexOf(sheetid);
                    if (ii >= 0)
                    {
                        int jj = -1;
                        int ll = str_in.Length;
                        int kk;
                        for (kk = ii; kk < ll; kk++)
                        {
                            // A 'D' followed by '\r' two and three characters ahead marks the end
                            // of "END\r", and jj is the index of the '\r'. Example: a record at
                            // 100 whose "END\r" occupies 180..183 gives kk = 180 and jj = 183, and
                            // Remove(100, 84) drops 100..183 inclusive.
                            if (kk + 3 < ll && str_in[kk + 2] == 'D' && str_in[kk + 3] == '\r')
                            {
                                jj = kk + 3;
                                break;
                            }
                        }
                        // If the ID or its terminator is not found, the file is left alone and
                        // form_dbsheet_str is not updated.
                        if (jj > ii)
                        {
                            str_in = str_in.Remove(ii, jj - ii + 1);
                            str_in = str_in.Insert(ii, form_cursheet_str);
                            System.IO.File.WriteAllText(path, str_in);
                            form_dbsheet_str = form_cursheet_str;
                        }//End of write the sheet into the file
                    }//End of correct sheetID index
                }//End of if (dirs_find == true)
            }
        }
        /// <summary>
        /// Finds sheet_id in its monthly file, then either removes that record and its list row
        /// (del true) or fills the form from it and reruns the calculation.
        /// </summary>
        private void Read_Or_Delete_a_MinimumSurface_Or_MaxLoading_Sheet(string sheet_id, bool del)
        {
            string dir;
            // The same ID positions as in saving (year at 2..5, month at 7..8) pick the file.
            string path = MinimumSurface_Or_MaxLoading_File_Path_Name(sheet_id.Substring(2, 4), sheet_id.Substring(7, 2), false, out dir);

            string[] dirs = Directory.GetFiles(dir);
            bool dirs_find = false;
            foreach (string dir2 in dirs)
            {
                if (dir2 == path)
                {
                    dirs_find = true;
                    break;
                }
            }
            // A missing monthly file is reported in Chinese when language is 1 and in English
            // otherwise.
            if (dirs_find == false)
            {
                if (language == 1)
                    MessageBox.Show(path + " 不存在！");
                else
                    MessageBox.Show(path + " not exist!");
                return;
            }

            string str_in;
            str_in = System.IO.File.ReadAllText(path);
            // inner_operation stays set while fields are filled, and is cleared on the early
            // return for an unknown ID, after deleting, and at the end.
            inner_operation = true;

            int ll = str_in.Length;
            int ii1 = 0;
            string substr;
            int readcount = 0;
            int readcount2 = 0;
            int iB = -1;
            int iE = -1;

            int idx = str_in.IndexOf(sheet_id);
            if (idx < 0)
            {
                inner_operation = false;
                return;
            }

            int selected_row = 0;
            int stp_E_pntr = -1;
            ii1 = idx;
            for (; ii1 < ll; ii1++)
            {
                // The same terminator search as in saving: stp_E_pntr becomes the index of the
                // '\r' of this record's "END\r".
                if (ii1 + 3 < ll && str_in[ii1 + 2] == 'D' && str_in[ii1 + 3] == '\r')
                {
                    stp_E_pntr = ii1 + 3;
                    break;
                }
            }
            if (stp_E_pntr <= idx) return;

            // Deleting rewrites the file without the record, then closes the gap in the list grid.
            if (del == true)//delete the matched sheet
            {
                str_in = str_in.Remove(idx, stp_E_pntr - idx + 1);
                System.IO.File.WriteAllText(path, str_in);

                // This assumes DBlistGrid's current cell is on the deleted sheet's row. Each
                // following row is copied up one place, and the loop stops once the row just
                // copied in has an empty first cell.
                ii1 = DBlistGrid.CurrentCell.RowIndex;//get to-be-deleted row
                for (; ii1 < DBlistGrid.RowCount - 1; ii1++)
                {
                    for (int jj1 = 0; jj1 < DBlistGrid.ColumnCount; jj1++)
                        DBlistGrid.Rows[ii1].Cells[jj1].Value = DBlistGrid.Rows[ii1 + 1].Cells[jj1].Value;
                    if (DBlistGrid.Rows[ii1 + 1].Cells[0].Value == null) break;
                }
                inner_operation = false;
                return;
            }

            // The exact stored record text is kept so that a later save can tell whether anything
            // changed.
            form_dbsheet_str = str_in.Substring(idx, stp_E_pntr - idx + 1);
            str_in = form_dbsheet_str;
            ll = str_in.Length;
            // Dropping the 4 terminator characters makes the scan end at the '\n' of the last
            // line.
            ll -= 4;//remove END\r
            ii1 = 0;
            // The field parser ends a field at each tab or newline and moves to the next line on
            // '\n'. readcount is the line and readcount2 is the column within it; a field with no
            // characters yields "".
            for (; ii1 < ll; ii1++)//read the sheet from the file
            {
                if (str_in[ii1] == '\t' || str_in[ii1] == '\n')
                {
                    if (iB >= 0 && iE >= iB) substr = str_in.Substring(iB, iE - iB + 1);
                    else substr = "";

                    if (readcount == 0)
                    {
                        if (readcount2 == 0) SheetIDBox.Text = substr;
                        else if (readcount2 == 1) FileNameBox.Text = substr;
                        else if (readcount2 == 2) OperatorBox.Text = substr;
                        else if (readcount2 == 3) NoteBox.Text = substr;
                    }
                    else if (readcount == 1)
                    {
                        // The flag is lowered while ChargeTypeCombo changes, and DoEvents pumps
                        // pending messages so that change is handled with the flag off. The flag
                        // is then raised again for the remaining fields.
                        if (readcount2 == 0)
                        {
                            inner_operation = false;
                            // Convert.ToInt32 throws on a non-numeric field, so the stored indexes
                            // must be plain integers.
                            ChargeTypeCombo.SelectedIndex = Convert.ToInt32(substr);
                            System.Windows.Forms.Application.DoEvents();
                            inner_operation = true;
                        }
                        else if (readcount2 == 1) CylinderOrientCombo.SelectedIndex = Convert.ToInt32(substr);
                        else if (readcount2 == 2) BoxWBox.Text = substr;
                        else if (readcount2 == 3) BoxDBox.Text = substr;
                        else if (readcount2 == 4) BoxHBox.Text = substr;
                        else if (readcount2 == 5) ReqNumUnitBox.Text = substr;
                        else if (readcount2 == 6) ChargeWeightBox.Text = substr;
                    }
                    else if (readcount == 2)
                    {
                        if (readcount2 == 0)
                        {
                            inner_operation = true;
                            ContWidEdit.Text = substr;
                            inner_operation = true;
                        }
                        else if (readcount2 == 1) ContDepEdit.Text = substr;
                        else if (readcount2 == 2) ContHeigEdit.Text = substr;
                        else if (readcount2 == 3) CartonTBox.Text = substr;
                        else if (readcount2 == 4) BottomTbox.Text = substr;
                        else if (readcount2 == 5) TopTbox.Text = substr;
                        else if (readcount2 == 6) LeftTbox.Text = substr;
                        else if (readcount2 == 7) RightTbox.Text = substr;
                        else if (readcount2 == 8) BackTbox.Text = substr;
                        else if (readcount2 == 9) FrontTbox.Text = substr;
                        else if (readcount2 == 10) Contain_WLimitBox.Text = substr;
                    }
                    else if (readcount == 3)
                    {
                        // The stored area row is used only on the minimum-surface page;
                        // max-loading always calculates with 0.
                        if (readcount2 == 0 && Is_max_loding == false) selected_row = Convert.ToInt32(substr);
                    }

                    iB = -1;
                    iE = -1;

                    readcount2++;
                    if (str_in[ii1] == '\n') { readcount++; readcount2 = 0; }//next row
                }
                else
                {
                    if (iB < 0) iB = ii1;
                    iE = ii1;
                }
            }

            //***************************************
            // Calculate
            //***************************************
            if (Is_max_loding == false)
            {
                // The stored row index must exist in AreaGrid. It is selected and highlighted, and
                // the calculation is run for it.
                AreaGrid.Rows[selected_row].Selected = true;//highlight a area of the max loading page
                AreaGrid.Rows[selected_row].Cells[1].Selected = true;
                CalculationPanel.Visible = true;

                DoCalBtn_Click_Routine(selected_row);
            }
            else
            {
                // For max-loading, the restored texts are turned into the numeric inputs directly,
                // with an empty box giving 0.
                if (string.IsNullOrEmpty(ContWidEdit.Text) == true) contain_W = 0;
                else contain_W = Glob.mix_atof(ContWidEdit.Text);
                if (string.IsNullOrEmpty(ContDepEdit.Text) == true) contain_D = 0;
                else contain_D = Glob.mix_atof(ContDepEdit.Text);
                if (string.IsNullOrEmpty(ContHeigEdit.Text) == true) contain_H = 0;
                else contain_H = Glob.mix_atof(ContHeigEdit.Text);

                // Box width doubles as the cylinder diameter and box height as the cylinder
                // length, so both pairs are set together.
                if (string.IsNullOrEmpty(BoxWBox.Text) == true) { form_cyn_D = 0; box_W = 0; }
                else { box_W = Glob.mix_atof(BoxWBox.Text); form_cyn_D = box_W; }
                if (string.IsNullOrEmpty(BoxDBox.Text) == true) box_D = 0;
                else box_D = Glob.mix_atof(BoxDBox.Text);
                if (string.IsNullOrEmpty(BoxHBox.Text) == true) { box_H = 0; form_cyn_L = 0; }
                else { box_H = Glob.mix_atof(BoxHBox.Text); form_cyn_L = box_H; }
                DoCalBtn_Click_Routine(0);
            }

            inner_operation = false;
        }
        /// <summary>
        /// Fills DBlistGrid with every sheet of the current family whose ID date lies in the chosen
        /// range and whose file name, operator and note contain the search texts.
        /// </summary>
        private void Get_MinimumSurface_Or_MaxLoading_Sheet_List()
        {
            // Both flags stay set while the grid is filled and are cleared at the end.
            form_isloading = true;
            inner_operation = true;
            // language 1 selects the Chinese data root; any other value selects the English one.
            string strComp = Path.Combine(Glob.storage_root, "egSmartCalDB");
            if (language == 1) strComp = Path.Combine(Glob.storage_root, "cnSmartCalDB");
            string header = "MS";
            string dir1 = Path.Combine(strComp, "MinSurface");
            string dir = "MS";
            if (Is_max_loding == true)
            {
                header = "ML";
                dir1 = Path.Combine(strComp, "MaxLoading");
                dir = "ML";
            }

            int yyyy_B = Convert.ToInt32(BegYearCombo.Text);
            int yyyy_E = Convert.ToInt32(EndYearCombo.Text);
            int mm_B = Convert.ToInt32(BegMonCombo.Text);
            int mm_E = Convert.ToInt32(EndMonCombo.Text);
            int yyyy;
            // The ranges come from string concatenation, so the month and day combo texts must be
            // two digits: "2023" + "05" + "09" gives 20230509, while an unpadded "5" would give a
            // shorter and wrongly ordered number.
            int yyyymm_B = Convert.ToInt32(BegYearCombo.Text + BegMonCombo.Text);
            int yyyymm_E = Convert.ToInt32(EndYearCombo.Text + EndMonCombo.Text);
            int yyyymmdd_B = Convert.ToInt32(BegYearCombo.Text + BegMonCombo.Text + BegDateCombo.Text);
            int yyyymmdd_E = Convert.ToInt32(EndYearCombo.Text + EndMonCombo.Text + EndDateCombo.Text);

            string path;
            string fileextname = header + "*.smc";
            string data_src = "";
            int yyyymmdd;
            string prob_title = "";
            int rowcount = 0;
            int stp_B_pntr = -1;
            int stp_E_pntr = -1;
            for (yyyy = yyyy_B; yyyy <= yyyy_E; yyyy++)
            {
                // There is one directory per year that has sheets (other years are skipped), and
                // within it one file per month whose name carries yyyymm at positions 2..7. Months
                // outside the range are skipped before reading.
                path = Path.Combine(dir1, dir + yyyy.ToString());
                if (!Directory.Exists(path)) continue;
                string[] dirs = Directory.GetFiles(path, fileextname);

                bool file_us_find = false;
                bool file_op_find = false;
                bool file_nt_find = false;
                string ss = "";

                foreach (string dir2 in dirs)
                {
                    // File name characters 2..7 are read as yyyymm; a name whose digits are not
                    // there makes Convert.ToInt32 throw.
                    int yyyymm = Convert.ToInt32(System.IO.Path.GetFileName(dir2).Substring(2, 6));
                    if (yyyymm < yyyymm_B || yyyymm > yyyymm_E) continue;

                    data_src = System.IO.File.ReadAllText(dir2);//The all-in-one calculated results

                    int lll = data_src.Length;
                    int rrr_E = data_src.IndexOf("END\r");
                    // Each pass handles the record at the start of the remaining text. The loop
                    // ends when no "END\r" remains, or when one sits at position 0.
                    while (rrr_E > 0)//Read all sheet within the yearmon.smc file
                    {
                        // The first 19 characters must form a valid ID before its date digits are
                        // read.
                        prob_title = data_src.Substring(0, 19);//MLyyyy/mm/dd-hhmmss
                        if (Glob.Is_leagal_SheetID(header, prob_title) == true)
                        {
                            // The year is at 2..5, the month at 7..8 and the day at 10..11, giving
                            // yyyymmdd for the day-range test.
                            yyyymmdd = Convert.ToInt32(prob_title.Substring(2, 4) + prob_title.Substring(7, 2) + prob_title.Substring(10, 2));
                            if (yyyymmdd >= yyyymmdd_B && yyyymmdd <= yyyymmdd_E)
                            {
                                // Fields start at index 20, just past the 19-character ID and its
                                // tab.
                                stp_B_pntr = 20;
                                stp_E_pntr = -1;
                                // The ID is written into the current row before the filters are
                                // known. A row that fails a filter is overwritten by the next
                                // match or cleared after the scan.
                                DBlistGrid.Rows[rowcount].Cells[0].Value = data_src.Substring(0, 19);//ID

                                //Read FileName(UseName), Operator, Note
                                int jj1 = 1;
                                int ii1 = 20;
                                for (; ii1 < lll; ii1++)
                                {
                                    if (data_src[ii1] == '\t' || data_src[ii1] == '\n')
                                    {
                                        stp_E_pntr = ii1;
                                        // The field lies between separators; two adjacent
                                        // separators give an empty string.
                                        ss = data_src.Substring(stp_B_pntr, stp_E_pntr - stp_B_pntr);

                                        if (jj1 == 1)
                                        {
                                            file_us_find = false;
                                            // An empty search box matches any field; otherwise the
                                            // field must contain the search text.
                                            if (string.IsNullOrEmpty(Search_FileNameEdit.Text) == true
                                             || (string.IsNullOrEmpty(Search_FileNameEdit.Text) == false
                                             && ss.IndexOf(Search_FileNameEdit.Text) >= 0)) file_us_find = true;
                                        }
                                        else if (jj1 == 2)
                                        {
                                            file_op_find = false;
                                            if (string.IsNullOrEmpty(Search_OperatorEdit.Text) == true
                                            || (string.IsNullOrEmpty(Search_OperatorEdit.Text) == false
                                             && ss.IndexOf(Search_OperatorEdit.Text) >= 0)) file_op_find = true;
                                        }
                                        else if (jj1 == 3)
                                        {
                                            file_nt_find = false;
                                            if (string.IsNullOrEmpty(Search_NoteEdit.Text) == true
                                            || (string.IsNullOrEmpty(Search_NoteEdit.Text) == false
                                             && ss.IndexOf(Search_NoteEdit.Text) >= 0)) file_nt_find = true;
                                        }

                                        if (jj1 <= 2) DBlistGrid.Rows[rowcount].Cells[jj1].Value = ss;
                                        else if (jj1 == 3) DBlistGrid.Rows[rowcount].Cells[3].Value = ss;

                                        jj1++;
                                        stp_B_pntr = ii1 + 1;
                                        if (data_src[ii1] == '\n') break;
                                    }
                                }

                                // Only a sheet passing all three filters advances rowcount, which
                                // keeps its row.
                                if (file_us_find == true)
                                {
                                    if (file_op_find == true)
                                    {
                                        if (file_nt_find == true)
                                        {
                                            rowcount++;
                                            // When the kept rows reach the grid size, 100 more
                                            // rows are added and DoEvents lets the window repaint.
                                            if (rowcount >= DBlistGrid.RowCount)
                                            {
                                                DBlistGrid.RowCount = rowcount + 100;
                                                System.Windows.Forms.Application.DoEvents();
                                            }
                                        }
                                    }
                                }// end of if (file_nt_find && file_op_find && file_us_find)
                            }
                        }

                        //End of recored a sheet-----------------------------------------------
                        data_src = data_src.Substring(rrr_E + 4, lll - rrr_E - 4);
                        lll = data_src.Length;
                        rrr_E = data_src.IndexOf("END\r");
                    }// enf of if (rrr_E > 0) (Read all sheet within the yearmon.smc file)
                }//end of foreach (string dir2 in dirs)
            }//end of for (yyyy = yyyy_B; yyyy <= yyyy_E; yyyy++

            //Clear the extra strs (every row when no sheet matches)
            int continuous_empty_count = 0;
            int jj;
            int ii;
            // Rows from earlier, longer searches are cleared from rowcount onward. Clearing stops
            // once more than 30 empty rows come in a row; for example, after 30 empty rows the
            // 31st ends the loop, and a filled row in between resets the count.
            for (ii = rowcount; ii < DBlistGrid.RowCount; ii++)
            {
                if (DBlistGrid.Rows[ii].Cells[0].Value == null)//null
                {
                    continuous_empty_count++;
                    if (continuous_empty_count > 30) break;
                }
                else continuous_empty_count = 0;//must be continuous empty

                for (jj = 0; jj < DBlistGrid.ColumnCount; jj++) DBlistGrid.Rows[ii].Cells[jj].Value = null;
            }

            // The last matching sheet becomes the current cell, which the delete path later uses
            // as the row to remove.
            if (rowcount > 0) DBlistGrid.CurrentCell = DBlistGrid.Rows[rowcount - 1].Cells[0];
            inner_operation = false;
            Num_FilesLabel.Text = rowcount.ToString() + (language == 1 ? " 个文件" : " files");

            form_isloading = false;
        }
        /// <summary>
        /// Builds two rims of 36 points, radius cynD / 2, at ±cynL / 2 along the axis chosen by
        /// orient, plus the two rim centres.
        /// </summary>
        private void Get_Cylinder_Initial_Relative__Coordinates(int orient, double cynD, double cynL) // relative 2 point x0y0z0
        {
            int ii;
            // 36 steps of 2π/36 (10°) each cover the full circle.
            double theta = Math.PI * 2.0 / 36.0;
            double beta = 0.0;

            // Orients 0/1 use the z axis, 2/3 the x axis and 4/5 the y axis. Any other value
            // leaves the base arrays unchanged, and the copy below repeats their previous
            // contents.
            if (orient == 0 || orient == 1)//Axis is z
            {
                for (ii = 0; ii < 36; ii++)
                {
                    rel_cynUp_pntx0[ii] = 0.5 * cynD * Math.Cos(beta);
                    rel_cynBot_pntx0[ii] = rel_cynUp_pntx0[ii];
                    rel_cynUp_pnty0[ii] = 0.5 * cynD * Math.Sin(beta);
                    rel_cynBot_pnty0[ii] = rel_cynUp_pnty0[ii];
                    beta = beta + theta;

                    // Example: cynD = 100 and cynL = 200 put point 0 of the top rim at (50, 0,
                    // 100) and the matching bottom point at (50, 0, -100).
                    rel_cynUp_pntz0[ii] = 0.5 * cynL;
                    rel_cynBot_pntz0[ii] = -0.5 * cynL;
                }
                // Index 0 is the top rim's centre and index 1 the bottom's.
                form_rel_circle_cenx0[0] = 0.0;
                form_rel_circle_ceny0[0] = 0.0;
                form_rel_circle_cenz0[0] = 0.5 * cynL;
                form_rel_circle_cenx0[1] = 0.0;
                form_rel_circle_ceny0[1] = 0.0;
                form_rel_circle_cenz0[1] = -0.5 * cynL;
            }
            else if (orient == 2 || orient == 3)//Axis is x
            {
                for (ii = 0; ii < 36; ii++)
                {
                    rel_cynUp_pnty0[ii] = 0.5 * cynD * Math.Cos(beta);
                    rel_cynBot_pnty0[ii] = rel_cynUp_pnty0[ii];
                    rel_cynUp_pntz0[ii] = 0.5 * cynD * Math.Sin(beta);
                    rel_cynBot_pntz0[ii] = rel_cynUp_pntz0[ii];
                    beta = beta + theta;

                    rel_cynUp_pntx0[ii] = 0.5 * cynL;
                    rel_cynBot_pntx0[ii] = -0.5 * cynL;
                }
                form_rel_circle_cenz0[0] = 0.0;
                form_rel_circle_ceny0[0] = 0.0;
                form_rel_circle_cenx0[0] = 0.5 * cynL;
                form_rel_circle_cenz0[1] = 0.0;
                form_rel_circle_ceny0[1] = 0.0;
                form_rel_circle_cenx0[1] = -0.5 * cynL;
            }
            else if (orient == 4 || orient == 5)//Axis is y
            {
                for (ii = 0; ii < 36; ii++)
                {
                    rel_cynUp_pntx0[ii] = 0.5 * cynD * Math.Cos(beta);
                    rel_cynBot_pntx0[ii] = rel_cynUp_pntx0[ii];
                    rel_cynUp_pntz0[ii] = 0.5 * cynD * Math.Sin(beta);
                    rel_cynBot_pntz0[ii] = rel_cynUp_pntz0[ii];
                    beta = beta + theta;

                    rel_cynUp_pnty0[ii] = 0.5 * cynL;
                    rel_cynBot_pnty0[ii] = -0.5 * cynL;
                }
                form_rel_circle_cenx0[0] = 0.0;
                form_rel_circle_cenz0[0] = 0.0;
                form_rel_circle_ceny0[0] = 0.5 * cynL;
                form_rel_circle_cenx0[1] = 0.0;
                form_rel_circle_cenz0[1] = 0.0;
                form_rel_circle_ceny0[1] = -0.5 * cynL;
            }

            // The working arrays start as copies of the base arrays and are the ones passed to
            // rotation and drawing. The base arrays are never passed, so they keep the unrotated
            // pose.
            for (ii = 0; ii < 36; ii++)
            {
                rel_cynUp_pntx[ii] = rel_cynUp_pntx0[ii];
                rel_cynBot_pntx[ii] = rel_cynBot_pntx0[ii];
                rel_cynUp_pnty[ii] = rel_cynUp_pnty0[ii];
                rel_cynBot_pnty[ii] = rel_cynBot_pnty0[ii];
                rel_cynUp_pntz[ii] = rel_cynUp_pntz0[ii];
                rel_cynBot_pntz[ii] = rel_cynBot_pntz0[ii];
            }
            for (ii = 0; ii < 2; ii++)
            {
                form_rel_circle_cenx[ii] = form_rel_circle_cenx0[ii];
                form_rel_circle_ceny[ii] = form_rel_circle_ceny0[ii];
                form_rel_circle_cenz[ii] = form_rel_circle_cenz0[ii];
            }
        }
        /// <summary>
        /// Passes the same three angles to MLP.Point_Coordinate_Rotation for both rims and both
        /// centres, so points and centres get one shared transform. It works only on the working
        /// arrays filled by the initial-coordinate method.
        /// </summary>
        private void Get_Cylinder_Rotated_Relative_Coordinates(double d_alpha, double d_beta, double d_fi)
        {
            MLP.Point_Coordinate_Rotation(
                d_alpha,//double theta   // anti-clockwise
                d_beta,//double alpha    //
                d_fi,//double beta     //
                36,//int nn
                rel_cynUp_pntx,
                rel_cynUp_pnty,
                rel_cynUp_pntz);
            MLP.Point_Coordinate_Rotation(
                d_alpha,//double theta   // anti-clockwise
                d_beta,//double alpha    //
                d_fi,//double beta     //
                36,//int nn
                rel_cynBot_pntx,
                rel_cynBot_pnty,
                rel_cynBot_pntz);
            MLP.Point_Coordinate_Rotation(
                d_alpha,//double theta   // anti-clockwise
                d_beta,//double alpha    //
                d_fi,//double beta     //
                2,//int nn
                form_rel_circle_cenx,
                form_rel_circle_ceny,
                form_rel_circle_cenz);
        }
        /// <summary>
        /// Paints num_cyns copies of the current cylinder, each shifted by its centre pixel, and
        /// shows the result in PaintBox.
        /// </summary>
        private void Draw_Cylinders_Along_Container_Height(int num_cyns, int[] cyn_cen_pixelX, int[] cyn_cen_pixelZ)
        {
            // Only x and z are projected to screen pixels, for the top rim and then for the bottom
            // rim. y is used further down only to pick the painting order.
            Get_Box_Point_Relative_Pixel_Coordinates(
                36,
                rel_cynUp_pntx,
                rel_cynUp_pntz,
                rel_cynUp_R_pixel_x,
                rel_cynUp_R_pixel_z,
                false);
            Get_Box_Point_Relative_Pixel_Coordinates(
                36,
                rel_cynBot_pntx,
                rel_cynBot_pntz,
                rel_cynBot_L_pixel_x,
                rel_cynBot_pixel_z,
                false);

            System.Drawing.Pen wPen = new System.Drawing.Pen(System.Drawing.Color.White, 2.0f);
            System.Drawing.Pen wthPen = new System.Drawing.Pen(System.Drawing.Color.White, 1.0f);
            System.Drawing.Pen gPen = new System.Drawing.Pen(System.Drawing.Color.Green, 1.0f);
            System.Drawing.SolidBrush gBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Green);
            System.Drawing.SolidBrush rBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Brown);

            System.Drawing.Point[] pnt5 = new System.Drawing.Point[4];
            System.Drawing.Point pnt3 = default(System.Drawing.Point);
            System.Drawing.Point pnt4 = default(System.Drawing.Point);
            System.Drawing.Point pnt1 = default(System.Drawing.Point);
            System.Drawing.Point pnt2 = default(System.Drawing.Point);
            System.Drawing.Point[] pnt3_1 = new System.Drawing.Point[36];
            System.Drawing.Point[] pnt4_1 = new System.Drawing.Point[36];
            int ii;
            int k1 = 0;
            int l1 = 18;
            // The silhouette edges come from the pair of opposite top-rim points (ii and ii + 18)
            // that lie farthest apart on screen, measured by squared pixel distance. The search
            // starts with pair 0/18; if pair 5/23 is farther, k1 = 5 and l1 = 23. Strict "<" keeps
            // the earlier pair on a tie.
            int m1 = (rel_cynUp_R_pixel_x[18] - rel_cynUp_R_pixel_x[0]) * (rel_cynUp_R_pixel_x[18] - rel_cynUp_R_pixel_x[0])
                + (rel_cynUp_R_pixel_z[18] - rel_cynUp_R_pixel_z[0]) * (rel_cynUp_R_pixel_z[18] - rel_cynUp_R_pixel_z[0]);
            for (ii = 1; ii < 18; ii++)
            {
                int mm = (rel_cynUp_R_pixel_x[ii + 18] - rel_cynUp_R_pixel_x[ii]) * (rel_cynUp_R_pixel_x[ii + 18] - rel_cynUp_R_pixel_x[ii])
                    + (rel_cynUp_R_pixel_z[ii + 18] - rel_cynUp_R_pixel_z[ii]) * (rel_cynUp_R_pixel_z[ii + 18] - rel_cynUp_R_pixel_z[ii]);
                if (m1 < mm)
                {
                    k1 = ii;
                    l1 = ii + 18;
                    m1 = mm;
                }
            }// end of for (ii = 1; ii < 18; ii++)//36 points on top-left cylinder boundary

            // cyn_cen_pixelX and cyn_cen_pixelZ must hold at least num_cyns entries.
            for (int jj = 0; jj < num_cyns; jj++)
            {
                for (ii = 0; ii < 36; ii++)
                {
                    pnt3_1[ii].X = rel_cynUp_R_pixel_x[ii] + cyn_cen_pixelX[jj];
                    pnt3_1[ii].Y = rel_cynUp_R_pixel_z[ii] + cyn_cen_pixelZ[jj];
                    pnt4_1[ii].X = rel_cynBot_L_pixel_x[ii] + cyn_cen_pixelX[jj];
                    pnt4_1[ii].Y = rel_cynBot_pixel_z[ii] + cyn_cen_pixelZ[jj];
                }
                // Whichever rim's centre has the larger y is painted first in green. The side band
                // and the other rim in brown follow, so they cover it.
                if (form_rel_circle_ceny[0] <= form_rel_circle_ceny[1])
                {
                    g.DrawPolygon(wPen, pnt4_1);
                    g.FillPolygon(gBrush, pnt4_1);

                    pnt3.X = rel_cynUp_R_pixel_x[l1] + cyn_cen_pixelX[jj];
                    pnt3.Y = rel_cynUp_R_pixel_z[l1] + cyn_cen_pixelZ[jj];
                    pnt4.X = rel_cynUp_R_pixel_x[k1] + cyn_cen_pixelX[jj];
                    pnt4.Y = rel_cynUp_R_pixel_z[k1] + cyn_cen_pixelZ[jj];
                    pnt1.X = rel_cynBot_L_pixel_x[k1] + cyn_cen_pixelX[jj];
                    pnt1.Y = rel_cynBot_pixel_z[k1] + cyn_cen_pixelZ[jj];
                    pnt2.X = rel_cynBot_L_pixel_x[l1] + cyn_cen_pixelX[jj];
                    pnt2.Y = rel_cynBot_pixel_z[l1] + cyn_cen_pixelZ[jj];

                    // The quad runs top l1, top k1, bottom k1, bottom l1, so its outline does not
                    // cross itself.
                    pnt5[0] = pnt3;
                    pnt5[1] = pnt4;
                    pnt5[2] = pnt1;
                    pnt5[3] = pnt2;
                    g.DrawPolygon(gPen, pnt5);
                    g.FillPolygon(gBrush, pnt5);
                    g.DrawPolygon(wPen, pnt3_1);
                    g.FillPolygon(rBrush, pnt3_1);

                    // Two thin white lines along the silhouette edges outline the side after the
                    // fills.
                    g.DrawLine(wthPen,
                        rel_cynUp_R_pixel_x[k1] + cyn_cen_pixelX[jj],
                        rel_cynUp_R_pixel_z[k1] + cyn_cen_pixelZ[jj],
                        rel_cynBot_L_pixel_x[k1] + cyn_cen_pixelX[jj],
                        rel_cynBot_pixel_z[k1] + cyn_cen_pixelZ[jj]);
                    g.DrawLine(wthPen,
                        rel_cynUp_R_pixel_x[l1] + cyn_cen_pixelX[jj],
                        rel_cynUp_R_pixel_z[l1] + cyn_cen_pixelZ[jj],
                        rel_cynBot_L_pixel_x[l1] + cyn_cen_pixelX[jj],
                        rel_cynBot_pixel_z[l1] + cyn_cen_pixelZ[jj]);
                }
                else
                {
                    g.DrawPolygon(wPen, pnt3_1);
                    g.FillPolygon(gBrush, pnt3_1);

                    pnt3.X = rel_cynUp_R_pixel_x[l1] + cyn_cen_pixelX[jj];
                    pnt3.Y = rel_cynUp_R_pixel_z[l1] + cyn_cen_pixelZ[jj];
                    pnt4.X = rel_cynUp_R_pixel_x[k1] + cyn_cen_pixelX[jj];
                    pnt4.Y = rel_cynUp_R_pixel_z[k1] + cyn_cen_pixelZ[jj];
                    pnt1.X = rel_cynBot_L_pixel_x[k1] + cyn_cen_pixelX[jj];
                    pnt1.Y = rel_cynBot_pixel_z[k1] + cyn_cen_pixelZ[jj];
                    pnt2.X = rel_cynBot_L_pixel_x[l1] + cyn_cen_pixelX[jj];
                    pnt2.Y = rel_cynBot_pixel_z[l1] + cyn_cen_pixelZ[jj];
                    pnt5[0] = pnt3;
                    pnt5[1] = pnt4;
                    pnt5[2] = pnt1;
                    pnt5[3] = pnt2;
                    g.DrawPolygon(gPen, pnt5);
                    g.FillPolygon(gBrush, pnt5);
                    g.DrawPolygon(wPen, pnt4_1);
                    g.FillPolygon(rBrush, pnt4_1);

                    g.DrawLine(wthPen,
                        rel_cynUp_R_pixel_x[k1] + cyn_cen_pixelX[jj],
                        rel_cynUp_R_pixel_z[k1] + cyn_cen_pixelZ[jj],
                        rel_cynBot_L_pixel_x[k1] + cyn_cen_pixelX[jj],
                        rel_cynBot_pixel_z[k1] + cyn_cen_pixelZ[jj]);
                    g.DrawLine(wthPen,
                        rel_cynUp_R_pixel_x[l1] + cyn_cen_pixelX[jj],
                        rel_cynUp_R_pixel_z[l1] + cyn_cen_pixelZ[jj],
                        rel_cynBot_L_pixel_x[l1] + cyn_cen_pixelX[jj],
                        rel_cynBot_pixel_z[l1] + cyn_cen_pixelZ[jj]);
                }
            }

            // The pens and brushes are disposed only after all drawing calls.
            PaintBox.Image = DrawArea;//PaintBox
            wPen.Dispose();
            gPen.Dispose();
            wthPen.Dispose();
            gBrush.Dispose();
            rBrush.Dispose();
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing is true, then always
        /// calls the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
