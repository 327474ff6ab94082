/*
 * Wraps a System.Decimal as a runtime number. Arithmetic and comparisons read the other operand
 * through its ToDecimal and always return new values. Comparisons return new TrueValue or
 * FalseValue objects, and Equals builds on EqualTo. Divide and IntegerDivide return this same
 * instance when the divisor reports IsZero, while Modulo and Power have no such guard.
 */
using System;

namespace DotBasic.Types
{
	/// <summary>
	/// Decimal number value; other operands are read through ToDecimal.
	/// </summary>
	public class DecimalValue : Value
	{
		private Decimal value ;

		public DecimalValue (Decimal val) 
		{
			value = val;
		}

		public override Value Add (Value aNumber) 
		{
			return new DecimalValue(value + aNumber.ToDecimal());
		}

		public override Decimal ToDecimal () 
		{
			return value;
		}

		public override System.Object GetObject () 
		{
			return value;
		}

		public override Value Divide (Value aNumber) 
		{
			if (aNumber.IsZero()) 
			{
				// Dividing by zero gives back the dividend unchanged, so 7 / 0 yields 7, the same
				// object.
				return this;
			}
			return new DecimalValue(value / aNumber.ToDecimal());
		}

		public override Value IntegerDivide (Value aNumber) 
		{
			if (aNumber.IsZero()) 
			{
				return this;
			}
			// Both sides are rounded to Int32 before dividing and the division then truncates. For
			// example, 7.5 and 2 become 8 and 2 and give IntegerValue 4.
			return new IntegerValue(ToInteger() / aNumber.ToInteger());
		}

		public override Value EqualTo (Value aNumber) 
		{
			if (value == aNumber.ToDecimal()) 
			{
				return new TrueValue();
			}
			return new FalseValue();
		}

		public override System.Boolean Equals (
			System.Object anObject)
		{
			// True only for a Value whose ToDecimal equals this number; any non-Value, including
			// null, gives false.
			return (anObject)is Value && EqualTo((Value)(anObject)).IsTruthful();
		}

		public override Value GreaterOrEqual (Value aNumber) 
		{
			if (value >= aNumber.ToDecimal()) 
			{
				return new TrueValue();
			}
			return new FalseValue();
		}

		public override int GetHashCode () 
		{
			// Uses the decimal's own hash, so equal decimals such as 1.0 and 1.00 hash alike,
			// consistent with Equals for two DecimalValues.
			return value.GetHashCode();
		}

		public override Value GreaterThan (Value aNumber) 
		{
			if (value > aNumber.ToDecimal()) 
			{
				return new TrueValue();
			}
			return new FalseValue();
		}

		public override System.Int32 ToInteger () 
		{
			// Convert.ToInt32 rounds to the nearest integer with ties to even (2.5 gives 2, 3.5
			// gives 4) and throws OverflowException outside the Int32 range.
			return System.Convert.ToInt32(value);
		}

		public override bool IsDecimal () 
		{
			return true;
		}

		public override bool IsNumber () 
		{
			return true;
		}

		public override bool IsZero () 
		{
			return value == 0;
		}

		public override Value LessOrEqual (Value aNumber) 
		{
			if (value <= aNumber.ToDecimal()) 
			{
				return new TrueValue();
			}
			return new FalseValue();
		}

		public override Value LessThan (Value aNumber) 
		{
			if (value < aNumber.ToDecimal()) 
			{
				return new TrueValue();
			}
			return new FalseValue();
		}

		public override Value Modulo (Value aNumber) 
		{
			// Decimal remainder throws DivideByZeroException when the divisor is zero; unlike
			// Divide there is no check.
			return new DecimalValue(value % aNumber.ToDecimal());
		}

		public override Value Multiply (Value aNumber) 
		{
			return new DecimalValue(value * aNumber.ToDecimal());
		}

		public override Value NotEqualTo (Value aNumber) 
		{
			if (value != aNumber.ToDecimal()) 
			{
				return new TrueValue();
			}
			return new FalseValue();
		}

		public override Value Power (Value aNumber) 
		{
			// Computed in double, so precision beyond double is lost. 2 to the 10th gives 1024,
			// and a result that does not fit a decimal, or is NaN, throws OverflowException on the
			// cast back.
			return new DecimalValue((System.Decimal)(System.Math.Pow(((System.Double)(value)), ((System.Double)(aNumber.ToDecimal())))));
		}

		public override Value Subtract (Value aNumber) 
		{
			return new DecimalValue(value - aNumber.ToDecimal());
		}

		public override System.String ToString () 
		{
			// Formats with the current culture, whereas Generate uses the invariant culture.
			return value.ToString();
		}

		public override Value Negate () 
		{
			return new DecimalValue(-value);
		}

		public override System.String GetTypeName () 
		{
			return "Decimal";
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			// Written as an invariant decimal literal (m suffix), as the constructor takes a decimal.
			w.WriteLine(("return new DecimalValue(" + (value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "m);")));
		}

	} // end of DecimalValue
} // end of DotBasic.Types
