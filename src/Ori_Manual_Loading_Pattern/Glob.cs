using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Ori_Manual_Loading_Pattern
{
    public static class Glob
    {
        /// <summary>
        /// Language of the whole program: 0 English, 1 Chinese, 2 the third item of the language
        /// combo. The designer texts are Chinese.
        /// </summary>
        public static int version_language = 1;

        /// <summary>
        /// The folder that holds egSmartCalDB and cnSmartCalDB (it stood for C:\ where the files
        /// were first kept): the user's home folder unless set otherwise.
        /// </summary>
        public static string storage_root = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

        /// <summary>
        /// Mono's printing puts text drawn on the page at 100/72 of its place and size (images
        /// it places right), so draw_page draws the page on a bitmap, 2 pixels per 1/100 inch, in
        /// the page's own units, and the bitmap is drawn on the page. draw_page returns true while
        /// more pages follow.
        /// </summary>
        public static void Print_On_Bitmap(PrintPageEventArgs e, Func<Graphics, bool> draw_page)
        {
            Rectangle page = e.PageBounds;
            using (Bitmap bitmap = new Bitmap(page.Width * 2, page.Height * 2))
            {
                bitmap.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // A new Bitmap starts out transparent, so clearing to white gives the page an
                    // opaque background.
                    g.Clear(Color.White);
                    g.ScaleTransform(2, 2);
                    e.HasMorePages = draw_page(g);
                }
                // Giving an explicit width and height shrinks the double-size bitmap back into the
                // page bounds, which gives 200 pixels per inch of detail.
                e.Graphics.DrawImage(bitmap, page.Left, page.Top, page.Width, page.Height);
            }
        }

        /// <summary>
        /// Parses a number that may end in one unit character: 'e' multiplies by Euler's number,
        /// '°' (code 176) turns degrees into radians and 'π' (code 960) multiplies by pi. A bare
        /// 'e' or 'π' returns that constant, and a bare '°' returns 0. A trailing 'e' is always
        /// read as the unit, so "1e" means 1 × e, not an exponent. Empty input returns 0.
        /// </summary>
        public static double mix_atof(string str_in)
        {
            int in_len = str_in.Length;

            if (in_len <= 0)
                return 0.0;

            string num_str = str_in;

            in_len = str_in.Length;
            if (in_len <= 0)
                return 0.0;

            // remove units 
            if (str_in[in_len - 1] == 'e')
            {
                if (in_len - 1 == 0)
                    return 2.718281828459045; // "e"
                else
                    num_str = str_in.Substring(0, (in_len - 1));
            }
            else if (str_in[in_len - 1] == 176) // °
            {
                if (in_len - 1 == 0)
                    return 0.0;
                else
                    num_str = str_in.Substring(0, (in_len - 1));
            }
            else if (str_in[in_len - 1] == 960) // π
            {
                if (in_len - 1 == 0)
                    return Math.PI;
                else
                    num_str = str_in.Substring(0, (in_len - 1));
            }

            in_len = num_str.Length;
            // Walking from the end keeps the unvisited indexes valid after each Remove, so "1 000
            // π" is parsed as "1000".
            for (int i = (in_len - 1); i >= 0; i--)
            {
                if (num_str[i] == ' ')
                    num_str = num_str.Remove(i, 1);
            }

            in_len = num_str.Length;

            double out_double;

            try
            {
                out_double = Convert.ToDouble(num_str);
            }
            catch
            {
                // Scanning from the right, commas met before any '.' are dropped and the last '.'
                // becomes ','. For example, "3.5" becomes "3,5" and "1,000" becomes "1000". If
                // this second parse also throws, the exception propagates.
                for (int i = (in_len - 1); i >= 0; i--)
                {
                    if (num_str[i] == '.')
                    {
                        num_str = num_str.Remove(i, 1);
                        num_str = num_str.Insert(i, ",");
                        break;
                    }
                    else if (num_str[i] == ',')
                    {
                        num_str = num_str.Remove(i, 1);
                    }
                }
                out_double = Convert.ToDouble(num_str);
            }


            // The unit is read again from the untouched input, so "90°" yields 90 × π/180 ≈ 1.5708
            // and "2π" yields about 6.2832.
            in_len = str_in.Length;

            if (str_in[in_len - 1] == 'e')
                out_double *= Math.E;
            else if (str_in[in_len - 1] == 176) // °
                out_double *= 0.017453292519943295;   // degree to radian
            else if (str_in[in_len - 1] == 960) // π
                out_double *= Math.PI;

            return out_double;
        }   // double mix_atof(string text)   

        //***********
        public static void String_to_Possitive_double(string in_str, out double out_double)
        {
            // -1 marks rejected text: empty text, or any character other than a digit, ',' or '.',
            // so a sign, a space or an exponent all give -1.
            out_double = -1.0;

            int in_len = in_str.Length;

            if (in_len <= 0)
                return;

            int i;
            for (i = 0; i < in_len; i++)
                if (char.IsDigit(in_str[i]) == false && in_str[i] != ',' && in_str[i] != '.')
                    break;

            // Reached only when the scan found no other character. The fallback works as in
            // mix_atof, e.g. "2.5" becomes "2,5", and a failed second parse throws.
            if (i >= in_len)
            {
                try
                {
                    out_double = Convert.ToDouble(in_str);
                }
                catch  // In case computer's can't recongnize ',' and '.'
                {
                    in_len = in_str.Length;
                    for (i = (in_len - 1); i >= 0; i--)
                    {
                        if (in_str[i] == '.')
                        {
                            in_str = in_str.Remove(i, 1);
                            in_str = in_str.Insert(i, ",");
                            break;
                        }
                        else if (in_str[i] == ',')
                        {
                            in_str = in_str.Remove(i, 1);
                        }
                    }
                    out_double = Convert.ToDouble(in_str);
                }   // catch  // In case computer's can't recongnize ',' and '.'
            }
        }

        // ---------------------
        public static bool Is_leagal_SheetID(string head_chars, string check_id)
        {
            // Accepts exactly 19 characters. The first two must equal the first two of head_chars,
            // so head_chars needs at least two characters. They are followed by four digits, '/',
            // two digits, '/', two digits, '-' and six digits, e.g. "XY1234/56/78-901234" for head
            // "XY". The length test comes first, so shorter strings never reach the indexing.
            bool res = false;

            // ======================================================================
            if (check_id.Length == 19 &&
                check_id[0] == head_chars[0] && check_id[1] == head_chars[1] &&
                char.IsDigit(check_id[2]) &&
                char.IsDigit(check_id[3]) &&
                char.IsDigit(check_id[4]) &&
                char.IsDigit(check_id[5]) &&
                check_id[6] == '/' &&
                char.IsDigit(check_id[7]) &&
                char.IsDigit(check_id[8]) &&
                check_id[9] == '/' &&
                char.IsDigit(check_id[10]) &&
                char.IsDigit(check_id[11]) &&
                check_id[12] == '-' &&
                char.IsDigit(check_id[13]) &&
                char.IsDigit(check_id[14]) &&
                char.IsDigit(check_id[15]) &&
                char.IsDigit(check_id[16]) &&
                char.IsDigit(check_id[17]) &&
                char.IsDigit(check_id[18])
                )
                res = true;

            return res;
        }   // public static bool Is_leagal_SheetID(string head_chars, string check_id)


        /// <summary>
        /// True for an optional leading sign, then digits with at most one separator, where '.' and
        /// ',' count alike. "-12.5", "12," and "7" pass; "", ".5", "+a", "-.5" and "1.2,3" fail.
        /// </summary>
        public static bool Is_Pure_Float_AnsiString(string check_str)
        {
            int check_len = check_str.Length;

            if (check_len <= 0)
                return false;

            if (check_str[0] == '.' || check_str[0] == ',')
                return false;

            if (check_len >= 2)
            {
                if (check_str[0] == '-' || check_str[0] == '+')
                {
                    if (char.IsDigit(check_str[1]) == false)
                        return false;
                }
            }

            int i;
            int count_dot = 0;
            for (i = 0; i < check_len; i++)
            {
                if (i == 0)
                {
                    if (check_str[0] == '-' || check_str[0] == '+' || char.IsDigit(check_str[0]))
                        continue;
                    else
                        break;  // i < check_len
                }

                if (check_str[i] != '.' && check_str[i] != ',' && char.IsDigit(check_str[i]) == false)
                    break;

                if (check_str[i] == '.' || check_str[i] == ',')
                {
                    count_dot++;
                    if (count_dot >= 2)
                        break;
                }
            }

            // The loop ends early only on a rejected character or a second separator, so i below
            // the length means the text is rejected.
            if (i < check_len)
                return false;

            return true;
        }
    }
}
