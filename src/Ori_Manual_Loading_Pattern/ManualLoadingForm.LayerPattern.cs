using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ori_Manual_Loading_Pattern
{

public partial class ManualLoadingForm : Form
	{
	/// <summary>
	/// Fills the inner container sizes and material use for one AreaGrid row, builds the box centre
	/// list for the chosen layer pattern, and draws it. For cylinders the drawing is handed to
	/// Cal_And_Draw_Cylinder_Pattern_Graphic instead.
	/// </summary>
	private void NumLayer_Select_Routine(int areagrid_currow, bool draw_graphic)
		{
		double tempd;
		string atxt;
		int num, num_layers;
		int i, j, k;
		int ibx, iby;
		double cenx, ceny, cenz;

		double compare_width, compare_depth;

		if (ChargeTypeCombo.SelectedIndex == 1)
			{
			// cylinders
			// Default charge type when drawing fixed pattern for cylinders
			// Xalpha = 30.0 degrees, Ybeta = 0.0, Zfi = -30.0
			tempd = Math.PI;
			// The cylinder view always starts from this fixed angle, and any user rotation is
			// cleared so each newly chosen row is drawn from the same view.
			Xalpha = tempd / 6.0;
			Ybeta = 0.0;
			Zfi = -tempd / 6.0;
			rot_Xalpha = 0.0;
			rot_Ybeta = 0.0;
			rot_Zfi = 0.0;
			}

		// Parameter value reset to null
		inner_operation = true;
		ContWidEdit.Text = "";
		ContDepEdit.Text = "";
		ContHeigEdit.Text = "";
		// DoEvents lets the pending change events run now, while the flag is still set, so they
		// are ignored.
		System.Windows.Forms.Application.DoEvents();
		inner_operation = false;

		if (AreaGrid.Rows[areagrid_currow].Cells[0].Value == null ||
			 AreaGrid.Rows[areagrid_currow].Cells[1].Value == null)
			return;

		// Cell 0 holds the number of layers. Cell 1 holds the pattern text, such as "4x3=12" or
		// "2X3+1X2=8".
		num = (int)Glob.mix_atof(AreaGrid.Rows[areagrid_currow].Cells[0].Value.ToString());
		atxt = AreaGrid.Rows[areagrid_currow].Cells[1].Value.ToString();

		i = atxt.IndexOf("x");
		j = atxt.IndexOf("+");
		k = atxt.IndexOf("=");

		// Moves k to the character just before "=". The substring lengths below are measured up to
		// k, so that character is never part of the last number.
		k--;

		// Calculating container dimensions automatically
		if (i > 0 || j > 0)
			{
			double Xinc;

			Xinc = 0.0;

			// When a carton wall thickness is given, the grid sizes are outer sizes. Twice the
			// wall is taken off each one to get the inner sizes.
			if (Glob.Is_Pure_Float_AnsiString(CartonTBox.Text) == true)
				{ //if an added dimention by exterior carton space
				ExtContDepEdit.Text = form_cl[areagrid_currow].ToString("F1");
				ExtContWidEdit.Text = form_cw[areagrid_currow].ToString("F1");
				// Example: a 5.0 mm wall gives Xinc = 10.0, so an outer width of 410.0 gives an
				// inner width of 400.0.
				Xinc = 2.0 * Glob.mix_atof(CartonTBox.Text);
				}
			else
				{
				ExtContDepEdit.Text = "";
				ExtContHeigEdit.Text = "";
				ExtContWidEdit.Text = "";
				}

			/* Show the calculated container sizes */
			// Inner container dimensions
			tempd = form_ch[areagrid_currow] - Xinc;
			compare_width = form_cw[areagrid_currow] - Xinc;
			compare_depth = form_cl[areagrid_currow] - Xinc;

			inner_operation = true;

			// In the transverse cylinder layout the cylinders lie along the width. The width is
			// the stacked cylinder lengths plus the side allowances, and the height comes from the
			// grid width.
			if (ChargeTypeCombo.SelectedIndex == 1 && CylinderOrientCombo.SelectedIndex == 1)
				{ // 0=GEN, 1=CYL
				ContDepEdit.Text = compare_depth.ToString("F1");
				ContHeigEdit.Text = (compare_width + bottom_T + top_T- left_T-right_T).ToString("F1");
				// The flag is cleared before width is written, and width is written last. Its
				// change handler is then the only one that runs, and it sees depth and height
				// already set.
				inner_operation = false; // re-enabled this event so that update calculation can occur with proper number
				ContWidEdit.Text = (num * form_cyn_L + left_T + right_T).ToString("F1");
				}
			else
				{
				ContDepEdit.Text = compare_depth.ToString("F1");
				if (ChargeTypeCombo.SelectedIndex == 0)
					{
					ContHeigEdit.Text = tempd.ToString("F1");
					}
				else
					{
					// For upright cylinders the height is the number of stacked cylinder lengths
					// plus the bottom and top allowances.
					ContHeigEdit.Text = (num * form_cyn_L + bottom_T + top_T).ToString("F1");
					}

				inner_operation = false; // re-enabled this event so that update calculation can occur with proper number
				ContWidEdit.Text = compare_width.ToString("F1");
				}
			System.Windows.Forms.Application.DoEvents();

			// Maerial Speding
			if (Glob.Is_Pure_Float_AnsiString(ReqNumUnitBox.Text) == true)
				{
				int iunst;

				// A decimal part, which Is_Pure_Float_AnsiString accepts, is dropped. A count of
				// zero or less leaves the box unchanged.
				iunst = (int)Glob.mix_atof(ReqNumUnitBox.Text);
				if (iunst > 0)
					{
					// Outer surface area 2(HW + WD + HD), using the outer sizes. The 1e-6 factor
					// turns mm² into m², and the result is then split per unit.
					tempd = 2.0 * (tempd + Xinc) * (compare_width + Xinc) + 2.0 * (compare_width + Xinc) * (compare_depth + Xinc) + 2.0 * (tempd + Xinc) * (compare_depth + Xinc);
					// Example: 200 x 300 x 400 mm outer gives 2(60000 + 120000 + 80000) = 520000
					// mm², which is 0.52 m². For 10 units that is 0.052.
					tempd = 0.000001 * tempd / iunst;
					MaterialSpendingBox.Text = tempd.ToString("G6");
					}
				}

			if (ChargeTypeCombo.SelectedIndex == 1)
				{
				// Cylinders
				Cal_And_Draw_Cylinder_Pattern_Graphic(areagrid_currow);
				// The cylinder path draws everything itself, so the box placement below must not
				// run for cylinders.
				return;
				}

			// Read layering pattern formula for each area
			num_layers = System.Convert.ToInt32(AreaGrid.Rows[areagrid_currow].Cells[0].Value.ToString());
			// A "+" marks a counterbalanced layer: a main group plus a buffer group of boxes
			// turned 90 degrees. An uppercase "X" puts the buffer behind the main group, and a
			// lowercase "x" puts it beside.
			if (j > 0)
				{ // a counterbalanced method
				int tmp_lay1_boxw_num, tmp_bufr_boxw_num;
				int tmp_lay1_boxd_num, tmp_bufr_boxd_num;
				int xpos;  //for detect X or x in strings
				int ypos;
				string lay1_txt, bufr_txt;
				int lay1_len, bufr_len;

				tmp_lay1_boxw_num = 0; tmp_bufr_boxw_num = 0;
				tmp_lay1_boxd_num = 0; tmp_bufr_boxd_num = 0;

				xpos = atxt.IndexOf("X");
				ypos = atxt.IndexOf("x");

				// lay1_txt is the text before "+", and bufr_txt runs from after "+" up to k. Each
				// part reads as depth-count X width-count.
				lay1_txt = atxt.Substring(0, j);
				bufr_txt = atxt.Substring(j + 1, k - j - 1);
				lay1_len = lay1_txt.Length;
				bufr_len = bufr_txt.Length;

				if (xpos > 0)
					{
					xpos = lay1_txt.IndexOf("X");
					if (xpos > 0)
						{
						tmp_lay1_boxd_num = System.Convert.ToInt32(lay1_txt.Substring(0, xpos));
						tmp_lay1_boxw_num = System.Convert.ToInt32(lay1_txt.Substring(xpos + 1, lay1_len - xpos - 1));
						xpos = bufr_txt.IndexOf("X");
						if (xpos > 0)
							{
							tmp_bufr_boxd_num = System.Convert.ToInt32(bufr_txt.Substring(0, xpos));
							tmp_bufr_boxw_num = System.Convert.ToInt32(bufr_txt.Substring(xpos + 1, bufr_len - xpos - 1));
							}
						}
					// Calculate positions of buffer boxes
					if (Get_Box_Size_Coordinates_Pixels_With_origin_At_Its_Centre(false) == false)
						return;

					tot_num_boxes = 0;
					tot_num_layers = 0;

					double bufr_y;
					cenx = 0.0;
					ceny = 0.0;
					for (i = 0; i < num_layers; i++)
						{
						// Layer centre height: the container floor plus half a box, plus one full
						// box height for each layer below.
						cenz = contain_z0[0] + (i + 0.5) * box_H;
						for (iby = 0; iby < tmp_lay1_boxd_num; iby++)
							{
							// Rows step from the contain_y0[4] edge in the negative Y direction,
							// one box depth per row.
							ceny = contain_y0[4] - (iby + 0.5) * box_D;
							for (ibx = 0; ibx < tmp_lay1_boxw_num; ibx++)
								{
								cenx = contain_x0[0] + (ibx + 0.5) * box_W;
								box_cenz0[tot_num_boxes] = cenz;
								box_cenx0[tot_num_boxes] = cenx;
								box_ceny0[tot_num_boxes] = ceny;
								box_orient[tot_num_boxes] = 0;
								tot_num_boxes++;
								}
							}
						// Buffer boxes behind the first group, turned by 90 degrees
						bufr_y = ceny - 0.5 * box_D;
						for (iby = 0; iby < tmp_bufr_boxd_num; iby++)
							{
							// Buffer boxes are turned, so along Y they step by box_W and along X
							// they step by box_D.
							ceny = bufr_y - (iby + 0.5) * box_W;
							for (ibx = 0; ibx < tmp_bufr_boxw_num; ibx++)
								{
								cenx = contain_x0[0] + (ibx + 0.5) * box_D;
								box_cenz0[tot_num_boxes] = cenz;
								box_cenx0[tot_num_boxes] = cenx;
								box_ceny0[tot_num_boxes] = ceny;
								// box_orient 1 marks a turned box, so it is drawn with width and
								// depth swapped.
								box_orient[tot_num_boxes] = 1;
								tot_num_boxes++;
								}
							}
						tot_num_layers++;
						}
					}
				else if (ypos > 0)
					{
					// detect x
					ypos = lay1_txt.IndexOf("x");
					if (ypos > 0)
						{
						tmp_lay1_boxd_num = System.Convert.ToInt32(lay1_txt.Substring(0, ypos));
						tmp_lay1_boxw_num = System.Convert.ToInt32(lay1_txt.Substring(ypos + 1, lay1_len - ypos - 1));
						ypos = bufr_txt.IndexOf("x");
						if (ypos > 0)
							{
							tmp_bufr_boxd_num = System.Convert.ToInt32(bufr_txt.Substring(0, ypos));
							tmp_bufr_boxw_num = System.Convert.ToInt32(bufr_txt.Substring(ypos + 1, bufr_len - ypos - 1));
							}
						}

					// Calculate positions of buffer boxes
					if (Get_Box_Size_Coordinates_Pixels_With_origin_At_Its_Centre(false) == false)
						return;

					tot_num_boxes = 0;
					tot_num_layers = 0;

					double bufr_x;
					cenx = 0.0;
					ceny = 0.0;
					for (i = 0; i < num_layers; i++)
						{
						cenz = contain_z0[0] + (i + 0.5) * box_H;
						for (iby = 0; iby < tmp_lay1_boxd_num; iby++)
							{
							ceny = contain_y0[4] - (iby + 0.5) * box_D;
							for (ibx = 0; ibx < tmp_lay1_boxw_num; ibx++)
								{
								cenx = contain_x0[0] + (ibx + 0.5) * box_W;
								box_cenz0[tot_num_boxes] = cenz;
								box_cenx0[tot_num_boxes] = cenx;
								box_ceny0[tot_num_boxes] = ceny;
								box_orient[tot_num_boxes] = 0;
								tot_num_boxes++;
								}
							}
						// Buffer boxes beside the first group, turned by 90 degrees
						bufr_x = cenx + 0.5 * box_W;
						for (iby = 0; iby < tmp_bufr_boxd_num; iby++)
							{
							// Side buffer rows start again from the same front edge as the main
							// group, stepping by box_W because the boxes are turned.
							ceny = contain_y0[4] - (iby + 0.5) * box_W;
							for (ibx = 0; ibx < tmp_bufr_boxw_num; ibx++)
								{
								cenx = bufr_x + (ibx + 0.5) * box_D;
								box_cenz0[tot_num_boxes] = cenz;
								box_cenx0[tot_num_boxes] = cenx;
								box_ceny0[tot_num_boxes] = ceny;
								box_orient[tot_num_boxes] = 1;
								tot_num_boxes++;
								}
							}
						tot_num_layers++;
						}
					}
				}
			else
				{
				// center packing
				// Calculate numbers of boxes to charge
				int tmp_dim1_num, tmp_dim2_num;

				if (Get_Box_Size_Coordinates_Pixels_With_origin_At_Its_Centre(false) == false)
					return;  // error calculating box dimensions
				// Plain "a x b" pattern: a boxes across the width and b rows in depth on every
				// layer.
				tmp_dim1_num = System.Convert.ToInt32(atxt.Substring(0, i));
				tmp_dim2_num = System.Convert.ToInt32(atxt.Substring(i + 1, k - i - 1));

				tot_num_boxes = 0;
				tot_num_layers = 0;
				for (i = 0; i < num_layers; i++)
					{
					cenz = contain_z0[0] + (i + 0.5) * box_H;
					for (iby = 0; iby < tmp_dim2_num; iby++)
						{
						ceny = contain_y0[4] - (iby + 0.5) * box_D;
						for (ibx = 0; ibx < tmp_dim1_num; ibx++)
							{
							cenx = contain_x0[0] + (ibx + 0.5) * box_W;
							box_cenz0[tot_num_boxes] = cenz;
							box_cenx0[tot_num_boxes] = cenx;
							box_ceny0[tot_num_boxes] = ceny;
							box_orient[tot_num_boxes] = 0;
							tot_num_boxes++;
							}
						}
					tot_num_layers++;
					}
				}

			// Calculate Pixel coordinates for individual boxes
			// Then draw them upside-down
			for (i = 0; i < tot_num_boxes; i++)
				{
				box_cenx[i] = box_cenx0[i];
				box_ceny[i] = box_ceny0[i];
				box_cenz[i] = box_cenz0[i];

				rot_pnt_idx = -1;
				// Two rotations in turn: first the fixed base view angle, then the user's extra
				// rotation. Only X and Z are projected, and Y is kept as depth.
				MLP.OnePoint_Coordinate_Rotation(Xalpha, Ybeta, Zfi, box_cenx[i], box_ceny[i], box_cenz[i], out box_cenx[i], out box_ceny[i], out box_cenz[i]);
				MLP.OnePoint_Coordinate_Rotation(rot_Xalpha, rot_Ybeta, rot_Zfi, box_cenx[i], box_ceny[i], box_cenz[i], out box_cenx[i], out box_ceny[i], out box_cenz[i]);
				Get_OnePoint_Pixel_Coordinates(box_cenx[i], box_cenz[i], out box_cenpx[i], out box_cenpz[i]);

				}

			last_cur_box_idx = -1;
			// The last box placed is the current one. last_cur_box_idx = -1 means no box was
			// highlighted before.
			cur_box_idx = tot_num_boxes - 1;

			// Clear container and pallet graphics
			Draw_All_Boxes();

			// Let Picture Box show the Drawing data on Draw Area
			last_cur_box_idx = -1;
			PaintBox.Image = DrawArea;
			RotationPanel.Visible = true;
			if (ChargeTypeCombo.SelectedIndex == 0)
				{ // Brick
				// The reference box is drawn only for the brick charge type.
				Draw_Ref_Box();
				}
			}
		}
	//----------------------------------------------------------
	// Fot Cylinders

	private void Cal_And_Draw_Cylinder_Pattern_Graphic(int areagrid_crow)
		{
		string cmdstr, numstr;
		int i, count;

		Clear_Graphics();

		// Read back inner dimensions of the container
		contain_W = Glob.mix_atof(ContWidEdit.Text);
		contain_D = Glob.mix_atof(ContDepEdit.Text);

		if (Is_max_loding == false)
			{
			form_cyn_layers = 0;
			form_circle_Mrows = 0;
			form_circles_per_Mrow = 0;
			form_circle_Srows = 0;
			form_circles_per_Srow = 0;
			form_max_circles = 0;
			form_cyn_orient = 0;

			if (AreaGrid.Rows[areagrid_crow].Cells[0].Value == null ||
			 AreaGrid.Rows[areagrid_crow].Cells[1].Value == null)
				return;

			// Read back the cyliner packing parameters
			form_cyn_layers = System.Convert.ToInt32(AreaGrid.Rows[areagrid_crow].Cells[0].Value.ToString());
			cmdstr = AreaGrid.Rows[areagrid_crow].Cells[1].Value.ToString();

			numstr = "";
			var len = cmdstr.Length;
			count = 0;
			int digit_first = -1;
			int digit_last = -1;
			// Each run of digits ends at the next non-digit and fills, in order: main rows,
			// circles per main row, secondary rows, circles per secondary row. A run that ends the
			// string has no non-digit after it, so it is never read. Runs past the fourth are
			// counted but ignored.
			for (i = 0; i < len; i++)
				{
				// Count the number of parameters by counting the number of nonnumber
				if (Char.IsDigit(cmdstr[i])) {
					if (digit_first < 0) {
						digit_first = i;
					}
					digit_last = i;
				}
				else 
					if(digit_first>=0 && digit_last >= digit_first) {
					numstr = cmdstr.Substring(digit_first,digit_last-digit_first+1);
					// should be one parameter -- read it according to the order
					if (count == 0)
						form_circle_Mrows = System.Convert.ToInt32(numstr);
					else if (count == 1)
						form_circles_per_Mrow = System.Convert.ToInt32(numstr);
					else if (count == 2)
						form_circle_Srows = System.Convert.ToInt32(numstr);
					else if (count == 3)
						form_circles_per_Srow = System.Convert.ToInt32(numstr);
					count = count + 1;
					digit_first = -1;
					digit_last = -1;
					}
				}
			// Example: 3 main rows of 5 and 2 secondary rows of 4 give 15 + 8 = 23 circles per
			// layer.
			form_max_circles = form_circle_Mrows * form_circles_per_Mrow +
					form_circle_Srows * form_circles_per_Srow;
			}
		if (form_max_circles < 0)
			return;

		if (Is_max_loding == false)
			{
			// Convert orientation code
			// The default cyliner orientation for load_mode = "LCCP"
			if (CylinderOrientCombo.SelectedIndex == 0)
				form_cyn_orient = 0; // "LCCP" Longtudial
			else if (CylinderOrientCombo.SelectedIndex == 1)
				form_cyn_orient = 2; // "TCSP-H" Traverse
			}

		// Get container coordinates in 3D
		if (Get_Container_Coordinates_mm_Pixels() == false)
			{
			return;
			}


		// Draw container as though we were looking at it straight on
		// draw the top, bottom, sides
		Draw_Container(false);


		// Get initial relative coordinates of the cylinders
		Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);

		// Get rotated coordinates of the cylinders
		Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);




		// Draw the back sides of the container inner sides
		Draw_Container_Back_Lines_InnerSides_Planes(false);

		// Get centre coordinates of the cylinders (form_cyn_orient)
		Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0, 0.0, 0.0, true, form_cal_limit_units);


		// Draw the front sides of the container inner sides
		Draw_Container_Front_Lines_InnerSides(false);

		}


	/// <summary>
	/// Places the cylinder centres in a nested pattern for form_cyn_orient 0 to 5, offsets them by
	/// the container corner and the shift, and rotates them. It returns the mean rotated Y (depth)
	/// of the centres. When with_drawing is true it also draws them back to front. At most
	/// limit_cyns cylinders are placed, and a limit of zero or less returns 0.0.
	/// </summary>
	double Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(double shift_x, double shift_y,
						double shift_z, bool with_drawing, int limit_cyns)
		{
		int count;
		double cy_centx, cy_centy, cy_centz;
		int i, j, k, n;

		if (limit_cyns<= 0)
			{
			return 0.0;
			}


		// Allocate memory for cylinder drawing
		int calc_cylinders = form_max_circles * form_cyn_layers;
		double[] cyn_cenx_a_fl = new double[calc_cylinders];
		double[] cyn_ceny_a_fl = new double[calc_cylinders];
		double[] cyn_cenz_a_fl = new double[calc_cylinders];
		double[] cyn_cenx_r_fl = new double[calc_cylinders];
		double[] cyn_ceny_r_fl = new double[calc_cylinders];
		double[] cyn_cenz_r_fl = new double[calc_cylinders];
		bool more_cyns = false;

		// Limit the number of the cylinders to be drawn
		if(limit_cyns < calc_cylinders)
			{
			calc_cylinders = limit_cyns;
			more_cyns = true;
			}


		/*
		===========================================
		   Build the cylinder packing coordinate
		===========================================
		*/

		double sin60;
		// Secondary rows sit in the hollows of the main rows. The row pitch is D·sin60: for D =
		// 100 the rows are 86.6 apart instead of 100.
		sin60 = 0.5 * Math.Sqrt(3);

		/* Calculate the coordinates of the cylinder centre points */
		/* Let the origin be the centre of the left bottom top corner of the
		   the container */

		if (form_cyn_orient == 0)
			{ /* Axials of both rows are in X direction & in bottom layer close
			   to the container bottom, layer being X-Y flat */
			cy_centz = 0.5 * form_cyn_L;

			count = 0;
			for (i = 0; i < form_cyn_layers; i++)
				{
				j = 0;
				cy_centx = 0.5 * form_cyn_D;
				for (k = 0; k < form_circle_Mrows; k++)
					{
					cy_centy = 0.5 * form_cyn_D;
					for (n = 0; n < form_circles_per_Mrow; n++)
						{
						cyn_cenx_a_fl[count] = cy_centx;
						cyn_ceny_a_fl[count] = cy_centy;
						cyn_cenz_a_fl[count] = cy_centz;
						cy_centy = cy_centy + form_cyn_D;
						++(count);
						// The loops stop once count passes calc_cylinders, so a cut-short run ends
						// with one more than the limit.
						if (count > calc_cylinders)
							break; // time to get out of the loop, important
						}
					if (count > calc_cylinders)
						break; // time to get out of the loop, important
					if (j < form_circle_Srows)
						{
						cy_centx = cy_centx + sin60 * form_cyn_D;
						// A secondary row starts one full diameter in rather than half a diameter,
						// which shifts it by D/2 into the gaps of the main row.
						cy_centy = form_cyn_D;
						for (n = 0; n < form_circles_per_Srow; n++)
							{
							cyn_ceny_a_fl[count] = cy_centy;
							cyn_cenx_a_fl[count] = cy_centx;
							cyn_cenz_a_fl[count] = cy_centz;
							count++;
							if (count > calc_cylinders)
								break;
							cy_centy = cy_centy + form_cyn_D;
							}
						if (count > calc_cylinders)
							break;  // time to get out of the loop
						j++;
						cy_centx = cy_centx + sin60 * form_cyn_D; // next row
										   /* next row */
										   /* There is j < form_circle_Mrows Mrows between adjacent 
										      Srows, but may space for 1 or 2 additional circels */
										   /* if space for 1 additional circel k<form_circle_Mrows-1 */
										   /* If space for an addtional pair == form_circle_Mrows */
						}
					else
						{  /* The last Mrow */
						// After the last secondary row, the next main row is a full diameter on,
						// with no nesting.
						cy_centx = cy_centx + form_cyn_D;
						}
					if (count > calc_cylinders)
						break;

					}
				if (count > calc_cylinders)
					break;
				cy_centz = cy_centz + form_cyn_L; // next layer
				}
			calc_cylinders = count;
			}
		else if (form_cyn_orient == 1)
			{ /* Axials of both rows are in X direction, layer being X-Y flat */
			cy_centz = 0.5 * form_cyn_L;

			count = 0;
			for (i = 0; i < form_cyn_layers; i++)
				{
				j = 0;
				cy_centy = 0.5 * form_cyn_D;
				for (k = 0; k < form_circle_Mrows; k++)
					{
					cy_centx = 0.5 * form_cyn_D;
					for (n = 0; n < form_circles_per_Mrow; n++)
						{
						cyn_ceny_a_fl[count] = cy_centy;
						cyn_cenx_a_fl[count] = cy_centx;
						cyn_cenz_a_fl[count] = cy_centz;
						cy_centx = cy_centx + form_cyn_D;
						count++;
						if (count > calc_cylinders)
							break;
						}
					if (count > calc_cylinders)
						break;  // time to get out of the loop
					if (j < form_circle_Srows)
						{
						cy_centy = cy_centy + sin60 * form_cyn_D;
						cy_centx = form_cyn_D;
						for (n = 0; n < form_circles_per_Srow; n++)
							{
							cyn_ceny_a_fl[count] = cy_centy;
							cyn_cenx_a_fl[count] = cy_centx;
							cyn_cenz_a_fl[count] = cy_centz;
							count++;
							if (count > calc_cylinders)
								break;
							cy_centx = cy_centx + form_cyn_D;
							}
						if (count > calc_cylinders)
							break;  // time to get out of the loop
						j++;
						cy_centy = cy_centy + sin60 * form_cyn_D; // next row
												   /* next row */
												   /* There is j < form_circle_Mrows Mrows between adjacent 
												      Srows, but may space for 1 or 2 additional circels */
												   /* if space for 1 additional circel k<form_circle_Mrows-1 */
												   /* If space for an addtional pair == form_circle_Mrows */
						}
					else
						{  /* The last Mrow */
						cy_centy = cy_centy + form_cyn_D;
						}

					if (count > calc_cylinders)
						break;
					}

				if (count > calc_cylinders)
					break;

				cy_centz = cy_centz + form_cyn_L; // next layer
				}
			calc_cylinders = count;
			}
		else if (form_cyn_orient == 2)
			{
			/* Axials of both rows are in X direction & in bottom layer close
			   to the container bottom, layer being X-Z flat */
			cy_centx = 0.5 * form_cyn_L;

			count = 0;
			for (i = 0; i < form_cyn_layers; i++)
				{
				j = 0;
				cy_centz = 0.5 * form_cyn_D;
				for (k = 0; k < form_circle_Mrows; k++)
					{
					cy_centy = 0.5 * form_cyn_D;
					for (n = 0; n < form_circles_per_Mrow; n++)
						{
						cyn_cenx_a_fl[count] = cy_centx;
						cyn_ceny_a_fl[count] = cy_centy;
						cyn_cenz_a_fl[count] = cy_centz;
						cy_centy = cy_centy + form_cyn_D;
						count++;
						if (count > calc_cylinders)
							break;
						}
					if (count > calc_cylinders)
						break;  // time to get out of the loop
					if (j < form_circle_Srows)
						{
						cy_centz = cy_centz + sin60 * form_cyn_D;
						cy_centy = form_cyn_D;
						for (n = 0; n < form_circles_per_Srow; n++)
							{
							cyn_ceny_a_fl[count] = cy_centy;
							cyn_cenx_a_fl[count] = cy_centx;
							cyn_cenz_a_fl[count] = cy_centz;
							count++;
							if (count > calc_cylinders)
								break;
							cy_centy = cy_centy + form_cyn_D;
							}
						if (count > calc_cylinders)
							break;  // time to get out of the loop
						j++;
						cy_centz = cy_centz + sin60 * form_cyn_D; // next row
												   /* next row */
												   /* There is j < form_circle_Mrows Mrows between adjacent 
												      Srows, but may space for 1 or 2 additional circels */
												   /* if space for 1 additional circel k<form_circle_Mrows-1 */
												   /* If space for an addtional pair == form_circle_Mrows */
						}
					else
						{  /* The last Mrow */
						cy_centz = cy_centz + form_cyn_D;
						}

					if (count > calc_cylinders)
						break;
					}

				if (count > calc_cylinders)
					break;

				cy_centx = cy_centx + form_cyn_L; // next layer
				}
			calc_cylinders = count;
			}
		else if (form_cyn_orient == 3)
			{
			/* Axials of both rows are in X direction & in the layer just
			   above the the bottom layer */
			cy_centx = 0.5 * form_cyn_L;

			count = 0;
			for (i = 0; i < form_cyn_layers; i++)
				{
				j = 0;
				cy_centy = 0.5 * form_cyn_D;
				for (k = 0; k < form_circle_Mrows; k++)
					{
					cy_centz = 0.5 * form_cyn_D;
					for (n = 0; n < form_circles_per_Mrow; n++)
						{
						cyn_cenx_a_fl[count] = cy_centx;
						cyn_ceny_a_fl[count] = cy_centy;
						cyn_cenz_a_fl[count] = cy_centz;
						cy_centz = cy_centz + form_cyn_D;
						count++;
						if (count > calc_cylinders)
							break;
						}
					if (count > calc_cylinders)
						break;
					if (j < form_circle_Srows)
						{
						cy_centy = cy_centy + sin60 * form_cyn_D;
						cy_centz = form_cyn_D;
						for (n = 0; n < form_circles_per_Srow; n++)
							{
							cyn_ceny_a_fl[count] = cy_centy;
							cyn_cenx_a_fl[count] = cy_centx;
							cyn_cenz_a_fl[count] = cy_centz;
							count++;
							if (count > calc_cylinders)
								break;
							cy_centz = cy_centz + form_cyn_D;
							}
						if (count > calc_cylinders)
							break;  // time to get out of the loop
						j++;
						cy_centy = cy_centy + sin60 * form_cyn_D; // next row
												   /* next row */
												   /* There is j < form_circle_Mrows Mrows between adjacent 
												      Srows, but may space for 1 or 2 additional circels */
												   /* if space for 1 additional circel k<form_circle_Mrows-1 */
												   /* If space for an addtional pair == form_circle_Mrows */
						}
					else
						{  /* The last Mrow */
						cy_centy = cy_centy + form_cyn_D;
						}

					if (count > calc_cylinders)
						break;
					}

				if (count > calc_cylinders)
					break;
				cy_centx = cy_centx + form_cyn_L; // next layer
				}

			calc_cylinders = count;

			}
		else if (form_cyn_orient == 4)
			{
			/* Axials of both rows are in Y direction & in the middle
			   layer */
			cy_centy = 0.5 * form_cyn_L;

			count = 0;
			for (i = 0; i < form_cyn_layers; i++)
				{
				j = 0;
				cy_centz = 0.5 * form_cyn_D;
				for (k = 0; k < form_circle_Mrows; k++)
					{
					cy_centx = 0.5 * form_cyn_D;
					for (n = 0; n < form_circles_per_Mrow; n++)
						{
						cyn_cenx_a_fl[count] = cy_centx;
						cyn_ceny_a_fl[count] = cy_centy;
						cyn_cenz_a_fl[count] = cy_centz;
						cy_centx = cy_centx + form_cyn_D;
						count++;
						if (count > calc_cylinders)
							break;
						}
					if (count > calc_cylinders)
						break;
					if (j < form_circle_Srows)
						{
						cy_centz = cy_centz + sin60 * form_cyn_D;
						cy_centx = form_cyn_D;
						for (n = 0; n < form_circles_per_Srow; n++)
							{
							cyn_ceny_a_fl[count] = cy_centy;
							cyn_cenx_a_fl[count] = cy_centx;
							cyn_cenz_a_fl[count] = cy_centz;
							count++;
							if (count > calc_cylinders)
								break;
							cy_centx = cy_centx + form_cyn_D;
							}
						if (count > calc_cylinders)
							break;  // time to get out of the loop
						j++;
						cy_centz = cy_centz + sin60 * form_cyn_D; // next row
												   /* next row */
												   /* There is j < form_circle_Mrows Mrows between adjacent 
												      Srows, but may space for 1 or 2 additional circels */
												   /* if space for 1 additional circel k<form_circle_Mrows-1 */
												   /* If space for an addtional pair == form_circle_Mrows */
						}
					else
						{  /* The last Mrow */
						cy_centz = cy_centz + form_cyn_D;
						}

					if (count > calc_cylinders)
						break;
					}

				if (count > calc_cylinders)
					break;
				cy_centy = cy_centy + form_cyn_L; // next layer
				}
			calc_cylinders = count;
			}
		else if (form_cyn_orient == 5)
			{
			/* Axials of both rows are in X direction & in middle layer */
			cy_centy = 0.5 * form_cyn_L;

			count = 0;
			for (i = 0; i < form_cyn_layers; i++)
				{
				j = 0;
				cy_centx = 0.5 * form_cyn_D;
				for (k = 0; k < form_circle_Mrows; k++)
					{
					cy_centz = 0.5 * form_cyn_D;
					for (n = 0; n < form_circles_per_Mrow; n++)
						{
						cyn_cenx_a_fl[count] = cy_centx;
						cyn_ceny_a_fl[count] = cy_centy;
						cyn_cenz_a_fl[count] = cy_centz;
						cy_centz = cy_centz + form_cyn_D;
						count++;
						if (count > calc_cylinders)
							break;
						}
					if (count > calc_cylinders)
						break;
					if (j < form_circle_Srows)
						{
						cy_centx = cy_centx + sin60 * form_cyn_D;
						cy_centz = form_cyn_D;
						for (n = 0; n < form_circles_per_Srow; n++)
							{
							cyn_ceny_a_fl[count] = cy_centy;
							cyn_cenx_a_fl[count] = cy_centx;
							cyn_cenz_a_fl[count] = cy_centz;
							count++;
							if (count > calc_cylinders)
								break;
							cy_centz = cy_centz + form_cyn_D;
							}
						if (count > calc_cylinders)
							break;  // time to get out of the loop
						j++;
						cy_centx = cy_centx + sin60 * form_cyn_D; // next row
												   /* next row */
												   /* There is j < form_circle_Mrows Mrows between adjacent 
												      Srows, but may space for 1 or 2 additional circels */
												   /* if space for 1 additional circel k<form_circle_Mrows-1 */
												   /* If space for an addtional pair == form_circle_Mrows */
						}
					else
						{  /* The last Mrow */
						cy_centx = cy_centx + form_cyn_D;
						}

					if (count > calc_cylinders)
						break;
					}

				if (count > calc_cylinders)
					break;
				cy_centy = cy_centy + form_cyn_L; // next layer
				}
			calc_cylinders = count;
			}

		if (more_cyns)
			calc_cylinders--;

		if (calc_cylinders <= 0)
			{
			return 0.0;
			}

		/* Set the cylinder centres to the coordinates of the origin at the
		   centre of the containers left-bottom-top corner, and X, Y, Z 
		   axis being in height, width & depth direction, respectively */
		for (i = 0; i < calc_cylinders; i++)
			{
			// Moves the centres from pattern-local coordinates to the container's corner, plus the
			// caller's shift.
			cyn_cenx_a_fl[i] = cyn_cenx_a_fl[i] + contain_x0[0] + shift_x;
			cyn_ceny_a_fl[i] = cyn_ceny_a_fl[i] + contain_y0[0] + shift_y;
			cyn_cenz_a_fl[i] = cyn_cenz_a_fl[i] + contain_z0[0] + shift_z;
			}

		// Copy cylinder-point coordinates for rotation
		for (i = 0; i < calc_cylinders; i++)
			{
			cyn_cenx_r_fl[i] = cyn_cenx_a_fl[i];
			cyn_ceny_r_fl[i] = cyn_ceny_a_fl[i];
			cyn_cenz_r_fl[i] = cyn_cenz_a_fl[i];
			}

		// Rotate cylinder-point coordinates
		// One of the rotation matches the zero height (overall view) status
		MLP.Point_Coordinate_Rotation(Xalpha, Ybeta, Zfi, calc_cylinders, cyn_cenx_r_fl, cyn_ceny_r_fl, cyn_cenz_r_fl);
		MLP.Point_Coordinate_Rotation(rot_Xalpha, rot_Ybeta, rot_Zfi, calc_cylinders, cyn_cenx_r_fl, cyn_ceny_r_fl, cyn_cenz_r_fl);

		// The mean is taken over the calc_cylinders centres placed and rotated above.
		double center_for_cylinders = cyn_ceny_r_fl[0];
		for (i = 1; i < calc_cylinders; i++)
			{
			center_for_cylinders = center_for_cylinders + cyn_ceny_r_fl[i];
			}
		center_for_cylinders = center_for_cylinders / calc_cylinders;
		if (with_drawing == false)
			{
			return center_for_cylinders;
			}

		// Otherwise, draw the cylinders
		// Calculate cylinder cente pixel coordinates 
		int[] cyn_cenx_px = new int[calc_cylinders];
		int[] cyn_cenz_px = new int[calc_cylinders];
		Get_Point_Pixel_Coordinates(calc_cylinders, cyn_cenx_r_fl, cyn_cenz_r_fl, cyn_cenx_px, cyn_cenz_px);

		// Then draw the cylinders
		int[] origin_cenx_px = new int[calc_cylinders];
		int[] origin_cenz_px = new int[calc_cylinders];
		bool[] already_worked = new bool[calc_cylinders];
		for (i = 0; i < calc_cylinders; i++)
			{
			already_worked[i] = false;
			}
		int worked_first;
		double dpth_first = cyn_ceny_r_fl[0];
		j = 0;

		// Order the cylinders from the deepest to the nearest for drawing
		for (i = 0; i < calc_cylinders; i++)
			{
			worked_first = -1;
			for (k = 0; k < calc_cylinders; k++)
				{
				if (!already_worked[k])
					{
					if (worked_first < 0)
						{
						dpth_first = cyn_ceny_r_fl[k];
						worked_first = k;  // by-svae first
						}
					else if (dpth_first < cyn_ceny_r_fl[k])
						{
						dpth_first = cyn_ceny_r_fl[k];
						worked_first = k;

						}
					}
				}
			if (worked_first >= 0)
				{
				origin_cenx_px[j] = cyn_cenx_px[worked_first];
				origin_cenz_px[j] = cyn_cenz_px[worked_first];
				already_worked[worked_first] = true;
				j++;
				}
			}

		// Draw cylinders
		Draw_Cylinders_Along_Container_Height(calc_cylinders, origin_cenx_px, origin_cenz_px);

		// Return with the positon of the cylinders centre in the 3rd direction

		return center_for_cylinders;
		}
	}
}
