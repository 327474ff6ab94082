using System;
using System.Collections;
using System.Windows.Forms;

namespace z_bv_z
{
	/// <summary>
	/// Assignment node that can store one value into several targets.
	/// </summary>
	public class z_jf_z : z_bw_z.Value
	{
		private z_bw_z.Value[] targets ;

		private z_bw_z.Value value ;

		/// <summary>
		/// Copies the list into an array, so later changes to the list do not affect the node;
		/// every element must be a Value or the cast throws.
		/// </summary>
		public z_jf_z (System.Collections.ArrayList lhs, z_bw_z.Value val) 
		{
			targets = new z_bw_z.Value[lhs.Count];
			int i = 0;
			while (i < targets.Length) 
			{
				targets[i] = ((z_bw_z.Value)(lhs[i]));
				i = i + 1;
			}
			value = val;
		}

		/// <summary>
		/// The value is evaluated once and the same object is handed to every target in order, then
		/// returned so the assignment can be used as an expression.
		/// </summary>
		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			z_bw_z.Value obj = value.Evaluate(scope);
			int i = 0;
			while (i < targets.Length) 
			{
				targets[i].Assign(scope, obj);
				i = i + 1;
			}
			return obj;
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.WriteLine("ArrayList lhs = new ArrayList();");
			z_bw_z.Value[] entries = targets;
			for (int j = 0; j < entries.Length; j = j + 1) 
			{
				z_bw_z.Value y = entries[j];
				w.Write("   lhs.Add(");
				w.Write(w.AddSub(((DotBasicCompiler.ICodeBlock)(y))));
				w.WriteLine(");");
			}
			w.Write("Value val = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(value))) + ";")));
			w.WriteLine("return new z_jf_z(lhs, val);");
		}

	} // end of z_jf_z
	/// <summary>
	/// Call node that looks a function up by name at evaluation time.
	/// </summary>
	public class z_jh_z : z_bw_z.Value
	{
		private z_bw_z.Value[] arguments ;

		private System.String functionName ;

		public z_jh_z (System.String fname, System.Collections.ArrayList args) 
		{
			functionName = fname;
			arguments = new z_bw_z.Value[args.Count];
			int i = 0;
			while (i < arguments.Length) 
			{
				arguments[i] = ((z_bw_z.Value)(args[i]));
				i = i + 1;
			}
		}

		/// <summary>
		/// The function is resolved before the arguments are evaluated, and arguments are evaluated
		/// left to right into a new array each call.
		/// </summary>
		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			z_bw_z.Value obj = z_g_z.z_jk_z.z_jl_z(functionName);
			z_bw_z.Value[] args = new z_bw_z.Value[arguments.Length];
			int i = 0;
			while (i < arguments.Length) 
			{
				args[i] = arguments[i].Evaluate(scope);
				i = i + 1;
			}
			return obj.Evaluate(scope, args);
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			// The name is written between quotes with no escaping, so a name holding a quote or
			// backslash yields source that does not compile.
			w.WriteLine("string fname = \"" + functionName + "\";");
			w.WriteLine("ArrayList args = new ArrayList();");
			z_bw_z.Value[] entries = arguments;
			for (int j = 0; j < entries.Length; j = j + 1) 
			{
				z_bw_z.Value y = entries[j];
				w.Write("   args.Add(");
				w.Write(w.AddSub(((DotBasicCompiler.ICodeBlock)(y))));
				w.WriteLine(");");
			}
			w.WriteLine("return new z_jh_z(fname, args);");
		}

