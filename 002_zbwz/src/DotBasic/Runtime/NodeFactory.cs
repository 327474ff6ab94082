/*
 * Turns parser output into interpreter nodes and runs statement blocks. The NodeFactory methods
 * take ANTLR AST tokens and already-built Value nodes, lowercase most token text, wrap statement
 * lists in Block, and on many nodes copy line and column from the token. Building a form, function
 * or sub also records it in the static FormRegistry or FunctionRegistry, which later lookups by
 * name read. A Block runs its statements against a RuntimeScope: it first writes its label
 * positions into the scope, then reacts to goto and exit codes that statements leave in
 * scope.State. z_as_z checks a digit string and raises a static event, and the two EventArgs
 * classes each carry an int code and a string message.
 */
using System;
using System.Collections;


namespace DotBasic.Runtime {


/// <summary>
/// Holds no state. Each Create method builds a new node from the tokens and values the parser hands
/// it and returns it as a DotBasic.Types.Value.
/// </summary>
public class NodeFactory {
public NodeFactory()
{
}

/// <summary>
/// conds must hold two entries: [0] is the AST token whose lowercased text goes to the statement
/// and whose position is copied, and [1] is the loop condition. The body list becomes a new Block.
/// </summary>
public DotBasic.Types.Value CreateDoPreCondition(object[] conds, ArrayList body) {
	antlr.collections.AST id = ((antlr.collections.AST)conds[0]);
	DotBasic.Types.Value expression = ((DotBasic.Types.Value)conds[1]);
 // The casts to antlr.LineNumberAST throw InvalidCastException if the parser built plain AST
 // nodes. Every method here that copies a position depends on that cast.
 string val = id.getText().ToLower(); DotBasic.Types.Value stmt = 		new DotBasic.Statements.DoPreConditionStatement(val, expression,		new Block(body)); stmt.LineNumber = ((antlr.LineNumberAST)id).getLineNumber(); stmt.ColumnNumber = ((antlr.LineNumberAST)id).getColNumber(); return stmt;
}

/// <summary>
/// Same argument layout and steps as CreateDoPreCondition, but it builds a
/// DoPostConditionStatement.
/// </summary>
public DotBasic.Types.Value CreateDoPostCondition(object[] conds, ArrayList body) {
	antlr.collections.AST id = ((antlr.collections.AST)conds[0]);
	DotBasic.Types.Value expression = ((DotBasic.Types.Value)conds[1]);
 string val = id.getText().ToLower(); DotBasic.Types.Value stmt = 		new DotBasic.Statements.DoPostConditionStatement(val, expression,		new Block(body)); stmt.LineNumber = ((antlr.LineNumberAST)id).getLineNumber(); stmt.ColumnNumber = ((antlr.LineNumberAST)id).getColNumber(); return stmt;
}

/// <summary>
/// The token gives both the lowercased loop variable name and the source position, and the body
/// becomes a new Block.
/// </summary>
public DotBasic.Types.Value CreateForEach(antlr.collections.AST token, DotBasic.Types.Value list, ArrayList body) {
  DotBasic.Types.Value node = new DotBasic.Statements.ForEachStatement(token.getText().ToLower(),list,
							new Block(body)); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;			
}

/// <summary>
/// Registers the form as a side effect of building it. FormRegistry stores it under GetName(), so a
/// later form with the same name replaces this one.
/// </summary>
public DotBasic.Types.Value CreateForm(antlr.collections.AST token, ArrayList stmts) {

	DotBasic.Types.Value node =  new DotBasic.Types.FormObject(token.getText().ToLower(),stmts); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); FormRegistry.RegisterForm(node);  return node;
}

/// <summary>
/// start, limit and step go to the ForStatement unchanged, and only the token supplies the variable
/// name and the position.
/// </summary>
public DotBasic.Types.Value CreateFor(antlr.collections.AST token,
		DotBasic.Types.Value start, DotBasic.Types.Value limit, DotBasic.Types.Value step, ArrayList body) {

	DotBasic.Types.Value node =  new DotBasic.Statements.ForStatement(token.getText().ToLower(),start,limit,step, 
		new Block(body)); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

/// <summary>
/// Each parameter AST becomes its lowercased name, in the same order. The function then goes to
/// RegisterFunction, which skips it if an entry under that name is a prototype.
/// </summary>
public DotBasic.Types.Value CreateFunction(antlr.collections.AST token, ArrayList args,
		ArrayList stmts) {
	ArrayList arglist = new ArrayList();
	for(int i = 0; i < args.Count; i++) {
		arglist.Add(((antlr.collections.AST)args[i]).getText().ToLower());
	}

	DotBasic.Types.Value node = new DotBasic.Types.UserFunction(token.getText().ToLower(),arglist,
							 new Block(stmts)); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); FunctionRegistry.RegisterFunction(node); return node;
}
/// <summary>
/// ElseIf branches arrive as pairs and are split into two parallel lists, so index i in
/// elseif_conds and in elseif_stmts belongs to the same branch. This node gets no source position.
/// </summary>
public DotBasic.Types.Value CreateIf(DotBasic.Types.Value cond, ArrayList then_stmts,
		ArrayList elseif_pairs, ArrayList else_stmts) {
	ArrayList elseif_conds = new ArrayList();
	ArrayList elseif_stmts = new ArrayList();

	// Split pairs into 2 lists
	for(int i = 0; i < elseif_pairs.Count; i++) {
		// Each pair is an object[] of {condition Value, ArrayList of statements}. The statements
		// are wrapped in a Block here so the IfStatement gets Blocks, not raw lists.
		object[] pair = ((object[])elseif_pairs[i]);
		elseif_conds.Add(pair[0]);
		elseif_stmts.Add(new Block((ArrayList)pair[1]));
	}
	// Convert stmt lists to Blocks

	// Create IfStatement instance
	return new DotBasic.Statements.IfStatement(cond,new Block(then_stmts),
						elseif_conds,elseif_stmts,
						new Block(else_stmts)); 
}

/// <summary>
/// The name is lowercased, so labels and gotos match whatever case the script uses.
/// </summary>
public DotBasic.Types.Value CreateLabel(antlr.collections.AST token) {
  DotBasic.Types.Value node =  new DotBasic.Statements.LabelStatement(token.getText().ToLower()); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}
/// <summary>
/// Argument tokens become lowercased names. The spec entries are turned to strings with ToString
/// and keep their case. Unlike CreateFunction, the resulting node is not registered.
/// </summary>
public DotBasic.Types.Value CreateMapFunction(antlr.collections.AST token, ArrayList arglist, ArrayList speclist) {
	// Convert lists of ASTs to lists of variable names

	ArrayList args = new ArrayList();
	for(int i = 0; i < arglist.Count; i++) {
		args.Add(((antlr.collections.AST)arglist[i]).getText().ToLower());
	}
	ArrayList specs = new ArrayList();
	for(int i = 0; i < speclist.Count; i++) {
		specs.Add(speclist[i].ToString());
	}

	DotBasic.Types.Value node = new DotBasic.Types.MapFunction(token.getText().ToLower(),args,specs);
	node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber();
	node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber();
	return node;
 }
/// <summary>
/// The operator text picks the node: "+" gives AddExpr and "-" gives SubtractExpr. The token
/// supplies the position.
/// </summary>
public DotBasic.Types.Value CreateAdditive(antlr.collections.AST token, DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) {
  DotBasic.Types.Value binop;
switch(token.getText().ToLower()) {
	case "+" : 	{
			 binop = new DotBasic.Operators.AddExpr(lhs, rhs);
			 break;
	}
	case "-" : 	{
		  	binop = new DotBasic.Operators.SubtractExpr(lhs,rhs);
			break;
	}
	default : 	{
		  	// An operator text other than + or - gives an Undefined node instead of throwing. The same
		  	// fallback is used for the other operator and literal switches.
		  	binop = new DotBasic.Types.Undefined();
     		   	break;
	}
	}  binop.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); binop.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return binop;
}
/// <summary>
/// Logical operators, indexing and assignment take only values, so these nodes get no source
/// position.
/// </summary>
public DotBasic.Types.Value CreateAnd(DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) {
  return new DotBasic.Operators.AndExpr(lhs,rhs);
}
public DotBasic.Types.Value CreateIndex(DotBasic.Types.Value expr, ArrayList indexlist) {
  return new DotBasic.Types.ArrayElement(expr,indexlist);
}
/// <summary>
/// lhslist can name several targets that all receive the one value expression.
/// </summary>
public DotBasic.Types.Value CreateAssignment(ArrayList lhslist, 
				DotBasic.Types.Value val) {
  return new DotBasic.Commands.AssignmentStatement(lhslist,val);
}
/// <summary>
/// The callee name is lowercased to match the lowercase keys in FunctionRegistry. Resolving it is
/// left to CallExpr.
/// </summary>
public DotBasic.Types.Value CreateCall(antlr.collections.AST token, ArrayList args) {
  DotBasic.Types.Value node = new DotBasic.Commands.CallExpr(token.getText().ToLower(),args);
node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber();
  node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber();
  return node;
}

