using System.IO;
using DotBasicRuntime;
using Xunit;

// Tests share static tables (functions, forms, events, the licence flags) and the working folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs a program through Runtime and returns what it printed.</summary>
static class Basic
{
	public static string Run(string program)
	{
		var output = new StringWriter();
		var rt = new Runtime(null);
		rt.SetOutputWriter(output);
		rt.SetMessageWriter(new StringWriter());
		rt.EvalOnCurrentThread(program);
		return output.ToString().Replace("\r", "");
	}
}
