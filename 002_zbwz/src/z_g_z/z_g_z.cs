using System;
using System.Collections;


namespace z_g_z {


public class z_cp_z {
public z_cp_z()
{
}

public z_bw_z.Value z_mq_z(object[] conds, ArrayList body) {
	antlr.collections.AST id = ((antlr.collections.AST)conds[0]);
	z_bw_z.Value expression = ((z_bw_z.Value)conds[1]);
 string val = id.getText().ToLower(); z_bw_z.Value stmt = 		new z_bu_z.z_gf_z(val, expression,		new Block(body)); stmt.LineNumber = ((antlr.LineNumberAST)id).getLineNumber(); stmt.ColumnNumber = ((antlr.LineNumberAST)id).getColNumber(); return stmt;
}

public z_bw_z.Value z_mr_z(object[] conds, ArrayList body) {
	antlr.collections.AST id = ((antlr.collections.AST)conds[0]);
	z_bw_z.Value expression = ((z_bw_z.Value)conds[1]);
 string val = id.getText().ToLower(); z_bw_z.Value stmt = 		new z_bu_z.z_gm_z(val, expression,		new Block(body)); stmt.LineNumber = ((antlr.LineNumberAST)id).getLineNumber(); stmt.ColumnNumber = ((antlr.LineNumberAST)id).getColNumber(); return stmt;
}

public z_bw_z.Value z_ms_z(antlr.collections.AST token, z_bw_z.Value list, ArrayList body) {
  z_bw_z.Value node = new z_bu_z.z_gu_z(token.getText().ToLower(),list,
							new Block(body)); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;			
}

public z_bw_z.Value z_mt_z(antlr.collections.AST token, ArrayList stmts) {

	// The form node is registered in the global form table as soon as it is built, so its name can
	// be looked up during the rest of parsing.
	z_bw_z.Value node =  new z_bw_z.FormObject(token.getText().ToLower(),stmts); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); z_ev_z.z_mu_z(node);  return node;
}

public z_bw_z.Value z_mv_z(antlr.collections.AST token,
		z_bw_z.Value start, z_bw_z.Value limit, z_bw_z.Value step, ArrayList body) {

	z_bw_z.Value node =  new z_bu_z.z_gx_z(token.getText().ToLower(),start,limit,step, 
		new Block(body)); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

public z_bw_z.Value z_mw_z(antlr.collections.AST token, ArrayList args,
		ArrayList stmts) {
	ArrayList arglist = new ArrayList();
	for(int i = 0; i < args.Count; i++) {
		arglist.Add(((antlr.collections.AST)args[i]).getText().ToLower());
	}

	// The function is registered when it is built. Argument names are lowercased to match the
	// lowercased lookups.
	z_bw_z.Value node = new z_bw_z.UserFunction(token.getText().ToLower(),arglist,
							 new Block(stmts)); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); z_jk_z.z_mf_z(node); return node;
}
public z_bw_z.Value z_mx_z(z_bw_z.Value cond, ArrayList then_stmts,
		ArrayList elseif_pairs, ArrayList else_stmts) {
	ArrayList elseif_conds = new ArrayList();
	ArrayList elseif_stmts = new ArrayList();

	// Split pairs into 2 lists
	for(int i = 0; i < elseif_pairs.Count; i++) {
		object[] pair = ((object[])elseif_pairs[i]);
		elseif_conds.Add(pair[0]);
		elseif_stmts.Add(new Block((ArrayList)pair[1]));
	}
	// Convert stmt lists to Blocks

	// Create IfElseStatement instance
	return new z_bu_z.z_hj_z(cond,new Block(then_stmts),
						elseif_conds,elseif_stmts,
						new Block(else_stmts)); 
}

public z_bw_z.Value z_my_z(antlr.collections.AST token) {
  z_bw_z.Value node =  new z_bu_z.z_ho_z(token.getText().ToLower()); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}
public z_bw_z.Value z_nz_z(antlr.collections.AST token, ArrayList arglist, ArrayList speclist) {
	// Convert lists of ASTs to lists of variable names

	ArrayList args = new ArrayList();
	for(int i = 0; i < arglist.Count; i++) {
		args.Add(((antlr.collections.AST)arglist[i]).getText().ToLower());
	}
	ArrayList specs = new ArrayList();
	for(int i = 0; i < speclist.Count; i++) {
		specs.Add(speclist[i].ToString());
	}

	z_bw_z.Value node = new z_bw_z.MapFunction(token.getText().ToLower(),args,specs);
	node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber();
	node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber();
	return node;
 }
public z_bw_z.Value z_na_z(antlr.collections.AST token, z_bw_z.Value lhs, z_bw_z.Value rhs) {
  z_bw_z.Value binop;
switch(token.getText().ToLower()) {
	case "+" : 	{
			 binop = new z_bt_z.z_hy_z(lhs, rhs);
			 break;
	}
	case "-" : 	{
		  	binop = new z_bt_z.z_il_z(lhs,rhs);
			break;
	}
	default : 	{
		  	// An operator text other than + or - gives a Undefined node instead of throwing. The same
		  	// fallback is used for the other operator and literal switches.
		  	binop = new z_bw_z.Undefined();
     		   	break;
	}
	}  binop.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); binop.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return binop;
}
public z_bw_z.Value z_nb_z(z_bw_z.Value lhs, z_bw_z.Value rhs) {
  return new z_bt_z.z_iq_z(lhs,rhs);
}
public z_bw_z.Value z_nc_z(z_bw_z.Value expr, ArrayList indexlist) {
  return new z_bw_z.ArrayElement(expr,indexlist);
}
public z_bw_z.Value z_nd_z(ArrayList lhslist, 
				z_bw_z.Value val) {
  return new z_bv_z.z_jf_z(lhslist,val);
}
public z_bw_z.Value z_ne_z(antlr.collections.AST token, ArrayList args) {
  z_bw_z.Value node = new z_bv_z.z_jh_z(token.getText().ToLower(),args);
node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber();
  node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber();
  return node;
}

