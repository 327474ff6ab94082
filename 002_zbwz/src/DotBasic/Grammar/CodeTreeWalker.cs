/*
 * Walks an already-built syntax tree for a BASIC-style script and turns its nodes into
 * DotBasic.Types.Value objects through calls on a DotBasic.Runtime.NodeFactory. module is the
 * entry point. From there control descends through statement, simpleStatement and
 * compoundStatement into declarations, loops, conditionals and a ladder of expression rules, and
 * the same factory is passed down every call. Each rule checks its root node type with match and
 * reads the children left to right. It then leaves the root's next sibling in the inherited field
 * retTree_, and the caller copies that into its own cursor at once. Children are built before
 * their parent, so the factory receives compiled Values, plain ArrayLists of them and raw AST
 * tokens for names and literals. A node of an unexpected type raises NoViableAltException or
 * MismatchedTokenException, and this code catches neither.
 */
namespace DotBasic.Grammar {
	#pragma warning disable 168
	#pragma warning disable 162


	using System;
	using antlr;
	using antlr.collections.impl;
	using Hashtable = System.Collections.Hashtable;
	using ArrayList = System.Collections.ArrayList;
	using antlr.collections;

	/// <summary>
	/// Tree parser that turns a script's tree into DotBasic.Types.Value objects, with one rule method per
	/// node type. Each rule takes the node to match and the factory f. It hands back the node to
	/// continue from through retTree_, which the caller must read right after the call; reading it
	/// later picks up whatever a deeper rule left there.
	/// </summary>
	public class CodeTreeWalker : antlr.TreeParser
	{
	/// <summary>
	/// Token type numbers. Nodes are matched by these numbers alone, so the tree passed in must use
	/// the same numbering. Each number is also the index of its name in tokenNames_; for example,
	/// tokenNames_[LT_] is the quoted name LT and tokenNames_[MODULE] is the quoted name MODULE.
	/// </summary>
	public const int EOF=1;
	public const int NULL_TREE_LOOKAHEAD=3;
	public const int ALPHA=4;
	public const int APOSTROPHE=5;
	public const int COLON=6;
	public const int COMMA=7;
	public const int DIGIT=8;
	public const int DOLLAR=9;
	public const int DOT=10;
	public const int LBRACKET=11;
	public const int LETTER=12;
	public const int LINE_CONTINUATION=13;
	public const int LPAREN=14;
	public const int RBRACKET=15;
	public const int RPAREN=16;
	public const int SEMI=17;
	public const int AND=18;
	public const int ASSIGN=19;
	public const int CONCAT=20;
	public const int DIV=21;
	public const int EQ=22;
	public const int EQV=23;
	public const int GE=24;
	public const int GT=25;
	public const int INT_DIV=26;
	public const int LE=27;
	public const int LIKE=28;
	public const int LT_=29;
	public const int MINUS=30;
	public const int MOD=31;
	public const int MUL=32;
	public const int NOT=33;
	public const int NOT_EQ=34;
	public const int OR=35;
	public const int PLUS=36;
	public const int POWER=37;
	public const int XOR=38;
	public const int AS=39;
	public const int CASE=40;
	public const int CONST=41;
	public const int DECLARE=42;
	public const int DIM=43;
	public const int DO=44;
	public const int EACH=45;
	public const int ELSE=46;
	public const int ELSEIF=47;
	public const int END=48;
	public const int ENDIF=49;
	public const int ERROR=50;
	public const int EXIT=51;
	public const int FALSE=52;
	public const int FOR=53;
	public const int FORM=54;
	public const int FUNCTION=55;
	public const int GLOBAL=56;
	public const int GOTO=57;
	public const int IF=58;
	public const int IN=59;
	public const int LET=60;
	public const int LOOP=61;
	public const int MAP=62;
	public const int MSGBOX=63;
	public const int NEW=64;
	public const int NEXT=65;
	public const int NOTHING=66;
	public const int NULL=67;
	public const int ON=68;
	public const int PROPERTY=69;
	public const int PUBLIC=70;
	public const int RESUME=71;
	public const int SELECT=72;
	public const int SET=73;
	public const int STEP=74;
	public const int SUB=75;
	public const int THEN=76;
	public const int TO=77;
	public const int TRUE=78;
	public const int UNTIL=79;
	public const int WEND=80;
	public const int WHILE=81;
	public const int WITH=82;
	public const int DATE_LITERAL=83;
	public const int FLOAT_LITERAL=84;
	public const int INTEGER_LITERAL=85;
	public const int STRING_LITERAL=86;
	public const int UNDERSCORE=87;
	public const int NEWLINE=88;
	public const int ID=89;
	public const int LABEL=90;
	public const int COMMENT=91;
	public const int WS=92;
	public const int ADDITIVE_EXPR=93;
	public const int ADDITIVE_TAIL=94;
	public const int ASSIGN_TARGET=95;
	public const int ASSIGN_VALUE=96;
	public const int ASSIGNMENT=97;
	public const int COMPOUND_STATEMENT=98;
	public const int CALL=99;
	public const int COMPARISON_EXPR=100;
	public const int COMPARISON_TAIL=101;
	public const int CONST_DECL=102;
	public const int DIM_DECL=103;
	public const int DO_STATEMENT=104;
	public const int DO_PRE_CONDITION=105;
	public const int DO_POST_CONDITION=106;
	public const int LOOP_CONDITION=107;
	public const int ELSEIF_CLAUSE=108;
	public const int ELSE_CLAUSE=109;
	public const int ON_ERROR=110;
	public const int EXIT_STATEMENT=111;
	public const int POWER_EXPR=112;
	public const int POWER_TAIL=113;
	public const int VALUE_EXPR=114;
	public const int ARGUMENT_LIST=115;
	public const int FOR_EACH=116;
	public const int FOR_TO=117;
	public const int FOR_STEP=118;
	public const int FOR_STATEMENT=119;
	public const int FORM_DECL=120;
	public const int PARAMETERS=121;
	public const int FUNCTION_DECL=122;
	public const int GLOBAL_DECL=123;
	public const int GOTO_STATEMENT=124;
	public const int IDENTIFIER=125;
	public const int IF_STATEMENT=126;
	public const int INDEX=127;
	public const int INDEX_LIST=128;
	public const int INDEXED_NAME=129;
	public const int INT_DIV_EXPR=130;
	public const int INT_DIV_TAIL=131;
	public const int LABEL_STATEMENT=132;
	public const int CONDITION=133;
	public const int MAPPING=134;
	public const int MAP_DECL=135;
	public const int MEMBER_PATH=136;
	public const int MOD_EXPR=137;
	public const int MOD_TAIL=138;
	public const int MSGBOX_STATEMENT=139;
	public const int MUL_EXPR=140;
	public const int MUL_TAIL=141;
	public const int NEW_EXPR=142;
	public const int PRIMARY=143;
	public const int BOOLEAN_VALUE=144;
	public const int DATE_VALUE=145;
	public const int FLOAT_VALUE=146;
	public const int REFERENCE=147;
	public const int INTEGER_VALUE=148;
	public const int NOTHING_VALUE=149;
	public const int NULL_VALUE=150;
	public const int STRING_VALUE=151;
	public const int AND_EXPR=152;
	public const int AND_TAIL=153;
	public const int EXPRESSION=154;
	public const int EQV_TAIL=155;
	public const int OR_EXPR=156;
	public const int OR_TAIL=157;
	public const int XOR_EXPR=158;
	public const int XOR_TAIL=159;
	public const int RESUME_NEXT=160;
	public const int CASE_ELSE=161;
	public const int CASE_VALUES=162;
	public const int CASE_CLAUSE=163;
	public const int SELECT_STATEMENT=164;
	public const int SIMPLE_STATEMENT=165;
	public const int MODULE=166;
	public const int STATEMENT=167;
	public const int CONCAT_EXPR=168;
	public const int CONCAT_TAIL=169;
	public const int SUB_DECL=170;
	public const int UNARY_EXPR=171;
	public const int NEGATE=172;
	public const int NOT_EXPR=173;
	public const int UNARY_PLUS=174;
	public const int WHILE_STATEMENT=175;
	public CodeTreeWalker()
	{
		// Hands the base class the name table that goes with the numbers above.
		tokenNames = tokenNames_;
	}

