/*
 * Runtime support for a generated program that builds random calculus exercises, with the prompt
 * in LaTeX-like text and an expected answer string. `Initialize` must run first: it fills the
 * command-line arguments, the IO system, culture, number format, random generator, start time and
 * the input and output texts that the other helpers use. The `taskMath` generators combine
 * `mathUnit` expression and polynomial objects and the runtime's `Random` to produce a prompt.
 * They also derive its answer, which `correct` then rewrites by swapping braces for parentheses.
 * `read_lexem` reads whitespace-separated tokens through the `IOSystem` interface declared at the
 * end.
 */
#pragma warning disable 1591
using System;using System.IO;using System.Text;using System.Collections.Generic;using System.Reflection;
using System.Linq;using System.Collections;using System.Runtime.CompilerServices;
using System.Diagnostics;using System.Security;
using System.Globalization;using System.Runtime.InteropServices;
namespace PABCSystem_implementation______
{
[ModuleMarkerAttribute]public class PABCSystem_implementation______
{
[DllImport("kernel32.dll", EntryPoint = "AllocConsole")]public static extern uint WINAPI_AllocConsole();
public static Random rnd;public static NumberFormatInfo NumberFormat;public static DateTime StartTime;
public static bool console_alloc=false;
public static object[] FormatBuffer,FormatBufferInvariant;
public static bool __from_dll = false;
/// <summary>
/// Narrows small integer boxes to int and keeps wider values only when they don't fit. For example,
/// a uint of 3000000000 exceeds Int32.MaxValue and comes back as a long, while a ulong of 5 comes
/// back as int 5. Enums and non-integer types are returned unchanged.
/// </summary>
public static object convert_elem(object obj)
{
var tp = obj.GetType();
if (tp.IsEnum) return obj;
switch (Type.GetTypeCode(tp))
{
case TypeCode.SByte:
case TypeCode.Byte:
case TypeCode.Int16:
case TypeCode.UInt16:
case TypeCode.Int32:
return Convert.ToInt32(obj);
case TypeCode.UInt32:
uint ui = (uint)obj;
if (ui>Int32.MaxValue) return Convert.ToInt64(obj);
return (int)ui;
case TypeCode.Int64:
long l = (long)obj;
if (l>Int32.MaxValue || l<Int32.MinValue)
return obj;
return (int)l;
case TypeCode.UInt64:
ulong ul = (ulong)obj;
// A ulong above Int64.MaxValue can't become a long, so the original box is returned.
if (ul>Int32.MaxValue)
if (ul>Int64.MaxValue)
return obj;
else
return (long)ul;
return (int)ul;
}
return obj;
}

public static string FormatFloatNumber(string s)
{
// Turns a comma decimal separator into a dot, so "3,14" becomes "3.14".
return s.Replace(',','.');
}

public static string ErrorStringFromResource(string s)
{
// Looks the key up in the core library's resource table; ResourceManager.GetString yields null for
// an unknown key.
var resources = new System.Resources.ResourceManager("mscorlib", typeof(object).Assembly);
return resources.GetString(s);
}

public static void ChangeChar(ref char c, char val) { c = val; }

public static void writeln_in_output()
{
// Depends on `output` having been created by `__InitModule`.
PABCSystem.PABCSystem.writeln(PABCSystem.PABCSystem.output);
}
public static void write_in_output(object obj)
{
PABCSystem.PABCSystem.write(PABCSystem.PABCSystem.output,obj);
}
[SecuritySafeCritical]
public static void AllocConsole()
{
// The native console is requested only for a non-console application, off Unix, and when no
// "_RedirectIO_SpecialArgs" data is set on the domain; `console_alloc` is set to true in every
// case.
if (!PABCSystem.PABCSystem.IsConsoleApplication && Environment.OSVersion.Platform != PlatformID.Unix && AppDomain.CurrentDomain.GetData("_RedirectIO_SpecialArgs") == null)
WINAPI_AllocConsole();
console_alloc = true;
}
public static void Initialize()
{
__InitModule();
}
public static void __InitModule()
{
// Element 0 of GetCommandLineArgs is the program itself, so it is dropped: "prog a b" leaves
// CommandLineArgs as ["a","b"], and a bare "prog" leaves an empty array rather than null.
var args = Environment.GetCommandLineArgs();
if (args.Length > 1)
{
    PABCSystem.PABCSystem.CommandLineArgs=new string[args.Length-1];
    for (var i=1; i<args.Length; i++)
        PABCSystem.PABCSystem.CommandLineArgs[i-1]=args[i];
}
else
{
    PABCSystem.PABCSystem.CommandLineArgs=new string[0];
}
PABCSystem.PABCSystem.CurrentIOSystem = new PABCSystem.IOStandardSystem();
	// Messages drawn from resources use the ru-RU UI culture from here on.
	System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("ru-RU");
NumberFormat = new System.Globalization.NumberFormatInfo();
NumberFormat.NumberGroupSeparator=".";
rnd = new Random();
StartTime=DateTime.Now;
// Both texts must exist before any `write_in_output` or `writeln_in_output` call.
PABCSystem.PABCSystem.output = new PABCSystem.Text();PABCSystem.PABCSystem.input = new PABCSystem.Text();
}
public static void FinalizeModule()
{
    PABCSystem.PABCSystem.__FinalizeModule__();
}
public static string FormatStr(object obj)
{
string res="";
// Chars and strings are wrapped in single quotes, so 'a' prints as "'a'", while 3.5 prints as
// "3.5" under invariant formatting. Array.Resize creates the one-slot buffer on first use, and the
// static buffers are reused across calls.
if ((obj.GetType()==typeof(char))||(obj.GetType()==typeof(string)))
{
    Array.Resize(ref FormatBuffer,1);FormatBuffer[0]=obj;
    res = @"'"+string.Format(System.Globalization.NumberFormatInfo.InvariantInfo,@"{0}",FormatBuffer)+@"'";
}
else
{
    Array.Resize(ref FormatBufferInvariant,1);FormatBufferInvariant[0]=obj;
    res=string.Format(System.Globalization.NumberFormatInfo.InvariantInfo,@"{0}",FormatBufferInvariant);
}
return res;
}
public static string read_lexem()
{
    char ss;
    // Skips leading whitespace; the first non-space symbol starts the token.
    do {ss = PABCSystem.PABCSystem.CurrentIOSystem.read_symbol();}
    while (char.IsWhiteSpace(ss));
    var sb = new System.Text.StringBuilder();
    do
    {
        sb.Append(ss);
        // Peeks before consuming, so the whitespace that ends the token stays unread. A Peek of -1
        // casts to char.MaxValue and also ends the token.
        ss = (char)(PABCSystem.PABCSystem.CurrentIOSystem.Peek());
        if (char.IsWhiteSpace(ss) || ss==char.MaxValue) break;
        ss = PABCSystem.PABCSystem.CurrentIOSystem.read_symbol();
    }
    while (true);
    return sb.ToString();
}

}
public class ModuleMarkerAttribute:System.Attribute{}
}
namespace __RedirectIOMode {[RedirectIOModeAttribute]public class __RedirectIOMode {} public class RedirectIOModeAttribute:System.Attribute{} }
namespace __RedirectIOMode_implementation______ {public class RedirectIOModeImplementationAttribute:System.Attribute{} }
namespace texts {[TextsAttribute]public class texts {} public class TextsAttribute:System.Attribute{} }
namespace texts_implementation______ {[TextsImplementationAttribute]public class texts_implementation______ {} public class TextsImplementationAttribute:System.Attribute{} }
namespace UserTex {[UserTexAttribute]public class UserTex {} public class UserTexAttribute:System.Attribute{} }
namespace UserTex_implementation______ {[UserTexImplementationAttribute]public class UserTex_implementation______ {} public class UserTexImplementationAttribute:System.Attribute{} }
namespace mathUnit {[MathUnitAttribute]public class mathUnit {} public class MathUnitAttribute:System.Attribute{} }
namespace mathUnit_implementation______ {[MathUnitImplementationAttribute]public class mathUnit_implementation______ {} public class MathUnitImplementationAttribute:System.Attribute{} }
namespace taskMath {

