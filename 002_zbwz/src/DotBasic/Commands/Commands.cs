/*
 * Defines syntax-tree nodes for statements and expressions. Each node derives from Value and has
 * two jobs. Evaluate runs the node against a RuntimeScope, reading and writing ModuleTable and
 * Environment, and choosing between them with InProcedure. Generate writes C# source through a
 * CodeGenerator that rebuilds the same node. Constructors copy their ArrayList arguments into
 * fixed arrays. Generate emits statements that fill matching locals, put each child node's text
 * from AddSub into them, and end with a return of a new node built from those locals.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace DotBasic.Commands
{
	/// <summary>
	/// Evaluates the right side once and gives that same result to every target in list order. For
	/// example, with targets a and b and a value of 5, a receives 5, then b, and 5 is returned.
	/// </summary>
	public class AssignmentStatement : DotBasic.Types.Value
	{
		private DotBasic.Types.Value[] targets ;

		private DotBasic.Types.Value value ;

		/// <summary>
		/// Copies the list into an array, so later changes to the list do not affect the node;
		/// every element must be a Value or the cast throws.
		/// </summary>
		public AssignmentStatement (System.Collections.ArrayList lhs, DotBasic.Types.Value val) 
		{
			targets = new DotBasic.Types.Value[lhs.Count];
			int i = 0;
			while (i < targets.Length) 
			{
				targets[i] = ((DotBasic.Types.Value)(lhs[i]));
				i = i + 1;
			}
			value = val;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			// Evaluated before the loop so any side effect of the right side happens once, however
			// many targets there are.
			DotBasic.Types.Value obj = value.Evaluate(scope);
			int i = 0;
			while (i < targets.Length) 
			{
				targets[i].Assign(scope, obj);
				i = i + 1;
			}
			// The assigned value is the node's result, so the statement can also be used where a
			// value is read.
			return obj;
		}

		public override void Generate (System.Object g)
		{
			// Any argument other than a CodeGenerator makes this cast throw InvalidCastException;
			// every Generate in this file depends on it.
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.WriteLine("ArrayList lhs = new ArrayList();");
			DotBasic.Types.Value[] entries = targets;
			for (int j = 0; j < entries.Length; j = j + 1) 
			{
				DotBasic.Types.Value y = entries[j];
				w.Write("   lhs.Add(");
				// AddSub supplies the text for each target, and that text becomes the argument to
				// lhs.Add in the emitted code.
				w.Write(w.AddSub(y));
				w.WriteLine(");");
			}
			w.Write("Value val = ");
			// Targets are emitted before the value, and the emitted constructor call takes them in
			// that same lhs, val order.
			w.WriteLine(((w.AddSub(value) + ";")));
			w.WriteLine("return new AssignmentStatement(lhs, val);");
		}

	} // end of AssignmentStatement
	public class CallExpr : DotBasic.Types.Value
	{
		/// <summary>
		/// Argument expressions, copied from the list; each cast throws if an element is not a
		/// Value.
		/// </summary>
		private DotBasic.Types.Value[] arguments ;

		private System.String functionName ;

		public CallExpr (System.String fname, System.Collections.ArrayList args) 
		{
			functionName = fname;
			arguments = new DotBasic.Types.Value[args.Count];
			int i = 0;
			while (i < arguments.Length) 
			{
				arguments[i] = ((DotBasic.Types.Value)(args[i]));
				i = i + 1;
			}
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			// The function is looked up by name on every evaluation, not at construction, before
			// any argument is evaluated.
			DotBasic.Types.Value obj = DotBasic.Runtime.FunctionRegistry.GetFunction(functionName);
			DotBasic.Types.Value[] args = new DotBasic.Types.Value[arguments.Length];
			int i = 0;
			while (i < arguments.Length) 
			{
				// Arguments are evaluated left to right into a new array, so the stored
				// expressions are never replaced by their results.
				args[i] = arguments[i].Evaluate(scope);
				i = i + 1;
			}
			return obj.Evaluate(scope, args);
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			// The function name is written inside quotes as a C# string literal.
			w.WriteLine("string fname = \"" + functionName + "\";");
			w.WriteLine("ArrayList args = new ArrayList();");
			DotBasic.Types.Value[] entries = arguments;
			for (int j = 0; j < entries.Length; j = j + 1) 
			{
				DotBasic.Types.Value y = entries[j];
				w.Write("   args.Add(");
				w.Write(w.AddSub(y));
				w.WriteLine(");");
			}
			w.WriteLine("return new CallExpr(fname, args);");
		}

		public override System.String ToString () 
		{
			// Shows only the argument count. A call with three arguments prints Call[3].
			return ("Call[" + (arguments.Length + "]"));
		}

	} // end of CallExpr
	/// <summary>
	/// Joins two operands as text. Left is evaluated before right, each is turned into a string
	/// with its own ToString, and the result is a new StringValue.
	/// </summary>
	public class ConcatExpr : DotBasic.Types.Value
	{
		private DotBasic.Types.Value left ;

		private DotBasic.Types.Value right ;

		public ConcatExpr (DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			return new DotBasic.Types.StringValue(left.Evaluate(scope).ToString() + right.Evaluate(scope).ToString());
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(left) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(right) + ";")));
			w.WriteLine("return new ConcatExpr(lhs, rhs);");
		}

	} // end of ConcatExpr
	/// <summary>
	/// Writes the value into ModuleTable under the identifier, replacing any existing entry, and yields
	/// Undefined rather than the assigned value.
	/// </summary>
	public class ConstStatement : DotBasic.Types.Value
	{
		private DotBasic.Types.Value expression ;

		private System.String identifier ;

		public ConstStatement (System.String id, DotBasic.Types.Value expr) 
		{
			identifier = id;
			expression = expr;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			// Always writes to ModuleTable, even inside a procedure, unlike DimStatement.
			scope.ModuleTable[identifier] = expression.Evaluate(scope);
			return new DotBasic.Types.Undefined();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.WriteLine("string id = \"" + identifier + "\";");
			w.Write("Value expr = ");
			w.WriteLine(((w.AddSub(expression) + ";")));
			w.WriteLine("return new ConstStatement(id, expr);");
		}

	} // end of ConstStatement
	/// <summary>
	/// Declares each name with an Undefined value, choosing the Environment table when scope.InProcedure is set
	/// and ModuleTable otherwise.
	/// </summary>
	public class DimStatement : DotBasic.Types.Value
	{
		private System.String[] names ;

		/// <summary>
		/// Stores each element's ToString, so names need not be strings; a null element throws
		/// NullReferenceException.
		/// </summary>
		public DimStatement (System.Collections.ArrayList arglist) 
		{
			names = new System.String[arglist.Count];
			int i = 0;
			while (i < names.Length) 
			{
				names[i] = arglist[i].ToString();
				i = i + 1;
			}
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			int i = 0;
			while (i < names.Length) 
			{
				// InProcedure is read for each name, but within one evaluation it picks the same
				// table for all of them.
				if (scope.InProcedure) 
				{
					scope.Environment[names[i].ToString()] = new DotBasic.Types.Undefined();
				}
				else 
				{
					scope.ModuleTable[names[i].ToString()] = new DotBasic.Types.Undefined();
				}
				i = i + 1;
			}
			return new DotBasic.Types.Undefined();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.WriteLine("ArrayList args = new ArrayList();");
			System.String[] entries = names;
			for (int j = 0; j < entries.Length; j = j + 1) 
			{
				System.String y = entries[j];
				w.Write("   args.Add(");
				// WriteLine ends the line after the quoted name, so the closing ");" lands on the
				// next line of the emitted code; C# accepts the split call.
				w.WriteLine(("\"" + y + "\""));
				w.WriteLine(");");
			}
			w.WriteLine("return new DimStatement(args);");
		}

	} // end of DimStatement
	/// <summary>
	/// Stores null under each name in Environment regardless of InProcedure; an existing entry is
	/// overwritten.
	/// </summary>
	public class GlobalStatement : DotBasic.Types.Value
	{
		private System.String[] names ;

		public GlobalStatement (System.Collections.ArrayList arglist) 
		{
			names = new System.String[arglist.Count];
			int i = 0;
			while (i < names.Length) 
			{
				names[i] = arglist[i].ToString();
				i = i + 1;
			}
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			int i = 0;
			while (i < names.Length) 
			{
				// Writes the table directly without reading it first.
				scope.Environment[names[i].ToString()] = null;
				i = i + 1;
			}
			return new DotBasic.Types.Undefined();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.WriteLine("ArrayList args = new ArrayList();");
			System.String[] entries = names;
			for (int j = 0; j < entries.Length; j = j + 1) 
			{
				System.String y = entries[j];
				w.Write("   args.Add(");
				w.WriteLine(("\"" + y + "\""));
				w.WriteLine(");");
			}
			w.WriteLine("return new GlobalStatement(args);");
		}

	} // end of GlobalStatement
	/// <summary>
	/// Shows a modal message box. The first argument is the text and the optional second is the
	/// caption; any further arguments are never evaluated. An empty argument list throws
	/// IndexOutOfRangeException at arguments[0].
	/// </summary>
	public class MsgBoxStatement : DotBasic.Types.Value
	{
		private DotBasic.Types.Value[] arguments ;

		public MsgBoxStatement (System.Collections.ArrayList args) 
		{
			arguments = new DotBasic.Types.Value[args.Count];
			int i = 0;
			while (i < arguments.Length) 
			{
				arguments[i] = ((DotBasic.Types.Value)(args[i]));
				i = i + 1;
			}
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			System.String msg = arguments[0].Evaluate(scope).ToString();
			if (arguments.Length > 1) 
			{
				// The caption is evaluated only here, after the message text.
				System.Windows.Forms.MessageBox.Show(msg, arguments[1].Evaluate(scope).ToString());
			}
			else 
			{
				System.Windows.Forms.MessageBox.Show(msg);
			}
			// Returns Undefined once the box is closed; the dialog result is discarded.
			return new DotBasic.Types.Undefined();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.WriteLine("ArrayList args = new ArrayList();");
			DotBasic.Types.Value[] entries = arguments;
			for (int j = 0; j < entries.Length; j = j + 1) 
			{
				DotBasic.Types.Value y = entries[j];
				w.Write("   args.Add(");
				w.Write(w.AddSub(y));
				w.WriteLine(");");
			}
			w.WriteLine("return new MsgBoxStatement(args);");
		}

	} // end of MsgBoxStatement
	/// <summary>
	/// Tries a known control name first and falls back to ObjectValue.CreateObject only when CreateControl gives
	/// something whose IsControl is false.
	/// </summary>
	public class NewExpr : DotBasic.Types.Value
	{
		private System.String className ;

		public NewExpr (System.String cls) 
		{
			className = cls;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			// A new object is created on each evaluation. A name that CreateControl does not list
			// comes back as Undefined, and its IsControl answer decides whether CreateObject is
			// tried.
			DotBasic.Types.Value obj = DotBasic.Types.ControlObject.CreateControl(className);
			if (obj.IsControl()) 
			{
				return obj;
			}
			return DotBasic.Types.ObjectValue.CreateObject(className);
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			// The class name is emitted as a string literal, so the rebuilt node resolves the name
			// again when it is evaluated.
			w.WriteLine("string cls = \"" + className + "\";");
			w.WriteLine("return new NewExpr(cls);");
		}

	} // end of NewExpr
} // end of DotBasic.Commands
