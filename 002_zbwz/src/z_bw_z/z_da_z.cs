using System;


namespace z_bw_z{
///<summary>Represents an integer.</summary>
public class z_da_z: z_cb_z
{
//instance variables
	private int value;

//ctors
	public z_da_z( int val )
	{
		value = val;
	}

// ARITHMETIC

	public override z_cb_z z_ag_z( z_cb_z aNumber )
	{
		// Integer plus integer stays an integer and can wrap on overflow; plus a decimal gives a
		// decimal; any other operand leaves this value unchanged.
		if( aNumber.z_ls_z() )
			return new z_da_z( this.value + aNumber.z_df_z() );

		if( aNumber.z_kr_z() )
			return new z_dc_z( ((decimal)this.value) + aNumber.z_dd_z() );

		return this;
	}

	public override object z_dp_z()
	{
		return value;
	}

	public override z_cb_z z_lt_z( z_cb_z anInteger )
	{
		return new z_da_z( value & anInteger.z_df_z() );
	}

	public override z_cb_z z_lu_z( z_cb_z anInteger )
	{
		return new z_da_z( value | anInteger.z_df_z() );
	}

	public override decimal z_dd_z()
	{
		return Convert.ToDecimal(value);
	}

	/// <summary>
	/// Division stays integral only when exact, as in 6/3 = 2; otherwise it gives a decimal, as in
	/// 7/2 = 3.5.
	/// </summary>
	public override z_cb_z z_ic_z( z_cb_z aNumber )
	{
		// A divisor that tests true here leaves this value unchanged instead of dividing.
		if( aNumber.z_kq_z() ) return this;

		decimal num1 = this.z_dd_z();
		decimal num2 = aNumber.z_dd_z();

		if( decimal.Remainder(num1, num2) == new Decimal(0) )
			return new z_da_z( (int)(num1 / num2) );
		else
			return new z_dc_z( ((decimal)this.value) / aNumber.z_dd_z() );
	}

	/// <summary>
	/// Integer division truncates, as in 7\2 = 3; a non-integer divisor leaves this value
	/// unchanged.
	/// </summary>
	public override z_cb_z z_ie_z( z_cb_z aNumber )
	{
		if( aNumber.z_kq_z() ) return this;

		if( aNumber.z_ks_z() )
			return new z_da_z( this.value / aNumber.z_df_z() );

		return this;
	}

	public override z_cb_z z_is_z( z_cb_z aNumber )
	{
		if( aNumber.z_ls_z() )
		{
			if( this.value != aNumber.z_df_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}

		if( aNumber.z_kr_z() )
		{
			if( ((decimal)this.value) != aNumber.z_dd_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}

		return new z_cl_z();
	}

	/// <summary>
	/// Equality follows the numeric comparison, so 2 equals a decimal 2.0, but GetHashCode uses
	/// only the int.
	/// </summary>
	public override bool Equals( object anObject )
	{
		return (anObject is z_cb_z && z_is_z((z_cb_z)anObject).z_ez_z());
	}

	public override z_cb_z z_iv_z( z_cb_z aNumber )
	{
		//geq = greater or equal

		if( aNumber.z_ls_z() )
		{
			if( value < aNumber.z_df_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}

		if( aNumber.z_kr_z() )
		{
			if( ((decimal)this.value) < aNumber.z_dd_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}

		return new z_cl_z();
	}

	public override int GetHashCode() {
		return value.GetHashCode();
	}

	public override z_cb_z z_ix_z( z_cb_z aNumber )
	{
		//gt = greater than

		if( aNumber.z_ls_z() )
		{
			if( value <= aNumber.z_df_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}

		if( aNumber.z_kr_z() )
		{
			if( ((decimal)this.value) <= aNumber.z_dd_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}

		return new z_cl_z();
	}

	public override int z_df_z()
	{
		return value;
	}

	public override bool z_ls_z()
	{
		return true;
	}

	public override bool z_kq_z()
	{
		return value == 0;
	}

	//int is only count (not measurable)
	public override bool z_ks_z()
	{
		return true;
	}

	public override z_cb_z z_hb_z( z_cb_z aNumber )
	{
		//leq = less or equal

		if( aNumber.z_ls_z() )
		{
			if( value > aNumber.z_df_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}

		if( aNumber.z_kr_z() )
		{
			if( ((decimal)this.value) > aNumber.z_dd_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}

		return new z_cl_z();
	}

	public override z_cb_z z_ja_z( z_cb_z aNumber )
	{
		//lt = less than

		if( aNumber.z_ls_z() )
		{
			if( value >= aNumber.z_df_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}

		if( aNumber.z_kr_z() )
		{
			if( ((decimal)this.value) >= aNumber.z_dd_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}

		return new z_cl_z();
	}

	public override z_cb_z z_ig_z( z_cb_z aNumber )
	{
		// Remainder keeps the dividend's sign, as in -7 mod 2 = -1; a zero divisor throws
		// DivideByZeroException.
		return new z_da_z( value % aNumber.z_df_z() );
	}

	/// <summary>
	/// Checked multiplication: on overflow the left operand is returned unchanged rather than
	/// throwing.
	/// </summary>
	public override z_cb_z z_ii_z( z_cb_z aNumber )
	{
		try
		{
			if( aNumber.z_ls_z() )
				return new z_da_z( checked( this.value * aNumber.z_df_z() ));

			if( aNumber.z_kr_z() )
				return new z_dc_z( ((decimal)this.value) * aNumber.z_dd_z() );

			return this;
		}
		catch (OverflowException)
		{
			return this;
		}
	}

	/// <summary>
	/// This returns false when the values are equal and true when they differ, so it acts as a
	/// not-equal test.
	/// </summary>
	public override z_cb_z z_jc_z( z_cb_z aNumber )
	{
		if( aNumber.z_ls_z() )
		{
			if( value == aNumber.z_df_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}
		else
		{
			if( ((decimal)this.value) == aNumber.z_dd_z() )
				return new z_fc_z();
			else
				return new z_fh_z();
		}
	}

	public override z_cb_z z_ik_z( z_cb_z aNumber )
	{
		// Computed as a double and cast back to int; fractional results truncate, as in 2^-1 = 0.
		return new z_da_z((int)Math.Pow(value, (double)aNumber.z_dd_z()));
	}

	public override z_cb_z z_im_z( z_cb_z aNumber )
	{
		if( aNumber.z_ls_z() )
			return new z_da_z( this.value - aNumber.z_df_z() );

		if( aNumber.z_kr_z() )
			return new z_dc_z( ((decimal)this.value) - aNumber.z_dd_z() );

		return this;
	}

	// DISPLAY
	public override string ToString()
	{
		return value.ToString();
	}

	// UNARY
	public override z_cb_z z_ip_z()
	{
		return new z_da_z(-value);
	}
   
	
	public override string z_gd_z() { 
		return "Integer"; 
	}
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("return new z_da_z("+ value+ ");");
	}
}
}