public z_bw_z.Value z_nf_z(z_bw_z.Value lhs, z_bw_z.Value rhs) {

 return new z_bv_z.z_jm_z(lhs, rhs);
}
public z_bw_z.Value z_ng_z(antlr.collections.AST token, z_bw_z.Value expr) {
  z_bw_z.Value node = new z_bv_z.z_jn_z(token.getText().ToLower(),expr);
node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber();
    node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber();
  return node;
}

public z_bw_z.Value z_nh_z(ArrayList args) {
	ArrayList arglist = new ArrayList();
	for(int i = 0; i < args.Count; i++) {
		arglist.Add(((antlr.collections.AST)args[i]).getText().ToLower());
	}
  z_bw_z.Value node = new z_bv_z.z_jp_z(arglist);
// The position is taken from the first name in the list, so an empty list throws here.
node.LineNumber = ((antlr.LineNumberAST)args[0]).getLineNumber();
   node.ColumnNumber = ((antlr.LineNumberAST)args[0]).getColNumber();
   return node;
}

public z_bw_z.Value z_ni_z(z_bw_z.Value lhs, z_bw_z.Value rhs) {

 return new z_bt_z.z_it_z(lhs,rhs);
}
public z_bw_z.Value z_nj_z(antlr.collections.AST token) {
  z_bw_z.Value node = new z_bu_z.z_gk_z(token.getText().ToLower());  node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

public z_bw_z.Value z_nk_z(ArrayList args) {
	ArrayList arglist = new ArrayList();
	for(int i = 0; i < args.Count; i++) {
		arglist.Add(((antlr.collections.AST)args[i]).getText().ToLower());
	}
  z_bw_z.Value node = new z_bv_z.z_jr_z(arglist);
  // The first name supplies the position, so the list must hold at least one entry.
  node.LineNumber = ((antlr.LineNumberAST)args[0]).getLineNumber();
  node.ColumnNumber = ((antlr.LineNumberAST)args[0]).getColNumber();
  return node;
}
public z_bw_z.Value z_nl_z(antlr.collections.AST token) {
  z_bw_z.Value node = new z_bu_z.z_hc_z(token.getText().ToLower()); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

public z_bw_z.Value z_nm_z(z_bw_z.Value lhs, z_bw_z.Value rhs) {
 return new z_bt_z.z_id_z(lhs, rhs);
}

public z_bw_z.Value z_nn_z(z_bw_z.Value lhs, z_bw_z.Value rhs) {
 return new z_bt_z.z_if_z(lhs, rhs);
}

public z_bw_z.Value z_no_z(ArrayList args) {
	return new z_bv_z.z_js_z(args);
}

// mult_expr  : exp ("*"|"/") exp 
// 
public z_bw_z.Value z_np_z(antlr.collections.AST token, z_bw_z.Value lhs, z_bw_z.Value rhs) {
  z_bw_z.Value binop;
switch(token.getText().ToLower()) {
	case "*" : 	{
			binop = new z_bt_z.z_ih_z(lhs,rhs);
			break;
	}
	case "/" : 	{
		binop = new z_bt_z.z_ib_z(lhs,rhs);
		break;
	}
	default : 	{
		  	binop = new z_bw_z.Undefined();
     		   	break;
	}
	} binop.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); binop.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return binop;
}
public z_bw_z.Value z_nq_z(antlr.collections.AST token) {
 z_bw_z.Value node =  new z_bv_z.z_jt_z(token.getText().ToLower()); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}
public z_bw_z.Value z_nr_z(z_bw_z.Value lhs, z_bw_z.Value rhs) {
 return new z_bt_z.z_jd_z(lhs, rhs);	
}
public z_bw_z.Value z_ns_z(z_bw_z.Value lhs, z_bw_z.Value rhs) {
 return new z_bt_z.z_ij_z(lhs,rhs);
}
public z_bw_z.Value z_nt_z(antlr.collections.AST token, z_bw_z.Value lhs, z_bw_z.Value rhs) {
  z_bw_z.Value relop;
// The operator text is matched exactly. Equality is written "==" and inequality "<>". Any other
// text, such as "=", falls to the default.
switch(token.getText().ToLower()) {
	case "<" : 	{
			 relop = new z_bt_z.z_jz_z(lhs,rhs);
			 break;
	}
	case "<=" : 	{
		  relop = new z_bt_z.z_iy_z(lhs,rhs);
		  break;
	}
	case "==" : 	{
		 relop = new z_bt_z.z_ir_z(lhs,rhs);
		 break;
	}
	case "<>" : 	{
		  relop = new z_bt_z.z_jb_z(lhs,rhs);
		  break;
	}
	case ">=" : 	{
		  relop = new z_bt_z.z_iu_z(lhs,rhs);
		  break;
	}
	case ">" : 	{	
		 relop = new z_bt_z.z_iw_z(lhs,rhs);
		 break;
	}
	default : 	{
		  relop = new z_bw_z.Undefined();
     		   break;
	}
	} relop.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); relop.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return relop;
}

