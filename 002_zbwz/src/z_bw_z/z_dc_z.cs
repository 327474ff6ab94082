using System;

namespace z_bw_z
{
	/// <summary>
	/// Decimal number value; other operands are read through z_dd_z.
	/// </summary>
	public class z_dc_z : z_cb_z
	{
		private Decimal value ;

		public z_dc_z (Decimal val) 
		{
			value = val;
		}

		public override z_cb_z z_ag_z (z_cb_z aNumber) 
		{
			return new z_dc_z(value + aNumber.z_dd_z());
		}

		public override Decimal z_dd_z () 
		{
			return value;
		}

		public override System.Object z_dp_z () 
		{
			return value;
		}

		/// <summary>
		/// Dividing by zero returns this value unchanged instead of throwing.
		/// </summary>
		public override z_cb_z z_ic_z (z_cb_z aNumber) 
		{
			if (aNumber.z_kq_z()) 
			{
				return this;
			}
			return new z_dc_z(value / aNumber.z_dd_z());
		}

		public override z_cb_z z_ie_z (z_cb_z aNumber) 
		{
			if (aNumber.z_kq_z()) 
			{
				return this;
			}
			// Integer division converts both sides with Convert.ToInt32, which rounds to nearest
			// even; for example 7.5 and 2 give 8 / 2 = 4.
			return new z_da_z(z_df_z() / aNumber.z_df_z());
		}

		public override z_cb_z z_is_z (z_cb_z aNumber) 
		{
			if (value == aNumber.z_dd_z()) 
			{
				return new z_fh_z();
			}
			return new z_fc_z();
		}

		public override System.Boolean Equals (
			System.Object anObject)
		{
			return (anObject)is z_cb_z && z_is_z((z_cb_z)(anObject)).z_ez_z();
		}

		public override z_cb_z z_iv_z (z_cb_z aNumber) 
		{
			if (value >= aNumber.z_dd_z()) 
			{
				return new z_fh_z();
			}
			return new z_fc_z();
		}

		public override int GetHashCode () 
		{
			return value.GetHashCode();
		}

		public override z_cb_z z_ix_z (z_cb_z aNumber) 
		{
			if (value > aNumber.z_dd_z()) 
			{
				return new z_fh_z();
			}
			return new z_fc_z();
		}

		public override System.Int32 z_df_z () 
		{
			// Throws OverflowException when the value is outside the Int32 range.
			return System.Convert.ToInt32(value);
		}

		public override bool z_kr_z () 
		{
			return true;
		}

		public override bool z_ks_z () 
		{
			return true;
		}

		public override bool z_kq_z () 
		{
			return value == 0;
		}

		public override z_cb_z z_hb_z (z_cb_z aNumber) 
		{
			if (value <= aNumber.z_dd_z()) 
			{
				return new z_fh_z();
			}
			return new z_fc_z();
		}

		public override z_cb_z z_ja_z (z_cb_z aNumber) 
		{
			if (value < aNumber.z_dd_z()) 
			{
				return new z_fh_z();
			}
			return new z_fc_z();
		}

		public override z_cb_z z_ig_z (z_cb_z aNumber) 
		{
			// Decimal remainder throws DivideByZeroException when the divisor is zero; unlike
			// z_ic_z there is no check.
			return new z_dc_z(value % aNumber.z_dd_z());
		}

		public override z_cb_z z_ii_z (z_cb_z aNumber) 
		{
			return new z_dc_z(value * aNumber.z_dd_z());
		}

		public override z_cb_z z_jc_z (z_cb_z aNumber) 
		{
			if (value != aNumber.z_dd_z()) 
			{
				return new z_fh_z();
			}
			return new z_fc_z();
		}

		public override z_cb_z z_ik_z (z_cb_z aNumber) 
		{
			// Goes through double, so precision is lost and results beyond the decimal range throw
			// OverflowException.
			return new z_dc_z((System.Decimal)(System.Math.Pow(((System.Double)(value)), ((System.Double)(aNumber.z_dd_z())))));
		}

		public override z_cb_z z_im_z (z_cb_z aNumber) 
		{
			return new z_dc_z(value - aNumber.z_dd_z());
		}

		public override System.String ToString () 
		{
			return value.ToString();
		}

		public override z_cb_z z_ip_z () 
		{
			return new z_dc_z(-value);
		}

		public override System.String z_gd_z () 
		{
			return "Decimal";
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			// Written as an invariant decimal literal (m suffix), as the constructor takes a decimal.
			w.WriteLine(("return new z_dc_z(" + (value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "m);")));
		}

	} // end of z_dc_z
} // end of z_bw_z