public DotBasic.Types.Value CreateConcat(DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) {

 return new DotBasic.Commands.ConcatExpr(lhs, rhs);
}
/// <summary>
/// The constant name is lowercased. The expression is stored as given, not evaluated here.
/// </summary>
public DotBasic.Types.Value CreateConst(antlr.collections.AST token, DotBasic.Types.Value expr) {
  DotBasic.Types.Value node = new DotBasic.Commands.ConstStatement(token.getText().ToLower(),expr);
node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber();
    node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber();
  return node;
}

/// <summary>
/// The position comes from args[0], so the list must hold at least one token; an empty list throws
/// ArgumentOutOfRangeException.
/// </summary>
public DotBasic.Types.Value CreateDim(ArrayList args) {
	ArrayList arglist = new ArrayList();
	for(int i = 0; i < args.Count; i++) {
		arglist.Add(((antlr.collections.AST)args[i]).getText().ToLower());
	}
  DotBasic.Types.Value node = new DotBasic.Commands.DimStatement(arglist);
node.LineNumber = ((antlr.LineNumberAST)args[0]).getLineNumber();
   node.ColumnNumber = ((antlr.LineNumberAST)args[0]).getColNumber();
   return node;
}

public DotBasic.Types.Value CreateEqv(DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) {

 return new DotBasic.Operators.EqvExpr(lhs,rhs);
}
/// <summary>
/// The token text, lowercased, tells ExitStatement what kind of exit is wanted.
/// </summary>
public DotBasic.Types.Value CreateExit(antlr.collections.AST token) {
  DotBasic.Types.Value node = new DotBasic.Statements.ExitStatement(token.getText().ToLower());  node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

/// <summary>
/// Same conversion as CreateDim, and it likewise needs at least one token for its position.
/// </summary>
public DotBasic.Types.Value CreateGlobal(ArrayList args) {
	ArrayList arglist = new ArrayList();
	for(int i = 0; i < args.Count; i++) {
		arglist.Add(((antlr.collections.AST)args[i]).getText().ToLower());
	}
  DotBasic.Types.Value node = new DotBasic.Commands.GlobalStatement(arglist);
  node.LineNumber = ((antlr.LineNumberAST)args[0]).getLineNumber();
  node.ColumnNumber = ((antlr.LineNumberAST)args[0]).getColNumber();
  return node;
}
/// <summary>
/// Only the lowercased target name is stored. Finding the label happens at run time through
/// Block.FindLabel.
/// </summary>
public DotBasic.Types.Value CreateGoto(antlr.collections.AST token) {
  DotBasic.Types.Value node = new DotBasic.Statements.GotoStatement(token.getText().ToLower()); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

public DotBasic.Types.Value CreateIntegerDivide(DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) {
 return new DotBasic.Operators.IntegerDivideExpr(lhs, rhs);
}

public DotBasic.Types.Value CreateModulo(DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) {
 return new DotBasic.Operators.ModuloExpr(lhs, rhs);
}

/// <summary>
/// The argument list is passed on unchanged.
/// </summary>
public DotBasic.Types.Value CreateMsgBox(ArrayList args) {
	return new DotBasic.Commands.MsgBoxStatement(args);
}

// mult_expr  : exp ("*"|"/") exp 
// 
public DotBasic.Types.Value CreateMultiplicative(antlr.collections.AST token, DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) {
  // Same pattern as CreateAdditive: "*" gives MultiplyExpr, "/" gives DivideExpr, and any other
  // text gives Undefined.
  DotBasic.Types.Value binop;
switch(token.getText().ToLower()) {
	case "*" : 	{
			binop = new DotBasic.Operators.MultiplyExpr(lhs,rhs);
			break;
	}
	case "/" : 	{
		binop = new DotBasic.Operators.DivideExpr(lhs,rhs);
		break;
	}
	default : 	{
		  	binop = new DotBasic.Types.Undefined();
     		   	break;
	}
	} binop.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); binop.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return binop;
}
/// <summary>
/// The lowercased token text is the name NewExpr is given.
/// </summary>
public DotBasic.Types.Value CreateNew(antlr.collections.AST token) {
 DotBasic.Types.Value node =  new DotBasic.Commands.NewExpr(token.getText().ToLower()); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}
public DotBasic.Types.Value CreateOr(DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) {
 return new DotBasic.Operators.OrExpr(lhs, rhs);	
}
public DotBasic.Types.Value CreatePower(DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) {
 return new DotBasic.Operators.PowerExpr(lhs,rhs);
}
/// <summary>
/// The equality case matches only the text "=="; a token reading "=" falls to the default and
/// yields Undefined.
/// </summary>
public DotBasic.Types.Value CreateComparison(antlr.collections.AST token, DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) {
  DotBasic.Types.Value relop;
switch(token.getText().ToLower()) {
	case "<" : 	{
			 relop = new DotBasic.Operators.LessThanExpr(lhs,rhs);
			 break;
	}
	case "<=" : 	{
		  relop = new DotBasic.Operators.LessOrEqualExpr(lhs,rhs);
		  break;
	}
	case "==" : 	{
		 relop = new DotBasic.Operators.EqualExpr(lhs,rhs);
		 break;
	}
	case "<>" : 	{
		  relop = new DotBasic.Operators.NotEqualExpr(lhs,rhs);
		  break;
	}
	case ">=" : 	{
		  relop = new DotBasic.Operators.GreaterOrEqualExpr(lhs,rhs);
		  break;
	}
	case ">" : 	{	
		 relop = new DotBasic.Operators.GreaterThanExpr(lhs,rhs);
		 break;
	}
	default : 	{
		  relop = new DotBasic.Types.Undefined();
     		   break;
	}
	} relop.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); relop.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return relop;
}