	/// <summary>
	/// Matches the MODULE root and returns one result per STATEMENT child, in order. No
	/// children give an empty ArrayList. The loop stops at the first child of another type, and the
	/// remaining children are skipped without error.
	/// </summary>
	public  ArrayList  module(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		// The list is created up front, so a MODULE with no STATEMENT children still returns an
		// empty list rather than null.
		ArrayList cexprs = new ArrayList();
		
		
		DotBasic.Types.Value cexpr = null;
		// root is kept because _t walks into the children. The closing steps read root's next
		// sibling, so the caller resumes after this whole subtree however many children were
		// consumed, and unread trailing children are passed over silently.
		AST root = _t;
		match(_t, MODULE);
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			// An exhausted child list is replaced by ASTNULL, whose type is NULL_TREE_LOOKAHEAD
			// and matches no STATEMENT test, so the loop ends instead of dereferencing null.
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				cexpr=statement(_t, f);
				// Copying retTree_ is what moves _t on to the next child. Without it, the next
				// pass would call statement on the same node again and the loop would never end.
				_t = retTree_;
				cexprs.Add((DotBasic.Types.Value) cexpr);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		// The cursor is rewound to this rule's own root before stepping to its sibling, throwing
		// away wherever the child loop stopped.
		_t = root;
		_t = _t.getNextSibling();
		// Set last so that it reflects this rule and not the last statement walked inside it.
		retTree_ = _t;
		return cexprs;
	}
	
