// Replacement for the ANTLR 2 C# runtime, written for this project: only the members the
// generated lexer, parser and tree walker call. These event types exist only so that the
// debug interfaces and delegates in src/antlr/debug compile; nothing raises them.
namespace antlr.debug {
	using System;

	public class TokenEventArgs : EventArgs { }
	public class TraceEventArgs : EventArgs { }
	public class MessageEventArgs : EventArgs { }
	public class SemanticPredicateEventArgs : EventArgs { }
	public class NewLineEventArgs : EventArgs { }
	public class SyntacticPredicateEventArgs : EventArgs { }
	public class MatchEventArgs : EventArgs { }
}
