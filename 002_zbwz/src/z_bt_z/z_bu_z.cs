using System;

namespace z_bt_z
{
	/// <summary>
	/// Logical And node. Both operands are always evaluated, so side effects on the right run even
	/// when the left is already false.
	/// </summary>
	public class z_iq_z : z_bw_z.Value
	{
		private z_bw_z.Value left ;

		private z_bw_z.Value right ;

		public z_iq_z (z_bw_z.Value lhs, z_bw_z.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		/// <summary>
		/// Each operand is reduced to a bool with IsTruthful before combining; the result is a fresh
		/// TrueValue when true and FalseValue when false.
		/// </summary>
		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			bool ca = left.Evaluate(scope).IsTruthful();
			bool cb = right.Evaluate(scope).IsTruthful();
			if (ca && cb) 
			{
				return new z_bw_z.TrueValue();
			}
			return new z_bw_z.FalseValue();
		}

		/// <summary>
		/// Writes C# source that rebuilds this node: each child is emitted through AddSub into a
		/// local, then the constructor is called with them in the same lhs, rhs order.
		/// </summary>
		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(left))) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(right))) + ";")));
			w.WriteLine("return new z_iq_z(lhs, rhs);");
		}

	} // end of z_iq_z
	/// <summary>
	/// Binary node that hands comparison to the left value's EqualTo, so the left operand's type
	/// decides how the two are compared.
	/// </summary>
	public class z_ir_z : z_bw_z.Value
	{
		private z_bw_z.Value left ;

		private z_bw_z.Value right ;

		public z_ir_z (z_bw_z.Value lhs, z_bw_z.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			// Left is evaluated before right; the order matters when either side changes the
			// scope.
			return left.Evaluate(scope).EqualTo(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(left))) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(right))) + ";")));
			w.WriteLine("return new z_ir_z(lhs, rhs);");
		}

	} // end of z_ir_z
	/// <summary>
	/// Compares the two operands as bools: true and true or false and false both give TrueValue.
	/// </summary>
	public class z_it_z : z_bw_z.Value
	{
		private z_bw_z.Value left ;

		private z_bw_z.Value right ;

		public z_it_z (z_bw_z.Value lhs, z_bw_z.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			bool ca = left.Evaluate(scope).IsTruthful();
			bool cb = right.Evaluate(scope).IsTruthful();
			if (ca == cb) 
			{
				return new z_bw_z.TrueValue();
			}
			return new z_bw_z.FalseValue();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(left))) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(right))) + ";")));
			w.WriteLine("return new z_it_z(lhs, rhs);");
		}

	} // end of z_it_z
	/// <summary>
	/// Delegates to the left value's GreaterOrEqual with the evaluated right value; on a decimal this is a
	/// greater-or-equal test.
	/// </summary>
	public class z_iu_z : z_bw_z.Value
	{
		private z_bw_z.Value left ;

		private z_bw_z.Value right ;

		public z_iu_z (z_bw_z.Value lhs, z_bw_z.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			return left.Evaluate(scope).GreaterOrEqual(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(left))) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(right))) + ";")));
			w.WriteLine("return new z_iu_z(lhs, rhs);");
		}

	} // end of z_iu_z
	/// <summary>
	/// Delegates to GreaterThan on the left value; on a decimal this is a strict greater-than test.
	/// </summary>
	public class z_iw_z : z_bw_z.Value
	{
		private z_bw_z.Value left ;

		private z_bw_z.Value right ;

		public z_iw_z (z_bw_z.Value lhs, z_bw_z.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			return left.Evaluate(scope).GreaterThan(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(left))) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(right))) + ";")));
			w.WriteLine("return new z_iw_z(lhs, rhs);");
		}

	} // end of z_iw_z
	/// <summary>
	/// Delegates to LessOrEqual on the left value; on a decimal this is a less-or-equal test.
	/// </summary>
	public class z_iy_z : z_bw_z.Value
	{
		private z_bw_z.Value left ;

		private z_bw_z.Value right ;

		public z_iy_z (z_bw_z.Value lhs, z_bw_z.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			return left.Evaluate(scope).LessOrEqual(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(left))) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(right))) + ";")));
			w.WriteLine("return new z_iy_z(lhs, rhs);");
		}

	} // end of z_iy_z
	/// <summary>
	/// Delegates to LessThan on the left value; on a decimal this is a strict less-than test.
	/// </summary>
	public class z_jz_z : z_bw_z.Value
	{
		private z_bw_z.Value left ;

		private z_bw_z.Value right ;

		public z_jz_z (z_bw_z.Value lhs, z_bw_z.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			return left.Evaluate(scope).LessThan(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(left))) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(right))) + ";")));
			w.WriteLine("return new z_jz_z(lhs, rhs);");
		}

	} // end of z_jz_z
	/// <summary>
	/// Delegates to NotEqualTo on the left value; on a decimal this is a not-equal test.
	/// </summary>
	public class z_jb_z : z_bw_z.Value
	{
		private z_bw_z.Value left ;

		private z_bw_z.Value right ;

		public z_jb_z (z_bw_z.Value lhs, z_bw_z.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			return left.Evaluate(scope).NotEqualTo(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(left))) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(right))) + ";")));
			w.WriteLine("return new z_jb_z(lhs, rhs);");
		}

	} // end of z_jb_z
	/// <summary>
	/// Logical Or with the non-short-circuit operator, so both sides are always evaluated.
	/// </summary>
	public class z_jd_z : z_bw_z.Value
	{
		private z_bw_z.Value left ;

		private z_bw_z.Value right ;

		public z_jd_z (z_bw_z.Value lhs, z_bw_z.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			bool ca = left.Evaluate(scope).IsTruthful();
			bool cb = right.Evaluate(scope).IsTruthful();
			// The single bar keeps both operands evaluated above; changing it does not change
			// which sides run, because they were already reduced to bools.
			if (ca | cb) 
			{
				return new z_bw_z.TrueValue();
			}
			return new z_bw_z.FalseValue();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(left))) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(right))) + ";")));
			w.WriteLine("return new z_jd_z(lhs, rhs);");
		}

	} // end of z_jd_z
	/// <summary>
	/// Exclusive Or: true only when exactly one operand is true, for example true and false give
	/// TrueValue while true and true give FalseValue.
	/// </summary>
	public class z_je_z : z_bw_z.Value
	{
		private z_bw_z.Value left ;

		private z_bw_z.Value right ;

		public z_je_z (z_bw_z.Value lhs, z_bw_z.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override z_bw_z.Value Evaluate (z_g_z.z_ce_z scope) 
		{
			bool ca = left.Evaluate(scope).IsTruthful();
			bool cb = right.Evaluate(scope).IsTruthful();
			if (ca ^ cb) 
			{
				return new z_bw_z.TrueValue();
			}
			return new z_bw_z.FalseValue();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(left))) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(((DotBasicCompiler.ICodeBlock)(right))) + ";")));
			w.WriteLine("return new z_je_z(lhs, rhs);");
		}

	} // end of z_je_z
} // end of z_bt_z
