using System;

namespace DotBasic.Operators
{
	/// <summary>
	/// Logical And node. Both operands are always evaluated, so side effects on the right run even
	/// when the left is already false.
	/// </summary>
	public class AndExpr : DotBasic.Types.Value
	{
		private DotBasic.Types.Value left ;

		private DotBasic.Types.Value right ;

		public AndExpr (DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		/// <summary>
		/// Each operand is reduced to a bool with IsTruthful before combining; the result is a fresh
		/// TrueValue when true and FalseValue when false.
		/// </summary>
		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			bool ca = left.Evaluate(scope).IsTruthful();
			bool cb = right.Evaluate(scope).IsTruthful();
			if (ca && cb) 
			{
				return new DotBasic.Types.TrueValue();
			}
			return new DotBasic.Types.FalseValue();
		}

		/// <summary>
		/// Writes C# source that rebuilds this node: each child is emitted through AddSub into a
		/// local, then the constructor is called with them in the same lhs, rhs order.
		/// </summary>
		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(left) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(right) + ";")));
			w.WriteLine("return new AndExpr(lhs, rhs);");
		}

	} // end of AndExpr
	/// <summary>
	/// Binary node that hands comparison to the left value's EqualTo, so the left operand's type
	/// decides how the two are compared.
	/// </summary>
	public class EqualExpr : DotBasic.Types.Value
	{
		private DotBasic.Types.Value left ;

		private DotBasic.Types.Value right ;

		public EqualExpr (DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			// Left is evaluated before right; the order matters when either side changes the
			// scope.
			return left.Evaluate(scope).EqualTo(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(left) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(right) + ";")));
			w.WriteLine("return new EqualExpr(lhs, rhs);");
		}

	} // end of EqualExpr
	/// <summary>
	/// Compares the two operands as bools: true and true or false and false both give TrueValue.
	/// </summary>
	public class EqvExpr : DotBasic.Types.Value
	{
		private DotBasic.Types.Value left ;

		private DotBasic.Types.Value right ;

		public EqvExpr (DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			bool ca = left.Evaluate(scope).IsTruthful();
			bool cb = right.Evaluate(scope).IsTruthful();
			if (ca == cb) 
			{
				return new DotBasic.Types.TrueValue();
			}
			return new DotBasic.Types.FalseValue();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(left) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(right) + ";")));
			w.WriteLine("return new EqvExpr(lhs, rhs);");
		}

	} // end of EqvExpr
	/// <summary>
	/// Delegates to the left value's GreaterOrEqual with the evaluated right value; on a decimal this is a
	/// greater-or-equal test.
	/// </summary>
	public class GreaterOrEqualExpr : DotBasic.Types.Value
	{
		private DotBasic.Types.Value left ;

		private DotBasic.Types.Value right ;

		public GreaterOrEqualExpr (DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			return left.Evaluate(scope).GreaterOrEqual(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(left) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(right) + ";")));
			w.WriteLine("return new GreaterOrEqualExpr(lhs, rhs);");
		}

	} // end of GreaterOrEqualExpr
	/// <summary>
	/// Delegates to GreaterThan on the left value; on a decimal this is a strict greater-than test.
	/// </summary>
	public class GreaterThanExpr : DotBasic.Types.Value
	{
		private DotBasic.Types.Value left ;

		private DotBasic.Types.Value right ;

		public GreaterThanExpr (DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			return left.Evaluate(scope).GreaterThan(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(left) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(right) + ";")));
			w.WriteLine("return new GreaterThanExpr(lhs, rhs);");
		}

	} // end of GreaterThanExpr
	/// <summary>
	/// Delegates to LessOrEqual on the left value; on a decimal this is a less-or-equal test.
	/// </summary>
	public class LessOrEqualExpr : DotBasic.Types.Value
	{
		private DotBasic.Types.Value left ;

		private DotBasic.Types.Value right ;

		public LessOrEqualExpr (DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			return left.Evaluate(scope).LessOrEqual(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(left) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(right) + ";")));
			w.WriteLine("return new LessOrEqualExpr(lhs, rhs);");
		}

	} // end of LessOrEqualExpr
	/// <summary>
	/// Delegates to LessThan on the left value; on a decimal this is a strict less-than test.
	/// </summary>
	public class LessThanExpr : DotBasic.Types.Value
	{
		private DotBasic.Types.Value left ;

		private DotBasic.Types.Value right ;

		public LessThanExpr (DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			return left.Evaluate(scope).LessThan(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(left) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(right) + ";")));
			w.WriteLine("return new LessThanExpr(lhs, rhs);");
		}

	} // end of LessThanExpr
	/// <summary>
	/// Delegates to NotEqualTo on the left value; on a decimal this is a not-equal test.
	/// </summary>
	public class NotEqualExpr : DotBasic.Types.Value
	{
		private DotBasic.Types.Value left ;

		private DotBasic.Types.Value right ;

		public NotEqualExpr (DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			return left.Evaluate(scope).NotEqualTo(right.Evaluate(scope));
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(left) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(right) + ";")));
			w.WriteLine("return new NotEqualExpr(lhs, rhs);");
		}

	} // end of NotEqualExpr
	/// <summary>
	/// Logical Or with the non-short-circuit operator, so both sides are always evaluated.
	/// </summary>
	public class OrExpr : DotBasic.Types.Value
	{
		private DotBasic.Types.Value left ;

		private DotBasic.Types.Value right ;

		public OrExpr (DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			bool ca = left.Evaluate(scope).IsTruthful();
			bool cb = right.Evaluate(scope).IsTruthful();
			// The single bar keeps both operands evaluated above; changing it does not change
			// which sides run, because they were already reduced to bools.
			if (ca | cb) 
			{
				return new DotBasic.Types.TrueValue();
			}
			return new DotBasic.Types.FalseValue();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(left) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(right) + ";")));
			w.WriteLine("return new OrExpr(lhs, rhs);");
		}

	} // end of OrExpr
	/// <summary>
	/// Exclusive Or: true only when exactly one operand is true, for example true and false give
	/// TrueValue while true and true give FalseValue.
	/// </summary>
	public class XorExpr : DotBasic.Types.Value
	{
		private DotBasic.Types.Value left ;

		private DotBasic.Types.Value right ;

		public XorExpr (DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) 
		{
			left = lhs;
			right = rhs;
		}

		public override DotBasic.Types.Value Evaluate (DotBasic.Runtime.RuntimeScope scope) 
		{
			bool ca = left.Evaluate(scope).IsTruthful();
			bool cb = right.Evaluate(scope).IsTruthful();
			if (ca ^ cb) 
			{
				return new DotBasic.Types.TrueValue();
			}
			return new DotBasic.Types.FalseValue();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.Write("Value lhs = ");
			w.WriteLine(((w.AddSub(left) + ";")));
			w.Write("Value rhs = ");
			w.WriteLine(((w.AddSub(right) + ";")));
			w.WriteLine("return new XorExpr(lhs, rhs);");
		}

	} // end of XorExpr
} // end of DotBasic.Operators
