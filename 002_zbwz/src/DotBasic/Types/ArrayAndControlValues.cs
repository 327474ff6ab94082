/*
 * Defines two runtime values. ArrayValue is a fixed-length sequence of Values. It is built from an
 * ArrayList, an object array, or an existing Value array, and it can be turned back into plain
 * objects or rendered as capped text. ControlObject wraps a Windows Forms control chosen by a
 * case-insensitive name through the static CreateControl, which is the only caller shown of its
 * protected constructor. Generate for the array emits each element through AddSub. Generate for
 * the control emits a CreateControl call with the stored type name, so the rebuilt code makes a
 * new control rather than reusing this one.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace DotBasic.Types
{
	/// <summary>
	/// Array value; every element is a Value.
	/// </summary>
	public class ArrayValue : Value
	{
		private Value[] items ;

		public ArrayValue (System.Collections.ArrayList array) 
		{
			items = new Value[array.Count];
			int i = 0;
			while (i < items.Length) 
			{
				// Each raw element is wrapped with FromObject so the array holds only runtime values.
				items[i] = Value.FromObject(array[i]);
				i = i + 1;
			}
		}

		public ArrayValue (System.Object[] array) 
		{
			items = new Value[array.Length];
			int i = 0;
			while (i < array.Length) 
			{
				items[i] = Value.FromObject(array[i]);
				i = i + 1;
			}
		}

		/// <summary>
		/// Keeps the given array itself without copying, so later writes to it by the caller are
		/// visible through this value.
		/// </summary>
		public ArrayValue (Value[] array) 
		{
			items = array;
		}

		public override Value[] ToArray () 
		{
			// Hands out the internal array, so writing into the result changes this ArrayValue.
			return items;
		}

		public override System.Object GetObject () 
		{
			// Builds a new object array from each item's GetObject; a nested ArrayValue becomes a
			// nested object array.
			System.Object[] array = new System.Object[items.Length];
			int i = 0;
			while (i < array.Length) 
			{
				array[i] = items[i].GetObject();
				i = i + 1;
			}
			return array;
		}

		/// <summary>
		/// An index past the end yields Undefined instead of throwing; a negative index still throws.
		/// </summary>
		public Value GetItem (int index) 
		{
			if (index >= items.Length) 
			{
				return new Undefined();
			}
			return items[index];
		}

		public override bool IsArray () 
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
				// The limit is checked after an item is appended, so the text can exceed 1000
				// characters by one item's width. After the first crossing, " ... " is added and
				// the loop stops, and the closing parenthesis is still appended.
				if (s.Length > 1000) 
				{
					s = s + " ... ";
					break;
				}
				// No separator after the last item, so three items give Array(x, y, z).
				if (i < items.Length - 1) 
				{
					s = s + ", ";
				}
				i = i + 1;
			}
			s = s + ")";
			return s;
		}

		private System.String FormatItem (Value anObject) 
		{
			// Strings are quoted and booleans shown as True or False. For example, the string abc
			// and a true value render as "abc", True.
			if (anObject.IsString()) 
			{
				return ("\"" + (anObject + "\""));
			}
			if (anObject.IsBoolean()) 
			{
				if (!anObject.IsTruthful()) 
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
			Value[] entries = items;
			for (int j = 0; j < entries.Length; j = j + 1) 
			{
				Value y = entries[j];
				w.Write("   array.Add(");
				w.Write(w.AddSub(y));
				w.WriteLine(");");
			}
			w.WriteLine("return new ArrayValue(array);");
		}

	} // end of ArrayValue
	public class ControlObject : Value
	{
		/// <summary>
		/// Lower-case name that Generate passes back to CreateControl. It is "nothing" when the
		/// kind matches no branch, a name CreateControl turns into Undefined.
		/// </summary>
		private System.String typeName ;

		protected enum ControlKind
		{
			Browser,
			Button,
			ListBox,
			Panel,
			Splitter,
			TabControl,
			TabPage,
			TextBox
		}

		/// <summary>
		/// Left null in the unmatched branch, in which case ToString prints "&lt;control &gt;".
		/// </summary>
		private System.Windows.Forms.Control control ;

		protected ControlObject (ControlObject.ControlKind kind) 
		{
			if (kind == ControlKind.Browser) 
			{
				control = new DotBasic.Web.WebBrowserControl();
				typeName = "browser";
			}
			else if (kind == ControlKind.Button) 
			{
				control = new System.Windows.Forms.Button();
				typeName = "button";
			}
			else if (kind == ControlKind.ListBox) 
			{
				control = new System.Windows.Forms.ListBox();
				((System.Windows.Forms.ListBox)(control)).IntegralHeight = false;
				typeName = "listbox";
			}
			else if (kind == ControlKind.Panel) 
			{
				control = new System.Windows.Forms.Panel();
				typeName = "panel";
			}
			else if (kind == ControlKind.Splitter) 
			{
				control = new System.Windows.Forms.Splitter();
				typeName = "splitter";
			}
			else if (kind == ControlKind.TabControl) 
			{
				control = new System.Windows.Forms.TabControl();
				typeName = "tabcontrol";
			}
			else if (kind == ControlKind.TabPage) 
			{
				control = new System.Windows.Forms.TabPage();
				typeName = "tabpage";
			}
			else if (kind == ControlKind.TextBox) 
			{
				control = new System.Windows.Forms.TextBox();
				typeName = "textbox";
			}
			else 
			{
				typeName = "nothing";
			}
		}

		public override System.Object GetObject () 
		{
			return control;
		}

		public static Value CreateControl (System.String typname) 
		{
			// Lookup ignores case; "form" gives FormObject and any name not listed gives Undefined.
			switch (typname.ToLower()) 
			{
				case "form":
					return new FormObject();
				case "browser":
					return new ControlObject(ControlObject.ControlKind.Browser);
				case "button":
					return new ControlObject(ControlObject.ControlKind.Button);
				case "listbox":
					return new ControlObject(ControlObject.ControlKind.ListBox);
				case "panel":
					return new ControlObject(ControlObject.ControlKind.Panel);
				case "splitter":
					return new ControlObject(ControlObject.ControlKind.Splitter);
				case "tabcontrol":
					return new ControlObject(ControlObject.ControlKind.TabControl);
				case "tabpage":
					return new ControlObject(ControlObject.ControlKind.TabPage);
				case "textbox":
					return new ControlObject(ControlObject.ControlKind.TextBox);
			}
			return new Undefined();
		}

		public override bool IsControl () 
		{
			return true;
		}

		public override System.String ToString () 
		{
			return ("<control " + (control + ">"));
		}

		public override System.String GetTypeName () 
		{
			return "Control";
		}

		public override void Generate (System.Object g)
		{
			DotBasicCompiler.CodeGenerator w = ((DotBasicCompiler.CodeGenerator)(g));
			w.WriteLine(("string typname = \"" + (typeName + "\";")));
			w.WriteLine("return ControlObject.CreateControl(typname);");
		}

	} // end of ControlObject
} // end of DotBasic.Types
