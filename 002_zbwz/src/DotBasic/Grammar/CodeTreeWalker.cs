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
	/// Tree parser that turns a script's tree into z_bw_z.z_cb_z objects, with one rule method per
	/// node type. Each rule takes the node to match and the factory f. It hands back the node to
	/// continue from through retTree_, which the caller must read right after the call; reading it
	/// later picks up whatever a deeper rule left there.
	/// </summary>
	public class CodeTreeWalker : antlr.TreeParser
	{
	public const int EOF=1;
	/// <summary>
	/// Type reported by ASTNULL; the rules treat it as "no more siblings".
	/// </summary>
	public const int NULL_TREE_LOOKAHEAD=3;
	public const int TOKEN_4=4;
	public const int TOKEN_5=5;
	public const int TOKEN_6=6;
	public const int TOKEN_7=7;
	public const int TOKEN_8=8;
	public const int TOKEN_9=9;
	public const int TOKEN_10=10;
	public const int TOKEN_11=11;
	public const int TOKEN_12=12;
	public const int TOKEN_13=13;
	public const int TOKEN_14=14;
	public const int TOKEN_15=15;
	public const int TOKEN_16=16;
	public const int TOKEN_17=17;
	public const int TOKEN_18=18;
	public const int TOKEN_19=19;
	public const int TOKEN_20=20;
	public const int TOKEN_21=21;
	public const int TOKEN_22=22;
	public const int TOKEN_23=23;
	public const int TOKEN_24=24;
	public const int TOKEN_25=25;
	public const int TOKEN_26=26;
	public const int TOKEN_27=27;
	public const int TOKEN_28=28;
	public const int TOKEN_29=29;
	public const int TOKEN_30=30;
	public const int TOKEN_31=31;
	public const int TOKEN_32=32;
	public const int TOKEN_33=33;
	public const int TOKEN_34=34;
	public const int TOKEN_35=35;
	public const int TOKEN_36=36;
	public const int TOKEN_37=37;
	public const int TOKEN_38=38;
	public const int TOKEN_39=39;
	public const int TOKEN_40=40;
	public const int TOKEN_41=41;
	public const int TOKEN_42=42;
	public const int TOKEN_43=43;
	public const int TOKEN_44=44;
	public const int TOKEN_45=45;
	public const int TOKEN_46=46;
	public const int TOKEN_47=47;
	public const int TOKEN_48=48;
	public const int TOKEN_49=49;
	public const int TOKEN_50=50;
	public const int TOKEN_51=51;
	public const int TOKEN_52=52;
	public const int TOKEN_53=53;
	public const int TOKEN_54=54;
	public const int TOKEN_55=55;
	public const int TOKEN_56=56;
	public const int TOKEN_57=57;
	public const int TOKEN_58=58;
	public const int TOKEN_59=59;
	public const int TOKEN_60=60;
	public const int TOKEN_61=61;
	public const int TOKEN_62=62;
	public const int TOKEN_63=63;
	public const int TOKEN_64=64;
	public const int TOKEN_65=65;
	public const int TOKEN_66=66;
	public const int TOKEN_67=67;
	public const int TOKEN_68=68;
	public const int TOKEN_69=69;
	public const int TOKEN_70=70;
	public const int TOKEN_71=71;
	public const int TOKEN_72=72;
	public const int TOKEN_73=73;
	public const int TOKEN_74=74;
	public const int TOKEN_75=75;
	public const int TOKEN_76=76;
	public const int TOKEN_77=77;
	public const int TOKEN_78=78;
	public const int TOKEN_79=79;
	public const int TOKEN_80=80;
	public const int TOKEN_81=81;
	public const int TOKEN_82=82;
	public const int TOKEN_83=83;
	public const int TOKEN_84=84;
	public const int TOKEN_85=85;
	public const int TOKEN_86=86;
	public const int TOKEN_87=87;
	public const int TOKEN_88=88;
	public const int TOKEN_89=89;
	public const int TOKEN_90=90;
	public const int TOKEN_91=91;
	public const int TOKEN_92=92;
	public const int EXPR_LEVEL7=93;
	public const int EXPR_LEVEL7_REST=94;
	public const int ASSIGNMENT_TARGET=95;
	public const int ASSIGNMENT_VALUE=96;
	public const int ASSIGNMENT=97;
	public const int COMPOUND_STATEMENT=98;
	public const int CALL=99;
	public const int EXPR_LEVEL5=100;
	public const int EXPR_LEVEL5_REST=101;
	public const int METHOD_STATEMENT=102;
	public const int DIRECTIVE=103;
	public const int DO_LOOP=104;
	public const int DO_PRE_CONDITION=105;
	public const int DO_POST_CONDITION=106;
	public const int LOOP_CONDITION=107;
	public const int ELSE_IF=108;
	public const int ELSE=109;
	public const int TEXT_STATEMENT=110;
	public const int NUMBER_STATEMENT=111;
	public const int EXPR_LEVEL11=112;
	public const int EXPR_LEVEL11_REST=113;
	public const int VALUE_EXPRESSION=114;
	public const int ARGUMENT_LIST=115;
	public const int FOR_EACH=116;
	public const int FOR_END=117;
	public const int FOR_STEP=118;
	public const int FOR_LOOP=119;
	public const int NAMED_BLOCK=120;
	public const int PARAMETER_LIST=121;
	public const int PROCEDURE=122;
	public const int QUALIFIED_PATH=123;
	public const int TEXT=124;
	public const int NAME_REFERENCE=125;
	public const int IF_STATEMENT=126;
	public const int CALL_SUFFIX=127;
	public const int CALL_ARGUMENTS=128;
	public const int CALL_REFERENCE=129;
	public const int EXPR_LEVEL9=130;
	public const int EXPR_LEVEL9_REST=131;
	public const int VARIABLE_STATEMENT=132;
	public const int CONDITION=133;
	public const int DECLARATION_SPEC=134;
	public const int DECLARATION=135;
	public const int SPEC_PART=136;
	public const int EXPR_LEVEL8=137;
	public const int EXPR_LEVEL8_REST=138;
	public const int LIST_STATEMENT=139;
	public const int EXPR_LEVEL10=140;
	public const int EXPR_LEVEL10_REST=141;
	public const int VALUE_TOKEN=142;
	public const int ATOM=143;
	public const int IDENTIFIER_ATOM=144;
	public const int MEMBER_ATOM=145;
	public const int NUMBER_ATOM=146;
	public const int REFERENCE=147;
	public const int CONSTANT_ATOM=148;
	public const int FIRST_KEYWORD_ATOM=149;
	public const int SECOND_KEYWORD_ATOM=150;
	public const int STRING_ATOM=151;
	public const int EXPR_LEVEL4=152;
	public const int EXPR_LEVEL4_REST=153;
	public const int EXPRESSION=154;
	public const int EXPRESSION_REST=155;
	public const int EXPR_LEVEL3=156;
	public const int EXPR_LEVEL3_REST=157;
	public const int EXPR_LEVEL2=158;
	public const int EXPR_LEVEL2_REST=159;
	public const int EMPTY_TEXT=160;
	public const int DEFAULT_CLAUSE=161;
	public const int CASE_VALUES=162;
	public const int CASE_CLAUSE=163;
	public const int SELECT_STATEMENT=164;
	public const int SIMPLE_STATEMENT=165;
	public const int STATEMENT_LIST=166;
	public const int STATEMENT=167;
	public const int EXPR_LEVEL6=168;
	public const int EXPR_LEVEL6_REST=169;
	public const int FUNCTION_DEFINITION=170;
	public const int UNARY_EXPRESSION=171;
	public const int UNARY_TRANSFORM=172;
	public const int UNARY_PASSTHROUGH=173;
	public const int UNARY_PASSTHROUGH_2=174;
	public const int WHILE_LOOP=175;
	/// <summary>
	/// Installs the name table so the base parser can show names instead of bare type numbers.
	/// </summary>
	public CodeTreeWalker()
	{
		tokenNames = tokenNames_;
	}

	/// <summary>
	/// Matches the STATEMENT_LIST root and returns one result per STATEMENT child, in order. No
	/// children give an empty ArrayList. The loop stops at the first child of another type, and the
	/// remaining children are skipped without error.
	/// </summary>
	public  ArrayList  statementList(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		ArrayList cexprs = new ArrayList();
		
		
		z_bw_z.z_cb_z cexpr = null;
		AST root = _t;
		match(_t, STATEMENT_LIST);
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			// The base parser's ASTNULL stands in for a missing node so that .Type can still be
			// read. Its type is NULL_TREE_LOOKAHEAD, which no loop here accepts as a STATEMENT, so
			// it always ends the loop.
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				cexpr=statement(_t, f);
				_t = retTree_;
				cexprs.Add((z_bw_z.z_cb_z) cexpr);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		// Resume at the sibling of the matched root, not wherever the child walk stopped. This way
		// each rule consumes exactly its own subtree, however much it read inside, and extra
		// trailing children are skipped without error.
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexprs;
	}
	
	/// <summary>
	/// A STATEMENT has one meaningful child, compound or simple. Any further children are skipped
	/// when the walk resumes at the sibling of root.
	/// </summary>
	public  z_bw_z.z_cb_z  statement(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, STATEMENT);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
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
	
	public  z_bw_z.z_cb_z  level7Expression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, EXPR_LEVEL7);
		_t = _t.getFirstChild();
		cexpr=level8Expression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPR_LEVEL7_REST)) {
				cexpr=level7Rest(_t, f, cexpr);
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
	
	public  z_bw_z.z_cb_z  level8Expression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, EXPR_LEVEL8);
		_t = _t.getFirstChild();
		cexpr=level9Expression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPR_LEVEL8_REST)) {
				cexpr=level8Rest(_t, f, cexpr);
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
	/// Unlike most _REST rules, this one carries its operator as the first child token and hands it
	/// to the factory. level5Rest and level10Rest do the same; the other _REST rules have no
	/// operator token.
	/// </summary>
	public  z_bw_z.z_cb_z  level7Rest(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z lhs
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST o = null;
		z_bw_z.z_cb_z rhs = null;
		
		AST root = _t;
		match(_t, EXPR_LEVEL7_REST);
		_t = _t.getFirstChild();
		// The operator child is required: a REST node without children throws
		// MismatchedTokenException before the right operand is read.
		o = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		rhs=level8Expression(_t, f);
		_t = retTree_;
		
		cexpr = f.z_na_z(o, lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  forEnd(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, FOR_END);
		_t = _t.getFirstChild();
		cexpr=valueExpression(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Appends to the caller's list instead of returning, so assignment can gather several targets
	/// into one list.
	/// </summary>
	public  void  assignmentTarget(AST _t,
		z_g_z.z_cp_z f
		, ArrayList lhs
	)
					 {
		
		z_bw_z.z_cb_z cexpr = null;
		
		AST root = _t;
		match(_t, ASSIGNMENT_TARGET);
		_t = _t.getFirstChild();
		cexpr=reference(_t, f);
		_t = retTree_;
		lhs.Add(cexpr);
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
	}
	
	/// <summary>
	/// Only a plain name or a name with a call suffix can be a reference; anything else throws
	/// NoViableAltException.
	/// </summary>
	public  z_bw_z.z_cb_z  reference(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, REFERENCE);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case NAME_REFERENCE:
		{
			cexpr=nameReference(_t, f);
			_t = retTree_;
			break;
		}
		case CALL_REFERENCE:
		{
			cexpr=callReference(_t, f);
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
	/// The value is either a full value expression or a single raw token handed to the factory as
	/// it stands.
	/// </summary>
	public  z_bw_z.z_cb_z  assignmentValue(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, ASSIGNMENT_VALUE);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case VALUE_EXPRESSION:
		{
			cexpr=valueExpression(_t, f);
			_t = retTree_;
			break;
		}
		case VALUE_TOKEN:
		{
			cexpr=valueToken(_t, f);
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
	
	public  z_bw_z.z_cb_z  valueExpression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, VALUE_EXPRESSION);
		_t = _t.getFirstChild();
		cexpr=expression(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  valueToken(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST n = null;
		
		AST root = _t;
		match(_t, VALUE_TOKEN);
		_t = _t.getFirstChild();
		n = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		cexpr = f.z_nq_z(n);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Top of the expression ladder: expression, then levels 2 to 11, then unaryExpression and
	/// atom, each binding tighter than the one before. Every level reads one operand, then folds
	/// zero or more _REST nodes onto it from the left: operands a, b, c give f(f(a, b), c).
	/// </summary>
	public  z_bw_z.z_cb_z  expression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, EXPRESSION);
		_t = _t.getFirstChild();
		cexpr=level2Expression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPRESSION_REST)) {
				// The result so far is fed back as lhs, which keeps the fold left-associative.
				cexpr=expressionRest(_t, f, cexpr);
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
	/// with the single value, so two ASSIGNMENT_TARGET children give a two-element lhs. A node with
	/// no target throws NoViableAltException.
	/// </summary>
	public  z_bw_z.z_cb_z  assignment(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		ArrayList lhs = new ArrayList();
		z_bw_z.z_cb_z rhs = null;
		
		AST root = _t;
		match(_t, ASSIGNMENT);
		_t = _t.getFirstChild();
		{
		int count=0;
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == ASSIGNMENT_TARGET)) {
				assignmentTarget(_t, f, lhs);
				_t = retTree_;
			}
			else {
				// count makes this a one-or-more loop: leaving before any target was read is an
				// error, and after that it is the normal exit.
				if (count >= 1) { break; } else {throw new NoViableAltException(_t);}
			}
			
			count++;
		}
		}    // ( ... )+
		rhs=assignmentValue(_t, f);
		_t = retTree_;
		
		cexpr = f.z_nd_z(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  compoundStatement(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z result = null;
		
		
		AST root = _t;
		match(_t, COMPOUND_STATEMENT);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case DO_LOOP:
		{
			result=doLoop(_t, f);
			_t = retTree_;
			break;
		}
		case FOR_EACH:
		{
			result=forEachLoop(_t, f);
			_t = retTree_;
			break;
		}
		case FOR_LOOP:
		{
			result=forLoop(_t, f);
			_t = retTree_;
			break;
		}
		case NAMED_BLOCK:
		{
			result=namedBlock(_t, f);
			_t = retTree_;
			break;
		}
		case PROCEDURE:
		{
			result=procedure(_t, f);
			_t = retTree_;
			break;
		}
		case IF_STATEMENT:
		{
			result=ifStatement(_t, f);
			_t = retTree_;
			break;
		}
		case DECLARATION:
		{
			result=declaration(_t, f);
			_t = retTree_;
			break;
		}
		case SELECT_STATEMENT:
		{
			result=selectStatement(_t, f);
			_t = retTree_;
			break;
		}
		case FUNCTION_DEFINITION:
		{
			result=functionDefinition(_t, f);
			_t = retTree_;
			break;
		}
		case WHILE_LOOP:
		{
			result=whileLoop(_t, f);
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
	
	public  z_bw_z.z_cb_z  doLoop(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, DO_LOOP);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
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
	/// statements. Unlike forLoop there is no FOR_END or FOR_STEP node.
	/// </summary>
	public  z_bw_z.z_cb_z  forEachLoop(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST var = null;
		z_bw_z.z_cb_z start_expr = null;
		z_bw_z.z_cb_z el = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, FOR_EACH);
		_t = _t.getFirstChild();
		var = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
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
		_t = root;
		_t = _t.getNextSibling();
		
		cexpr = f.z_ms_z(var, start_expr, elist)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Children are read in a fixed order: loop variable token, start value, FOR_END, FOR_STEP,
	/// then zero or more statements. The variable token goes to the factory unevaluated.
	/// </summary>
	public  z_bw_z.z_cb_z  forLoop(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST var = null;
		z_bw_z.z_cb_z start_expr = null;
		z_bw_z.z_cb_z end_expr = null;
		z_bw_z.z_cb_z step_expr = null;
		z_bw_z.z_cb_z el = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, FOR_LOOP);
		_t = _t.getFirstChild();
		var = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		start_expr=valueExpression(_t, f);
		_t = retTree_;
		end_expr=forEnd(_t, f);
		_t = retTree_;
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
		
		cexpr = f.z_mv_z(var, start_expr, end_expr, step_expr, elist)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  namedBlock(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST index = null;
		z_bw_z.z_cb_z el = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, NAMED_BLOCK);
		_t = _t.getFirstChild();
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
		
		cexpr = f.z_mt_z(index, elist)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// PARAMETER_LIST is optional. When the next child is a STATEMENT or nothing at all, args is
	/// passed empty; any other node throws.
	/// </summary>
	public  z_bw_z.z_cb_z  procedure(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST name = null;
		z_bw_z.z_cb_z el = null;
		ArrayList args = new ArrayList();
		ArrayList stmts = new ArrayList();
		AST root = _t;
		match(_t, PROCEDURE);
		_t = _t.getFirstChild();
		name = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case PARAMETER_LIST:
		{
			parameterList(_t, args);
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
		
		cexpr = f.z_mw_z(name, args, stmts)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Children are the condition, the then-statements, any number of ELSE_IF clauses, and an
	/// optional ELSE that must come last. Any other trailing node throws. else_stmts stays an empty
	/// list when there is no ELSE.
	/// </summary>
	public  z_bw_z.z_cb_z  ifStatement(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		z_bw_z.z_cb_z cond = null;
		z_bw_z.z_cb_z el = null;
		object[] elif = null;
		ArrayList stmts = new ArrayList();
		ArrayList elif_stmts = new ArrayList();
		ArrayList else_stmts = new ArrayList();
		AST root = _t;
		match(_t, IF_STATEMENT);
		_t = _t.getFirstChild();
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
			if ((_t.Type == ELSE_IF)) {
				elif=elseIfClause(_t, f);
				_t = retTree_;
				// Each entry is the two-element array from elseIfClause, not a compiled statement,
				// so elif_stmts is a list of object[] in tree order.
				elif_stmts.Add(elif);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case ELSE:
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
		
		cexpr = f.z_mx_z(cond, stmts, elif_stmts, else_stmts)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Unlike procedure, this rule requires a DECLARATION_SPEC. parameterList is optional, but
	/// declarationSpec is always called and matches that node.
	/// </summary>
	public  z_bw_z.z_cb_z  declaration(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST subr_name = null;
		ArrayList args = new ArrayList();
		ArrayList spec = new ArrayList();
		AST root = _t;
		match(_t, DECLARATION);
		_t = _t.getFirstChild();
		subr_name = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case PARAMETER_LIST:
		{
			parameterList(_t, args);
			_t = retTree_;
			break;
		}
		case DECLARATION_SPEC:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(_t);
		}
		 }
		declarationSpec(_t, spec);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		
		cexpr = f.z_nz_z(subr_name, args, spec)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Children are the tested value, zero or more CASE_CLAUSE nodes, then a DEFAULT_CLAUSE. The
	/// DEFAULT_CLAUSE is mandatory even when it holds no statements; without it match throws.
	/// </summary>
	public  z_bw_z.z_cb_z  selectStatement(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		z_bw_z.z_cb_z expr = null;
		ArrayList conds = new ArrayList();
		ArrayList stmts = new ArrayList();
		AST root = _t;
		match(_t, SELECT_STATEMENT);
		_t = _t.getFirstChild();
		expr=valueExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == CASE_CLAUSE)) {
				caseClause(_t, f, conds);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		// Case Else is optional, as the parser has it.
		if (_t.Type == DEFAULT_CLAUSE) {
		defaultClause(_t, f, stmts);
		_t = retTree_;
		}
		_t = root;
		_t = _t.getNextSibling();
		
		cexpr = f.z_nw_z(expr, conds, stmts)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  functionDefinition(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST its = null;
		z_bw_z.z_cb_z el = null;
		ArrayList next = new ArrayList();
		ArrayList stmts = new ArrayList();
		AST root = _t;
		match(_t, FUNCTION_DEFINITION);
		_t = _t.getFirstChild();
		its = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case PARAMETER_LIST:
		{
			parameterList(_t, next);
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
		
		cexpr = f.z_nx_z(its, next, stmts)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  whileLoop(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		z_bw_z.z_cb_z expr = null;
		z_bw_z.z_cb_z el = null;
		ArrayList stmts = new ArrayList();
		AST root = _t;
		match(_t, WHILE_LOOP);
		_t = _t.getFirstChild();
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
		
		cexpr = f.z_oh_z(expr, stmts)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// The condition is read before the body; doPostCondition reads the same two parts in the
	/// opposite order.
	/// </summary>
	public  z_bw_z.z_cb_z  doPreCondition(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		object[] cond = null;
		z_bw_z.z_cb_z el = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, DO_PRE_CONDITION);
		_t = _t.getFirstChild();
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
		
		cexpr = f.z_mq_z(cond, elist)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  doPostCondition(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		object[] cond = null;
		z_bw_z.z_cb_z el = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, DO_POST_CONDITION);
		_t = _t.getFirstChild();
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
		// LOOP_CONDITION must follow the last statement. The statement loop stops at the first
		// non-STATEMENT child, and any other type there makes match throw.
		cond=loopCondition(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		
		cexpr = f.z_mr_z(cond, elist)
		;
		
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Returns {token, condition}: slot 0 is the first child token as it stands, slot 1 the
	/// compiled condition. Both do-loop rules hand this array to the factory unchanged.
	/// </summary>
	public  object[]  loopCondition(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		object[] objs = new object [2];
		
		AST name = null;
		z_bw_z.z_cb_z expr = null;
		
		AST root = _t;
		match(_t, LOOP_CONDITION);
		_t = _t.getFirstChild();
		name = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		expr=condition(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		
		objs[0] = name;
		objs[1] = expr;
		retTree_ = _t;
		return objs;
		
	}
	
	public  z_bw_z.z_cb_z  condition(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z expr = null;
		
		
		AST root = _t;
		match(_t, CONDITION);
		_t = _t.getFirstChild();
		expr=expression(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return expr;
	}
	
	/// <summary>
	/// Returns {condition, statement list}; callers depend on this slot order.
	/// </summary>
	public  object[]  elseIfClause(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		object[] objs = new object [2];
		
		z_bw_z.z_cb_z expr = null;
		z_bw_z.z_cb_z cexpr = null;
		ArrayList elist = new ArrayList();
		AST root = _t;
		match(_t, ELSE_IF);
		_t = _t.getFirstChild();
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
		
		objs[0] = expr;
		objs[1] = elist;
		retTree_ = _t;
		return objs;
		
	}
	
	public  void  elseClause(AST _t,
		z_g_z.z_cp_z f
		, ArrayList else_stmts
	)
					 {
		
		z_bw_z.z_cb_z cexpr = null;
		
		AST root = _t;
		match(_t, ELSE);
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				cexpr=statement(_t, f);
				_t = retTree_;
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
	
	public  z_bw_z.z_cb_z  textStatement(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		
		AST root = _t;
		match(_t, TEXT_STATEMENT);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case TEXT:
		{
			lit=text(_t, f);
			_t = retTree_;
			break;
		}
		case EMPTY_TEXT:
		{
			lit=emptyText(_t, f);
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
	
	/// <summary>
	/// The only child must be of type TOKEN_71. It is checked but not passed on; the factory call
	/// takes no tree argument.
	/// </summary>
	public  z_bw_z.z_cb_z  emptyText(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		
		AST root = _t;
		match(_t, EMPTY_TEXT);
		_t = _t.getFirstChild();
		match(_t, TOKEN_71);
		_t = _t.getNextSibling();
		
		lit = f.z_nu_z();
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  z_bw_z.z_cb_z  text(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		AST str = null;
		
		AST root = _t;
		match(_t, TEXT);
		_t = _t.getFirstChild();
		str = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		lit = f.z_nl_z(str);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  z_bw_z.z_cb_z  numberStatement(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		AST num = null;
		
		AST root = _t;
		match(_t, NUMBER_STATEMENT);
		_t = _t.getFirstChild();
		num = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		lit = f.z_nj_z(num);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  z_bw_z.z_cb_z  level11Expression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z bexpr = null;
		
		
		AST root = _t;
		match(_t, EXPR_LEVEL11);
		_t = _t.getFirstChild();
		bexpr=unaryExpression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPR_LEVEL11_REST)) {
				bexpr=level11Rest(_t, f, bexpr);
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
	
	public  z_bw_z.z_cb_z  unaryExpression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z bexpr = null;
		
		
		AST root = _t;
		match(_t, UNARY_EXPRESSION);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case UNARY_TRANSFORM:
		{
			bexpr=unaryTransform(_t, f);
			_t = retTree_;
			break;
		}
		case UNARY_PASSTHROUGH:
		{
			bexpr=unaryPassthrough(_t, f);
			_t = retTree_;
			break;
		}
		case UNARY_PASSTHROUGH_2:
		{
			bexpr=unaryPassthrough2(_t, f);
			_t = retTree_;
			break;
		}
		case ATOM:
		{
			bexpr=atom(_t, f);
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
	/// The right operand is a unaryExpression, not a level11Expression, so each rest node holds
	/// exactly one operand.
	/// </summary>
	public  z_bw_z.z_cb_z  level11Rest(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z lhs
	)
					 {
		z_bw_z.z_cb_z bexpr = null;
		
		z_bw_z.z_cb_z r = null;
		
		AST root = _t;
		match(_t, EXPR_LEVEL11_REST);
		_t = _t.getFirstChild();
		r=unaryExpression(_t, f);
		_t = retTree_;
		
		bexpr = f.z_ns_z(lhs, r)
		;
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return bexpr;
	}
	
	public  z_bw_z.z_cb_z  call(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST name = null;
		ArrayList args = new ArrayList();
		
		AST root = _t;
		match(_t, CALL);
		_t = _t.getFirstChild();
		name = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		if (_t == null) _t = ASTNULL;
		// ARGUMENT_LIST is optional but must be the only node after the name. With none, args
		// stays empty and the factory still gets a list, never null.
		switch ( _t.Type )
		{
		case ARGUMENT_LIST:
		{
			argumentList(_t, f, args);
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
		
		cexpr = f.z_ne_z(name, args);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Requires at least one EXPRESSION, so a call without arguments leaves out the ARGUMENT_LIST
	/// node rather than using an empty one. Results are appended to list in tree order.
	/// </summary>
	public  void  argumentList(AST _t,
		z_g_z.z_cp_z f
		, ArrayList list
	)
					 {
		
		z_bw_z.z_cb_z cexpr = null;
		
		AST root = _t;
		match(_t, ARGUMENT_LIST);
		_t = _t.getFirstChild();
		{
		int count=0;
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPRESSION)) {
				cexpr=expression(_t, f);
				_t = retTree_;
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
	
	public  z_bw_z.z_cb_z  level5Expression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, EXPR_LEVEL5);
		_t = _t.getFirstChild();
		cexpr=level6Expression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPR_LEVEL5_REST)) {
				cexpr=level5Rest(_t, f, cexpr);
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
	
	public  z_bw_z.z_cb_z  level6Expression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, EXPR_LEVEL6);
		_t = _t.getFirstChild();
		cexpr=level7Expression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPR_LEVEL6_REST)) {
				cexpr=level6Rest(_t, f, cexpr);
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
	
	public  z_bw_z.z_cb_z  level5Rest(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z lhs
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST o = null;
		z_bw_z.z_cb_z rhs = null;
		
		AST root = _t;
		match(_t, EXPR_LEVEL5_REST);
		_t = _t.getFirstChild();
		o = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		rhs=level6Expression(_t, f);
		_t = retTree_;
		
		cexpr = f.z_nt_z(o, lhs, rhs)
		;
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  methodStatement(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST methd = null;
		z_bw_z.z_cb_z arr = null;
		
		AST root = _t;
		match(_t, METHOD_STATEMENT);
		_t = _t.getFirstChild();
		methd = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		arr=valueExpression(_t, f);
		_t = retTree_;
		
		cexpr = f.z_ng_z(methd, arr);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// The factory receives the raw tokens from path with nothing compiled, and at least one token
	/// is required.
	/// </summary>
	public  z_bw_z.z_cb_z  directive(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		ArrayList elist = null;
		
		AST root = _t;
		match(_t, DIRECTIVE);
		_t = _t.getFirstChild();
		elist=path(_t);
		_t = retTree_;
		
		cexpr = f.z_nh_z(elist);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Reads a run of sibling tokens rather than one node. It matches no root, so retTree_ ends on
	/// the first sibling that is not taken, or on ASTNULL when the run reaches the end. At least
	/// one token is required; an empty run throws NoViableAltException.
	/// </summary>
	public  ArrayList  path(AST _t) {
		ArrayList path = new ArrayList();
		
		AST atom = null;
		{		// ( ... )+
		int count=0;
		for (;;) {
			if (_t == null) _t = ASTNULL;
			// The range TOKEN_4..WHILE_LOOP covers every token type defined here, so any real node
			// is accepted and only ASTNULL at the end of the list stops the loop. A type added
			// above WHILE_LOOP would end the run early unless this bound moves with it.
			if (((_t.Type >= TOKEN_4 && _t.Type <= WHILE_LOOP))) {
				atom = _t;
				if (_t == null) throw new MismatchedTokenException();
				_t = _t.getNextSibling();
				path.Add(atom);
			}
			else {
				if (count >= 1) { break; } else {throw new NoViableAltException(_t);}
			}
			
			count++;
		}
		}    // ( ... )+
		retTree_ = _t;
		return path;
	}
	
	public  z_bw_z.z_cb_z  forStep(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		// Step used when the FOR_STEP node has no child; it is replaced only when a
		// VALUE_EXPRESSION is present. The FOR_STEP node itself must still exist, or match throws.
		z_bw_z.z_cb_z cexpr = new z_bw_z.z_da_z(1);
		
		
		AST root = _t;
		match(_t, FOR_STEP);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case NULL_TREE_LOOKAHEAD:
		{
			break;
		}
		case VALUE_EXPRESSION:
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
	/// empty PARAMETER_LIST is allowed and adds nothing.
	/// </summary>
	public  void  parameterList(AST _t,
		ArrayList list
	)
					 {
		
		AST id = null;
		
		AST root = _t;
		match(_t, PARAMETER_LIST);
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if (((_t.Type >= TOKEN_4 && _t.Type <= WHILE_LOOP))) {
				id = _t;
				if (_t == null) throw new MismatchedTokenException();
				_t = _t.getNextSibling();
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
	/// Same one-or-more token rule as directive, via path.
	/// </summary>
	public  z_bw_z.z_cb_z  qualifiedPath(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		ArrayList elist = null;
		
		AST root = _t;
		match(_t, QUALIFIED_PATH);
		_t = _t.getFirstChild();
		elist=path(_t);
		_t = retTree_;
		
		lit = f.z_nk_z(elist);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  z_bw_z.z_cb_z  nameReference(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST qualifier = null;
		
		AST root = _t;
		match(_t, NAME_REFERENCE);
		_t = _t.getFirstChild();
		qualifier = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		cexpr = f.z_oc_z(qualifier);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  callSuffix(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z expr
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		ArrayList func_args = new ArrayList();
		
		AST root = _t;
		match(_t, CALL_SUFFIX);
		_t = _t.getFirstChild();
		callArguments(_t, f, func_args);
		_t = retTree_;
		
		cexpr = f.z_nc_z(expr, func_args);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// As in argumentList, at least one EXPRESSION is required, so a CALL_SUFFIX cannot stand for
	/// an empty argument list.
	/// </summary>
	public  void  callArguments(AST _t,
		z_g_z.z_cp_z f
		, ArrayList list
	)
					 {
		
		z_bw_z.z_cb_z cexpr = null;
		
		AST root = _t;
		match(_t, CALL_ARGUMENTS);
		_t = _t.getFirstChild();
		{
		int count=0;
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPRESSION)) {
				cexpr=expression(_t, f);
				_t = retTree_;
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
	/// The name reference is built first and then passed as the callee to callSuffix; only the
	/// wrapped result is returned.
	/// </summary>
	public  z_bw_z.z_cb_z  callReference(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, CALL_REFERENCE);
		_t = _t.getFirstChild();
		cexpr=nameReference(_t, f);
		_t = retTree_;
		cexpr=callSuffix(_t, f, cexpr);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  level9Expression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, EXPR_LEVEL9);
		_t = _t.getFirstChild();
		cexpr=level10Expression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPR_LEVEL9_REST)) {
				cexpr=level9Rest(_t, f, cexpr);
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
	
	public  z_bw_z.z_cb_z  level10Expression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, EXPR_LEVEL10);
		_t = _t.getFirstChild();
		cexpr=level11Expression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPR_LEVEL10_REST)) {
				cexpr=level10Rest(_t, f, cexpr);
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
	
	public  z_bw_z.z_cb_z  level9Rest(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z lhs
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		z_bw_z.z_cb_z rhs = null;
		
		AST root = _t;
		match(_t, EXPR_LEVEL9_REST);
		_t = _t.getFirstChild();
		rhs=level10Expression(_t, f);
		_t = retTree_;
		
		cexpr = f.z_nm_z(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  variableStatement(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z expr = null;
		
		AST var = null;
		
		AST root = _t;
		match(_t, VARIABLE_STATEMENT);
		_t = _t.getFirstChild();
		var = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		expr = f.z_my_z(var)
		;
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return expr;
	}
	
	/// <summary>
	/// Fills spec in a fixed layout that is passed on by position. Index 0 is the text of the first
	/// SPEC_PART, index 1 is the raw text of the single token after it, then comes one string per
	/// further SPEC_PART. Parts "A", token "x", parts "B" and "C" give ["A", "x", "B", "C"].
	/// </summary>
	public  void  declarationSpec(AST _t,
		ArrayList spec
	)
					 {
		
		AST str_pos = null;
		
		string s="";
		
		AST root = _t;
		match(_t, DECLARATION_SPEC);
		_t = _t.getFirstChild();
		s=specPart(_t);
		_t = retTree_;
		
		spec.Add(s);
		
		// This token is mandatory: a DECLARATION_SPEC holding only one SPEC_PART throws
		// MismatchedTokenException here. It is taken whatever its type.
		str_pos = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		spec.Add(str_pos.getText());
		
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == SPEC_PART)) {
				s=specPart(_t);
				_t = retTree_;
				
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
	/// A SPEC_PART with no children gives the empty string, never null.
	/// </summary>
	public  string  specPart(AST _t) {
		string stmt="";
		
		AST atom = null;
		
		AST root = _t;
		match(_t, SPEC_PART);
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if (((_t.Type >= TOKEN_4 && _t.Type <= WHILE_LOOP))) {
				atom = _t;
				if (_t == null) throw new MismatchedTokenException();
				_t = _t.getNextSibling();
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
	
	public  z_bw_z.z_cb_z  level8Rest(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z lhs
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		z_bw_z.z_cb_z rhs = null;
		
		AST root = _t;
		match(_t, EXPR_LEVEL8_REST);
		_t = _t.getFirstChild();
		rhs=level9Expression(_t, f);
		_t = retTree_;
		
		cexpr = f.z_nn_z(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Uses argumentList, so a LIST_STATEMENT needs at least one EXPRESSION.
	/// </summary>
	public  z_bw_z.z_cb_z  listStatement(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		ArrayList stmts = new ArrayList();
		
		AST root = _t;
		match(_t, LIST_STATEMENT);
		_t = _t.getFirstChild();
		argumentList(_t, f, stmts);
		_t = retTree_;
		
		cexpr = f.z_no_z(stmts);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  level10Rest(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z lhs
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		AST qual = null;
		z_bw_z.z_cb_z rhs = null;
		
		AST root = _t;
		match(_t, EXPR_LEVEL10_REST);
		_t = _t.getFirstChild();
		qual = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		rhs=level11Expression(_t, f);
		_t = retTree_;
		
		cexpr = f.z_np_z(qual, lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  atom(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		
		AST root = _t;
		match(_t, ATOM);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
		switch ( _t.Type )
		{
		case CALL:
		{
			lit=call(_t, f);
			_t = retTree_;
			break;
		}
		case IDENTIFIER_ATOM:
		{
			lit=identifierAtom(_t, f);
			_t = retTree_;
			break;
		}
		case MEMBER_ATOM:
		{
			lit=memberAtom(_t, f);
			_t = retTree_;
			break;
		}
		case NUMBER_ATOM:
		{
			lit=numberAtom(_t, f);
			_t = retTree_;
			break;
		}
		case REFERENCE:
		{
			lit=reference(_t, f);
			_t = retTree_;
			break;
		}
		case CONSTANT_ATOM:
		{
			lit=constantAtom(_t, f);
			_t = retTree_;
			break;
		}
		case FIRST_KEYWORD_ATOM:
		{
			lit=firstKeywordAtom(_t, f);
			_t = retTree_;
			break;
		}
		case SECOND_KEYWORD_ATOM:
		{
			lit=secondKeywordAtom(_t, f);
			_t = retTree_;
			break;
		}
		case STRING_ATOM:
		{
			lit=stringAtom(_t, f);
			_t = retTree_;
			break;
		}
		// A nested EXPRESSION restarts the ladder at the top, so its contents are grouped before
		// any operator around this atom applies.
		case EXPRESSION:
		{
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
	
	public  z_bw_z.z_cb_z  identifierAtom(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		AST qualifier = null;
		
		AST root = _t;
		match(_t, IDENTIFIER_ATOM);
		_t = _t.getFirstChild();
		qualifier = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		lit = f.z_oz_z(qualifier);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  z_bw_z.z_cb_z  memberAtom(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		AST qualifier = null;
		
		AST root = _t;
		match(_t, MEMBER_ATOM);
		_t = _t.getFirstChild();
		qualifier = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		lit =	f.z_oa_z(qualifier);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  z_bw_z.z_cb_z  numberAtom(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		AST qualifier = null;
		
		AST root = _t;
		match(_t, NUMBER_ATOM);
		_t = _t.getFirstChild();
		qualifier = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		lit = f.z_ob_z(qualifier);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  z_bw_z.z_cb_z  constantAtom(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		AST qualifier = null;
		
		AST root = _t;
		match(_t, CONSTANT_ATOM);
		_t = _t.getFirstChild();
		qualifier = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		lit = f.z_od_z(qualifier);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	/// <summary>
	/// No child is read; the node type alone selects the factory call. secondKeywordAtom works the
	/// same way.
	/// </summary>
	public  z_bw_z.z_cb_z  firstKeywordAtom(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		
		AST root = _t;
		match(_t, FIRST_KEYWORD_ATOM);
		_t = _t.getFirstChild();
		
		lit = f.z_oe_z();
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  z_bw_z.z_cb_z  secondKeywordAtom(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		
		AST root = _t;
		match(_t, SECOND_KEYWORD_ATOM);
		_t = _t.getFirstChild();
		
		lit = f.z_of_z();
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  z_bw_z.z_cb_z  stringAtom(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		AST str = null;
		
		AST root = _t;
		match(_t, STRING_ATOM);
		_t = _t.getFirstChild();
		str = _t;
		if (_t == null) throw new MismatchedTokenException();
		_t = _t.getNextSibling();
		
		lit = f.z_og_z(str)
		;
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  z_bw_z.z_cb_z  level4Expression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, EXPR_LEVEL4);
		_t = _t.getFirstChild();
		cexpr=level5Expression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPR_LEVEL4_REST)) {
				cexpr=level4Rest(_t, f, cexpr);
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
	
	public  z_bw_z.z_cb_z  level4Rest(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z lhs
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		z_bw_z.z_cb_z rhs = null;
		
		AST root = _t;
		match(_t, EXPR_LEVEL4_REST);
		_t = _t.getFirstChild();
		rhs=level5Expression(_t, f);
		_t = retTree_;
		
		cexpr = f.z_nb_z(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  level2Expression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, EXPR_LEVEL2);
		_t = _t.getFirstChild();
		cexpr=level3Expression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPR_LEVEL2_REST)) {
				cexpr=level2Rest(_t, f, cexpr);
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
	
	public  z_bw_z.z_cb_z  expressionRest(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z lhs
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		z_bw_z.z_cb_z rhs = null;
		
		AST root = _t;
		match(_t, EXPRESSION_REST);
		_t = _t.getFirstChild();
		rhs=level2Expression(_t, f);
		_t = retTree_;
		
		cexpr = f.z_ni_z(lhs, rhs)
		;
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  level3Expression(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		
		AST root = _t;
		match(_t, EXPR_LEVEL3);
		_t = _t.getFirstChild();
		cexpr=level4Expression(_t, f);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == EXPR_LEVEL3_REST)) {
				cexpr=level3Rest(_t, f, cexpr);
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
	
	public  z_bw_z.z_cb_z  level3Rest(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z lhs
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		z_bw_z.z_cb_z rhs = null;
		
		AST root = _t;
		match(_t, EXPR_LEVEL3_REST);
		_t = _t.getFirstChild();
		rhs=level4Expression(_t, f);
		_t = retTree_;
		
		cexpr = f.z_nr_z(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  z_bw_z.z_cb_z  level2Rest(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z lhs
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		z_bw_z.z_cb_z rhs = null;
		
		AST root = _t;
		match(_t, EXPR_LEVEL2_REST);
		_t = _t.getFirstChild();
		rhs=level3Expression(_t, f);
		_t = retTree_;
		
		cexpr = f.z_nv_z(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	public  void  defaultClause(AST _t,
		z_g_z.z_cp_z f
		, ArrayList stmts
	)
					 {
		
		z_bw_z.z_cb_z cexpr = null;
		
		AST root = _t;
		match(_t, DEFAULT_CLAUSE);
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				cexpr=statement(_t, f);
				_t = retTree_;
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
	/// Only NUMBER_ATOM, CONSTANT_ATOM and STRING_ATOM children count as case values. The loop
	/// stops at the first other type, zero values are allowed, and list keeps tree order.
	/// </summary>
	public  void  caseValues(AST _t,
		z_g_z.z_cp_z f
		, ArrayList list
	)
					 {
		
		z_bw_z.z_cb_z cexpr = null;
		
		AST root = _t;
		match(_t, CASE_VALUES);
		_t = _t.getFirstChild();
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == NUMBER_ATOM || _t.Type == CONSTANT_ATOM || _t.Type == STRING_ATOM)) {
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type )
				{
				case NUMBER_ATOM:
				{
					cexpr=numberAtom(_t, f);
					_t = retTree_;
					break;
				}
				case CONSTANT_ATOM:
				{
					cexpr=constantAtom(_t, f);
					_t = retTree_;
					break;
				}
				case STRING_ATOM:
				{
					cexpr=stringAtom(_t, f);
					_t = retTree_;
					break;
				}
				default:
				{
					throw new NoViableAltException(_t);
				}
				 }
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
	
	/// <summary>
	/// Adds one {case values, statements} pair to rules. el is created per call, so each clause
	/// keeps its own array.
	/// </summary>
	public  void  caseClause(AST _t,
		z_g_z.z_cp_z f
		, ArrayList rules
	)
					 {
		
		z_bw_z.z_cb_z cexpr = null;
		object[] el = new object [2];
		ArrayList butif = new ArrayList();
		ArrayList cexprs = new ArrayList();
		
		AST root = _t;
		match(_t, CASE_CLAUSE);
		_t = _t.getFirstChild();
		caseValues(_t, f, butif);
		_t = retTree_;
		{		// ( ... )*
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == STATEMENT)) {
				cexpr=statement(_t, f);
				_t = retTree_;
				cexprs.Add((z_bw_z.z_cb_z) cexpr);
			}
			else {
				break;
			}
			
		}
		}  // ( ... )*
		_t = root;
		_t = _t.getNextSibling();
		
		el[0] = butif;
		el[1] = cexprs;
		rules.Add(el);
		
		retTree_ = _t;
	}
	
	/// <summary>
	/// TEXT may appear here directly as well as wrapped in a TEXT_STATEMENT; both go through
	/// text().
	/// </summary>
	public  z_bw_z.z_cb_z  simpleStatement(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z val = null;
		
		
		AST root = _t;
		match(_t, SIMPLE_STATEMENT);
		_t = _t.getFirstChild();
		if (_t == null) _t = ASTNULL;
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
		case METHOD_STATEMENT:
		{
			val=methodStatement(_t, f);
			_t = retTree_;
			break;
		}
		case DIRECTIVE:
		{
			val=directive(_t, f);
			_t = retTree_;
			break;
		}
		case TEXT_STATEMENT:
		{
			val=textStatement(_t, f);
			_t = retTree_;
			break;
		}
		case NUMBER_STATEMENT:
		{
			val=numberStatement(_t, f);
			_t = retTree_;
			break;
		}
		case QUALIFIED_PATH:
		{
			val=qualifiedPath(_t, f);
			_t = retTree_;
			break;
		}
		case TEXT:
		{
			val=text(_t, f);
			_t = retTree_;
			break;
		}
		case VARIABLE_STATEMENT:
		{
			val=variableStatement(_t, f);
			_t = retTree_;
			break;
		}
		case LIST_STATEMENT:
		{
			val=listStatement(_t, f);
			_t = retTree_;
			break;
		}
		case EXPRESSION:
		{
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
	
	public  z_bw_z.z_cb_z  level6Rest(AST _t,
		z_g_z.z_cp_z f
		, z_bw_z.z_cb_z lhs
	)
					 {
		z_bw_z.z_cb_z cexpr = null;
		
		z_bw_z.z_cb_z rhs = null;
		
		AST root = _t;
		match(_t, EXPR_LEVEL6_REST);
		_t = _t.getFirstChild();
		rhs=level7Expression(_t, f);
		_t = retTree_;
		
		cexpr = f.z_nf_z(lhs, rhs);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return cexpr;
	}
	
	/// <summary>
	/// Wraps the atom in a further factory call, as the Not form below does; the unary plus form
	/// returns the atom unchanged.
	/// </summary>
	public  z_bw_z.z_cb_z  unaryTransform(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		
		AST root = _t;
		match(_t, UNARY_TRANSFORM);
		_t = _t.getFirstChild();
		lit=atom(_t, f);
		_t = retTree_;
		
		lit = f.z_oi_z(lit);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	/// <summary>
	/// Not: the atom goes through the same factory call, whose z_ip_z turns True and False.
	/// </summary>
	public  z_bw_z.z_cb_z  unaryPassthrough(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		
		AST root = _t;
		match(_t, UNARY_PASSTHROUGH);
		_t = _t.getFirstChild();
		lit=atom(_t, f);
		_t = retTree_;
		
		lit = f.z_oi_z(lit);
		
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	public  z_bw_z.z_cb_z  unaryPassthrough2(AST _t,
		z_g_z.z_cp_z f
	)
					 {
		z_bw_z.z_cb_z lit = null;
		
		
		AST root = _t;
		match(_t, UNARY_PASSTHROUGH_2);
		_t = _t.getFirstChild();
		lit=atom(_t, f);
		_t = retTree_;
		_t = root;
		_t = _t.getNextSibling();
		retTree_ = _t;
		return lit;
	}
	
	/// <summary>
	/// Indexed by token type, so entry n must stay in step with the constant whose value is n;
	/// these names label token types in the base parser's messages. A new node type needs a
	/// constant and a name at the same position.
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