		public override System.String ToString () 
		{
			return ("Call[" + (arguments.Length + "]"));
		}

	} // end of z_jh_z
	/// <summary>
	/// Concatenation node: both operands are turned into text with ToString, so numbers and bools
	/// join as their text forms.
	/// </summary>
	public class z_jm_z : z_bw_z.Value
	{
		private z_bw_z.Value left ;

		private z_bw_z.Value right ;

		public z_jm_z (z_bw_z.Value lhs, z_bw_z.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			return new z_bw_z.StringValue(left.Evaluate(scope).ToString() + right.Evaluate(scope).ToString());
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(left))) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(right))) + ";")));
			w.WriteLine("return new z_jm_z(lhs, rhs);");
		}

	} // end of z_jm_z
	/// <summary>
	/// Writes the value into z_ch_z under the identifier, replacing any existing entry, and yields
	/// Undefined rather than the assigned value.
	/// </summary>
	public class z_jn_z : z_bw_z.Value
	{
		private z_bw_z.Value expression ;

		private System.String identifier ;

		public z_jn_z (System.String id, z_bw_z.Value expr) 
		{
			identifier = id;
			expression = expr;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			scope.z_ch_z[identifier] = expression.Evaluate(scope);
			return new z_bw_z.Undefined();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.WriteLine("string id = \"" + identifier + "\";");
			w.Write("Value expr = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(expression))) + ";")));
			w.WriteLine("return new z_jn_z(id, expr);");
		}

	} // end of z_jn_z
	/// <summary>
	/// Declares each name with a Undefined value, choosing the z_ep_z table when scope.z_jq_z is set
	/// and z_ch_z otherwise.
	/// </summary>
	public class z_jp_z : z_bw_z.Value
	{
		private System.String[] names ;

		public z_jp_z (System.Collections.ArrayList arglist) 
		{
			names = new System.String[arglist.Count];
			int i = 0;
			while (i < names.Length) 
			{
				names[i] = arglist[i].ToString();
				i = i + 1;
			}
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			int i = 0;
			while (i < names.Length) 
			{
				if (scope.z_jq_z) 
				{
					scope.z_ep_z[names[i].ToString()] = new z_bw_z.Undefined();
				}
				else 
				{
					scope.z_ch_z[names[i].ToString()] = new z_bw_z.Undefined();
				}
				i = i + 1;
			}
			return new z_bw_z.Undefined();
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
			w.WriteLine("return new z_jp_z(args);");
		}

	} // end of z_jp_z
	/// <summary>
	/// Stores null under each name in z_ep_z regardless of z_jq_z; an existing entry is
	/// overwritten.
	/// </summary>
	public class z_jr_z : z_bw_z.Value
	{
		private System.String[] names ;

		public z_jr_z (System.Collections.ArrayList arglist) 
		{
			names = new System.String[arglist.Count];
			int i = 0;
			while (i < names.Length) 
			{
				names[i] = arglist[i].ToString();
				i = i + 1;
			}
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			int i = 0;
			while (i < names.Length) 
			{
				scope.z_ep_z[names[i].ToString()] = null;
				i = i + 1;
			}
			return new z_bw_z.Undefined();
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
			w.WriteLine("return new z_jr_z(args);");
		}

	} // end of z_jr_z
	/// <summary>
	/// Message box node: the first argument is the text, an optional second the caption; extra
	/// arguments are ignored.
	/// </summary>
	public class z_js_z : z_bw_z.Value
	{
		private z_bw_z.Value[] arguments ;

		public z_js_z (System.Collections.ArrayList args) 
		{
			arguments = new z_bw_z.Value[args.Count];
			int i = 0;
			while (i < arguments.Length) 
			{
				arguments[i] = ((z_bw_z.Value)(args[i]));
				i = i + 1;
			}
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			// Needs at least one argument, otherwise indexing throws.
			System.String msg = arguments[0].Evaluate(scope).ToString();
			if (arguments.Length > 1) 
			{
				System.Windows.Forms.MessageBox.Show(msg, arguments[1].Evaluate(scope).ToString());
			}
			else 
			{
				System.Windows.Forms.MessageBox.Show(msg);
			}
			return new z_bw_z.Undefined();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.WriteLine("ArrayList args = new ArrayList();");
			z_bw_z.Value[] entries = arguments;
			for (int j = 0; j < entries.Length; j = j + 1) 
			{
				z_bw_z.Value y = entries[j];
				w.Write("   args.Add(");
				w.Write(w.AddSub(((DotBasicCompiler.ICodeBlock)(y))));
				w.WriteLine(");");
			}
			w.WriteLine("return new z_js_z(args);");
		}

	} // end of z_js_z
	/// <summary>
	/// Tries a known control name first and falls back to ObjectValue.CreateObject only when CreateControl gives
	/// something whose IsControl is false.
	/// </summary>
	public class z_jt_z : z_bw_z.Value
	{
		private System.String className ;

		public z_jt_z (System.String cls) 
		{
			className = cls;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			z_bw_z.Value obj = z_bw_z.ControlObject.CreateControl(className);
			if (obj.IsControl()) 
			{
				return obj;
			}
			return z_bw_z.ObjectValue.CreateObject(className);
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.WriteLine("string cls = \"" + className + "\";");
			w.WriteLine("return new z_jt_z(cls);");
		}

	} // end of z_jt_z
} // end of z_bv_z
