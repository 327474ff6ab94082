/*
 * Declares a visitor callback that takes one antlr AST node per call.
 */
namespace antlr {
	using AST = antlr.collections.AST;
	
	public interface ASTVisitor {
		void visit(AST node);
	}
}