	[TaskMathAttribute]public class taskMath
	{
		/// <summary>
		/// The struct is passed by ref so the task and answer written here reach the caller. Its
		/// cases 1 and 2 cover the values drawn from Random(1,2).
		/// </summary>
		static public void rand(ref taskderivative x)
		{
			PABCSystem.PABCSystem.Randomize();
			switch (PABCSystem.PABCSystem.Random(1,2))
			{
				case 1: x.task = taskderivative1(ref x.answer); break;
				case 2: x.task = taskderivative2(ref x.answer); break;
			}
		}

		/// <summary>
		/// Builds a product-rule exercise: a trig function times one or two random polynomials. The
		/// answer has the form (f')*(P)+(f)*(P'). For sine and cosine, f' comes from the derivative
		/// object's Text. For tangent it is arg'/cos(arg)^2, and for cotangent it is
		/// -arg'/sin(arg)^2, built from the Argument after derivative().
		/// </summary>
		static public string taskderivative1(ref string s)
		{
			string Result = "";
			var a = new mathUnit.SineExpression();
			a.Init();
			var b = new mathUnit.SineExpression();
			b.Init();
			var c = new mathUnit.CosineExpression();
			c.Init();
			var d = new mathUnit.CosineExpression();
			d.Init();
			var e = new mathUnit.TangentExpression();
			e.Init();
			var f = new mathUnit.TangentExpression();
			f.Init();
			var g = new mathUnit.CotangentExpression();
			g.Init();
			var h = new mathUnit.CotangentExpression();
			h.Init();
			var en = new mathUnit.polynomial();
			en.Init();
			var f2 = new mathUnit.polynomial();
			f2.Init();
			int t = 0;
			string z = "";
			string u = "";
			string g2 = "";
			PABCSystem.PABCSystem.Randomize();
			a.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
			a.BuildText();
			b = a;
			b.derivative();
			e.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
			e.BuildText();
			f = e;
			f.derivative();
			c.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
			c.BuildText();
			d = c;
			d.derivative();
			g.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
			g.BuildText();
			h = g;
			h.derivative();
			t = PABCSystem.PABCSystem.Random(1,4);
			switch (t)
			{
				case 1: z += a.Text;g2 = b.Text; break;
				case 2: z += c.Text;g2 = d.Text; break;
				case 3: z += e.Text;g2 = "(" + f.Argument.pltostr() + ")/(cos(" + e.Argument.pltostr() + ")^2)"; break;
				case 4: z += g.Text;g2 = "(" + (-1 * h.Argument).pltostr() + ")/(sin(" + g.Argument.pltostr() + ")^2)"; break;
			}
			// `u` keeps the bare function text for the second term of the answer, before `z` is
			// wrapped into the prompt.
			u = z;
			z = @"Find\; \frac{d}{dx}\;((" + z;
			z += ")";
			t = PABCSystem.PABCSystem.Random(1,2);
			// Starting from the constant polynomial 1 makes `en` equal to the product of the
			// appended factors.
			en = mathUnit.polynomial.FromCoefficients(new double[] { 1 });
			// Runs t times, appending one or two random polynomial factors to the prompt and multiplying
			// them into en.
			while (true)
			{
				if (t <= 0) break;
				f2.Randomize(PABCSystem.PABCSystem.Random(1,3));
				z += "(" + f2.pltostr() + ")";
				en *= f2;
				t -= 1;
			}
			z += ")";
			g2 = "(" + g2 + ")*(" + en.pltostr() + ")+(";
			// The first term needs the product P itself, so the derivative is taken only after it
			// has been printed.
			en.derivative();
			g2 = g2 + u + ")*(" + en.pltostr() + ")";
			s = g2;
			s = taskMath_implementation______.taskMath_implementation______.correct(s);
			Result = z;
			return Result;
		}

		/// <summary>
		/// Builds an exercise on a trig function raised to a polynomial power, u^P. The answer uses
		/// the logarithmic-derivative form u^P * (P'·ln u + P·u'/u), with u' built per case as in
		/// `taskderivative1`.
		/// </summary>
		static public string taskderivative2(ref string s)
		{
			string Result = "";
			var a = new mathUnit.SineExpression();
			a.Init();
			var b = new mathUnit.SineExpression();
			b.Init();
			var c = new mathUnit.CosineExpression();
			c.Init();
			var d = new mathUnit.CosineExpression();
			d.Init();
			var e = new mathUnit.TangentExpression();
			e.Init();
			var f = new mathUnit.TangentExpression();
			f.Init();
			var g = new mathUnit.CotangentExpression();
			g.Init();
			var h = new mathUnit.CotangentExpression();
			h.Init();
			var i = new mathUnit.polynomial();
			i.Init();
			var j = new mathUnit.polynomial();
			j.Init();
			int t = 0;
			string u = "";
			string v = "";
			string w = "";
			PABCSystem.PABCSystem.Randomize();
			a.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
			a.BuildText();
			b = a;
			b.derivative();
			e.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
			e.BuildText();
			f = e;
			f.derivative();
			c.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
			c.BuildText();
			d = c;
			d.derivative();
			g.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
			g.BuildText();
			h = g;
			h.derivative();
			t = PABCSystem.PABCSystem.Random(1,4);
			switch (t)
			{
				case 1: u += a.Text;v = b.Text; break;
				case 2: u += c.Text;v = d.Text; break;
				case 3: u += e.Text;v = "(" + f.Argument.pltostr() + ")/(cos(" + e.Argument.pltostr() + ")^2)"; break;
				case 4: u += g.Text;v = "(" + (-1 * h.Argument).pltostr() + ")/(sin(" + g.Argument.pltostr() + ")^2)"; break;
			}
			w = u;
			u = @"Find\; \frac{d}{dx}\;(" + u;
			u += ")^{";
			t = PABCSystem.PABCSystem.Random(1,3);
			i.Randomize(t);
			u += i.pltostr();
			u += "}";
			j = i;
			j.derivative();
			// `i.pltostr()` is read after `j.derivative()` ran on `j`, and supplies P in both the
			// exponent and the u'/u term.
			v = "((" + w + ")^{" + i.pltostr() + "})*((" + j.pltostr() + ")*ln(" + w + ")+(" + i.pltostr() + ")*(" + v + ")/(" + w + "))";
			s = v;
			s = taskMath_implementation______.taskMath_implementation______.correct(s);
			Result = u;
			return Result;
		}

		static public void rand(ref tasklimits x)
		{
			PABCSystem.PABCSystem.Randomize();
			switch (PABCSystem.PABCSystem.Random(1,4))
			{
				case 1: x.task = tasklimits1(ref x.answer); break;
				case 2: x.task = tasklimits2(ref x.answer); break;
				case 3: x.task = tasklimits3(ref x.answer); break;
				case 4: x.task = tasklimits4(ref x.answer); break;
			}
		}

		/// <summary>
		/// Builds a limit of a ratio of two root-defined polynomials at a point `u` that is one of
		/// their roots. Some of `b`'s roots are overwritten with roots of `a` so that common
		/// factors can occur.
		/// </summary>
		static public string tasklimits1(ref string s)
		{
			string Result = "";
			var a = new mathUnit.polynomialwithroot();
			a.Init();
			var b = new mathUnit.polynomialwithroot();
			b.Init();
			int t = 0;
			int u = 0;
			string z = "";
			PABCSystem.PABCSystem.Randomize();
			a.roots(PABCSystem.PABCSystem.Random(1,3));
			b.roots(PABCSystem.PABCSystem.Random(1,3));
			// Copies a random number of `a`'s roots into random slots of `b`.
			t = PABCSystem.PABCSystem.Random(a.Degree) - 1;
for (; t >= 0; --t)
			{
				b.root[PABCSystem.PABCSystem.Random(b.Degree)] = a.root[PABCSystem.PABCSystem.Random(a.Degree)];
			}
			t = PABCSystem.PABCSystem.Random(a.Degree) + PABCSystem.PABCSystem.Random(b.Degree);
			if (t > (a.Degree - 1))
				u = b.root[t - (a.Degree - 1)];
			else
				u = a.root[t];
			a.ComputeCoefficients();
			b.ComputeCoefficients();
			z = "Find:\\;lim_{x\\to\\!" + PABCSystem.PABCSystem.IntToStr(u) + "}\\quad \\frac{" + a.pltostr() + "}{" + b.pltostr() + "}";
			int xn = 0;
			int xlz = 0;
			int xczm = 1;
			int xczl = 1;
			s = "При\\;сокращении\\;(x-" + PABCSystem.PABCSystem.IntToStr(u) + ")\\;получается\\;";
			t = 0;
// Counts the multiplicity of `u` in each polynomial and multiplies (u - r) over the other roots.
// For example, with a roots [2,3], b roots [2,5] and u = 2, both multiplicities are 1, giving xczm
// = -1, xczl = -3 and the answer "-1/-3".
for (; t < a.Degree; ++t)
			{
				if (a.root[t] == u)
					xn += 1;
				else
					xczm *= u - a.root[t];
			}
			t = 0;
for (; t < b.Degree; ++t)
			{
				if (b.root[t] == u)
					xlz += 1;
				else
					xczl *= u - b.root[t];
			}
			// A higher multiplicity on top gives 0 and a higher one below gives "inf"; exactly one
			// of the three tests holds, so `s` is always replaced.
			if (xn > xlz)
				s = "0";
			if (xlz > xn)
				s = "inf";
			if (xn == xlz)
				s = PABCSystem.PABCSystem.IntToStr(xczm) + "/" + PABCSystem.PABCSystem.IntToStr(xczl);
			s = taskMath_implementation______.taskMath_implementation______.correct(s);
			Result = z;
			return Result;
		}

		/// <summary>
		/// Puts the same factor `a` in numerator and denominator and takes the limit at one of its
		/// roots. After cancelling, the answer is b(t)/c(t) computed with Evaluate.
		/// </summary>
		static public string tasklimits2(ref string s)
		{
			string Result = "";
			var a = new mathUnit.polynomialwithroot();
			a.Init();
			var b = new mathUnit.polynomial();
			b.Init();
			var c = new mathUnit.polynomial();
			c.Init();
			int t = 0;
			string u = "";
			a.roots(PABCSystem.PABCSystem.Random(1,2));
			b.Randomize(PABCSystem.PABCSystem.Random(1,2));
			c.Randomize(PABCSystem.PABCSystem.Random(1,2));
			t = a.root[PABCSystem.PABCSystem.Random(0,(a.Degree - 1))];
			u = "Find:\\;lim_{x\\to\\!" + PABCSystem.PABCSystem.IntToStr(t) + "}\\quad \\frac{" + (a * b).pltostr() + "}{" + (a * c).pltostr() + "}";
			s = PABCSystem.PABCSystem.FloatToStr(b.Evaluate(t)) + "/" + PABCSystem.PABCSystem.FloatToStr(c.Evaluate(t));
			s = taskMath_implementation______.taskMath_implementation______.correct(s);
			Result = u;
			return Result;
		}

		/// <summary>
		/// Builds a limit at infinity of the difference between two `sqrnpolynomial` texts whose
		/// bases have the same degree.
		/// </summary>
		static public string tasklimits3(ref string s)
		{
			string Result = "";
			var a = new mathUnit.sqrnpolynomial();
			a.Init();
			var b = new mathUnit.sqrnpolynomial();
			b.Init();
			var c = new mathUnit.polynomial();
			c.Init();
			string t = "";
			a.Build(PABCSystem.PABCSystem.Random(1,4),2);
			b.Build(a.Base.Degree,2);
			c = a.Base - b.Base;
			t = "Find:\\;lim_{x\\to\\infty}\\quad " + a.Text + "-" + b.Text;
			// When the bases' difference `c` drops exactly one degree, the answer is c's top
			// coefficient over the sum of both bases' coefficients at b's degree; any other degree
			// gives "0".
			if ((c.Degree + 1) == a.Base.Degree)
				s = PABCSystem.PABCSystem.FloatToStr(c.Coefficients[c.Degree]) + "/" + PABCSystem.PABCSystem.FloatToStr(b.Base.Coefficients[b.Base.Degree] + a.Base.Coefficients[b.Base.Degree]);
			else
				s = "0";
			s = taskMath_implementation______.taskMath_implementation______.correct(s);
			Result = t;
			return Result;
		}

		/// <summary>
		/// Builds an exercise where the unknown is how many roots the two polynomials share. The
		/// first `x` roots of `b` are copied from `a`, and the double loop below counts equal root
		/// pairs to form the answer.
		/// </summary>
		static public string tasklimits4(ref string s)
		{
			string Result = "";
			var a = new mathUnit.polynomialwithroot();
			a.Init();
			var b = new mathUnit.polynomialwithroot();
			b.Init();
			var c = new mathUnit.polynomial();
			c.Init();
			var d = new mathUnit.polynomial();
			d.Init();
			int t = 0;
			int v = 0;
			int w = 0;
			int x = 0;
			string y = "";
			string z = "";
			a.roots(PABCSystem.PABCSystem.Random(1,2));
			b.roots(PABCSystem.PABCSystem.Random(a.Degree,3));
			x = PABCSystem.PABCSystem.Random(1,(a.Degree - 1));
			v = 0;
for (; v < x; ++v)
				{
				b.root[v] = a.root[v];
				}
			b.ComputeCoefficients();
			PABCSystem.PABCSystem.Sleep(1000);
			x = 0;
			v = 0;
			while (true)
			{
				if (v >= a.Degree)
					break;
				w = 0;
				while (true)
				{
					if (w >= b.Degree)
						break;
					if (a.root[v] == b.root[w])
						x += 1;
					w++;
				}
				v++;
			}
			c.Randomize(PABCSystem.PABCSystem.Random(1,2));
			d.Randomize(0);
			t = PABCSystem.PABCSystem.Random(2,5);
			// The prefactor (c+d)/c is written with `x` and then converted to `n`, since the limit
			// runs over n. For example, "\frac{x+3}{x}" becomes "\frac{n+3}{n}".
			z = "\\frac{" + (c + d).pltostr() + "}{" + c.pltostr() + "}";
			v = 1;
			while (true)
			{
				if (v > PABCSystem.PABCSystem.Length(z))
					break;
				if (z[v - 1] == 'x')
					PABCSystem.PABCSystem.StringDefaultPropertySet(ref z, v - 1, 'n');
				v++;
			}
			y = "Find \\; x,\\;  when: \\;lim_{n\\to\\infty}\\quad " + z + "\\frac{(" + a.pltostr() + ")^{n^" + PABCSystem.PABCSystem.IntToStr(t) + "}}{(" + b.pltostr() + ")^{n^" + PABCSystem.PABCSystem.IntToStr(t) + "}}=e^{" + PABCSystem.PABCSystem.FloatToStr(d.Coefficients[0]) + "}";
			// This answer is a plain integer and is not passed through `correct`.
			s = PABCSystem.PABCSystem.IntToStr(x);
			Result = y;
			return Result;
		}

		/// <summary>
		/// Builds an integration exercise. For a trig function, its text is the answer and its
		/// derivative is shown as the integrand. For case 5 the integrand is a product of two or
		/// three random polynomials, and the answer is the `integral()` of that product.
		/// </summary>
		static public string taskintegral1(ref string s)
		{
			string Result = "";
			var a = new mathUnit.SineExpression();
			a.Init();
			var b = new mathUnit.CosineExpression();
			b.Init();
			var c = new mathUnit.TangentExpression();
			c.Init();
			var d = new mathUnit.CotangentExpression();
			d.Init();
			var e = new mathUnit.polynomial();
			e.Init();
			var f = new mathUnit.polynomial();
			f.Init();
			int t = 0;
			string g = "";
			g = "Find\\;\\int ";
			t = PABCSystem.PABCSystem.Random(1,5);
			switch (t)
			{
				case 1: 
					a.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
					a.BuildText();
					s = a.Text;
					a.derivative();
					g += a.Text + "\\;dx";
					break;
				case 2: 
					b.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
					b.BuildText();
					s = b.Text;
					b.derivative();
					g += b.Text + "\\;dx";
					break;
				case 3: 
					c.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
					c.BuildText();
					s = c.Text;
					c.derivative();
					g += c.Text + "\\;dx";
					break;
				case 4: 
					d.Argument.Randomize(PABCSystem.PABCSystem.Random(1,3));
					d.BuildText();
					s = d.Text;
					d.derivative();
					g += d.Text + "\\;dx";
					break;
				case 5: 
					t = PABCSystem.PABCSystem.Random(1,2);
					e.Randomize(PABCSystem.PABCSystem.Random(1,3));
					g += "(" + e.pltostr() + ")";
					while (true)
					{
						if (t == 0)
							break;
						f.Randomize(PABCSystem.PABCSystem.Random(1,3));
						e *= f;
						g += "(" + f.pltostr() + ")";
						t -= 1;
					}
					e.integral();
					s = e.pltostr();
					g += "\\;dx";
					break;
			}
			s = taskMath_implementation______.taskMath_implementation______.correct(s);
			Result = g;
			return Result;
		}

	}

