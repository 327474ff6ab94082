/*
 * Checks that a program compiled to an exe prints, when run under mono, exactly what the
 * interpreter prints. It does this both through the compile builtin, which writes test.exe into
 * the working folder, and through BasicCompiler directly. Folder gives each test a fresh temp
 * folder with the runtime assembly copied in as DotBasicRuntime.dll, so an exe started there can
 * load it from its own folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using DotBasicRuntime;
using Xunit;

public class CompilerTests
{
	const string Program = @"Dim total, rate
total = 0
rate = 2.5
Function twice(a)
  twice = a * 2
End Function
Sub show(a, b)
  print(a & b)
End Sub
For i = 1 To 5
  total = total + i
Next
Select Case total
  Case 15
    print(""fifteen"")
  Case Else
    print(""other"")
End Select
print(total * rate, twice(21), ucase(""abc""), mid(""hello"", 2, 3))
show(""p"", ""q"")";

	static string Folder()
	{
		string dir = Path.Combine(Path.GetTempPath(), "basic-exe-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		File.Copy(typeof(Runtime).Assembly.Location, Path.Combine(dir, "DotBasicRuntime.dll"));
		return dir;
	}

	static string RunExe(string exe)
	{
		// Carriage returns are stripped so the exe's output compares equal to Basic.Run, which
		// strips them too.
		var start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
		using (Process p = Process.Start(start)) {
			string output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return output.Replace("\r", "");
		}
	}

	static string AsBasicString(string text)
	{
		// Turns text into one Basic string literal by doubling quotes and splicing each newline as
		// chr(10). For example, a"b followed by a newline and c becomes "a""b" & chr(10) & "c".
		return "\"" + text.Replace("\"", "\"\"").Replace("\r", "").Replace("\n", "\" & chr(10) & \"") + "\"";
	}

	[Fact]
	public void CompileBuiltinWritesTestExeThatPrintsWhatTheInterpreterPrints()
	{
		string dir = Folder(), cwd = Environment.CurrentDirectory;
		try {
			Environment.CurrentDirectory = dir;
			// A syntax error makes compile print False, and the next assert checks that no exe was
			// left behind.
			Assert.Equal("False\n", Basic.Run("print(compile(\"x = (1 +\"))"));
			Assert.False(File.Exists(Path.Combine(dir, "test.exe")));
			Assert.Equal("True\n", Basic.Run("print(compile(" + AsBasicString(Program) + "))"));
			// The loop sums 1 to 5, giving 15, so Select prints "fifteen". Then 15 * 2.5 gives
			// 37.5 and twice(21) gives 42.
			Assert.Equal("fifteen\n37.5 42 ABC ell\npq\n", Basic.Run(Program));
			Assert.Equal(Basic.Run(Program), RunExe(Path.Combine(dir, "test.exe")));
			// a date literal keeps its value in the exe
			const string Dates = "Dim d\nd = #1/15/2024#\nprint(\"date\", d, d == #1/15/2024#)";
			Assert.Equal("True\n", Basic.Run("print(compile(" + AsBasicString(Dates) + "))"));
			// How the date prints depends on the culture, so only the trailing comparison result
			// is fixed here. The exe must still match the interpreter exactly.
			Assert.EndsWith(" True\n", Basic.Run(Dates));
			Assert.Equal(Basic.Run(Dates), RunExe(Path.Combine(dir, "test.exe")));
		} finally {
			Environment.CurrentDirectory = cwd;
			Directory.Delete(dir, true);
		}
	}

	[Fact]
	public void BasicCompilerWritesExeIntoItsFolder()
	{
		string dir = Folder();
		try {
			var block = new DotBasic.Runtime.Block(new Runtime(null).Parse(Program));
			var compiler = new DotBasicCompiler.BasicCompiler(dir, null);
			// The exe takes its name from the first argument, and the same compiler object is
			// reused below for a second program.
			Assert.True(compiler.Compile("prog", block));
			Assert.Equal("fifteen\n37.5 42 ABC ell\npq\n", RunExe(Path.Combine(dir, "prog.exe")));
			// the same compiler again, with another program
			Assert.True(compiler.Compile("again", new DotBasic.Runtime.Block(new Runtime(null).Parse("print(\"again\")"))));
			Assert.Equal("again\n", RunExe(Path.Combine(dir, "again.exe")));
		} finally {
			Directory.Delete(dir, true);
		}
	}
}
