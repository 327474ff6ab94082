/*
 * Supplies the base class for script values and the defaults that subclasses fall back on.
 * Arithmetic, comparison and bitwise operations return a new Undefined, and conversions return
 * zero or an empty array. Both Evaluate overloads return the value itself, so a plain value
 * evaluates to itself whether or not it is given arguments. FromObject maps CLR results, such as
 * the bools and ints the built-ins produce, to script values. The class also carries a source
 * position, implements ICodeBlock, and emits a default statement in Generate.
 */
using System;
using System.Reflection.Emit;
using DotBasicCompiler;
using DotBasic.Runtime;

namespace DotBasic.Types
{
    /// <summary>
    /// Base for script values. Every operation has a default here, so a subclass overrides only
    /// what it supports. Operations taking a value return a new Undefined, and the bool predicates
    /// return false except IsTruthful.
    /// </summary>
    public class Value : DotBasicCompiler.ICodeBlock
    {
        /// <summary>
        /// Source position of the value. Both fields start at -1 in the constructor and change only
        /// through LineNumber and ColumnNumber.
        /// </summary>
        private int lineNumber;
        private int columnNumber;

        public Value() 
        {
            lineNumber = -1;
            columnNumber = -1;
        }

        public virtual Value Add(Value aNumber)
        {
            return new Undefined();
        }

        public virtual Value[] ToArray()
        {
            return new Value[0];
        }

        /// <summary>
        /// Returns the value itself. The ctl built-ins cast this result to Control after IsControl,
        /// so a subclass that answers true to IsControl must return a Control here or the cast
        /// throws.
        /// </summary>
        public virtual object GetObject()
        {
            return this;
        }

        public virtual Value BitwiseAnd(Value anInteger)
        {
            return new Undefined();
        }

        public virtual Value BitwiseOr(Value anInteger)
        {
            return new Undefined();
        }

        /// <summary>
        /// This default 0 is what cdec and cint produce for a value kind that does not override the
        /// conversion.
        /// </summary>
        public virtual decimal ToDecimal()
        {
            return 0;
        }

        /// <summary>
        /// Falls back to ToString, so a subclass that overrides only ToString still gets a matching
        /// AsString.
        /// </summary>
        public virtual string AsString()
        {
            return this.ToString();
        }

        public virtual Value Divide(Value aNumber)
        {
            return new Undefined();
        }

        public virtual Value IntegerDivide(Value aNumber)
        {
            return new Undefined();
        }

        public virtual Value EqualTo(Value aNumber)
        {
            return new Undefined();
        }

        /// <summary>
        /// The two-argument form ignores both scope and args, so calling a value that is not a
        /// function returns that value unchanged.
        /// </summary>
        public virtual Value Evaluate(DotBasic.Runtime.RuntimeScope scope)
        {
            return this;
        }

        public virtual Value Evaluate(DotBasic.Runtime.RuntimeScope scope, Value[] args)
        {
            return this;
        }

        public virtual Value GreaterOrEqual(Value aNumber)
        {
            return new Undefined();
        }

        public virtual Value GreaterThan(Value aNumber)
        {
            return new Undefined();
        }

        public virtual int ToInteger()
        {
            return 0;
        }

        public virtual bool IsArray()
        {
            return false;
        }

        public virtual bool IsBoolean()
        {
            return false;
        }

        public virtual bool IsPrototype()
        {
            return false;
        }

        public virtual bool IsControl()
        {
            return false;
        }

        public virtual bool IsDecimal()
        {
            return false;
        }

        /// <summary>
        /// By default a value counts as true: IsFalsy answers false and IsTruthful answers true.
        /// </summary>
        public virtual bool IsFalsy()
        {
            return false;
        }

        public virtual bool IsForm()
        {
            return false;
        }

        public virtual bool IsFunction()
        {
            return false;
        }

        public virtual bool IsGoto()
        {
            return false;
        }

        public virtual bool IsInteger()
        {
            return false;
        }

        public virtual bool IsLabel()
        {
            return false;
        }

        public virtual bool IsNothing()
        {
            return false;
        }

        public virtual bool IsNull()
        {
            return false;
        }

        public virtual bool IsNumber()
        {
            return false;
        }

        public virtual bool IsString()
        {
            return false;
        }

        public virtual bool IsSub()
        {
            return false;
        }
    
        public virtual bool IsIdentifier() 
        {
            return false;
        }

        public virtual bool IsTruthful()
        {
            return true;
        }

        public virtual bool IsZero()
        {
            return false;
        }

        public virtual Value LessOrEqual(Value aNumber)
        {
            return new Undefined();
        }

        public virtual Value LessThan(Value aNumber)
        {
            return new Undefined();
        }

        public virtual Value Modulo(Value aNumber)
        {
            return new Undefined();
        }

        public virtual Value Multiply(Value aNumber)
        {
            return new Undefined();
        }

        /// <summary>
        /// The default name is the ToString of a fresh Undefined.
        /// </summary>
        public virtual string GetName()
        {
            return new Undefined().ToString();
        }

        public virtual Value NotEqualTo(Value aNumber)
        {
            return new Undefined();
        }

        /// <summary>
        /// Wraps a CLR value. A Value passes through unchanged. Only Int32 becomes IntegerValue, so long
        /// or short fall through to a new Undefined, as do null and any type not listed.
        /// </summary>
        public static Value FromObject(object obj)
        {
            if (obj is Value)
                return (Value)obj;

            if (obj is System.Int32)
                return new IntegerValue((int)obj);

            if (obj is decimal)
                return new DecimalValue((decimal) obj);

            if (obj is string)
                return new StringValue((string) obj);

            if (obj is bool) 
            {
                // false and true map to different classes, FalseValue and TrueValue.
                if (!((bool)obj))
                    return new FalseValue();
                return new TrueValue();
            }

            // Through array covariance a string[] also matches here, but an int[] does not and
            // becomes Undefined.
            if (obj is object[])
                return new ArrayValue((Object[])obj);

            return new Undefined();
        }

        public virtual Value Power(Value aNumber)
        {
            return new Undefined();
        }

        /// <summary>
        /// Does nothing by default, so an assignment to a value kind that does not override this is
        /// ignored.
        /// </summary>
        public virtual void Assign(RuntimeScope scope, Value v)
        {
        
        }

        public virtual Value Subtract(Value aNumber)
        {
            return new Undefined();
        }

        /// <summary>
        /// Returns the same instance unchanged unless a subclass overrides it.
        /// </summary>
        public virtual Value Negate()
        {
            return this;
        }

        public virtual string GetTypeName()
        {
            // Gives the full CLR name, for example "DotBasic.Types.Value" for a base instance.
            return this.GetType().ToString();
        }

        public virtual int LineNumber
        {
            get
            {
                return lineNumber;
            }

            set
            {
                lineNumber = value;
            }
        }

        public virtual int ColumnNumber
        {
            get
            {
                return columnNumber;
            }

            set
            {
                columnNumber = value;
            }
        }

        /// <summary>
        /// g must be a CodeGenerator or the cast throws. The emitted statement makes the generated code
        /// return a new Undefined.
        /// </summary>
        public virtual void Generate(Object g)
        {
            CodeGenerator generator = (CodeGenerator)g;
            generator.WriteLine("return new Undefined();");
        }
    }
}
