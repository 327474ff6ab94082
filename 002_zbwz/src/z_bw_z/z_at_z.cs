using System;
using System.Collections;
using System.Windows.Forms;

namespace z_bw_z
{
	/// <summary>
	/// Array value; every element is a z_cb_z.
	/// </summary>
	public class z_cv_z : z_cb_z
	{
		private z_cb_z[] items ;

		public z_cv_z (System.Collections.ArrayList array) 
		{
			items = new z_cb_z[array.Count];
			int i = 0;
			while (i < items.Length) 
			{
				// Each raw element is wrapped with z_dl_z so the array holds only runtime values.
				items[i] = z_cb_z.z_dl_z(array[i]);
				i = i + 1;
			}
		}

		public z_cv_z (System.Object[] array) 
		{
			items = new z_cb_z[array.Length];
			int i = 0;
			while (i < array.Length) 
			{
				items[i] = z_cb_z.z_dl_z(array[i]);
				i = i + 1;
			}
		}

		/// <summary>
		/// Keeps the passed array itself, so changes by the caller show through.
		/// </summary>
		public z_cv_z (z_cb_z[] array) 
		{
			items = array;
		}

		public override z_cb_z[] z_fl_z () 
		{
			return items;
		}

		public override System.Object z_dp_z () 
		{
			System.Object[] array = new System.Object[items.Length];
			int i = 0;
			while (i < array.Length) 
			{
				array[i] = items[i].z_dp_z();
				i = i + 1;
			}
			return array;
		}

		/// <summary>
		/// An index past the end yields z_cl_z instead of throwing; a negative index still throws.
		/// </summary>
		public z_cb_z z_ka_z (int index) 
		{
			if (index >= items.Length) 
			{
				return new z_cl_z();
			}
			return items[index];
		}

		public override bool z_kb_z () 
		{
			return true;
		}

		public override System.String ToString () 
		{
			System.String s = "Array(";
			int i = 0;
			while (i < items.Length) 
			{
				s = s + FormatItem(items[i]);
				// Stops appending once the text exceeds 1000 characters, so large arrays print a
				// truncated form ending with " ... )".
				if (s.Length > 1000) 
				{
					s = s + " ... ";
					break;
				}
				if (i < items.Length - 1) 
				{
					s = s + ", ";
				}
				i = i + 1;
			}
			s = s + ")";
			return s;
		}

		private System.String FormatItem (z_cb_z anObject) 
		{
			// Strings are quoted and bools printed as True or False so the listing shows each
			// element's kind.
			if (anObject.z_kd_z()) 
			{
				return ("\"" + (anObject + "\""));
			}
			if (anObject.z_ke_z()) 
			{
				if (!anObject.z_ez_z()) 
				{
					return "False";
				}
				return "True";
			}
			return anObject.ToString();
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.WriteLine("ArrayList array = new ArrayList();");
			z_cb_z[] entries = items;
			for (int j = 0; j < entries.Length; j = j + 1) 
			{
				z_cb_z y = entries[j];
				w.Write("   array.Add(");
				w.Write(w.AddSub(((DotBasicCompiler.ICodeBlock)(y))));
				w.WriteLine(");");
			}
			w.WriteLine("return new z_cv_z(array);");
		}

	} // end of z_cv_z
	/// <summary>
	/// Wraps a Windows Forms control chosen from a fixed set of type names.
	/// </summary>
	public class z_jv_z : z_cb_z
	{
		private System.String typeName ;

		protected enum z_kg_z
		{
			z_kh_z,
			z_ki_z,
			z_kj_z,
			z_kk_z,
			z_kl_z,
			z_km_z,
			z_kn_z,
			z_ko_z
		}

		private System.Windows.Forms.Control control ;

		protected z_jv_z (z_jv_z.z_kg_z ctltyp) 
		{
			z_jv_z.z_kg_z kind = ctltyp;
			if (kind == z_kg_z.z_kh_z) 
			{
				control = new DotBasic.Web.WebBrowserControl();
				typeName = "browser";
			}
			else if (kind == z_kg_z.z_ki_z) 
			{
				control = new System.Windows.Forms.Button();
				typeName = "button";
			}
			else if (kind == z_kg_z.z_kj_z) 
			{
				control = new System.Windows.Forms.ListBox();
				((System.Windows.Forms.ListBox)(control)).IntegralHeight = false;
				typeName = "listbox";
			}
			else if (kind == z_kg_z.z_kk_z) 
			{
				control = new System.Windows.Forms.Panel();
				typeName = "panel";
			}
			else if (kind == z_kg_z.z_kl_z) 
			{
				control = new System.Windows.Forms.Splitter();
				typeName = "splitter";
			}
			else if (kind == z_kg_z.z_km_z) 
			{
				control = new System.Windows.Forms.TabControl();
				typeName = "tabcontrol";
			}
			else if (kind == z_kg_z.z_kn_z) 
			{
				control = new System.Windows.Forms.TabPage();
				typeName = "tabpage";
			}
			else if (kind == z_kg_z.z_ko_z) 
			{
				control = new System.Windows.Forms.TextBox();
				typeName = "textbox";
			}
			else 
			{
				// An unknown kind leaves control null.
				typeName = "nothing";
			}
		}

		public override System.Object z_dp_z () 
		{
			return control;
		}

		public static z_cb_z z_jw_z (System.String typname) 
		{
			// Lookup ignores case; "form" gives z_ee_z and any name not listed gives z_cl_z.
			System.String key = typname.ToLower();
			switch (key) 
			{
				case "form":
					return new z_ee_z();
				case "browser":
					return new z_jv_z(z_jv_z.z_kg_z.z_kh_z);
				case "button":
					return new z_jv_z(z_jv_z.z_kg_z.z_ki_z);
				case "listbox":
					return new z_jv_z(z_jv_z.z_kg_z.z_kj_z);
				case "panel":
					return new z_jv_z(z_jv_z.z_kg_z.z_kk_z);
				case "splitter":
					return new z_jv_z(z_jv_z.z_kg_z.z_kl_z);
				case "tabcontrol":
					return new z_jv_z(z_jv_z.z_kg_z.z_km_z);
				case "tabpage":
					return new z_jv_z(z_jv_z.z_kg_z.z_kn_z);
				case "textbox":
					return new z_jv_z(z_jv_z.z_kg_z.z_ko_z);
			}
			return new z_cl_z();
		}

		public override bool z_do_z () 
		{
			return true;
		}

		public override System.String ToString () 
		{
			return ("<control " + (control + ">"));
		}

		public override System.String z_gd_z () 
		{
			return "Control";
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			// The rebuilt source recreates a new control of the same type, not the same instance
			// or its state.
			w.WriteLine(("string typname = \"" + (typeName + "\";")));
			w.WriteLine("return z_jv_z.z_jw_z(typname);");
		}

	} // end of z_jv_z
} // end of z_bw_z
