using System;
using z_bw_z;
using z_g_z;

namespace DotBasicRuntime
{
	/// <summary>
	/// Base of the library functions in controlfunctions.cs: a z_cb_z whose call, name and
	/// function tests hand on to Execute, HasName, HasToString and ToString.
	/// </summary>
	public abstract class LibraryFunction : z_cb_z
	{
		public abstract z_cb_z Execute(z_ce_z scope, z_cb_z[] args);

		public virtual bool HasName()
		{
			return false;
		}

		public virtual bool HasToString()
		{
			return false;
		}

		public override z_cb_z z_cu_z(z_ce_z scope, z_cb_z[] args)
		{
			return Execute(scope, args);
		}

		public override bool z_cw_z()
		{
			return HasName();
		}

		public override bool z_cx_z()
		{
			return HasToString();
		}

		public override string z_cy_z()
		{
			return ToString();
		}
	}

	/// <summary>
	/// The plain member names controlfunctions.cs calls on values and forms.
	/// </summary>
	public static class LibraryFunctionExtensions
	{
		public static z_cb_z Evaluate(this z_cb_z value, z_ce_z scope) { return value.z_cu_z(scope); }
		public static bool IsControl(this z_cb_z value) { return value.z_do_z(); }
		public static object GetObject(this z_cb_z value) { return value.z_dp_z(); }
		public static int ToNumber(this z_cb_z value) { return value.z_df_z(); }
		public static bool IsTruthful(this z_cb_z value) { return value.z_ez_z(); }
		public static bool IsForm(this z_cb_z value) { return value.z_eu_z(); }
		public static bool IsNothing(this z_cb_z value) { return value.z_fg_z(); }
		public static bool IsNull(this z_cb_z value) { return value.z_fj_z(); }
		public static z_cb_z[] ToArray(this z_cb_z value) { return value.z_fl_z(); }

		public static bool IsInit(this z_ee_z form) { return form.z_ef_z(); }
		public static z_cb_z Execute(this z_ee_z form, z_ce_z scope, z_cb_z[] args) { return form.z_cu_z(scope, args); }
		public static void ShowForm(this z_ee_z form) { form.z_fz_z(); }
		public static void HideForm(this z_ee_z form) { form.z_ex_z(); }
	}

	/// <summary>
	/// Looks up a form by name; form names are stored lowercased.
	/// </summary>
	public static class ScriptVars
	{
		public static z_cb_z GetVariable(string name)
		{
			return z_ev_z.z_ew_z(name.ToLower());
		}
	}
}
