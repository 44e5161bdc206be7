/*
 * Configures the calculator's keypad, the function-key panel, the fit-curve grid with its context
 * menu and the stacked formula rows. For each control it sets font, position, size, caption and
 * tab behaviour, then wires its events. Nearly every key routes to a few shared handlers
 * (MultiBtn_Click, LogBtn_Click, EulerCBtn_Click, ArrowLBtn_Click, CalField0Panel_Click), so those
 * handlers can only tell keys apart by the sender and its properties. Hover feedback uses either
 * MultiBtn_MouseEnter alone or the LogBtn_MouseEnter and LogBtn_MouseLeave pair. Apart from one
 * cell style, the method only assigns properties to form fields and never creates them, so each
 * field must already hold an instance or the first assignment to it throws NullReferenceException.
 * The Controls.Add calls on the panels set both which parent holds each control and the z-order of
 * overlapping controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace Smart_Calculator
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Digit, operator and bracket keys share MultiBtn_Click; function keys share LogBtn_Click.
        /// </summary>
        private void InitializeKeypad()
        {
            // The style is created here but only filled in and attached further down, as the
            // column-header style of LoadFitCurveGrid. Its alignment, font and colours affect that
            // grid's headers alone.
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            // TabStop is false on every key configured in this method, so Tab and Shift+Tab skip
            // the whole keypad. The TabIndex values assigned below only take effect if a key's
            // TabStop is turned back on.
            Digit3Btn.TabStop = false;
            Digit3Btn.Text = "3";
            Digit3Btn.UseVisualStyleBackColor = true;
            // Digits share MultiBtn_Click with the operators, brackets, '!', '%', the exponent
            // keys and '='. Within this method the only per-key differences are the sender object,
            // its Name and its Text, so renaming a key or changing its caption can change what
            // that shared handler receives.
            Digit3Btn.Click += new EventHandler(MultiBtn_Click);
            // This group wires only MouseEnter and no MouseLeave, so nothing wired here reverses
            // what MultiBtn_MouseEnter changes when the pointer leaves the key.
            Digit3Btn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // Digit2Btn
            // 
            Digit2Btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The digits form a 3×3 grid: 7-8-9 at y 0–1, 4-5-6 at y 30 and 1-2-3 at y 58. Each
            // key is 30 wide, but the columns step by about 28 pixels (136, 164, 192), so
            // neighbouring keys overlap by 2–3 pixels. Shifting one key by a few pixels can open a
            // gap or cover an edge.
            Digit2Btn.Location = new Point(164, 58);
            Digit2Btn.Margin = new Padding(4, 3, 4, 3);
            Digit2Btn.Name = "Digit2Btn";
            Digit2Btn.Size = new Size(30, 31);
            Digit2Btn.TabIndex = 35;
            Digit2Btn.TabStop = false;
            Digit2Btn.Text = "2";
            Digit2Btn.UseVisualStyleBackColor = true;
            Digit2Btn.Click += new EventHandler(MultiBtn_Click);
            Digit2Btn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // Digit1Btn
            // 
            Digit1Btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Digit1Btn.Location = new Point(136, 58);
            Digit1Btn.Margin = new Padding(4, 3, 4, 3);
            Digit1Btn.Name = "Digit1Btn";
            Digit1Btn.Size = new Size(30, 31);
            Digit1Btn.TabIndex = 34;
            Digit1Btn.TabStop = false;
            Digit1Btn.Text = "1";
            Digit1Btn.UseVisualStyleBackColor = true;
            Digit1Btn.Click += new EventHandler(MultiBtn_Click);
            Digit1Btn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // Digit6Btn
            // 
            Digit6Btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Digit6Btn.Location = new Point(193, 30);
            Digit6Btn.Margin = new Padding(4, 3, 4, 3);
            Digit6Btn.Name = "Digit6Btn";
            Digit6Btn.Size = new Size(30, 31);
            Digit6Btn.TabIndex = 33;
            Digit6Btn.TabStop = false;
            Digit6Btn.Text = "6";
            Digit6Btn.UseVisualStyleBackColor = true;
            Digit6Btn.Click += new EventHandler(MultiBtn_Click);
            Digit6Btn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // Digit5Btn
            // 
            Digit5Btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Digit5Btn.Location = new Point(166, 30);
            Digit5Btn.Margin = new Padding(4, 3, 4, 3);
            Digit5Btn.Name = "Digit5Btn";
            Digit5Btn.Size = new Size(30, 31);
            Digit5Btn.TabIndex = 32;
            Digit5Btn.TabStop = false;
            Digit5Btn.Text = "5";
            Digit5Btn.UseVisualStyleBackColor = true;
            Digit5Btn.Click += new EventHandler(MultiBtn_Click);
            Digit5Btn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // Digit4Btn
            // 
            Digit4Btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Digit4Btn.Location = new Point(137, 30);
            Digit4Btn.Margin = new Padding(4, 3, 4, 3);
            Digit4Btn.Name = "Digit4Btn";
            Digit4Btn.Size = new Size(30, 31);
            Digit4Btn.TabIndex = 31;
            Digit4Btn.TabStop = false;
            Digit4Btn.Text = "4";
            Digit4Btn.UseVisualStyleBackColor = true;
            Digit4Btn.Click += new EventHandler(MultiBtn_Click);
            Digit4Btn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // Digit9Btn
            // 
            Digit9Btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Digit9Btn.Location = new Point(192, 0);
            Digit9Btn.Margin = new Padding(4, 3, 4, 3);
            Digit9Btn.Name = "Digit9Btn";
            Digit9Btn.Size = new Size(30, 31);
            // TabIndex runs from 28 (7), 29 (8) and 30 (9) to 31–33 for 4–6 and 34–35 for 1–2,
            // which is row by row from the top left. While TabStop is false this order is never
            // used.
            Digit9Btn.TabIndex = 30;
            Digit9Btn.TabStop = false;
            Digit9Btn.Text = "9";
            Digit9Btn.UseVisualStyleBackColor = true;
            Digit9Btn.Click += new EventHandler(MultiBtn_Click);
            Digit9Btn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // Digit8Btn
            // 
            Digit8Btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Digit8Btn.Location = new Point(163, 1);
            Digit8Btn.Margin = new Padding(4, 3, 4, 3);
            Digit8Btn.Name = "Digit8Btn";
            Digit8Btn.Size = new Size(30, 31);
            Digit8Btn.TabIndex = 29;
            Digit8Btn.TabStop = false;
            Digit8Btn.Text = "8";
            Digit8Btn.UseVisualStyleBackColor = true;
            Digit8Btn.Click += new EventHandler(MultiBtn_Click);
            Digit8Btn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // Digit7Btn
            // 
            Digit7Btn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Digit7Btn.Location = new Point(136, 1);
            Digit7Btn.Margin = new Padding(4, 3, 4, 3);
            Digit7Btn.Name = "Digit7Btn";
            Digit7Btn.Size = new Size(30, 31);
            Digit7Btn.TabIndex = 28;
            Digit7Btn.TabStop = false;
            Digit7Btn.Text = "7";
            Digit7Btn.UseVisualStyleBackColor = true;
            Digit7Btn.Click += new EventHandler(MultiBtn_Click);
            Digit7Btn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // MultiBtn
            // 
            MultiBtn.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The operators form a two-column block left of the digits: '+' at (68,56) and '-' at
            // (101,56), above '*' at (68,84) and '/' at (103,85). A 36-wide key starting at x 68
            // ends at 104, which is 1–3 pixels past where its right-hand neighbour starts.
            MultiBtn.Location = new Point(68, 84);
            MultiBtn.Margin = new Padding(4, 3, 4, 3);
            MultiBtn.Name = "MultiBtn";
            MultiBtn.Size = new Size(36, 31);
            MultiBtn.TabIndex = 27;
            MultiBtn.TabStop = false;
            MultiBtn.Text = "*";
            MultiBtn.UseVisualStyleBackColor = true;
            MultiBtn.Click += new EventHandler(MultiBtn_Click);
            MultiBtn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // DividBtn
            // 
            DividBtn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            DividBtn.Location = new Point(103, 85);
            DividBtn.Margin = new Padding(4, 3, 4, 3);
            DividBtn.Name = "DividBtn";
            DividBtn.Size = new Size(36, 31);
            DividBtn.TabIndex = 26;
            DividBtn.TabStop = false;
            DividBtn.Text = "/";
            DividBtn.UseVisualStyleBackColor = true;
            DividBtn.Click += new EventHandler(MultiBtn_Click);
            DividBtn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // MinusBtn
            // 
            MinusBtn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            MinusBtn.Location = new Point(101, 56);
            MinusBtn.Margin = new Padding(4, 3, 4, 3);
            MinusBtn.Name = "MinusBtn";
            MinusBtn.Size = new Size(36, 31);
            MinusBtn.TabIndex = 25;
            MinusBtn.TabStop = false;
            MinusBtn.Text = "-";
            MinusBtn.UseVisualStyleBackColor = true;
            MinusBtn.Click += new EventHandler(MultiBtn_Click);
            MinusBtn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // PlusBtn
            // 
            PlusBtn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            PlusBtn.Location = new Point(68, 56);
            PlusBtn.Margin = new Padding(4, 3, 4, 3);
            PlusBtn.Name = "PlusBtn";
            PlusBtn.Size = new Size(36, 31);
            PlusBtn.TabIndex = 24;
            PlusBtn.TabStop = false;
            PlusBtn.Text = "+";
            PlusBtn.UseVisualStyleBackColor = true;
            PlusBtn.Click += new EventHandler(MultiBtn_Click);
            PlusBtn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // ArrowLBtn
            // 
            ArrowLBtn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The two arrow keys sit at y 29 beside the power key. Each has its own Click handler,
            // but both use the enter-only MultiBtn_MouseEnter hover.
            ArrowLBtn.Location = new Point(67, 29);
            ArrowLBtn.Margin = new Padding(4, 3, 4, 3);
            ArrowLBtn.Name = "ArrowLBtn";
            ArrowLBtn.Size = new Size(36, 31);
            ArrowLBtn.TabIndex = 23;
            ArrowLBtn.TabStop = false;
            ArrowLBtn.Text = "<--";
            ArrowLBtn.UseVisualStyleBackColor = true;
            // ArrowLBtn_Click is also the Click handler of BackSpaceBtn, so the left-arrow key and
            // the backspace key run the same code. Any difference in their behaviour has to come
            // from checking the sender.
            ArrowLBtn.Click += new EventHandler(ArrowLBtn_Click);
            ArrowLBtn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // ArrowRBtn
            // 
            ArrowRBtn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ArrowRBtn.Location = new Point(101, 29);
            ArrowRBtn.Margin = new Padding(4, 3, 4, 3);
            ArrowRBtn.Name = "ArrowRBtn";
            ArrowRBtn.Size = new Size(36, 31);
            ArrowRBtn.TabIndex = 22;
            ArrowRBtn.TabStop = false;
            ArrowRBtn.Text = "-->";
            ArrowRBtn.UseVisualStyleBackColor = true;
            ArrowRBtn.Click += new EventHandler(ArrowRBtn_Click);
            ArrowRBtn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // BackSpaceBtn
            // 
            BackSpaceBtn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // ForeColor is built from components with red 192 and green and blue 0, at full alpha.
            // That is a darker red than the Color.Red used on ClearFieldBtn.
            BackSpaceBtn.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            BackSpaceBtn.Location = new Point(70, 1);
            BackSpaceBtn.Margin = new Padding(4, 3, 4, 3);
            BackSpaceBtn.Name = "BackSpaceBtn";
            // At x 70 and 46 wide, this key ends at 116, two pixels over ClearFieldBtn at x 114.
            // ClearFieldBtn in turn ends at 140, past Digit7Btn at 136. Which edge is drawn on top
            // follows the keys' order in their parent's Controls collection.
            BackSpaceBtn.Size = new Size(46, 31);
            BackSpaceBtn.TabIndex = 21;
            BackSpaceBtn.TabStop = false;
            // The caption ends in trailing spaces, and any code that reads this key's Text
            // receives those spaces too.
            BackSpaceBtn.Text = "<-----       ";
            BackSpaceBtn.UseVisualStyleBackColor = true;
            BackSpaceBtn.Click += new EventHandler(ArrowLBtn_Click);
            BackSpaceBtn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // ClearFieldBtn
            // 
            ClearFieldBtn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ClearFieldBtn.ForeColor = Color.Red;
            ClearFieldBtn.Location = new Point(114, 1);
            ClearFieldBtn.Margin = new Padding(4, 3, 4, 3);
            ClearFieldBtn.Name = "ClearFieldBtn";
            ClearFieldBtn.Size = new Size(26, 31);
            ClearFieldBtn.TabIndex = 20;
            ClearFieldBtn.TabStop = false;
            ClearFieldBtn.Text = "X";
            ClearFieldBtn.UseVisualStyleBackColor = true;
            // ClearFieldBtn is the only key wired to ClearFieldBtn_Click. Unlike the enter-only
            // hover of its neighbours, it uses the LogBtn_MouseEnter and LogBtn_MouseLeave pair of
            // the function keys.
            ClearFieldBtn.Click += new EventHandler(ClearFieldBtn_Click);
            ClearFieldBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            ClearFieldBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // StairMultiBtn
            // 
            StairMultiBtn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // '!' and '%' share the bottom row at y 84 with '*' and '/'. StairMultiBtn starts at x
            // -1, so its leftmost pixel column lies outside the parent's client area and is
            // clipped.
            StairMultiBtn.Location = new Point(-1, 84);
            StairMultiBtn.Margin = new Padding(4, 3, 4, 3);
            StairMultiBtn.Name = "StairMultiBtn";
            StairMultiBtn.Size = new Size(36, 31);
            StairMultiBtn.TabIndex = 19;
            StairMultiBtn.TabStop = false;
            StairMultiBtn.Text = "!";
            StairMultiBtn.UseVisualStyleBackColor = true;
            // '!' and '%' feed MultiBtn_Click like the digits but take the LogBtn hover pair, so
            // unlike the digits they also get a MouseLeave handler.
            StairMultiBtn.Click += new EventHandler(MultiBtn_Click);
            StairMultiBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            StairMultiBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // PercentageBtn
            // 
            PercentageBtn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            PercentageBtn.Location = new Point(32, 84);
            PercentageBtn.Margin = new Padding(4, 3, 4, 3);
            PercentageBtn.Name = "PercentageBtn";
            PercentageBtn.Size = new Size(36, 31);
            PercentageBtn.TabIndex = 18;
            PercentageBtn.TabStop = false;
            PercentageBtn.Text = "%";
            PercentageBtn.UseVisualStyleBackColor = true;
            PercentageBtn.Click += new EventHandler(MultiBtn_Click);
            PercentageBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            PercentageBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // LeftPrsBtn
            // 
            LeftPrsBtn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The bracket keys '(' at (0,56) and ')' at (35,57) both go to MultiBtn_Click, and
            // their y positions differ by one pixel.
            LeftPrsBtn.Location = new Point(0, 56);
            LeftPrsBtn.Margin = new Padding(4, 3, 4, 3);
            LeftPrsBtn.Name = "LeftPrsBtn";
            LeftPrsBtn.Size = new Size(36, 31);
            LeftPrsBtn.TabIndex = 17;
            LeftPrsBtn.TabStop = false;
            LeftPrsBtn.Text = "(";
            LeftPrsBtn.UseVisualStyleBackColor = true;
            LeftPrsBtn.Click += new EventHandler(MultiBtn_Click);
            LeftPrsBtn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // RightPrsBtn
            // 
            RightPrsBtn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            RightPrsBtn.Location = new Point(35, 57);
            RightPrsBtn.Margin = new Padding(4, 3, 4, 3);
            RightPrsBtn.Name = "RightPrsBtn";
            RightPrsBtn.Size = new Size(36, 31);
            RightPrsBtn.TabIndex = 16;
            RightPrsBtn.TabStop = false;
            RightPrsBtn.Text = ")";
            RightPrsBtn.UseVisualStyleBackColor = true;
            RightPrsBtn.Click += new EventHandler(MultiBtn_Click);
            RightPrsBtn.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // PowerBtn
            // 
            PowerBtn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            PowerBtn.Location = new Point(35, 29);
            PowerBtn.Margin = new Padding(4, 3, 4, 3);
            PowerBtn.Name = "PowerBtn";
            PowerBtn.Size = new Size(36, 31);
            // PowerBtn and RootBtn carry TabIndex 13 and 12, below the 14 and 15 of the exponent
            // keys above them. The index order therefore does not follow the vertical layout,
            // which has no effect while TabStop is false.
            PowerBtn.TabIndex = 13;
            PowerBtn.TabStop = false;
            // The caption is 'X' followed by two spaces, and RootBtn's caption is 'n/ x'. These
            // two keys run PowerBtn_Click and RootBtn_Click rather than MultiBtn_Click, so their
            // click behaviour is set by those handlers alone.
            PowerBtn.Text = "X  ";
            PowerBtn.UseVisualStyleBackColor = true;
            PowerBtn.Click += new EventHandler(PowerBtn_Click);
            PowerBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            PowerBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // RootBtn
            // 
            RootBtn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            RootBtn.Location = new Point(0, 28);
            RootBtn.Margin = new Padding(4, 3, 4, 3);
            RootBtn.Name = "RootBtn";
            RootBtn.Size = new Size(36, 31);
            RootBtn.TabIndex = 12;
            RootBtn.TabStop = false;
            RootBtn.Text = "n/ x";
            RootBtn.UseVisualStyleBackColor = true;
            RootBtn.Click += new EventHandler(RootBtn_Click);
            RootBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            RootBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // ExponentLBtn
            // 
            ExponentLBtn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // ExponentLBtn is 71 wide from x 5, so it reaches x 76. That covers most of the x
            // 44–80 span where ExponentRBtn sits, so while ExponentRBtn is hidden this key fills
            // the top-left slot on its own.
            ExponentLBtn.Location = new Point(5, 1);
            ExponentLBtn.Margin = new Padding(4, 3, 4, 3);
            ExponentLBtn.Name = "ExponentLBtn";
            ExponentLBtn.Size = new Size(71, 31);
            ExponentLBtn.TabIndex = 15;
            ExponentLBtn.TabStop = false;
            ExponentLBtn.Text = "<   >";
            ExponentLBtn.UseVisualStyleBackColor = true;
            ExponentLBtn.Click += new EventHandler(MultiBtn_Click);
            ExponentLBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            ExponentLBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // ExponentRBtn
            // 
            ExponentRBtn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ExponentRBtn.Location = new Point(44, 1);
            ExponentRBtn.Margin = new Padding(4, 3, 4, 3);
            ExponentRBtn.Name = "ExponentRBtn";
            ExponentRBtn.Size = new Size(36, 31);
            ExponentRBtn.TabIndex = 14;
            ExponentRBtn.TabStop = false;
            ExponentRBtn.Text = ">";
            ExponentRBtn.UseVisualStyleBackColor = true;
            // ExponentRBtn starts hidden, and nothing in this method shows it. A hidden button
            // receives no clicks, so its MultiBtn_Click and hover wiring stay inactive until
            // Visible is set to true at run time.
            ExponentRBtn.Visible = false;
            ExponentRBtn.Click += new EventHandler(MultiBtn_Click);
            ExponentRBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            ExponentRBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // MethBtnsPanel
            // 
            MethBtnsPanel.Controls.Add(EulerCBtn);
            MethBtnsPanel.Controls.Add(LnBtn);
            MethBtnsPanel.Controls.Add(LogBtn);
            MethBtnsPanel.Controls.Add(MTXBtn);
            MethBtnsPanel.Controls.Add(TimeBtn);
            MethBtnsPanel.Controls.Add(FittingCalBtn);
            MethBtnsPanel.Controls.Add(PiBtn);
            MethBtnsPanel.Controls.Add(FabsBtn);
            MethBtnsPanel.Controls.Add(DegreeBtn);
            MethBtnsPanel.Controls.Add(FmodBtn);
            MethBtnsPanel.Controls.Add(SinhBtn);
            MethBtnsPanel.Controls.Add(CoshBtn);
            MethBtnsPanel.Controls.Add(TanhBtn);
            MethBtnsPanel.Controls.Add(AsinBtn);
            MethBtnsPanel.Controls.Add(TanBtn);
            MethBtnsPanel.Controls.Add(AcosBtn);
            MethBtnsPanel.Controls.Add(AtanBtn);
            MethBtnsPanel.Controls.Add(CosBtn);
            MethBtnsPanel.Controls.Add(SinBtn);
            MethBtnsPanel.Location = new Point(0, 0);
            MethBtnsPanel.Margin = new Padding(4, 3, 4, 3);
            MethBtnsPanel.Name = "MethBtnsPanel";
            // The 166×124 panel holds five rows of keys at y 3, 28, about 52, about 77 and 100.
            // The columns sit roughly at x 4, 43, 82 and 120, and most keys are 42×25, so
            // neighbours in a row overlap by a few pixels.
            MethBtnsPanel.Size = new Size(166, 124);
            MethBtnsPanel.TabIndex = 1;
            // 
            // EulerCBtn
            // 
            EulerCBtn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            EulerCBtn.Location = new Point(80, 3);
            EulerCBtn.Margin = new Padding(4, 3, 4, 3);
            EulerCBtn.Name = "EulerCBtn";
            EulerCBtn.Size = new Size(42, 25);
            EulerCBtn.TabIndex = 41;
            EulerCBtn.TabStop = false;
            EulerCBtn.Text = "e";
            EulerCBtn.UseVisualStyleBackColor = true;
            // EulerCBtn_Click also handles PiBtn and DegreeBtn, so the 'e', 'π' and '°' keys share
            // one handler. That handler can only tell them apart through the sender.
            EulerCBtn.Click += new EventHandler(EulerCBtn_Click);
            EulerCBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            EulerCBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // LnBtn
            // 
            LnBtn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            LnBtn.Location = new Point(43, 3);
            LnBtn.Margin = new Padding(4, 3, 4, 3);
            LnBtn.Name = "LnBtn";
            LnBtn.Size = new Size(42, 25);
            LnBtn.TabIndex = 40;
            LnBtn.TabStop = false;
            LnBtn.Text = "ln";
            LnBtn.UseVisualStyleBackColor = true;
            // LogBtn_Click serves thirteen keys: ln, log, fabs, fmod, sinh, cosh, tanh, asin,
            // acos, atan, sin, cos and tan. A new function key wired the same way reaches that
            // handler with its own Button as sender, so check how the handler treats an unfamiliar
            // sender.
            LnBtn.Click += new EventHandler(LogBtn_Click);
            LnBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            LnBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // LogBtn
            // 
            LogBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            LogBtn.Location = new Point(4, 3);
            LogBtn.Margin = new Padding(4, 3, 4, 3);
            LogBtn.Name = "LogBtn";
            LogBtn.Size = new Size(42, 25);
            LogBtn.TabIndex = 39;
            LogBtn.TabStop = false;
            // The field LogBtn and the handler LogBtn_Click share a name stem, but the handler is
            // attached to many buttons and is not specific to this one.
            LogBtn.Text = "log";
            LogBtn.UseVisualStyleBackColor = true;
            LogBtn.Click += new EventHandler(LogBtn_Click);
            LogBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            LogBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // MTXBtn
            // 
            MTXBtn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // MTXBtn is 83 wide, about two columns, on the bottom row at y 100. It ends at 4 + 83
            // = 87, overlapping TimeBtn at x 80 by 7 pixels, and each of the two runs its own
            // handler.
            MTXBtn.Location = new Point(4, 100);
            MTXBtn.Margin = new Padding(4, 3, 4, 3);
            MTXBtn.Name = "MTXBtn";
            MTXBtn.Size = new Size(83, 25);
            MTXBtn.TabIndex = 38;
            MTXBtn.TabStop = false;
            MTXBtn.Text = "行列式";
            MTXBtn.UseVisualStyleBackColor = true;
            MTXBtn.Click += new EventHandler(MTXBtn_Click);
            MTXBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            MTXBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // TimeBtn
            // 
            TimeBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            TimeBtn.Location = new Point(80, 100);
            TimeBtn.Margin = new Padding(4, 3, 4, 3);
            TimeBtn.Name = "TimeBtn";
            TimeBtn.Size = new Size(42, 25);
            TimeBtn.TabIndex = 37;
            TimeBtn.TabStop = false;
            TimeBtn.Text = "time";
            TimeBtn.UseVisualStyleBackColor = true;
            TimeBtn.Click += new EventHandler(TimeBtn_Click);
            TimeBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            TimeBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // FittingCalBtn
            // 
            FittingCalBtn.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            FittingCalBtn.Location = new Point(121, 100);
            FittingCalBtn.Margin = new Padding(4, 3, 4, 3);
            FittingCalBtn.Name = "FittingCalBtn";
            FittingCalBtn.Size = new Size(42, 25);
            FittingCalBtn.TabIndex = 36;
            FittingCalBtn.TabStop = false;
            // FittingCalBtn is a bold 12-point '=' routed to MultiBtn_Click like the keypad keys.
            // It is the only button in this panel with no hover handlers at all.
            FittingCalBtn.Text = "=";
            FittingCalBtn.UseVisualStyleBackColor = true;
            FittingCalBtn.Click += new EventHandler(MultiBtn_Click);
            // 
            // PiBtn
            // 
            PiBtn.Font = new Font("Palatino Linotype", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            PiBtn.Location = new Point(114, 2);
            PiBtn.Margin = new Padding(4, 3, 4, 3);
            PiBtn.Name = "PiBtn";
            PiBtn.Size = new Size(42, 25);
            PiBtn.TabIndex = 35;
            PiBtn.TabStop = false;
            PiBtn.Text = "π";
            PiBtn.UseVisualStyleBackColor = true;
            PiBtn.Click += new EventHandler(EulerCBtn_Click);
            PiBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            PiBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // FabsBtn
            // 
            FabsBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FabsBtn.Location = new Point(121, 78);
            FabsBtn.Margin = new Padding(4, 3, 4, 3);
            FabsBtn.Name = "FabsBtn";
            FabsBtn.Size = new Size(42, 25);
            FabsBtn.TabIndex = 34;
            FabsBtn.TabStop = false;
            FabsBtn.Text = "fabs";
            FabsBtn.UseVisualStyleBackColor = true;
            FabsBtn.Click += new EventHandler(LogBtn_Click);
            FabsBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            FabsBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // DegreeBtn
            // 
            DegreeBtn.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The '°' key uses 14.25 points, larger than the function-name keys. At x 124 and 42
            // wide it ends exactly at x 166, the panel's right edge.
            DegreeBtn.Location = new Point(124, 28);
            DegreeBtn.Margin = new Padding(4, 3, 4, 3);
            DegreeBtn.Name = "DegreeBtn";
            DegreeBtn.Size = new Size(42, 25);
            DegreeBtn.TabIndex = 33;
            DegreeBtn.TabStop = false;
            DegreeBtn.Text = "°";
            DegreeBtn.UseVisualStyleBackColor = true;
            DegreeBtn.Click += new EventHandler(EulerCBtn_Click);
            DegreeBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            DegreeBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // FmodBtn
            // 
            FmodBtn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FmodBtn.Location = new Point(122, 53);
            FmodBtn.Margin = new Padding(4, 3, 4, 3);
            FmodBtn.Name = "FmodBtn";
            FmodBtn.Size = new Size(42, 25);
            FmodBtn.TabIndex = 32;
            FmodBtn.TabStop = false;
            FmodBtn.Text = "fmod";
            FmodBtn.UseVisualStyleBackColor = true;
            FmodBtn.Click += new EventHandler(LogBtn_Click);
            FmodBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            FmodBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // SinhBtn
            // 
            SinhBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // sinh and cosh sit at y 77 while tanh sits at y 75, and the inverse-trig row sits at
            // y 52–53. TabIndex 12–20 counts through the trig keys from sin up to sinh, separate
            // from the 32–41 used by the other keys in this panel.
            SinhBtn.Location = new Point(4, 77);
            SinhBtn.Margin = new Padding(4, 3, 4, 3);
            SinhBtn.Name = "SinhBtn";
            SinhBtn.Size = new Size(42, 25);
            SinhBtn.TabIndex = 20;
            SinhBtn.TabStop = false;
            SinhBtn.Text = "sinh";
            SinhBtn.UseVisualStyleBackColor = true;
            SinhBtn.Click += new EventHandler(LogBtn_Click);
            SinhBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            SinhBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // CoshBtn
            // 
            CoshBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            CoshBtn.Location = new Point(41, 77);
            CoshBtn.Margin = new Padding(4, 3, 4, 3);
            CoshBtn.Name = "CoshBtn";
            CoshBtn.Size = new Size(42, 25);
            CoshBtn.TabIndex = 19;
            CoshBtn.TabStop = false;
            CoshBtn.Text = "cosh";
            CoshBtn.UseVisualStyleBackColor = true;
            CoshBtn.Click += new EventHandler(LogBtn_Click);
            CoshBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            CoshBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // TanhBtn
            // 
            TanhBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            TanhBtn.Location = new Point(80, 75);
            TanhBtn.Margin = new Padding(4, 3, 4, 3);
            TanhBtn.Name = "TanhBtn";
            TanhBtn.Size = new Size(42, 25);
            TanhBtn.TabIndex = 18;
            TanhBtn.TabStop = false;
            TanhBtn.Text = "tanh";
            TanhBtn.UseVisualStyleBackColor = true;
            TanhBtn.Click += new EventHandler(LogBtn_Click);
            TanhBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            TanhBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // AsinBtn
            // 
            AsinBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            AsinBtn.Location = new Point(5, 52);
            AsinBtn.Margin = new Padding(4, 3, 4, 3);
            AsinBtn.Name = "AsinBtn";
            AsinBtn.Size = new Size(42, 25);
            AsinBtn.TabIndex = 17;
            AsinBtn.TabStop = false;
            AsinBtn.Text = "asin";
            AsinBtn.UseVisualStyleBackColor = true;
            AsinBtn.Click += new EventHandler(LogBtn_Click);
            AsinBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            AsinBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // TanBtn
            // 
            TanBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            TanBtn.Location = new Point(83, 28);
            TanBtn.Margin = new Padding(4, 3, 4, 3);
            TanBtn.Name = "TanBtn";
            TanBtn.Size = new Size(42, 25);
            TanBtn.TabIndex = 16;
            TanBtn.TabStop = false;
            TanBtn.Text = "tan";
            TanBtn.UseVisualStyleBackColor = true;
            TanBtn.Click += new EventHandler(LogBtn_Click);
            TanBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            TanBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // AcosBtn
            // 
            AcosBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            AcosBtn.Location = new Point(44, 52);
            AcosBtn.Margin = new Padding(4, 3, 4, 3);
            AcosBtn.Name = "AcosBtn";
            AcosBtn.Size = new Size(42, 25);
            AcosBtn.TabIndex = 15;
            AcosBtn.TabStop = false;
            AcosBtn.Text = "acos";
            AcosBtn.UseVisualStyleBackColor = true;
            AcosBtn.Click += new EventHandler(LogBtn_Click);
            AcosBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            AcosBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // AtanBtn
            // 
            AtanBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            AtanBtn.Location = new Point(83, 53);
            AtanBtn.Margin = new Padding(4, 3, 4, 3);
            AtanBtn.Name = "AtanBtn";
            AtanBtn.Size = new Size(42, 25);
            AtanBtn.TabIndex = 14;
            AtanBtn.TabStop = false;
            AtanBtn.Text = "atan";
            AtanBtn.UseVisualStyleBackColor = true;
            AtanBtn.Click += new EventHandler(LogBtn_Click);
            AtanBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            AtanBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // CosBtn
            // 
            CosBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            CosBtn.Location = new Point(44, 28);
            CosBtn.Margin = new Padding(4, 3, 4, 3);
            CosBtn.Name = "CosBtn";
            CosBtn.Size = new Size(42, 25);
            CosBtn.TabIndex = 13;
            CosBtn.TabStop = false;
            CosBtn.Text = "cos";
            CosBtn.UseVisualStyleBackColor = true;
            CosBtn.Click += new EventHandler(LogBtn_Click);
            CosBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            CosBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // SinBtn
            // 
            SinBtn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            SinBtn.Location = new Point(5, 28);
            SinBtn.Margin = new Padding(4, 3, 4, 3);
            SinBtn.Name = "SinBtn";
            SinBtn.Size = new Size(42, 25);
            SinBtn.TabIndex = 12;
            SinBtn.TabStop = false;
            // The caption 'sin' carries two trailing spaces, unlike 'cos' and 'tan'. LogBtn_Click
            // receives this Button as sender with exactly that Text, spaces included.
            SinBtn.Text = "sin  ";
            SinBtn.UseVisualStyleBackColor = true;
            SinBtn.Click += new EventHandler(LogBtn_Click);
            SinBtn.MouseEnter += new EventHandler(LogBtn_MouseEnter);
            SinBtn.MouseLeave += new EventHandler(LogBtn_MouseLeave);
            // 
            // CalculatorPanel
            // 
            CalculatorPanel.Controls.Add(LoadFitCurveGrid);
            CalculatorPanel.Controls.Add(CalFieldspanel);
            CalculatorPanel.Controls.Add(MiddleButtonPanel);
            // Dock Top makes the panel span its parent's width and keep its 572-pixel height, so
            // docking overrides the 598 width set below. Font and ForeColor are ambient
            // properties: child controls that do not set their own Font or ForeColor inherit the
            // 8.25-point font and black text.
            CalculatorPanel.Dock = DockStyle.Top;
            CalculatorPanel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            CalculatorPanel.ForeColor = Color.Black;
            CalculatorPanel.Location = new Point(0, 0);
            CalculatorPanel.Margin = new Padding(4, 3, 4, 3);
            CalculatorPanel.Name = "CalculatorPanel";
            CalculatorPanel.Size = new Size(598, 572);
            CalculatorPanel.TabIndex = 0;
            // 
            // LoadFitCurveGrid
            // 
            LoadFitCurveGrid.AccessibleName = "TableGrid";
            LoadFitCurveGrid.BackgroundColor = Color.White;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            // WrapMode False keeps each header caption on one line. A caption wider than its
            // column is cut off rather than wrapped within the 45-pixel header row.
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            LoadFitCurveGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            LoadFitCurveGrid.ColumnHeadersHeight = 45;
            // DisableResizing fixes the header row at the 45 pixels just set: the user cannot drag
            // it, and automatic sizing does not change it.
            LoadFitCurveGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The columns appear in array order. Their widths add up to 80 + 200 + 4 × 5 = 300,
            // the grid's own width, so the last four columns show as 5-pixel slivers until they
            // are widened.
            LoadFitCurveGrid.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn9, dataGridViewTextBoxColumn10, dataGridViewTextBoxColumn11, dataGridViewTextBoxColumn12, dataGridViewTextBoxColumn13, Column13 });
            LoadFitCurveGrid.ContextMenuStrip = TablecontextMenu;
            // EditOnKeystroke starts an edit when the user types into a cell, but only in columns
            // not marked ReadOnly. Here that leaves dataGridViewTextBoxColumn13 and Column13.
            LoadFitCurveGrid.EditMode = DataGridViewEditMode.EditOnKeystroke;
            LoadFitCurveGrid.Location = new Point(300, 59);
            LoadFitCurveGrid.Margin = new Padding(4, 3, 4, 3);
            // MultiSelect false together with CellSelect limits the selection to one cell at a
            // time.
            LoadFitCurveGrid.MultiSelect = false;
            LoadFitCurveGrid.Name = "LoadFitCurveGrid";
            LoadFitCurveGrid.RowHeadersVisible = false;
            LoadFitCurveGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            LoadFitCurveGrid.Size = new Size(300, 151);
            LoadFitCurveGrid.TabIndex = 36;
            LoadFitCurveGrid.TabStop = false;
            // The grid starts hidden, so its handlers fire only after Visible is set to true.
            // CellEnter fires whenever the current cell changes, including by keyboard, while
            // CellClick needs a mouse click. A single click that moves to a new cell can therefore
            // run both handlers.
            LoadFitCurveGrid.Visible = false;
            LoadFitCurveGrid.CellClick += new DataGridViewCellEventHandler(LoadFitCurveGrid_CellClick);
            LoadFitCurveGrid.CellEnter += new DataGridViewCellEventHandler(LoadFitCurveGrid_CellEnter);
            //
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.HeaderText = "参数";
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            dataGridViewTextBoxColumn9.ReadOnly = true;
            // The first column is 80 wide and read-only. AutoSizeColumnsMode is left at its
            // default here, so each column's Width is used as given.
            dataGridViewTextBoxColumn9.Width = 80;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.FillWeight = 50F;
            // The empty header text leaves this 200-pixel column without a caption.
            dataGridViewTextBoxColumn10.HeaderText = "";
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            dataGridViewTextBoxColumn10.ReadOnly = true;
            dataGridViewTextBoxColumn10.Width = 200;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewTextBoxColumn11.FillWeight = 50F;
            dataGridViewTextBoxColumn11.HeaderText = "曲线分段2";
            dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            dataGridViewTextBoxColumn11.ReadOnly = true;
            dataGridViewTextBoxColumn11.Width = 5;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.HeaderText = "曲线分段3";
            dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            dataGridViewTextBoxColumn12.ReadOnly = true;
            dataGridViewTextBoxColumn12.Width = 5;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewTextBoxColumn13.HeaderText = "曲线分段4";
            dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            // This column and Column13 are the only ones not marked ReadOnly, so they are the only
            // ones a user can type into.
            dataGridViewTextBoxColumn13.Width = 5;
            // 
            // Column13
            // 
            Column13.HeaderText = "曲线分段5";
            Column13.Name = "Column13";
            Column13.Width = 5;
            // 
            // TablecontextMenu
            // 
            TablecontextMenu.Items.AddRange(new ToolStripItem[] { SelectALL, Copy, Paste, LoadTestSpectrum });
            TablecontextMenu.Name = "TablecontextMenu";
            TablecontextMenu.Size = new Size(176, 92);
            TablecontextMenu.ItemClicked += new ToolStripItemClickedEventHandler(TablecontextMenu_ItemClicked);
            // 
            // SelectALL
            // 
            SelectALL.Name = "SelectALL";
            SelectALL.Size = new Size(175, 22);
            SelectALL.Text = "Select all";
            // 
            // Copy
            // 
            Copy.Name = "Copy";
            Copy.Size = new Size(175, 22);
            Copy.Text = "Copy";
            // 
            // Paste
            // 
            Paste.Name = "Paste";
            Paste.Size = new Size(175, 22);
            Paste.Text = "Paste";
            // 
            // LoadTestSpectrum
            // 
            LoadTestSpectrum.Name = "LoadTestSpectrum";
            LoadTestSpectrum.Size = new Size(175, 22);
            LoadTestSpectrum.Text = "Load test spectrum";
            // The last item starts hidden, so the menu shows three entries until it is made
            // visible. A hidden item cannot be clicked and so never reaches ItemClicked.
            LoadTestSpectrum.Visible = false;
            // 
            // CalFieldspanel
            // 
            CalFieldspanel.Controls.Add(CalField15Panel);
            CalFieldspanel.Controls.Add(CalField14Panel);
            CalFieldspanel.Controls.Add(CalField13Panel);
            CalFieldspanel.Controls.Add(CalField12Panel);
            CalFieldspanel.Controls.Add(CalField11Panel);
            CalFieldspanel.Controls.Add(CalField10Panel);
            CalFieldspanel.Controls.Add(CalField9Panel);
            CalFieldspanel.Controls.Add(CalField8Panel);
            CalFieldspanel.Controls.Add(CalField7Panel);
            CalFieldspanel.Controls.Add(CalField6Panel);
            CalFieldspanel.Controls.Add(CalField5Panel);
            CalFieldspanel.Controls.Add(CalField4Panel);
            CalFieldspanel.Controls.Add(CalField3Panel);
            CalFieldspanel.Controls.Add(CalField2Panel);
            CalFieldspanel.Controls.Add(CalField1Panel);
            CalFieldspanel.Controls.Add(CalField0Panel);
            CalFieldspanel.Location = new Point(0, 0);
            CalFieldspanel.Margin = new Padding(4, 3, 4, 3);
            CalFieldspanel.Name = "CalFieldspanel";
            // The rows are 33 tall and stacked 34 pixels apart. Row 15 at y 508 ends at 541, just
            // inside the panel's 542-pixel height.
            CalFieldspanel.Size = new Size(509, 542);
            CalFieldspanel.TabIndex = 3;
            // 
            // CalField15Panel
            // 
            CalField15Panel.BorderStyle = BorderStyle.FixedSingle;
            // The labels are added from P15 down to P0, so where two labels overlap, the
            // higher-numbered one is in front and draws over the lower one.
            CalField15Panel.Controls.Add(P15Label);
            CalField15Panel.Controls.Add(P14Label);
            CalField15Panel.Controls.Add(P13Label);
            CalField15Panel.Controls.Add(P12Label);
            CalField15Panel.Controls.Add(P11Label);
            CalField15Panel.Controls.Add(P10Label);
            CalField15Panel.Controls.Add(P9Label);
            CalField15Panel.Controls.Add(P8Label);
            CalField15Panel.Controls.Add(P7Label);
            CalField15Panel.Controls.Add(P6Label);
            CalField15Panel.Controls.Add(P5Label);
            CalField15Panel.Controls.Add(P4Label);
            CalField15Panel.Controls.Add(P3Label);
            CalField15Panel.Controls.Add(P2Label);
            CalField15Panel.Controls.Add(P1Label);
            CalField15Panel.Controls.Add(P0Label);
            CalField15Panel.Controls.Add(PBtn);
            CalField15Panel.Controls.Add(Result15Panel);
            CalField15Panel.Location = new Point(0, 508);
            CalField15Panel.Margin = new Padding(4, 3, 4, 3);
            CalField15Panel.Name = "CalField15Panel";
            CalField15Panel.Size = new Size(481, 33);
            CalField15Panel.TabIndex = 15;
            // Row 15 and row 14 both send clicks to CalField0Panel_Click, so that handler must
            // work out the row from the sender. MouseEnter reuses the keypad's enter-only
            // MultiBtn_MouseEnter.
            CalField15Panel.Click += new EventHandler(CalField0Panel_Click);
            CalField15Panel.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // P15Label
            // 
            P15Label.AutoSize = true;
            P15Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P15Label.Location = new Point(260, 3);
            P15Label.Margin = new Padding(4, 0, 4, 0);
            P15Label.Name = "P15Label";
            P15Label.Size = new Size(25, 14);
            P15Label.TabIndex = 37;
            P15Label.Text = "P15";
            // All sixteen labels in the row start hidden. Until they are made visible, an empty
            // row shows only its button, the '=' sign and the '?' result.
            P15Label.Visible = false;
            // 
            // P14Label
            // 
            P14Label.AutoSize = true;
            P14Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P14Label.Location = new Point(240, 4);
            P14Label.Margin = new Padding(4, 0, 4, 0);
            P14Label.Name = "P14Label";
            P14Label.Size = new Size(25, 14);
            P14Label.TabIndex = 36;
            P14Label.Text = "P14";
            P14Label.Visible = false;
            // 
            // P13Label
            // 
            P13Label.AutoSize = true;
            P13Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P13Label.Location = new Point(211, 5);
            P13Label.Margin = new Padding(4, 0, 4, 0);
            P13Label.Name = "P13Label";
            P13Label.Size = new Size(25, 14);
            P13Label.TabIndex = 35;
            P13Label.Text = "P13";
            P13Label.Visible = false;
            // 
            // P12Label
            // 
            P12Label.AutoSize = true;
            P12Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P12Label.Location = new Point(188, 4);
            P12Label.Margin = new Padding(4, 0, 4, 0);
            P12Label.Name = "P12Label";
            P12Label.Size = new Size(25, 14);
            P12Label.TabIndex = 34;
            P12Label.Text = "P12";
            P12Label.Visible = false;
            // 
            // P11Label
            // 
            P11Label.AutoSize = true;
            P11Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P11Label.Location = new Point(162, 4);
            P11Label.Margin = new Padding(4, 0, 4, 0);
            P11Label.Name = "P11Label";
            P11Label.Size = new Size(24, 14);
            P11Label.TabIndex = 33;
            P11Label.Text = "P11";
            P11Label.Visible = false;
            // 
            // P10Label
            // 
            P10Label.AutoSize = true;
            P10Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P10Label.Location = new Point(138, 5);
            P10Label.Margin = new Padding(4, 0, 4, 0);
            P10Label.Name = "P10Label";
            P10Label.Size = new Size(25, 14);
            P10Label.TabIndex = 32;
            P10Label.Text = "P10";
            P10Label.Visible = false;
            // 
            // P9Label
            // 
            P9Label.AutoSize = true;
            P9Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P9Label.Location = new Point(112, 4);
            P9Label.Margin = new Padding(4, 0, 4, 0);
            P9Label.Name = "P9Label";
            P9Label.Size = new Size(19, 14);
            P9Label.TabIndex = 31;
            P9Label.Text = "P9";
            P9Label.Visible = false;
            // 
            // P8Label
            // 
            P8Label.AutoSize = true;
            P8Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P8Label.Location = new Point(88, 4);
            P8Label.Margin = new Padding(4, 0, 4, 0);
            P8Label.Name = "P8Label";
            P8Label.Size = new Size(19, 14);
            P8Label.TabIndex = 30;
            P8Label.Text = "P8";
            P8Label.Visible = false;
            // 
            // P7Label
            // 
            P7Label.AutoSize = true;
            P7Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P7Label.Location = new Point(64, 5);
            P7Label.Margin = new Padding(4, 0, 4, 0);
            P7Label.Name = "P7Label";
            P7Label.Size = new Size(19, 14);
            P7Label.TabIndex = 29;
            P7Label.Text = "P7";
            P7Label.Visible = false;
            // 
            // P6Label
            // 
            P6Label.AutoSize = true;
            P6Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // P6 to P15 sit in an upper band at y 3–5, while P0 to P5 sit lower at y 11–17. P6 at
            // (41,4) overlaps P0 at (46,11), and because P6 was added earlier it is drawn over P0.
            P6Label.Location = new Point(41, 4);
            P6Label.Margin = new Padding(4, 0, 4, 0);
            P6Label.Name = "P6Label";
            P6Label.Size = new Size(19, 14);
            P6Label.TabIndex = 28;
            P6Label.Text = "P6";
            P6Label.Visible = false;
            // 
            // P5Label
            // 
            P5Label.AutoSize = true;
            // P0 through P5 have a transparent background so the row panel shows through them,
            // while P6 to P15 keep the default label background.
            P5Label.BackColor = Color.Transparent;
            P5Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P5Label.Location = new Point(196, 16);
            P5Label.Margin = new Padding(4, 0, 4, 0);
            P5Label.Name = "P5Label";
            P5Label.Size = new Size(19, 14);
            P5Label.TabIndex = 7;
            P5Label.Text = "P5";
            P5Label.Visible = false;
            // 
            // P4Label
            // 
            P4Label.AutoSize = true;
            P4Label.BackColor = Color.Transparent;
            P4Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P4Label.Location = new Point(164, 17);
            P4Label.Margin = new Padding(4, 0, 4, 0);
            P4Label.Name = "P4Label";
            P4Label.Size = new Size(19, 14);
            P4Label.TabIndex = 6;
            P4Label.Text = "P4";
            P4Label.Visible = false;
            // 
            // P3Label
            // 
            P3Label.AutoSize = true;
            P3Label.BackColor = Color.Transparent;
            P3Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P3Label.Location = new Point(136, 16);
            P3Label.Margin = new Padding(4, 0, 4, 0);
            P3Label.Name = "P3Label";
            P3Label.Size = new Size(19, 14);
            P3Label.TabIndex = 5;
            P3Label.Text = "P3";
            P3Label.Visible = false;
            // 
            // P2Label
            // 
            P2Label.AutoSize = true;
            P2Label.BackColor = Color.Transparent;
            P2Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P2Label.Location = new Point(103, 16);
            P2Label.Margin = new Padding(4, 0, 4, 0);
            P2Label.Name = "P2Label";
            P2Label.Size = new Size(19, 14);
            P2Label.TabIndex = 4;
            P2Label.Text = "P2";
            P2Label.Visible = false;
            // 
            // P1Label
            // 
            P1Label.AutoSize = true;
            P1Label.BackColor = Color.Transparent;
            // Font size shrinks along the row: P0 is 11.25 points, P1 is 9 and P2 onward are 8.25.
            // AutoSize is on, so each label's width follows its text and font, and the Size values
            // here are only starting sizes.
            P1Label.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P1Label.Location = new Point(76, 17);
            P1Label.Margin = new Padding(4, 0, 4, 0);
            P1Label.Name = "P1Label";
            P1Label.Size = new Size(22, 15);
            P1Label.TabIndex = 3;
            P1Label.Text = "P1";
            P1Label.Visible = false;
            // Only P0 and P1 forward their clicks to the row handler. A Label's Click is not
            // passed up to its parent panel, so clicking any other P label does nothing for the
            // row.
            P1Label.Click += new EventHandler(CalField0Panel_Click);
            // 
            // P0Label
            // 
            P0Label.AutoSize = true;
            P0Label.BackColor = Color.Transparent;
            P0Label.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            P0Label.Location = new Point(46, 11);
            P0Label.Margin = new Padding(4, 0, 4, 0);
            P0Label.Name = "P0Label";
            P0Label.Size = new Size(26, 17);
            P0Label.TabIndex = 2;
            P0Label.Text = "P0";
            P0Label.Visible = false;
            P0Label.Click += new EventHandler(CalField0Panel_Click);
            // 
            // PBtn
            // 
            PBtn.Dock = DockStyle.Left;
            PBtn.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            PBtn.Location = new Point(0, 0);
            PBtn.Margin = new Padding(4, 3, 4, 3);
            PBtn.Name = "PBtn";
            PBtn.Size = new Size(36, 31);
            PBtn.TabIndex = 1;
            PBtn.Text = "P";
            PBtn.UseVisualStyleBackColor = true;
            // PBtn runs ABtn_Click, a handler named after a different button. As with the other
            // shared handlers, which row's button was pressed can only be read from the sender.
            PBtn.Click += new EventHandler(ABtn_Click);
            // 
            // Result15Panel
            // 
            Result15Panel.Controls.Add(Field15Note);
            Result15Panel.Controls.Add(Result15Label);
            Result15Panel.Controls.Add(Equal15Label);
            Result15Panel.Dock = DockStyle.Right;
            Result15Panel.Location = new Point(279, 0);
            Result15Panel.Margin = new Padding(4, 3, 4, 3);
            Result15Panel.Name = "Result15Panel";
            Result15Panel.Size = new Size(200, 31);
            Result15Panel.TabIndex = 0;
            // 
            // Field15Note
            // 
            Field15Note.BackColor = SystemColors.Window;
            Field15Note.BorderStyle = BorderStyle.None;
            // Docked to the top of Result15Panel, the note field spans the full 200-pixel width
            // and keeps its 13-pixel height. BorderStyle None and the Window back colour blend it
            // into the panel.
            Field15Note.Dock = DockStyle.Top;
            Field15Note.Location = new Point(0, 0);
            Field15Note.Margin = new Padding(4, 3, 4, 3);
            Field15Note.Name = "Field15Note";
            Field15Note.Size = new Size(200, 13);
            Field15Note.TabIndex = 11;
            // 
            // Result15Label
            // 
            Result15Label.AutoSize = true;
            Result15Label.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Result15Label.ForeColor = Color.Black;
            // The result label starts at y 12, one pixel inside the 13-pixel note strip above it.
            // Its x of 38 leaves room for the '=' label at x 2.
            Result15Label.Location = new Point(38, 12);
            Result15Label.Margin = new Padding(4, 0, 4, 0);
            Result15Label.Name = "Result15Label";
            Result15Label.Size = new Size(17, 18);
            Result15Label.TabIndex = 1;
            // '?' is the placeholder shown until a result is written. AutoSize lets the label
            // widen with longer text, and from x 38 it has 162 pixels before the panel's 200-pixel
            // right edge clips it.
            Result15Label.Text = "?";
            // 
            // Equal15Label
            // 
            Equal15Label.AutoSize = true;
            Equal15Label.BackColor = SystemColors.ControlLight;
            // The ControlLight background and 15.75-point bold face set the '=' sign apart from
            // the result text beside it.
            Equal15Label.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Equal15Label.Location = new Point(2, 8);
            Equal15Label.Margin = new Padding(4, 0, 4, 0);
            Equal15Label.Name = "Equal15Label";
            Equal15Label.Size = new Size(25, 25);
            Equal15Label.TabIndex = 0;
            Equal15Label.Text = "=";
            // 
            // CalField14Panel
            // 
            CalField14Panel.BorderStyle = BorderStyle.FixedSingle;
            CalField14Panel.Controls.Add(O15Label);
            CalField14Panel.Controls.Add(O14Label);
            CalField14Panel.Controls.Add(O13Label);
            CalField14Panel.Controls.Add(O12Label);
            CalField14Panel.Controls.Add(O11Label);
            CalField14Panel.Controls.Add(O10Label);
            CalField14Panel.Controls.Add(O9Label);
            CalField14Panel.Controls.Add(O8Label);
            CalField14Panel.Controls.Add(O7Label);
            CalField14Panel.Controls.Add(O6Label);
            CalField14Panel.Controls.Add(O5Label);
            CalField14Panel.Controls.Add(O4Label);
            CalField14Panel.Controls.Add(O3Label);
            CalField14Panel.Controls.Add(O2Label);
            CalField14Panel.Controls.Add(O1Label);
            CalField14Panel.Controls.Add(O0Label);
            CalField14Panel.Controls.Add(OBtn);
            CalField14Panel.Controls.Add(Result14Panel);
            CalField14Panel.Location = new Point(1, 474);
            CalField14Panel.Margin = new Padding(4, 3, 4, 3);
            CalField14Panel.Name = "CalField14Panel";
            CalField14Panel.Size = new Size(481, 33);
            CalField14Panel.TabIndex = 14;
            // Row 14 uses the same click and hover handlers as row 15, and CalField0Panel_Click
            // receives CalField14Panel as its sender.
            CalField14Panel.Click += new EventHandler(CalField0Panel_Click);
            CalField14Panel.MouseEnter += new EventHandler(MultiBtn_MouseEnter);
            // 
            // O15Label
            // 
            O15Label.AutoSize = true;
            O15Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The O labels repeat the P layout with slightly shifted coordinates, for example O15
            // at (258,1) against P15 at (260,3). Their sizes of 26–27 pixels instead of 24–25
            // match their wider text, and all of them start hidden.
            O15Label.Location = new Point(258, 1);
            O15Label.Margin = new Padding(4, 0, 4, 0);
            O15Label.Name = "O15Label";
            O15Label.Size = new Size(27, 14);
            O15Label.TabIndex = 37;
            O15Label.Text = "O15";
            O15Label.Visible = false;
            // 
            // O14Label
            // 
            O14Label.AutoSize = true;
            O14Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            O14Label.Location = new Point(232, 2);
            O14Label.Margin = new Padding(4, 0, 4, 0);
            O14Label.Name = "O14Label";
            O14Label.Size = new Size(27, 14);
            O14Label.TabIndex = 36;
            O14Label.Text = "O14";
            O14Label.Visible = false;
            // 
            // O13Label
            // 
            O13Label.AutoSize = true;
            O13Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            O13Label.Location = new Point(208, 3);
            O13Label.Margin = new Padding(4, 0, 4, 0);
            O13Label.Name = "O13Label";
            O13Label.Size = new Size(27, 14);
            O13Label.TabIndex = 35;
            O13Label.Text = "O13";
            O13Label.Visible = false;
            // 
            // O12Label
            // 
            O12Label.AutoSize = true;
            O12Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            O12Label.Location = new Point(181, 2);
            O12Label.Margin = new Padding(4, 0, 4, 0);
            O12Label.Name = "O12Label";
            O12Label.Size = new Size(27, 14);
            O12Label.TabIndex = 34;
            O12Label.Text = "O12";
            O12Label.Visible = false;
            // 
            // O11Label
            // 
            O11Label.AutoSize = true;
            O11Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            O11Label.Location = new Point(157, 2);
            O11Label.Margin = new Padding(4, 0, 4, 0);
            O11Label.Name = "O11Label";
            O11Label.Size = new Size(26, 14);
            O11Label.TabIndex = 33;
            O11Label.Text = "O11";
            O11Label.Visible = false;
            // 
            // O10Label
            // 
            O10Label.AutoSize = true;
            O10Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            O10Label.Location = new Point(136, 3);
            O10Label.Margin = new Padding(4, 0, 4, 0);
            O10Label.Name = "O10Label";
            O10Label.Size = new Size(27, 14);
            O10Label.TabIndex = 32;
            O10Label.Text = "O10";
            O10Label.Visible = false;
            // 
            // O9Label
            // 
            O9Label.AutoSize = true;
            // O9Label takes the same 8.25-point font as the other O labels. It sits at (112,2),
            // sharing P9's x of 112 in the row below.
            O9Label.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            O9Label.Location = new Point(112, 2);
            O9Label.Margin = new Padding(4, 0, 4, 0);
            O9Label.Name = "O9Label";
            O9Label.Size = new Size(21, 14);
        }
    }
}
