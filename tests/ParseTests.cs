using System.Collections;
using System.IO;
using DotBasicRuntime;
using z_bw_z;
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
		Assert.Equal(16, nodes.Count);
		Assert.Equal("twice", ((z_cb_z)nodes[10]).z_cy_z());
		Assert.Equal("show", ((z_cb_z)nodes[11]).z_cy_z());
		Assert.Equal("main", ((z_cb_z)nodes[14]).z_cy_z());
	}

	[Fact]
	public void KeywordsAnyCaseLiteralsKeepCaseCommentsSkipped()
	{
		ArrayList nodes = new Runtime(null).Parse("' comment\nDIM X ' trailing\n  ' another\nfUnCtIoN F()\nEND function\n\"MiXeD\"");
		Assert.Equal(3, nodes.Count);
		Assert.Equal("f", ((z_cb_z)nodes[1]).z_cy_z());
		Assert.Equal("MiXeD", nodes[2].ToString());
	}

	[Fact]
	public void NodesCarryLineAndColumn()
	{
		ArrayList nodes = new Runtime(null).Parse("Dim i\n\n  For i = 1 To 2\n  Next\nFunction g()\nEnd Function");
		z_cb_z loop = (z_cb_z)nodes[1], fn = (z_cb_z)nodes[2];
		Assert.Equal(new[] { 3, 7 }, new[] { loop.z_mn_z, loop.z_mo_z });
		Assert.Equal(new[] { 5, 10 }, new[] { fn.z_mn_z, fn.z_mo_z });
	}

	[Fact]
	public void SyntaxErrorGivesNullMessageAndParserEvent()
	{
		var messages = new StringWriter();
		var rt = new Runtime(null);
		rt.SetMessageWriter(messages);
		int code = 0;
		Runtime.ParserEventHandler h = (s, e) => code = e.z_pm_z;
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