public z_bw_z.Value z_nu_z() {
  return new z_bu_z.z_hs_z();
}

public z_bw_z.Value z_nv_z(z_bw_z.Value lhs, z_bw_z.Value rhs) {
	return new z_bt_z.z_je_z(lhs,rhs);	
}

public z_bw_z.Value z_nw_z(z_bw_z.Value exp, ArrayList rules, ArrayList estmts) {
	return new z_bu_z.z_ht_z(exp,rules,estmts);
}

public z_bw_z.Value z_nx_z(antlr.collections.AST token,ArrayList args, ArrayList stmts) {

	// The sub is registered in the shared function and sub table when it is built.
	z_bw_z.Value node = new z_bw_z.UserSubroutine(token.getText().ToLower(),args, new Block(stmts)); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); z_jk_z.z_ny_z(node); return node;
}
public z_bw_z.Value z_oz_z(antlr.collections.AST token) {
  z_bw_z.Value node;
switch(token.getText().ToLower()) {
	case "false" : 	{
		   node = new z_bw_z.FalseValue();
		   break;
	}
	case "true" : 	{
		  node = new z_bw_z.TrueValue();
		  break;
	}
	default : 	{
		  node = new z_bw_z.Undefined();
     		   break;
	}
	} node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

public z_bw_z.Value z_oa_z(antlr.collections.AST token) {
   // The date text is parsed with the invariant culture (month first), so a script reads the same
   // date on every machine.
   DateTime dt = DateTime.Parse(token.getText().ToLower(), System.Globalization.CultureInfo.InvariantCulture);
  z_bw_z.Value node = new z_bw_z.ObjectValue(dt); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

public z_bw_z.Value z_ob_z(antlr.collections.AST token) {
   // The literal's decimal separator is a dot, whatever the current culture.
   decimal val = decimal.Parse(token.getText().ToLower(), System.Globalization.CultureInfo.InvariantCulture);
  z_bw_z.Value node = new z_bw_z.DecimalValue(val); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}
public z_bw_z.Value z_oc_z(antlr.collections.AST token) {
  z_bw_z.Value node = new z_bw_z.Identifier(token.getText().ToLower()); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}
public z_bw_z.Value z_od_z(antlr.collections.AST token) {
   // Int32.Parse throws OverflowException for literals outside the Int32 range.
   int val = Int32.Parse(token.getText().ToLower());
  z_bw_z.Value node = new z_bw_z.IntegerValue(val); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

public z_bw_z.Value z_oe_z () {
  return new z_bw_z.Undefined();
}

public z_bw_z.Value z_of_z () {
  return new z_bw_z.NullValue();
}

public z_bw_z.Value z_og_z(antlr.collections.AST token) {
  // String literal text keeps its case, unlike names and keywords, which are lowercased.
  z_bw_z.Value node = new z_bw_z.StringValue(token.getText()); node.LineNumber = ((antlr.LineNumberAST)token).getLineNumber(); node.ColumnNumber = ((antlr.LineNumberAST)token).getColNumber(); return node;
}

public z_bw_z.Value z_oh_z(z_bw_z.Value cond, ArrayList body) {
	return new z_bu_z.z_hx_z(cond,new Block(body));
}

public z_bw_z.Value z_oi_z(z_bw_z.Value node) {
  // A node that answers true to IsNumber builds its own negated form through Negate. Every other
  // node is wrapped in a z_in_z node.
  if(node.IsNumber()) {
	return node.Negate();
	}
	return new z_bt_z.z_in_z(node);
}



}

public class Block : z_bw_z.Value {
private Block parentBlock;
	private System.Collections.Specialized.HybridDictionary labels;
	private z_bw_z.Value lastResult;
	private z_bw_z.Value[] statements;
	public Block(z_bw_z.Value[] stmts) {
		Init(stmts);
	}

	public Block(System.Collections.ArrayList stmt_list) {
		z_bw_z.Value[] stmts = new z_bw_z.Value[stmt_list.Count];
		for( int i = 0; i < stmts.Length; i++) {
			stmts[i] = ((z_bw_z.Value)stmt_list[i]);
		}
		Init(stmts);
	}
	// Execute the block
	public override z_bw_z.Value Evaluate(z_ce_z scope) {
		// The enclosing block is saved here and put back when the block ends, so blocks nest as a
		// chain through the scope. Because the link lives in a field, a block running inside
		// itself again replaces the saved parent.
		this.parentBlock = scope.z_hg_z;

		// Resolve internal labels before executing block
		scope.z_hg_z = this;
		// Labels of this block are copied into the scope before any statement runs, so a jump can
		// reach a label that appears later in the block. An outer label with the same name is
		// overwritten for as long as this block runs.
		foreach(System.Collections.DictionaryEntry o in this.labels) {
			scope.z_ep_z[o.Key] = o.Value;
		}
		// Loop through all statements in block
		for(int i = 0; i < this.statements.Length; i++) {
			try{
				lastResult = (this.statements[i].Evaluate(scope));
			}
			catch(System.Exception e) {
				// An exception from one statement is passed to the runtime reporter and execution
				// moves on to the next statement. A failing statement does not end the block, and
				// lastResult keeps the value from the last statement that succeeded.
				DotBasicRuntime.Runtime.FireRuntimeEvent(0, e.ToString());
			}	// See if we need to break out of the block early
			// A non-zero flag on the scope means a statement asked for control to leave its normal
			// order. Code 1 with a target index of zero or more is a jump; other codes are handled
			// below.
			if(scope.z_gj_z != 0) {
				// Goto handling
				if(scope.z_gj_z == 1 && scope.z_he_z >= 0) {
					// The level count says how many blocks outward the jump target lies. Zero
					// means the label is in this block, so the flag is cleared and the loop moves
					// to the label's index. The continue then adds one, so execution resumes at
					// the statement after the label.
					if(scope.z_hf_z == 0) {
						// local goto
						scope.z_gj_z = 0;
						i = scope.z_he_z;
						continue;
					}
					// not local goto
					scope.z_hf_z = scope.z_hf_z - 1;
					// The target is in an outer block. One level is used up here and this block
					// stops, leaving the flag set so the enclosing block repeats the same check.
					break;
				}
				// end of goto handling

				// Return handling
				if(scope.z_gj_z != 16 || scope.z_lc_z == null) {
					// Concluding block
					break;
				}
				// End of return handling

				scope.z_lc_z.z_gj_z = scope.z_gj_z;
				// Only code 16 (exit program / End) is copied to the scope in z_lc_z. Any other code,
				// or a null z_lc_z, stops the block without copying: the loop flags are cleared by
				// their loop in this scope, and 8 and 32 end with the callee scope.
				break;
			}
		}

		// Restore scope and exit
		scope.z_hg_z = parentBlock;
		// An empty block returns null, because lastResult is only set by a statement that ran.
		return lastResult;
	}

	private void Init(z_bw_z.Value[] stmts) {
		this.lastResult = null;
		this.parentBlock = null;
		statements = stmts;
		labels = new System.Collections.Specialized.HybridDictionary();

		// Find all labels within block
		for(int i = 0; i < this.statements.Length; i++) {
			z_bw_z.Value stmt = statements[i];
			if(stmt.z_hq_z()) {
				// Each label maps to its statement index. If the same label appears twice, the
				// later index wins.
				this.labels[(((z_bu_z.z_ho_z)stmt).z_hr_z())] = i;
			}
		}
	}

	/// <summary>
	/// Looks for the label in this block, then in each enclosing block in turn. target stays -1 if
	/// no block has it. target_returns gains one for each level climbed, so a label two blocks out
	/// adds 2. The caller must set it beforehand, usually to 0.
	/// </summary>
	public void z_hh_z(string label, out int target, ref int target_returns) {
		target = -1;

		// Check whether label is inside this block
		if(this.labels.Contains(label)) {
			target = ((int)this.labels[label]);
			return;
		}

		// Check whether label is inside parent block
		if(this.parentBlock != null) {
			target_returns = target_returns + 1;
			parentBlock.z_hh_z(label, out target, ref target_returns);
		}
	}

  public override void Generate(object g) {
   DotBasicCompiler.CodeGenerator gen = ((DotBasicCompiler.CodeGenerator)g);
	// Writes C# source that rebuilds this block by adding each statement's generated expression to
	// a list. Statement order is kept so label indexes stay valid.
	gen.WriteLine("ArrayList stmts = new ArrayList();");
	foreach (z_bw_z.Value node in statements) {
		gen.Write("   stmts.Add(");
		gen.Write(gen.AddSub((DotBasicCompiler.ICodeBlock)node));
		gen.WriteLine(");");
	}
 	gen.WriteLine("return new Block(stmts);");
 
  }

	// Developer utility for debugging
	public override System.String ToString() {
		return "Block[" + this.statements.Length + "]";
	}
}

public class z_ev_z {
private static System.Collections.Specialized.HybridDictionary forms;

static z_ev_z() {
	forms = new System.Collections.Specialized.HybridDictionary();
}
protected z_ev_z() {
	
}
/// <summary>
/// Registers a form node under its name.
/// </summary>
public static void z_mu_z(z_bw_z.Value form) {
	// See if it's a valid form node
	if(!form.IsForm()) {
		return;
	} // Method is form
	
forms[form.GetName()] = form;

}
/// <summary>
/// Looks up a registered form by name.
/// </summary>
public static z_bw_z.Value z_ew_z(System.String formName) {
	z_bw_z.Value form = ((z_bw_z.Value)forms[formName]);
	if(form != null)
		return form;
	// An unknown form name yields a new Undefined node, never null.
	return new z_bw_z.Undefined();
}
}

public class z_jk_z {
private static System.Collections.Specialized.HybridDictionary functions;

/// <summary>
/// The built-in functions are registered when the class is first used, before any parsed
/// definition. A user definition with the same name replaces a built-in unless that built-in
/// reports itself as a prototype.
/// </summary>
static z_jk_z() {
	functions = new System.Collections.Specialized.HybridDictionary();
	z_mf_z(new DotBasic.Functions.ArrayFunction());
	z_mf_z(new DotBasic.Functions.AscFunction());
	z_mf_z(new DotBasic.Functions.CDecFunction());
	z_mf_z(new DotBasic.Functions.ChDirFunction());
	z_mf_z(new DotBasic.Functions.ChrFunction());
	z_mf_z(new DotBasic.Functions.CIntFunction());
	z_mf_z(new DotBasic.Functions.CompileFunction());
	z_mf_z(new DotBasic.Functions.CStrFunction());
	z_mf_z(new DotBasic.Functions.CtlAddFunction());
	z_mf_z(new DotBasic.Functions.CtlAddHandlerFunction());
	z_mf_z(new DotBasic.Functions.CtlBackColorFunction());
	z_mf_z(new DotBasic.Functions.CtlBorderStyleFunction());
	z_mf_z(new DotBasicRuntime.DbControlHorAlignment());
	z_mf_z(new DotBasicRuntime.DbControlFont());
	z_mf_z(new DotBasicRuntime.DbControlForecolor());
	z_mf_z(new DotBasicRuntime.DbControlHeight());
	z_mf_z(new DotBasicRuntime.DbControlIntegralHeight());
	z_mf_z(new DotBasicRuntime.DbControlListAdd());
	z_mf_z(new DotBasicRuntime.DbControlListClear());
	z_mf_z(new DotBasicRuntime.DbControlListSelectedIndex());
	z_mf_z(new DotBasicRuntime.DbControlLocation());
	z_mf_z(new DotBasicRuntime.DbControlMultiLine());
	z_mf_z(new DotBasicRuntime.DbControlScrollBars());
	z_mf_z(new DotBasicRuntime.DbControlSize());
	z_mf_z(new DotBasicRuntime.DbControlSplitPosition());
	z_mf_z(new DotBasicRuntime.DbControlText());
	z_mf_z(new DotBasicRuntime.DbControlWordWrap());
	z_mf_z(new DotBasicRuntime.DbCurrentDir());
	z_mf_z(new DotBasicRuntime.DbDecode64());
	z_mf_z(new DotBasicRuntime.DbDir());
	z_mf_z(new DotBasicRuntime.DbEncode64());
	z_mf_z(new DotBasic.Functions.EncodePhpFunction());
	z_mf_z(new DotBasicRuntime.DbEval());
	z_mf_z(new DotBasicRuntime.DbEvalAsync());
	z_mf_z(new DotBasicRuntime.DbFormHide());
	z_mf_z(new DotBasicRuntime.DbFormShow());
	z_mf_z(new DotBasicRuntime.DbHttpRequest());
	z_mf_z(new DotBasicRuntime.DbInclude());
	z_mf_z(new DotBasicRuntime.DbInStr());
	z_mf_z(new DotBasicRuntime.DbInStrRev());
	z_mf_z(new DotBasicRuntime.DbIsNothing());
	z_mf_z(new DotBasicRuntime.DbIsNull());
	z_mf_z(new DotBasicRuntime.DbJoin());
	z_mf_z(new DotBasicRuntime.DbLCase());
	z_mf_z(new DotBasicRuntime.DbLeft());
	z_mf_z(new DotBasicRuntime.DbLen());
	z_mf_z(new DotBasicRuntime.DbLTrim());
	z_mf_z(new DotBasicRuntime.DbMid());
	z_mf_z(new DotBasicRuntime.DbPrint());
	z_mf_z(new DotBasicRuntime.DbReplace());
	z_mf_z(new DotBasicRuntime.DbRight());
	z_mf_z(new DotBasic.Functions.RTrimFunction());
	z_mf_z(new DotBasic.Functions.SpaceFunction());
	z_mf_z(new DotBasic.Functions.SplitFunction());
	z_mf_z(new DotBasic.Functions.StringFunction());
	z_mf_z(new DotBasic.Functions.StrReverseFunction());
	z_mf_z(new DotBasic.Functions.TrimFunction());
	z_mf_z(new DotBasic.Functions.TypeNameFunction());
	z_mf_z(new DotBasic.Functions.UCaseFunction());
}
protected z_jk_z() {
	
}
/// <summary>
/// Registers a function node under its name.
/// </summary>
public static void z_mf_z(z_bw_z.Value fn) {
	// See if it's a valid function
	if(!fn.IsFunction()) {
		return;
	} // Method is function
	
	//Check whether reigstered function was prototype
	z_bw_z.Value value = ((z_bw_z.Value)functions[fn.GetName()]);
	// A name whose stored entry reports itself as a prototype is never replaced, so the first such
	// registration under a name stays. Any other entry is overwritten by a later registration with
	// the same name.
	if(value != null && value.IsPrototype()) {
		return;
	}
functions[fn.GetName()] = fn;

}
/// <summary>
/// Registers a sub node under its name.
/// </summary>
public static void z_ny_z(z_bw_z.Value sub) {
	// See if it's a valid sub
	if(!sub.IsSub()) {
		return;
	} // Method is sub call
	
	//Check whether registered sub was prototype
	z_bw_z.Value value = ((z_bw_z.Value)functions[sub.GetName()]);
	if(value != null && value.IsPrototype()) {
		return;
	}
functions[sub.GetName()] = sub;

}
/// <summary>
/// Looks up a registered function or sub by name.
/// </summary>
public static z_bw_z.Value z_jl_z(System.String fnName) {
	z_bw_z.Value fn = ((z_bw_z.Value)functions[fnName]);
	if(fn != null)
		return fn;
	// An unknown name returns a new Undefined node rather than null, so callers get a node in every
	// case. Names are stored lowercased by the builder, so lookups need lowercase names.
	return new z_bw_z.Undefined();
}
}

public class z_as_z {
protected const int z_oq_z = 50;
protected const int z_or_z = 100;
public const int z_au_z = 1;
public const int z_pz_z = 2;
public const int z_pa_z = 3;
public const int z_pb_z = 4;

public delegate void z_pe_z (object sender, DotBasic.Runtime.LicenseEventArgs dummy);
private static z_pe_z handler;

  public static event z_pe_z z_pg_z
  {
    // The add and remove accessors are synchronized, so subscribers can change from several
    // threads. Raising the event reads the delegate without that lock.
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

  public static void z_at_z (int action, string val) {
    if (handler != null)
      handler (null, new DotBasic.Runtime.LicenseEventArgs (action, val));
  }

  /// <summary>
  /// A key is rejected unless it has at least 11 characters and every one is a decimal digit. Only
  /// then is the numeric check applied.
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
/// Fixed positions are read from the key. Characters 2 to 6 form one number, and the middle part,
/// from index 7 up to but not including the last two characters, forms another. The first two and
/// the last two digits are never read.
/// </summary>
private static bool z_pk_z(System.String cipher) {
   System.String dt_str = cipher.Substring(2,5);
   System.String type = cipher.Substring(7,cipher.Length -9);
  // If this difference is zero, the division on the next line throws DivideByZeroException. A
  // middle part too long for Int32 makes the parse throw.
  int dt =  System.Int32.Parse(dt_str) - z_os_z;
  int seed = System.Int32.Parse(type) / (z_ot_z*dt);
  // Only the remainder modulo z_or_z of the quotient is compared, so any quotient with the same
  // remainder is accepted.
  int g = seed%z_or_z;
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
/// z_ox_z is in minutes, so this value is in milliseconds: 30 × 60 × 1000 = 1,800,000.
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







public class z_pf_z : System.EventArgs {
private int actionCode;
private System.String actionValue;
public z_pf_z ( System.Int32 action, System.String val) {
     actionCode = action;
     actionValue = val;
  }
  public int z_pm_z {
   get {
     return actionCode;
   }
  }
  public System.String z_ax_z {
   get {
     return actionValue;
   }
  }
}
public class z_av_z : System.EventArgs {
private int actionCode;
private System.String actionValue;
public z_av_z ( System.Int32 action, System.String val) {
     actionCode = action;
     actionValue = val;
  }
  public int z_pm_z {
   get {
     return actionCode;
   }
  }
  public System.String z_ax_z {
   get {
     return actionValue;
   }
  }
}
}
