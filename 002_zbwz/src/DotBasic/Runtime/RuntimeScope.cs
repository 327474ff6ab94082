using System;
using System.Collections.Specialized;
using System.IO;

using Grammatica.Interpreter;

namespace DotBasic.Runtime
{
	/// <summary>
	/// The scope the statements are executed in
	/// </summary>
	public class RuntimeScope : ExecutionEngineExceptionRecovery
	{
		RuntimeScope childRuntimeScope;
		public Block onOpen        = null;
		public int   state         = 0;
		public bool  onClose       = false;
		public int   lastDispSubId = 0;
		public int   lastCallSubId = 0;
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
		public RuntimeScope parentScope;
        
		static RuntimeScope()
		{
		    moduleEnvironment = new HybridDictionary(); 
			LicenseEvent += new LicenseEventHandler(EnforceTrial);
		}    

		public RuntimeScope(HybridDictionary moduleVars, TextWriter outputWriter, TextWriter messageWriter, RuntimeScope parent)
		{
			// OnInterpret creates localEnvironment, so Environment is never null after
			// construction.
			OnInterpret();
			errorWriter = messageWriter;
			moduleTable = moduleVars;
			logWriter   = outputWriter;  
			parentScope = parent;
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
		/// LogWriter.Write(Whatever), also system defined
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
		
		/// <summary>
		/// Runs when clear is executed
		/// </summary>
		public void OnInterpret()
		{
			onOpen      = null;
			state       = 0;
			onClose     = false;
			// A fresh table on each clear or run, so locals from an earlier run are discarded.
			localEnvironment = new HybridDictionary();
			lastDispSubId = 0;
			lastCallSubId = 0;
		}      
		/// <summary>
		/// Runs when End is executed
		/// </summary>
		public void KillScope()
		{
			// State is set before taking the lock; the recursion then marks every descendant with
			// 16.
			state = 16;
			lock (this)
			{
				if (childRuntimeScope != null) 
				{
					childRuntimeScope.KillScope();
				}
			}
		}
		private static void EnforceTrial(object sender, LicenseEventArgs license_event)
		{
			if (license_event.Action != (int)LicenseAction.TrialPeriodExpired)return;
			// Runs on the thread that raised TrialPeriodExpired, the timer callback, not the UI
			// thread.
			System.Windows.Forms.MessageBox.Show("The trial period of 30 minutes has expired.", "Trial period expired");
		}
	}
}