	public class TaskMathAttribute:System.Attribute{}

	/// <summary>
	/// `task` receives the prompt and `answer` receives the corrected expected result from the
	/// generator chosen in `rand`.
	/// </summary>
	public struct taskderivative
	{
		public string task;
		public string answer;
	}

	public struct tasklimits
	{
		public string task;
		public string answer;
	}

}
namespace taskMath_implementation______ {

	[TaskMathImplementationAttribute]public class taskMath_implementation______
	{
		/// <summary>
		/// Replaces each '{' with '(' and each '}' with ')' one position at a time through the
		/// 1-based length, so "x^{2}" becomes "x^(2)"; other characters are untouched.
		/// </summary>
		static public string correct(string s)
		{
			string Result = "";
			int t = 0;
			t = 1;
while (true)
			{
				if (t > PABCSystem.PABCSystem.Length(s))
					break;
				switch (s[t - 1])
				{	
					case '{': PABCSystem.PABCSystem.StringDefaultPropertySet(ref s, t - 1, '('); break;
					case '}': PABCSystem.PABCSystem.StringDefaultPropertySet(ref s, t - 1, ')'); break;
				}
				++t;
			}
			Result = s;
			return Result;
		}

	}

	public class TaskMathImplementationAttribute:System.Attribute{}

}
namespace Unit1 {

