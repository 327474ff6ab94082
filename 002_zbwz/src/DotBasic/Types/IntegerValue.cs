/*
 * Wraps a CLR int as a script number and implements arithmetic and comparison against other
 * Values. With an integer operand the result stays int; with a decimal operand the int is promoted
 * to decimal, giving a DecimalValue or a decimal comparison. Comparisons return a new TrueValue or
 * FalseValue, or Undefined when the other operand is neither integer nor decimal; arithmetic with
 * such an operand returns this unchanged.
 */
using System;


namespace DotBasic.Types{
///<summary>Represents an integer.</summary>
public class IntegerValue: Value
{
//instance variables
	private int value;

//ctors
	public IntegerValue( int val )
	{
		value = val;
	}

// ARITHMETIC

	public override Value Add( Value aNumber )
	{
		if( aNumber.IsInteger() )
			return new IntegerValue( this.value + aNumber.ToInteger() );

		if( aNumber.IsDecimal() )
			return new DecimalValue( ((decimal)this.value) + aNumber.ToDecimal() );

		return this;
	}

	public override object GetObject()
	{
		return value;
	}

	public override Value BitwiseAnd( Value anInteger )
	{
		return new IntegerValue( value & anInteger.ToInteger() );
	}

	public override Value BitwiseOr( Value anInteger )
	{
		return new IntegerValue( value | anInteger.ToInteger() );
	}

	public override decimal ToDecimal()
	{
		return Convert.ToDecimal(value);
	}

	public override Value Divide( Value aNumber )
	{
		// A zero divisor returns the dividend itself. Otherwise a whole quotient stays an integer:
		// 6/3 gives IntegerValue 2, while 7/2 leaves remainder 1 and gives DecimalValue 3.5.
		if( aNumber.IsZero() ) return this;

		decimal num1 = this.ToDecimal();
		decimal num2 = aNumber.ToDecimal();

		if( decimal.Remainder(num1, num2) == new Decimal(0) )
			return new IntegerValue( (int)(num1 / num2) );
		else
			return new DecimalValue( ((decimal)this.value) / aNumber.ToDecimal() );
	}

	public override Value IntegerDivide( Value aNumber )
	{
		// A zero divisor returns this; C# int division then truncates toward zero, so 7 \ 2 is 3
		// and -7 \ 2 is -3.
		if( aNumber.IsZero() ) return this;

		if( aNumber.IsNumber() )
			return new IntegerValue( this.value / aNumber.ToInteger() );

		return this;
	}

	public override Value EqualTo( Value aNumber )
	{
		if( aNumber.IsInteger() )
		{
			if( this.value != aNumber.ToInteger() )
				return new FalseValue();
			else
				return new TrueValue();
		}

		if( aNumber.IsDecimal() )
		{
			if( ((decimal)this.value) != aNumber.ToDecimal() )
				return new FalseValue();
			else
				return new TrueValue();
		}

		return new Undefined();
	}

	public override bool Equals( object anObject )
	{
		// Equality goes through EqualTo, so an IntegerValue also equals a DecimalValue holding the
		// same number.
		return (anObject is Value && EqualTo((Value)anObject).IsTruthful());
	}

	public override Value GreaterOrEqual( Value aNumber )
	{
		//geq = greater or equal

		if( aNumber.IsInteger() )
		{
			// Greater-or-equal is computed as the negation of less-than.
			if( value < aNumber.ToInteger() )
				return new FalseValue();
			else
				return new TrueValue();
		}

		if( aNumber.IsDecimal() )
		{
			if( ((decimal)this.value) < aNumber.ToDecimal() )
				return new FalseValue();
			else
				return new TrueValue();
		}

		return new Undefined();
	}

	public override int GetHashCode() {
		return value.GetHashCode();
	}

