/*
 * Rotates 3-D points about the coordinate axes and tests whether a 2-D point lies inside a
 * polygon. Each rotation turns the two coordinates of one plane into a radius and an angle, adds
 * the rotation angle, and converts back. The three Point_*0 helpers supply the starting angle,
 * between 0 and 2π. Those helpers read ManualLoadingForm.rot_pnt_idx: when it is 0 or more, it
 * picks the quadrant instead of the point's signs, so its value at call time changes the results.
 * Point_Coordinate_Rotation also reads ManualLoadingForm.plane_map to choose the order of the Z
 * and X steps.
 */
using System;
using System.Windows.Forms;

namespace Ori_Manual_Loading_Pattern
{
    public static class MLP
    {       
        /// <summary>
        /// Angle of (pnty, pntz), measured from +y toward +z, built from the acute angle atan|z/y|
        /// and a choice of quadrant. Example: y = -1, z = 1 gives atan 1 = π/4, and z &gt; 0 with y
        /// ≤ 0 gives π − π/4 = 3π/4. With y = 0 the division gives infinity and atan gives π/2.
        /// With both zero the result is NaN, and the rotation methods here skip such points.
        /// </summary>
        public static double Point_X_Alpha0(double pnty, double pntz)
        {
            int rot_pnt = ManualLoadingForm.rot_pnt_idx;

            double d_x_alpha;

            // When an index is set, it alone fixes the quadrant: 6 and 7 give the first, 2 and 3
            // the second, 4 and 5 the fourth, and any other value the third.
            if (rot_pnt >= 0)
            {
                d_x_alpha = Math.Atan(Math.Abs(pntz / pnty));

                if (rot_pnt == 2 || rot_pnt == 3 || rot_pnt == 6 || rot_pnt == 7)
                {
                    if (rot_pnt == 6 || rot_pnt == 7)
                        return d_x_alpha;
                    else
                        return Math.PI - d_x_alpha;
                }
                else
                {
                    if (rot_pnt == 4 || rot_pnt == 5)
                        return Math.PI * 2.0 - d_x_alpha;
                    else
                        return Math.PI + d_x_alpha;
                }
            }

            d_x_alpha = Math.Atan(Math.Abs(pntz / pnty));

            // The tests are strict, so points on an axis fall to the else branches: (3, 0) gives
            // 2π − 0 = 2π and (−3, 0) gives π.
            if (pntz > 0.0)
            {
                if (pnty > 0.0)
                    return d_x_alpha;
                else
                    return Math.PI - d_x_alpha;
            }
            else
            {
                if (pnty > 0.0)
                    return Math.PI * 2.0 - d_x_alpha;
                else
                    return Math.PI + d_x_alpha;
            }
        }

        /// <summary>
        /// Angle of (pntz, pntx), measured from +z toward +x, matching the rotation step that sets
        /// x = r·sin and z = r·cos. For example, z = 2 and x = 2 give π/4. When an index is set, 2
        /// and 6 give the first quadrant, 1 and 5 the second, 3 and 7 the fourth, and any other
        /// value the third.
        /// </summary>
        public static double Point_Y_Beta0(double pntz, double pntx)
        {
            int rot_pnt = ManualLoadingForm.rot_pnt_idx;

            double d_y_beta;

            if (rot_pnt >= 0)
            {
                d_y_beta = Math.Atan(Math.Abs(pntx / pntz));

                if (rot_pnt == 1 || rot_pnt == 2 || rot_pnt == 5 || rot_pnt == 6)
                {
                    if (rot_pnt == 2 || rot_pnt == 6)
                        return d_y_beta;
                    else
                        return Math.PI - d_y_beta;
                }
                else
                {
                    if (rot_pnt == 3 || rot_pnt == 7)
                        return Math.PI * 2.0 - d_y_beta;
                    else
                        return Math.PI + d_y_beta;
                }
            }

            d_y_beta = Math.Atan(Math.Abs(pntx / pntz));

            if (pntx > 0.0)
            {
                if (pntz > 0.0)
                    return d_y_beta;
                else
                    return Math.PI - d_y_beta;
            }
            else
            {
                if (pntz > 0.0)
                    return Math.PI * 2.0 - d_y_beta;
                else
                    return Math.PI + d_y_beta;
            }
        }

