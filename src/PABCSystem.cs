using System;
using System.Globalization;
namespace PABCSystem
{
	/// <summary>
	/// The runtime's static members: the standard files, the command line, the current I/O system,
	/// random numbers, number and string helpers.
	/// </summary>
	public static class PABCSystem
	{
		public static Text output, input;
		public static string[] CommandLineArgs;
		public static IOSystem CurrentIOSystem;
		public static bool IsConsoleApplication = true;

		/// <summary>
		/// output and input are the console, so writing to f goes through CurrentIOSystem.
		/// </summary>
		public static void write(Text f, object obj)
		{
			CurrentIOSystem.write(obj);
		}
		public static void writeln(Text f)
		{
			CurrentIOSystem.writeln();
		}
		public static void __FinalizeModule__()
		{
			Console.Out.Flush();
		}

		public static void Randomize()
		{
			PABCSystem_implementation______.PABCSystem_implementation______.rnd = new Random();
		}
		public static int Random(int n)
		{
			return PABCSystem_implementation______.PABCSystem_implementation______.rnd.Next(n);
		}
		/// <summary>
		/// a..b with both ends included; Random(1, 0) gives 1.
		/// </summary>
		public static int Random(int a, int b)
		{
			return PABCSystem_implementation______.PABCSystem_implementation______.rnd.Next(a, b + 1);
		}

		public static string IntToStr(int x)
		{
			return x.ToString(CultureInfo.InvariantCulture);
		}
		public static string FloatToStr(double x)
		{
			return x.ToString(PABCSystem_implementation______.PABCSystem_implementation______.NumberFormat);
		}
		public static int Length(string s)
		{
			return s.Length;
		}
		public static void StringDefaultPropertySet(ref string s, int index, char c)
		{
			var chars = s.ToCharArray();
			chars[index] = c;
			s = new string(chars);
		}
		public static void Sleep(int ms)
		{
			System.Threading.Thread.Sleep(ms);
		}
	}

	/// <summary>
	/// A text file; output and input are the console's.
	/// </summary>
	public class Text {}

	/// <summary>
	/// The console I/O system: it reads and writes the console's current reader and writer.
	/// </summary>
	public class IOStandardSystem : IOSystem
	{
		static string lexem() { return PABCSystem_implementation______.PABCSystem_implementation______.read_lexem(); }
		static string real() { return PABCSystem_implementation______.PABCSystem_implementation______.FormatFloatNumber(lexem()); }

		public int Peek() { return Console.In.Peek(); }
		public char read_symbol() { return (char)Console.In.Read(); }
		public void read(ref int x) { x = int.Parse(lexem(), CultureInfo.InvariantCulture); }
		public void read(ref double x) { x = double.Parse(real(), CultureInfo.InvariantCulture); }
		public void read(ref char x) { x = read_symbol(); }
		public void read(ref string x) { x = Console.In.ReadLine() ?? ""; }
		public void read(ref byte x) { x = byte.Parse(lexem(), CultureInfo.InvariantCulture); }
		public void read(ref sbyte x) { x = sbyte.Parse(lexem(), CultureInfo.InvariantCulture); }
		public void read(ref short x) { x = short.Parse(lexem(), CultureInfo.InvariantCulture); }
		public void read(ref ushort x) { x = ushort.Parse(lexem(), CultureInfo.InvariantCulture); }
		public void read(ref uint x) { x = uint.Parse(lexem(), CultureInfo.InvariantCulture); }
		public void read(ref long x) { x = long.Parse(lexem(), CultureInfo.InvariantCulture); }
		public void read(ref ulong x) { x = ulong.Parse(lexem(), CultureInfo.InvariantCulture); }
		public void read(ref float x) { x = float.Parse(real(), CultureInfo.InvariantCulture); }
		public void read(ref bool x) { x = bool.Parse(lexem()); }
		public void readln() { Console.In.ReadLine(); }
		public void write(object obj) { Console.Out.Write(obj); }
		public unsafe void write(void* p) { Console.Out.Write(new IntPtr(p)); }
		public void writeln() { Console.Out.WriteLine(); }
	}
}
