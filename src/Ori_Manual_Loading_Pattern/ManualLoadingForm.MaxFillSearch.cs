/*
 * Works out how many boxes or cylinders fit inside a container and where each box centre goes. The
 * fill searches try box and cylinder orientations, row mixes and split positions. While they run,
 * the two- and three-dimensional counters write the chosen layout into shared form fields:
 * form_box_layers, form_box_2D_Mrows/Srows, form_boxes_per_2D_Mrow/Srow, form_circle_* and
 * form_cyn_layers. The callers snapshot or re-run the winner so these fields end up describing it.
 * Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading then reads those box fields to fill the
 * centre arrays, rotates and projects each centre, and returns the mean rotated y. The
 * orientation-combo handler resets the view and clears old results.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;

namespace Ori_Manual_Loading_Pattern
{
	public partial class ManualLoadingForm : Form
	{

		#region [상자내부 박스 채우기 계산]
		/// <summary>
		/// Lays boxes out layer by layer from the form_box_* counts. Each layer holds
		/// form_box_2D_Mrows main rows of form_boxes_per_2D_Mrow boxes, followed by
		/// form_box_2D_Srows secondary rows in which the box is turned so box_side0 and box_side1
		/// swap. layer_mode picks the stacking axis (0: z, 1: x, 2: y). align swaps the two
		/// in-layer axes and which orientation the main rows get. Any other layer_mode or align
		/// places nothing and returns 0.
		/// </summary>
		double Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(int layer_mode, int align, int box_orient0, int box_orient1, double box_side0, double box_side1, double box_side2, 
				double shift_x, double shift_y, double shift_z, int limit_units)
		{
			// k is both the write index into box_orient/box_cenx0/box_ceny0/box_cenz0 and the
			// running count of placed boxes. The limit test follows k++, so at most limit_units +
			// 1 centres are written.
			int k = 0;
			double box_cen0_sx, box_cen0_sy, box_cen0_sz;

			int ily, imrow, isrow;
			// In every branch, align 0 gives main rows box_orient0 and secondary rows box_orient1;
			// align 1 reverses this.
			if (layer_mode == 0) 
			{
			    if (align == 0) {
					// Centres start half a box from the container corner, so the first layer sits
					// flush on the floor and each later layer is one box_side2 higher.
					box_cen0_sz = 0.5 * box_side2;
	           		for (ily = 0; ily < form_box_layers; ily++) {
                       box_cen0_sx = 0.5 * box_side0;
                       for (imrow = 0; imrow < form_box_2D_Mrows; imrow++) {
                           box_cen0_sy = 0.5 * box_side1;
                           for (isrow = 0; isrow < form_boxes_per_2D_Mrow; isrow++) {
							box_orient[k] = box_orient0;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							box_cen0_sy += box_side1;
							if (k > limit_units)
								break;
						}
						// Each break leaves only its own loop, so the same test is repeated at
						// every level to stop the row, layer and outer loops together.
						if (k > limit_units)break;
						box_cen0_sx += box_side0;
					}
					if (k > limit_units)break;
					// Secondary rows begin after all main rows, each of which is box_side0 deep.
					// Example: sides 30 and 20 with 2 main rows gives a first secondary centre at
					// x = 2*30 + 0.5*20 = 70, stepping by 20.
					box_cen0_sx = form_box_2D_Mrows * box_side0 + 0.5 * box_side1;
					for (imrow = 0; imrow < form_box_2D_Srows; imrow++) {
                           // Along the row, secondary boxes use box_side0 as their width (centres
                           // 15, 45, ... for side 30), because the box is turned relative to the
                           // main rows.
                           box_cen0_sy = 0.5 * box_side0;
                           for (isrow = 0; isrow < form_boxes_per_2D_Srow; isrow++) {
							box_orient[k] = box_orient1;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							box_cen0_sy += box_side0;
							if (k > limit_units)
								break;
						}
						if (k > limit_units)break;
						box_cen0_sx += box_side1;
					}
					if (k > limit_units)break;
					box_cen0_sz += box_side2;
				}
			    }
			    else if (align == 1) {
					// Rows now advance along y and boxes run along x, mirroring the align 0 case
					// above.
					box_cen0_sz = 0.5 * box_side2;
	           		for (ily = 0; ily < form_box_layers; ily++) {
                       box_cen0_sy = 0.5 * box_side0;
                       for (imrow = 0; imrow < form_box_2D_Mrows; imrow++) {
                           box_cen0_sx = 0.5 * box_side1;
                           for (isrow = 0; isrow < form_boxes_per_2D_Mrow; isrow++) {
							box_orient[k] = box_orient1;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							if (k > limit_units)
								break;
							box_cen0_sx += box_side1;
						}
						if (k > limit_units)break;
						box_cen0_sy += box_side0;
					}
					if (k > limit_units)break;
					box_cen0_sy = form_box_2D_Mrows * box_side0 + 0.5 * box_side1;
					for (imrow = 0; imrow < form_box_2D_Srows; imrow++) {
                           box_cen0_sx = 0.5 * box_side0;
                           for (isrow = 0; isrow < form_boxes_per_2D_Srow; isrow++) {
							box_orient[k] = box_orient0;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							if (k > limit_units)
								break;
							box_cen0_sx += box_side0;
						}
						if (k > limit_units)break;
						box_cen0_sy += box_side1;
					}
					if (k > limit_units)break;
					box_cen0_sz += box_side2;
				}
			    }
			}
			else if (layer_mode == 1) 
			{
			    if (align == 0) {
					// With layer_mode 1, layers stack along x by box_side2. Rows advance along y
					// and boxes run along z within each row.
					box_cen0_sx = 0.5 * box_side2;
           		    for (ily = 0; ily < form_box_layers; ily++) {
                       box_cen0_sy = 0.5 * box_side0;
                       for (imrow = 0; imrow < form_box_2D_Mrows; imrow++) {
                           box_cen0_sz = 0.5 * box_side1;
                           for (isrow = 0; isrow < form_boxes_per_2D_Mrow; isrow++) {
							box_orient[k] = box_orient0;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							if (k > limit_units)
								break;
							box_cen0_sz += box_side1;
						}
						if (k > limit_units)break;
						box_cen0_sy += box_side0;
					}
					if (k > limit_units)break;
					box_cen0_sy = form_box_2D_Mrows * box_side0 + 0.5 * box_side1;
					for (imrow = 0; imrow < form_box_2D_Srows; imrow++) {
                           box_cen0_sz = 0.5 * box_side0;
                           for (isrow = 0; isrow < form_boxes_per_2D_Srow; isrow++) {
							box_orient[k] = box_orient1;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							if (k > limit_units)
								break;
							box_cen0_sz += box_side0;
						}
						if (k > limit_units)break;
						box_cen0_sy += box_side1;
					}
					if (k > limit_units)break;
					box_cen0_sx += box_side2;
				}
			    }
			    else if (align == 1) {
					box_cen0_sx = 0.5 * box_side2;
           		    for (ily = 0; ily < form_box_layers; ily++) {
                       box_cen0_sz = 0.5 * box_side0;
                       for (imrow = 0; imrow < form_box_2D_Mrows; imrow++) {
                           box_cen0_sy = 0.5 * box_side1;
                           for (isrow = 0; isrow < form_boxes_per_2D_Mrow; isrow++) {
							box_orient[k] = box_orient1;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							if (k > limit_units)
								break;
							box_cen0_sy += box_side1;
						}
						if (k > limit_units)break;
						box_cen0_sz += box_side0;
					}
					if (k > limit_units)break;
					box_cen0_sz = form_box_2D_Mrows * box_side0 + 0.5 * box_side1;
					for (imrow = 0; imrow < form_box_2D_Srows; imrow++) {
                           box_cen0_sy = 0.5 * box_side0;
                           for (isrow = 0; isrow < form_boxes_per_2D_Srow; isrow++) {
							box_orient[k] = box_orient0;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							if (k > limit_units)
								break;
							box_cen0_sy += box_side0;
						}
						if (k > limit_units)break;
						box_cen0_sz += box_side1;
					}
					if (k > limit_units)break;
					box_cen0_sx += box_side2;
				}
			    }
			}
			else if (layer_mode == 2) 
			{
			    if (align == 0) {
					// With layer_mode 2, layers stack along y. Rows advance along z and boxes run
					// along x.
					box_cen0_sy = 0.5 * box_side2;
           		    for (ily = 0; ily < form_box_layers; ily++) {
                       box_cen0_sz = 0.5 * box_side0;
                       for (imrow = 0; imrow < form_box_2D_Mrows; imrow++) {
                           box_cen0_sx = 0.5 * box_side1;
                           for (isrow = 0; isrow < form_boxes_per_2D_Mrow; isrow++) {
							box_orient[k] = box_orient0;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							if (k > limit_units)
								break;
							box_cen0_sx += box_side1;
						}
						if (k > limit_units)break;
						box_cen0_sz += box_side0;
					}
					if (k > limit_units)break;
					box_cen0_sz = form_box_2D_Mrows * box_side0 + 0.5 * box_side1;
					for (imrow = 0; imrow < form_box_2D_Srows; imrow++) {
                           box_cen0_sx = 0.5 * box_side0;
                           for (isrow = 0; isrow < form_boxes_per_2D_Srow; isrow++) {
							box_orient[k] = box_orient1;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							if (k > limit_units)
								break;
							box_cen0_sx += box_side0;
						}
						if (k > limit_units)break;
						box_cen0_sz += box_side1;
					}
					if (k > limit_units)break;
					box_cen0_sy += box_side2;
				}

			    }
			    else if (align == 1) {
					box_cen0_sy = 0.5 * box_side2;
           		    for (ily = 0; ily < form_box_layers; ily++) {
                       box_cen0_sx = 0.5 * box_side0;
                       for (imrow = 0; imrow < form_box_2D_Mrows; imrow++) {
                           box_cen0_sz = 0.5 * box_side1;
                           for (isrow = 0; isrow < form_boxes_per_2D_Mrow; isrow++) {
							box_orient[k] = box_orient1;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							if (k > limit_units)
								break;
							box_cen0_sz += box_side1;
						}
						if (k > limit_units)break;
						box_cen0_sx += box_side0;
					}
					if (k > limit_units)break;
					box_cen0_sx = form_box_2D_Mrows * box_side0 + 0.5 * box_side1;
					for (imrow = 0; imrow < form_box_2D_Srows; imrow++) {
                           box_cen0_sz = 0.5 * box_side0;
                           for (isrow = 0; isrow < form_boxes_per_2D_Srow; isrow++) {
							box_orient[k] = box_orient0;
							box_cenx0[k] = box_cen0_sx;
							box_ceny0[k] = box_cen0_sy;
							box_cenz0[k] = box_cen0_sz;
							k++;
							if (k > limit_units)
								break;
							box_cen0_sz += box_side0;
						}
						if (k > limit_units)break;
						box_cen0_sx += box_side1;
					}
					if (k > limit_units)break;
					box_cen0_sy += box_side2;
				}
			    }
			}
			// From here on only the first tot_num_boxes entries are valid, so later passes stop
			// there instead of using the array length.
			int tot_num_boxes = k;
			for (k = 0; k < tot_num_boxes; k++) {
				// Converts container-relative centres into world coordinates using the first
				// container point plus the caller's shift.
				box_cenx0[k] += contain_x0[0] + shift_x;
				box_ceny0[k] += contain_y0[0] + shift_y;
				box_cenz0[k] += contain_z0[0] + shift_z;
			}

			// Coordinate Rotation
			for (k = 0; k < tot_num_boxes; k++) {
				// box_cen*0 keep the unrotated world positions, and box_cen* receive the viewed
				// copy.
				box_cenx[k] = box_cenx0[k];
				box_ceny[k] = box_ceny0[k];
				box_cenz[k] = box_cenz0[k];
				rot_pnt_idx = -1;
                // The view rotation (Xalpha, Ybeta, Zfi) is applied first, then the extra rot_*
                // rotation on top of its result.
                MLP.OnePoint_Coordinate_Rotation(Xalpha, Ybeta, Zfi,
						box_cenx[k], box_ceny[k], box_cenz[k], out box_cenx[k], out box_ceny[k], out box_cenz[k]);
                MLP.OnePoint_Coordinate_Rotation(rot_Xalpha, rot_Ybeta, rot_Zfi,
						box_cenx[k], box_ceny[k], box_cenz[k], out box_cenx[k], out box_ceny[k], out box_cenz[k]);
				// Only x and z feed the screen projection, so the rotated y acts as depth.
				Get_OnePoint_Pixel_Coordinates(box_cenx[k], box_cenz[k], out box_cenpx[k], out box_cenpz[k]);
			}
			// 무게중심위치 계산
			double cy = 0;
			for (k = 0; k < tot_num_boxes; k++) {
				cy += box_ceny[k];
			}
			// Without this guard, an empty layout would divide by zero. With no boxes placed, cy
			// stays 0 and 0 is returned.
			if (tot_num_boxes > 0) cy /= tot_num_boxes;
			return cy;
		}

		/// <summary>
		/// Tries three choices of cylinder axis in a tW x tD x tH space and keeps the one that fits
		/// most. n0 packs circles in H x W with lengths along D, n1 packs H x D along W, and n2
		/// packs W x D along H. The result is also stored in form_tot_num_cylinders and
		/// form_cyn_orient.
		/// </summary>
		int Simple_No_Orient_Limit_Cylinder_MaxFillCal(double tW, double tD, double tH)
		{
			form_tot_num_cylinders = 0;
			int layout_swap0, layout_swap1, layout_swap2;
			int n0 = Three_Dimension_Cylinder_MaxFillCal(tH, tW, tD, form_cyn_D, form_cyn_L, out layout_swap0);
			form_cyn_orient = 4 + layout_swap0; // rotation: 0(wdh)-1(whd)-2(dwh)-3(dhw)-4(hwd)-5(hdw)
			int n1 = Three_Dimension_Cylinder_MaxFillCal(tH, tD, tW, form_cyn_D, form_cyn_L, out layout_swap1);
			form_cyn_orient = 2 + layout_swap1; // rotation: 0(wdh)-1(whd)-2(dwh)-3(dhw)-4(hwd)-5(hdw)
			int n2 = Three_Dimension_Cylinder_MaxFillCal(tW, tD, tH, form_cyn_D, form_cyn_L, out layout_swap2);
			form_cyn_orient = 0 + layout_swap2; // rotation: 0(wdh)-1(whd)-2(dwh)-3(dhw)-4(hwd)-5(hdw)
			// n2 wins unless another choice is strictly larger, so ties keep the axis along
			// height.
			form_tot_num_cylinders = n2;
			// Each call overwrites the shared circle and layer fields, so a winner other than the
			// last call is recomputed to make those fields match it. Between n1 and n0, n1 wins
			// ties.
			if(n2<n1 || n2<n0) {
				if(n1>=n0) {
					n1 = Three_Dimension_Cylinder_MaxFillCal(tH, tD, tW, form_cyn_D, form_cyn_L, out layout_swap1);
					form_cyn_orient = 2 + layout_swap1; // rotation: 0(wdh)-1(whd)-2(dwh)-3(dhw)-4(hwd)-5(hdw)
					form_tot_num_cylinders = n1;
				} else {
					n0 = Three_Dimension_Cylinder_MaxFillCal(tH, tW, tD, form_cyn_D, form_cyn_L, out layout_swap0);
					form_cyn_orient = 4 + layout_swap0; // rotation: 0(wdh)-1(whd)-2(dwh)-3(dhw)-4(hwd)-5(hdw)
					form_tot_num_cylinders = n0;
				}
			}
			return form_tot_num_cylinders;
		}
		/// <summary>
		/// Searches for one straight cut that splits the net container into two parts, fills each
		/// part with Simple_No_Orient_Limit_Cylinder_MaxFillCal, and keeps the cut with the largest
		/// total. div_type reports the cut direction (0 width, 1 depth, 2 height), and div_size
		/// reports the cut position.
		/// </summary>
		int Complex_No_Orient_Limit_Cylinder_MaxFillCal(out double div_size, out int div_type)
		{
			// hh is the centre-to-centre spacing between staggered rows of circles with diameter
			// form_cyn_D, about 0.866 * form_cyn_D.
			double hh = 0.5 * Math.Sqrt(3) * form_cyn_D;
			int tot_best = -1;
			int n, n0, n1;
			int type_best = 0;
			double w, size_best = 0;
			// Width-Directional Division
			for (int type = 0; type < 3; type++) {
				// Cut positions step by diameter, length or staggered-row pitch depending on type.
				// Example: a net width of 100 and a diameter of 30 give type 0 cuts at 0, 30, 60
				// and 90, so the part pairs are 0/100, 30/70, 60/40 and 90/10.
				for (w = 0; w < form_net_cW; ) {
					n0 = Simple_No_Orient_Limit_Cylinder_MaxFillCal(w, form_net_cD, form_net_cH);
					n1 = Simple_No_Orient_Limit_Cylinder_MaxFillCal((form_net_cW - w), form_net_cD, form_net_cH);
					n = n0 + n1;
					// Only a strictly larger total replaces the best, so the earliest cut reaching
					// the maximum is kept.
					if (tot_best < 0) {
						tot_best = n;
						size_best = w;
						type_best = 0;
					} else if (tot_best < n) {
						tot_best = n;
						size_best = w;
						type_best = 0;
					}
					if (type == 0)
						w += form_cyn_D;
					else if (type == 1)
						w += form_cyn_L;
					else//(type==2)
						w += hh;
				}
			}
			// Depth-Directional Division
			for (int type = 0; type < 3; type++) {
				for (w = 0; w < form_net_cD; ) {
					n0 = Simple_No_Orient_Limit_Cylinder_MaxFillCal(form_net_cW, w, form_net_cH);
					n1 = Simple_No_Orient_Limit_Cylinder_MaxFillCal(form_net_cW, (form_net_cD - w), form_net_cH);
					n = n0 + n1;
					if (tot_best < 0) {
						tot_best = n;
						size_best = w;
						type_best = 1;
					} else if (tot_best < n) {
						tot_best = n;
						size_best = w;
						type_best = 1;
					}
					if (type == 0)
						w += form_cyn_D;
					else if (type == 1)
						w += form_cyn_L;
					else//(type==2)
						w += hh;
				}
			}
			// Height-Directional Division
			for (int type = 0; type < 1; type++) {
				// Height cuts start at one diameter and only step by form_cyn_D. If form_net_cH
				// does not exceed form_cyn_D, no height cut is tried.
				for (w = form_cyn_D; w < form_net_cH; ) {
					if (w == 0) n0 = 0;
					else n0 = Simple_No_Orient_Limit_Cylinder_MaxFillCal(form_net_cW, form_net_cD, w);
					n1 = Simple_No_Orient_Limit_Cylinder_MaxFillCal(form_net_cW, form_net_cD, (form_net_cH - w));
					n = n0 + n1;
					if (tot_best < 0) {
						tot_best = n;
						size_best = w;
						type_best = 2;
					} else if (tot_best < n) {
						tot_best = n;
						size_best = w;
						type_best = 2;
					}
					if (type == 0)
						w += form_cyn_D;
					else if (type == 1)
						w += form_cyn_L;
					else//(type==2)
						w += hh;
				}
			}
			// When no loop runs, -1 is returned with size 0 and type 0. The shared cylinder fields
			// hold whatever the last evaluated part produced, not the best cut.
			div_size = size_best;
			div_type = type_best;
			return tot_best;
		}
		/// <summary>
		/// Box version of the cut search. Each side of a cut is filled with
		/// Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal, and positions step by box_W,
		/// box_D or box_H.
		/// </summary>
		int Complex_No_Orient_Limit_Box_MaxFillCal(out double div_size, out int div_type)
		{
			int tot_best = -1;
			int n0, n1, n, type_best = 0;
			double w, size_best = 0;
			// Width-Directional Division
			for (int type = 0; type < 3; type++) {
				for (w = 0; w < form_net_cW; ) {
					if (w == 0) n0 = 0;
					else n0 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(w, form_net_cD, form_net_cH);
					n1 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal((form_net_cW - w), form_net_cD, form_net_cH);
					n = n0 + n1;
					if (tot_best < 0) {
						tot_best = n;
						size_best = w;
						type_best = 0;
					} else if (tot_best < n) {
						tot_best = n;
						size_best = w;
						type_best = 0;
					}
					if (type == 0)
						w += box_W;
					else if (type == 1)
						w += box_D;
					else//(type==2)
						w += box_H;
				}
			}
			// Depth-Directional Division
			for (int type = 0; type < 3; type++) {
				for (w = 0; w < form_net_cD; ) {
					if (w == 0) n0 = 0;
					else n0 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(form_net_cW, w, form_net_cH);
					n1 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(form_net_cW, (form_net_cD - w), form_net_cH);
					n = n0 + n1;
					if (tot_best < 0) {
						tot_best = n;
						size_best = w;
						type_best = 1;
					} else if (tot_best < n) {
						tot_best = n;
						size_best = w;
						type_best = 1;
					}
					if (type == 0)
						w += box_W;
					else if (type == 1)
						w += box_D;
					else//(type==2)
						w += box_H;
				}
			}
			// Height-Directional Division
			for (int type = 0; type < 1; type++) {
				// Only type 0 runs here, so height cuts advance by box_W alone.
				for (w = 0; w < form_net_cH; ) {
					if (w == 0) n0 = 0;
					else n0 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(form_net_cW, form_net_cD, w);
					n1 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(form_net_cW, form_net_cD, (form_net_cH - w));
					n = n0 + n1;
					if (tot_best < 0) {
						tot_best = n;
						size_best = w;
						type_best = 2;
					} else if (tot_best < n) {
						tot_best = n;
						size_best = w;
						type_best = 2;
					}
					if (type == 0)
						w += box_W;
					else if (type == 1)
						w += box_D;
					else//(type==2)
						w += box_H;
				}
			}
			// As with cylinders, the shared form_box_* fields describe the last part evaluated,
			// not the chosen cut.
			div_size = size_best;
			div_type = type_best;
			return tot_best;
		}
		#endregion

        // Orientation 변경 확정
		private void CylinderOrientCombo_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// While inner_operation is set the handler does nothing, so these resets happen only
			// when that flag is clear.
			if (inner_operation) return;
			// The panel and sheet ID are cleared only when the combo itself holds focus.
			if (CylinderOrientCombo.Focused) 
			{
				if (ReadPanel.Visible == true) 
				{
					ReadPanel.Visible = false;
				}
				SheetIDBox.Text = "";
			}

			// Delete modelling objects and grid value
			Clear_Graphics();

			double onepi = Math.PI;
			// Restores the default view of 30 degrees about X and -30 degrees about Z, and clears
			// any extra rotation.
			Xalpha = onepi / 6;
            Ybeta = 0.0;
			Zfi = -onepi / 6;
            rot_Xalpha = 0.0;
            rot_Ybeta = 0.0;
            rot_Zfi = 0.0;

			// Clears both cylinder counts so no earlier result survives the orientation change.
			form_num_cyns0 = 0;
			form_num_cyns1 = 0;

			// In max-loading mode the unit-count and carton boxes are emptied. Otherwise every
			// AreaGrid cell is nulled and the calculation panel is hidden.
			if (Is_max_loding)
			{
				ReqNumUnitBox.Text = "";
				CartonTBox.Text = "";
			}
			else
			{
				for (int j = 0; j < AreaGrid.ColumnCount; j++)
				{
					for (int i = 0; i < AreaGrid.RowCount; i++)
					{
						AreaGrid.Rows[i].Cells[j].Value = null;
					}
				}
				CalculationPanel.Visible = false;
			}
		}

		#region [MaxFillCal]
		/// <summary>
		/// Packs circles into the side0 x side1 face, tried both ways round, then stacks layers of
		/// length cyn_L along side3. The circle diameter is read from form_cyn_D, and
		/// form_cyn_layers is left holding the layer count.
		/// </summary>
		int Three_Dimension_Cylinder_MaxFillCal(double side0, double side1, double side3,
			double cyn_D, double cyn_L, out int reduced_orient)
		{
			int num0, num1;
			num0 = Two_Dimension_Cylinder_MaxFillCal(side0, side1, form_cyn_D);
			num1 = Two_Dimension_Cylinder_MaxFillCal(side1, side0, form_cyn_D);
			// Ties favour orientation 0, which is recomputed because the swapped call just
			// overwrote the form_circle_* fields. When orientation 1 wins, its fields are already
			// current.
			if(num1 <= num0) {
				num0 = Two_Dimension_Cylinder_MaxFillCal(side0, side1, form_cyn_D);
				reduced_orient = 0;
			} else {
				num0 = num1;
				reduced_orient = 1;
			}
			// The 0.0001 tolerance stops rounding from losing a layer. For example, 299.99995 /
			// 100 would truncate to 2, but with the tolerance it gives 3.
			form_cyn_layers = (int)((side3 + 0.0001) / cyn_L);
			return form_cyn_layers * num0;
		}
		/// <summary>
		/// Tries nine pairings of container axes with box dimensions. Cases 0 to 2 stack along
		/// contain_side2, 3 to 5 along contain_side0, and 6 to 8 along contain_side1, each using H,
		/// W and D in turn as the layer height. form_box_side_parallel records the winning case
		/// index and form_box_row_align its 2D orientation.
		/// </summary>
		int Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(double contain_side0, double contain_side1, double contain_side2)
		{
			form_box_side_parallel = 0;
			form_box_row_align = 0;
			int max_form_box_layers = 0;
			int max_form_box_2D_Mrows = 0;
			int max_form_box_2D_Srows = 0;
			int max_form_boxes_per_2D_Mrow = 0;
			int max_form_boxes_per_2D_Srow = 0;
			int num=0, orient;
			int max_tot_boxes = 0;
			// Each attempt overwrites the shared layout fields, so the best attempt's values are
			// copied into the max_* locals and only replaced on a strictly larger count.
			num = Three_Dimension_Box_MaxFillCal(contain_side0, contain_side1, contain_side2, box_W, box_D, box_H, out orient);
			if (num > max_tot_boxes) {
				max_tot_boxes = num;
				form_box_side_parallel = 0;
				form_box_row_align = orient;
				max_form_box_layers = form_box_layers;
				max_form_box_2D_Mrows = form_box_2D_Mrows;
				max_form_box_2D_Srows = form_box_2D_Srows;
				max_form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow;
				max_form_boxes_per_2D_Srow = form_boxes_per_2D_Srow;
			}
			num = Three_Dimension_Box_MaxFillCal(contain_side0, contain_side1, contain_side2, box_H, box_D, box_W, out orient);
			if (num > max_tot_boxes) {
				max_tot_boxes = num;
				form_box_side_parallel = 1;
				form_box_row_align = orient;
				max_form_box_layers = form_box_layers;
				max_form_box_2D_Mrows = form_box_2D_Mrows;
				max_form_box_2D_Srows = form_box_2D_Srows;
				max_form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow;
				max_form_boxes_per_2D_Srow = form_boxes_per_2D_Srow;
			}
			num = Three_Dimension_Box_MaxFillCal(contain_side0, contain_side1, contain_side2, box_W, box_H, box_D, out orient);
			if (num > max_tot_boxes) {
				max_tot_boxes = num;
				form_box_side_parallel = 2;
				form_box_row_align = orient;
				max_form_box_layers = form_box_layers;
				max_form_box_2D_Mrows = form_box_2D_Mrows;
				max_form_box_2D_Srows = form_box_2D_Srows;
				max_form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow;
				max_form_boxes_per_2D_Srow = form_boxes_per_2D_Srow;
			}
			num = Three_Dimension_Box_MaxFillCal(contain_side1, contain_side2, contain_side0, box_D, box_H, box_W, out orient);
			if (num > max_tot_boxes) {
				max_tot_boxes = num;
				form_box_side_parallel = 3;
				form_box_row_align = orient;
				max_form_box_layers = form_box_layers;
				max_form_box_2D_Mrows = form_box_2D_Mrows;
				max_form_box_2D_Srows = form_box_2D_Srows;
				max_form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow;
				max_form_boxes_per_2D_Srow = form_boxes_per_2D_Srow;
			}
			num = Three_Dimension_Box_MaxFillCal(contain_side1, contain_side2, contain_side0, box_H, box_W, box_D, out orient);
			if (num > max_tot_boxes) {
				max_tot_boxes = num;
				form_box_side_parallel = 4;
				form_box_row_align = orient;
				max_form_box_layers = form_box_layers;
				max_form_box_2D_Mrows = form_box_2D_Mrows;
				max_form_box_2D_Srows = form_box_2D_Srows;
				max_form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow;
				max_form_boxes_per_2D_Srow = form_boxes_per_2D_Srow;
			}
			num = Three_Dimension_Box_MaxFillCal(contain_side1, contain_side2, contain_side0, box_W, box_D, box_H, out orient);
			if (num > max_tot_boxes) {
				max_tot_boxes = num;
				form_box_side_parallel = 5;
				form_box_row_align = orient;
				max_form_box_layers = form_box_layers;
				max_form_box_2D_Mrows = form_box_2D_Mrows;
				max_form_box_2D_Srows = form_box_2D_Srows;
				max_form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow;
				max_form_boxes_per_2D_Srow = form_boxes_per_2D_Srow;
			}
			num = Three_Dimension_Box_MaxFillCal(contain_side2, contain_side0, contain_side1, box_D, box_H, box_W, out orient);
			if (num > max_tot_boxes) {
				max_tot_boxes = num;
				form_box_side_parallel = 6;
				form_box_row_align = orient;
				max_form_box_layers = form_box_layers;
				max_form_box_2D_Mrows = form_box_2D_Mrows;
				max_form_box_2D_Srows = form_box_2D_Srows;
				max_form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow;
				max_form_boxes_per_2D_Srow = form_boxes_per_2D_Srow;
			}
			num = Three_Dimension_Box_MaxFillCal(contain_side2, contain_side0, contain_side1, box_H, box_W, box_D, out orient);
			if (num > max_tot_boxes) {
				max_tot_boxes = num;
				form_box_side_parallel = 7;
				form_box_row_align = orient;
				max_form_box_layers = form_box_layers;
				max_form_box_2D_Mrows = form_box_2D_Mrows;
				max_form_box_2D_Srows = form_box_2D_Srows;
				max_form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow;
				max_form_boxes_per_2D_Srow = form_boxes_per_2D_Srow;
			}
			num = Three_Dimension_Box_MaxFillCal(contain_side2, contain_side0, contain_side1, box_W, box_D, box_H, out orient);
			if (num > max_tot_boxes) {
				max_tot_boxes = num;
				form_box_side_parallel = 8;
				form_box_row_align = orient;
				max_form_box_layers = form_box_layers;
				max_form_box_2D_Mrows = form_box_2D_Mrows;
				max_form_box_2D_Srows = form_box_2D_Srows;
				max_form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow;
				max_form_boxes_per_2D_Srow = form_boxes_per_2D_Srow;
			}
			// The winning layout is written back here, because the shared fields currently hold
			// the last attempt. If nothing fits, all counts end at 0.
			form_box_layers = max_form_box_layers;
			form_box_2D_Mrows = max_form_box_2D_Mrows;
			form_box_2D_Srows = max_form_box_2D_Srows;
			form_boxes_per_2D_Mrow = max_form_boxes_per_2D_Mrow;
			form_boxes_per_2D_Srow = max_form_boxes_per_2D_Srow;
			return max_tot_boxes;
		}
		/// <summary>
		/// Box counterpart of the cylinder routine. The best 2D footprint of side0 x side1, in
		/// either orientation, is multiplied by the number of box_side2 layers that fit in side2.
		/// </summary>
		int Three_Dimension_Box_MaxFillCal(double side0, double side1, double side2,
			double box_side0, double box_side1, double box_side2, out int align_orient)
		{
			int num0 = Two_Dimension_Box_MaxFillCal(side0, side1, box_side0, box_side1);
			int num1 = Two_Dimension_Box_MaxFillCal(side1, side0, box_side0, box_side1);
			// The orientation 0 count is recomputed on a tie or win so the form_box_2D_* fields
			// describe it rather than the swapped attempt.
			if (num1 <= num0) {
				num0 = Two_Dimension_Box_MaxFillCal(side0, side1, box_side0, box_side1);
				align_orient = 0;
			} else {
				num0 = num1;
				align_orient = 1;
			}
			// Layer count uses the same 0.0001 tolerance as the cylinder case and is left in
			// form_box_layers for the centre placement.
			form_box_layers = (int)((side2 + 0.0001) / box_side2);
			return form_box_layers * num0;
		}
		// Reference: Circle Centers
		int Two_Dimension_Cylinder_MaxFillCal(double side0, double side1, double cyn_D)
		{
			// hh is the vertical pitch of hexagonal packing, the distance between a row and the
			// half-diameter-shifted row above it.
			double hh = 0.5 * Math.Sqrt(3) * cyn_D;
			// This caps how many main rows the search tries. Space less than half a pitch gives 0
			// and an empty result.
			int tot_mrows = (int)(2.0 * side0 / hh); // lower bound
			if (tot_mrows <= 0) {
				form_circle_Mrows = 0;
				form_circle_Srows = 0;
				form_circles_per_Mrow = 0;
				form_circles_per_Srow = 0;
				return 0;
			}
			// A shifted row starts half a diameter in, so it loses a circle unless half a diameter
			// spare remains. Example: side1 = 100 and D = 30 give 3 per main row; since 100 < 105,
			// a shifted row holds 2. With side1 = 110, both rows hold 3.
			int circles_per_Mrow = (int)(side1 / cyn_D); // lower bound
			int circles_per_Srow = circles_per_Mrow;
			if (side1 < circles_per_Mrow * cyn_D + 0.5 * cyn_D) circles_per_Srow--;
			if (tot_mrows * circles_per_Mrow <= 0) {
				form_circle_Mrows = 0;
				form_circle_Srows = 0;
				form_circles_per_Mrow = 0;
				form_circles_per_Srow = 0;
				return 0;
			}
			int tot_circles = -1;
			int sum = 0, Mrows = 0, Srows = 0;
			// Update
			for (int tot_rows = 1; tot_rows <= tot_mrows; tot_rows++) {
				for (int nsrows = 0; nsrows <= tot_rows; nsrows++) { // 0 to tot_rows
					if (nsrows == 0) {
						// With no shifted rows, the rows stack square, each taking a full
						// diameter.
						if (tot_rows * cyn_D <= side0 + 0.0001) { // every layer is filled with cylinders horizontally
							sum = tot_rows * circles_per_Mrow;
							if (tot_circles < 0) {
								tot_circles = sum;
								Mrows = tot_rows;
								Srows = 0;
							} else if (tot_circles < sum) {
								tot_circles = sum;
								Mrows = tot_rows;
								Srows = 0;
							}
						}
					} else if (nsrows == tot_rows) {
						// With equal counts, the 2*tot_rows rows all alternate. The first and last
						// centres lie (2*tot_rows - 1) pitches apart, plus a radius at each end.
						if ((tot_rows + nsrows - 1) * hh + cyn_D <= side0 + 0.0001) {
							sum = tot_rows * circles_per_Mrow + nsrows * circles_per_Srow;
							if (tot_circles < 0) {
								tot_circles = sum;
								Mrows = tot_rows;
								Srows = nsrows;
							} else if (tot_circles < sum) {
								tot_circles = sum;
								Mrows = tot_rows;
								Srows = nsrows;
							}
						}
					} else if (nsrows < tot_rows) {
						// Each shifted row nests against the rows beside it, saving D - hh per
						// contact. Example: 2 main and 1 shifted at D = 30 need 90 - 2*4.02 =
						// about 81.96.
						if ((tot_rows + nsrows) * cyn_D - 2 * nsrows * (cyn_D - hh) <= side0 + 0.0001) {
							sum = tot_rows * circles_per_Mrow + nsrows * circles_per_Srow;
							if (tot_circles < 0) {
								tot_circles = sum;
								Mrows = tot_rows;
								Srows = nsrows;
							} else if (tot_circles < sum) {
								tot_circles = sum;
								Mrows = tot_rows;
								Srows = nsrows;
							}
						}
					}
				}
			}
			// tot_circles stays -1 if no pair fits and is 0 if every fit holds no circles. Both
			// cases clear the shared fields.
			if (tot_circles <= 0) {
				form_circle_Mrows = 0;
				form_circle_Srows = 0;
				form_circles_per_Mrow = 0;
				form_circles_per_Srow = 0;
				return 0;
			}
			form_circle_Mrows = Mrows;
			form_circle_Srows = Srows;
			form_circles_per_Mrow = circles_per_Mrow;
			form_circles_per_Srow = circles_per_Srow;
			return tot_circles;
		}
		/// <summary>
		/// Fills a rectangle with main rows that take box_side0 of contain_side0, each holding
		/// floor(contain_side1/box_side1) boxes, and turned secondary rows that take box_side1,
		/// each holding floor(contain_side1/box_side0).
		/// </summary>
		int Two_Dimension_Box_MaxFillCal(double contain_side0, double contain_side1, double box_side0, double box_side1)
		{
			double maxside = contain_side0;
			if (maxside < contain_side1) maxside = contain_side1;
			double minside = box_side0;
			if (minside > box_side1) minside = box_side1;
			// The longest container side over the shortest box side caps both row counts, so no
			// mix that could fit is skipped.
			int tot_mrows = (int)((maxside + 0.001) / minside); // lower bound
			if (tot_mrows <= 0) {
				form_box_2D_Mrows = 0;
				form_box_2D_Srows = 0;
				form_boxes_per_2D_Mrow = 0;
				form_boxes_per_2D_Srow = 0;
				return 0;
			}
			form_box_2D_Mrows = 0;
			// These per-row counts are set before the search and survive a successful result.
			form_boxes_per_2D_Mrow = (int)((contain_side1 + 0.0001) / box_side1); // lower bound
			form_box_2D_Srows = 0;
			form_boxes_per_2D_Srow = (int)((contain_side1 + 0.0001) / box_side0);
			if (tot_mrows <= 0) {
				form_box_2D_Mrows = 0;
				form_box_2D_Srows = 0;
				form_boxes_per_2D_Mrow = 0;
				form_boxes_per_2D_Srow = 0;
				return 0;
			}
			int tot_boxes = -1;
			int sum = 0, Mrows = 0, Srows = 0;
			// Update
			for (int nMrows = 0; nMrows <= tot_mrows; nMrows++) {
				for (int nSrows = 0; nSrows <= tot_mrows; nSrows++) { // 0 to tot_rows
					if ((nMrows * box_side0 + nSrows * box_side1) <= (contain_side0 + 0.0001)) {
						sum = nMrows * form_boxes_per_2D_Mrow + nSrows * form_boxes_per_2D_Srow;
						if (tot_boxes < 0) {
							tot_boxes = sum;
							Mrows = nMrows;
							Srows = nSrows;
						} else if (tot_boxes < sum) {
							tot_boxes = sum;
							Mrows = nMrows;
							Srows = nSrows;
						}
					}
				}
			}
			// No mix fitting, or every fit holding nothing, clears all four shared fields.
			if (tot_boxes <= 0) {
				form_box_2D_Mrows = 0;
				form_box_2D_Srows = 0;
				form_boxes_per_2D_Mrow = 0;
				form_boxes_per_2D_Srow = 0;
				return 0;
			}
			form_box_2D_Mrows = Mrows;
			form_box_2D_Srows = Srows;
			return tot_boxes;
		}

		/// <summary>
		/// Resets the six innerside_exist flags, records container width, depth and height in
		/// contain_size, and copies the eight contain_x0/y0/z0 points into
		/// contain_orix0/oriy0/oriz0.
		/// </summary>
		void MaxFillCal()
		{
			for (int i = 0; i < 6; i++) {
				innerside_exist[i] = false;
			}

			contain_size[0] = contain_W;
			contain_size[1] = contain_D;
			contain_size[2] = contain_H;

			for (int i = 0; i < 8; i++)
			{
				contain_orix0[i] = contain_x0[i];
				contain_oriy0[i] = contain_y0[i];
				contain_oriz0[i] = contain_z0[i];
			}
		}
		#endregion
	}
}
