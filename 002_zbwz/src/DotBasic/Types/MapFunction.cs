/*
 * Binds a script function to a .NET constructor, static method or instance method found by
 * reflection, from a path of class name, method name and parameter type names. The constructor
 * resolves the member once, classifies it, sizes a reusable argument buffer to its parameter
 * count, and registers itself with FunctionRegistry. Evaluate copies unwrapped script arguments
 * into that buffer, invokes the member, wraps the result with Value.FromObject and clears the
 * buffer.
 */
using System;

using System.Collections;
using System.Reflection;

namespace DotBasic.Types {
/// <summary>Represents a mapfun.</summary>
public class MapFunction: Value {
//notes
	/*
	This class looks for a method in C# and prepares it for execution later.

	The format of 'mapfun' is:
	   class/method/paramtype1/paramtype2/...
	Use fully-qualified names when specifying the class and the parameter types.
	*/

//instance variables
	private const int KindInvalid = 0;
	private const int KindConstructor = 1;
	private const int KindStatic = 2;
	private const int KindInstance = 3;
	private string mapName;
	private string[] argNames;
	private string[] mapArgs;
	private System.Reflection.MethodBase method;
	private object[] callArgs;
	/// <summary>
	/// One of the Kind constants, chosen once in the constructor and switched on in Evaluate.
	/// </summary>
	private int kind;
	/// <summary>
	/// The index in the script arguments where method parameters start: 1 for instance methods,
	/// whose args[0] is the target object, and 0 otherwise.
	/// </summary>
	private int argOffset;

//ctors
	public MapFunction( string name, ArrayList arglist, ArrayList maplist ) {
		int paramsLength = 0;
		
		mapName = name;
		
		argNames = new string[ arglist.Count ];
		for (int i = 0; i < arglist.Count; i++) {
			argNames[i] = arglist[i].ToString();
		}

		mapArgs = new string[ maplist.Count ];
		for (int i = 0; i < maplist.Count; i++) {
			mapArgs[i] = maplist[i].ToString();
		}

		method = FindMethod( mapArgs );

		if( method != null ) paramsLength = method.GetParameters().Length;

		callArgs = new object[ paramsLength ];

		if( method == null ) {
			//invalid mapfun
			kind = KindInvalid;
			argOffset = 0;
		} else if( method.IsConstructor ) {
			kind = KindConstructor;
			argOffset = 0;
		} else if( method.IsStatic ) {
			kind = KindStatic;
			argOffset = 0;
		} else {
			kind = KindInstance;
			argOffset = 1;
		}

		//By registering to this list, all mapfuns can look for their method instance
		DotBasic.Runtime.FunctionRegistry.RegisterFunction(this);
	}


//operations

	public override Value Evaluate(DotBasic.Runtime.RuntimeScope scope, Value[] args) {//@ run-time context
		object returnValue = null;

		for (int i = 0; i < callArgs.Length; i++) {
			// For the instance map System.String/Substring/System.Int32 called with ("hello", 1),
			// argOffset is 1, so callArgs[0] is the boxed int 1 and the call returns "ello".
			callArgs[i] = args[argOffset + i].GetObject();
		}
			
		switch( kind ) {
			case KindInvalid:	return new Undefined(); // invalid mapfun
			case KindConstructor:	returnValue = ((System.Reflection.ConstructorInfo)method).Invoke(callArgs); break; // constructor
			case KindStatic:	returnValue = method.Invoke(null, callArgs); break; // static method
			case KindInstance: returnValue = method.Invoke(args[0].GetObject(), callArgs); break; // instance method
		}
		Value result = Value.FromObject(returnValue);

		// Clearing the shared buffer drops references to the arguments between calls.
		for (int i = 0; i < callArgs.Length; i++) {
			callArgs[i] = null;
		}
		
		return result;
	}

	internal static System.Reflection.MethodBase FindMethod(object[] args) {
		System.Reflection.Assembly assembly = null;
		int idx;
		
		// An Assembly in the first slot restricts type lookup to that assembly and shifts the
		// class and method names one place right. The constructor passes strings, so on that path
		// every loaded assembly is searched.
		if (args[0] is System.Reflection.Assembly) {
			assembly = (System.Reflection.Assembly) args[0];
			idx = 3;
		} else {
			idx = 2;
		}
		
		string className = args[idx-2].ToString();
		string methodName = args[idx-1].ToString();
		
		System.Type clz = FindType(assembly, className);

		if (clz == null) return null;
		
		System.Type[] parms = new System.Type[args.Length - idx];
		for (int i=idx;i<args.Length;i++) {
			parms[i-idx] = FindType(assembly, args[i].ToString());
		}
		
		// The method name .ctor selects a constructor with the given parameter types instead of a
		// named method.
		System.Reflection.MethodBase result = (methodName == ".ctor" ? 
			 (System.Reflection.MethodBase) clz.GetConstructor(parms)
			 : (System.Reflection.MethodBase) clz.GetMethod(methodName, parms));
		
		return result;
	}
	
	internal static Type FindType(string className) {
		return FindType(null, className);
	}
	
	internal static Type FindType(Assembly a, string className) {
		System.Type result = null;
		
		if (a != null) {
			result = a.GetType(className);
		} else {
			// With no assembly given, each assembly loaded in the current AppDomain is tried in
			// order and the first type found wins; null means none has it.
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies()) {
				result = asm.GetType(className);

				if (result != null) break;
			}
		}
		
		return result;
	}

//testing

	public override bool IsFunction() {
		return true;
	}

//attribs
	public override string GetName() {
		return mapName;
	}
   
	public override string GetTypeName() { 
		return "Mapfun"; 
	}
	
	public override void Generate(object g){
		
	DotBasicCompiler.CodeGenerator gen = (DotBasicCompiler.CodeGenerator)g;
	gen.WriteLine("string name = \"" + mapName + "\";");
	gen.WriteLine("ArrayList args = new ArrayList();");
	foreach(string arg in argNames){
		gen.Write("   args.Add(");
		gen.WriteLine("\"" + arg + "\"");
		gen.WriteLine(");");
		
	}
	gen.WriteLine("ArrayList mapargs = new ArrayList();");
	foreach(string mparg in mapArgs){
		gen.Write("   mapargs.Add(");
		gen.WriteLine("\"" + mparg + "\"");
		gen.WriteLine(");");
		
	}
	gen.WriteLine("return new MapFunction(name, args, mapargs);");
	}
}
}
