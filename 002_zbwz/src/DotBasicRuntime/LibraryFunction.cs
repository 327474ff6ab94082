using System;
using DotBasic.Types;
using DotBasic.Runtime;

namespace DotBasicRuntime
{
	/// <summary>
	/// Base of the library functions in controlfunctions.cs: a Value whose call, name and
	/// function tests hand on to Execute, HasName, HasToString and ToString.
	/// </summary>
	public abstract class LibraryFunction : Value
	{
		public abstract Value Execute(RuntimeScope scope, Value[] args);

		public virtual bool HasName()
		{
			return false;
		}

		public virtual bool HasToString()
		{
			return false;
		}

		public override Value Evaluate(RuntimeScope scope, Value[] args)
		{
			return Execute(scope, args);
		}

		public override bool IsPrototype()
		{
			return HasName();
		}

		public override bool IsFunction()
		{
			return HasToString();
		}

		public override string GetName()
		{
			return ToString();
		}
	}

	/// <summary>
	/// The plain member names controlfunctions.cs calls on values and forms.
	/// </summary>
	public static class LibraryFunctionExtensions
	{
		public static Value Evaluate(this Value value, RuntimeScope scope) { return value.Evaluate(scope); }
		public static bool IsControl(this Value value) { return value.IsControl(); }
		public static object GetObject(this Value value) { return value.GetObject(); }
		public static int ToNumber(this Value value) { return value.ToInteger(); }
		public static bool IsTruthful(this Value value) { return value.IsTruthful(); }
		public static bool IsForm(this Value value) { return value.IsForm(); }
		public static bool IsNothing(this Value value) { return value.IsNothing(); }
		public static bool IsNull(this Value value) { return value.IsNull(); }
		public static Value[] ToArray(this Value value) { return value.ToArray(); }

		public static bool IsInit(this FormObject form) { return form.IsShown(); }
		public static Value Execute(this FormObject form, RuntimeScope scope, Value[] args) { return form.Evaluate(scope, args); }
		public static void ShowForm(this FormObject form) { form.ShowForm(); }
		public static void HideForm(this FormObject form) { form.HideForm(); }
	}

	/// <summary>
	/// Looks up a form by name; form names are stored lowercased.
	/// </summary>
	public static class ScriptVars
	{
		public static Value GetVariable(string name)
		{
			return FormRegistry.GetForm(name.ToLower());
		}
	}
}
