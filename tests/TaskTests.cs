/*
 * The task generators are checked both as a whole program and one at a time. The built program
 * runs as a child dotnet process and its output lines are counted. Generated tasks are parsed back
 * into integer coefficient arrays so their answers can be recomputed: Parse reads a polynomial in
 * pltostr's format, and Split divides it repeatedly by x-u.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TaskTests
{
	public TaskTests()
	{
		PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
	}

	[Fact]
	public void StartWritesATaskAndItsAnswerForEachWord()
	{
		var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
		start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "taskMath.dll"));
		foreach (var word in new[] { "derivative", "limit", "integral", "oops" })
			start.ArgumentList.Add(word);
		using var program = Process.Start(start);
		// Blank lines are dropped; two lines for each known word plus one for "oops" give 7.
		var lines = program.StandardOutput.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries);
		program.WaitForExit();
		Assert.Equal(0, program.ExitCode);
		Assert.Equal(7, lines.Length);
		Assert.StartsWith(@"Find\; \frac{d}{dx}", lines[0]);
		Assert.Contains("lim_", lines[2]);
		Assert.StartsWith(@"Find\;\int ", lines[4]);
		Assert.All(new[] { lines[1], lines[3], lines[5] }, answer => Assert.Matches(@"^[^{}]+$", answer));
		Assert.Equal("Words: derivative, limit, integral", lines[6]);
	}

	[Fact]
	public void DerivativeTask()
	{
		var x = new taskMath.taskderivative();
		taskMath.taskMath.rand(ref x);
		Assert.StartsWith(@"Find\; \frac{d}{dx}\;(", x.task);
		Assert.Matches(@"^[^{}]+$", x.answer);
	}

	[Fact]
	public void LimitTask()
	{
		var x = new taskMath.tasklimits();
		taskMath.taskMath.rand(ref x);
		Assert.Contains("lim_", x.task);
		Assert.Matches(@"^[^{}]+$", x.answer);
	}

	[Fact]
	public void IntegralTask()
	{
		var answer = "";
		var task = taskMath.taskMath.taskintegral1(ref answer);
		Assert.StartsWith(@"Find\;\int ", task);
		Assert.EndsWith(@"\;dx", task);
		Assert.NotEqual("", answer);
	}

	[Fact]
	public void CorrectTurnsBracesIntoParentheses()
	{
		Assert.Equal("e^(2)", taskMath_implementation______.taskMath_implementation______.correct("e^{2}"));
		Assert.Equal("", taskMath_implementation______.taskMath_implementation______.correct(""));
	}

	// Coefficients, lowest power first, of a polynomial written as pltostr writes it.
	static long[] Parse(string s)
	{
		var c = new long[16];
		// The pattern can match an empty string, hence the length check. Missing digits mean 1,
		// and x without ^k means power 1, so "3x^2-x+5" gives c[2] = 3, c[1] = -1, c[0] = 5.
		foreach (Match m in Regex.Matches(s, @"([+-]?)(\d*)(x(\^(\d+))?)?"))
			if (m.Length > 0)
				c[m.Groups[3].Length == 0 ? 0 : m.Groups[5].Length == 0 ? 1 : int.Parse(m.Groups[5].Value)] += (m.Groups[1].Value == "-" ? -1 : 1) * (m.Groups[2].Length == 0 ? 1 : long.Parse(m.Groups[2].Value));
		return c;
	}

	// How many times x-u divides p, and the value at u of what is left.
	static (int, long) Split(long[] p, long u)
	{
		for (var n = 0; ; n++)
		{
			var q = new long[p.Length];
			long r = 0;
			// One Horner pass leaves r as p(u) and q as the quotient by x-u. For x^2-1 at u = 1,
			// the first pass gives r = 0 and q = x+1; the second gives r = 2, so the result is (1,
			// 2).
			for (var k = p.Length - 1; k >= 0; k--)
			{
				r = r * u + p[k];
				if (k > 0)
					q[k - 1] = r;
			}
			if (r != 0)
				return (n, r);
			p = q;
		}
	}

	[Fact]
	public void ProductRuleUsesEveryFactor()
	{
		for (var i = 0; i < 20; i++)
		{
			var answer = "";
			// The factors are the parenthesised groups between "))" and the task's final ")".
			var factors = Regex.Match(taskMath.taskMath.taskderivative1(ref answer), @"\)\)((\([^()]*\))+)\)$").Groups[2].Captures;
			var product = new long[16];
			product[0] = 1;
			foreach (Capture factor in factors)
			{
				var f = Parse(factor.Value.Trim('(', ')'));
				var next = new long[16];
				for (var j = 0; j < 16; j++)
					for (var k = 0; j + k < 16; k++)
						next[j + k] += product[j] * f[k];
				product = next;
			}
			// Their expanded product, kept to powers below 16, must equal the polynomial the
			// answer writes between ")*(" and ")+(".
			Assert.Equal(product, Parse(Regex.Match(answer, @"\)\*\(([^()]*)\)\+\(").Groups[1].Value));
		}
	}

	[Fact]
	public void LimitAtARootCancelsTheCommonFactors()
	{
		for (var i = 0; i < 20; i++)
		{
			var answer = "";
			var m = Regex.Match(taskMath.taskMath.tasklimits1(ref answer), @"lim_\{x\\to\\!(-?\d+)\}\\quad \\frac\{(.*)\}\{(.*)\}$");
			var u = long.Parse(m.Groups[1].Value);
			var (xn, numerator) = Split(Parse(m.Groups[2].Value), u);
			var (xd, denominator) = Split(Parse(m.Groups[3].Value), u);
			// More factors of x-u in the numerator give "0" and fewer give "inf". Equal counts
			// give the leftover values as an unreduced fraction: (x^2-1)/(x-1) at 1 gives "2/1".
			Assert.Equal(xn > xd ? "0" : xn < xd ? "inf" : numerator + "/" + denominator, answer);
		}
	}

	[Fact]
	public void LimitWithPowersCountsTheSharedRoots()
	{
		for (var i = 0; i < 2; i++)
		{
			var answer = "";
			var m = Regex.Match(taskMath.taskMath.tasklimits4(ref answer), @"\{\(([^()]*)\)\^\{n\^\d\}\}\{\(([^()]*)\)\^");
			var shared = 0;
			for (var r = -9; r <= 9; r++)
				shared += Split(Parse(m.Groups[1].Value), r).Item1 * Split(Parse(m.Groups[2].Value), r).Item1;
			Assert.Equal(shared.ToString(), answer);
		}
	}
}
