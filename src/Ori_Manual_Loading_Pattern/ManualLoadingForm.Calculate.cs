/*
 * Computes the container layouts for a required number of boxes or cylinders, and handles deleting
 * a stored sheet. The calculate button, or a new row picked in AreaGrid, runs
 * DoCalBtn_Click_Routine. That routine reads the wall allowances and then either hands off to the
 * max-fill routines or checks the inputs and calls Possible_NumOfLayers_And_NumOfCharges_PerLayer.
 * That method tries each divisor of the required count as a layer count and asks up to three
 * layout searches for container inner sizes and surface areas. It writes one AreaGrid row per
 * layout and stores the sizes in form_cw, form_cl and form_ch under the same row index. It then
 * marks the smallest area and passes the chosen row to NumLayer_Select_Routine. The shared
 * inner_operation flag is raised while the code itself changes controls, so
 * AreaGrid_SelectionChanged does not start a new calculation in the middle of one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Ori_Manual_Loading_Pattern
{
    public partial class ManualLoadingForm : Form
    {
        /// <summary>
        /// Works on the DBlistGrid row under the current cell, using its first column's value as
        /// the key. It calls Read_Or_Delete_a_MinimumSurface_Or_MaxLoading_Sheet with true for that
        /// key. It then looks at the same row index again: if a value sits there now, that value is
        /// passed with false, and otherwise the whole form is put back to its empty starting state.
        /// </summary>
        private void DeleteSheetBtn_Click(object sender, EventArgs e)
        {
            // CurrentCell must not be null here, because RowIndex is read from it without a check.
            int curr_row = DBlistGrid.CurrentCell.RowIndex;

            // A row with no key in column 0 gives nothing to act on, so the handler ends before
            // any call is made.
            if (DBlistGrid.Rows[curr_row].Cells[0].Value == null == true)
                return;

            string ss = DBlistGrid.Rows[curr_row].Cells[0].Value.ToString();
            this.Read_Or_Delete_a_MinimumSurface_Or_MaxLoading_Sheet(ss, true);

            // The row is re-read after the first call instead of reusing ss, so whatever value now
            // occupies that row index is what gets passed with false.
            if (DBlistGrid.Rows[curr_row].Cells[0].Value != null)
            {
                ss = DBlistGrid.Rows[curr_row].Cells[0].Value.ToString();
                this.Read_Or_Delete_a_MinimumSurface_Or_MaxLoading_Sheet(ss, false);
            }
            else
            {
                // This branch runs when the row is empty after the first call: the drawing is
                // cleared and every input box is emptied.
                this.Clear_Graphics();

                // View angles go back to their starting values, π/6 about X, 0 about Y and −π/6
                // about Z, and the accumulated rotations are zeroed.
                Xalpha = (Math.PI / 6.0);
                Ybeta = 0;
                Zfi = (-Math.PI / 6.0);
                rot_Xalpha = 0;
                rot_Ybeta = 0;
                rot_Zfi = 0;

                form_num_cyns0 = 0;
                form_num_cyns1 = 0;

                // Raised while the boxes are emptied, so handlers that test inner_operation,
                // AreaGrid_SelectionChanged among them, do nothing for these changes. It is
                // lowered again at the end of the branch.
                inner_operation = true;
                SheetIDBox.Text = "";
                FileNameBox.Text = "";
                OperatorBox.Text = "";
                NoteBox.Text = "";
                BoxWBox.Text = "";
                BoxDBox.Text = "";
                BoxHBox.Text = "";
                ContWidEdit.Text = "";
                ContDepEdit.Text = "";
                ContHeigEdit.Text = "";
                BottomTbox.Text = "";
                TopTbox.Text = "";
                LeftTbox.Text = "";
                RightTbox.Text = "";
                BackTbox.Text = "";
                FrontTbox.Text = "";
                ReqNumUnitBox.Text = "";
                CartonTBox.Text = "";

                // Only in minimum-surface mode is every AreaGrid cell emptied and the result panel
                // hidden. In max-loading mode the grid is left untouched.
                if (Is_max_loding == false)
                {
                    int i, j;
                    for (j = 0; j < AreaGrid.ColumnCount; j++)
                    {
                        for (i = 0; i < AreaGrid.RowCount; i++)
                            AreaGrid.Rows[i].Cells[j].Value = null;
                    }
                    CalculationPanel.Visible = false;
                }

                inner_operation = false;
            }
        }

        private void DBlistGrid_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void DoCalBtn_Click(object sender, EventArgs e)
        {
            // BoxWBox_TextChanged is invoked first so that whatever it does on a text change runs
            // before the calculation reads the boxes. The −1 passed on means no grid row is
            // preselected, so the minimum-area row will be shown.
            BoxWBox_TextChanged(this, e);
            DoCalBtn_Click_Routine(-1);
        }

        /// <summary>
        /// sel_areagrid_row is the AreaGrid row to show after the grid is rebuilt, or −1 for the
        /// row with the smallest area. The six wall allowances are read first into bottom_T through
        /// front_T. After that the routine either runs the max-loading path, or checks the inputs
        /// and fills the grid for the minimum-surface path.
        /// </summary>
        private void DoCalBtn_Click_Routine(int sel_areagrid_row)
        {
            int p;

            // Each allowance box that does not hold a pure number gives 0, so an empty or
            // malformed box never stops the calculation.
            if (Glob.Is_Pure_Float_AnsiString(this.BottomTbox.Text) == true)
                bottom_T = Glob.mix_atof(this.BottomTbox.Text);
            else
                bottom_T = 0;
            
            if (Glob.Is_Pure_Float_AnsiString(this.TopTbox.Text) == true)
                top_T = Glob.mix_atof(this.TopTbox.Text);
            else
                top_T = 0;

            if (Glob.Is_Pure_Float_AnsiString(this.LeftTbox.Text) == true)
                left_T = Glob.mix_atof(this.LeftTbox.Text);
            else
                left_T = 0;

            if (Glob.Is_Pure_Float_AnsiString(this.RightTbox.Text) == true)
                right_T = Glob.mix_atof(this.RightTbox.Text);
            else
                right_T = 0;

            if (Glob.Is_Pure_Float_AnsiString(this.BackTbox.Text) == true)
                back_T = Glob.mix_atof(this.BackTbox.Text);
            else
                back_T = 0;

            if (Glob.Is_Pure_Float_AnsiString(this.FrontTbox.Text) == true)
                front_T = Glob.mix_atof(this.FrontTbox.Text);
            else
                front_T = 0;

            string outstring = "";

            // Max-loading mode stops at the end of this block, so none of the checks or grid work
            // below it apply.
            if (Is_max_loding == true)
            {      // 最大化計算の場合は、次の処理が必要   
                // −1 means no weight limit. It only becomes a positive count when both weight
                // boxes hold numbers, the unit weight is above 0 and the container limit is 0 or
                // more.
                form_weight_limit_units = -1;
                double cont_vol = Glob.mix_atof(ContWidEdit.Text) * Glob.mix_atof(ContDepEdit.Text) * Glob.mix_atof(ContHeigEdit.Text);

                // Calculation cap. For example, a container limit of 1000 and a unit weight of 3
                // give (int)(1000/3) = 333, which is below 5000 and so becomes the cap. A limit
                // smaller than one unit's weight gives 0, which leaves the cap at 5000.
                form_cal_limit_units = 5000;
                if (Glob.Is_Pure_Float_AnsiString(ChargeWeightBox.Text) == true && Glob.Is_Pure_Float_AnsiString(Contain_WLimitBox.Text) == true)
                {
                    double chg_w = Glob.mix_atof(ChargeWeightBox.Text);
                    double cont_w = Glob.mix_atof(Contain_WLimitBox.Text);
                    if (chg_w > 0 && cont_w >= 0)
                        form_weight_limit_units = (int)(cont_w / chg_w);
                }
                if (form_weight_limit_units > 0 && form_weight_limit_units < form_cal_limit_units)
                    form_cal_limit_units = form_weight_limit_units;

                if (ChargeTypeCombo.SelectedIndex == 0)
                {      // 貨品は箱の場合
                    this.ReqNumUnitBox.Text = "";
                    this.CartonTBox.Text = "";
                    // Unit volume from the three box sizes; the container volume above comes from
                    // the three container size boxes.
                    double chg_box_vol = Glob.mix_atof(BoxWBox.Text) * Glob.mix_atof(BoxDBox.Text) * Glob.mix_atof(BoxHBox.Text);

                    int max_count = 10000;
                    // Rejects a fill whose container holds more than 10000 unit volumes. For
                    // example, a 1000×1000×1000 container is 1e9 and a 10×10×10 box is 1000; 1000
                    // × 10000 = 1e7 < 1e9, so the message is shown and nothing is calculated.
                    if (chg_box_vol * max_count < cont_vol)
                    {
                        if (language == 1)
                            outstring = "充填数多于5000，没有计算和图示。";
                        else    // == 2
                            outstring = " Maximum 5000 boxes can be treated.";

                        MessageBox.Show(outstring);
                        return;
                    }

                    // The box max-fill calculation takes over from here; the routine returns right
                    // after it.
                    Box_MaxFillCal();
                    return;
                }
                else if (ChargeTypeCombo.SelectedIndex == 1)
                {     // 貨品は円筒の場合
                    this.ReqNumUnitBox.Text = "";
                    this.CartonTBox.Text = "";
                    // Lets the form process pending messages, such as repainting the two boxes
                    // just cleared, before the volume check and the calculation run.
                    Application.DoEvents();

                    // The cylinder volume here is π·(W/2)²·H, with the diameter W taken from the
                    // width box.
                    double chg_box_vol = 0.25 * Math.PI * Glob.mix_atof(BoxWBox.Text) * Glob.mix_atof(BoxWBox.Text) * Glob.mix_atof(BoxHBox.Text);

                    int max_count = 10000;
                    // Same 10000-unit volume check as the box case, using the cylinder volume.
                    if (chg_box_vol * max_count < cont_vol)
                    {
                        if (language == 1)
                            outstring = "充填数多于5000，没有计算和图示。";
                        else    // == 2
                            outstring = " Maximum 5000 cylinders can be treated.";

                        MessageBox.Show(outstring);
                        return;
                    }
                    Cylinder_MaxFillCal();
                    return;
                }
                // Any other charge type selection in max-loading mode does nothing.
                return;
            }

            // ----------- 計算を実行する前に入力データチックを行う　-------------
            outstring = "";
            string Msgstring = "输入数据不全！";
            // A cylinder needs only a diameter, taken from the width box, and a height. A box
            // needs width, depth and height. The checks only test for empty text, not for numbers.
            if (ChargeTypeCombo.SelectedIndex == 1)
            {     // 貨品は円筒の場合
                if (string.IsNullOrEmpty(BoxWBox.Text) == true || string.IsNullOrEmpty(BoxHBox.Text) == true)
                {
                    if (language == 1)
                        outstring = Msgstring;
                    else    // == 2
                        outstring = "Please input Diameter/Height of the charge unit !";

                    MessageBox.Show(outstring);
                    return;
                }
            }
            else if (ChargeTypeCombo.SelectedIndex == 0)
            {         // 貨品は箱の場合
                if (string.IsNullOrEmpty(BoxWBox.Text) == true || string.IsNullOrEmpty(BoxDBox.Text) == true || string.IsNullOrEmpty(BoxHBox.Text) == true)
                {
                    if (language == 1)
                        outstring = Msgstring;
                    else    // == 2
                        outstring = "Please input Width/Depth/Height of the Charge unit !";

                    MessageBox.Show(outstring);
                    return;
                }
            }
            // The required unit count must be present, and below it must consist of digits only.
            if (string.IsNullOrEmpty(ReqNumUnitBox.Text) == true)
            {
                if (language == 1)
                    outstring = Msgstring;
                else    // == 2
                    outstring = "Please input required number of charge units in container !";

                MessageBox.Show(outstring);
                return;
            }
            else
            {
                string value_string = this.ReqNumUnitBox.Text;
                int char_count = value_string.Length;
                {
                    // Each character must be a digit, so a sign, decimal point or space ("-5",
                    // "1.5", " 12") stops the routine with a message.
                    for (p = 0; p < char_count; p++)
                    {
                        if (Char.IsDigit(value_string[p]) == false)
                        {
                            if (language == 1)
                                outstring = "货品件数必须是整数！";
                            else // == 2
                                outstring = "Number of units must be an integer!";

                            MessageBox.Show(outstring);
                            return;
                        }
                    }
                }
                // Only counts of four or more digits can exceed the limits, so shorter ones skip
                // this check. For example, "2500" passes for boxes (limit 5000) but is refused for
                // cylinders (limit 2000).
                if (char_count > 3)
                {
                    double curr_reqnum = Convert.ToDouble(ReqNumUnitBox.Text);
                    if (ChargeTypeCombo.SelectedIndex == 1 && curr_reqnum > 2000)
                    {   // 貨品は円筒の場合
                        if (language == 1)
                            outstring = "最多能计算2000个 ！";
                        else // == 2
                            outstring = " Maximum 2000 units can be calculated !";

                        MessageBox.Show(outstring);
                        return;
                    }
                    else if (ChargeTypeCombo.SelectedIndex == 0 && curr_reqnum > 5000)
                    {  // 貨品は箱の場合
                        if (language == 1)
                            outstring = "最多计算5000个 !";
                        else    // == 2
                            outstring = "Maximum 5000 units can be calculated !";

                        MessageBox.Show(outstring);
                        return;
                    }
                }
            }

            // -----------------  計算プログラムを実行する  -------------------------

            CalculationPanel.Dock = DockStyle.Fill;    // 表示用パネルを実行後の画面に表示させる
            AreaGrid.Dock = DockStyle.Fill;
            // The result panel fills the form before the grid is built, so the rows appear in it.
            CalculationPanel.Visible = true;

            if (ChargeTypeCombo.SelectedIndex == 0)
            {      // 貨品は箱の場合　
                // For boxes, Get_Box_Size_Coordinates_Pixels_With_origin_At_Its_Centre must return
                // true before any layout is computed; false ends the routine with a message.
                if (Get_Box_Size_Coordinates_Pixels_With_origin_At_Its_Centre(true) == false)
                {
                    if (language == 1)
                        outstring = "输入数据有错！";
                    else    // == 2
                        outstring = "The inputted data is not ok!";

                    MessageBox.Show(outstring);
                    return;
                }
                // Charge type 0 tells the layout method to use the box depth box and the
                // mixed-orientation search.
                this.Possible_NumOfLayers_And_NumOfCharges_PerLayer(0, sel_areagrid_row);    // 0が貨品は箱の場合
                RotationPanel.Visible = true;
            }
            else if (ChargeTypeCombo.SelectedIndex == 1)
            {     // 貨品は円筒の場合
                // Cylinder diameter and length are kept in form_cyn_D and form_cyn_L from the
                // width and height boxes.
                form_cyn_D = Glob.mix_atof(BoxWBox.Text);
                form_cyn_L = Glob.mix_atof(BoxHBox.Text);

                // The label's text is saved, and a red wait message is painted with
                // Application.DoEvents before the slower cylinder search. Afterwards the text is
                // restored and the colour set to green, whatever colour it had before.
                string previous_text = CartonSaveLabel.Text;
                CartonSaveLabel.ForeColor = Color.Red;
                if (language == 1)
                    CartonSaveLabel.Text = "请等待完成计算！";
                else    // == 2
                    CartonSaveLabel.Text = "Please wait for the calculation ！";
                Application.DoEvents();

                this.Possible_NumOfLayers_And_NumOfCharges_PerLayer(1, sel_areagrid_row);     // 1が貨品は円筒の場合
                CartonSaveLabel.Text = previous_text;
                CartonSaveLabel.ForeColor = Color.Green;

                RotationPanel.Visible = true;
            }
        }


        /// <summary>
        /// Fills AreaGrid with candidate containers for the required count and then shows one of
        /// them. Each divisor of the count is a layer count, and the quotient is the units per
        /// layer. For each pair it adds the best rectangular grid, a second rectangular grid when
        /// one ties at the minimum, and a mixed layout when that one is found and beats the value
        /// it is compared against. Each grid row index also indexes form_cw, form_cl and form_ch.
        /// The method ends by always returning true.
        /// </summary>
        bool Possible_NumOfLayers_And_NumOfCharges_PerLayer(int charge_typ, int set_areagrid_currow)
        {
            double min_cont_surface, w, d, ld_w, ld_d, ld_h, tmp;
            int n1, n2, perRow1, perCol1, perRow, perCol, pre_select;
            int i;
            int group1_n, group2_n, orient0_rows, orient0_quats, orient1_rows, orient1_quats, orient01_mode, pal_grid_rows;
            double dd, w0;

            pal_grid_rows = 0;
            inner_operation = true;
            // Clears the first three cells of each row and resets the area cell to white. The run
            // counter tests the cell object itself, not its value; eleven such rows in a row would
            // end the loop early.
            for (i = 0; i < AreaGrid.RowCount; i++)
            {
                if (AreaGrid.Rows[i].Cells[0] == null == true)
                {
                    ++pal_grid_rows;
                    if (pal_grid_rows > 10)
                        break;
                }
                else
                    pal_grid_rows = 0;

                AreaGrid.Rows[i].Cells[0].Value = null;
                AreaGrid.Rows[i].Cells[1].Value = null;
                AreaGrid.Rows[i].Cells[2].Value = null;
                AreaGrid.Rows[i].Cells[2].Style.BackColor = Color.White;
            }

            // The count has already been checked to be all digits by the caller, so it converts
            // directly.
            int req_units = Convert.ToInt32(ReqNumUnitBox.Text);

            int[] num_layers = new int[req_units];
            int[] units_per_layer = new int[req_units];

            pal_grid_rows = 0;
            // Collects every divisor. For 12 units, num_layers is 1,2,3,4,6,12 and units_per_layer
            // is 12,6,4,3,2,1, giving 6 candidate pairs. The arrays are sized by the count, which
            // is never smaller than the number of divisors.
            for (i = 1; i <= req_units; i++)
            {
                if (req_units % i == 0)
                {
                    num_layers[pal_grid_rows] = i;
                    units_per_layer[pal_grid_rows] = req_units / i;
                    pal_grid_rows++;
                }
            }
            int poss_answers = pal_grid_rows;

            form_iwid = 0;
            form_ilen = 0;
            form_iheig = 0;
            // Allowances add up per axis: left+right to width, top+bottom to height, front+back to
            // length. A non-numeric box adds nothing.
            if (Glob.Is_Pure_Float_AnsiString(LeftTbox.Text) == true)
                form_iwid = Glob.mix_atof(LeftTbox.Text);
            if (Glob.Is_Pure_Float_AnsiString(RightTbox.Text) == true)
                form_iwid += Glob.mix_atof(RightTbox.Text);
            if (Glob.Is_Pure_Float_AnsiString(TopTbox.Text) == true)
                form_iheig = Glob.mix_atof(TopTbox.Text);
            if (Glob.Is_Pure_Float_AnsiString(BottomTbox.Text) == true)
                form_iheig += Glob.mix_atof(BottomTbox.Text);
            if (Glob.Is_Pure_Float_AnsiString(FrontTbox.Text) == true)
                form_ilen = Glob.mix_atof(FrontTbox.Text);
            if (Glob.Is_Pure_Float_AnsiString(BackTbox.Text) == true)
                form_ilen += Glob.mix_atof(BackTbox.Text);

            // The carton thickness counts on both sides of each axis. For example, left 5, right 5
            // and carton 2 give form_iwid = 10 + 4 = 14.
            if (Glob.Is_Pure_Float_AnsiString(CartonTBox.Text) == true)
            {    // 貨品の梱包材の厚さ、寸法Ｅ
                double carton_use_size = 2.0 * Glob.mix_atof(CartonTBox.Text);
                form_iwid += carton_use_size;
                form_ilen += carton_use_size;
                form_iheig += carton_use_size;
            }

            // For cylinders, box_D equals the diameter, so the footprint of one unit is a W×W
            // square. Only boxes read a separate depth.
            box_W = Glob.mix_atof(BoxWBox.Text);
            box_D = box_W;
            box_H = Glob.mix_atof(BoxHBox.Text);
            if (charge_typ == 0)
            {
                box_D = Glob.mix_atof(BoxDBox.Text);
            }

            //  min_cont_surface は最小単位当りの最小表面積、 layer_num、perlayer_num　及び　ld_w,ld_d,ld_h　はその時の層数、層当たりの数及び表面積
            // perRow,perCol は最小単位当りの最小表面積が得られた時の層当りの縦横数、　 char_type は貨品形状
            //  w,h,d は最小単位当りの最小表面積が得られた時の箱サイズで、　これは　ld_w,ld_d,ld_h, perRow,perColと一致している。

            n1 = 0;
            n2 = 0;
            orient0_quats = 0;
            orient1_quats = 0;
            orient01_mode = 0;
            pal_grid_rows = 0;

            // pal_grid_rows is now the next free grid row, not the divisor index. Each divisor can
            // add one to three rows.
            for (pre_select = 0; pre_select < poss_answers; pre_select++)
            {
                AreaGrid.Rows[pal_grid_rows].Cells[0].Value = num_layers[pre_select].ToString();

                // The best rectangular grid comes back as an area in square metres, its counts
                // perRow×perCol, and the container width, length and height. The second grid's
                // counts come back in perRow1 and perCol1, or −1 when there is none.
                min_cont_surface = Get_Number_perRow_And_perCol(num_layers[pre_select], units_per_layer[pre_select], out perRow, out perCol,
                    out perRow1, out perCol1, out ld_w, out ld_d,
                    out w0, out dd, out ld_h);  // 貨品は箱か円筒の場合　のどちらでも　正しく計算して貰う

                AreaGrid.Rows[pal_grid_rows].Cells[1].Value = perRow.ToString() + "x" + perCol.ToString() + " = " + units_per_layer[pre_select].ToString();
                AreaGrid.Rows[pal_grid_rows].Cells[2].Value = min_cont_surface.ToString("G6");
                // Container inner sizes are stored under the grid row they belong to, so that a
                // selected row can later be drawn from them.
                form_cw[pal_grid_rows] = ld_w;
                form_cl[pal_grid_rows] = ld_d;
                form_ch[pal_grid_rows] = ld_h;
                pal_grid_rows++;

                // A second grid exists only when two row/column splits tie at the minimum area.
                // Its area is computed again here from its own counts with the same formula.
                if (perRow1 > 0 && perCol1 > 0)
                {
                    this.AreaGrid.Rows[pal_grid_rows].Cells[0].Value = num_layers[pre_select].ToString();
                    this.AreaGrid.Rows[pal_grid_rows].Cells[1].Value = perRow1.ToString() + "x" + perCol1.ToString() + " = " + units_per_layer[pre_select].ToString();

                    ld_h = num_layers[pre_select] * box_H + form_iheig;  // 箱の高さ
                    w = perRow1 * box_W + form_iwid;  // 箱の横幅
                    d = perCol1 * box_D + form_ilen;  // 箱の奥行
                    // Surface of the inner box: 2(wd + wh + dh), divided by 1,000,000 so the value
                    // is in square metres when sizes are in millimetres.
                    min_cont_surface = 2.0 * (w * d + w * ld_h + d * ld_h) / 1000000.0;  // これは平方メートルに

                    AreaGrid.Rows[pal_grid_rows].Cells[2].Value = min_cont_surface.ToString("G6");
                    form_cw[pal_grid_rows] = w;
                    form_cl[pal_grid_rows] = d;
                    form_ch[pal_grid_rows] = ld_h;
                    pal_grid_rows++;
                }

                if (charge_typ == 0)
                {    // 貨品が箱の場合　
                    w = Get_MinSurface_Container_Size_For_Charge_Box(num_layers[pre_select], units_per_layer[pre_select], out ld_w, out ld_d, out ld_h,
                                                                     out group1_n, out group2_n,
                                                                     out orient0_rows, out orient0_quats, out orient1_rows, out orient1_quats, out orient01_mode);
                    // A mixed box layout is listed only if one was found (w > 0) and its area is
                    // strictly below min_cont_surface. That variable holds the second grid's area
                    // if one was just added, and otherwise the first grid's area.
                    if (w > 0 && w < min_cont_surface)
                    {
                        this.AreaGrid.Rows[pal_grid_rows].Cells[0].Value = num_layers[pre_select].ToString();
                        // The two orientation modes are told apart in the row text only by the
                        // case of the separator letter: lowercase x for mode 0, uppercase X for
                        // mode 1.
                        if (orient01_mode == 0)
                            AreaGrid.Rows[pal_grid_rows].Cells[1].Value = orient0_rows.ToString() + "x" + orient0_quats.ToString() + "+" + orient1_rows.ToString() + "x" + orient1_quats.ToString() + " = " + units_per_layer[pre_select].ToString();
                        else
                            AreaGrid.Rows[pal_grid_rows].Cells[1].Value = orient0_rows.ToString() + "X" + orient0_quats.ToString() + "+" + orient1_rows.ToString() + "X" + orient1_quats.ToString() + " = " + units_per_layer[pre_select].ToString();

                        this.AreaGrid.Rows[pal_grid_rows].Cells[2].Value = w.ToString("G6");
                        form_cw[pal_grid_rows] = ld_w;
                        form_cl[pal_grid_rows] = ld_d;
                        form_ch[pal_grid_rows] = ld_h;
                        pal_grid_rows++;

                    }
                }
                else if (charge_typ == 1)
                {         // 貨品が円筒の場合　
                    // The row text reads main rows × units per main row + sub rows × units per sub
                    // row. A value of 0 or less means no staggered layout fits the count, and no
                    // row is added.
                    tmp = Get_2Dimension_RowCol_Alignment_For_Cylinder_CompactLoading(num_layers[pre_select], units_per_layer[pre_select], out ld_w, out ld_d, out ld_h,
                                                            out n1, out group1_n, out n2, out group2_n);
                    if (tmp > 0)
                    {    //　隙間が少ない配列になる時
                        this.AreaGrid.Rows[pal_grid_rows].Cells[0].Value = num_layers[pre_select].ToString();
                        this.AreaGrid.Rows[pal_grid_rows].Cells[1].Value = n1.ToString() + "x" + group1_n.ToString() + "+" + n2.ToString() + "x" + group2_n.ToString() + " = " + units_per_layer[pre_select].ToString();

                        this.AreaGrid.Rows[pal_grid_rows].Cells[2].Value = tmp.ToString("G6");
                        form_cw[pal_grid_rows] = ld_w;
                        form_cl[pal_grid_rows] = ld_d;
                        form_ch[pal_grid_rows] = ld_h;
                        pal_grid_rows++;
                    }
                }

            }

            double mini_val;
            int mini_gridlive_rowno, loop, loop1;
            string get_a_value;

            // Scans the filled rows for the smallest area. mini_gridlive_rowno stays −1 until the
            // first numeric row is met, and that row's value seeds mini_val.
            mini_val = -1;
            mini_gridlive_rowno = -1;
            loop1 = 0;
            loop = 0;
            for (pal_grid_rows = 0; pal_grid_rows < AreaGrid.RowCount; pal_grid_rows++)
            {
                // Empty area cells are skipped, and more than three in a row end the scan. Rows
                // are written contiguously above, so this only stops after the last filled row.
                if (AreaGrid.Rows[pal_grid_rows].Cells[2].Value == null == true)
                {
                    ++loop1;
                    if (loop1 > 3)
                        break;
                    else
                        continue;
                }
                loop1 = 0;

                //1番目の行から３番目まで空白だったら、それ以下はなにもないので、ループを終了する。

                get_a_value = AreaGrid.Rows[pal_grid_rows].Cells[2].Value.ToString();

                if (mini_gridlive_rowno < 0)
                {
                    try
                    {
                        mini_val = Convert.ToDouble(get_a_value);
                    }
                    catch
                    {
                        // If parsing fails, the text is walked from its end. Commas met before any
                        // '.' are removed, and the last '.' becomes ','. For example, "0.52"
                        // becomes "0,52" and is parsed again; a second failure is not caught here.
                        for (loop = get_a_value.Length - 1; loop >= 0; loop--)
                        {
                            if (get_a_value[loop] == '.')
                            {
                                get_a_value = get_a_value.Remove(loop, 1);
                                get_a_value = get_a_value.Insert(loop, ",");
                                break;
                            }
                            else if (get_a_value[loop] == ',')
                            {
                                get_a_value = get_a_value.Remove(loop, 1);
                            }
                        }
                        mini_val = Convert.ToDouble(get_a_value);
                    }

                    mini_gridlive_rowno = pal_grid_rows;
                }
                else
                {
                    double tmpdouble;
                    try
                    {
                        tmpdouble = Convert.ToDouble(get_a_value);
                    }
                    catch
                    {
                        for (loop = get_a_value.Length - 1; loop >= 0; loop--)
                        {
                            if (get_a_value[loop] == '.')
                            {
                                get_a_value = get_a_value.Remove(loop, 1);
                                get_a_value = get_a_value.Insert(loop, ",");
                                break;
                            }
                            else if (get_a_value[loop] == ',')
                            {
                                get_a_value = get_a_value.Remove(loop, 1);
                            }
                        }
                        tmpdouble = Convert.ToDouble(get_a_value);
                    }

                    // A strict comparison, so on equal areas the earliest row keeps the minimum.
                    if (mini_val > tmpdouble)
                    {
                        mini_val = tmpdouble;
                        mini_gridlive_rowno = pal_grid_rows;
                    }
                }
            }


            if (mini_gridlive_rowno >= 0)
            {
                // The minimum row's area text gets " (Minimum)" appended and a light green
                // background.
                get_a_value = AreaGrid.Rows[mini_gridlive_rowno].Cells[2].Value.ToString() + " (Minimum)";
                AreaGrid.Rows[mini_gridlive_rowno].Cells[2].Value = get_a_value;
                AreaGrid.Rows[mini_gridlive_rowno].Cells[2].Style.BackColor = Color.LightGreen;
            }

            if (mini_gridlive_rowno >= 0)
            {
                {   // 内部処理扱い
                    int kk = mini_gridlive_rowno;  //　最も面積が小さい枠を表示　
                    // Shows the minimum row unless the caller asked for a specific row, as
                    // AreaGrid_SelectionChanged does when the user picks one.
                    if (set_areagrid_currow >= 0)
                        kk = set_areagrid_currow;

                    // Selecting the row and setting CurrentCell raise selection events. DoEvents
                    // lets them run while inner_operation is true, so they return at once instead
                    // of starting another calculation.
                    inner_operation = true;
                    AreaGrid.Rows[kk].Selected = true;
                    AreaGrid.CurrentCell = AreaGrid.Rows[kk].Cells[0];
                    Application.DoEvents();
                    inner_operation = false;
                    // Called after inner_operation is lowered, with the chosen grid row, whose
                    // sizes sit at the same index in form_cw, form_cl and form_ch.
                    NumLayer_Select_Routine(kk, true);
                }
            }

            inner_operation = false;
            return true;
        }



        /// <summary>
        /// Finds the row/column split of num_perlayer units that gives the smallest inner surface.
        /// It returns that area in square metres with the width count, length count and sizes. The
        /// height is layers × box_H + form_iheig for every split. Example: 6 units of 100×200 with
        /// height 100 and no allowances give areas 500000, 400000, 380000 and 400000 mm² for 1×6,
        /// 2×3, 3×2 and 6×1, so 3×2 wins and 0.38 is returned.
        /// </summary>
        double Get_Number_perRow_And_perCol(int num_layers, int num_perlayer, out int num_perRow, out int num_perCol,
            out int num_perRow1, out int num_perCol1, out double cw, out double cl, out double cw1, out double cl1, out double ch)
        {
            num_perRow = 0;
            num_perCol = 0;
            cw = 0.0;
            cw1 = 0.0;
            cl = 0.0;
            cl1 = 0.0;
            ch = 0.0;
            num_perRow1 = -1;
            num_perCol1 = -1;

            double cont_surface, cont_surface1, minimum, minimum1, hh, tmp_w, tmp_l;
            int i, j, k;

            minimum = -1.0;   // 入り数の配置パターンのうちで最も容器内寸法面積が小さい時のデータを受け取る

            // hh = 箱の高さ x 入り数
            hh = num_layers * box_H + form_iheig;
            ch = hh;

            // Ascending divisors with a strict "less than", so among splits with equal area the
            // one with the fewest units across the width is kept.
            for (i = 1; i <= num_perlayer; i++)
            {
                if (num_perlayer % i == 0)
                {
                    j = i;
                    k = num_perlayer / i;   // j と k は箱幅と箱奥行を当てはめるがどちらをあてはめても良い

                    // 入り数の組み合わせ(j,k)　において、容器内寸法を計算　
                    tmp_w = j * box_W + form_iwid;   // 容器内寸法　横幅（幅方向に組み合わせる箱の数ｘ箱の横幅＋隙間）
                    tmp_l = k * box_D + form_ilen;    // 　　　簡易包装横幅【縦方向に組み合わせる箱の数ｘ箱の横幅＋隙間】

                    cont_surface = 2.0 * (tmp_w * tmp_l + tmp_w * hh + tmp_l * hh);       // この５個（入り数の組み合わせ(j,k)　ｘ　１層の高さの時の容器内寸法の面積最小化　

                    // A negative minimum means nothing was recorded yet, so the first split is
                    // always taken.
                    if (minimum < 0)
                    {
                        cw = tmp_w;
                        cl = tmp_l;
                        minimum = cont_surface;
                        num_perRow = j;
                        num_perCol = k;
                    }
                    else if (minimum > cont_surface)
                    {
                        minimum = cont_surface;     // このループの中で最も小さい容器内寸法面積を受け取る
                        num_perRow = j;
                        num_perCol = k;
                        cw = tmp_w;
                        cl = tmp_l;
                    }

                }
            }

            minimum1 = -1.0;    // 入り数の配置パターンのうちで二番目に容器内寸法が小さい時のデータを受け取る
            // The same search runs again over descending divisors, so ties keep the split with the
            // most units across. It is skipped when width equals depth, as for cylinders, where
            // swapped splits give the same area.
            if (box_W != box_D)
            {       //箱の幅と箱の奥行が一致している場合以外はサブルーチンを実行する
                for (i = num_perlayer; i >= 1; i--)
                {
                    if (num_perlayer % i == 0)
                    {
                        j = i;
                        k = num_perlayer / i;   // j と k は箱幅と箱奥行を当てはめるがどちらをあてはめても良い

                        // 入り数(num_perlayer)の組み合わせ(j,k)　において、容器内寸法を計算　
                        tmp_w = j * box_W + form_iwid;        // 箱の横数　ｘ　箱の横幅　＋　隙間
                        tmp_l = k * box_D + form_ilen;         //　箱の奥数　ｘ　箱の奥幅　＋　隙間

                        cont_surface1 = 2.0 * (tmp_w * tmp_l + tmp_w * hh + tmp_l * hh);       // この５個（入り数の組み合わせ(j,k)　ｘ　１層の高さの時の容器内寸法の面積最小化　

                        if (minimum1 < 0)
                        {
                            minimum1 = cont_surface1;
                            num_perRow1 = j;
                            num_perCol1 = k;
                            cw1 = tmp_w;
                            cl1 = tmp_l;
                        }
                        else if (minimum1 > cont_surface1)
                        {
                            minimum1 = cont_surface1;     // このループの中で２番目に小さい容器内寸法面積を受け取る
                            num_perRow1 = j;
                            num_perCol1 = k;
                            cw1 = tmp_w;
                            cl1 = tmp_l;
                        }
                    }
                }
            }

            // When both searches land on the same split, there was no tie, so the second result is
            // cleared to −1 and the caller adds only one row.
            if (num_perRow1 > 0 && num_perCol1 > 0 && num_perRow1 == num_perRow && num_perCol1 == num_perCol)
            {
                num_perRow1 = -1;
                num_perCol1 = -1;
            }

            // Converts to square metres for display; the sizes in cw, cl and ch stay in the input
            // unit.
            minimum /= 1000000.0;
            return (minimum);
        }



        /// <summary>
        /// Searches staggered cylinder layouts. Main rows hold r = c+1 cylinders, and sub rows hold
        /// c and sit in the hollows between them. There are at least as many main rows as sub rows,
        /// and the total must equal num_units_perlayer. Row pitch is √3/2 of the diameter where
        /// rows nest. It returns the smallest inner surface in square metres, or −1 when no split
        /// fits, for example with 1 or 2 units.
        /// </summary>
        double Get_2Dimension_RowCol_Alignment_For_Cylinder_CompactLoading(int num_layers, int num_units_perlayer, out double conwid, out double conlen, out double conheig,
                           out int num_mainRows, out int num_per_mainRows, out int num_subRows, out int num_per_subRows)
        {
            conwid = 0;
            conlen = 0;
            conheig = 0;
            num_mainRows = 0;
            num_per_mainRows = 0;
            num_subRows = 0;
            num_per_subRows = 0;

            // 主間隔が円筒直径に等しい場合　=> 間に隙間が少ない場合　
            int n0 = num_units_perlayer;
            int rows, cols, r, c, best_row, best_per_mainRow, best_per_subRow, be_col;
            double tmp0;
            double cont_surface, find_minvalue;
            int rowcols_int;
            double hh, width_length;

            best_row = 0;
            best_per_mainRow = 0;
            best_per_subRow = 0;
            be_col = 0;

            // Uses box_H as the cylinder length; box_W was set to the diameter by the caller.
            hh = num_layers * box_H + form_iheig;

            find_minvalue = -1;
            // Brute-force search over sub-row length c, sub-row count rows and main-row count
            // rowcols_int, each below n0. It keeps only combinations where c·rows +
            // (c+1)·rowcols_int equals n0.
            for (cols = 1; cols < n0; cols++)
            {
                c = cols;
                r = cols + 1;
                for (rows = 1; rows < n0; rows++) // loadだが横列奥数
                {
                    for (rowcols_int = 1; rowcols_int < n0; rowcols_int++)
                    {
                        if (rowcols_int >= rows)
                        {     // 周囲の設定よりloadの方が大きい場合のみ 
                            if (c * rows + r * rowcols_int == n0)
                            {   // n0 = 横数 * 奥数

                                // 主間隔が円筒直径に等しい場合　=> 間に隙間が少ない場合　
                                width_length = r * box_W + form_ilen; // 容器横幅
                                // Depth across the rows. With equal main and sub counts, every row
                                // after the first adds √3/2·W. Otherwise the 2·rows nested rows
                                // add √3/2·W each, and the extra main rows add a full W. Example:
                                // W=100, 2 main rows of 2 and 1 sub row of 1 (5 units) give
                                // 2·86.60 + 100 = 273.2 deep and 200 wide.
                                if (rowcols_int == rows)
                                    tmp0 = box_W + (2 * rows - 1) * (0.5 * box_W * Math.Sqrt(3.0)) + form_iwid;
                                //容器奥行 = 箱奥行　＋　2 * (入り数の組み合わせ(r,l)のlの数　- 1) * (0.5 * 箱奥行 x Math.Sqrt(3.0)) + 隙間
                                else
                                    tmp0 = (2 * rows * (0.5 * box_W * Math.Sqrt(3.0))) + (rowcols_int - rows) * box_W + form_iwid;
                                //容器奥行  = 入り数の組み合わせ(r,l)のlの数 * (0.5 * 箱奥行 x Math.Sqrt(3.0)) + 入り数の組み合わせ(r,l)のrの数 * 箱奥行　＋　隙間

                                // 全体表面積による別の　検討方法
                                cont_surface = 2.0 * (width_length * tmp0 + width_length * hh + tmp0 * hh);

                                // Strict comparison, so the first combination met keeps the
                                // minimum on ties. Worked case for 5 units, W=100, height 100, no
                                // allowances: the 2+2 / 1 layout gives 203923 mm², beating 1 main
                                // row of 3 with 1 sub row of 2 at about 209282.
                                if (find_minvalue < 0)
                                {
                                    best_row = rowcols_int;         //　主列配列列数
                                    be_col = rows;                  //　副列 
                                    best_per_mainRow = r;               //　主列数
                                    best_per_subRow = c;               //　副列数
                                    find_minvalue = cont_surface;
                                }
                                else if (find_minvalue > cont_surface)
                                {
                                    best_row = rowcols_int;
                                    be_col = rows;
                                    best_per_mainRow = r;
                                    best_per_subRow = c;
                                    find_minvalue = cont_surface;
                                }
                            }
                        }
                    }
                }
            }

            // 主間隔が円筒直径に等しい場合　=> 間に隙間が少ない場合　
            if (find_minvalue > 0)
            {
                // Sizes of the winning layout are rebuilt from its counts. For the 5-unit example
                // this gives a length of 2·100 = 200 and a width of 300 − 2·(100 − 86.60) = 273.2,
                // matching the depth found in the search.
                num_mainRows = best_row;
                num_per_mainRows = best_per_mainRow;
                num_subRows = be_col;
                num_per_subRows = best_per_subRow;

                if (num_per_mainRows == num_per_subRows)
                    conlen = num_per_mainRows * box_W + 0.5 * box_W + form_ilen;
                else
                    conlen = num_per_mainRows * box_W + form_ilen;

                // Width follows the same two cases as the search: equal main and sub counts nest
                // every row, and otherwise each sub row saves 2(W − √3/2·W) against straight
                // stacking.
                if (num_subRows == 0)  // 全部主列のとき
                    conwid = num_mainRows * box_W;
                else if (num_subRows > 0)
                {   // 副列配置ｘｘｘ
                    if (num_subRows == num_mainRows)
                        conwid = (num_mainRows + num_subRows - 1) * (0.5 * box_W * Math.Sqrt(3.0)) + box_W + form_iwid;
                    else
                        conwid = (num_mainRows + num_subRows) * box_W - 2 * num_subRows * (box_W - (0.5 * box_W * Math.Sqrt(3.0))) + form_iwid;
                }
                // hh already contains the height allowance.
                conheig = hh;

                // 表面積として面積値を　平方メートルに
                find_minvalue /= 1000000;
            }
            else
            {
                num_mainRows = 0;
                num_per_mainRows = 0;
                num_subRows = 0;
                num_per_subRows = 0;
            }

            // −1 is returned unchanged when nothing fitted, and the caller checks for a value
            // above 0 before adding a row.
            return (find_minvalue);
        }


        /// <summary>
        /// Splits a layer of boxes into two blocks, one with boxes as given (W across, D deep) and
        /// one turned a quarter turn (D across, W deep). Each block is a rectangular grid. It
        /// returns the smallest inner surface in square metres with its counts, sizes and mode.
        /// Mode 0 puts the blocks side by side, and mode 1 puts one behind the other.
        /// </summary>
        double Get_MinSurface_Container_Size_For_Charge_Box(int num_layers, int boxes_perlayer, out double cw, out double cl, out double ch,
            out int n_group1, out int n_group2, out int num_orient0_rows, out int num_orient0_boxes_per_row,
            out int num_orient1_rows, out int num_orient1_boxes_per_row, out int orient0_to_1_mode)
        {

            // 箱の方向要因を勘案した最小面積ケース　を検索する　
            cw = 0.0;
            cl = 0.0;
            ch = 0.0;
            n_group1 = 0;
            n_group2 = 0;
            int i, r, c;
            int num_orient0, num_orient1;

            // Tolerance for how far the two blocks' facing sides may differ: 95% of the smaller of
            // box width and depth.
            double hanbetsu_ok_sa = 0.95 * box_W;    // 識別誤差最大値
            if (box_D < box_W)
                hanbetsu_ok_sa = 0.95 * box_D;

            double cont_surface, now_width, now_length;
            double min_val = -1;

            double min_now_width = 0.0;
            double min_now_length = 0.0;
            double hh, orient1_width, orient1_length;
            double orient0_width, orient0_length;
            int n_col1, n_col2;

            n_col1 = -1;
            n_col2 = -1;
            num_orient0_rows = 0;
            num_orient0_boxes_per_row = 0;
            num_orient1_rows = 0;
            num_orient1_boxes_per_row = 0;
            orient0_to_1_mode = 0;

            hh = num_layers * box_H + form_iheig;  //（箱の高さ  x  入り数）　＋　隙間

            // Every split gives each block at least one box, so a single box per layer yields no
            // candidate. min_val then stays −1 and −0.000001 is returned, which the caller treats
            // as none.
            for (c = 1; c < boxes_perlayer; c++)
            {
                num_orient0 = c;
                num_orient1 = boxes_perlayer - num_orient0;

                // r is the number of unturned boxes across and i the number of turned boxes
                // across; both must divide their block's count exactly.
                for (r = 1; r <= num_orient0; r++)
                {
                    if (num_orient0 % r == 0)
                    {
                        orient0_width = r * box_W;             // 箱を方向0で配置したときの横方向の寸法
                        orient0_length = num_orient0 / r * box_D;   // 箱を方向0で配置したときの奥行方向の寸法 

                        for (i = 1; i <= num_orient1; i++)
                        {
                            if (num_orient1 % i == 0)
                            {
                                orient1_width = i * box_D;                     // 箱を方向１で配置したときの横方向の寸法
                                orient1_length = num_orient1 / i * box_W;      // 箱を方向１で配置したときの奥行方向の寸法

                                // Side by side: widths add, and the deeper block sets the length.
                                // Accepted only if the two depths differ by at most the tolerance.
                                // Example: W=200, D=100, 2 unturned in a 1×2 column (200 deep) and
                                // 1 turned (200 deep) differ by 0 and give 300×200.
                                now_width = orient0_width + orient1_width + form_iwid;
                                now_length = (orient0_length > orient1_length ? orient0_length : orient1_length) + form_ilen;

                                // (1)箱を方向0：横を向けて配置し,方向1：縦を向けて配置する場合。
                                // 箱幅寸法を比較し、許容誤差範囲内にあるとき
                                if (Math.Abs(orient0_length - orient1_length) <= hanbetsu_ok_sa)
                                {
                                    // 表面積　=　2 x (幅　x　奥行　＋　幅　x　高さ　＋奥行　x　高さ）
                                    cont_surface = 2.0 * (now_width * now_length + now_width * hh + now_length * hh);

                                    if (min_val < 0)
                                    {
                                        min_now_width = now_width;
                                        min_now_length = now_length;
                                        min_val = cont_surface;
                                        n_col1 = num_orient0;
                                        n_col2 = num_orient1;
                                        num_orient0_rows = c / r;
                                        num_orient0_boxes_per_row = r;
                                        num_orient1_rows = num_orient1 / i;
                                        num_orient1_boxes_per_row = i;
                                        orient0_to_1_mode = 0;    // 向きを指定するフラグ変数 0：ならば箱を方向0：横を向けて配置し,方向1：縦を向けて配置する
                                    }
                                    else if (cont_surface < min_val)
                                    {
                                        min_val = cont_surface;
                                        min_now_width = now_width;
                                        min_now_length = now_length;
                                        n_col1 = num_orient0;
                                        n_col2 = num_orient1;
                                        num_orient0_rows = c / r;
                                        num_orient0_boxes_per_row = r;
                                        num_orient1_rows = num_orient1 / i;
                                        num_orient1_boxes_per_row = i;
                                        orient0_to_1_mode = 0;
                                    }
                                }

                                // One behind the other: the wider block sets the width, and depths
                                // add. Accepted only if the widths differ by at most the
                                // tolerance. Example: W=200, D=100, 1 unturned (200 wide) and 2
                                // turned side by side (200 wide) give 200×300.
                                now_width = (orient0_width > orient1_width ? orient0_width : orient1_width) + form_iwid;
                                now_length = orient0_length + orient1_length + form_ilen;

                                // (2) 箱を方向0：縦を向けて配置し,方向1：横を向けて配置する場合。
                                // 箱高さ寸法を比較し、許容誤差範囲内にあるとき
                                if (Math.Abs(orient0_width - orient1_width) <= hanbetsu_ok_sa)
                                {
                                    cont_surface = 2.0 * (now_width * now_length + now_width * hh + now_length * hh);
                                    if (min_val < 0)
                                    {
                                        min_now_width = now_width;
                                        min_now_length = now_length;
                                        min_val = cont_surface;
                                        n_col1 = num_orient0;
                                        n_col2 = num_orient1;
                                        num_orient0_rows = c / r;
                                        num_orient0_boxes_per_row = r;
                                        num_orient1_rows = num_orient1 / i;
                                        num_orient1_boxes_per_row = i;
                                        orient0_to_1_mode = 1;   // 向きを指定するフラグ変数 １：箱を方向0：縦を向けて配置し,方向1：横を向けて配置する
                                    }
                                    else if (cont_surface < min_val)
                                    {
                                        min_val = cont_surface;
                                        min_now_width = now_width;
                                        min_now_length = now_length;
                                        n_col1 = num_orient0;
                                        n_col2 = num_orient1;
                                        num_orient0_rows = c / r;
                                        num_orient0_boxes_per_row = r;
                                        num_orient1_rows = num_orient1 / i;
                                        num_orient1_boxes_per_row = i;
                                        orient0_to_1_mode = 1;
                                    }
                                }

                            }
                        }
                    }
                }
            }

            // Sizes and group counts are written out only when a layout was found; otherwise they
            // stay 0.
            if (min_val > 0)
            {
                cw = min_now_width;        //  min_now_width、min_now_length は今回の容器内寸法内空横と奥行
                cl = min_now_length;
                ch = hh;
                n_group1 = n_col1;
                n_group2 = n_col2;
            }

            // Converted to square metres like the other searches, so the caller can compare the
            // value directly with the grid areas.
            min_val /= 1000000.0;
            return (min_val);
        }


        /// <summary>
        /// Ignored while the code itself changes the grid, and while form_isloading is set. A pick
        /// in AreaGrid itself reruns the whole calculation with that row preselected; the rebuilt
        /// grid has the same rows for the same inputs, so the same layout is shown. A call with any
        /// other sender only redraws the current row.
        /// </summary>
        private void AreaGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (inner_operation == true)
                return;

            if (form_isloading == true)
                return;

            // DoCalBtn_Click_Routine reselects this row under inner_operation, so the selection
            // events it raises do not reach this branch again.
            if (sender == (object)AreaGrid)
            {
                int curr_row = AreaGrid.CurrentCell.RowIndex;
                DoCalBtn_Click_Routine(curr_row);
                return;
            }

            // This path skips the recalculation and draws the current row from the sizes already
            // stored for it.
            int row = AreaGrid.CurrentCell.RowIndex;
            Clear_Graphics();
            NumLayer_Select_Routine(row, true);
        }

    }
}
