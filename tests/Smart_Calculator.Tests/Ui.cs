using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Smart_Calculator.Tests
{
    /// <summary>
    /// Drives the forms as a user would: finds their controls by name, clicks them, and answers
    /// the modal dialogs they open.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(object form, string name)
        {
            FieldInfo field = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Assert.NotNull(field);
            return (T)field.GetValue(form);
        }

        public static void Click(object form, string name)
        {
            Get<Control>(form, name).Invoke_Click();
        }

        /// <summary>
        /// Raises the control's Click as a mouse click would (PerformClick only works on buttons
        /// that are visible and enabled, which is what a user can click too).
        /// </summary>
        public static void Invoke_Click(this Control control)
        {
            Assert.True(control.Visible && control.Enabled, control.Name + " cannot be clicked");
            Raise(control, "OnClick");
        }

        /// <summary>
        /// Raises an event of the control through its protected On... method.
        /// </summary>
        public static void Raise(Control control, string on_method)
        {
            typeof(Control).GetMethod(on_method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs open(), which shows a modal dialog of type T, and calls answer with that dialog
        /// once it is shown. answer must close it.
        /// </summary>
        public static void WithDialog<T>(Action open, Action<T> answer) where T : Form
        {
            bool answered = false;
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T dialog && dialog.Visible && !answered)
                    {
                        answered = true;
                        timer.Stop();
                        try { answer(dialog); }
                        catch (Exception ex) { failure = ex; dialog.Close(); }
                        return;
                    }
                }
            };
            timer.Start();
            try { open(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null)
                throw new Exception("while the dialog was open", failure);
            Assert.True(answered, typeof(T).Name + " was not shown");
        }

        /// <summary>
        /// Raises the document's PrintPage as a print controller would, on a white image of the
        /// page at 2 pixels a unit (1/100 inch); true while more pages follow.
        /// </summary>
        public static bool Print_Page(PrintDocument document, Bitmap image, Rectangle margins)
        {
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                g.ScaleTransform(2, 2);
                PrintPageEventArgs page = new PrintPageEventArgs(g, margins, new Rectangle(0, 0, image.Width / 2, image.Height / 2), new PageSettings());
                typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(document, new object[] { page });
                return page.HasMorePages;
            }
        }

        /// <summary>
        /// Lines of black text in the image's pixel rows y0 to y1: runs of rows that hold a
        /// pixel darker than blue.
        /// </summary>
        public static int Black_Lines(Bitmap image, int y0, int y1)
        {
            int lines = 0;
            bool ink_above = false;
            for (int y = y0; y < y1; y++)
            {
                bool ink = false;
                for (int x = 0; x < image.Width && !ink; x++)
                    ink = image.GetPixel(x, y).GetBrightness() < 0.4f;
                if (ink && !ink_above)
                    lines++;
                ink_above = ink;
            }
            return lines;
        }

        public static MainForm Open_MainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