/// <summary>
/// Resume Next is reduced to an EmptyStatement, so evaluating it does nothing.
/// </summary>
public DotBasic.Types.Value CreateResumeNext() {
  return new DotBasic.Statements.EmptyStatement();
}

public DotBasic.Types.Value CreateXor(DotBasic.Types.Value lhs, DotBasic.Types.Value rhs) {
	return new DotBasic.Operators.XorExpr(lhs,rhs);	
}

/// <summary>
/// Unlike the loop builders, the case rules and the else statements go in as raw lists, not Blocks.
/// </summary>
public DotBasic.Types.Value CreateSelect(DotBasic.Types.Value exp, ArrayList rules, ArrayList estmts) {
	return new DotBasic.Statements.SelectStatement(exp,rules,estmts);
}

/// <summary>
/// Unlike CreateFunction, the parameter list is passed through unconverted. The sub is registered
/// through RegisterSub, which shares its table with functions.
/// </summary>
public DotBasic.Types.Value CreateSub(antlr.collections.AST token,ArrayList args, ArrayList stmts) {

	DotBasic.Types.Value node = new DotBasic.Types.UserSubroutine(token.getText().ToLower(),args, new Block(stmts)); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); FunctionRegistry.RegisterSub(node); return node;
}
/// <summary>
/// The token text is compared after lowercasing, so "TRUE" and "True" both give TrueValue.
/// </summary>
public DotBasic.Types.Value CreateBoolean(antlr.collections.AST token) {
  DotBasic.Types.Value node;
switch(token.getText().ToLower()) {
	case "false" : 	{
		   node = new DotBasic.Types.FalseValue();
		   break;
	}
	case "true" : 	{
		  node = new DotBasic.Types.TrueValue();
		  break;
	}
	default : 	{
		  node = new DotBasic.Types.Undefined();
     		   break;
	}
	} node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

public DotBasic.Types.Value CreateDate(antlr.collections.AST token) {
   // The date text is parsed with the invariant culture (month first), so a script reads the same
   // date on every machine.
   DateTime dt = DateTime.Parse(token.getText().ToLower(), System.Globalization.CultureInfo.InvariantCulture);
  // The parsed DateTime is wrapped in a generic ObjectValue, not a dedicated date type.
  DotBasic.Types.Value node = new DotBasic.Types.ObjectValue(dt); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

public DotBasic.Types.Value CreateDecimal(antlr.collections.AST token) {
   // The literal's decimal separator is a dot, whatever the current culture.
   decimal val = decimal.Parse(token.getText().ToLower(), System.Globalization.CultureInfo.InvariantCulture);
  DotBasic.Types.Value node = new DotBasic.Types.DecimalValue(val); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}
public DotBasic.Types.Value CreateIdentifier(antlr.collections.AST token) {
  DotBasic.Types.Value node = new DotBasic.Types.Identifier(token.getText().ToLower()); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}
public DotBasic.Types.Value CreateInteger(antlr.collections.AST token) {
   // Int32.Parse uses the current culture and throws OverflowException for text above
   // Int32.MaxValue, such as "3000000000".
   int val = Int32.Parse(token.getText().ToLower());
  DotBasic.Types.Value node = new DotBasic.Types.IntegerValue(val); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

/// <summary>
/// Nothing is an Undefined node, the same type the registries return for unknown names.
/// </summary>
public DotBasic.Types.Value CreateNothing () {
  return new DotBasic.Types.Undefined();
}

public DotBasic.Types.Value CreateNull () {
  return new DotBasic.Types.NullValue();
}

public DotBasic.Types.Value CreateString(antlr.collections.AST token) {
  // String text is not lowercased, so literal case is kept.
  DotBasic.Types.Value node = new DotBasic.Types.StringValue(token.getText()); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

/// <summary>
/// The condition and body are kept, but no source position is set.
/// </summary>
public DotBasic.Types.Value CreateWhile(DotBasic.Types.Value cond, ArrayList body) {
	return new DotBasic.Statements.WhileStatement(cond,new Block(body));
}

public DotBasic.Types.Value CreateNegate(DotBasic.Types.Value node) {
  // A node that answers true to IsNumber builds its own negated form through Negate. Every other
  // node is wrapped in a NegateExpr node.
  if(node.IsNumber()) {
	return node.Negate();
	}
	return new DotBasic.Operators.NegateExpr(node);
}



}

/// <summary>
/// A Block is a list of statements that evaluates as one node. It keeps a label-to-index table
/// built once, and a link to the enclosing block that is set each time it is evaluated.
/// </summary>
public class Block : DotBasic.Types.Value {
/// <summary>
/// The scope's OpenBlock at the start of the latest Evaluate. It stays null until the first
/// Evaluate, so FindLabel cannot climb outward before then.
/// </summary>
private Block parentBlock;
	/// <summary>
	/// Maps each label name to the index of its LabelStatement in statements.
	/// </summary>
	private System.Collections.Specialized.HybridDictionary labels;
	/// <summary>
	/// The result of the latest statement that finished without an exception. Evaluate returns it.
	/// </summary>
	private DotBasic.Types.Value lastResult;
	private DotBasic.Types.Value[] statements;
	public Block(DotBasic.Types.Value[] stmts) {
		Init(stmts);
	}

	/// <summary>
	/// Copies the list into an array. Any element that is not a Value throws InvalidCastException
	/// here.
	/// </summary>
	public Block(System.Collections.ArrayList stmt_list) {
		DotBasic.Types.Value[] stmts = new DotBasic.Types.Value[stmt_list.Count];
		for( int i = 0; i < stmts.Length; i++) {
			stmts[i] = ((DotBasic.Types.Value)stmt_list[i]);
		}
		Init(stmts);
	}
	// Execute the block
	public override DotBasic.Types.Value Evaluate(RuntimeScope scope) {
		// Records the enclosing block and installs this one as OpenBlock, so nested FindLabel
		// calls can walk outward through parentBlock.
		this.parentBlock = scope.OpenBlock;

		// Resolve internal labels before executing block
		scope.OpenBlock = this;
		// Each label name is written into scope.Environment with its statement index before any
		// statement runs.
		foreach(System.Collections.DictionaryEntry o in this.labels) {
			scope.Environment[o.Key] = o.Value;
		}
		// Loop through all statements in block
		for(int i = 0; i < this.statements.Length; i++) {
			// An exception from one statement is reported through FireRuntimeEvent with code 0 and
			// the exception text. The loop then goes on to the next statement, and lastResult
			// keeps its earlier value.
			try{
				lastResult = (this.statements[i].Evaluate(scope));
			}
			catch(System.Exception e) {
				DotBasicRuntime.Runtime.FireRuntimeEvent(0, e.ToString());
			}	// See if we need to break out of the block early
			// A nonzero State means a statement asked for a transfer of control. Zero means carry
			// on in order.
			if(scope.State != 0) {
				// Goto handling
				if(scope.State == DotBasic.Statements.ExitStatement.Goto && scope.GotoTarget >= 0) {
					// GotoLevel 0 means the label is in this block. With the label at index 3, i
					// becomes 3, continue raises it to 4, and execution resumes just after the
					// label.
					if(scope.GotoLevel == 0) {
						// local goto
						scope.State = 0;
						i = scope.GotoTarget;
						continue;
					}
					// not local goto
					scope.GotoLevel = scope.GotoLevel - 1;
					// The label lies further out. The level drops by one and this block stops,
					// leaving State set for the enclosing Block to check once control returns to
					// it. For example, level 2 means two blocks stop before the third one jumps.
					break;
				}
				// end of goto handling

				// Return handling
				if(scope.State != DotBasic.Statements.ExitStatement.ExitProgram || scope.ParentScope == null) {
					// Concluding block
					break;
				}
				// End of return handling

				scope.ParentScope.State = scope.State;
				// Only code 16 (exit program / End) is copied to the scope in ParentScope. Any other code,
				// or a null ParentScope, stops the block without copying: the loop flags are cleared by
				// their loop in this scope, and 8 and 32 end with the callee scope.
				break;
			}
		}

		// Restore scope and exit
		scope.OpenBlock = parentBlock;
		// lastResult is null if the block is empty or every statement threw. OpenBlock has been
		// put back just above, so the enclosing block is current again.
		return lastResult;
	}

	/// <summary>
	/// Scans the statements once, at construction. Labels are therefore fixed per Block and are not
	/// rediscovered on each Evaluate.
	/// </summary>
	private void Init(DotBasic.Types.Value[] stmts) {
		this.lastResult = null;
		this.parentBlock = null;
		statements = stmts;
		labels = new System.Collections.Specialized.HybridDictionary();

		// Find all labels within block
		for(int i = 0; i < this.statements.Length; i++) {
			DotBasic.Types.Value stmt = statements[i];
			if(stmt.IsLabel()) {
				// The indexer overwrites, so duplicate label names keep the last index: labels "a"
				// at 1 and at 4 leave "a" mapped to 4.
				this.labels[(((DotBasic.Statements.LabelStatement)stmt).GetLabelName())] = i;
			}
		}
	}

	/// <summary>
	/// Searches this block first, then each parentBlock outward, adding one to target_returns per
	/// level climbed. The caller must set target_returns first, and target stays -1 if no block has
	/// the label.
	/// </summary>
	public void FindLabel(string label, out int target, ref int target_returns) {
		target = -1;

		// Check whether label is inside this block
		if(this.labels.Contains(label)) {
			target = ((int)this.labels[label]);
			return;
		}

		// Check whether label is inside parent block
		if(this.parentBlock != null) {
			target_returns = target_returns + 1;
			// The recursive call sets target. A label found two blocks up leaves target_returns
			// two higher than it started.
			parentBlock.FindLabel(label, out target, ref target_returns);
		}
	}

  /// <summary>
  /// Emits C# source that rebuilds this block: one stmts.Add line per statement, using whatever
  /// text gen.AddSub returns, then a return of a new Block.
  /// </summary>
  public override void Generate(object g) {
   DotBasicCompiler.CodeGenerator gen = ((DotBasicCompiler.CodeGenerator)g);
	gen.WriteLine("ArrayList stmts = new ArrayList();");
	foreach (DotBasic.Types.Value node in statements) {
		gen.Write("   stmts.Add(");
		gen.Write(gen.AddSub(node));
		gen.WriteLine(");");
	}
 	gen.WriteLine("return new Block(stmts);");
 
  }

	// Developer utility for debugging
	public override System.String ToString() {
		// Shows only the statement count, e.g. "Block[5]".
		return "Block[" + this.statements.Length + "]";
	}
}

/// <summary>
/// A process-wide table of forms keyed by name. CreateForm fills it, and GetForm reads it.
/// </summary>
public class FormRegistry {
private static System.Collections.Specialized.HybridDictionary forms;

static FormRegistry() {
	forms = new System.Collections.Specialized.HybridDictionary();
}
/// <summary>
/// The protected constructor means outside code reaches the registry only through its static
/// methods.
/// </summary>
protected FormRegistry() {
	
}
/// <summary>
/// Registers a form node under its name.
/// </summary>
public static void RegisterForm(DotBasic.Types.Value form) {
	// See if it's a valid form node
	if(!form.IsForm()) {
		// A node that is not a form is ignored without any error.
		return;
	} // Method is form
	
// A later form with the same name replaces the earlier entry.
forms[form.GetName()] = form;

}
/// <summary>
/// Looks up a registered form by name.
/// </summary>
public static DotBasic.Types.Value GetForm(System.String formName) {
	// HybridDictionary created with no arguments compares keys case-sensitively, so formName must
	// match the stored case exactly.
	DotBasic.Types.Value form = ((DotBasic.Types.Value)forms[formName]);
	if(form != null)
		return form;
	// An unknown form name yields a new Undefined node, never null.
	return new DotBasic.Types.Undefined();
}
}

/// <summary>
/// Functions and subs share one name-keyed table, so a sub and a function with the same name
/// replace each other.
/// </summary>
public class FunctionRegistry {
private static System.Collections.Specialized.HybridDictionary functions;

static FunctionRegistry() {
	functions = new System.Collections.Specialized.HybridDictionary();
	// The static constructor fills the table with built-in functions before the first use of the
	// registry. A user function with the same name replaces a built-in unless the entry already
	// there is a prototype.
	RegisterFunction(new DotBasic.Functions.ArrayFunction());
	RegisterFunction(new DotBasic.Functions.AscFunction());
	RegisterFunction(new DotBasic.Functions.CDecFunction());
	RegisterFunction(new DotBasic.Functions.ChDirFunction());
	RegisterFunction(new DotBasic.Functions.ChrFunction());
	RegisterFunction(new DotBasic.Functions.CIntFunction());
	RegisterFunction(new DotBasic.Functions.CompileFunction());
	RegisterFunction(new DotBasic.Functions.CStrFunction());
	RegisterFunction(new DotBasic.Functions.CtlAddFunction());
	RegisterFunction(new DotBasic.Functions.CtlAddHandlerFunction());
	RegisterFunction(new DotBasic.Functions.CtlBackColorFunction());
	RegisterFunction(new DotBasic.Functions.CtlBorderStyleFunction());
	RegisterFunction(new DotBasicRuntime.DbControlDock());
	RegisterFunction(new DotBasicRuntime.DbControlFont());
	RegisterFunction(new DotBasicRuntime.DbControlForecolor());
	RegisterFunction(new DotBasicRuntime.DbControlHeight());
	RegisterFunction(new DotBasicRuntime.DbControlIntegralHeight());
	RegisterFunction(new DotBasicRuntime.DbControlListAdd());
	RegisterFunction(new DotBasicRuntime.DbControlListClear());
	RegisterFunction(new DotBasicRuntime.DbControlListSelectedIndex());
	RegisterFunction(new DotBasicRuntime.DbControlLocation());
	RegisterFunction(new DotBasicRuntime.DbControlMultiLine());
	RegisterFunction(new DotBasicRuntime.DbControlScrollBars());
	RegisterFunction(new DotBasicRuntime.DbControlSize());
	RegisterFunction(new DotBasicRuntime.DbControlSplitPosition());
	RegisterFunction(new DotBasicRuntime.DbControlText());
	RegisterFunction(new DotBasicRuntime.DbControlWordWrap());
	RegisterFunction(new DotBasicRuntime.DbCurrentDir());
	RegisterFunction(new DotBasicRuntime.DbDecode64());
	RegisterFunction(new DotBasicRuntime.DbDir());
	RegisterFunction(new DotBasicRuntime.DbEncode64());
	RegisterFunction(new DotBasic.Functions.EncodePhpFunction());
	RegisterFunction(new DotBasicRuntime.DbEval());
	RegisterFunction(new DotBasicRuntime.DbEvalAsync());
	RegisterFunction(new DotBasicRuntime.DbFormHide());
	RegisterFunction(new DotBasicRuntime.DbFormShow());
	RegisterFunction(new DotBasicRuntime.DbHttpRequest());
	RegisterFunction(new DotBasicRuntime.DbInclude());
	RegisterFunction(new DotBasicRuntime.DbInStr());
	RegisterFunction(new DotBasicRuntime.DbInStrRev());
	RegisterFunction(new DotBasicRuntime.DbIsNothing());
	RegisterFunction(new DotBasicRuntime.DbIsNull());
	RegisterFunction(new DotBasicRuntime.DbJoin());
	RegisterFunction(new DotBasicRuntime.DbLCase());
	RegisterFunction(new DotBasicRuntime.DbLeft());
	RegisterFunction(new DotBasicRuntime.DbLen());
	RegisterFunction(new DotBasicRuntime.DbLTrim());
	RegisterFunction(new DotBasicRuntime.DbMid());
	RegisterFunction(new DotBasicRuntime.DbPrint());
	RegisterFunction(new DotBasicRuntime.DbReplace());
	RegisterFunction(new DotBasicRuntime.DbRight());
	RegisterFunction(new DotBasic.Functions.RTrimFunction());
	RegisterFunction(new DotBasic.Functions.SpaceFunction());
	RegisterFunction(new DotBasic.Functions.SplitFunction());
	RegisterFunction(new DotBasic.Functions.StringFunction());
	RegisterFunction(new DotBasic.Functions.StrReverseFunction());
	RegisterFunction(new DotBasic.Functions.TrimFunction());
	RegisterFunction(new DotBasic.Functions.TypeNameFunction());
	RegisterFunction(new DotBasic.Functions.UCaseFunction());
}
protected FunctionRegistry() {
	
}
/// <summary>
/// Registers a function node under its name.
/// </summary>
public static void RegisterFunction(DotBasic.Types.Value fn) {
	// See if it's a valid function
	if(!fn.IsFunction()) {
		// A node that is not a function is ignored without any error.
		return;
	} // Method is function
	
	//Check whether reigstered function was prototype
	DotBasic.Types.Value value = ((DotBasic.Types.Value)functions[fn.GetName()]);
	// Once a name maps to a prototype, every later registration under that name is dropped.
	if(value != null && value.IsPrototype()) {
		return;
	}
functions[fn.GetName()] = fn;

}
/// <summary>
/// Registers a sub node under its name.
/// </summary>
public static void RegisterSub(DotBasic.Types.Value sub) {
	// See if it's a valid sub
	if(!sub.IsSub()) {
		return;
	} // Method is sub call
	
	//Check whether registered sub was prototype
	DotBasic.Types.Value value = ((DotBasic.Types.Value)functions[sub.GetName()]);
	// Same prototype rule as RegisterFunction, applied to subs.
	if(value != null && value.IsPrototype()) {
		return;
	}
functions[sub.GetName()] = sub;

}
/// <summary>
/// Looks up a registered function or sub by name.
/// </summary>
public static DotBasic.Types.Value GetFunction(System.String fnName) {
	DotBasic.Types.Value fn = ((DotBasic.Types.Value)functions[fnName]);
	if(fn != null)
		return fn;
	// An unknown name returns a new Undefined node rather than null, so callers get a node in every
	// case. Names are stored lowercased by the builder, so lookups need lowercase names.
	return new DotBasic.Types.Undefined();
}
}

/// <summary>
/// Holds integer constants and static fields, a static event of type z_pe_z, a method that raises
/// it, and a check on a digit string.
/// </summary>
public class z_as_z {
protected const int z_oq_z = 50;
protected const int z_or_z = 100;
public const int z_au_z = 1;
public const int z_pz_z = 2;
public const int z_pa_z = 3;
public const int z_pb_z = 4;

public delegate void z_pe_z (object sender, DotBasic.Runtime.LicenseEventArgs dummy);
/// <summary>
/// The backing delegate for the event. It is null until a handler is added.
/// </summary>
private static z_pe_z handler;

  /// <summary>
  /// Synchronized on static accessors locks on the type, so concurrent adds and removes cannot lose
  /// a handler.
  /// </summary>
  public static event z_pe_z z_pg_z
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add 
	  {
        handler += value;
      }
    
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	remove 
	{
        handler -= value;
      }
  }

  /// <summary>
  /// Raises the event with a null sender and a new LicenseEventArgs built from the two arguments.
  /// It does nothing when no handler is attached.
  /// </summary>
  public static void z_at_z (int action, string val) {
    if (handler != null)
      handler (null, new DotBasic.Runtime.LicenseEventArgs (action, val));
  }

  /// <summary>
  /// Rejects strings shorter than 11 characters or containing any non-digit before handing off to
  /// z_pk_z. Char.IsDigit accepts any Unicode decimal digit, not only ASCII 0-9.
  /// </summary>
  public static bool z_pj_z(System.String license) {
	if(license.Length < 11) {
		return false;
	}
	for(int i =0;i < license.Length; i++) {
		if (! System.Char.IsDigit(license[i])) {
			return false;
		}
	}
	return z_pk_z(license);
}

/// <summary>
/// Takes five digits from index 2 and the digits from index 7 up to the last two, which are
/// ignored. With 11 digits the second slice is indices 7 and 8.
/// </summary>
private static bool z_pk_z(System.String cipher) {
   System.String dt_str = cipher.Substring(2,5);
   System.String type = cipher.Substring(7,cipher.Length -9);
  int dt =  System.Int32.Parse(dt_str) - z_os_z;
  // Uses integer division, so any remainder is dropped. If dt is zero this throws
  // DivideByZeroException, and a second slice longer than ten digits makes Int32.Parse throw
  // OverflowException.
  int seed = System.Int32.Parse(type) / (z_ot_z*dt);
  int g = seed%z_or_z;
  // True only when the quotient's remainder modulo z_or_z equals z_ow_z.
  return g == z_ow_z;
}
protected static int z_oo_z = 102;
public static int z_op_z = 50000;
protected static int z_os_z = 11999;
protected static int z_ot_z = 70;
protected static decimal z_ou_z = 1.0M;
protected static int z_ov_z =  0;
protected static int z_ow_z = 21;
protected static int z_ox_z = 30; // 30 mins
/// <summary>
/// Evaluates to 30 * 60 * 1000 = 1,800,000. Static initializers run in textual order, so z_ox_z
/// must stay declared above this line.
/// </summary>
protected static int z_oy_z = z_ox_z * 60 * 1000; // Timeout in Ms
protected static bool z_pc_z = false;
protected static bool z_pd_z = true;
/// <summary>
/// Creates a new instance of the BasicRuntime class.
/// </summary>
public z_as_z() {
}

} // end runtime







/// <summary>
/// An immutable pair of an action code and a text value, exposed as Code and Message.
/// </summary>
public class LicenseActionEventArgs : System.EventArgs {
private int actionCode;
private System.String actionValue;
public LicenseActionEventArgs ( System.Int32 action, System.String val) {
     actionCode = action;
     actionValue = val;
  }
  public int Code {
   get {
     return actionCode;
   }
  }
  public System.String Message {
   get {
     return actionValue;
   }
  }
}
/// <summary>
/// Same shape as LicenseActionEventArgs: a read-only Code and Message set once in the constructor.
/// </summary>
public class RuntimeEventArgs : System.EventArgs {
private int actionCode;
private System.String actionValue;
public RuntimeEventArgs ( System.Int32 action, System.String val) {
     actionCode = action;
     actionValue = val;
  }
  public int Code {
   get {
     return actionCode;
   }
  }
  public System.String Message {
   get {
     return actionValue;
   }
  }
}
}
