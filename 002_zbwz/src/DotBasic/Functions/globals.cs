/*
 * Defines script built-in functions as Value subclasses. Each one reports its script name through
 * GetName, answers true to IsPrototype and IsFunction, and does its work in Evaluate(scope, args).
 * The conversion, string and directory built-ins read their arguments as passed. The ctl built-ins
 * first Evaluate each argument in the scope, check IsControl, and then reach the WinForms control
 * through GetObject; they return a new Undefined when a check fails. compile fetches the runtime
 * stored in the scope's module table, parses the source, hands the syntax tree to a compiler and
 * turns the bool outcome into a script value.
 */
using System;
using System.IO;
using System.Collections;
using DotBasic.Types;
using DotBasic.Runtime;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using DotBasicRuntime;

namespace DotBasic.Functions
{
    /// <summary>
    /// Each built-in overrides Evaluate(scope, args) to do its work and reports its script name
    /// through GetName.
    /// </summary>
    public class ArrayFunction : DotBasic.Types.Value
    {
        public ArrayFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            // The arguments are handed to ArrayValue as passed. Their count is not checked.
            return new ArrayValue(args);
        }

        /// <summary>
        /// Every built-in here answers true to both IsPrototype and IsFunction, while the Value
        /// base answers false to both.
        /// </summary>
        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string  GetName()
        {
	        return "array";
        }
    }

    public class AscFunction : DotBasic.Types.Value
    {
        public AscFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            // A space is appended so that s[0] exists even for an empty argument: "" gives 32, the
            // code of the space, and "AB" gives 65, the code of A only.
            string s = args[0].ToString() + " ";
            return new IntegerValue(System.Convert.ToInt32(s[0]));
        }

        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string GetName()
        {
            return "asc";
        }
    }

    public class CDecFunction : DotBasic.Types.Value
    {
        public CDecFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            // The conversion is left to the argument's ToDecimal, so a value kind that does not
            // override it yields 0 through the Value default.
            return new DecimalValue(args[0].ToDecimal());
        }

        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string GetName()
        {
            return "cdec";
        }
    }

    public class ChDirFunction : DotBasic.Types.Value
    {
        public ChDirFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            // This changes the working directory of the whole process, which affects relative
            // paths used by later calls. SetCurrentDirectory throws when the directory does not
            // exist.
            System.IO.Directory.SetCurrentDirectory(args[0].ToString());
            return new Undefined();
        }

        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string GetName()
        {
            return "chdir";
        }
    }

    public class ChrFunction : DotBasic.Types.Value
    {
        public ChrFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            Int32 v = args[0].ToInteger();
            // Convert.ToChar throws an OverflowException for codes outside 0 to 65535, so chr(65)
            // gives "A" but chr(-1) fails.
            return new StringValue(Convert.ToChar(v).ToString());
        }

        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string GetName()
        {
            return "chr";
        }
    }

    public class CIntFunction : DotBasic.Types.Value
    {
        public CIntFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            // This works like cdec but goes through ToInteger, so a value kind without an override
            // becomes 0.
            return new IntegerValue(args[0].ToInteger());
        }

        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string GetName()
        {
            return "cint";
        }
    }

    public class CompileFunction : DotBasic.Types.Value
    {
        public CompileFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            // arg0 : source code
            bool retVal = false;

            String strCode;  
            // scope.ModuleTable must hold a DotBasicRuntime.Runtime under "_runtime_", otherwise the
            // cast fails.
            DotBasicRuntime.Runtime rt = (DotBasicRuntime.Runtime) scope.ModuleTable["_runtime_"];

            strCode  = args[0].ToString();
            // When Parse returns null, the built-in stops here and returns false without
            // compiling.
            ArrayList alSyntaxTree = rt.Parse(strCode);
            if(alSyntaxTree == null) 
                return Value.FromObject(retVal);
            
            DotBasicCompiler.BasicCompiler compiler = new DotBasicCompiler.BasicCompiler(".", null);
            DotBasic.Runtime.Block block = new DotBasic.Runtime.Block(alSyntaxTree);
            // The bool from Compile becomes a script value through FromObject.
            retVal = compiler.Compile("test", block);
            return Value.FromObject(retVal);
        }

        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string GetName()
        {
	        return "compile";
        }
    }

    public class CStrFunction : DotBasic.Types.Value
    {
        public CStrFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            // The result depends on the argument's ToString override. A new StringValue is built
            // even when the argument is already a string.
            return new StringValue(args[0].ToString());
        }

        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string GetName()
        {
            return "cstr";
        }
    }

    public class CtlAddFunction : DotBasic.Types.Value
    {
        public CtlAddFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            // Unlike the conversion built-ins, these arguments are evaluated in the current scope
            // first, and the results of Evaluate are what get checked and cast.
            Value parent = args[0].Evaluate(scope);
            Value child  = args[1].Evaluate(scope);

            // Both arguments must pass IsControl before their objects are cast to Control.
            if(!parent.IsControl() || !child.IsControl()) {
       	        return new Undefined();
            }

	        Control oParent = (Control) parent.GetObject();
	        Control oChild  = (Control) child.GetObject();
	        // Layout is suspended while the child is added and then resumed with false, which does
	        // not force an immediate layout pass.
	        oParent.SuspendLayout();
            // A TabPage goes into a TabControl through TabPages; any other pairing goes into
            // Controls.
            if(oParent is TabControl && oChild is TabPage) {
		        ((TabControl)oParent).TabPages.Add((TabPage)oChild);
	        } else {
		        oParent.Controls.Add(oChild);
            }
	        oParent.ResumeLayout(false);
	        // Returns the parent value, not the child.
	        return parent;
        }

        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string GetName()
        {
            return "ctladd";
        }
    }

    public class CtlAddHandlerFunction : DotBasic.Types.Value
    {
        public CtlAddHandlerFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            Value target	= args[0].Evaluate(scope);
	        if(!target.IsControl())	    			
        		return new Undefined();
	        // The event and handler names are taken as text. EventHandlerValue receives them along
	        // with the scope and the control, and that new value is returned instead of the
	        // target.
	        Control control		= (Control) target.GetObject();
	        String eventName	= args[1].Evaluate(scope).ToString();
	        String handlerName	= args[2].Evaluate(scope).ToString();

	        return new EventHandlerValue(scope, control, eventName, handlerName);
        }

        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string GetName()
        {
            return "ctladdhandler";
        }
    }

    public class CtlBackColorFunction : DotBasic.Types.Value
    {
        public CtlBackColorFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            Color color = Color.White;
	        bool found = false;
	        Value target = args[0].Evaluate(scope);
	        if(!target.IsControl()) return new Undefined();

	        Control control = (Control) target.GetObject();
	        // A control value whose object is null also returns a new Undefined.
	        if(control == null) return new Undefined();

	        // The name is lower-cased so the match against KnownColor names ignores case: "red"
	        // and "RED" both match Red.
	        String colorName = args[1].Evaluate(scope).ToString().ToLower();
	        String[] names = System.Enum.GetNames(typeof(KnownColor));
	        Array values = System.Enum.GetValues(typeof(KnownColor));
	        // names[i] and values.GetValue(i) describe the same enum member, so the matching index
	        // selects the colour.
	        for(int i=0;i<names.Length;i++)
 	        {
				if(names[i].ToLower() == colorName)
				{
					color = Color.FromKnownColor((KnownColor)values.GetValue(i));
					found = true;
					break;
				}
	        }
	        // An unknown colour name leaves BackColor as it was, and the target is still returned,
	        // so the caller gets no sign of the miss.
	        if(found) control.BackColor = color;
	        return target;
        }

        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string GetName()
        {
            return "ctlbackcolor";
        }
    }

    public class CtlBorderStyleFunction : DotBasic.Types.Value
    {
        public CtlBorderStyleFunction()
        { }

        public override Value Evaluate(RuntimeScope scope, Value[] args)
        {
            Value target = args[0].Evaluate(scope);
	        if(!target.IsControl()) return new Undefined();

	        Control control = (Control) target.GetObject();
	        // Only a Panel gets a border style. Any other control returns a new Undefined.
	        if(!(control is Panel)) return new Undefined();

	        Panel panel = (Panel) control;
	        // Unrecognized style names fall through the switch and leave the border unchanged, and
	        // the target is still returned.
	        switch(args[1].Evaluate(scope).ToString().ToLower())
	        {
		        case "fixed3d":
			        panel.BorderStyle = BorderStyle.Fixed3D;
			        break;
		        case "fixedsingle":
			        panel.BorderStyle = BorderStyle.FixedSingle;
			        break;
		        case "none":
			        panel.BorderStyle = BorderStyle.None;
			        break;
	        }
	        return target;
        }

        public override bool IsPrototype()
        {
            return true;
        }

        public override bool IsFunction()
        {
            return true;
        }

        public override string GetName()
        {
            return "ctlborderstyle";
        }
    }
}