        /// <summary>
        /// Angle of (pntx, pnty), measured from +x toward +y. When an index is set, 5 and 6 give
        /// the first quadrant, 4 and 7 the second, 1 and 2 the fourth, and any other value the
        /// third.
        /// </summary>
        public static double Point_Z_Fi0(double pntx, double pnty)
        {
            double d_z_fi;

            d_z_fi = Math.Atan(Math.Abs(pnty / pntx));

            int rot_pnt = ManualLoadingForm.rot_pnt_idx;

            if (rot_pnt >= 0)
            {
                if (rot_pnt == 4 || rot_pnt == 5 || rot_pnt == 6 || rot_pnt == 7)
                {
                    if (rot_pnt == 5 || rot_pnt == 6)
                        return d_z_fi;
                    else
                        return Math.PI - d_z_fi;
                }
                else
                {
                    if (rot_pnt == 1 || rot_pnt == 2)
                        return Math.PI * 2.0 - d_z_fi;
                    else
                        return Math.PI + d_z_fi;
                }
            }

            if (pnty > 0.0)
            {
                if (pntx > 0.0)
                    return d_z_fi;
                else
                    return Math.PI - d_z_fi;
            }
            else
            {
                if (pntx > 0.0)
                    return Math.PI * 2.0 - d_z_fi;
                else
                    return Math.PI + d_z_fi;
            }
        }

        /// <summary>
        /// Rotates one point about Z by d_fi, then about X by d_alpha, then about Y by d_beta, each
        /// step working on the result of the one before. The result comes back through the out
        /// parameters, and the inputs are passed by value. Example with rot_pnt_idx negative: (1,
        /// 0, 0) with d_fi = π/2 gets fi0 = 2π, so x = cos(5π/2) ≈ 0 and y = 1, ending near (0, 1,
        /// 0).
        /// </summary>
        public static void OnePoint_Coordinate_Rotation(double d_alpha, double d_beta, double d_fi, double pntx, double pnty, double pntz,
        out double opntx, out double opnty, out double opntz)
        {
            double r = 0.2;  // distance from point to origincal
            double alpha0 = 0.0, beta0 = 0.0, fi0 = 0.0;

            // A zero angle skips its step, and a point on the rotation axis is left where it is,
            // since it would not move.
            if (d_fi != 0.0)
            {
                if (pntx != 0.0 || pnty != 0.0)
                {
                    fi0 = Point_Z_Fi0(pntx, pnty);
                    r = Math.Sqrt(pntx * pntx + pnty * pnty);
                    if (r > 0.0)
                    {
                        pntx = r * Math.Cos(fi0 + d_fi);
                        pnty = r * Math.Sin(fi0 + d_fi);
                    }
                }
            }

            // Over X axis
            if (d_alpha != 0.0)
            {
                if (pnty != 0.0 || pntz != 0.0)
                {
                    alpha0 = Point_X_Alpha0(pnty, pntz);
                    r = Math.Sqrt(pnty * pnty + pntz * pntz);
                    if (r > 0.0)
                    {
                        pnty = r * Math.Cos(alpha0 + d_alpha);
                        pntz = r * Math.Sin(alpha0 + d_alpha);
                    }
                }
            }

            // Over Y axis
            if (d_beta != 0.0)
            {
                if (pntz != 0.0 || pntx != 0.0)
                {
                    beta0 = Point_Y_Beta0(pntz, pntx);
                    r = Math.Sqrt(pntz * pntz + pntx * pntx);
                    if (r > 0.0)
                    {
                        pntx = r * Math.Sin(beta0 + d_beta);
                        pntz = r * Math.Cos(beta0 + d_beta);   // since beta0 = PI / 2.0 - beta0  (when it first )
                    }
                }
            }

            opntx = pntx;
            opnty = pnty;
            opntz = pntz;
        }

