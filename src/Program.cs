/// <summary>
/// The start: one task for each word on the command line, its prompt and then its answer.
/// </summary>
public static class Program
{
	public static void Main()
	{
		// Initialize runs before any runtime field, CommandLineArgs included, is read.
		PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
		var words = PABCSystem.PABCSystem.CommandLineArgs;
		// With no arguments one empty word is used; it falls to the default branch and prints the
		// word list once.
		if (words.Length == 0)
			words = new string[] { "" };
		foreach (var word in words)
		{
			string task = "";
			string answer = "";
			switch (word)
			{
				case "derivative":
					var d = new taskMath.taskderivative();
					taskMath.taskMath.rand(ref d);
					task = d.task; answer = d.answer;
					break;
				case "limit":
					var l = new taskMath.tasklimits();
					taskMath.taskMath.rand(ref l);
					task = l.task; answer = l.answer;
					break;
				case "integral":
					// The integral task fills answer through the ref parameter and returns the
					// task text.
					task = taskMath.taskMath.taskintegral1(ref answer);
					break;
				default:
					PABCSystem_implementation______.PABCSystem_implementation______.write_in_output("Words: derivative, limit, integral");
					PABCSystem_implementation______.PABCSystem_implementation______.writeln_in_output();
					// continue skips the task and answer lines, so an unknown word yields one line
					// and a known word yields two.
					continue;
			}
			PABCSystem_implementation______.PABCSystem_implementation______.write_in_output(task);
			PABCSystem_implementation______.PABCSystem_implementation______.writeln_in_output();
			PABCSystem_implementation______.PABCSystem_implementation______.write_in_output(answer);
			PABCSystem_implementation______.PABCSystem_implementation______.writeln_in_output();
		}
		// FinalizeModule runs once, after every word is handled.
		PABCSystem_implementation______.PABCSystem_implementation______.FinalizeModule();
	}
}
