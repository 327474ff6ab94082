/*
 * Parse turns source text into an ArrayList with one top-level node per statement, keeping the
 * line and column of each node. On a syntax error it returns null, writes a message and raises the
 * static ParserEvent.
 */
using System.Collections;
using System.IO;
using DotBasicRuntime;
using DotBasic.Types;
using Xunit;

public class ParseTests
{
	const string Program = @"Dim x, s, total
x = 3
s = ""MiXeD""
If x == 3 Then
  s = s & ""!""
ElseIf x <> 2 Then
  s = """"
Else
  s = ""x""
End If
For i = 1 To 9 Step 2
  total = total + i
Next
For Each v In array(1, 2)
  total = total + v
Next
Do While x < 5
  x = x + 1
Loop
Do
  x = x - 1
Loop Until x <= 1
While x < 3
  x = x + 1
Wend
Select Case x
  Case 3
    total = 0
  Case Else
    total = 1
End Select
Function Twice(a)
  Twice = a * 2
End Function
Sub Show(a, b)
  print(a & b)
  Exit Sub
End Sub
GoTo done
done:
Form Main
End Form
Show(Twice(x), s)
";

	[Fact]
	public void ParsesOneNodePerStatement()
	{
		ArrayList nodes = new Runtime(null).Parse(Program);
		// The sixteen nodes are Dim, two assignments, If, For, For Each, Do While, Do…Loop Until,
		// While, Select, Function, Sub, GoTo, the label, Form and the call. Function sits at index
		// 10, Sub at 11 and Form at 14, and their names come back in lower case.
		Assert.Equal(16, nodes.Count);
		Assert.Equal("twice", ((Value)nodes[10]).GetName());
		Assert.Equal("show", ((Value)nodes[11]).GetName());
		Assert.Equal("main", ((Value)nodes[14]).GetName());
	}

	[Fact]
	public void KeywordsAnyCaseLiteralsKeepCaseCommentsSkipped()
	{
		ArrayList nodes = new Runtime(null).Parse("' comment\nDIM X ' trailing\n  ' another\nfUnCtIoN F()\nEND function\n\"MiXeD\"");
		// Comment lines and trailing comments add no nodes. Keywords match in any case, while the
		// string literal keeps "MiXeD".
		Assert.Equal(3, nodes.Count);
		Assert.Equal("f", ((Value)nodes[1]).GetName());
		Assert.Equal("MiXeD", nodes[2].ToString());
	}

	[Fact]
	public void NodesCarryLineAndColumn()
	{
		ArrayList nodes = new Runtime(null).Parse("Dim i\n\n  For i = 1 To 2\n  Next\nFunction g()\nEnd Function");
		Value loop = (Value)nodes[1], fn = (Value)nodes[2];
		// The column is that of the name after the keyword. "  For i" puts i at column 7, and
		// "Function g" puts g at column 10.
		Assert.Equal(new[] { 3, 7 }, new[] { loop.LineNumber, loop.ColumnNumber });
		Assert.Equal(new[] { 5, 10 }, new[] { fn.LineNumber, fn.ColumnNumber });
	}

	[Fact]
	public void SyntaxErrorGivesNullMessageAndParserEvent()
	{
		var messages = new StringWriter();
		var rt = new Runtime(null);
		rt.SetMessageWriter(messages);
		int code = 0;
		// ParserEvent is static, so the handler is removed in the finally block to keep it from
		// seeing other tests' parses.
		Runtime.ParserEventHandler h = (s, e) => code = e.Code;
		Runtime.ParserEvent += h;
		try {
			Assert.Null(rt.Parse("x = (1 +"));
		} finally {
			Runtime.ParserEvent -= h;
		}
		Assert.Equal(1, code);
		Assert.Contains("line 1", messages.ToString());
	}
}
