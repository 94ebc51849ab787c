/*
 * Polynomials in x with double coefficients, lowest power first, are built, combined,
 * differentiated, integrated and printed as text. Every polynomial result goes through
 * FromCoefficients, which trims zero high powers and keeps at least one coefficient.
 * polynomialwithroot expands its integer roots into coefficients by repeated multiplication. The
 * root and trig structs pair a polynomial with a text string. Each trig derivative call saves the
 * argument's text and then replaces the argument with its derivative.
 */
using System;
using System.Linq;
namespace mathUnit
{
	/// <summary>
	/// Coefficients[k] is the coefficient of x^k; Degree is the highest power with a nonzero
	/// coefficient, 0 for a constant. Every change builds a new array, so a copy taken with = keeps
	/// its value.
	/// </summary>
	public struct polynomial
	{
		public int Degree;
		public double[] Coefficients;

		/// <summary>
		/// Init gives the zero polynomial, degree 0 with one zero coefficient; a default struct has
		/// a null array, which is why the wrapping structs call Init on their polynomial.
		/// </summary>
		public void Init()
		{
			Degree = 0;
			Coefficients = new double[1];
		}

		/// <summary>
		/// Drops leading zero coefficients.
		/// </summary>
		public static polynomial FromCoefficients(double[] c)
		{
			var p = new polynomial();
			p.Degree = c.Length - 1;
			// Trimming stops at index 0, so an all-zero input still keeps one coefficient: {0, 0}
			// gives degree 0 and prints as 0.
			while (p.Degree > 0 && c[p.Degree] == 0)
				p.Degree--;
			// Take copies into a new array, so the result never shares the caller's array.
			p.Coefficients = c.Take(p.Degree + 1).ToArray();
			return p;
		}

		/// <summary>
		/// Random integer coefficients of degree exactly n.
		/// </summary>
		public void Randomize(int n)
		{
			var c = new double[n + 1];
			for (var k = 0; k < n; k++)
				c[k] = PABCSystem.PABCSystem.Random(-5, 5);
			// Random(2) is 0 or 1, making the sign factor 1 or -1, and Random(1, 5) is never 0, so
			// the leading coefficient is nonzero and FromCoefficients trims nothing, even for n =
			// 0.
			c[n] = PABCSystem.PABCSystem.Random(1, 5) * (1 - 2 * PABCSystem.PABCSystem.Random(2));
			this = FromCoefficients(c);
		}

		/// <summary>
		/// Highest power first, as in 3x^2-x+5.
		/// </summary>
		public string pltostr()
		{
			var res = "";
			for (var k = Degree; k >= 0; k--)
			{
				var c = Coefficients[k];
				// Zero terms are skipped; the sign comes before the magnitude, and no plus sign is
				// written at the very start.
				if (c == 0)
					continue;
				if (c < 0)
					res += "-";
				else if (res != "")
					res += "+";
				// A magnitude of 1 is left out beside x, so -1 at k = 1 gives -x, but a constant
				// term of 1 is still written.
				if (k == 0 || Math.Abs(c) != 1)
					res += PABCSystem.PABCSystem.FloatToStr(Math.Abs(c));
				if (k > 0)
					res += "x";
				if (k > 1)
					res += "^" + PABCSystem.PABCSystem.IntToStr(k);
			}
			// An empty result means every coefficient was zero.
			if (res == "")
				res = "0";
			return res;
		}

		public void derivative()
		{
			// At least one slot, so a constant's derivative is the zero polynomial. For x^3+2x,
			// {0,2,0,1} gives c = {2,0,3}, that is 3x^2+2.
			var c = new double[Math.Max(Degree, 1)];
			for (var k = 1; k <= Degree; k++)
				c[k - 1] = k * Coefficients[k];
			this = FromCoefficients(c);
		}

		/// <summary>
		/// The antiderivative with no constant.
		/// </summary>
		public void integral()
		{
			// Each coefficient moves up one power and is divided by its new power: 3x^2 gives c[3]
			// = 3/3 = 1, so x^3; the constant term stays 0.
			var c = new double[Degree + 2];
			for (var k = 0; k <= Degree; k++)
				c[k + 1] = Coefficients[k] / (k + 1);
			this = FromCoefficients(c);
		}

		public double Evaluate(int x)
		{
			double res = 0;
			// Horner's scheme from the highest power: for x^2-1 at 3 the running value is 1, then
			// 1*3+0 = 3, then 3*3-1 = 8.
			for (var k = Degree; k >= 0; k--)
				res = res * x + Coefficients[k];
			return res;
		}

		public static polynomial operator *(polynomial p, polynomial q)
		{
			// Each pair of terms adds into power i+j; a zero factor leaves all zeros, which
			// FromCoefficients trims to degree 0.
			var c = new double[p.Degree + q.Degree + 1];
			for (var i = 0; i <= p.Degree; i++)
				for (var j = 0; j <= q.Degree; j++)
					c[i + j] += p.Coefficients[i] * q.Coefficients[j];
			return FromCoefficients(c);
		}

