/*
 * Compiles a tree of code blocks into an executable file in a chosen directory. The constructor
 * sets up a C# compiler, one code generator and one set of compile parameters that every later
 * call reuses. Compile has the generator turn the block into C# source, points the output at the
 * directory plus the program name, and compiles it.
 */
using System;
using System.CodeDom.Compiler;


namespace DotBasicCompiler
{
    public class BasicCompiler
    {
        private ICodeCompiler m_compiler;
        private CodeGenerator m_generator;
        private String m_license;
        private CompilerParameters m_parameters;
        private string m_path;

        public BasicCompiler(String path, String license)
        {
            // The generated C# source is what gets compiled, so a C# code provider is used here.
            this.m_compiler = (new Microsoft.CSharp.CSharpCodeProvider()).CreateCompiler();
            m_license = license;
            this.m_generator = new CodeGenerator(m_license);
            m_path = path;
            // Adds a trailing slash so that m_path + name in Compile forms a path: "out" becomes
            // "out/", and "prog" then yields "out/prog.exe".
            if (!m_path.EndsWith("/"))
                m_path += "/";
            m_parameters = new CompilerParameters();
            m_parameters.GenerateInMemory = true;
            m_parameters.IncludeDebugInformation = false;
            // The generated source uses these three assemblies, so each must be referenced or
            // compilation fails.
            m_parameters.ReferencedAssemblies.Add("System.dll");
            m_parameters.ReferencedAssemblies.Add("System.Windows.Forms.dll");
            m_parameters.ReferencedAssemblies.Add("DotBasicRuntime.dll");
        }

        public bool Compile(String name, ICodeBlock aBlock)
        {
            // The check ignores case, so "Prog.EXE" is kept as it is and "prog" becomes
            // "prog.exe".
            if (!name.ToLower().EndsWith(".exe"))
                name = name + ".exe";
            m_parameters.OutputAssembly = m_path + name;
            m_parameters.GenerateExecutable = true;
            CompilerResults cr;
            // Passing true makes the generator write a Main method, which gives the executable its
            // entry point.
            cr = CompileSource(this.m_generator.Generate(name, aBlock, true));
            // Only errors count as failure; warnings still return true.
            return !cr.Errors.HasErrors;
        }

        private CompilerResults CompileSource(string source_code)
        {
            return m_compiler.CompileAssemblyFromSource(m_parameters, source_code);
        }

        private object CreateImplementation(System.Reflection.Assembly anAssembly, string interfaceName)
        {
            // Returns a new instance of the first type that implements the named interface (name
            // matched ignoring case), or null if none does.
            foreach (Type item in anAssembly.GetTypes())
            {
                if (item.GetInterface(interfaceName, true) != null)
                {
                    return anAssembly.CreateInstance(item.FullName);
                }
            }
            return null;
        }

    }
}//namespace
