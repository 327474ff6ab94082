using System;
using System.IO;
using System.Runtime.Remoting;
using System.Collections;
using System.Collections.Specialized;
using DotBasic.Grammar;
using DotBasic.Runtime;
using DotBasic.Types;
using antlr;

namespace DotBasicRuntime {
	/// <summary>
	/// Parses script text and runs it against one context that is created once and kept across
	/// every call.
	/// </summary>
	public class Runtime : z_as_z
	{
		// Message passing for async eval.
		public const int ParserEventParseFailed = 1;
		/// <summary>
		/// Codes passed to ParserEvent: 1 when the parse rule throws, 2 when fetching the AST
		/// throws, 3 when building statements or starting the thread-based evaluation throws.
		/// </summary>
		public const int ParserEventTreeFailed = 2;
		public const int ParserEventBuildFailed = 3;

		public delegate void ParserEventHandler(object sender, RuntimeEventArgs e);
		/// <summary>
		/// These events are static, so handlers receive events from every Runtime instance, always
		/// with a null sender.
		/// </summary>
		public static event ParserEventHandler ParserEvent;
		public delegate void RuntimeEventHandler(object sender, RuntimeEventArgs e);
		public static event RuntimeEventHandler RuntimeEvent;

		RuntimeScope m_context;


		public Runtime(string license) {
			// Output and messages start on the console until SetOutputWriter and SetMessageWriter
			// replace them.
			m_context = new RuntimeScope(new HybridDictionary(), System.Console.Out, System.Console.Out, null);

			RegisterLicense(license);
			// Registers this instance in the context table under "_runtime_".
			m_context.ModuleTable["_runtime_"] = this;
		}

		/// <summary>
		/// Returns null if parsing fails or AsyncInterpret throws. The error goes to the message writer and
		/// is raised as code 3.
		/// </summary>
		public Engine EvalOnNewThread(string text, TextWriter writer) {
			System.Collections.ArrayList tree = Parse(text);
			if (tree==null) return null;

			Engine engine = new Engine(new Block(tree), m_context);

			try {
				engine.AsyncInterpret(writer);

			} catch (Exception e) {
                m_context.ErrorWriter.WriteLine(e.ToString());
                FireParserEvent(ParserEventBuildFailed, e.ToString());
				return null;
			}

			return engine;
		}


		public Value EvalOnCurrentThread(string text) {
			System.Collections.ArrayList tree = Parse(text);
			// An invalid script yields a new Undefined rather than null, so callers always get a
			// Value back.
			if (tree==null) return new Undefined();

			Engine engine = new Engine(new Block(tree), m_context);
			return engine.GetResult();
		}

		public void EvalBlock(Block block) {
			Engine engine = new Engine(block, m_context);
			engine.GetResult();
		}

		/// <summary>
		/// Parse a string containing one or more statements.
		/// </summary>
		/// <param name="s">The string to parse; leave out the trailing newline (as with fgets).</param>
		/// <returns>Parsed statements (null if invalid).</returns>
		public ArrayList Parse(string s) {
			antlr.CommonAST tree;
			// A newline is always appended, so input that already ends in one reaches the lexer
			// with two.
			System.IO.TextReader reader = new System.IO.StringReader(s + "\n");
			
			BasicLexer lex = new BasicLexer(reader);
			DotBasic.DotBasicParser parser = new DotBasic.DotBasicParser(lex);

			try {
				parser.module();
			} catch (Exception e) {
				FireParserEvent(ParserEventParseFailed, e.ToString());
				m_context.ErrorWriter.WriteLine(e.ToString());
				return null;
			}

			try {
				tree = (antlr.CommonAST)parser.getAST();
			} catch (Exception e) {
				FireParserEvent(ParserEventTreeFailed, e.ToString());
				m_context.ErrorWriter.WriteLine(e.ToString());
				return null;
			}

			DotBasic.Grammar.CodeTreeWalker walker = new DotBasic.Grammar.CodeTreeWalker();

			try {
				return walker.module(tree, new NodeFactory());
			} catch (Exception e) {
				FireParserEvent(ParserEventBuildFailed, e.ToString());
				m_context.ErrorWriter.WriteLine(e.ToString());
				return null;
			}
		}

		/// <summary>
		/// Handlers run synchronously on whichever thread raised the event.
		/// </summary>
		public static void FireParserEvent(int code, string val) {
			if (ParserEvent != null) {
				ParserEvent(null, new RuntimeEventArgs(code, val));
			}
		}

		public static void FireRuntimeEvent(int code, string val) {
			if (RuntimeEvent != null) {
				RuntimeEvent(null, new RuntimeEventArgs(code, val));
			}
		}

		public void SetMessageWriter(TextWriter writer) {
			m_context.ErrorWriter = writer;
		}

		public void SetOutputWriter(TextWriter writer) {
			m_context.LogWriter = writer;
		}


		public override string ToString() {
			return "DotBasic Runtime";
		}
		void RegisterLicense(string license) {
			// A null license skips registration.
			if (license != null) {
				z_at_z(1,license);
			}
		}
	}
}