        /// <summary>
        /// Rotates the first num_pnts entries of the three arrays in place, so each array must hold
        /// at least that many. With plane_map set, X is rotated before Z; otherwise Z comes before
        /// X, as in OnePoint_Coordinate_Rotation. Y is always last. Rotations about different axes
        /// do not commute, so the two orders give different points for the same angles.
        /// </summary>
        public static void Point_Coordinate_Rotation(double d_alpha, double d_beta, double d_fi, int num_pnts, double[] pntx, double[] pnty, double[] pntz)
        {
            double r = 0.2;  // distance from point to origincal
            double alpha0 = 0.0, beta0 = 0.0, fi0 = 0.0;
            int i;

            // Over X axis
            if (ManualLoadingForm.plane_map)  // For Brag Peak Calculation ---------------------------
            {
                if (d_alpha != 0.0)
                {
                    for (i = 0; i < num_pnts; i++)
                    {
                        if (pnty[i] != 0.0 || pntz[i] != 0.0)
                        {
                            alpha0 = Point_X_Alpha0(pnty[i], pntz[i]);
                            r = Math.Sqrt(pnty[i] * pnty[i] + pntz[i] * pntz[i]);
                            if (r > 0.0)
                            {
                                pnty[i] = r * Math.Cos(alpha0 + d_alpha);
                                pntz[i] = r * Math.Sin(alpha0 + d_alpha);
                            }
                        }
                    }
                }

                if (d_fi != 0.0)
                {
                    for (i = 0; i < num_pnts; i++)
                    {
                        if (pntx[i] != 0.0 || pnty[i] != 0.0)
                        {
                            fi0 = Point_Z_Fi0(pntx[i], pnty[i]);
                            r = Math.Sqrt(pntx[i] * pntx[i] + pnty[i] * pnty[i]);
                            if (r > 0.0)
                            {
                                pntx[i] = r * Math.Cos(fi0 + d_fi);
                                pnty[i] = r * Math.Sin(fi0 + d_fi);
                            }
                        }
                    }
                }
            }
            else    //  Ori 
            {
                if (d_fi != 0.0)
                {
                    for (i = 0; i < num_pnts; i++)
                    {
                        if (pntx[i] != 0.0 || pnty[i] != 0.0)
                        {
                            fi0 = Point_Z_Fi0(pntx[i], pnty[i]);
                            r = Math.Sqrt(pntx[i] * pntx[i] + pnty[i] * pnty[i]);
                            if (r > 0.0)
                            {
                                pntx[i] = r * Math.Cos(fi0 + d_fi);
                                pnty[i] = r * Math.Sin(fi0 + d_fi);
                            }
                        }
                    }
                }

                // Over X axis
                if (d_alpha != 0.0)
                {
                    for (i = 0; i < num_pnts; i++)
                    {
                        if (pnty[i] != 0.0 || pntz[i] != 0.0)
                        {
                            alpha0 = Point_X_Alpha0(pnty[i], pntz[i]);
                            r = Math.Sqrt(pnty[i] * pnty[i] + pntz[i] * pntz[i]);
                            if (r > 0.0)
                            {
                                pnty[i] = r * Math.Cos(alpha0 + d_alpha);
                                pntz[i] = r * Math.Sin(alpha0 + d_alpha);
                            }
                        }
                    }
                }
            }

            // Over Y axis
            if (d_beta != 0.0)
            {
                for (i = 0; i < num_pnts; i++)
                {
                    if (pntz[i] != 0.0 || pntx[i] != 0.0)
                    {
                        beta0 = Point_Y_Beta0(pntz[i], pntx[i]);
                        r = Math.Sqrt(pntz[i] * pntz[i] + pntx[i] * pntx[i]);
                        if (r > 0.0)
                        {
                           pntx[i] = r * Math.Sin(beta0 + d_beta);
                           pntz[i] = r * Math.Cos(beta0 + d_beta);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds up the angles that each polygon edge spans as seen from the point. Inside, they sum
        /// to 2π. Outside, they sum to less. Rounding can make an inside point's sum fall just
        /// under 2π, so a sum within 1e-7 of 2π counts as inside.
        /// </summary>
        public static bool Point_Position_In_Plygon(int poly_pnts, int[] polx, int[] poly, int pntx, int pnty)
        {
            int i;
            double cos_phi, beta = 0.0;
            // With poly_pnts of 0 both loops do nothing, beta stays 0 and the result is false.
            double[] r1 = new double[poly_pnts];
            double[] r2 = new double[poly_pnts];

            // r1 holds the squared distance from the point to each vertex and r2 the squared
            // length of each edge, with the last edge closing back to vertex 0. These are the
            // three sides the law of cosines needs.
            for (i = 0; i < poly_pnts; i++)
            {
                r1[i] = (polx[i] - pntx) * (polx[i] - pntx) + (poly[i] - pnty) * (poly[i] - pnty);

                if (i == poly_pnts - 1)
                    r2[i] = (polx[i] - polx[0]) * (polx[i] - polx[0]) + (poly[i] - poly[0]) * (poly[i] - poly[0]);
                else
                    r2[i] = (polx[i] - polx[i + 1]) * (polx[i] - polx[i + 1]) + (poly[i] - poly[i + 1]) * (poly[i] - poly[i + 1]);
            }

            // cos φ = (a² + b² − c²) / (2ab), with a and b the distances to the two ends of an
            // edge and c the edge. For the square (0,0),(2,0),(2,2),(0,2) and the point (1,1): a²
            // = b² = 2 and c² = 4, so cos φ = 0 and φ = π/2. The four edges sum to 2π, so the
            // point is inside.
            for (i = 0; i < poly_pnts; i++)
            {
                if (i == poly_pnts - 1)
                    cos_phi = (r1[i] + r1[0] - r2[i]) / (2.0 * Math.Sqrt(r1[i] * r1[0]));
                else
                    cos_phi = (r1[i] + r1[i + 1] - r2[i]) / (2.0 * Math.Sqrt(r1[i] * r1[i + 1]));

                // Acos returns a value from 0 to π, so each angle is unsigned and the sum never
                // cancels.
                double phi = Math.Acos(cos_phi);

                beta += phi;
            }

            if (beta < Math.PI * 2.0 - 1e-7)
                return false;
            else
                return true;
        }

        /// <summary>
        /// A fixed absolute folder, not built from Glob.storage_root.
        /// </summary>
        public static string saveML_path = @"C:\Validation_StripDose\LoadingPattern\";

    }  // public static class MLP
}
