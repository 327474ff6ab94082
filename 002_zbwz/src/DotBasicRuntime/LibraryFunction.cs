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
	/// The other names controlfunctions.cs calls, which Value and FormObject lack: ToNumber on a
	/// value, and IsInit and Execute on a form.
	/// </summary>
	public static class LibraryFunctionExtensions
	{
		public static int ToNumber(this Value value) { return value.ToInteger(); }

		public static bool IsInit(this FormObject form) { return form.IsShown(); }
		public static Value Execute(this FormObject form, RuntimeScope scope, Value[] args) { return form.Evaluate(scope, args); }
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
