/*
 * Handles form show and close, turns container and box sizes in millimetres into PaintBox pixel
 * positions, builds the container's eight corner coordinates with wall thicknesses taken off, and
 * filters the size text boxes. Pixels_Per_mm_and_OriginXZ sets pixels_per_mm and the origins. The
 * pixel conversion methods then read those values, so it must run after contain_W, contain_D and
 * contain_H are set, since it divides by the largest of them. Get_ContainerSize_InitialCoordinates
 * fills the contain_x0/y0/z0 corner arrays from those sizes. The TextChanged handlers clean up the
 * edited text, clear earlier results and redraw. The inner_operation, form_isloading and
 * sheet_loading flags stop these handlers from acting while the code itself sets text or loads
 * data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;

namespace Ori_Manual_Loading_Pattern
{
  public partial class ManualLoadingForm : Form
  {
    private void ManualLoadingForm_Shown(object sender, EventArgs e)
    {
      // Making each label a child of PaintBox lets Color.Transparent show the PaintBox image
      // behind the label, not the form background.
      W_Label.Parent = PaintBox; D_Label.Parent = PaintBox; H_Label.Parent = PaintBox;
      W_Label.BackColor = Color.Transparent; D_Label.BackColor = Color.Transparent; H_Label.BackColor = Color.Transparent;
      W_Label.ForeColor = Color.Teal; D_Label.ForeColor = Color.Teal; H_Label.ForeColor = Color.Teal;

      P1Label.Parent = PaintBox; P2Label.Parent = PaintBox; P3Label.Parent = PaintBox; P4Label.Parent = PaintBox; P5Label.Parent = PaintBox;
      P1Label.BackColor = Color.Transparent; P2Label.BackColor = Color.Transparent; P3Label.BackColor = Color.Transparent; P4Label.BackColor = Color.Transparent; P5Label.BackColor = Color.Transparent;
      P1Label.ForeColor = Color.Yellow; P2Label.ForeColor = Color.Yellow; P3Label.ForeColor = Color.Yellow; P4Label.ForeColor = Color.Yellow; P5Label.ForeColor = Color.Yellow;

      ZeroLabel.Parent = PaintBox; ZeroLabel.BackColor = Color.Transparent;
      XLabel.Parent = PaintBox; XLabel.BackColor = Color.Transparent;
      ZLabel.Parent = PaintBox; ZLabel.BackColor = Color.Transparent;
      // In max-loading mode with language 1, the input panel is made 8 pixels wider.
      if((Is_max_loding)&&(language == 1)){
         InputInfoPanel.Width = InputInfoPanel.Width + 8;
      }
    }

    private void ManualLoadingForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The sheet is saved before g is disposed, so nothing may draw with g after this handler.
      Save_MinimumSurface_Or_MaxLoading_Sheet();
      g.Dispose();
    }

    /// <summary>
    /// The scale is set so that the container's largest side covers 36% of the larger PaintBox
    /// side. Example: an 800x600 box with a 2000x1000x1200 container gives 0.36*(800/2000) = 0.144
    /// px/mm, so the 2000 mm side spans 288 px.
    /// </summary>
    public static void Pixels_Per_mm_and_OriginXZ(int paintbox_wid, int paintbox_heig)
    {
      int maxWidthHeight = paintbox_wid;
      if(maxWidthHeight < paintbox_heig){
         maxWidthHeight = paintbox_heig;
      }
      contain_maxD = contain_W;
      if(contain_D > contain_maxD){ 
         contain_maxD = contain_D;
      }
      if(contain_H > contain_maxD){
         contain_maxD = contain_H;
      }
      pixels_per_mm = 0.36*(maxWidthHeight/contain_maxD);
      // The plan-map view puts the origin at three quarters of the width. Otherwise the origin is
      // at the centre. The profile origin is set on its own, at 3/10 of the width.
      if(!plane_map){
         origin_px = paintbox_wid/2; origin_pz = paintbox_heig/2;
      }
      else{
        origin_px = 3*paintbox_wid/4; origin_pz = paintbox_heig/2;
      }
      profile_origin_px = 3*paintbox_wid/10;
      profile_origin_pz = paintbox_heig/2;
    }

    /// <summary>
    /// Rounds the magnitude half away from zero and then puts the sign back, so +x and -x map the
    /// same distance from the origin. Example at 0.144 px/mm: x = -1000 gives 144.0, so px =
    /// origin_px - 144; z = 1003.5 gives 144.504, which rounds to 145.
    /// </summary>
    private void Get_OnePoint_Pixel_Coordinates(double pntx, double pntz,
                                                out int px, out int pz)
    {
      double temp, scale;
      int    intx;

      scale = Math.Abs(pixels_per_mm*pntx); intx = (int)scale; temp = scale - intx;      
      if(temp >= 0.5) intx = intx + 1;
      if(pntx < 0.0) intx = -intx;
      px = origin_px + intx;

      scale = Math.Abs(pixels_per_mm*pntz); intx = (int)scale; temp = scale - intx;
      if(temp >= 0.5) intx = intx + 1;
      if(pntz < 0.0) intx = -intx;
      // The value is subtracted because screen y grows downward while z grows upward.
      pz = origin_pz - intx;
    }

    /// <summary>
    /// Applies the same rounding as Get_OnePoint_Pixel_Coordinates to the first num_pnts entries,
    /// so num_pnts must not exceed the length of any of the four arrays.
    /// </summary>
    private void Get_Point_Pixel_Coordinates(int num_pnts, double[] pntx, double[] pntz,
                                             int[] px, int[] pz)
    {
      double temp, scale;
      int    i, intx;
 
      for(i = 0; i < num_pnts; i++){
         scale = Math.Abs(pixels_per_mm*pntx[i]); intx = (int)scale; temp = scale - intx;
         if(temp >= 0.5) intx = intx + 1;
         if(pntx[i] < 0.0) intx = -intx;
         px[i] = origin_px + intx;

         scale = Math.Abs(pixels_per_mm*pntz[i]); intx = (int)scale; temp = scale - intx;
         if(temp >= 0.5) intx = intx + 1;
         if(pntz[i] < 0.0) intx = -intx;
         pz[i] = origin_pz - intx;
      }                       
    }

    /// <summary>
    /// Gives offsets from a box's own centre with no origin added, so the caller adds the centre
    /// pixel. For the reference box the scale fits its largest side into one eighth of the PaintBox
    /// width. Example: width 800 and box_maxD 400 give a factor of 0.25.
    /// </summary>
    private void Get_Box_Point_Relative_Pixel_Coordinates(int num_pnts, double[] pntx, double[] pntz,
                                                          int[] px, int[] pz, bool is_ref_box)
    {
      double temp, scale, factor;
      int    i, intx;
      
      factor = pixels_per_mm;
      if(is_ref_box){ 
         factor = PaintBox.Width/(8.0*box_maxD);
      }
      for(i = 0; i < num_pnts; i++){
         scale = Math.Abs(factor*pntx[i]); intx = (int)scale;
         temp = scale - intx; if(temp >= 0.5) intx = intx + 1;
         if(pntx[i] < 0.0) intx = -intx;
         px[i] = intx;
      
         scale = Math.Abs(factor*pntz[i]); intx = (int)scale;
         temp = scale - intx; if(temp >= 0.5) intx = intx + 1;
         if(pntz[i] < 0.0) intx = -intx;
         // As with the container points, z is negated so that upward in millimetres is upward on
         // screen.
         pz[i] = -intx;
      }                       
    }

    /// <summary>
    /// Returns false and zeroes every corner if any size parses to zero or less. On success it
    /// keeps the outer corners in the contain_ori arrays and the inner corners, with wall
    /// thicknesses removed, in contain_x0/y0/z0.
    /// </summary>
    private bool Get_ContainerSize_InitialCoordinates(string width, string depth, string height)
    {      
      int i;

      Glob.String_to_Possitive_double(width, out contain_W);
      Glob.String_to_Possitive_double(depth, out contain_D);
      Glob.String_to_Possitive_double(height, out contain_H);
      if(contain_W <= 0.0 || contain_D <= 0.0 || contain_H <= 0.0){
         for(i = 0; i < 8; i++){            
            contain_x0[i] = 0.0; contain_y0[i] = 0.0; contain_z0[i] = 0.0;
         }
         return false;
      }
      contain_maxD = contain_W;
      if(contain_D > contain_maxD){ 
         contain_maxD = contain_D;
      }
      if(contain_H > contain_maxD){
         contain_maxD = contain_H;
      }
      // The box is centred at zero. Corners 0-3 form the y-min face, running bottom-left,
      // bottom-right, top-right, top-left in x/z, and corners 4-7 repeat that order on the y-max
      // face.
      contain_x0[0] = -0.5*contain_W;          contain_y0[0] = -0.5*contain_D;          contain_z0[0] = -0.5*contain_H;
      contain_x0[1] =  contain_x0[0] + contain_W; contain_y0[1] =  contain_y0[0]; contain_z0[1] =  contain_z0[0];
      contain_x0[2] =  contain_x0[1];          contain_y0[2] =  contain_y0[1];         contain_z0[2] =  contain_z0[0] + contain_H;
      contain_x0[3] =  contain_x0[0];          contain_y0[3] =  contain_y0[0];         contain_z0[3] =  contain_z0[2];
      contain_x0[4] =  contain_x0[0];          contain_y0[4] =  contain_y0[0] + contain_D; contain_z0[4] =  contain_z0[0];
      contain_x0[5] =  contain_x0[1];          contain_y0[5] =  contain_y0[4];         contain_z0[5] =  contain_z0[0];
      contain_x0[6] =  contain_x0[1];          contain_y0[6] =  contain_y0[4];         contain_z0[6] =  contain_z0[2];
      contain_x0[7] =  contain_x0[0];          contain_y0[7] =  contain_y0[4];         contain_z0[7] =  contain_z0[2];
      // These outer-corner copies stay fixed, and every thickness below is measured from them
      // rather than from the arrays it changes.
      for(i = 0; i < 8; i++){
         contain_orix0[i] = contain_x0[i];
         contain_oriy0[i] = contain_y0[i];
         contain_oriz0[i] = contain_z0[i];
      }
      Glob.String_to_Possitive_double(BottomTbox.Text, out bottom_T);
      Glob.String_to_Possitive_double(TopTbox.Text, out top_T);
      Glob.String_to_Possitive_double(LeftTbox.Text, out left_T);
      Glob.String_to_Possitive_double(RightTbox.Text, out right_T);
      Glob.String_to_Possitive_double(BackTbox.Text, out back_T);
      Glob.String_to_Possitive_double(FrontTbox.Text, out front_T);
      // When both bottom and top are given, they are used only if their sum is less than the
      // height. Otherwise neither is used, with no fallback to one alone. Example: H = 1000,
      // bottom 10, top 20 move z from -500/500 to -490/480.
      if(bottom_T > 0.0 && top_T > 0.0){
         if(bottom_T + top_T < contain_oriz0[3]-contain_oriz0[0]){
            contain_z0[0] = contain_oriz0[0] + bottom_T; contain_z0[1] = contain_oriz0[1] + bottom_T;
            contain_z0[4] = contain_oriz0[4] + bottom_T; contain_z0[5] = contain_oriz0[5] + bottom_T;
            contain_z0[2] = contain_oriz0[2] - top_T;    contain_z0[3] = contain_oriz0[3] - top_T;
            contain_z0[6] = contain_oriz0[6] - top_T;    contain_z0[7] = contain_oriz0[7] - top_T;
         }
      }
      else if(bottom_T > 0.0){
         if(bottom_T < contain_oriz0[3]-contain_oriz0[0]){
            contain_z0[0] = contain_oriz0[0] + bottom_T; contain_z0[1] = contain_oriz0[1] + bottom_T;
            contain_z0[4] = contain_oriz0[4] + bottom_T; contain_z0[5] = contain_oriz0[5] + bottom_T;
         }
      }
      else if(top_T > 0 && top_T < contain_oriz0[3]-contain_oriz0[0]){
         contain_z0[2] = contain_oriz0[2] - top_T;    contain_z0[3] = contain_oriz0[3] - top_T;
         contain_z0[6] = contain_oriz0[6] - top_T;    contain_z0[7] = contain_oriz0[7] - top_T;
      }
      // Left moves the x-min corners 0, 3, 4 and 7 inward, and right moves the x-max corners 1, 2,
      // 5 and 6, under the same sum rule as bottom and top.
      if(left_T > 0.0 && right_T > 0.0){
         if(left_T + right_T < contain_orix0[1]-contain_orix0[0]){
            contain_x0[0] = contain_orix0[0] + left_T; contain_x0[3] = contain_orix0[3] + left_T;
            contain_x0[4] = contain_orix0[4] + left_T; contain_x0[7] = contain_orix0[7] + left_T;
            contain_x0[1] = contain_orix0[1] - right_T; contain_x0[2] = contain_orix0[2] - right_T;
            contain_x0[5] = contain_orix0[5] - right_T; contain_x0[6] = contain_orix0[6] - right_T;
         }
      }
      else if(left_T > 0.0){
         if(left_T < contain_orix0[1]-contain_orix0[0]){
            contain_x0[0] = contain_orix0[0] + left_T; contain_x0[3] = contain_orix0[3] + left_T;
            contain_x0[4] = contain_orix0[4] + left_T; contain_x0[7] = contain_orix0[7] + left_T;
         }
      }
      else if(right_T > 0.0 && right_T < contain_orix0[1]-contain_orix0[0]){
         contain_x0[1] = contain_orix0[1] - right_T; contain_x0[2] = contain_orix0[2] - right_T;
         contain_x0[5] = contain_orix0[5] - right_T; contain_x0[6] = contain_orix0[6] - right_T;
      }
      // Back moves the y-max face (corners 4-7) toward the front and front moves the y-min face
      // (corners 0-3) toward the back.
      if(back_T > 0.0 && front_T > 0.0){
         if(back_T + front_T < contain_oriy0[4]-contain_oriy0[0]){
            contain_y0[4] = contain_oriy0[4] - back_T; contain_y0[5] = contain_oriy0[5] - back_T;
            contain_y0[6] = contain_oriy0[6] - back_T; contain_y0[7] = contain_oriy0[7] - back_T;
            contain_y0[0] = contain_oriy0[0] + front_T; contain_y0[1] = contain_oriy0[1] + front_T;
            contain_y0[2] = contain_oriy0[2] + front_T; contain_y0[3] = contain_oriy0[3] + front_T;
         }
      }
      else if(back_T > 0.0){
         if(back_T < contain_oriy0[4]-contain_oriy0[0]){
            contain_y0[4] = contain_oriy0[4] - back_T; contain_y0[5] = contain_oriy0[5] - back_T;
            contain_y0[6] = contain_oriy0[6] - back_T; contain_y0[7] = contain_oriy0[7] - back_T;
         }
      }
      else if(front_T > 0.0 && front_T < contain_oriy0[4]-contain_oriy0[0]){
         contain_y0[0] = contain_oriy0[0] + front_T; contain_y0[1] = contain_oriy0[1] + front_T;
         contain_y0[2] = contain_oriy0[2] + front_T; contain_y0[3] = contain_oriy0[3] + front_T;
      }
      return true;
    }

    /// <summary>
    /// Hides the dimension labels, fills a PaintBox-sized rectangle silver with g, and sets
    /// PaintBox.Image to DrawArea so the cleared image is shown.
    /// </summary>
    private void Clear_Graphics()
    {
      W_Label.Visible = false; D_Label.Visible = false; H_Label.Visible = false;
      var pen = new Pen(Color.Silver, 2);
      var Rect_ = new Rectangle(0, 0, PaintBox.Width, PaintBox.Height);
      g.DrawRectangle(pen, Rect_);
      var brush = new SolidBrush(Color.Silver);
      g.FillRectangle(brush, Rect_);   
      PaintBox.Image = DrawArea;            
      pen.Dispose(); brush.Dispose();
    }

    /// <summary>
    /// Shared by the three box-size boxes. After filtering the input it clears earlier results and,
    /// when ChargeTypeCombo is at index 0, redraws the reference box.
    /// </summary>
    private void BoxWBox_TextChanged(object sender, EventArgs e)
    {
      string sbox;
      int  bcnt, cbox, len, floatpos;
      bool Need_change;
 
      // ReqNumUnitBox shares this handler but only toggles the rotation panel: above 5000 units
      // the panel is hidden and CalcNoteLabel is shown. It returns before any input filtering.
      if(sender == ReqNumUnitBox && Is_max_loding){
         if(!String.IsNullOrEmpty(ReqNumUnitBox.Text) && 
            Glob.mix_atof(ReqNumUnitBox.Text) > 5000){
            CalcNoteLabel.Visible = true; RotationPanel.Visible = false;
         }
         else{
            RotationPanel.Visible = true; CalcNoteLabel.Visible = false;
         }
         return;
      }
      // These flags stop the handler from acting while the code itself sets box text or while the
      // form is loading.
      if(inner_operation) return;
      if(form_isloading) return;
      RotationPanel.Visible = false;

      sbox = BoxWBox.Text;
      if(sender == BoxDBox){
         sbox = BoxDBox.Text;
      }
      else if(sender == BoxHBox){
         sbox = BoxHBox.Text;
      }

      // Each call removes at most one character: either the second decimal separator or the first
      // character that is neither a digit nor a separator. The first separator skips the digit
      // test through continue. Example: "12.3.4" becomes "12.34".
      len = sbox.Length; cbox = 0; bcnt = 0; Need_change = false;
      for(bcnt = 0; bcnt < len; bcnt++){
         if(sbox[bcnt] == ',' || sbox[bcnt] == '.'){
            cbox++;
            if(cbox != 2) continue;
            else{
               sbox = sbox.Remove(bcnt, 1); len = len - 1; Need_change = true;
               break;
            }
         }
         if (!Char.IsDigit(sbox[bcnt]))
         {
            sbox = sbox.Remove(bcnt, 1); Need_change = true; len = len - 1;
            break;
         }
      }

      // A comma counts as a separator when there is no dot. Max-loading mode cuts everything from
      // the separator on ("12.34" becomes "12"). The other mode keeps one decimal ("12.34" becomes
      // "12.3"). Either way a precision message is shown.
      floatpos = sbox.IndexOf(".");
      if(floatpos < 0){
         floatpos = sbox.IndexOf(",");
      }
      if(floatpos >= 0){
         if(Is_max_loding){
            sbox = sbox.Substring(0, floatpos);
            if(language == 1){
               MessageBox.Show("尺寸精度为 mm");
            }  
            else{
               MessageBox.Show("The precision is mm");
            }
            Need_change = true;
         }
         else{
            len = sbox.Length;
            if(len > floatpos + 2){
               sbox = sbox.Substring(0, floatpos + 2);
               if(language == 1){
                  MessageBox.Show("尺寸精度为 0.1 mm");
               }
               else{
                  MessageBox.Show("The precision is 0.1 mm");
               }
               Need_change = true;
            }
         }
      }

      // inner_operation is set before Text is assigned, so the TextChanged raised by that
      // assignment returns at the guard above. Moving the caret to the end keeps typing going on
      // after the corrected text.
      inner_operation = true;
      if (Need_change)
      {
         if(sender == BoxWBox){
            BoxWBox.Text = sbox; BoxWBox.SelectionStart = BoxWBox.Text.Length;
         }
         else if(sender == BoxDBox){
            BoxDBox.Text = sbox; BoxDBox.SelectionStart = BoxDBox.Text.Length;
         }
         else if(sender == BoxHBox){
            BoxHBox.Text = sbox; BoxHBox.SelectionStart = BoxHBox.Text.Length;
         }
      }
      // A size edit outside loading clears SheetIDBox, and ReadPanel is then hidden whatever its
      // earlier state.
      if(ReadPanel.Visible && !sheet_loading && !form_isloading){
         SheetIDBox.Text = "";
         if(!Is_max_loding){
            ReadPanel.Visible = false;
         }
      }
      ReadPanel.Visible = false;
      Clear_Graphics_Reset_rotation_angle();
      if(Is_max_loding){
         ReqNumUnitBox.Text = ""; CartonTBox.Text = "";
      }
      // Outside max-loading mode every AreaGrid cell is emptied and the calculation panel hidden,
      // since those results depended on the old box size.
      if(!Is_max_loding){
         cbox = 0;
         for(cbox = 0; cbox < AreaGrid.ColumnCount; cbox++){
            bcnt = 0;
            for(bcnt = 0; bcnt < AreaGrid.RowCount; bcnt++){
               AreaGrid.Rows[bcnt].Cells[cbox].Value = null;
            }
         }
         CalculationPanel.Visible = false;
      }
      // The flag is cleared before Draw_Ref_Box, so text changes during drawing are handled
      // normally again.
      inner_operation = false;
      if(ChargeTypeCombo.SelectedIndex == 0){
         Draw_Ref_Box();
      }      
    }

    /// <summary>
    /// Shared by the container-size boxes and the six wall-thickness boxes. After filtering, it
    /// clears placed boxes and the old outline, then recomputes and redraws the container.
    /// </summary>
    private void ContWidEdit_TextChanged(object sender, EventArgs e)
    {
      string sbox;
      int  bcnt, cbox, len, floatpos;
      bool Need_change;
      double contheig;

      if(inner_operation) return;
      if(form_isloading) return;

      if(Is_max_loding){
         Clear_Graphics_Reset_rotation_angle();
         ReqNumUnitBox.Text = ""; CartonTBox.Text = "";         
      }
      else if(Glob.Is_Pure_Float_AnsiString(CartonTBox.Text) && !String.IsNullOrEmpty(ContHeigEdit.Text)){
         contheig = Glob.mix_atof(ContHeigEdit.Text);
         contheig = contheig + 2.0*Glob.mix_atof(CartonTBox.Text);
         ExtContHeigEdit.Text = contheig.ToString("F1");
      }
      
      sbox = ContWidEdit.Text;
      if(sender == ContDepEdit){
         sbox = ContDepEdit.Text;
      }
      else if(sender == ContHeigEdit){
         sbox = ContHeigEdit.Text;
      }
      else if(sender == BottomTbox){
         sbox = BottomTbox.Text;
      }
      else if(sender == TopTbox){
         sbox = TopTbox.Text;
      }
      else if(sender == LeftTbox){
         sbox = LeftTbox.Text;
      }
      else if(sender == RightTbox){
         sbox = RightTbox.Text;
      }
      else if(sender == BackTbox){
         sbox = BackTbox.Text;
      }
      else if(sender == FrontTbox){
         sbox = FrontTbox.Text;
      }
      
      // Uses the same one-character filter as BoxWBox_TextChanged.
      len = sbox.Length; cbox = 0; bcnt = 0; Need_change = false;
      for(bcnt = 0; bcnt < len; bcnt++){
         if(sbox[bcnt] == ',' || sbox[bcnt] == '.'){
            cbox++;
            if(cbox != 2) continue;
            else{
               sbox = sbox.Remove(bcnt, 1); len = len - 1; Need_change = true;
               break;
            }
         }
         if (!Char.IsDigit(sbox[bcnt]))
         {
            sbox = sbox.Remove(bcnt, 1); Need_change = true; len = len - 1;
            break;
         }
      }

      floatpos = sbox.IndexOf(".");
      if(floatpos < 0){
         floatpos = sbox.IndexOf(",");
      }
      if(floatpos >= 0){
         // In max-loading mode the text is cut at the separator, so the 0.1 mm check after it
         // finds nothing longer to trim.
         if(Is_max_loding){
            sbox = sbox.Substring(0, floatpos);
            if(language == 1){
               MessageBox.Show("尺寸精度为 mm");
            }
            else{
               MessageBox.Show("The precision is mm");
            }
            Need_change = true;
         }
         len = sbox.Length;
         if(len > floatpos + 2){
            sbox = sbox.Substring(0, floatpos + 2);
            Need_change = true;
            if(language == 1){
               MessageBox.Show("尺寸精度为 0.1 mm");
            }
            else{
               MessageBox.Show("The precision is 0.1 mm");
            }
         }
      }
      // inner_operation is not set here, so assigning Text raises TextChanged for the same box
      // again, and the corrected text runs through this whole handler as a nested call before this
      // call continues.
      if (Need_change)
      {
         if(sender == ContWidEdit){
            ContWidEdit.Text = sbox; ContWidEdit.SelectionStart = ContWidEdit.Text.Length;
         }
         else if(sender == ContDepEdit){
            ContDepEdit.Text = sbox; ContDepEdit.SelectionStart = ContDepEdit.Text.Length;
         }
         else if(sender == ContHeigEdit){
            ContHeigEdit.Text = sbox; ContHeigEdit.SelectionStart = ContHeigEdit.Text.Length;
         }
         else if(sender == BottomTbox){
            BottomTbox.Text = sbox; BottomTbox.SelectionStart = BottomTbox.Text.Length;
         }
         else if(sender == TopTbox){
            TopTbox.Text = sbox; TopTbox.SelectionStart = TopTbox.Text.Length;
         }
         else if(sender == LeftTbox){
            LeftTbox.Text = sbox; LeftTbox.SelectionStart = LeftTbox.Text.Length;
         }
         else if(sender == RightTbox){
            RightTbox.Text = sbox; RightTbox.SelectionStart = RightTbox.Text.Length;
         }
         else if(sender == BackTbox){
            BackTbox.Text = sbox; BackTbox.SelectionStart = BackTbox.Text.Length;
         }
         else if(sender == FrontTbox){
            FrontTbox.Text = sbox; FrontTbox.SelectionStart = FrontTbox.Text.Length;
         }
      }
      if(!form_isloading && !sheet_loading){
         if(Is_max_loding){
            SheetIDBox.Text = "";
            ReadPanel.Visible = false;
         }
      }
      if(inner_operation) return;
      // Each placed box is passed to Draw_Single_Box with the first flag true, and then the box
      // and layer counts are reset. The layer arrays are cleared over 500 slots, so they must hold
      // at least 500 entries.
      if(tot_num_boxes > 0){
         cbox = 0;
         for(cbox = 0; cbox < tot_num_boxes; cbox++){
            Draw_Single_Box(box_orient[cbox], box_cenpx[cbox],
                            box_cenpz[cbox], true, false);
         }
         tot_num_boxes = 0; tot_num_layers = 0;
         cbox = 0;
         for(cbox = 0; cbox < 500; cbox++){
            layer_num_boxes[cbox] = 0; layer_filled[cbox] = false; layer_box_orient[cbox] = 0;
         }
         cur_box_idx = -1; last_cur_box_idx = -1;
      }
      // A first corner at -1 means no outline is on screen. Otherwise the outline is drawn with
      // true and the marker is set to -1, so this step runs only once per outline.
      if(contain_px[0] >= 0 && contain_pz[0] >= 0){
          Draw_Container(true);
          contain_px[0] = -1; contain_pz[0] = -1;
      }      
      // The outline is redrawn only when Get_Container_Coordinates_mm_Pixels succeeds, so invalid
      // sizes leave the area without a container.
      if(Get_Container_Coordinates_mm_Pixels()){         
         Draw_Container(false);
      }      
    }
  }
}
