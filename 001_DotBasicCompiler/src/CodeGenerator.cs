/*
 * Builds C# source text for a program from a tree of code blocks. Generate clears its state and
 * writes the class header, an optional Main, and a Run method that evaluates the root block. It
 * then writes each queued sub-method and finally the closing brace. Blocks emit their own code
 * through Write and WriteLine, and they can call AddSub to queue nested blocks as private methods
 * named Init_N that return Value.
 */
using System;
using System.Collections;
using System.IO;

namespace DotBasicCompiler
{
   
                 
   public class CodeGenerator
   {
      private string m_className; //name of the main class
      private string m_license; //License
      /// <summary>
      /// This is the number of signatures handed out so far, so the next sub gets index m_subCount.
      /// </summary>
      private int m_subCount; //number of subroutines
      /// <summary>
      /// Each entry is an object[2] holding the signature string and its block, in the order they
      /// were queued.
      /// </summary>
      private ArrayList m_subs; //subroutines arraylist
      private StringWriter m_writer;

                 
      public CodeGenerator(string license)
      {
         m_license = license;
         m_subCount = 0;
         m_subs = new ArrayList();
         m_writer = new System.IO.StringWriter();
      }

                  
      public string Generate(string name, ICodeBlock block, bool withMain)
      {
         // The compiler reuses one generator, so each program starts from an empty writer and sub list.
         m_writer = new System.IO.StringWriter();
         m_subs.Clear();
         m_subCount = 0;
         PrepareName(name); //prepare name
         WriteHeader(); //write header
         if (withMain)
            WriteMain(); //write main()
         WriteRun(block); //write run()
         // WriteSubs also writes the brace that ends the class, so it must run last.
         WriteSubs(); //write the rest of the code.
         return m_writer.ToString();
      }

                 
      private void WriteMain()
      {
         m_writer.WriteLine("static void Main() {");
         m_writer.WriteLine(m_className + " app = new " + m_className + "();");
         m_writer.WriteLine("app.Run();");
         m_writer.WriteLine("}");
      }

                
      private void WriteSubs()
      {
         object[] subDef = null;
         // The count is read again on every pass, so subs that a block queues while its own code
         // is being written are emitted in this same loop.
         for (int i = 0; i < m_subs.Count; i++)
         {
            subDef = (object[])m_subs[i];
            WriteSub((string)subDef[0], (ICodeBlock)subDef[1]); //write sub-method
         }
         m_writer.WriteLine("}"); //and end class
      }

                  
      private void WriteHeader()
      {

         //Write Header
         
         m_writer.WriteLine("using System;");
			m_writer.WriteLine("using System.Collections;");
			m_writer.WriteLine("using System.IO;");
			m_writer.WriteLine("using DotBasicRuntime;");
			m_writer.WriteLine("using DotBasic.Operators;");
			m_writer.WriteLine("using DotBasic.Statements;");
			m_writer.WriteLine("using DotBasic.Runtime;");
			m_writer.WriteLine("using DotBasic.Commands;");
			m_writer.WriteLine("using DotBasic.Types;");
         m_writer.WriteLine("namespace DotBasicCompiler {");
         m_writer.WriteLine("public interface ICodeBlock {");
         m_writer.WriteLine("   void Generate(object g);");
         // This "}}" closes both the interface and the namespace, so the class written next sits
         // outside that namespace.
         m_writer.WriteLine("}}");
			
         m_writer.WriteLine("public class " + m_className + " {");
         m_writer.WriteLine("private Runtime m_runtime;");
         m_writer.WriteLine("public " + m_className + "() {");
         m_writer.WriteLine("m_runtime = new Runtime(null);");
         m_writer.WriteLine("}");
      }

                
      private void WriteRun(ICodeBlock block)
      {
         m_writer.WriteLine("public void Run() {");
         // The root block is queued first, as Init_0() after a reset. Run casts that method's
         // Value to Block and has the runtime evaluate it.
         m_writer.WriteLine("Block block = (Block)" + AddSub(block) + ";");
         m_writer.WriteLine("m_runtime.EvalBlock(block);");
         m_writer.WriteLine("}");
      }

                 
      public String GetSource()
      {
         return "";
      }

                 
      private void PrepareName(string name)
      {
         // Only the part before the first dot is used, so "prog.exe" gives "prog_class"; a name
         // with no dot is used whole.
         string[] ary = name.Split(new Char[] { '.' });
         m_className = ary[0] + "_class";
      }

                 
      private string NextSignature()
      {
         // The old count becomes the index, so the first call gives "Init_0()" and the second
         // gives "Init_1()".
         m_subCount++;
         return "Init_" + (m_subCount-1) + "()";
      }

                  /// <summary>
                  /// Returns the call expression with its parentheses so that callers can paste it
                  /// into generated code; the method body is written later by WriteSubs.
                  /// </summary>
                  public string AddSub(ICodeBlock aBlock)
      {
         String sig = NextSignature();
         Object[] pair = new Object[2];
         pair[0] = sig;
         pair[1] = aBlock;
         m_subs.Add(pair);
         return sig;
      }

                 private void WriteSub(string sig, ICodeBlock aBlock)
      {
         m_writer.WriteLine("private Value " + sig + " {");
         // The block writes the method body itself by calling back into this generator's Write and
         // WriteLine.
         aBlock.Generate(this);
         m_writer.WriteLine("}");
      }
      /*** interface */
                 public void Write(string aString)
      {
         m_writer.Write(aString);
      }

                 public void WriteLine(string aString)
      {
         m_writer.WriteLine(aString);
      }
   }


    /// <summary>
    /// Generate takes the generator as object; the blocks handled here receive this CodeGenerator.
    /// </summary>
    public interface ICodeBlock { void Generate(object g); }
   
}//namespace