	public  DotBasic.Types.Value  statement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, STATEMENT);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		// Exactly one child decides the kind of statement. An empty STATEMENT becomes ASTNULL and
		// falls to the default branch, and any children after the first are skipped when the rule
		// returns from root's sibling.
		switch ( _t.Type )
		{
		case COMPOUND_STATEMENT:
		{
			cexpr=compoundStatement(_t, f);
			_t = retTree_;
			break;
		}
		case SIMPLE_STATEMENT:
		{
			cexpr=simpleStatement(_t, f);
			_t = retTree_;
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  additiveExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, ADDITIVE_EXPR);
		_t = _t.getFirstChild();
		// The first child is always a MOD_EXPR operand, and ADDITIVE_TAIL siblings each fold one
		// more operand in. With operator tokens o1 and o2, operands a, b and c give
		// CreateAdditive(o2, CreateAdditive(o1, a, b), c).
		cexpr=modExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == ADDITIVE_TAIL)) {
				// cexpr goes in as the left side and is replaced by the combined result, which
				// becomes the left side for the next tail. This is what makes the chain
				// left-associative.
				cexpr=additiveTail(_t, f, cexpr);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  modExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, MOD_EXPR);
		_t = _t.getFirstChild();
		// Operands come from intDivExpression, so integer division binds tighter than Mod in this
		// ladder. Because additiveExpression in turn uses MOD_EXPR operands, a + b Mod c groups b
		// Mod c first.
		cexpr=intDivExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == MOD_TAIL)) {
				// MOD_TAIL carries no operator token; the node type alone selects CreateModulo.
				cexpr=modTail(_t, f, cexpr);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Unlike most _TAIL rules, this one carries its operator as the first child token and hands it
	/// to the factory. comparisonTail and mulTail do the same; the other _TAIL rules have no
	/// operator token.
	/// </summary>
	public  DotBasic.Types.Value  additiveTail(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value lhs
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST o = null;
		DotBasic.Types.Value rhs = null;
		
		AST root = _t;
		match(_t, ADDITIVE_TAIL);
		_t = _t.getFirstChild();
		// The operator child is required: a TAIL node without children throws
		// MismatchedTokenException before the right operand is read.
		o = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		// The right operand is a single modExpression and not another additive expression, so
		// further operators are left to the caller's loop.
		rhs=modExpression(_t, f);
		_t = retTree_;
		
		// o is the raw operator token. Which operation it stands for is left to the factory; this
		// rule does not look at its text.
		cexpr = f.CreateAdditive(o, lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  forTo(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, FOR_TO);
		_t = _t.getFirstChild();
		// Only the first child is read. Any further children of FOR_TO are skipped by the jump to
		// root's sibling, and the end value is returned unwrapped for forStatement to pass to
		// CreateFor.
		cexpr=valueExpression(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  void  assignTarget(AST _t,
		DotBasic.Runtime.NodeFactory f
		, ArrayList lhs
	)
					 {
		
		DotBasic.Types.Value cexpr = null;
		
		AST root = _t;
		match(_t, ASSIGN_TARGET);
		_t = _t.getFirstChild();
		cexpr=reference(_t, f);
		_t = retTree_;
		// The target is appended to the caller's list instead of being returned, which lets
		// assignment gather several targets in tree order.
		lhs.Add(cexpr);
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
	}
	
	/// <summary>
	/// Only a plain name (IDENTIFIER) or an INDEXED_NAME can be a reference; anything else throws
	/// NoViableAltException.
	/// </summary>
	public  DotBasic.Types.Value  reference(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, REFERENCE);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		// An empty REFERENCE becomes ASTNULL here and falls to the default branch, as does any
		// literal or call.
		switch ( _t.Type )
		{
		case IDENTIFIER:
		{
			cexpr=identifier(_t, f);
			_t = retTree_;
			break;
		}
		case INDEXED_NAME:
		{
			cexpr=indexedName(_t, f);
			_t = retTree_;
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  assignValue(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, ASSIGN_VALUE);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		// The right side is either a plain value or a NEW expression. An empty ASSIGN_VALUE, or
		// one holding any other type, throws NoViableAltException.
		switch ( _t.Type )
		{
		case VALUE_EXPR:
		{
			cexpr=valueExpression(_t, f);
			_t = retTree_;
			break;
		}
		case NEW_EXPR:
		{
			cexpr=newExpression(_t, f);
			_t = retTree_;
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  valueExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, VALUE_EXPR);
		_t = _t.getFirstChild();
		// VALUE_EXPR is a thin wrapper: its single EXPRESSION child is compiled and returned as
		// is, with no extra factory call.
		cexpr=expression(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  newExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST n = null;
		
		AST root = _t;
		match(_t, NEW_EXPR);
		_t = _t.getFirstChild();
		// Only the token right after NEW_EXPR is kept. It reaches CreateNew unevaluated, and any
		// further children are ignored.
		n = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		cexpr = f.CreateNew(n);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Top of the expression ladder: expression (eqv), then xor, or, and, comparison, concat,
	/// additive, mod, intDiv, mul and power, then unaryExpression and primary, each binding tighter
	/// than the one before. Every level reads one operand, then folds
	/// zero or more _TAIL nodes onto it from the left: operands a, b, c give f(f(a, b), c).
	/// </summary>
	public  DotBasic.Types.Value  expression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, EXPRESSION);
		_t = _t.getFirstChild();
		// The first operand comes from xorExpression, so Eqv is the loosest-binding operator in
		// the whole ladder.
		cexpr=xorExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EQV_TAIL)) {
				// EQV_TAIL carries no operator token. Each one folds an xorExpression into the
				// running result through CreateEqv, from the left.
				cexpr=eqvTail(_t, f, cexpr);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// One or more targets, then exactly one value. All targets are collected in order and passed
	/// with the single value, so two ASSIGN_TARGET children give a two-element lhs. A node with
	/// no target throws NoViableAltException.
	/// </summary>
	public  DotBasic.Types.Value  assignment(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		ArrayList lhs = new ArrayList();
		DotBasic.Types.Value rhs = null;
		
		AST root = _t;
		match(_t, ASSIGNMENT);
		_t = _t.getFirstChild();
		{
		// count records how many targets have been read. This makes the loop one-or-more: the
		// first non-target child ends the list only after at least one target.
		int count=0;
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == ASSIGN_TARGET)) {
				assignTarget(_t, f, lhs);
				_t = retTree_;
			}
			else {
				if (count >= 1) { break; } else {throw new NoViableAltException(_t);}
			}
			
			count++;
		}
		}    // ( ... )+
		// Whatever node follows the last target must be ASSIGN_VALUE. assignValue's match throws
		// when it is anything else, including ASTNULL at the end of the children.
		rhs=assignValue(_t, f);
		_t = retTree_;
		
		// Targets are compiled before the value, so the factory gets finished references and the
		// finished right side in one call.
		cexpr = f.CreateAssignment(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  compoundStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value result = null;
		
		
		AST root = _t;
		match(_t, COMPOUND_STATEMENT);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		// Ten node types are accepted here. Each branch hands off to its own rule and returns that
		// result unchanged; this rule adds no factory call of its own.
		switch ( _t.Type )
		{
		case DO_STATEMENT:
		{
			result=doStatement(_t, f);
			_t = retTree_;
			break;
		}
		case FOR_EACH:
		{
			result=forEachStatement(_t, f);
			_t = retTree_;
			break;
		}
		case FOR_STATEMENT:
		{
			result=forStatement(_t, f);
			_t = retTree_;
			break;
		}
		case FORM_DECL:
		{
			result=formDeclaration(_t, f);
			_t = retTree_;
			break;
		}
		case FUNCTION_DECL:
		{
			result=functionDeclaration(_t, f);
			_t = retTree_;
			break;
		}
		case IF_STATEMENT:
		{
			result=ifStatement(_t, f);
			_t = retTree_;
			break;
		}
		case MAP_DECL:
		{
			result=mapDeclaration(_t, f);
			_t = retTree_;
			break;
		}
		case SELECT_STATEMENT:
		{
			result=selectStatement(_t, f);
			_t = retTree_;
			break;
		}
		case SUB_DECL:
		{
			result=subDeclaration(_t, f);
			_t = retTree_;
			break;
		}
		case WHILE_STATEMENT:
		{
			result=whileStatement(_t, f);
			_t = retTree_;
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return result;
	}
	
	public  DotBasic.Types.Value  doStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, DO_STATEMENT);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		// The two forms differ in child order. DO_PRE_CONDITION lists the LOOP_CONDITION before
		// its statements, and DO_POST_CONDITION lists it after them.
		switch ( _t.Type )
		{
		case DO_PRE_CONDITION:
		{
			cexpr=doPreCondition(_t, f);
			_t = retTree_;
			break;
		}
		case DO_POST_CONDITION:
		{
			cexpr=doPostCondition(_t, f);
			_t = retTree_;
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Children are the loop variable token, the value expression to iterate, then zero or more
	/// statements. Unlike forStatement there is no FOR_TO or FOR_STEP node.
	/// </summary>
	public  DotBasic.Types.Value  forEachStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST var = null;
		DotBasic.Types.Value start_expr = null;
		DotBasic.Types.Value el = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, FOR_EACH);
		_t = _t.getFirstChild();
		// var is the loop variable token itself and is passed on raw. A FOR_EACH with no children
		// throws before anything is compiled.
		var = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		// The second child must be VALUE_EXPR; valueExpression's match throws otherwise.
		start_expr=valueExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				el=statement(_t, f);
				_t = retTree_;
				elist.Add(el);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		// The cursor is moved to root's sibling before the factory call, but it is published
		// through retTree_ only after the call.
		_t = root;
		_t = _t.getNextSibling();
		
		// The factory runs after every body statement has been compiled, so elist is complete. An
		// empty body gives an empty list, not null.
		cexpr = f.CreateForEach(var, start_expr, elist)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Children are read in a fixed order: loop variable token, start value, FOR_TO, FOR_STEP,
	/// then zero or more statements. The variable token goes to the factory unevaluated.
	/// </summary>
	public  DotBasic.Types.Value  forStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST var = null;
		DotBasic.Types.Value start_expr = null;
		DotBasic.Types.Value end_expr = null;
		DotBasic.Types.Value step_expr = null;
		DotBasic.Types.Value el = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, FOR_STATEMENT);
		_t = _t.getFirstChild();
		// As in forEachStatement, the variable is the first child and stays a raw token.
		var = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		start_expr=valueExpression(_t, f);
		_t = retTree_;
		// FOR_TO and FOR_STEP are both required, and in this order. A missing or swapped node
		// makes match throw MismatchedTokenException.
		end_expr=forTo(_t, f);
		_t = retTree_;
		// forStep returns IntegerValue(1) when its node is empty, so step_expr is never null here.
		step_expr=forStep(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				el=statement(_t, f);
				_t = retTree_;
				elist.Add(el);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		
		// With no step value, CreateFor receives the start value, the compiled end value and
		// IntegerValue(1), with the body in tree order.
		cexpr = f.CreateFor(var, start_expr, end_expr, step_expr, elist)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  formDeclaration(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST index = null;
		DotBasic.Types.Value el = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, FORM_DECL);
		_t = _t.getFirstChild();
		// index is the first child token, kept raw; every STATEMENT after it becomes part of the
		// body.
		index = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				el=statement(_t, f);
				_t = retTree_;
				elist.Add(el);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		
		// A FORM_DECL holding only its first token still reaches the factory, with an empty elist.
		cexpr = f.CreateForm(index, elist)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// PARAMETERS is optional. When the next child is a STATEMENT or nothing at all, args is
	/// passed empty; any other node throws.
	/// </summary>
	public  DotBasic.Types.Value  functionDeclaration(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST name = null;
		DotBasic.Types.Value el = null;
		ArrayList args = new ArrayList();
		ArrayList stmts = new ArrayList();
		AST root = _t;
		match(_t, FUNCTION_DECL);
		_t = _t.getFirstChild();
		// name is kept as a token for the factory and is never compiled.
		name = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		// ASTNULL here means the declaration holds a name and nothing else, which gives an empty
		// args and an empty body.
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case PARAMETERS:
		{
			// parameters fills args with raw tokens. It takes no factory because nothing in the
			// list is compiled.
			parameters(_t, args);
			_t = retTree_;
			break;
		}
		// A body that starts directly after the name, or no body at all, leaves args empty without
		// error.
		case NULL_TREE_LOOKAHEAD:
		case STATEMENT:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				el=statement(_t, f);
				_t = retTree_;
				stmts.Add(el);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		
		// args holds AST tokens while stmts holds compiled Values, so the two lists have different
		// element types.
		cexpr = f.CreateFunction(name, args, stmts)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Children are the condition, the then-statements, any number of ELSEIF_CLAUSE clauses, and an
	/// optional ELSE_CLAUSE that must come last. Any other trailing node throws. else_stmts stays an empty
	/// list when there is no ELSE_CLAUSE.
	/// </summary>
	public  DotBasic.Types.Value  ifStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		DotBasic.Types.Value cond = null;
		DotBasic.Types.Value el = null;
		object[] elif = null;
		ArrayList stmts = new ArrayList();
		ArrayList elif_stmts = new ArrayList();
		ArrayList else_stmts = new ArrayList();
		AST root = _t;
		match(_t, IF_STATEMENT);
		_t = _t.getFirstChild();
		// The condition must be the first child; condition's match throws otherwise.
		cond=condition(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				el=statement(_t, f);
				_t = retTree_;
				stmts.Add(el);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == ELSEIF_CLAUSE)) {
				elif=elseIfClause(_t, f);
				_t = retTree_;
				// Each entry is the object[2] returned by elseIfClause: [0] the condition Value,
				// [1] an ArrayList of statements. Two ElseIf clauses give elif_stmts a Count of 2.
				elif_stmts.Add(elif);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		// After the ElseIf loop only ELSE_CLAUSE or the end of the children is accepted. A
		// STATEMENT found here also throws, so then-statements may only come before the clauses.
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case ELSE_CLAUSE:
		{
			elseClause(_t, f, else_stmts);
			_t = retTree_;
			break;
		}
		case NULL_TREE_LOOKAHEAD:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		_t = root;
		_t = _t.getNextSibling();
		
		// All three lists are created in this rule and passed even when empty, so the factory gets
		// no null list.
		cexpr = f.CreateIf(cond, stmts, elif_stmts, else_stmts)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Unlike functionDeclaration, this rule requires a MAPPING. parameters is optional, but
	/// mapping is always called and matches that node.
	/// </summary>
	public  DotBasic.Types.Value  mapDeclaration(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST subr_name = null;
		ArrayList args = new ArrayList();
		ArrayList spec = new ArrayList();
		AST root = _t;
		match(_t, MAP_DECL);
		_t = _t.getFirstChild();
		// subr_name is the first child token, passed raw.
		subr_name = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		if (_t == null) _t = ASTNULL;
		// Unlike the function and sub rules, an empty tail is not allowed. Only PARAMETERS or
		// MAPPING may follow the name, so a bare MAP_DECL throws here.
		switch ( _t.Type )
		{
		case PARAMETERS:
		{
			parameters(_t, args);
			_t = retTree_;
			break;
		}
		case MAPPING:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		// After an optional PARAMETERS, the next child must be MAPPING. spec is filled with
		// strings in the positional layout described on mapping.
		mapping(_t, spec);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		
		// args holds raw tokens and spec holds strings, so no part of a map declaration is
		// compiled through the factory before this call.
		cexpr = f.CreateMapFunction(subr_name, args, spec)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Children are the tested value, zero or more CASE_CLAUSE nodes, then a CASE_ELSE. The
	/// CASE_ELSE is mandatory even when it holds no statements; without it match throws.
	/// </summary>
	public  DotBasic.Types.Value  selectStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		DotBasic.Types.Value expr = null;
		ArrayList conds = new ArrayList();
		ArrayList stmts = new ArrayList();
		AST root = _t;
		match(_t, SELECT_STATEMENT);
		_t = _t.getFirstChild();
		// The tested value comes first. Each CASE_CLAUSE after it appends one [values, statements]
		// pair to conds.
		expr=valueExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == CASE_CLAUSE)) {
				// caseClause appends to conds itself, so clause order in conds follows tree order.
				caseClause(_t, f, conds);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		// Case Else is optional, as the parser has it.
		if (_t.Type == CASE_ELSE) {
		// _t cannot be null here, because the loop above turned null into ASTNULL. Without a
		// CASE_ELSE, stmts stays empty, so the factory receives the same empty list whether Case
		// Else is absent or has no statements.
		caseElse(_t, f, stmts);
		_t = retTree_;
		}
		_t = root;
		_t = _t.getNextSibling();
		
		// Children after the CASE_ELSE, or any non-clause node that stopped the loop, are skipped
		// when the cursor jumps to root's sibling.
		cexpr = f.CreateSelect(expr, conds, stmts)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  subDeclaration(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST its = null;
		DotBasic.Types.Value el = null;
		ArrayList next = new ArrayList();
		ArrayList stmts = new ArrayList();
		AST root = _t;
		match(_t, SUB_DECL);
		_t = _t.getFirstChild();
		// its holds the first child token and next the parameter tokens, in the same layout and
		// with the same optional-PARAMETERS rules as functionDeclaration.
		its = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case PARAMETERS:
		{
			// Parameter tokens are appended to next in tree order; none are compiled.
			parameters(_t, next);
			_t = retTree_;
			break;
		}
		case NULL_TREE_LOOKAHEAD:
		case STATEMENT:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				el=statement(_t, f);
				_t = retTree_;
				stmts.Add(el);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		
		// CreateSub gets the same argument shapes as CreateFunction: a token, a list of tokens and
		// a list of compiled statements.
		cexpr = f.CreateSub(its, next, stmts)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  whileStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		DotBasic.Types.Value expr = null;
		DotBasic.Types.Value el = null;
		ArrayList stmts = new ArrayList();
		AST root = _t;
		match(_t, WHILE_STATEMENT);
		_t = _t.getFirstChild();
		// The CONDITION must come first. The body statements after it may be absent, which gives
		// an empty stmts.
		expr=condition(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				el=statement(_t, f);
				_t = retTree_;
				stmts.Add(el);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		
		// The condition is compiled once here, before the body, since both are built bottom-up
		// ahead of the factory call.
		cexpr = f.CreateWhile(expr, stmts)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  doPreCondition(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		object[] cond = null;
		DotBasic.Types.Value el = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, DO_PRE_CONDITION);
		_t = _t.getFirstChild();
		// cond is the object[2] pair from loopCondition, passed on without unpacking.
		cond=loopCondition(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				el=statement(_t, f);
				_t = retTree_;
				elist.Add(el);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		
		// A pre-condition loop with no body still reaches the factory, with an empty elist.
		cexpr = f.CreateDoPreCondition(cond, elist)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  doPostCondition(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		object[] cond = null;
		DotBasic.Types.Value el = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, DO_POST_CONDITION);
		_t = _t.getFirstChild();
		{		// ( ... )*
		// Statements come before the condition in this node. The loop stops at the first
		// non-STATEMENT, which must then be LOOP_CONDITION.
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				el=statement(_t, f);
				_t = retTree_;
				elist.Add(el);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		// A DO_POST_CONDITION that ends after its statements throws here, because loopCondition's
		// match sees ASTNULL.
		cond=loopCondition(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		
		// The pair has the same shape as in doPreCondition, so the factory can unpack both alike.
		cexpr = f.CreateDoPostCondition(cond, elist)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	public  object[]  loopCondition(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		// The array is created up front, but it is filled only after both children have been read,
		// so an exception leaves nothing half-built for the caller.
		object[] objs = new object [2];
		
		AST name = null;
		DotBasic.Types.Value expr = null;
		
		AST root = _t;
		match(_t, LOOP_CONDITION);
		_t = _t.getFirstChild();
		// The first child is stored unevaluated; the compiled CONDITION after it follows.
		name = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		expr=condition(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		
		// Callers get an object[2] and must cast by position: [0] is an AST token, [1] a
		// DotBasic.Types.Value.
		objs[0] = name;
		objs[1] = expr;
		retTree_ = _t;
		return objs;
		
	}
	
	public  DotBasic.Types.Value  condition(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value expr = null;
		
		
		AST root = _t;
		match(_t, CONDITION);
		_t = _t.getFirstChild();
		// CONDITION is a thin wrapper: its EXPRESSION child is compiled and returned with no extra
		// factory call.
		expr=expression(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return expr;
	}
	
	public  object[]  elseIfClause(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		// A pair is returned rather than a Value because no factory call happens here. ifStatement
		// collects the pairs and passes them all to CreateIf.
		object[] objs = new object [2];
		
		DotBasic.Types.Value expr = null;
		DotBasic.Types.Value cexpr = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, ELSEIF_CLAUSE);
		_t = _t.getFirstChild();
		// The clause's own condition comes first; the statements after it are its body.
		expr=condition(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				cexpr=statement(_t, f);
				_t = retTree_;
				elist.Add(cexpr);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		
		// [0] holds the condition Value and [1] the ArrayList of statements, which may be empty.
		objs[0] = expr;
		objs[1] = elist;
		retTree_ = _t;
		return objs;
		
	}
	
	public  void  elseClause(AST _t,
		DotBasic.Runtime.NodeFactory f
		, ArrayList else_stmts
	)
					 {
		
		DotBasic.Types.Value cexpr = null;
		
		AST root = _t;
		match(_t, ELSE_CLAUSE);
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				cexpr=statement(_t, f);
				_t = retTree_;
				// Statements go straight into the list owned by ifStatement, so this rule returns
				// nothing.
				else_stmts.Add(cexpr);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
	}
	
	public  DotBasic.Types.Value  onErrorStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		
		AST root = _t;
		match(_t, ON_ERROR);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		// Only a GOTO_STATEMENT or RESUME_NEXT child is accepted. An empty ON_ERROR, or any other
		// type, throws NoViableAltException.
		switch ( _t.Type )
		{
		case GOTO_STATEMENT:
		{
			lit=gotoStatement(_t, f);
			_t = retTree_;
			break;
		}
		case RESUME_NEXT:
		{
			lit=resumeNext(_t, f);
			_t = retTree_;
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		// No factory call wraps the result, so the Value from CreateGoto or CreateResumeNext is
		// what the On Error statement yields.
		return lit;
	}
	
	/// <summary>
	/// The only child must be of type RESUME. It is checked but not passed on; the factory call
	/// takes no tree argument.
	/// </summary>
	public  DotBasic.Types.Value  resumeNext(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		
		AST root = _t;
		match(_t, RESUME_NEXT);
		_t = _t.getFirstChild();
		// match throws MismatchedTokenException if the child is missing or is not a RESUME token.
		match(_t, RESUME);
		_t = _t.getNextSibling();
		
		// No tree node is passed, so any text on the RESUME token is not used.
		lit = f.CreateResumeNext();
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  gotoStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		AST str = null;
		
		AST root = _t;
		match(_t, GOTO_STATEMENT);
		_t = _t.getFirstChild();
		// The target token goes to CreateGoto unevaluated. A GOTO_STATEMENT with no child throws
		// below.
		str = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		lit = f.CreateGoto(str);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  exitStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		AST num = null;
		
		AST root = _t;
		match(_t, EXIT_STATEMENT);
		_t = _t.getFirstChild();
		// num is whatever single token follows. Its kind and text are left to CreateExit, and
		// further children are skipped.
		num = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		lit = f.CreateExit(num);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  powerExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value bexpr = null;
		
		
		AST root = _t;
		match(_t, POWER_EXPR);
		_t = _t.getFirstChild();
		// Operands are unaryExpression nodes, so a sign or Not is applied to its operand before
		// the power. Operands a, b and c give CreatePower(CreatePower(a, b), c), folding from the
		// left.
		bexpr=unaryExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == POWER_TAIL)) {
				// Each POWER_TAIL consumes exactly one more operand and returns the combined Value
				// as the new left side.
				bexpr=powerTail(_t, f, bexpr);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return bexpr;
	}
	
	public  DotBasic.Types.Value  unaryExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value bexpr = null;
		
		
		AST root = _t;
		match(_t, UNARY_EXPR);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		// Negation, Not and unary plus each take a primary and not another unaryExpression, so two
		// prefixes in a row cannot nest here. Anything else throws.
		switch ( _t.Type )
		{
		case NEGATE:
		{
			bexpr=negate(_t, f);
			_t = retTree_;
			break;
		}
		case NOT_EXPR:
		{
			bexpr=notExpression(_t, f);
			_t = retTree_;
			break;
		}
		case UNARY_PLUS:
		{
			bexpr=unaryPlus(_t, f);
			_t = retTree_;
			break;
		}
		case PRIMARY:
		{
			bexpr=primary(_t, f);
			_t = retTree_;
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return bexpr;
	}
	
	/// <summary>
	/// The right operand is a unaryExpression, not a powerExpression, so each POWER_TAIL node holds
	/// exactly one operand.
	/// </summary>
	public  DotBasic.Types.Value  powerTail(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value lhs
	)
					 {
		DotBasic.Types.Value bexpr = null;
		
		DotBasic.Types.Value r = null;
		
		AST root = _t;
		match(_t, POWER_TAIL);
		_t = _t.getFirstChild();
		// The tail's only child is its operand; there is no operator token to skip.
		r=unaryExpression(_t, f);
		_t = retTree_;
		
		// CreatePower gets only the two operands; the node type alone selects the operation.
		bexpr = f.CreatePower(lhs, r)
		;
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return bexpr;
	}
	
	public  DotBasic.Types.Value  call(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST name = null;
		ArrayList args = new ArrayList();
		
		AST root = _t;
		match(_t, CALL);
		_t = _t.getFirstChild();
		// name is the callee token, passed raw.
		name = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		// ASTNULL means the call has a name only. args then stays empty and CreateCall still runs.
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case ARGUMENT_LIST:
		{
			argumentList(_t, f, args);
			_t = retTree_;
			break;
		}
		// A call with no arguments is accepted silently; any child other than ARGUMENT_LIST
		// throws.
		case NULL_TREE_LOOKAHEAD:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		
		// args holds compiled expressions in argument order.
		cexpr = f.CreateCall(name, args);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  void  argumentList(AST _t,
		DotBasic.Runtime.NodeFactory f
		, ArrayList list
	)
					 {
		
		DotBasic.Types.Value cexpr = null;
		
		AST root = _t;
		match(_t, ARGUMENT_LIST);
		_t = _t.getFirstChild();
		{
		// count turns the loop into one-or-more: zero EXPRESSION children throw, while after the
		// first one any other node or the end closes the list.
		int count=0;
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPRESSION)) {
				cexpr=expression(_t, f);
				_t = retTree_;
				// Values are appended to the caller's list in argument order, so three EXPRESSION
				// children give three entries.
				list.Add(cexpr);
			}
			else {
				if (count >= 1) { break; } else {throw new NoViableAltException(_t);}
			}
			
			count++;
		}
		}    // ( ... )+
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
	}
	
	public  DotBasic.Types.Value  comparisonExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, COMPARISON_EXPR);
		_t = _t.getFirstChild();
		// Operands come from concatExpression, so concatenation binds tighter than comparison.
		cexpr=concatExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == COMPARISON_TAIL)) {
				// Comparisons chain from the left: with operator tokens o1 and o2, a, b and c give
				// CreateComparison(o2, CreateComparison(o1, a, b), c).
				cexpr=comparisonTail(_t, f, cexpr);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  concatExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, CONCAT_EXPR);
		_t = _t.getFirstChild();
		// Operands come from additiveExpression, so addition and subtraction are applied before
		// concatenation.
		cexpr=additiveExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == CONCAT_TAIL)) {
				// Each CONCAT_TAIL folds one more additive operand in, from the left, with no
				// operator token.
				cexpr=concatTail(_t, f, cexpr);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  comparisonTail(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value lhs
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST o = null;
		DotBasic.Types.Value rhs = null;
		
		AST root = _t;
		match(_t, COMPARISON_TAIL);
		_t = _t.getFirstChild();
		// o is the comparison operator token, read first and passed raw. A COMPARISON_TAIL with no
		// children throws before the right operand is read.
		o = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		rhs=concatExpression(_t, f);
		_t = retTree_;
		
		// The operator token is passed unread, so one factory method covers every comparison kind.
		cexpr = f.CreateComparison(o, lhs, rhs)
		;
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  constDeclaration(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST methd = null;
		DotBasic.Types.Value arr = null;
		
		AST root = _t;
		match(_t, CONST_DECL);
		_t = _t.getFirstChild();
		// methd holds the first child token, kept raw, and only the single VALUE_EXPR after it is
		// compiled. Further children are ignored.
		methd = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		// The second child must be VALUE_EXPR, or valueExpression's match throws.
		arr=valueExpression(_t, f);
		_t = retTree_;
		
		cexpr = f.CreateConst(methd, arr);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  dimDeclaration(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		ArrayList elist = null;
		
		AST root = _t;
		match(_t, DIM_DECL);
		_t = _t.getFirstChild();
		// path is given the first child itself, not a root, and reads all the siblings after it. A
		// DIM_DECL with no children makes path throw NoViableAltException.
		elist=path(_t);
		_t = retTree_;
		
		// elist holds raw tokens in tree order; no declared name is compiled.
		cexpr = f.CreateDim(elist);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  ArrayList  path(AST _t) {
		// Unlike the other rules, path has no root of its own to match or step past. It is handed
		// the first node of a sibling run and returns through retTree_ the node after the last one
		// taken, which is ASTNULL once the whole run is consumed.
		ArrayList path = new ArrayList();
		
		AST atom = null;
		{		// ( ... )+
		int count=0;
		for (;;) {
			if (_t == null) _t = ASTNULL;
			// The range ALPHA..WHILE_STATEMENT covers every token type defined here, so any real node
			// is accepted and only ASTNULL at the end of the list stops the loop. A type added
			// above WHILE_STATEMENT would end the run early unless this bound moves with it.
			if (((_t.Type >= ALPHA && _t.Type <= WHILE_STATEMENT))) {
				atom = _t;
				if (_t == null) throw new MismatchedTokenException();
				_t = _t.getNextSibling();
				path.Add(atom);
			}
			else {
				// With zero accepted nodes the run is empty, which this rule rejects.
				if (count >= 1) { break; } else {throw new NoViableAltException(_t);}
			}
			
			count++;
		}
		}    // ( ... )+
		// This is the only rule that publishes its own cursor rather than a root's sibling;
		// callers overwrite it with their root's sibling straight after.
		retTree_ = _t;
		return path;
	}
	
	public  DotBasic.Types.Value  forStep(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		// Step used when the FOR_STEP node has no child; it is replaced only when a
		// VALUE_EXPR is present. The FOR_STEP node itself must still exist, or match throws.
		DotBasic.Types.Value cexpr = new DotBasic.Types.IntegerValue(1);
		
		
		AST root = _t;
		match(_t, FOR_STEP);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		// The only child allowed is a VALUE_EXPR; any other type throws. A FOR_STEP holding 2
		// yields its compiled value in place of the default 1.
		switch ( _t.Type )
		{
		case NULL_TREE_LOOKAHEAD:
		{
			break;
		}
		case VALUE_EXPR:
		{
			cexpr=valueExpression(_t, f);
			_t = retTree_;
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Collects each child token unevaluated, with nothing compiled, so no factory is needed. An
	/// empty PARAMETERS is allowed and adds nothing.
	/// </summary>
	public  void  parameters(AST _t,
		ArrayList list
	)
					 {
		
		AST id = null;
		
		AST root = _t;
		match(_t, PARAMETERS);
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			// Every real node type falls in this range, so every child of PARAMETERS goes into
			// list and only the end of the children stops the loop.
			if (((_t.Type >= ALPHA && _t.Type <= WHILE_STATEMENT))) {
				id = _t;
				if (_t == null) throw new MismatchedTokenException();
				_t = _t.getNextSibling();
				// The child node itself is stored; its own subtree is not read.
				list.Add(id);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same one-or-more token rule as dimDeclaration, via path.
	/// </summary>
	public  DotBasic.Types.Value  globalDeclaration(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		ArrayList elist = null;
		
		AST root = _t;
		match(_t, GLOBAL_DECL);
		_t = _t.getFirstChild();
		// As in dimDeclaration, path receives the first child and consumes every sibling after it.
		elist=path(_t);
		_t = retTree_;
		
		// CreateGlobal gets the raw tokens in tree order.
		lit = f.CreateGlobal(elist);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  identifier(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST qualifier = null;
		
		AST root = _t;
		match(_t, IDENTIFIER);
		_t = _t.getFirstChild();
		// Only the first child token is passed to CreateIdentifier; further children are skipped.
		qualifier = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		cexpr = f.CreateIdentifier(qualifier);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  index(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value expr
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		ArrayList func_args = new ArrayList();
		
		AST root = _t;
		match(_t, INDEX);
		_t = _t.getFirstChild();
		// func_args gets one compiled value per EXPRESSION in the INDEX_LIST, in order.
		indexList(_t, f, func_args);
		_t = retTree_;
		
		// expr is the already built name, so a name with index values i and j gives
		// CreateIndex(CreateIdentifier(name token), [i, j]).
		cexpr = f.CreateIndex(expr, func_args);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// As in argumentList, at least one EXPRESSION is required, so an INDEX cannot stand for
	/// an empty argument list.
	/// </summary>
	public  void  indexList(AST _t,
		DotBasic.Runtime.NodeFactory f
		, ArrayList list
	)
					 {
		
		DotBasic.Types.Value cexpr = null;
		
		AST root = _t;
		match(_t, INDEX_LIST);
		_t = _t.getFirstChild();
		{
		int count=0;
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPRESSION)) {
				cexpr=expression(_t, f);
				_t = retTree_;
				// Each index expression is compiled separately and appended to the caller's list.
				list.Add(cexpr);
			}
			else {
				if (count >= 1) { break; } else {throw new NoViableAltException(_t);}
			}
			
			count++;
		}
		}    // ( ... )+
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
	}
	
	/// <summary>
	/// The name reference is built first and then passed as the callee to index; only the
	/// wrapped result is returned.
	/// </summary>
	public  DotBasic.Types.Value  indexedName(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, INDEXED_NAME);
		_t = _t.getFirstChild();
		// The first child must be IDENTIFIER and the second INDEX. Only one INDEX is read, so a
		// second one after it is skipped.
		cexpr=identifier(_t, f);
		_t = retTree_;
		// cexpr is replaced by the wrapped result, so the bare identifier Value is not returned on
		// its own.
		cexpr=index(_t, f, cexpr);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  intDivExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, INT_DIV_EXPR);
		_t = _t.getFirstChild();
		// Operands come from mulExpression, so the multiplication level binds tighter than integer
		// division.
		cexpr=mulExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == INT_DIV_TAIL)) {
				cexpr=intDivTail(_t, f, cexpr);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  mulExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, MUL_EXPR);
		_t = _t.getFirstChild();
		// Operands come from powerExpression, so powers are built before any MUL_TAIL is applied.
		cexpr=powerExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == MUL_TAIL)) {
				cexpr=mulTail(_t, f, cexpr);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  intDivTail(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value lhs
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		DotBasic.Types.Value rhs = null;
		
		AST root = _t;
		match(_t, INT_DIV_TAIL);
		_t = _t.getFirstChild();
		// The right operand is a single mulExpression; further INT_DIV_TAIL nodes are folded in by
		// intDivExpression's loop.
		rhs=mulExpression(_t, f);
		_t = retTree_;
		
		// No operator token exists on this node; CreateIntegerDivide is chosen by the node type
		// alone.
		cexpr = f.CreateIntegerDivide(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  labelStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value expr = null;
		
		AST var = null;
		
		AST root = _t;
		match(_t, LABEL_STATEMENT);
		_t = _t.getFirstChild();
		// var is the label token, passed raw; a LABEL_STATEMENT with no child throws below.
		var = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		// The label's Value is the statement's result, as with any other simple statement.
		expr = f.CreateLabel(var)
		;
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return expr;
	}
	
	/// <summary>
	/// Fills spec in a fixed layout that is passed on by position. Index 0 is the text of the first
	/// MEMBER_PATH, index 1 is the raw text of the single token after it, then comes one string per
	/// further MEMBER_PATH. Parts "A", token "x", parts "B" and "C" give ["A", "x", "B", "C"].
	/// </summary>
	public  void  mapping(AST _t,
		ArrayList spec
	)
					 {
		
		AST str_pos = null;
		
		// Starts as the empty string, so spec never receives null from memberPath.
		string s="";
		
		AST root = _t;
		match(_t, MAPPING);
		_t = _t.getFirstChild();
		// The first child must be MEMBER_PATH; memberPath's match throws otherwise.
		s=memberPath(_t);
		_t = retTree_;
		
		spec.Add(s);
		
		// This token is mandatory: a MAPPING holding only one MEMBER_PATH throws
		// MismatchedTokenException here. It is taken whatever its type.
		str_pos = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		// getText gives the token's text whatever its type, so this slot holds text and not a
		// node.
		spec.Add(str_pos.getText());
		
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == MEMBER_PATH)) {
				s=memberPath(_t);
				_t = retTree_;
				
				// Each further MEMBER_PATH adds one string, so spec's Count is 2 plus the number
				// of extra paths.
				spec.Add(s);
				
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
	}
	
	/// <summary>
	/// Joins the texts of all child tokens with no separator, so children "a", "b", "c" give "abc".
	/// A MEMBER_PATH with no children gives the empty string, never null.
	/// </summary>
	public  string  memberPath(AST _t) {
		// Starts empty, so a MEMBER_PATH with no children yields an empty string.
		string stmt="";
		
		AST atom = null;
		
		AST root = _t;
		match(_t, MEMBER_PATH);
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			// Every real node type falls in this range, so the loop reads all children and stops
			// only at the end.
			if (((_t.Type >= ALPHA && _t.Type <= WHILE_STATEMENT))) {
				atom = _t;
				if (_t == null) throw new MismatchedTokenException();
				_t = _t.getNextSibling();
				// Texts are joined with no separator, so children a, dot and b give "a.b" only if
				// the dot token's own text is a dot.
				stmt += atom.getText();
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return stmt;
	}
	
	public  DotBasic.Types.Value  modTail(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value lhs
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		DotBasic.Types.Value rhs = null;
		
		AST root = _t;
		match(_t, MOD_TAIL);
		_t = _t.getFirstChild();
		// The right operand is an intDivExpression, matching the operand type of modExpression.
		rhs=intDivExpression(_t, f);
		_t = retTree_;
		
		// No operator token exists on this node; the node type alone selects CreateModulo.
		cexpr = f.CreateModulo(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Uses argumentList, so a MSGBOX_STATEMENT needs at least one EXPRESSION.
	/// </summary>
	public  DotBasic.Types.Value  msgBoxStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		ArrayList stmts = new ArrayList();
		
		AST root = _t;
		match(_t, MSGBOX_STATEMENT);
		_t = _t.getFirstChild();
		// Arguments are compiled into stmts in order; an empty MSGBOX_STATEMENT throws in
		// argumentList.
		argumentList(_t, f, stmts);
		_t = retTree_;
		
		// CreateMsgBox gets the compiled argument list only; no token from the statement itself is
		// passed.
		cexpr = f.CreateMsgBox(stmts);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  mulTail(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value lhs
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		AST qual = null;
		DotBasic.Types.Value rhs = null;
		
		AST root = _t;
		match(_t, MUL_TAIL);
		_t = _t.getFirstChild();
		// qual is the operator token, so several multiplication-level operators share this one
		// factory call.
		qual = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		// The right operand is a single powerExpression; chaining is left to mulExpression's loop.
		rhs=powerExpression(_t, f);
		_t = retTree_;
		
		// The operator token is passed unread, as in additiveTail and comparisonTail.
		cexpr = f.CreateMultiplicative(qual, lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  primary(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		
		AST root = _t;
		match(_t, PRIMARY);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		// Ten node types are accepted as an operand; an empty PRIMARY or any other type throws.
		switch ( _t.Type )
		{
		case CALL:
		{
			lit=call(_t, f);
			_t = retTree_;
			break;
		}
		case BOOLEAN_VALUE:
		{
			lit=booleanLiteral(_t, f);
			_t = retTree_;
			break;
		}
		case DATE_VALUE:
		{
			lit=dateLiteral(_t, f);
			_t = retTree_;
			break;
		}
		case FLOAT_VALUE:
		{
			lit=floatLiteral(_t, f);
			_t = retTree_;
			break;
		}
		case REFERENCE:
		{
			lit=reference(_t, f);
			_t = retTree_;
			break;
		}
		case INTEGER_VALUE:
		{
			lit=integerLiteral(_t, f);
			_t = retTree_;
			break;
		}
		case NOTHING_VALUE:
		{
			lit=nothingLiteral(_t, f);
			_t = retTree_;
			break;
		}
		case NULL_VALUE:
		{
			lit=nullLiteral(_t, f);
			_t = retTree_;
			break;
		}
		case STRING_VALUE:
		{
			lit=stringLiteral(_t, f);
			_t = retTree_;
			break;
		}
		case EXPRESSION:
		{
			// Going back into expression from the bottom of the ladder is how a grouped
			// sub-expression gets full precedence again as a single operand.
			lit=expression(_t, f);
			_t = retTree_;
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  booleanLiteral(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		AST qualifier = null;
		
		AST root = _t;
		match(_t, BOOLEAN_VALUE);
		_t = _t.getFirstChild();
		// The literal token is passed raw; reading its text is left to the factory.
		qualifier = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		// No check on the token's type or text happens here.
		lit = f.CreateBoolean(qualifier);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  dateLiteral(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		AST qualifier = null;
		
		AST root = _t;
		match(_t, DATE_VALUE);
		_t = _t.getFirstChild();
		qualifier = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		// As with the other literals, the date token is handed over unparsed.
		lit =	f.CreateDate(qualifier);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  floatLiteral(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		AST qualifier = null;
		
		AST root = _t;
		match(_t, FLOAT_VALUE);
		_t = _t.getFirstChild();
		qualifier = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		// FLOAT_VALUE nodes go to CreateDecimal; no separate float call exists on this path.
		lit = f.CreateDecimal(qualifier);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  integerLiteral(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		AST qualifier = null;
		
		AST root = _t;
		match(_t, INTEGER_VALUE);
		_t = _t.getFirstChild();
		qualifier = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		// The integer token is passed unparsed, so range checks on its text are left to the
		// factory.
		lit = f.CreateInteger(qualifier);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	/// <summary>
	/// No child is read; the node type alone selects the factory call. nullLiteral works the
	/// same way.
	/// </summary>
	public  DotBasic.Types.Value  nothingLiteral(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		
		AST root = _t;
		match(_t, NOTHING_VALUE);
		_t = _t.getFirstChild();
		
		// Any children of NOTHING_VALUE are skipped when the cursor jumps to root's sibling.
		lit = f.CreateNothing();
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  nullLiteral(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		
		AST root = _t;
		match(_t, NULL_VALUE);
		_t = _t.getFirstChild();
		
		// As with NOTHING_VALUE, children are not read.
		lit = f.CreateNull();
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  stringLiteral(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		AST str = null;
		
		AST root = _t;
		match(_t, STRING_VALUE);
		_t = _t.getFirstChild();
		str = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		// The string token is passed raw; any quote handling on its text is left to the factory.
		lit = f.CreateString(str)
		;
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  andExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, AND_EXPR);
		_t = _t.getFirstChild();
		// Operands come from comparisonExpression, so comparisons are built before And combines
		// them.
		cexpr=comparisonExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == AND_TAIL)) {
				// Each AND_TAIL folds one comparison into the result from the left, with no
				// operator token.
				cexpr=andTail(_t, f, cexpr);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  andTail(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value lhs
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		DotBasic.Types.Value rhs = null;
		
		AST root = _t;
		match(_t, AND_TAIL);
		_t = _t.getFirstChild();
		// The right operand is a single comparisonExpression, so each AND_TAIL holds exactly one
		// operand.
		rhs=comparisonExpression(_t, f);
		_t = retTree_;
		
		cexpr = f.CreateAnd(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  xorExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, XOR_EXPR);
		_t = _t.getFirstChild();
		// Xor sits between Eqv and Or: its operands are orExpression nodes, so Or binds tighter
		// than Xor.
		cexpr=orExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == XOR_TAIL)) {
				// Each XOR_TAIL folds one orExpression into the result from the left.
				cexpr=xorTail(_t, f, cexpr);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  eqvTail(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value lhs
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		DotBasic.Types.Value rhs = null;
		
		AST root = _t;
		match(_t, EQV_TAIL);
		_t = _t.getFirstChild();
		// The right operand is one xorExpression; further Eqv operands are folded in by
		// expression's loop.
		rhs=xorExpression(_t, f);
		_t = retTree_;
		
		cexpr = f.CreateEqv(lhs, rhs)
		;
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  orExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		
		AST root = _t;
		match(_t, OR_EXPR);
		_t = _t.getFirstChild();
		// Operands come from andExpression, so And binds tighter than Or.
		cexpr=andExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == OR_TAIL)) {
				cexpr=orTail(_t, f, cexpr);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  orTail(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value lhs
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		DotBasic.Types.Value rhs = null;
		
		AST root = _t;
		match(_t, OR_TAIL);
		_t = _t.getFirstChild();
		// The right operand is one andExpression, so each OR_TAIL holds exactly one operand.
		rhs=andExpression(_t, f);
		_t = retTree_;
		
		cexpr = f.CreateOr(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  DotBasic.Types.Value  xorTail(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value lhs
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		DotBasic.Types.Value rhs = null;
		
		AST root = _t;
		match(_t, XOR_TAIL);
		_t = _t.getFirstChild();
		// The right operand is one orExpression, matching the operand type of xorExpression.
		rhs=orExpression(_t, f);
		_t = retTree_;
		
		cexpr = f.CreateXor(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  void  caseElse(AST _t,
		DotBasic.Runtime.NodeFactory f
		, ArrayList stmts
	)
					 {
		
		DotBasic.Types.Value cexpr = null;
		
		AST root = _t;
		match(_t, CASE_ELSE);
		// Every child of CASE_ELSE is expected to be a STATEMENT; the loop stops at the first
		// other type.
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				cexpr=statement(_t, f);
				_t = retTree_;
				// Statements go into the list owned by selectStatement, which is why nothing is
				// returned.
				stmts.Add(cexpr);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
	}
	
	/// <summary>
	/// Only FLOAT_VALUE, INTEGER_VALUE and STRING_VALUE children count as case values. The loop
	/// stops at the first other type, zero values are allowed, and list keeps tree order.
	/// </summary>
	public  void  caseValues(AST _t,
		DotBasic.Runtime.NodeFactory f
		, ArrayList list
	)
					 {
		
		DotBasic.Types.Value cexpr = null;
		
		AST root = _t;
		match(_t, CASE_VALUES);
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			// Only these three literal types are taken, so a boolean, date or reference value ends
			// the value list early.
			if ((_t.Type == FLOAT_VALUE || _t.Type == INTEGER_VALUE || _t.Type == STRING_VALUE)) {
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type )
				{
				case FLOAT_VALUE:
				{
					cexpr=floatLiteral(_t, f);
					_t = retTree_;
					break;
				}
				case INTEGER_VALUE:
				{
					cexpr=integerLiteral(_t, f);
					_t = retTree_;
					break;
				}
				case STRING_VALUE:
				{
					cexpr=stringLiteral(_t, f);
					_t = retTree_;
					break;
				}
				default:
				{
					throw new NoViableAltException(_t);
				}
				 }
				// Each value is appended in tree order, so values 1 and 2 give a two-element list.
				list.Add(cexpr);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
	}
	
	public  void  caseClause(AST _t,
		DotBasic.Runtime.NodeFactory f
		, ArrayList rules
	)
					 {
		
		DotBasic.Types.Value cexpr = null;
		// The pair is a fresh array per clause, so entries in rules do not share storage.
		object[] el = new object [2];
		ArrayList butif = new ArrayList();
		ArrayList cexprs = new ArrayList();
		
		AST root = _t;
		match(_t, CASE_CLAUSE);
		_t = _t.getFirstChild();
		// CASE_VALUES must come first; caseValues' match throws otherwise.
		caseValues(_t, f, butif);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				cexpr=statement(_t, f);
				_t = retTree_;
				cexprs.Add((DotBasic.Types.Value) cexpr);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		
		// rules gets one object[2] per clause: [0] the ArrayList of values, [1] the ArrayList of
		// statements. A clause with values v1 and v2 and one statement s1 adds [[v1, v2], [s1]].
		el[0] = butif;
		el[1] = cexprs;
		// The pair is added after both lists are complete, so a failure partway leaves rules
		// unchanged.
		rules.Add(el);
		
		retTree_ = _t;
	}
	
	/// <summary>
	/// GOTO_STATEMENT may appear here directly as well as wrapped in an ON_ERROR; both go through
	/// gotoStatement().
	/// </summary>
	public  DotBasic.Types.Value  simpleStatement(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value val = null;
		
		
		AST root = _t;
		match(_t, SIMPLE_STATEMENT);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		// Eleven node types are accepted, and each branch returns its rule's Value as the
		// statement's result.
		switch ( _t.Type )
		{
		case ASSIGNMENT:
		{
			val=assignment(_t, f);
			_t = retTree_;
			break;
		}
		case CALL:
		{
			val=call(_t, f);
			_t = retTree_;
			break;
		}
		case CONST_DECL:
		{
			val=constDeclaration(_t, f);
			_t = retTree_;
			break;
		}
		case DIM_DECL:
		{
			val=dimDeclaration(_t, f);
			_t = retTree_;
			break;
		}
		case ON_ERROR:
		{
			val=onErrorStatement(_t, f);
			_t = retTree_;
			break;
		}
		case EXIT_STATEMENT:
		{
			val=exitStatement(_t, f);
			_t = retTree_;
			break;
		}
		case GLOBAL_DECL:
		{
			val=globalDeclaration(_t, f);
			_t = retTree_;
			break;
		}
		case GOTO_STATEMENT:
		{
			val=gotoStatement(_t, f);
			_t = retTree_;
			break;
		}
		case LABEL_STATEMENT:
		{
			val=labelStatement(_t, f);
			_t = retTree_;
			break;
		}
		case MSGBOX_STATEMENT:
		{
			val=msgBoxStatement(_t, f);
			_t = retTree_;
			break;
		}
		case EXPRESSION:
		{
			// A bare EXPRESSION also counts as a statement, and its compiled Value is returned
			// unchanged.
			val=expression(_t, f);
			_t = retTree_;
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return val;
	}
	
	public  DotBasic.Types.Value  concatTail(AST _t,
		DotBasic.Runtime.NodeFactory f
		, DotBasic.Types.Value lhs
	)
					 {
		DotBasic.Types.Value cexpr = null;
		
		DotBasic.Types.Value rhs = null;
		
		AST root = _t;
		match(_t, CONCAT_TAIL);
		_t = _t.getFirstChild();
		// The right operand is one additiveExpression; further concatenations are folded in by
		// concatExpression's loop.
		rhs=additiveExpression(_t, f);
		_t = retTree_;
		
		// CreateConcat gets only the two operands; the node type alone selects the operation.
		cexpr = f.CreateConcat(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Wraps the atom in a further factory call, as the Not form below does; the unary plus form
	/// returns the atom unchanged.
	/// </summary>
	public  DotBasic.Types.Value  negate(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		
		AST root = _t;
		match(_t, NEGATE);
		_t = _t.getFirstChild();
		lit=primary(_t, f);
		_t = retTree_;
		
		// The operand is a primary, so a negated Value wraps exactly one atom or grouped
		// expression.
		lit = f.CreateNegate(lit);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	/// <summary>
	/// Not: the atom goes through the same factory call, whose Negate turns True and False.
	/// </summary>
	public  DotBasic.Types.Value  notExpression(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		
		AST root = _t;
		match(_t, NOT_EXPR);
		_t = _t.getFirstChild();
		lit=primary(_t, f);
		_t = retTree_;
		
		// This is the same factory call as in negate; the two rules differ only in the node type
		// they match.
		lit = f.CreateNegate(lit);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  DotBasic.Types.Value  unaryPlus(AST _t,
		DotBasic.Runtime.NodeFactory f
	)
					 {
		DotBasic.Types.Value lit = null;
		
		
		AST root = _t;
		match(_t, UNARY_PLUS);
		_t = _t.getFirstChild();
		// There is no factory call: the primary's Value itself is returned, so +x and x compile to
		// the same thing.
		lit=primary(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	/// <summary>
	/// Indexed by token type. Entries 0 and 2 have no constant and hold placeholders, each name is
	/// stored with surrounding quotes, and the entry at LT_ reads LT.
	/// </summary>
	public static readonly string[] tokenNames_ = new string[] {
		"\"<0>\"",
		"\"EOF\"",
		"\"<2>\"",
		"\"NULL_TREE_LOOKAHEAD\"",
		"\"ALPHA\"",
		"\"APOSTROPHE\"",
		"\"COLON\"",
		"\"COMMA\"",
		"\"DIGIT\"",
		"\"DOLLAR\"",
		"\"DOT\"",
		"\"LBRACKET\"",
		"\"LETTER\"",
		"\"LINE_CONTINUATION\"",
		"\"LPAREN\"",
		"\"RBRACKET\"",
		"\"RPAREN\"",
		"\"SEMI\"",
		"\"AND\"",
		"\"ASSIGN\"",
		"\"CONCAT\"",
		"\"DIV\"",
		"\"EQ\"",
		"\"EQV\"",
		"\"GE\"",
		"\"GT\"",
		"\"INT_DIV\"",
		"\"LE\"",
		"\"LIKE\"",
		"\"LT\"",
		"\"MINUS\"",
		"\"MOD\"",
		"\"MUL\"",
		"\"NOT\"",
		"\"NOT_EQ\"",
		"\"OR\"",
		"\"PLUS\"",
		"\"POWER\"",
		"\"XOR\"",
		"\"AS\"",
		"\"CASE\"",
		"\"CONST\"",
		"\"DECLARE\"",
		"\"DIM\"",
		"\"DO\"",
		"\"EACH\"",
		"\"ELSE\"",
		"\"ELSEIF\"",
		"\"END\"",
		"\"ENDIF\"",
		"\"ERROR\"",
		"\"EXIT\"",
		"\"FALSE\"",
		"\"FOR\"",
		"\"FORM\"",
		"\"FUNCTION\"",
		"\"GLOBAL\"",
		"\"GOTO\"",
		"\"IF\"",
		"\"IN\"",
		"\"LET\"",
		"\"LOOP\"",
		"\"MAP\"",
		"\"MSGBOX\"",
		"\"NEW\"",
		"\"NEXT\"",
		"\"NOTHING\"",
		"\"NULL\"",
		"\"ON\"",
		"\"PROPERTY\"",
		"\"PUBLIC\"",
		"\"RESUME\"",
		"\"SELECT\"",
		"\"SET\"",
		"\"STEP\"",
		"\"SUB\"",
		"\"THEN\"",
		"\"TO\"",
		"\"TRUE\"",
		"\"UNTIL\"",
		"\"WEND\"",
		"\"WHILE\"",
		"\"WITH\"",
		"\"DATE_LITERAL\"",
		"\"FLOAT_LITERAL\"",
		"\"INTEGER_LITERAL\"",
		"\"STRING_LITERAL\"",
		"\"UNDERSCORE\"",
		"\"NEWLINE\"",
		"\"ID\"",
		"\"LABEL\"",
		"\"COMMENT\"",
		"\"WS\"",
		"\"ADDITIVE_EXPR\"",
		"\"ADDITIVE_TAIL\"",
		"\"ASSIGN_TARGET\"",
		"\"ASSIGN_VALUE\"",
		"\"ASSIGNMENT\"",
		"\"COMPOUND_STATEMENT\"",
		"\"CALL\"",
		"\"COMPARISON_EXPR\"",
		"\"COMPARISON_TAIL\"",
		"\"CONST_DECL\"",
		"\"DIM_DECL\"",
		"\"DO_STATEMENT\"",
		"\"DO_PRE_CONDITION\"",
		"\"DO_POST_CONDITION\"",
		"\"LOOP_CONDITION\"",
		"\"ELSEIF_CLAUSE\"",
		"\"ELSE_CLAUSE\"",
		"\"ON_ERROR\"",
		"\"EXIT_STATEMENT\"",
		"\"POWER_EXPR\"",
		"\"POWER_TAIL\"",
		"\"VALUE_EXPR\"",
		"\"ARGUMENT_LIST\"",
		"\"FOR_EACH\"",
		"\"FOR_TO\"",
		"\"FOR_STEP\"",
		"\"FOR_STATEMENT\"",
		"\"FORM_DECL\"",
		"\"PARAMETERS\"",
		"\"FUNCTION_DECL\"",
		"\"GLOBAL_DECL\"",
		"\"GOTO_STATEMENT\"",
		"\"IDENTIFIER\"",
		"\"IF_STATEMENT\"",
		"\"INDEX\"",
		"\"INDEX_LIST\"",
		"\"INDEXED_NAME\"",
		"\"INT_DIV_EXPR\"",
		"\"INT_DIV_TAIL\"",
		"\"LABEL_STATEMENT\"",
		"\"CONDITION\"",
		"\"MAPPING\"",
		"\"MAP_DECL\"",
		"\"MEMBER_PATH\"",
		"\"MOD_EXPR\"",
		"\"MOD_TAIL\"",
		"\"MSGBOX_STATEMENT\"",
		"\"MUL_EXPR\"",
		"\"MUL_TAIL\"",
		"\"NEW_EXPR\"",
		"\"PRIMARY\"",
		"\"BOOLEAN_VALUE\"",
		"\"DATE_VALUE\"",
		"\"FLOAT_VALUE\"",
		"\"REFERENCE\"",
		"\"INTEGER_VALUE\"",
		"\"NOTHING_VALUE\"",
		"\"NULL_VALUE\"",
		"\"STRING_VALUE\"",
		"\"AND_EXPR\"",
		"\"AND_TAIL\"",
		"\"EXPRESSION\"",
		"\"EQV_TAIL\"",
		"\"OR_EXPR\"",
		"\"OR_TAIL\"",
		"\"XOR_EXPR\"",
		"\"XOR_TAIL\"",
		"\"RESUME_NEXT\"",
		"\"CASE_ELSE\"",
		"\"CASE_VALUES\"",
		"\"CASE_CLAUSE\"",
		"\"SELECT_STATEMENT\"",
		"\"SIMPLE_STATEMENT\"",
		"\"MODULE\"",
		"\"STATEMENT\"",
		"\"CONCAT_EXPR\"",
		"\"CONCAT_TAIL\"",
		"\"SUB_DECL\"",
		"\"UNARY_EXPR\"",
		"\"NEGATE\"",
		"\"NOT_EXPR\"",
		"\"UNARY_PLUS\"",
		"\"WHILE_STATEMENT\""
	};
	
	}
	}