	[UnitOneAttribute]public class Unit1 {}

	public class UnitOneAttribute:System.Attribute{}
}
namespace Unit1_implementation______ {
	[UnitOneImplementationAttribute]public class Unit1_implementation______
	{
		static public object[] ScratchBuffer1, ScratchBuffer2, ScratchBuffer3, ScratchBuffer4, ScratchBuffer5, ScratchBuffer6, ScratchBuffer7, ScratchBuffer8, ScratchBuffer9;
		}

	public class UnitOneImplementationAttribute:System.Attribute{}
}
/// <summary>
/// Pairs a namespace name with an integer count given to the constructor.
/// </summary>
public class NamespaceCountAttribute: System.Attribute
{
	public string NamespaceName;
	public int count;
	public NamespaceCountAttribute(int count, string namespaceName)
	{
		this.count = count;
		NamespaceName = namespaceName;
	}
}
namespace PABCSystem
{
	/// <summary>
	/// `read_lexem` relies on `Peek` and `read_symbol` from this contract; the typed `read`
	/// overloads fill their argument by ref.
	/// </summary>
	public interface IOSystem
	{
		int Peek();
		char read_symbol();
		void read(ref int x);
		void read(ref double x);
		void read(ref char x);
		void read(ref string x);
		void read(ref byte x);
		void read(ref sbyte x);
		void read(ref short x);
		void read(ref ushort x);
		void read(ref uint x);
		void read(ref long x);
		void read(ref ulong x);
		void read(ref float x);
		void read(ref bool x);
		void readln();
		void write(object obj);
		unsafe void write(void* p);
		void writeln();
	}
}
