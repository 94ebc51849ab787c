/*
 * Unit tests pin down the polynomial text format and arithmetic, derivative and integral, root
 * expansion and the trig derivative strings. P builds polynomials from coefficients given lowest
 * power first, so P(1, 1) is x+1.
 */
using Xunit;

public class mathUnitTests
{
	public mathUnitTests()
	{
		PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
	}

	static mathUnit.polynomial P(params double[] c)
	{
		return mathUnit.polynomial.FromCoefficients(c);
	}

	[Fact]
	public void Arithmetic()
	{
		Assert.Equal("x^2-1", (P(1, 1) * P(-1, 1)).pltostr());
		Assert.Equal("x^2+x", (P(0, 1) + P(0, 0, 1)).pltostr());
		var c = P(0, 2, 1) - P(1, 0, 1);
		Assert.Equal(1, c.Degree);
		// The x^2 terms cancel and FromCoefficients trims them, so Degree drops to 1.
		Assert.Equal("2x-1", c.pltostr());
		Assert.Equal("-x+2", (-1 * P(-2, 1)).pltostr());
		Assert.Equal(8, P(-1, 0, 1).Evaluate(3));
	}

	[Fact]
	public void Text()
	{
		Assert.Equal("-x^2+x-1", P(-1, 1, -1).pltostr());
		Assert.Equal("3x^3-2x", P(0, -2, 0, 3).pltostr());
		Assert.Equal("0", (P(0, 1) - P(0, 1)).pltostr());
	}

	[Fact]
	public void DerivativeAndIntegral()
	{
		var i = P(0, 2, 0, 1);
		var j = i;
		j.derivative();
		Assert.Equal("3x^2+2", j.pltostr());
		Assert.Equal("x^3+2x", i.pltostr());
		var k = P(0, 0, 3);
		k.integral();
		Assert.Equal("x^3", k.pltostr());
		var constant = P(4);
		constant.derivative();
		Assert.Equal("0", constant.pltostr());
	}

	[Fact]
	public void RootsGiveTheCoefficients()
	{
		var a = new mathUnit.polynomialwithroot();
		a.Init();
		a.roots(2);
		// Two roots r0 and r1 must expand to r0*r1 - (r0+r1)x + x^2, lowest power first.
		Assert.Equal(new double[] { a.root[0] * a.root[1], -(a.root[0] + a.root[1]), 1 }, a.Coefficients);
		a.root[0] = 1;
		a.root[1] = 2;
		// Coefficients are recomputed only by this call, after the roots were overwritten; a *
		// P(1) then goes through the implicit conversion to polynomial.
		a.ComputeCoefficients();
		Assert.Equal("x^2-3x+2", (a * P(1)).pltostr());
	}

	[Fact]
	public void TrigonometricDerivatives()
	{
		var s = new mathUnit.SineExpression();
		s.Init();
		s.Argument = P(1, 2);
		s.BuildText();
		var ds = s;
		ds.derivative();
		Assert.Equal("sin(2x+1)", s.Text);
		Assert.Equal("(2)*cos(2x+1)", ds.Text);
		var c = new mathUnit.CosineExpression();
		c.Init();
		c.Argument = P(1, 2);
		c.derivative();
		Assert.Equal("-(2)*sin(2x+1)", c.Text);
		var t = new mathUnit.TangentExpression();
		t.Init();
		t.Argument = P(1, 2);
		t.derivative();
		Assert.Equal("(2)/(cos(2x+1)^2)", t.Text);
		var g = new mathUnit.CotangentExpression();
		g.Init();
		g.Argument = P(1, 2);
		g.derivative();
		Assert.Equal("(-2)/(sin(2x+1)^2)", g.Text);
		// Cotangent negates only its text, so Argument is left as the derivative 2.
		Assert.Equal("2", g.Argument.pltostr());
	}
}
