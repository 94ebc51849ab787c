/*
 * Xunit tests drive the runtime's console path. Each one redirects or fills the console, calls
 * Initialize, and checks output, token reading, value formatting or convert_elem.
 */
using System;
using System.IO;
using Xunit;

public class RuntimeTests
{
	[Fact]
	public void OutputReachesTheConsole()
	{
		var console = new StringWriter();
		// Console.Out is swapped before Initialize and the writes, so the StringWriter collects
		// exactly "x" and a newline.
		Console.SetOut(console);
		PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
		PABCSystem_implementation______.PABCSystem_implementation______.write_in_output("x");
		PABCSystem_implementation______.PABCSystem_implementation______.writeln_in_output();
		Assert.Equal("x" + Environment.NewLine, console.ToString());
	}

	[Fact]
	public void TokensAreReadFromTheConsole()
	{
		Console.SetIn(new StringReader(" 12 ab\n7 3,5"));
		PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
		// Tokens split at spaces and at the newline. After two lexems, the typed reads continue
		// with 7 and then "3,5", which FormatFloatNumber turns into 3.5.
		Assert.Equal("12", PABCSystem_implementation______.PABCSystem_implementation______.read_lexem());
		Assert.Equal("ab", PABCSystem_implementation______.PABCSystem_implementation______.read_lexem());
		int i = 0;
		double d = 0;
		PABCSystem.PABCSystem.CurrentIOSystem.read(ref i);
		PABCSystem.PABCSystem.CurrentIOSystem.read(ref d);
		Assert.Equal(7, i);
		Assert.Equal(3.5, d);
	}

	[Fact]
	public void Formatting()
	{
		// Chars and strings come back in single quotes; a double is written with a point.
		Assert.Equal("'a'", PABCSystem_implementation______.PABCSystem_implementation______.FormatStr('a'));
		Assert.Equal("'ab'", PABCSystem_implementation______.PABCSystem_implementation______.FormatStr("ab"));
		Assert.Equal("2.5", PABCSystem_implementation______.PABCSystem_implementation______.FormatStr(2.5));
		Assert.Equal("3.14", PABCSystem_implementation______.PABCSystem_implementation______.FormatFloatNumber("3,14"));
	}

	[Fact]
	public void ConvertElemKeepsTheWidthAValueNeeds()
	{
		// A uint past int's range is expected back as a long, a short as an int, and an enum value
		// as itself.
		Assert.Equal(3000000000L, PABCSystem_implementation______.PABCSystem_implementation______.convert_elem(3000000000u));
		Assert.Equal(-3000000000L, PABCSystem_implementation______.PABCSystem_implementation______.convert_elem(-3000000000L));
		Assert.Equal(5, PABCSystem_implementation______.PABCSystem_implementation______.convert_elem((short)5));
		Assert.Equal(DayOfWeek.Monday, PABCSystem_implementation______.PABCSystem_implementation______.convert_elem(DayOfWeek.Monday));
	}
}