		public static polynomial operator +(polynomial p, polynomial q)
		{
			// The array is as long as the longer operand; cancelled high powers are trimmed, so
			// (x^2+2x)-(x^2+1) ends with degree 1.
			var c = new double[Math.Max(p.Degree, q.Degree) + 1];
			for (var k = 0; k <= p.Degree; k++)
				c[k] += p.Coefficients[k];
			for (var k = 0; k <= q.Degree; k++)
				c[k] += q.Coefficients[k];
			return FromCoefficients(c);
		}

		public static polynomial operator -(polynomial p, polynomial q)
		{
			return p + -1 * q;
		}

		public static polynomial operator *(int k, polynomial p)
		{
			// Scaling by 0 gives all zeros, which becomes the zero polynomial of degree 0.
			return FromCoefficients(p.Coefficients.Select(c => k * c).ToArray());
		}
	}

	/// <summary>
	/// (x-root[0])...(x-root[Degree-1]), with its Coefficients.
	/// </summary>
	public struct polynomialwithroot
	{
		public int Degree;
		public double[] Coefficients;
		public int[] root;

		public void Init()
		{
			Degree = 0;
			Coefficients = new double[] { 1 };
			root = new int[0];
		}

		/// <summary>
		/// Roots lie in -5..5 and may repeat; Degree is set here because ComputeCoefficients leaves
		/// it alone.
		/// </summary>
		public void roots(int n)
		{
			root = new int[n];
			for (var k = 0; k < n; k++)
				root[k] = PABCSystem.PABCSystem.Random(-5, 5);
			Degree = n;
			ComputeCoefficients();
		}

		/// <summary>
		/// Starting from 1, it multiplies by x-r for each root, so the leading coefficient is 1;
		/// roots 1 and 2 give {2, -3, 1}. After root is edited this must be called again, or
		/// Coefficients keeps the old values.
		/// </summary>
		public void ComputeCoefficients()
		{
			var p = polynomial.FromCoefficients(new double[] { 1 });
			foreach (var r in root)
				p *= polynomial.FromCoefficients(new double[] { -r, 1 });
			Coefficients = p.Coefficients;
		}

		/// <summary>
		/// Going through FromCoefficients lets the polynomial operators and pltostr act on this
		/// type.
		/// </summary>
		public static implicit operator polynomial(polynomialwithroot p)
		{
			return polynomial.FromCoefficients(p.Coefficients);
		}

		public string pltostr()
		{
			return ((polynomial)this).pltostr();
		}
	}

	/// <summary>
	/// The n-th root of the polynomial Base.
	/// </summary>
	public struct sqrnpolynomial
	{
		public polynomial Base;
		public string Text;

		public void Init()
		{
			Base.Init();
			Text = "";
		}

		public void Build(int degree, int n)
		{
			Base.Randomize(degree);
			// n = 2 gives \sqrt{...}, any other n gives \sqrt[n]{...}; for n = 3 and base x+1 the
			// text is \sqrt[3]{x+1}.
			Text = (n == 2 ? "\\sqrt{" : "\\sqrt[" + PABCSystem.PABCSystem.IntToStr(n) + "]{") + Base.pltostr() + "}";
		}
	}

	/// <summary>
	/// sin(p); its derivative is written (p')*cos(p).
	/// </summary>
	public struct SineExpression
	{
		public polynomial Argument;
		public string Text;
		public void Init() { Argument.Init(); Text = ""; }
		public void BuildText() { Text = "sin(" + Argument.pltostr() + ")"; }
		public void derivative()
		{
			// The argument's text is saved before derivative overwrites Argument with p'.
			// Afterwards Argument holds p', so a second call would differentiate p'.
			var p = Argument.pltostr();
			Argument.derivative();
			Text = "(" + Argument.pltostr() + ")*cos(" + p + ")";
		}
	}

	/// <summary>
	/// cos(p); its derivative is written -(p')*sin(p).
	/// </summary>
	public struct CosineExpression
	{
		public polynomial Argument;
		public string Text;
		public void Init() { Argument.Init(); Text = ""; }
		public void BuildText() { Text = "cos(" + Argument.pltostr() + ")"; }
		public void derivative()
		{
			var p = Argument.pltostr();
			Argument.derivative();
			Text = "-(" + Argument.pltostr() + ")*sin(" + p + ")";
		}
	}

	/// <summary>
	/// tan(p); its derivative is written (p')/(cos(p)^2).
	/// </summary>
	public struct TangentExpression
	{
		public polynomial Argument;
		public string Text;
		public void Init() { Argument.Init(); Text = ""; }
		public void BuildText() { Text = "tan(" + Argument.pltostr() + ")"; }
		public void derivative()
		{
			var p = Argument.pltostr();
			Argument.derivative();
			Text = "(" + Argument.pltostr() + ")/(cos(" + p + ")^2)";
		}
	}

	/// <summary>
	/// cot(p); its derivative is written (-p')/(sin(p)^2).
	/// </summary>
	public struct CotangentExpression
	{
		public polynomial Argument;
		public string Text;
		public void Init() { Argument.Init(); Text = ""; }
		public void BuildText() { Text = "cot(" + Argument.pltostr() + ")"; }
		public void derivative()
		{
			var p = Argument.pltostr();
			Argument.derivative();
			// The minus sign goes only on a scaled copy used for the text; Argument itself keeps
			// p' unnegated.
			Text = "(" + (-1 * Argument).pltostr() + ")/(sin(" + p + ")^2)";
		}
	}
}
