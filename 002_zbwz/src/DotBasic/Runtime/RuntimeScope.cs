using System;
using System.Collections.Specialized;
using System.IO;

namespace DotBasic.Runtime
{
	/// <summary>
	/// The scope the statements are executed in
	/// </summary>
	public class RuntimeScope : z_as_z
	{
		RuntimeScope childRuntimeScope;
		public Block OpenBlock        = null;
		public int   State         = 0;
		public bool  InProcedure       = false;
		public int   GotoTarget = 0;
		public int   GotoLevel = 0;
		//this hashtable contains the names of variables and functions defined in this scope
		static HybridDictionary moduleEnvironment; 
		HybridDictionary localEnvironment;
		//this is where all error messages get printed.
		TextWriter errorWriter;
		//this contains hashtables used for code segmentation
		HybridDictionary moduleTable;
		//this is where all output messages get printed
		//Note that this is the output from the DOTNET!MYPROGRAM
		//This is not to be confused with the base!write statements
		TextWriter logWriter;
		public RuntimeScope ParentScope;
        
		static RuntimeScope()
		{
		    moduleEnvironment = new HybridDictionary(); 
			z_pg_z += new z_pe_z(EnforceTrial);
		}    

		public RuntimeScope(HybridDictionary moduleVars, TextWriter outputWriter, TextWriter messageWriter, RuntimeScope parent)
		{
			// OnInterpret creates localEnvironment, so Environment is never null after
			// construction.
			OnInterpret();
			errorWriter = messageWriter;
			moduleTable = moduleVars;
			logWriter   = outputWriter;  
			ParentScope = parent;
		}
		public RuntimeScope GetChildRuntimeScope()
		{
			// The child shares the module table and the writers. Only the latest child is tracked;
			// a new call replaces the earlier one.
			childRuntimeScope = new RuntimeScope(moduleTable,logWriter,errorWriter, this);
			return childRuntimeScope;
		}
		public void KillChildRuntimeScope()
		{
			// Drops the reference only; the child keeps its state, and KillScope no longer reaches
			// it.
			childRuntimeScope = null;
		}
		/// <summary>
		/// All global variables like tokenizer.Input live here
		/// these are the variables defined in the config file in the Vars section
		/// prefix eg MYPROGRAM
		/// 
		/// Usage:
		/// ApplicationConfig  configValues = RuntimeScope.ModuleEnvironment["MYPROGRAM"] as ApplicationConfig;
		/// </summary>
		static public HybridDictionary ModuleEnvironment
		{ 
			get{return moduleEnvironment;}
		}
		public HybridDictionary Environment
		{ 
			get{return localEnvironment;}
		}
		
		/// <summary>
		/// Where error and exception messages are written (Runtime.SetMessageWriter).
		/// </summary>
		public TextWriter ErrorWriter
		{
			get { return errorWriter; }
			set { errorWriter = value; }
		}    

		/// <summary>
		/// Module wide shared variables (data members)
		/// </summary>
		public HybridDictionary ModuleTable
		{   
			get { return moduleTable;}
		}
		/// <summary>
		/// System.Diagnostics.Debug.WriteLine(..), the output window
		/// </summary>
		public TextWriter LogWriter
		{ 
			get { return logWriter; }
			set { logWriter = value; }
		}		
		// The names the library functions in controlfunctions.cs use for the tables and the output writer.
		public HybridDictionary Variables { get { return ModuleTable; } }
		public HybridDictionary Storage { get { return Environment; } }
		public TextWriter OutputHandler { get { return LogWriter; } }
		
		/// <summary>
		/// Runs when clear is executed
		/// </summary>
		public void OnInterpret()
		{
			OpenBlock      = null;
			State       = 0;
			InProcedure     = false;
			// A fresh table on each clear or run, so locals from an earlier run are discarded.
			localEnvironment = new HybridDictionary();
			GotoTarget = 0;
			GotoLevel = 0;
		}      
		/// <summary>
		/// Runs when End is executed
		/// </summary>
		public void KillScope()
		{
			// State is set before taking the lock; the recursion then marks every descendant with
			// 16.
			State = DotBasic.Statements.ExitStatement.ExitProgram;
			lock (this)
			{
				if (childRuntimeScope != null) 
				{
					childRuntimeScope.KillScope();
				}
			}
		}
		private static void EnforceTrial(object sender, DotBasic.Runtime.LicenseEventArgs license_event)
		{
			if (license_event.Action != (int)DotBasic.Runtime.LicenseAction.TrialPeriodExpired)return;
			// Runs on the thread that raised TrialPeriodExpired, the timer callback, not the UI
			// thread.
			System.Windows.Forms.MessageBox.Show("The trial period of 30 minutes has expired.", "Trial period expired");
		}
	}
}
