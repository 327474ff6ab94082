// Replacement for the ANTLR 2 C# runtime, written for this project: only the members the
// generated lexer, parser and tree walker call.
namespace antlr.collections {
	/// <summary>
	/// A tree node: first-child / next-sibling links, a type and a text. The setters are used by
	/// ASTFactory only.
	/// </summary>
	public interface AST {
		int Type { get; }
		string getText();
		AST getFirstChild();
		AST getNextSibling();
		void setFirstChild(AST c);
		void setNextSibling(AST n);
	}
}

namespace antlr.collections.impl {
	using AST = antlr.collections.AST;

	/// <summary>Fixed-size list of nodes handed to ASTFactory.make.</summary>
	public class ASTArray {
		public int size = 0;
		public AST[] array;

		public ASTArray(int capacity) { array = new AST[capacity]; }

		public ASTArray add(AST node) {
			array[size++] = node;
			return this;
		}
	}
}

namespace antlr {
	using AST = antlr.collections.AST;
	using ASTArray = antlr.collections.impl.ASTArray;

	public class CommonAST : AST {
		private int ttype;
		private string text;
		private AST down;
		private AST right;

		public int Type { get { return ttype; } }
		public string getText() { return text; }
		public AST getFirstChild() { return down; }
		public AST getNextSibling() { return right; }
		public void setFirstChild(AST c) { down = c; }
		public void setNextSibling(AST n) { right = n; }

		public virtual void initialize(int type, string text) {
			ttype = type;
			this.text = text;
		}

		public virtual void initialize(Token tok) {
			initialize(tok.Type, tok.getText());
		}

		/// <summary>A node reads as its text (the tree builder takes parameter names this way).</summary>
		public override string ToString() { return text; }
	}

	/// <summary>
	/// Root and last child of the tree a rule is building. A class, so rules can pass it without
	/// ref and see the changes.
	/// </summary>
	public class ASTPair {
		public AST root;
		public AST child;

		public void advanceChildToEnd() {
			if (child == null) return;
			while (child.getNextSibling() != null) child = child.getNextSibling();
		}
	}

	/// <summary>
	/// Creates tree nodes (always LineNumberAST, so token nodes carry their source position) and
	/// links them.
	/// </summary>
	public class ASTFactory {
		public AST create(int type, string text) {
			LineNumberAST n = new LineNumberAST();
			n.initialize(type, text);
			return n;
		}

		public AST create(Token tok) {
			LineNumberAST n = new LineNumberAST();
			n.initialize(tok);
			return n;
		}

		/// <summary>
		/// Appends c (with its siblings) to the tree in pair: as the root when there is none, as
		/// the root's first child when the root has no child yet, otherwise after the last child.
		/// A null c is ignored.
		/// </summary>
		public void addASTChild(ASTPair pair, AST c) {
			if (c == null) return;
			if (pair.root == null) pair.root = c;
			else if (pair.child == null) pair.root.setFirstChild(c);
			else pair.child.setNextSibling(c);
			pair.child = c;
			pair.advanceChildToEnd();
		}

		/// <summary>
		/// Makes nodes.array[0] the root and the other entries, each with its siblings, its
		/// children in order. Null entries are skipped. Returns the root.
		/// </summary>
		public AST make(ASTArray nodes) {
			AST root = nodes.array[0];
			AST last = null;
			for (int i = 1; i < nodes.size; i++) {
				AST c = nodes.array[i];
				if (c == null) continue;
				if (last == null) root.setFirstChild(c);
				else last.setNextSibling(c);
				for (last = c; last.getNextSibling() != null; last = last.getNextSibling()) { }
			}
			return root;
		}

		/// <summary>Nothing registers node classes per type, so there is nothing to size.</summary>
		public void setMaxNodeType(int max) { }
	}
}