	public override Value GreaterThan( Value aNumber )
	{
		//gt = greater than

		if( aNumber.IsInteger() )
		{
			if( value <= aNumber.ToInteger() )
				return new FalseValue();
			else
				return new TrueValue();
		}

		if( aNumber.IsDecimal() )
		{
			if( ((decimal)this.value) <= aNumber.ToDecimal() )
				return new FalseValue();
			else
				return new TrueValue();
		}

		return new Undefined();
	}

	public override int ToInteger()
	{
		return value;
	}

	public override bool IsInteger()
	{
		return true;
	}

	public override bool IsZero()
	{
		return value == 0;
	}

	//int is only count (not measurable)
	public override bool IsNumber()
	{
		return true;
	}

	public override Value LessOrEqual( Value aNumber )
	{
		//leq = less or equal

		if( aNumber.IsInteger() )
		{
			if( value > aNumber.ToInteger() )
				return new FalseValue();
			else
				return new TrueValue();
		}

		if( aNumber.IsDecimal() )
		{
			if( ((decimal)this.value) > aNumber.ToDecimal() )
				return new FalseValue();
			else
				return new TrueValue();
		}

		return new Undefined();
	}

	public override Value LessThan( Value aNumber )
	{
		//lt = less than

		if( aNumber.IsInteger() )
		{
			if( value >= aNumber.ToInteger() )
				return new FalseValue();
			else
				return new TrueValue();
		}

		if( aNumber.IsDecimal() )
		{
			if( ((decimal)this.value) >= aNumber.ToDecimal() )
				return new FalseValue();
			else
				return new TrueValue();
		}

		return new Undefined();
	}

	public override Value Modulo( Value aNumber )
	{
		// The C# remainder keeps the dividend's sign (-7 mod 3 is -1), and a zero divisor throws
		// DivideByZeroException instead of returning this as Divide does.
		return new IntegerValue( value % aNumber.ToInteger() );
	}

	public override Value Multiply( Value aNumber )
	{
		// The checked product turns int overflow into an OverflowException, which is caught below
		// so the left operand comes back unchanged: 100000 * 100000 yields 100000.
		try
		{
			if( aNumber.IsInteger() )
				return new IntegerValue( checked( this.value * aNumber.ToInteger() ));

			if( aNumber.IsDecimal() )
				return new DecimalValue( ((decimal)this.value) * aNumber.ToDecimal() );

			return this;
		}
		catch (OverflowException)
		{
			return this;
		}
	}

	public override Value NotEqualTo( Value aNumber )
	{
		if( aNumber.IsInteger() )
		{
			if( value == aNumber.ToInteger() )
				return new FalseValue();
			else
				return new TrueValue();
		}
		else
		{
			// Any non-integer operand is compared through ToDecimal, so unlike the other
			// comparisons this never returns Undefined.
			if( ((decimal)this.value) == aNumber.ToDecimal() )
				return new FalseValue();
			else
				return new TrueValue();
		}
	}

	public override Value Power( Value aNumber )
	{
		// The power is computed in double and cast to int, which drops any fraction: 2 ^ 3 gives
		// 8, while 2 ^ -1 gives 0.5 and then 0.
		return new IntegerValue((int)Math.Pow(value, (double)aNumber.ToDecimal()));
	}

	public override Value Subtract( Value aNumber )
	{
		if( aNumber.IsInteger() )
			return new IntegerValue( this.value - aNumber.ToInteger() );

		if( aNumber.IsDecimal() )
			return new DecimalValue( ((decimal)this.value) - aNumber.ToDecimal() );

		return this;
	}

	// DISPLAY
	public override string ToString()
	{
		return value.ToString();
	}

	// UNARY
	public override Value Negate()
	{
		return new IntegerValue(-value);
	}
   
	
	public override string GetTypeName() { 
		return "Integer"; 
	}
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	// The int is written as a literal, so the generated code recreates the same value.
	gen.WriteLine("return new IntegerValue("+ value+ ");");
	}
}
}
