/*
 * Each fact runs a short Basic program, mostly through Basic.Run, and compares what it printed
 * with the expected lines. Together they cover the string, conversion, file and folder, eval,
 * include and HTTP builtins. Any test that changes the working folder, writes a temp file or opens
 * a listener undoes that in a finally block, so the next test starts from the same state.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

public class BuiltinTests
{
	[Fact]
	public void StringFunctions()
	{
		// split treats each character of its second argument as a separator, so "a,b;c" gives
		// three parts, joined as "a-b-c". instr and instrrev count from 1, so the two "l"s in
		// "hello" are at 3 and 4, and mid("hello", 2, 3) gives "ell". space(2) leaves two spaces
		// before the final bar.
		Assert.Equal("a-b-c 5 3 4\nell a_b_ AAA he llo\nAB cd t| l| r| cba   |\n65 B\n", Basic.Run(@"Dim parts
parts = split(""a,b;c"", "",;"")
print(join(parts, ""-""), len(""hello""), instr(""hello"", ""l""), instrrev(""hello"", ""l""))
print(mid(""hello"", 2, 3), replace(""aXbX"", ""X"", ""_""), string(3, 65), left(""hello"", 2), right(""hello"", 3))
print(ucase(""ab""), lcase(""CD""), trim(""  t  "") & ""|"", ltrim(""  l"") & ""|"", rtrim(""r  "") & ""|"", strreverse(""abc""), space(2) & ""|"")
print(asc(""A""), chr(66))"));
	}

	[Fact]
	public void ConversionsArraysAndValueTests()
	{
		// cint("42") + 1 gives 43 and cdec("1.5") + 2 gives 3.5. typename reports 3.5 as Decimal.
		// isnothing(1) and ctltext on a plain string both print as <nothing> rather than False or
		// an error.
		Assert.Equal("43 3.5 7!\nInteger String Decimal\nTrue True <nothing> <nothing>\naGVsbG8= hello\narray(1, 'x')\n", Basic.Run(@"Dim t
t = """"
print(cint(""42"") + 1, cdec(""1.5"") + 2, cstr(7) & ""!"")
For Each v In array(1, ""two"", 3.5)
  t = t & typename(v) & "" ""
Next
print(trim(t))
print(isnothing(nothing), isnull(null), isnothing(1), ctltext(""not a control"", ""x""))
print(encode64(""hello""), decode64(encode64(""hello"")))
print(encodephp(array(1, ""x"")))"));
	}

	[Fact]
	public void FilesAndFolders()
	{
		string dir = Path.Combine(Path.GetTempPath(), "basic-dir-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path.Combine(dir, "sub"));
		string cwd = Environment.CurrentDirectory;
		try {
			// The folder holds only "sub", so dir(".") yields "./sub" and the bare dir() after it
			// yields <nothing>. chdir itself prints <nothing>.
			string output = Basic.Run("print(chdir(\"" + dir + "\"))\nprint(curdir())\nprint(dir(\".\"))\nprint(dir())");
			Assert.Equal(new[] { "<nothing>", dir, "./sub", "<nothing>" }, output.TrimEnd('\n').Split('\n'));
		} finally {
			Environment.CurrentDirectory = cwd;
			Directory.Delete(dir, true);
		}
	}

	[Fact]
	public void EvalIncludeAndEvalAsync()
	{
		string file = Path.Combine(Path.GetTempPath(), "basic-inc-" + Guid.NewGuid().ToString("N") + ".bas");
		File.WriteAllText(file, "Function inc(n)\n  inc = n + 100\nEnd Function\nprint(\"included\")\n");
		try {
			var output = new StringWriter();
			var rt = new DotBasicRuntime.Runtime(null);
			rt.SetOutputWriter(output);
			rt.EvalOnCurrentThread("include(\"" + file + "\")\nprint(inc(1))\n"
				+ "print(eval(\"Function sq(n)\" & chr(10) & \"sq = n * n\" & chr(10) & \"End Function\" & chr(10) & \"sq(7)\"))\n"
				+ "evalasync(\"print(\"\"async\"\")\")");
			// evalasync prints from another thread, so this waits up to 50 rounds of 50 ms for
			// "async" before comparing the whole output.
			for (int i = 0; i < 50 && !output.ToString().Contains("async"); i++) Thread.Sleep(50);
			Assert.Equal("included\n101\n49\nasync\n", output.ToString().Replace("\r", ""));
		} finally {
			File.Delete(file);
		}
	}

	[Fact]
	public void HttpRequestOnLoopback()
	{
		// Binding to port 0 lets the system pick a free port. The probe is stopped again so that
		// HttpListener can take the same port.
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		var server = new HttpListener();
		server.Prefixes.Add("http://127.0.0.1:" + port + "/");
		server.Start();
		// The thread answers exactly one request. Join in the finally block gives it up to 5
		// seconds to finish before the listener stops.
		var serving = new Thread(() => {
			var context = server.GetContext();
			byte[] body = Encoding.UTF8.GetBytes("hello from " + context.Request.Url.AbsolutePath);
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		});
		serving.Start();
		try {
			Assert.Equal("hello from /page\n", Basic.Run("print(httprequest(\"http://127.0.0.1:" + port + "/page\"))"));
		} finally {
			serving.Join(5000);
			server.Stop();
		}
	}

	[Fact]
	public void PrintWritesValuesSeparatedBySpaces()
	{
		// print("") still ends its line, which gives the empty second line.
		Assert.Equal("1 two 3.5\n\n", Basic.Run("print(1, \"two\", 3.5)\nprint(\"\")"));
	}
}
