/*
 * Exercises the calculator's rows by pressing MainForm's keys through Ui and reading back the row
 * result labels, the formula editor and the help box. xUnit builds a new instance per test, so
 * each test gets its own freshly opened form, and Dispose releases it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Smart_Calculator.Tests
{
    public class CalcFieldsTests : IDisposable
    {
        private readonly MainForm form = Ui.Open_MainForm();

        public void Dispose()
        {
            form.Dispose();
        }

        private void Keys(params string[] buttons)
        {
            foreach (string button in buttons)
                Ui.Click(form, button);
        }

        private string Result(int row)
        {
            return Ui.Get<Label>(form, "Result" + row + "Label").Text;
        }

        private TextBox Editor
        {
            get { return Ui.Get<TextBox>(form, "FormulaEdit"); }
        }

        [Fact]
        public void Keypad_fills_fields_that_read_each_other()
        {
            // Row 0 gets 12+3*4, which gives 24 because the product is taken before the sum. The
            // row's A label mirrors the formula text.
            Keys("CalField0Panel", "Digit1Btn", "Digit2Btn", "PlusBtn", "Digit3Btn", "MultiBtn", "Digit4Btn");
            Assert.Equal("24", Result(0));
            Assert.Equal("12+3*4", Ui.Get<Label>(form, "A0Label").Text);

            Keys("CalField1Panel", "ABtn", "DividBtn", "Digit2Btn");
            Assert.Equal("A/2", Editor.Text);
            Assert.Equal("12", Result(1));

            // Clicking A0Label reselects row 0. Backspace drops the final 4 and 8 makes 12+3*8 =
            // 36. Row 1 reads A, so it follows to 36/2 = 18 without being touched.
            Keys("A0Label", "BackSpaceBtn", "Digit8Btn");
            Assert.Equal("36", Result(0));
            Assert.Equal("18", Result(1));
        }

        [Fact]
        public void Function_keys_give_their_values()
        {
            // Each case is the expected result followed by the keys that produce it. For example,
            // 2 then π gives 2π to eleven decimals, 27 root 3 gives 3, and 50 % gives 0.5.
            string[][] cases =
            {
                new[] { "6.28318530718", "Digit2Btn", "PiBtn" },
                new[] { "1", "SinBtn", "Digit9Btn", "Digit0Btn", "DegreeBtn", "RightPrsBtn" },
                new[] { "1024", "Digit2Btn", "PowerBtn", "Digit1Btn", "Digit0Btn" },
                new[] { "3", "Digit2Btn", "Digit7Btn", "RootBtn", "Digit3Btn" },
                new[] { "120", "Digit5Btn", "StairMultiBtn" },
                new[] { "0.5", "Digit5Btn", "Digit0Btn", "PercentageBtn" },
                new[] { "1", "LnBtn", "EulerCBtn", "RightPrsBtn" },
            };
            foreach (string[] keys in cases)
            {
                Editor.Text = "";
                Keys(keys.Skip(1).ToArray());
                Assert.Equal(keys[0], Result(0));
            }
            Editor.Text = "fmod(7,3)";
            Assert.Equal("1", Result(0));
        }

        [Fact]
        public void What_cannot_be_computed_shows_a_question_mark()
        {
            foreach (string formula in new[] { "1/0", "A", "(" })
            {
                Editor.Text = formula;
                Assert.Equal("?", Result(0));
            }
        }

        [Fact]
        public void Caret_keys_act_in_the_editor_and_clear_asks_first()
        {
            // Trace: after 123 the caret is at the end. Two Lefts put it after the 1, and
            // Backspace removes the 1. The 9 goes in front of 23, Right steps past the 2, and the
            // 5 lands before the 3, giving 9253.
            Keys("Digit1Btn", "Digit2Btn", "Digit3Btn", "ArrowLBtn", "ArrowLBtn", "BackSpaceBtn", "Digit9Btn", "ArrowRBtn", "Digit5Btn");
            Assert.Equal("9253", Editor.Text);

            Ui.WithDialog<MessageForm>(() => Ui.Click(form, "ClearFieldBtn"), dialog => Ui.Click(dialog, "StopBtn"));
            Assert.Equal("9253", Editor.Text);
            Ui.WithDialog<MessageForm>(() => Ui.Click(form, "ClearFieldBtn"), dialog => Ui.Click(dialog, "ContinueBtn"));
            Assert.Equal("", Editor.Text);
            Assert.Equal("?", Result(0));
        }

        [Fact]
        public void Hover_help_and_copy_data()
        {
            Ui.Raise(Ui.Get<Button>(form, "LnBtn"), "OnMouseEnter");
            Assert.Contains("ln(x)", Ui.Get<RichTextBox>(form, "MessEdit").Text);
            Ui.Raise(Ui.Get<Button>(form, "LnBtn"), "OnMouseLeave");
            Assert.Equal("", Ui.Get<RichTextBox>(form, "MessEdit").Text);

            Editor.Text = "12+3*4";
            // CopyAll puts the rows on the clipboard tab-separated as letter, formula and result,
            // with CRLF between rows, so the text starts with row A and row B follows it.
            Keys("CopyAllBtn");
            Assert.StartsWith("A\t12+3*4\t24\t\r\nB\t", Clipboard.GetText());
        }
    }
}
