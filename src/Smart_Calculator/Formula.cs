/*
 * Evaluates one formula string to a double by recursive descent. Evaluate removes spaces, then
 * Sum, Product, Unary, Postfix and Primary each read one level of precedence from the shared
 * cursor pos and call the next level down. Brackets, power exponents and function arguments go
 * back up to Sum. Each method moves pos past what it reads, so the order of calls follows the
 * order of the text. Letters are looked up through the caller's function, and any value that is
 * not finite becomes a FormatException through Checked.
 */
using System;
using Ori_Manual_Loading_Pattern;

namespace Smart_Calculator
{
	/// <summary>
	/// Reads the formula language of the calculation fields and of the table's column formulas:
	/// numbers (read by Glob.mix_atof, so a trailing e, π or ° is a factor), the constants e and π,
	/// the letters A..P, + - * / with the usual precedence, unary minus, brackets, postfix ! and %,
	/// x&lt;y&gt; for x to the power y, and the functions below (radians). A letter's value comes
	/// from the caller. Anything else, and any result that is not a finite number, throws
	/// FormatException.
	/// </summary>
	public class Formula
	{
		/// <summary>
		/// Names accepted before a '('. A lowercase word not in this list is rejected in Primary.
		/// fmod is the only name that takes two arguments.
		/// </summary>
		private static readonly string[] functions = { "ln", "log", "fabs", "fmod", "sin", "cos", "tan",
			"asin", "acos", "atan", "sinh", "cosh", "tanh" };

		/// <summary>
		/// Holds the formula with every space removed, so the parser never skips blanks; pos
		/// indexes this string, not the caller's.
		/// </summary>
		private readonly string text;
		private readonly Func<char, double> letter_value;
		/// <summary>
		/// Read position shared by all parsing methods; it only moves forward.
		/// </summary>
		private int pos;

		private Formula(string text, Func<char, double> letter_value)
		{
			this.text = text.Replace(" ", "");
			this.letter_value = letter_value;
		}

		public static double Evaluate(string text, Func<char, double> letter_value)
		{
			Formula formula = new Formula(text, letter_value);
			// Sum stops at the first character it cannot use. Anything left over, such as the ')'
			// in "2)", is an error rather than being ignored.
			double value = formula.Sum();
			if (formula.pos < formula.text.Length)
				throw new FormatException("unexpected '" + formula.text[formula.pos] + "'");
			return Checked(value);
		}

		private static double Checked(double value)
		{
			// Gate used after every step that can overflow or leave the real numbers.
			if (double.IsNaN(value) || double.IsInfinity(value))
				throw new FormatException("no finite value");
			return value;
		}

		private bool Next_Is(char c)
		{
			// Consumes c only when it is the next character, so a caller can test for an operator
			// without moving past anything else.
			if (pos < text.Length && text[pos] == c)
			{
				pos++;
				return true;
			}
			return false;
		}

		private void Expect(char c)
		{
			if (!Next_Is(c))
				throw new FormatException("'" + c + "' expected");
		}

		private double Sum()
		{
			// Lowest precedence: a left-to-right chain of products, so 8-3-2 is (8-3)-2 = 3.
			double value = Product();
			while (true)
			{
				if (Next_Is('+'))
					value += Product();
				else if (Next_Is('-'))
					value -= Product();
				else
					return value;
			}
		}

		private double Product()
		{
			// Only division is checked on the spot; an overflowing product is caught by the final
			// Checked in Evaluate.
			double value = Unary();
			while (true)
			{
				if (Next_Is('*'))
					value *= Unary();
				else if (Next_Is('/'))
					value = Checked(value / Unary());
				else
					return value;
			}
		}

		private double Unary()
		{
			// Unary minus binds looser than the postfix operators, so -2<2> is -(2^2) = -4, and
			// --3 is 3.
			if (Next_Is('-'))
				return -Unary();
			return Postfix();
		}

		private double Postfix()
		{
			// Applies !, % and <…> left to right to one Primary, so 3!% is 6/100 = 0.06 and
			// 2<3><2> is (2^3)^2 = 64.
			double value = Primary();
			while (true)
			{
				if (Next_Is('!'))
					value = Factorial(value);
				else if (Next_Is('%'))
					value /= 100.0;
				else if (Next_Is('<'))
				{
					// The exponent is a full Sum, which stops at '>' because '>' is no operator of
					// Sum or Product; the Expect below then consumes it.
					value = Checked(Math.Pow(value, Sum()));
					Expect('>');
				}
				else
					return value;
			}
		}

		private static double Factorial(double n)
		{
			// Only whole numbers from 0 up are accepted; 0! and 1! are 1 because the loop starts
			// at 2.
			if (n < 0 || n != Math.Floor(n))
				throw new FormatException("factorial of " + n);
			double value = 1.0;
			// The loop ends as soon as the product overflows, so a huge n such as 1e9 stops early
			// and Checked throws.
			for (int i = 2; i <= n && !double.IsInfinity(value); i++)
				value *= i;
			return Checked(value);
		}

		private double Primary()
		{
			if (pos >= text.Length)
				throw new FormatException("formula ends too early");
			// c is read before Next_Is, because Next_Is moves pos when it matches.
			char c = text[pos];

			if (Next_Is('('))
			{
				double value = Sum();
				Expect(')');
				return value;
			}
			// A..P are field letters, and their value comes entirely from letter_value, which may
			// itself throw.
			if (c >= 'A' && c <= 'P')
			{
				pos++;
				return letter_value(c);
			}
			if (char.IsDigit(c) || c == '.' || c == 'π' || c == 'e')
			{
				// The token runs over digits and dots, then takes at most one trailing e, π or °,
				// so "2π" reaches Glob.mix_atof as one piece. A bare e or π is a token with an
				// empty digit part. Because 'e' is taken here, a function name starting with e
				// could never be reached.
				int start = pos;
				while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
					pos++;
				if (pos < text.Length && (text[pos] == 'e' || text[pos] == 'π' || text[pos] == '°'))
					pos++;
				return Glob.mix_atof(text.Substring(start, pos - start));
			}

			int name_start = pos;
			// Any other start is read as a run of lowercase letters. A symbol or a capital after P
			// gives an empty name, which is not in functions and so throws.
			while (pos < text.Length && char.IsLower(text[pos]))
				pos++;
			string name = text.Substring(name_start, pos - name_start);
			if (Array.IndexOf(functions, name) < 0)
				throw new FormatException("unknown name '" + name + "'");
			Expect('(');
			double x = Sum();
			if (name == "fmod")
			{
				Expect(',');
				double y = Sum();
				Expect(')');
				return Checked(x % y);
			}
			Expect(')');
			switch (name)
			{
				// Out-of-domain or overflowing inputs, such as ln(0), asin(2) or cosh(1000), come
				// back as NaN or infinity, and Checked turns them into FormatException.
				case "ln": return Checked(Math.Log(x));
				case "log": return Checked(Math.Log10(x));
				case "fabs": return Math.Abs(x);
				case "sin": return Math.Sin(x);
				case "cos": return Math.Cos(x);
				case "tan": return Checked(Math.Tan(x));
				case "asin": return Checked(Math.Asin(x));
				case "acos": return Checked(Math.Acos(x));
				case "atan": return Math.Atan(x);
				case "sinh": return Checked(Math.Sinh(x));
				case "cosh": return Checked(Math.Cosh(x));
				// tanh is the only name left at this point.
				default: return Math.Tanh(x);
			}
		}
	}
}
