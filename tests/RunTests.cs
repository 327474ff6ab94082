/*
 * Runs Basic programs and checks evaluation order, control flow, Exit statements, arithmetic edge
 * cases, culture-independent literals and function results. It also checks how runtime errors are
 * reported through the static RuntimeEvent. The last test shortens a trial through ShortTrial and
 * checks that evaluation stops returning values once the trial has run out.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using DotBasicRuntime;
using Xunit;

public class RunTests
{
	[Fact]
	public void RunsOnCurrentThreadAndReturnsLastValue()
	{
		var rt = new Runtime(null);
		// Multiplication goes first, so y is 2 + 12 = 14, and the value of the last statement is
		// what gets returned.
		Assert.Equal("14", rt.EvalOnCurrentThread("Dim x, y\nx = 3\ny = 2 + x * 4\ny").ToString());
	}

	[Fact]
	public void RunsOnNewThreadAndWritesResult()
	{
		var result = new StringWriter();
		// EvalOnNewThread returns the engine at once and writes the result later, so the loop
		// polls up to 100 times at 50 ms.
		var engine = new Runtime(null).EvalOnNewThread("Dim x\nx = \"a\" & \"b\"\nx", result);
		Assert.NotNull(engine);
		for (int i = 0; i < 100 && result.ToString() == ""; i++) Thread.Sleep(50);
		Assert.Equal("ab", result.ToString().Trim());
	}

	[Fact]
	public void StatementThatThrowsIsReportedAndNextRuns()
	{
		string message = null;
		Runtime.RuntimeEventHandler h = (s, e) => message = e.Code + " " + e.Message;
		Runtime.RuntimeEvent += h;
		try {
			Assert.Equal("after\n", Basic.Run("print(left(\"abc\", -1))\nprint(\"after\")"));
		} finally {
			Runtime.RuntimeEvent -= h;
		}
		// The failing statement is reported with code 0 and the .NET exception name, and the
		// program goes on to print "after".
		Assert.StartsWith("0 System.ArgumentOutOfRangeException", message);
	}

	[Fact]
	public void ControlFlow()
	{
		// x is 3, so the first branch fails and ElseIf prints "big". i = 1 prints and then Exit
		// For leaves the loop before i reaches 9.
		Assert.Equal("3\nbig\n1\nout\n", Basic.Run(@"Dim x
x = 10 - 7
print(x)
If x > 5 Then
  print(""small"")
ElseIf x >= 3 Then
  print(""big"")
Else
  print(""none"")
End If
For i = 1 To 10 Step 4
  If i == 9 Then
    GoTo out
  End If
  print(i)
  Exit For
Next
out:
print(""out"")"));
	}

	[Fact]
	public void LoopsAndSelect()
	{
		// x ends at 2, so the Select value is 3 and only "three" prints.
		Assert.Equal("1a\n3\n0\n2\nthree\n", Basic.Run(@"Dim x, s
x = 0
s = """"
For Each v In array(1, ""a"")
  s = s & v
Next
print(s)
Do While x < 3
  x = x + 1
Loop
print(x)
Do
  x = x - 1
Loop Until x <= 0
print(x)
While x < 2
  x = x + 1
Wend
print(x)
Select Case x + 1
  Case 1, 2
    print(""low"")
  Case 3
    print(""three"")
End Select"));
	}

	[Fact]
	public void ExitFlagsStopWhereTheyBelong()
	{
		// Exit Function keeps the 6 already assigned. Exit Program inside e() stops the whole run,
		// so "after end" never prints.
		Assert.Equal("1\nloop\nsub\ndo\n6\nlast\n", Basic.Run(@"Dim n
Function f(a)
  f = a * 2
  Exit Function
  f = 0
End Function
Sub s()
  For i = 1 To 3
    print(i)
    Exit For
  Next
  print(""loop"")
  Exit Sub
  print(""not reached"")
End Sub
Sub e()
  print(""last"")
  Exit Program
End Sub
s()
print(""sub"")
Do
  Exit Do
Loop Until n == 1
print(""do"")
print(f(3))
e()
print(""after end"")"));
	}

	[Fact]
	public void DivisionByZeroKeepsTheValueAndExactDivisionStaysWhole()
	{
		// Dividing by zero, with / or \, yields the left operand unchanged. 3 / 1.5 prints as a
		// whole 2.
		Assert.Equal("7 7 1.5 2\n", Basic.Run("print(7 / 0, 7 \\ 0, 1.5 / 0, 3 / 1.5)"));
	}

	[Fact]
	public void LiteralsAndEncodephpReadTheSameInACommaCulture()
	{
		CultureInfo culture = Thread.CurrentThread.CurrentCulture;
		Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
		try {
			// Under de-DE the printed sum uses a comma, but 1.5 in the source and in encodephp's
			// output keeps its point. encodephp escapes the quote and the backslash. #1/2/2026#
			// reads month first and gives January 2.
			Assert.Equal("2,5 array(1.5, 'it\\'s a\\\\b')\n" + new DateTime(2026, 1, 2) + "\n",
				Basic.Run("print(1.5 + 1, encodephp(array(1.5, \"it's a\\b\")))\nprint(#1/2/2026#)"));
		} finally {
			Thread.CurrentThread.CurrentCulture = culture;
		}
	}

	[Fact]
	public void NotTurnsTrueAndFalse()
	{
		Assert.Equal("False True True\n", Basic.Run("print(not true, not false, not (1 == 2))"));
	}

	[Fact]
	public void GotoReachesLabelInOuterBlock()
	{
		// GoTo leaves both the If and the For at once, so "skipped" never prints.
		Assert.Equal("1\n2\nout\n", Basic.Run(@"For i = 1 To 5
  If i == 3 Then
    GoTo done
  End If
  print(i)
Next
print(""skipped"")
done:
print(""out"")"));
	}

	[Fact]
	public void FunctionsReturnValuesAndRecurse()
	{
		// A function that never assigns its name returns nothing. The parameter Name is reached as
		// name because names ignore case.
		Assert.Equal("120 <nothing>\nhi x\n", Basic.Run(@"Function fact(n)
  If n <= 1 Then
    fact = 1
  Else
    fact = n * fact(n - 1)
  End If
End Function
Function none()
End Function
Sub Greet(Name)
  print(""hi "" & name)
End Sub
print(fact(5), none())
Greet(""x"")"));
	}

	/// <summary>
	/// Shortens the trial for the test and puts the flags back afterwards. The expiry message box
	/// is left out: it would run a message loop on a pool thread for the rest of the run, and under
	/// Mono that loop takes the X events of later tests' windows, which then hang.
	/// </summary>
	class ShortTrial : DotBasic.Runtime.z_as_z
	{
		public static void Run(Action test)
		{
			// The current value is saved, replaced by 300 and restored in the finally block,
			// together with the other flags.
			int timeout = z_oy_z;
			// This builds a delegate for the static EnforceTrial method. It compares equal to one
			// already added for the same method, so the -= below removes it.
			var expiryBox = (z_pe_z)Delegate.CreateDelegate(typeof(z_pe_z), typeof(DotBasic.Runtime.RuntimeScope), "EnforceTrial");
			z_oy_z = 300;
			z_pg_z -= expiryBox;
			try { test(); } finally { z_oy_z = timeout; z_pd_z = true; z_pg_z += expiryBox; }
		}
	}

	[Fact]
	public void InvalidKeyStartsTrialThatExpires()
	{
		var rt = new Runtime(null);
		Assert.Equal("1", rt.EvalOnCurrentThread("1").ToString());
		ShortTrial.Run(() => {
			DotBasic.Runtime.z_as_z.z_at_z(1, "not a key");
			Assert.Equal("2", rt.EvalOnCurrentThread("2").ToString());
			// After a 1500 ms sleep, the third evaluation returns null instead of a value.
			Thread.Sleep(1500);
			Assert.Null(rt.EvalOnCurrentThread("3"));
		});
	}
}
