/*
 * Recursive-descent parser that reads a token stream for a BASIC-style language and builds a tree
 * of labelled nodes as it matches. Parsing starts at module(), which calls statement() repeatedly.
 * statement() splits into simpleStatement() and compoundStatement(), and every block construct
 * calls statement() again for its body, while expressions descend through a fixed chain from
 * expression() down to primary(). Each rule method leaves its result in the inherited returnAST
 * field, and its caller reads that field straight after the call and attaches it to its own node
 * list, so the call and that read must stay adjacent. Decisions look at most two tokens ahead,
 * using mark/rewind trials where two alternatives begin alike.
 */
namespace DotBasic {
    #region Using Directives


    using antlr.collections;

    #endregion Using Directives

    /// <summary>
    /// Parser class holding the token-type constants, the constructors, one method per grammar
    /// rule, and the lookahead sets and name table those methods consult. Each integer constant
    /// serves two purposes: it is the type compared against LA(k) when matching, and it is the type
    /// given to tree nodes, so one number space covers both incoming tokens and built nodes.
    /// </summary>
    public class DotBasicParser : antlr.LLkParser {
        /// <summary>
        /// Each value must equal its position in tokenNames_. tokenNames_[1] is the quoted name
        /// "EOF", tokenNames_[29] is "LT", and so on up to tokenNames_[175] for WHILE_STATEMENT.
        /// Inserting or renumbering a constant without editing the array in step shifts every name
        /// printed for later types, and it also changes the bit positions tested in the tokenSet_
        /// tables at the end of the class.
        /// </summary>
        public const int EOF = 1;
        public const int NULL_TREE_LOOKAHEAD = 3;
        public const int ALPHA = 4;
        public const int APOSTROPHE = 5;
        public const int COLON = 6;
        public const int COMMA = 7;
        public const int DIGIT = 8;
        public const int DOLLAR = 9;
        public const int DOT = 10;
        public const int LBRACKET = 11;
        public const int LETTER = 12;
        public const int LINE_CONTINUATION = 13;
        public const int LPAREN = 14;
        public const int RBRACKET = 15;
        public const int RPAREN = 16;
        public const int SEMI = 17;
        public const int AND = 18;
        public const int ASSIGN = 19;
        public const int CONCAT = 20;
        public const int DIV = 21;
        public const int EQ = 22;
        public const int EQV = 23;
        public const int GE = 24;
        public const int GT = 25;
        public const int INT_DIV = 26;
        public const int LE = 27;
        public const int LIKE = 28;
        /// <summary>
        /// A constant named LT would hide the inherited LT(int) lookahead method that every rule
        /// calls as LT(1), so this one carries a trailing underscore. Its entry in tokenNames_ is
        /// still spelled "LT".
        /// </summary>
        public const int LT_ = 29;
        public const int MINUS = 30;
        public const int MOD = 31;
        public const int MUL = 32;
        public const int NOT = 33;
        public const int NOT_EQ = 34;
        public const int OR = 35;
        public const int PLUS = 36;
        public const int POWER = 37;
        public const int XOR = 38;
        public const int AS = 39;
        public const int CASE = 40;
        public const int CONST = 41;
        public const int DECLARE = 42;
        public const int DIM = 43;
        public const int DO = 44;
        public const int EACH = 45;
        public const int ELSE = 46;
        public const int ELSEIF = 47;
        public const int END = 48;
        public const int ENDIF = 49;
        public const int ERROR = 50;
        public const int EXIT = 51;
        public const int FALSE = 52;
        public const int FOR = 53;
        public const int FORM = 54;
        public const int FUNCTION = 55;
        public const int GLOBAL = 56;
        public const int GOTO = 57;
        public const int IF = 58;
        public const int IN = 59;
        public const int LET = 60;
        public const int LOOP = 61;
        public const int MAP = 62;
        public const int MSGBOX = 63;
        public const int NEW = 64;
        public const int NEXT = 65;
        public const int NOTHING = 66;
        public const int NULL = 67;
        public const int ON = 68;
        public const int PROPERTY = 69;
        public const int PUBLIC = 70;
        public const int RESUME = 71;
        public const int SELECT = 72;
        public const int SET = 73;
        public const int STEP = 74;
        public const int SUB = 75;
        public const int THEN = 76;
        public const int TO = 77;
        public const int TRUE = 78;
        public const int UNTIL = 79;
        public const int WEND = 80;
        public const int WHILE = 81;
        public const int WITH = 82;
        public const int DATE_LITERAL = 83;
        public const int FLOAT_LITERAL = 84;
        public const int INTEGER_LITERAL = 85;
        public const int STRING_LITERAL = 86;
        public const int UNDERSCORE = 87;
        public const int NEWLINE = 88;
        public const int ID = 89;
        public const int LABEL = 90;
        public const int COMMENT = 91;
        public const int WS = 92;
        /// <summary>
        /// From here on, no constant is ever passed to match() or compared with LA(k). These values
        /// only label the nodes that the rule methods create with astFactory.create(TYPE, "NAME")
        /// and place over each rule's children.
        /// </summary>
        public const int ADDITIVE_EXPR = 93;
        public const int ADDITIVE_TAIL = 94;
        public const int ASSIGN_TARGET = 95;
        public const int ASSIGN_VALUE = 96;
        public const int ASSIGNMENT = 97;
        public const int COMPOUND_STATEMENT = 98;
        public const int CALL = 99;
        public const int COMPARISON_EXPR = 100;
        public const int COMPARISON_TAIL = 101;
        public const int CONST_DECL = 102;
        public const int DIM_DECL = 103;
        public const int DO_STATEMENT = 104;
        public const int DO_PRE_CONDITION = 105;
        public const int DO_POST_CONDITION = 106;
        public const int LOOP_CONDITION = 107;
        public const int ELSEIF_CLAUSE = 108;
        public const int ELSE_CLAUSE = 109;
        public const int ON_ERROR = 110;
        public const int EXIT_STATEMENT = 111;
        public const int POWER_EXPR = 112;
        public const int POWER_TAIL = 113;
        public const int VALUE_EXPR = 114;
        public const int ARGUMENT_LIST = 115;
        public const int FOR_EACH = 116;
        public const int FOR_TO = 117;
        public const int FOR_STEP = 118;
        public const int FOR_STATEMENT = 119;
        public const int FORM_DECL = 120;
        public const int PARAMETERS = 121;
        public const int FUNCTION_DECL = 122;
        public const int GLOBAL_DECL = 123;
        public const int GOTO_STATEMENT = 124;
        public const int IDENTIFIER = 125;
        public const int IF_STATEMENT = 126;
        public const int INDEX = 127;
        public const int INDEX_LIST = 128;
        public const int INDEXED_NAME = 129;
        public const int INT_DIV_EXPR = 130;
        public const int INT_DIV_TAIL = 131;
        public const int LABEL_STATEMENT = 132;
        public const int CONDITION = 133;
        public const int MAPPING = 134;
        public const int MAP_DECL = 135;
        public const int MEMBER_PATH = 136;
        public const int MOD_EXPR = 137;
        public const int MOD_TAIL = 138;
        public const int MSGBOX_STATEMENT = 139;
        public const int MUL_EXPR = 140;
        public const int MUL_TAIL = 141;
        public const int NEW_EXPR = 142;
        public const int PRIMARY = 143;
        public const int BOOLEAN_VALUE = 144;
        public const int DATE_VALUE = 145;
        public const int FLOAT_VALUE = 146;
        public const int REFERENCE = 147;
        public const int INTEGER_VALUE = 148;
        public const int NOTHING_VALUE = 149;
        public const int NULL_VALUE = 150;
        public const int STRING_VALUE = 151;
        public const int AND_EXPR = 152;
        public const int AND_TAIL = 153;
        public const int EXPRESSION = 154;
        public const int EQV_TAIL = 155;
        public const int OR_EXPR = 156;
        public const int OR_TAIL = 157;
        public const int XOR_EXPR = 158;
        public const int XOR_TAIL = 159;
        public const int RESUME_NEXT = 160;
        public const int CASE_ELSE = 161;
        public const int CASE_VALUES = 162;
        public const int CASE_CLAUSE = 163;
        public const int SELECT_STATEMENT = 164;
        public const int SIMPLE_STATEMENT = 165;
        public const int MODULE = 166;
        public const int STATEMENT = 167;
        public const int CONCAT_EXPR = 168;
        public const int CONCAT_TAIL = 169;
        public const int SUB_DECL = 170;
        public const int UNARY_EXPR = 171;
        public const int NEGATE = 172;
        public const int NOT_EXPR = 173;
        public const int UNARY_PLUS = 174;
        /// <summary>
        /// Highest type in use. initializeASTFactory passes it to the factory as the maximum node
        /// type, so any new node type added after it must also become the new maximum there.
        /// </summary>
        public const int WHILE_STATEMENT = 175;


        // ================   Methods  =================

        protected void initialize() {
            // The static name table, indexed by token type, is what the base class uses when it
            // names tokens. A plain assignment of an array reference means every parser instance
            // shares the same array.
            tokenNames = tokenNames_;
            // Gives the parser a tree factory and registers the node-type range on it. The rule
            // methods call astFactory unconditionally, so this must have run before the first rule
            // is invoked. Every constructor path reaches it exactly once, either directly or
            // through a chained protected constructor.
            initializeFactory();
        }
        /// <summary>
        /// Lets a subclass choose the lookahead depth k. The rule methods test tokens up to LA(2),
        /// which matches the depth of 2 that every public constructor passes.
        /// </summary>
        protected DotBasicParser(antlr.TokenBuffer tokenBuf, int k) : base(tokenBuf, k) {
            initialize();
        }

        /// <summary>
        /// Default entry over a token buffer. It fixes the lookahead at two tokens, which the LA(2)
        /// tests throughout the rules rely on, and reaches initialize() through the protected
        /// overload.
        /// </summary>
        public DotBasicParser(antlr.TokenBuffer tokenBuf) : this(tokenBuf, 2) {
        }

        /// <summary>
        /// Same setup as the buffer overload, except that it wraps a token stream, such as a lexer,
        /// directly.
        /// </summary>
        protected DotBasicParser(antlr.TokenStream lexer, int k) : base(lexer, k) {
            initialize();
        }

        public DotBasicParser(antlr.TokenStream lexer) : this(lexer, 2) {
        }

        /// <summary>
        /// Shares an existing input state with another parser. That state includes the token
        /// position and the guessing counter. The depth is fixed at 2, and initialize() is called
        /// here because there is no chained constructor to do it.
        /// </summary>
        public DotBasicParser(antlr.ParserSharedInputState state) : base(state, 2) {
            initialize();
        }

        /// <summary>
        /// Entry rule. Blank lines before the first statement are consumed and leave no node. It
        /// returns, without error, as soon as the lookahead cannot start a statement and never
        /// matches EOF itself, so any tokens after that point stay unread. The finished MODULE tree
        /// is left in returnAST.
        /// </summary>
        public void module() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            // Each rule builds into its own ASTPair. Its root is the head of a flat sibling list
            // of child nodes, and its child is the last element of that list, which is where the
            // next addASTChild appends.
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST module_AST = null;

            {
                // ( ... )*
                while ( LA(1)==NEWLINE ) {
                    match( NEWLINE );
                }

                // ( ... )*
                for (;;) {
                    // tokenSet_0_ is the same test every block body uses to decide that one more
                    // statement follows. It has to agree with the token cases in statement();
                    // otherwise a valid statement would either end this loop early or reach the
                    // NoViableAltException in statement().
                    if ((tokenSet_0_.member(LA(1)))) {
                        statement();
                        // Attachment is skipped while a syntactic predicate is only trying the
                        // input, that is while guessing is above zero. Tokens are still consumed
                        // during a trial and are later rewound by it.
                        if (0==inputState.guessing) {
                            astFactory.addASTChild( currentAST, returnAST );
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            // Wrap step shared by most rules. make() turns a new MODULE node into the parent of
            // the whole sibling list, and the pair is then reset so that root is that parent and
            // child is its last child. Two top-level statements give MODULE(STATEMENT, STATEMENT).
            // With none, the list is null and make() returns the bare MODULE node.
            if (0==inputState.guessing) {
                module_AST = currentAST.root;
                module_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(MODULE,"MODULE")).add(module_AST));
                currentAST.root = module_AST;
                currentAST.child = module_AST!=null &&module_AST.getFirstChild()!=null ?
                    module_AST.getFirstChild() : module_AST;
                // Walks child along the sibling links to the final node, so the pair always
                // describes a complete list whose end is known.
                currentAST.advanceChildToEnd();
            }
            module_AST = currentAST.root;
            // The result goes back through the shared returnAST field. The caller must read it
            // before invoking any other rule, because every rule's first step sets returnAST to
            // null.
            returnAST = module_AST;
        }

        /// <summary>
        /// Picks one of the two statement kinds from a single token of lookahead and always wraps
        /// the result in a STATEMENT node, so a body is a list of STATEMENT children whatever each
        /// one contains. The cases here must track the first tokens that simpleStatement() and
        /// compoundStatement() accept. A token missing from this list throws even if the sub-rule
        /// could have handled it.
        /// </summary>
        protected void statement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST statement_AST = null;

            switch ( LA(1) ) {
            // Tokens that can open an expression, such as operands, unary operators, literals and
            // identifiers, come here along with the declaration keywords, because a bare
            // expression, a call or an assignment is itself a simple statement.
            case LPAREN:
            case MINUS:
            case NOT:
            case PLUS:
            case CONST:
            case DIM:
            case EXIT:
            case FALSE:
            case GLOBAL:
            case GOTO:
            case MSGBOX:
            case NOTHING:
            case NULL:
            case ON:
            case TRUE:
            case DATE_LITERAL:
            case FLOAT_LITERAL:
            case INTEGER_LITERAL:
            case STRING_LITERAL:
            case ID:
            case LABEL:
                {
                    simpleStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            // FOR is not split by its second token here. compoundStatement() decides between For
            // Each and a counted For.
            case DO:
            case FOR:
            case FORM:
            case FUNCTION:
            case IF:
            case MAP:
            case SELECT:
            case SUB:
            case WHILE:
                {
                    compoundStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            default:
                {
                    // Any other first token, EOF included, produces NoViableAltException carrying
                    // that token and the file name.
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            if (0==inputState.guessing) {
                statement_AST = currentAST.root;
                statement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(STATEMENT,"STATEMENT")).add(statement_AST));
                currentAST.root = statement_AST;
                currentAST.child = statement_AST!=null &&statement_AST.getFirstChild()!=null ?
                    statement_AST.getFirstChild() : statement_AST;
                currentAST.advanceChildToEnd();
            }
            statement_AST = currentAST.root;
            returnAST = statement_AST;
        }

        /// <summary>
        /// Addition level of the expression chain: one modExpression followed by any number of
        /// ADDITIVE_TAIL nodes. Each tail keeps its PLUS or MINUS token as its first child. 1 + 2 -
        /// 3 becomes ADDITIVE_EXPR(MOD_EXPR 1, ADDITIVE_TAIL(PLUS, MOD_EXPR 2),
        /// ADDITIVE_TAIL(MINUS, MOD_EXPR 3)). The list is flat, so left-to-right evaluation is up
        /// to whatever walks the tree.
        /// </summary>
        protected void additiveExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST additiveExpression_AST = null;

            modExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    // Unlike the other binary levels, this loop also checks LA(2), against
                    // tokenSet_1_. That is the same set simpleStatement() uses to decide that an
                    // expression starts. A plus or minus is taken as an operator only when the
                    // token after it could begin an operand; otherwise the expression ends before
                    // the sign.
                    if ((LA(1)==MINUS||LA(1)==PLUS) && (tokenSet_1_.member(LA(2)))) {
                        additiveTail();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                additiveExpression_AST = currentAST.root;
                additiveExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(ADDITIVE_EXPR,"ADDITIVE_EXPR")).add(additiveExpression_AST));
                currentAST.root = additiveExpression_AST;
                currentAST.child = additiveExpression_AST!=null &&additiveExpression_AST.getFirstChild()!=null ?
                    additiveExpression_AST.getFirstChild() : additiveExpression_AST;
                currentAST.advanceChildToEnd();
            }
            additiveExpression_AST = currentAST.root;
            returnAST = additiveExpression_AST;
        }

        /// <summary>
        /// Mod level, sitting between addition and integer division, so in a + b Mod c the part b
        /// Mod c is grouped first. MOD_TAIL nodes keep only the right operand, because the node
        /// type already says which operator it was.
        /// </summary>
        protected void modExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST modExpression_AST = null;

            intDivExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==MOD)) {
                        modTail();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                modExpression_AST = currentAST.root;
                modExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(MOD_EXPR,"MOD_EXPR")).add(modExpression_AST));
                currentAST.root = modExpression_AST;
                currentAST.child = modExpression_AST!=null &&modExpression_AST.getFirstChild()!=null ?
                    modExpression_AST.getFirstChild() : modExpression_AST;
                currentAST.advanceChildToEnd();
            }
            modExpression_AST = currentAST.root;
            returnAST = modExpression_AST;
        }
        /// <summary>
        /// Keeps the operator token as the first child because PLUS and MINUS share one node type.
        /// The right operand is a full modExpression, so for 1 + 2 Mod 3 the Mod ends up inside
        /// this tail.
        /// </summary>
        protected void additiveTail() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST additiveTail_AST = null;

            switch ( LA(1) ) {
            case MINUS:
                {
                    // The operator node is created and appended before match() with no guessing
                    // guard, so this also happens during a trial. The local pair is simply
                    // discarded when the trial rewinds, so it does no harm.
                    antlr.collections.AST tmp52_AST = null;
                    tmp52_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp52_AST);
                    match(MINUS);
                    break;
                }
            case PLUS:
                {
                    antlr.collections.AST tmp53_AST = null;
                    tmp53_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp53_AST);
                    match(PLUS);
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            modExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                additiveTail_AST = currentAST.root;
                additiveTail_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(ADDITIVE_TAIL,"ADDITIVE_TAIL")).add(additiveTail_AST));
                currentAST.root = additiveTail_AST;
                currentAST.child = additiveTail_AST!=null &&additiveTail_AST.getFirstChild()!=null ?
                    additiveTail_AST.getFirstChild() : additiveTail_AST;
                currentAST.advanceChildToEnd();
            }
            additiveTail_AST = currentAST.root;
            returnAST = additiveTail_AST;
        }

        /// <summary>
        /// Left side of an assignment: a reference followed by the ASSIGN token, which is consumed
        /// but not kept. Only assignment() calls it, after simpleStatement()'s trial has already
        /// confirmed that a reference and ASSIGN are present.
        /// </summary>
        protected void assignTarget() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST assignTarget_AST = null;

            reference();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            match(ASSIGN);
            if (0==inputState.guessing) {
                assignTarget_AST = currentAST.root;
                assignTarget_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(ASSIGN_TARGET,"ASSIGN_TARGET")).add(assignTarget_AST));
                currentAST.root = assignTarget_AST;
                currentAST.child = assignTarget_AST!=null &&assignTarget_AST.getFirstChild()!=null ?
                    assignTarget_AST.getFirstChild() : assignTarget_AST;
                currentAST.advanceChildToEnd();
            }
            assignTarget_AST = currentAST.root;
            returnAST = assignTarget_AST;
        }
        /// <summary>
        /// Names something that can be read or assigned, either an indexed name such as a[i] or a
        /// plain identifier, wrapped in REFERENCE. Square brackets are what separate indexing from
        /// a call, which uses parentheses; primary() tests for a call before it falls back to this
        /// rule.
        /// </summary>
        protected void reference() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST reference_AST = null;
            bool synPredMatched27 = false;
            // The trial re-matches only the two tokens already seen through LA(1) and LA(2), so
            // once entered it cannot fail. mark() and rewind() still return the position to the ID
            // before indexedName() starts consuming.
            if (((LA(1)==ID) && (LA(2)==LBRACKET))) {
                int _m27 = mark();
                synPredMatched27 = true;
                inputState.guessing++;
                try {
                    {
                        match(ID);
                        match(LBRACKET);
                    }
                }
                catch (antlr.RecognitionException) {
                    synPredMatched27 = false;
                }
                rewind(_m27);
                inputState.guessing--;
            }
            if ( synPredMatched27 ) {
                indexedName();
                if (0==inputState.guessing) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
            }
            else if ((LA(1)==ID) && (tokenSet_2_.member(LA(2)))) {
                identifier();
                if (0==inputState.guessing) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
            }
            else {
                throw new antlr.NoViableAltException(LT(1), getFilename());
            }

            if (0==inputState.guessing) {
                reference_AST = currentAST.root;
                reference_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(REFERENCE,"REFERENCE")).add(reference_AST));
                currentAST.root = reference_AST;
                currentAST.child = reference_AST!=null &&reference_AST.getFirstChild()!=null ?
                    reference_AST.getFirstChild() : reference_AST;
                currentAST.advanceChildToEnd();
            }
            reference_AST = currentAST.root;
            returnAST = reference_AST;
        }
        /// <summary>
        /// Right side of an assignment: either an ordinary expression, or New followed by a form or
        /// a name. New is accepted only in this position, because none of the expression rules
        /// reach newExpression().
        /// </summary>
        protected void assignValue() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST assignValue_AST = null;

            switch ( LA(1) ) {
            case LPAREN:
            case MINUS:
            case NOT:
            case PLUS:
            case FALSE:
            case NOTHING:
            case NULL:
            case TRUE:
            case DATE_LITERAL:
            case FLOAT_LITERAL:
            case INTEGER_LITERAL:
            case STRING_LITERAL:
            case ID:
                {
                    valueExpression();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case NEW:
                {
                    newExpression();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            if (0==inputState.guessing) {
                assignValue_AST = currentAST.root;
                assignValue_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(ASSIGN_VALUE,"ASSIGN_VALUE")).add(assignValue_AST));
                currentAST.root = assignValue_AST;
                currentAST.child = assignValue_AST!=null &&assignValue_AST.getFirstChild()!=null ?
                    assignValue_AST.getFirstChild() : assignValue_AST;
                currentAST.advanceChildToEnd();
            }
            assignValue_AST = currentAST.root;
            returnAST = assignValue_AST;
        }

        /// <summary>
        /// Consumes New and keeps only the following FORM or ID token. NEW_EXPR therefore has
        /// exactly one child, and that child's type tells a form apart from an identifier.
        /// </summary>
        protected void newExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST newExpression_AST = null;

            match(NEW);
            switch ( LA(1) ) {
            case FORM:
                {
                    antlr.collections.AST tmp55_AST = null;
                    tmp55_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp55_AST);
                    match(FORM);
                    break;
                }
            case ID:
                {
                    antlr.collections.AST tmp56_AST = null;
                    tmp56_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp56_AST);
                    match(ID);
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            if (0==inputState.guessing) {
                newExpression_AST = currentAST.root;
                newExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(NEW_EXPR,"NEW_EXPR")).add(newExpression_AST));
                currentAST.root = newExpression_AST;
                currentAST.child = newExpression_AST!=null &&newExpression_AST.getFirstChild()!=null ?
                    newExpression_AST.getFirstChild() : newExpression_AST;
                currentAST.advanceChildToEnd();
            }
            newExpression_AST = currentAST.root;
            returnAST = newExpression_AST;
        }

        /// <summary>
        /// Adds a VALUE_EXPR layer over a plain expression. It is used for assignment right sides,
        /// Const values, For start, bound and step values, the For Each source and the Select Case
        /// subject. Call arguments, subscripts and conditions call expression() or condition()
        /// without this layer, so tree walkers must expect both shapes.
        /// </summary>
        protected void valueExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST valueExpression_AST = null;

            expression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                valueExpression_AST = currentAST.root;
                valueExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(VALUE_EXPR,"VALUE_EXPR")).add(valueExpression_AST));
                currentAST.root = valueExpression_AST;
                currentAST.child = valueExpression_AST!=null &&valueExpression_AST.getFirstChild()!=null ?
                    valueExpression_AST.getFirstChild() : valueExpression_AST;
                currentAST.advanceChildToEnd();
            }
            valueExpression_AST = currentAST.root;
            returnAST = valueExpression_AST;
        }
        /// <summary>
        /// Produces ASSIGNMENT(ASSIGN_TARGET(REFERENCE ...), ASSIGN_VALUE(...)) in fixed
        /// target-then-value order. For a[1] = 2 the target holds REFERENCE(INDEXED_NAME(IDENTIFIER
        /// a, INDEX ...)) and the value holds VALUE_EXPR over the expression chain for 2.
        /// </summary>
        protected void assignment() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST assignment_AST = null;

            assignTarget();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            assignValue();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                assignment_AST = currentAST.root;
                assignment_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(ASSIGNMENT,"ASSIGNMENT")).add(assignment_AST));
                currentAST.root = assignment_AST;
                currentAST.child = assignment_AST!=null &&assignment_AST.getFirstChild()!=null ?
                    assignment_AST.getFirstChild() : assignment_AST;
                currentAST.advanceChildToEnd();
            }
            assignment_AST = currentAST.root;
            returnAST = assignment_AST;
        }

        /// <summary>
        /// Dispatches block constructs by their opening keyword and wraps the result in
        /// COMPOUND_STATEMENT. Each block rule consumes its own closing keywords and any newlines
        /// after them. Unlike a simple statement, a block therefore needs no separator of its own
        /// and may be the last thing in the input.
        /// </summary>
        protected void compoundStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST compoundStatement_AST = null;

            switch ( LA(1) ) {
            case DO:
                {
                    doStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case FORM:
                {
                    formDeclaration();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case FUNCTION:
                {
                    functionDeclaration();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case IF:
                {
                    ifStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case MAP:
                {
                    mapDeclaration();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case SELECT:
                {
                    selectStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case SUB:
                {
                    subDeclaration();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case WHILE:
                {
                    whileStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            default:
                // For needs its second token to decide. For Each x In ... goes to
                // forEachStatement(), For i = ... with an ID second goes to forStatement(), and
                // For followed by anything else throws here.
                if ((LA(1)==FOR) && (LA(2)==EACH)) {
                    forEachStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                }
                else if ((LA(1)==FOR) && (LA(2)==ID)) {
                    forStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                }
                else {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }

                break;
            }
            if (0==inputState.guessing) {
                compoundStatement_AST = currentAST.root;
                compoundStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(COMPOUND_STATEMENT,"COMPOUND_STATEMENT")).add(compoundStatement_AST));
                currentAST.root = compoundStatement_AST;
                currentAST.child = compoundStatement_AST!=null &&compoundStatement_AST.getFirstChild()!=null ?
                    compoundStatement_AST.getFirstChild() : compoundStatement_AST;
                currentAST.advanceChildToEnd();
            }
            compoundStatement_AST = currentAST.root;
            returnAST = compoundStatement_AST;
        }

        /// <summary>
        /// Two loop forms share the Do keyword. Do While/Until cond ... Loop tests before the body,
        /// and Do ... Loop While/Until cond tests after it. Either form becomes the single child of
        /// DO_STATEMENT, and that child's type, DO_PRE_CONDITION or DO_POST_CONDITION, is what
        /// tells them apart.
        /// </summary>
        protected void doStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST doStatement_AST = null;
            bool synPredMatched49 = false;
            // The trial re-matches only Do and the While or Until already seen through LA(2), so
            // it succeeds whenever it runs. Its effect is the same as the two-token test.
            if (((LA(1)==DO) && (LA(2)==UNTIL || LA(2)==WHILE))) {
                int _m49 = mark();
                synPredMatched49 = true;
                inputState.guessing++;
                try {
                    {
                        match(DO);
                        switch ( LA(1) ) {
                        case UNTIL:
                            {
                                match(UNTIL);
                                break;
                            }
                        case WHILE:
                            {
                                match(WHILE);
                                break;
                            }
                        default:
                            {
                                throw new antlr.NoViableAltException(LT(1), getFilename());
                            }
                        }
                    }
                }
                catch (antlr.RecognitionException) {
                    synPredMatched49 = false;
                }
                rewind(_m49);
                inputState.guessing--;
            }
            if ( synPredMatched49 ) {
                doPreCondition();
                if (0==inputState.guessing) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
            }
            else {
                bool synPredMatched51 = false;
                // For the post-test form, the token after Do must be a colon or newline, because
                // doPostCondition() calls statementEnd() straight after Do. Do followed by any
                // other token, including Do at the end of the input, reaches NoViableAltException.
                if (((LA(1)==DO) && (LA(2)==COLON || LA(2)==NEWLINE))) {
                    int _m51 = mark();
                    synPredMatched51 = true;
                    inputState.guessing++;
                    try {
                        {
                            match(DO);
                        }
                    }
                    catch (antlr.RecognitionException) {
                        synPredMatched51 = false;
                    }
                    rewind(_m51);
                    inputState.guessing--;
                }
                if ( synPredMatched51 ) {
                    doPostCondition();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                }
                else {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            if (0==inputState.guessing) {
                doStatement_AST = currentAST.root;
                doStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(DO_STATEMENT,"DO_STATEMENT")).add(doStatement_AST));
                currentAST.root = doStatement_AST;
                currentAST.child = doStatement_AST!=null &&doStatement_AST.getFirstChild()!=null ?
                    doStatement_AST.getFirstChild() : doStatement_AST;
                currentAST.advanceChildToEnd();
            }
            doStatement_AST = currentAST.root;
            returnAST = doStatement_AST;
        }

        /// <summary>
        /// For Each name In source, then a separator, body statements and Next. The keywords For,
        /// Each and In are dropped, so FOR_EACH holds the loop variable's ID token, then the source
        /// as VALUE_EXPR, then the body's STATEMENT nodes in order. The separator and the Next
        /// clause add no nodes.
        /// </summary>
        protected void forEachStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST forEachStatement_AST = null;

            match(FOR);
            match(EACH);
            antlr.collections.AST tmp62_AST = null;
            tmp62_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp62_AST);
            match(ID);
            match(IN);
            valueExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((tokenSet_0_.member(LA(1)))) {
                        statement();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            // nextClause() yields no node. A name written after Next is consumed without being
            // kept or compared with the loop variable.
            nextClause();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                // Blank lines after Next are consumed here. Zero is allowed, so a loop may be the
                // last thing before the end of input.
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                forEachStatement_AST = currentAST.root;
                forEachStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(FOR_EACH,"FOR_EACH")).add(forEachStatement_AST));
                currentAST.root = forEachStatement_AST;
                currentAST.child = forEachStatement_AST!=null &&forEachStatement_AST.getFirstChild()!=null ?
                    forEachStatement_AST.getFirstChild() : forEachStatement_AST;
                currentAST.advanceChildToEnd();
            }
            forEachStatement_AST = currentAST.root;
            returnAST = forEachStatement_AST;
        }

        /// <summary>
        /// Counted loop of the form For name = start To end [Step s]. FOR_STATEMENT children come
        /// in a fixed order: the counter's ID token, the start VALUE_EXPR, FOR_TO, FOR_STEP, then
        /// the body statements. For i = 1 To 10 Step 2 gives FOR_TO(VALUE_EXPR 10) and
        /// FOR_STEP(VALUE_EXPR 2). Without Step, FOR_STEP is still present but empty, so no
        /// position shifts.
        /// </summary>
        protected void forStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST forStatement_AST = null;

            match(FOR);
            antlr.collections.AST tmp67_AST = null;
            tmp67_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp67_AST);
            match(ID);
            // The ASSIGN between the counter and its start value is required and dropped. Only a
            // bare ID can be the counter, never an indexed name.
            match(ASSIGN);
            valueExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            forTo();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            forStep();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((tokenSet_0_.member(LA(1)))) {
                        statement();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            nextClause();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                forStatement_AST = currentAST.root;
                forStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(FOR_STATEMENT,"FOR_STATEMENT")).add(forStatement_AST));
                currentAST.root = forStatement_AST;
                currentAST.child = forStatement_AST!=null &&forStatement_AST.getFirstChild()!=null ?
                    forStatement_AST.getFirstChild() : forStatement_AST;
                currentAST.advanceChildToEnd();
            }
            forStatement_AST = currentAST.root;
            returnAST = forStatement_AST;
        }

        /// <summary>
        /// Form name, a separator, body statements, then End Form. Unlike Function, Sub and Map
        /// there is no parameter list: a parenthesis after the name reaches statementEnd() and
        /// throws. FORM_DECL holds the name's ID followed by the body's STATEMENT nodes.
        /// </summary>
        protected void formDeclaration() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST formDeclaration_AST = null;

            match(FORM);
            antlr.collections.AST tmp71_AST = null;
            tmp71_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp71_AST);
            match(ID);
            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((tokenSet_0_.member(LA(1)))) {
                        statement();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            // The closer is the two-token pair End Form. If the body loop stops at any other
            // token, such as End Sub, match() throws a mismatch naming the token it found.
            match(END);
            match(FORM);
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                formDeclaration_AST = currentAST.root;
                formDeclaration_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(FORM_DECL,"FORM_DECL")).add(formDeclaration_AST));
                currentAST.root = formDeclaration_AST;
                currentAST.child = formDeclaration_AST!=null &&formDeclaration_AST.getFirstChild()!=null ?
                    formDeclaration_AST.getFirstChild() : formDeclaration_AST;
                currentAST.advanceChildToEnd();
            }
            formDeclaration_AST = currentAST.root;
            returnAST = formDeclaration_AST;
        }

        /// <summary>
        /// Function name, an optional parenthesised list of parameter names, a separator, the body,
        /// then End Function. FUNCTION_DECL holds the name's ID, then a PARAMETERS node only when
        /// parentheses were written, then STATEMENT nodes. Function f() and Function f therefore
        /// differ in child count, so consumers should test the second child's type rather than rely
        /// on its position.
        /// </summary>
        protected void functionDeclaration() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST functionDeclaration_AST = null;

            match(FUNCTION);
            antlr.collections.AST tmp75_AST = null;
            tmp75_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp75_AST);
            match(ID);
            // One token decides. An opening parenthesis starts the list, a colon or newline means
            // there is no list, and any other token, AS included, throws.
            switch ( LA(1) ) {
            case LPAREN:
                {
                    parameters();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case COLON:
            case NEWLINE:
                {
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }

            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((tokenSet_0_.member(LA(1)))) {
                        statement();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            match(END);
            match(FUNCTION);
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                functionDeclaration_AST = currentAST.root;
                functionDeclaration_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(FUNCTION_DECL,"FUNCTION_DECL")).add(functionDeclaration_AST));
                currentAST.root = functionDeclaration_AST;
                currentAST.child = functionDeclaration_AST!=null &&functionDeclaration_AST.getFirstChild()!=null ?
                    functionDeclaration_AST.getFirstChild() : functionDeclaration_AST;
                currentAST.advanceChildToEnd();
            }
            functionDeclaration_AST = currentAST.root;
            returnAST = functionDeclaration_AST;
        }

        /// <summary>
        /// Block If only. After Then the next token must be a separator, Else, ElseIf or End, so If
        /// a Then b = 1 on a single line throws at that point. IF_STATEMENT holds CONDITION, the
        /// Then-branch statements, any ELSEIF_CLAUSE nodes in source order, and an optional
        /// ELSE_CLAUSE. The If and Then keywords are dropped.
        /// </summary>
        protected void ifStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST ifStatement_AST = null;

            match(IF);
            condition();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            // Then is mandatory and consumed without a node. A condition followed directly by a
            // newline throws here.
            match(THEN);
            {
                switch ( LA(1) ) {
                case COLON:
                case NEWLINE:
                    {
                        statementEnd();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                        {     // ( ... )*
                            for (;;) {
                                if ((tokenSet_0_.member(LA(1)))) {
                                    statement();
                                    if (0==inputState.guessing) {
                                        astFactory.addASTChild(currentAST, returnAST);
                                    }
                                }
                                else {
                                    break;
                                }
                            }
                        }    // ( ... )*
                        break;
                    }
                // When Then is directly followed by Else, ElseIf or End, the Then branch is empty
                // and needs no separator.
                case ELSE:
                case ELSEIF:
                case END:
                    {
                        break;
                    }
                default:
                    {
                        throw new antlr.NoViableAltException(LT(1), getFilename());
                    }
                }
            }
            {     // ( ... )*
                for (;;) {
                    // Each ElseIf becomes a complete ELSEIF_CLAUSE with its own condition and
                    // body. The clauses stay in source order, which is the order they would be
                    // tried.
                    if ((LA(1)==ELSEIF)) {
                        elseIfClause();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            {
                // After the ElseIf clauses only Else or End may follow, and the Else branch is
                // optional. Any other token throws here.
                switch ( LA(1) ) {
                case ELSE:
                    {
                        elseClause();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                        break;
                    }
                case END:
                    {
                        break;
                    }
                default:
                    {
                        throw new antlr.NoViableAltException(LT(1), getFilename());
                    }
                }
            }
            // The closer is the two tokens End and If. A single ENDIF token is not matched here.
            match(END);
            match(IF);
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                ifStatement_AST = currentAST.root;
                ifStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(IF_STATEMENT,"IF_STATEMENT")).add(ifStatement_AST));
                currentAST.root = ifStatement_AST;
                currentAST.child = ifStatement_AST!=null &&ifStatement_AST.getFirstChild()!=null ?
                    ifStatement_AST.getFirstChild() : ifStatement_AST;
                currentAST.advanceChildToEnd();
            }
            ifStatement_AST = currentAST.root;
            returnAST = ifStatement_AST;
        }

        /// <summary>
        /// Map name with optional parameters, a separator, exactly one mapping line, a separator,
        /// then End Map. MAP_DECL holds the name's ID, an optional PARAMETERS node and one MAPPING
        /// node. A second mapping line is refused, because END must come straight after the single
        /// statementEnd() that follows the mapping.
        /// </summary>
        protected void mapDeclaration() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST mapDeclaration_AST = null;

            match(MAP);
            antlr.collections.AST tmp79_AST = null;
            tmp79_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp79_AST);
            match(ID);
            switch ( LA(1) ) {
            case LPAREN:
                {
                    parameters();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case COLON:
            case NEWLINE:
                {
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }

            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            // No ordinary statements are allowed in a Map body, because mapping() is called
            // directly rather than through statement().
            mapping();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            match(END);
            match(MAP);
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                mapDeclaration_AST = currentAST.root;
                mapDeclaration_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(MAP_DECL,"MAP_DECL")).add(mapDeclaration_AST));
                currentAST.root = mapDeclaration_AST;
                currentAST.child = mapDeclaration_AST!=null &&mapDeclaration_AST.getFirstChild()!=null ?
                    mapDeclaration_AST.getFirstChild() : mapDeclaration_AST;
                currentAST.advanceChildToEnd();
            }
            mapDeclaration_AST = currentAST.root;
            returnAST = mapDeclaration_AST;
        }

        /// <summary>
        /// Select Case subject, a separator, Case clauses with literal values, an optional Case
        /// Else, then End Select. The subject becomes VALUE_EXPR, each value clause a CASE_CLAUSE,
        /// and the default branch a CASE_ELSE, which is always the last clause. No statements may
        /// stand between the subject and the first Case.
        /// </summary>
        protected void selectStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST selectStatement_AST = null;

            match(SELECT);
            match(CASE);
            valueExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    // A value clause is taken only when the token after Case lies between
                    // FLOAT_LITERAL and STRING_LITERAL, that is types 84 to 86. That range covers
                    // float, integer and string literals and leaves out DATE_LITERAL at 83. For
                    // Case 1, 2 the test sees 85 and enters caseClause(). For Case Else it sees
                    // ELSE and the loop stops.
                    if ((LA(1)==CASE) && (LA(2)>=FLOAT_LITERAL && LA(2)<=STRING_LITERAL)) {
                        caseClause();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            {
                // Any Case the loop refused lands in caseElse(), including one with a date
                // literal, a minus sign or an identifier. That call then fails at its match(ELSE)
                // on the value token.
                switch ( LA(1) ) {
                case CASE:
                    {
                        caseElse();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                        break;
                    }
                case END:
                    {
                        break;
                    }
                default:
                    {
                        throw new antlr.NoViableAltException(LT(1), getFilename());
                    }
                }
            }
            match(END);
            match(SELECT);
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                selectStatement_AST = currentAST.root;
                selectStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(SELECT_STATEMENT,"SELECT_STATEMENT")).add(selectStatement_AST));
                currentAST.root = selectStatement_AST;
                currentAST.child = selectStatement_AST!=null &&selectStatement_AST.getFirstChild()!=null ?
                    selectStatement_AST.getFirstChild() : selectStatement_AST;
                currentAST.advanceChildToEnd();
            }
            selectStatement_AST = currentAST.root;
            returnAST = selectStatement_AST;
        }
        /// <summary>
        /// Same layout as functionDeclaration(), with Sub keywords. SUB_DECL holds the name, an
        /// optional PARAMETERS node and the body statements, and the closer is End Sub.
        /// </summary>
        protected void subDeclaration() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST subDeclaration_AST = null;

            match(SUB);
            antlr.collections.AST tmp86_AST = null;
            tmp86_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp86_AST);
            match(ID);
            switch ( LA(1) ) {
            case LPAREN:
                {
                    parameters();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case COLON:
            case NEWLINE:
                {
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }

            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((tokenSet_0_.member(LA(1)))) {
                        statement();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            match(END);
            match(SUB);
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                subDeclaration_AST = currentAST.root;
                subDeclaration_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(SUB_DECL,"SUB_DECL")).add(subDeclaration_AST));
                currentAST.root = subDeclaration_AST;
                currentAST.child = subDeclaration_AST!=null &&subDeclaration_AST.getFirstChild()!=null ?
                    subDeclaration_AST.getFirstChild() : subDeclaration_AST;
                currentAST.advanceChildToEnd();
            }
            subDeclaration_AST = currentAST.root;
            returnAST = subDeclaration_AST;
        }

        /// <summary>
        /// While condition, a separator, the body, then Wend. WHILE_STATEMENT holds CONDITION
        /// followed by the body statements. The loop closes with the single WEND token, not with
        /// End While.
        /// </summary>
        protected void whileStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST whileStatement_AST = null;

            match(WHILE);
            condition();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }

            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((tokenSet_0_.member(LA(1)))) {
                        statement();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            match(WEND);
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                whileStatement_AST = currentAST.root;
                whileStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(WHILE_STATEMENT,"WHILE_STATEMENT")).add(whileStatement_AST));
                currentAST.root = whileStatement_AST;
                currentAST.child = whileStatement_AST!=null &&whileStatement_AST.getFirstChild()!=null ?
                    whileStatement_AST.getFirstChild() : whileStatement_AST;
                currentAST.advanceChildToEnd();
            }
            whileStatement_AST = currentAST.root;
            returnAST = whileStatement_AST;
        }
        /// <summary>
        /// Call of the form name(args). CALL holds the name's ID and, only when something stands
        /// between the parentheses, an ARGUMENT_LIST. f() gives CALL with one child, while f(1, 2)
        /// gives CALL(f, ARGUMENT_LIST(EXPRESSION, EXPRESSION)). Both parentheses are dropped.
        /// </summary>
        protected void call() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST call_AST = null;

            antlr.collections.AST tmp87_AST = null;
            tmp87_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp87_AST);
            match(ID);
            match(LPAREN);
            {
                // These cases list every token that can open an expression. They must track the
                // first tokens of unaryExpression(), or a valid first argument would be reported
                // as having no viable alternative.
                switch ( LA(1) ) {
                case LPAREN:
                case MINUS:
                case NOT:
                case PLUS:
                case FALSE:
                case NOTHING:
                case NULL:
                case TRUE:
                case DATE_LITERAL:
                case FLOAT_LITERAL:
                case INTEGER_LITERAL:
                case STRING_LITERAL:
                case ID:
                    {
                        argumentList();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                        break;
                    }
                case RPAREN:
                    {
                        break;
                    }
                default:
                    {
                        throw new antlr.NoViableAltException(LT(1), getFilename());
                    }
                }
            }
            match(RPAREN);
            if (0==inputState.guessing) {
                call_AST = currentAST.root;
                call_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(CALL,"CALL")).add(call_AST));
                currentAST.root = call_AST;
                currentAST.child = call_AST!=null &&call_AST.getFirstChild()!=null ?
                    call_AST.getFirstChild() : call_AST;
                currentAST.advanceChildToEnd();
            }
            call_AST = currentAST.root;
            returnAST = call_AST;
        }

        /// <summary>
        /// One or more comma-separated expressions, with the commas dropped. An empty slot as in
        /// f(1, , 2) throws, because an expression must follow every comma. MsgBox also uses this
        /// rule, and there no parentheses surround the list.
        /// </summary>
        protected void argumentList() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST argumentList_AST = null;

            expression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==COMMA)) {
                        match(COMMA);
                        expression();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                argumentList_AST = currentAST.root;
                argumentList_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(ARGUMENT_LIST,"ARGUMENT_LIST")).add(argumentList_AST));
                currentAST.root = argumentList_AST;
                currentAST.child = argumentList_AST!=null &&argumentList_AST.getFirstChild()!=null ?
                    argumentList_AST.getFirstChild() : argumentList_AST;
                currentAST.advanceChildToEnd();
            }
            argumentList_AST = currentAST.root;
            returnAST = argumentList_AST;
        }
        /// <summary>
        /// Comparison level: concatenation operands joined by comparison operators, kept flat. a
        /// &lt; b &gt; c yields COMPARISON_EXPR(CONCAT_EXPR a, COMPARISON_TAIL(LT_, CONCAT_EXPR b),
        /// COMPARISON_TAIL(GT, CONCAT_EXPR c)). How such a chain is evaluated is left to the tree
        /// consumer.
        /// </summary>
        protected void comparisonExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST comparisonExpression_AST = null;

            concatExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    // tokenSet_3_ gates this loop, and comparisonTail() then requires the token to
                    // be one of its seven operator cases, so the set and the switch must agree.
                    if ((tokenSet_3_.member(LA(1)))) {
                        comparisonTail();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                comparisonExpression_AST = currentAST.root;
                comparisonExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(COMPARISON_EXPR,"COMPARISON_EXPR")).add(comparisonExpression_AST));
                currentAST.root = comparisonExpression_AST;
                currentAST.child = comparisonExpression_AST!=null &&comparisonExpression_AST.getFirstChild()!=null ?
                    comparisonExpression_AST.getFirstChild() : comparisonExpression_AST;
                currentAST.advanceChildToEnd();
            }
            comparisonExpression_AST = currentAST.root;
            returnAST = comparisonExpression_AST;
        }
        /// <summary>
        /// Concatenation level: additive operands joined by CONCAT, with the tails keeping no
        /// operator token. Because it sits below comparison and above addition, in a concatenation
        /// followed by an addition the addition is grouped first as the right operand.
        /// </summary>
        protected void concatExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST concatExpression_AST = null;

            additiveExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==CONCAT)) {
                        concatTail();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                concatExpression_AST = currentAST.root;
                concatExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(CONCAT_EXPR,"CONCAT_EXPR")).add(concatExpression_AST));
                currentAST.root = concatExpression_AST;
                currentAST.child = concatExpression_AST!=null &&concatExpression_AST.getFirstChild()!=null ?
                    concatExpression_AST.getFirstChild() : concatExpression_AST;
                currentAST.advanceChildToEnd();
            }
            concatExpression_AST = currentAST.root;
            returnAST = concatExpression_AST;
        }

        /// <summary>
        /// Keeps the operator token first, because all seven comparison operators share
        /// COMPARISON_TAIL. The right operand is a concatExpression, so a tail never contains
        /// another comparison.
        /// </summary>
        protected void comparisonTail() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST comparisonTail_AST = null;

            switch ( LA(1) ) {
            case LT_:
                {
                    antlr.collections.AST tmp92_AST = null;
                    tmp92_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp92_AST);
                    match(LT_);
                    break;
                }
            case GT:
                {
                    antlr.collections.AST tmp93_AST = null;
                    tmp93_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp93_AST);
                    match(GT);
                    break;
                }
            case LIKE:
                {
                    antlr.collections.AST tmp94_AST = null;
                    tmp94_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp94_AST);
                    match(LIKE);
                    break;
                }
            case GE:
                {
                    antlr.collections.AST tmp95_AST = null;
                    tmp95_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp95_AST);
                    match(GE);
                    break;
                }
            case EQ:
                {
                    antlr.collections.AST tmp96_AST = null;
                    tmp96_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp96_AST);
                    match(EQ);
                    break;
                }
            case NOT_EQ:
                {
                    antlr.collections.AST tmp97_AST = null;
                    tmp97_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp97_AST);
                    match(NOT_EQ);
                    break;
                }
            case LE:
                {
                    antlr.collections.AST tmp98_AST = null;
                    tmp98_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp98_AST);
                    match(LE);
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            concatExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                comparisonTail_AST = currentAST.root;
                comparisonTail_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(COMPARISON_TAIL,"COMPARISON_TAIL")).add(comparisonTail_AST));
                currentAST.root = comparisonTail_AST;
                currentAST.child = comparisonTail_AST!=null &&comparisonTail_AST.getFirstChild()!=null ?
                    comparisonTail_AST.getFirstChild() : comparisonTail_AST;
                currentAST.advanceChildToEnd();
            }
            comparisonTail_AST = currentAST.root;
            returnAST = comparisonTail_AST;
        }

        /// <summary>
        /// Const name = value. CONST_DECL holds the name's ID and a VALUE_EXPR, and the ASSIGN
        /// token is consumed and dropped. Unlike Dim, only one name is allowed per Const.
        /// </summary>
        protected void constDeclaration() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST constDeclaration_AST = null;

            match(CONST);
            antlr.collections.AST tmp101_AST = null;
            tmp101_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp101_AST);
            match(ID);
            match(ASSIGN);
            valueExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                constDeclaration_AST = currentAST.root;
                constDeclaration_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(CONST_DECL,"CONST_DECL")).add(constDeclaration_AST));
                currentAST.root = constDeclaration_AST;
                currentAST.child = constDeclaration_AST!=null &&constDeclaration_AST.getFirstChild()!=null ?
                    constDeclaration_AST.getFirstChild() : constDeclaration_AST;
                currentAST.advanceChildToEnd();
            }
            constDeclaration_AST = currentAST.root;
            returnAST = constDeclaration_AST;
        }

        /// <summary>
        /// Dim followed by one or more comma-separated names, with no type or bounds syntax.
        /// identifierList() returns its ID nodes as a bare sibling list, so Dim a, b gives
        /// DIM_DECL(a, b) with the names as direct children.
        /// </summary>
        protected void dimDeclaration() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST dimDeclaration_AST = null;

            match(DIM);
            identifierList();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                dimDeclaration_AST = currentAST.root;
                dimDeclaration_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(DIM_DECL,"DIM_DECL")).add(dimDeclaration_AST));
                currentAST.root = dimDeclaration_AST;
                currentAST.child = dimDeclaration_AST!=null &&dimDeclaration_AST.getFirstChild()!=null ?
                    dimDeclaration_AST.getFirstChild() : dimDeclaration_AST;
                currentAST.advanceChildToEnd();
            }
            dimDeclaration_AST = currentAST.root;
            returnAST = dimDeclaration_AST;
        }

        /// <summary>
        /// Returns the ID token nodes as a sibling list with no wrapper of its own and no wrap
        /// step, unlike most rules. Callers (Dim, Global and parameter lists) put their own node
        /// over it. Commas are dropped, and a trailing comma throws because an ID must follow it.
        /// </summary>
        protected void identifierList() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST identifierList_AST = null;

            antlr.collections.AST tmp103_AST = null;
            tmp103_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp103_AST);
            match(ID);
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==COMMA)) {
                        match(COMMA);
                        antlr.collections.AST tmp104_AST = null;
                        tmp104_AST = astFactory.create(LT(1));
                        astFactory.addASTChild(currentAST, tmp104_AST);
                        match(ID);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            identifierList_AST = currentAST.root;
            returnAST = identifierList_AST;
        }

        /// <summary>
        /// Do While or Do Until condition, a separator, the body, then Loop. DO_PRE_CONDITION holds
        /// LOOP_CONDITION first and then the body statements. Loop takes no condition of its own in
        /// this form, and anything after it other than newlines is left for the caller.
        /// </summary>
        protected void doPreCondition() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST doPreCondition_AST = null;

            match(DO);
            loopCondition();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }

            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((tokenSet_0_.member(LA(1)))) {
                        statement();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            match(LOOP);
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                doPreCondition_AST = currentAST.root;
                doPreCondition_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(DO_PRE_CONDITION,"DO_PRE_CONDITION")).add(doPreCondition_AST));
                currentAST.root = doPreCondition_AST;
                currentAST.child = doPreCondition_AST!=null &&doPreCondition_AST.getFirstChild()!=null ?
                    doPreCondition_AST.getFirstChild() : doPreCondition_AST;
                currentAST.advanceChildToEnd();
            }
            doPreCondition_AST = currentAST.root;
            returnAST = doPreCondition_AST;
        }

        /// <summary>
        /// Do, a separator, the body, then Loop While or Loop Until condition. DO_POST_CONDITION
        /// holds the body statements first and LOOP_CONDITION last, mirroring the source. The
        /// condition's position is therefore the reverse of the pre-test form.
        /// </summary>
        protected void doPostCondition() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST doPostCondition_AST = null;

            match(DO);

            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((tokenSet_0_.member(LA(1)))) {
                        statement();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            match(LOOP);
            loopCondition();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                doPostCondition_AST = currentAST.root;
                doPostCondition_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(DO_POST_CONDITION,"DO_POST_CONDITION")).add(doPostCondition_AST));
                currentAST.root = doPostCondition_AST;
                currentAST.child = doPostCondition_AST!=null &&doPostCondition_AST.getFirstChild()!=null ?
                    doPostCondition_AST.getFirstChild() : doPostCondition_AST;
                currentAST.advanceChildToEnd();
            }
            doPostCondition_AST = currentAST.root;
            returnAST = doPostCondition_AST;
        }

        /// <summary>
        /// Keeps the UNTIL or WHILE token as the first child, so a walker can tell Until from
        /// While. The second child is the CONDITION. Any other token after Do or Loop throws here.
        /// </summary>
        protected void loopCondition() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST loopCondition_AST = null;

            switch ( LA(1) ) {
            case UNTIL:
                {
                    antlr.collections.AST tmp108_AST = null;
                    tmp108_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp108_AST);
                    match(UNTIL);
                    break;
                }
            case WHILE:
                {
                    antlr.collections.AST tmp109_AST = null;
                    tmp109_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp109_AST);
                    match(WHILE);
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            condition();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                loopCondition_AST = currentAST.root;
                loopCondition_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(LOOP_CONDITION,"LOOP_CONDITION")).add(loopCondition_AST));
                currentAST.root = loopCondition_AST;
                currentAST.child = loopCondition_AST!=null &&loopCondition_AST.getFirstChild()!=null ?
                    loopCondition_AST.getFirstChild() : loopCondition_AST;
                currentAST.advanceChildToEnd();
            }
            loopCondition_AST = currentAST.root;
            returnAST = loopCondition_AST;
        }
        /// <summary>
        /// Statement separator: one or more newlines, or exactly one colon. Neither branch adds a
        /// node, so returnAST is null and separators never appear in the tree. Any other token, end
        /// of input included, throws NoViableAltException, which is why every simple statement must
        /// be terminated.
        /// </summary>
        protected void statementEnd() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST statementEnd_AST = null;

            switch ( LA(1) ) {
            case NEWLINE:
                {
                    newlines();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    statementEnd_AST = currentAST.root;
                    break;
                }
            case COLON:
                {
                    // Only one colon is consumed. Whatever follows it is left for the caller.
                    match(COLON);
                    statementEnd_AST = currentAST.root;
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            returnAST = statementEnd_AST;
        }

        /// <summary>
        /// Wraps the expression used by If, ElseIf, While and Do tests in a CONDITION node. It
        /// accepts exactly what expression() accepts.
        /// </summary>
        protected void condition() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST condition_AST = null;

            expression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                condition_AST = currentAST.root;
                condition_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(CONDITION,"CONDITION")).add(condition_AST));
                currentAST.root = condition_AST;
                currentAST.child = condition_AST!=null &&condition_AST.getFirstChild()!=null ?
                    condition_AST.getFirstChild() : condition_AST;
                currentAST.advanceChildToEnd();
            }
            condition_AST = currentAST.root;
            returnAST = condition_AST;
        }

        /// <summary>
        /// Else followed either by a separator and statements, or directly by End, which allows
        /// Else End If on one line. ELSE_CLAUSE holds only the statements, because the Else token
        /// is dropped.
        /// </summary>
        protected void elseClause() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST elseClause_AST = null;

            match(ELSE);
            {
                switch ( LA(1) ) {
                case COLON:
                case NEWLINE:
                    {
                        statementEnd();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                        {     // ( ... )*
                            for (;;) {
                                if ((tokenSet_0_.member(LA(1)))) {
                                    statement();
                                    if (0==inputState.guessing) {
                                        astFactory.addASTChild(currentAST, returnAST);
                                    }
                                }
                                else {
                                    break;
                                }
                            }
                        }    // ( ... )*
                        break;
                    }
                case END:
                    {
                        break;
                    }
                default:
                    {
                        throw new antlr.NoViableAltException(LT(1), getFilename());
                    }
                }
            }
            if (0==inputState.guessing) {
                elseClause_AST = currentAST.root;
                elseClause_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(ELSE_CLAUSE,"ELSE_CLAUSE")).add(elseClause_AST));
                currentAST.root = elseClause_AST;
                currentAST.child = elseClause_AST!=null &&elseClause_AST.getFirstChild()!=null ?
                    elseClause_AST.getFirstChild() : elseClause_AST;
                currentAST.advanceChildToEnd();
            }
            elseClause_AST = currentAST.root;
            returnAST = elseClause_AST;
        }

        /// <summary>
        /// ElseIf condition Then, followed by the same body options as the If branch: statements
        /// after a separator, or nothing when Else, ElseIf or End follows at once. ELSEIF_CLAUSE
        /// holds CONDITION followed by the statements.
        /// </summary>
        protected void elseIfClause() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST elseIfClause_AST = null;

            match(ELSEIF);
            condition();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            match(THEN);
            {
                switch ( LA(1) ) {
                case COLON:
                case NEWLINE:
                    {
                        statementEnd();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                        {     // ( ... )*
                            for (;;) {
                                if ((tokenSet_0_.member(LA(1)))) {
                                    statement();
                                    if (0==inputState.guessing) {
                                        astFactory.addASTChild(currentAST, returnAST);
                                    }
                                }
                                else {
                                    break;
                                }
                            }
                        }    // ( ... )*
                        break;
                    }
                case ELSE:
                case ELSEIF:
                case END:
                    {
                        break;
                    }
                default:
                    {
                        throw new antlr.NoViableAltException(LT(1), getFilename());
                    }
                }
            }
            if (0==inputState.guessing) {
                elseIfClause_AST = currentAST.root;
                elseIfClause_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(ELSEIF_CLAUSE,"ELSEIF_CLAUSE")).add(elseIfClause_AST));
                currentAST.root = elseIfClause_AST;
                currentAST.child = elseIfClause_AST!=null &&elseIfClause_AST.getFirstChild()!=null ?
                    elseIfClause_AST.getFirstChild() : elseIfClause_AST;
                currentAST.advanceChildToEnd();
            }
            elseIfClause_AST = currentAST.root;
            returnAST = elseIfClause_AST;
        }

        /// <summary>
        /// On Error followed by GoTo label or by Resume Next. ON_ERROR has one child: either the
        /// GOTO_STATEMENT built by gotoStatement(), which has the same shape as a standalone GoTo,
        /// or RESUME_NEXT. On and Error are dropped.
        /// </summary>
        protected void onErrorStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST onErrorStatement_AST = null;

            match(ON);
            match(ERROR);
            switch ( LA(1) ) {
            case GOTO:
                {
                    gotoStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case RESUME:
                {
                    resumeNext();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            if (0==inputState.guessing) {
                onErrorStatement_AST = currentAST.root;
                onErrorStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(ON_ERROR,"ON_ERROR")).add(onErrorStatement_AST));
                currentAST.root = onErrorStatement_AST;
                currentAST.child = onErrorStatement_AST!=null &&onErrorStatement_AST.getFirstChild()!=null ?
                    onErrorStatement_AST.getFirstChild() : onErrorStatement_AST;
                currentAST.advanceChildToEnd();
            }
            onErrorStatement_AST = currentAST.root;
            returnAST = onErrorStatement_AST;
        }

        /// <summary>
        /// Keeps the RESUME token and drops NEXT, so RESUME_NEXT always has exactly one child.
        /// </summary>
        protected void resumeNext() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST resumeNext_AST = null;

            antlr.collections.AST tmp122_AST = null;
            tmp122_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp122_AST);
            match(RESUME);
            match(NEXT);
            if (0==inputState.guessing) {
                resumeNext_AST = currentAST.root;
                resumeNext_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(RESUME_NEXT,"RESUME_NEXT")).add(resumeNext_AST));
                currentAST.root = resumeNext_AST;
                currentAST.child = resumeNext_AST!=null &&resumeNext_AST.getFirstChild()!=null ?
                    resumeNext_AST.getFirstChild() : resumeNext_AST;
                currentAST.advanceChildToEnd();
            }
            resumeNext_AST = currentAST.root;
            returnAST = resumeNext_AST;
        }

        /// <summary>
        /// GoTo target. The target is an ordinary ID token, while a label definition arrives as a
        /// separate LABEL token in labelStatement(). Nothing here checks that the target exists.
        /// </summary>
        protected void gotoStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST gotoStatement_AST = null;

            match(GOTO);
            antlr.collections.AST tmp125_AST = null;
            tmp125_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp125_AST);
            match(ID);
            if (0==inputState.guessing) {
                gotoStatement_AST = currentAST.root;
                gotoStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(GOTO_STATEMENT,"GOTO_STATEMENT")).add(gotoStatement_AST));
                currentAST.root = gotoStatement_AST;
                currentAST.child = gotoStatement_AST!=null &&gotoStatement_AST.getFirstChild()!=null ?
                    gotoStatement_AST.getFirstChild() : gotoStatement_AST;
                currentAST.advanceChildToEnd();
            }
            gotoStatement_AST = currentAST.root;
            returnAST = gotoStatement_AST;
        }

        /// <summary>
        /// Exit plus the construct being left: Do, For, Function, Property or Sub, kept as the only
        /// child of EXIT_STATEMENT. Exit While and Exit Form are not in the list and throw.
        /// </summary>
        protected void exitStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST exitStatement_AST = null;

            match(EXIT);
            switch ( LA(1) ) {
            case DO:
                {
                    antlr.collections.AST tmp126_AST = null;
                    tmp126_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp126_AST);
                    match(DO);
                    break;
                }
            case FOR:
                {
                    antlr.collections.AST tmp127_AST = null;
                    tmp127_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp127_AST);
                    match(FOR);
                    break;
                }
            case FUNCTION:
                {
                    antlr.collections.AST tmp128_AST = null;
                    tmp128_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp128_AST);
                    match(FUNCTION);
                    break;
                }
            case PROPERTY:
                {
                    antlr.collections.AST tmp129_AST = null;
                    tmp129_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp129_AST);
                    match(PROPERTY);
                    break;
                }
            case SUB:
                {
                    antlr.collections.AST tmp130_AST = null;
                    tmp130_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp130_AST);
                    match(SUB);
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            if (0==inputState.guessing) {
                exitStatement_AST = currentAST.root;
                exitStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(EXIT_STATEMENT,"EXIT_STATEMENT")).add(exitStatement_AST));
                currentAST.root = exitStatement_AST;
                currentAST.child = exitStatement_AST!=null &&exitStatement_AST.getFirstChild()!=null ?
                    exitStatement_AST.getFirstChild() : exitStatement_AST;
                currentAST.advanceChildToEnd();
            }
            exitStatement_AST = currentAST.root;
            returnAST = exitStatement_AST;
        }

        /// <summary>
        /// Exponent level, the tightest binary operator: unary operands joined by POWER in a flat
        /// list, with the tails keeping no operator token. Because unary minus sits below it, -2 ^
        /// 2 parses as (-2) ^ 2: negate() takes only the primary 2, and the power tail applies to
        /// the NEGATE result.
        /// </summary>
        protected void powerExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST powerExpression_AST = null;

            unaryExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==POWER)) {
                        powerTail();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                powerExpression_AST = currentAST.root;
                powerExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(POWER_EXPR,"POWER_EXPR")).add(powerExpression_AST));
                currentAST.root = powerExpression_AST;
                currentAST.child = powerExpression_AST!=null &&powerExpression_AST.getFirstChild()!=null ?
                    powerExpression_AST.getFirstChild() : powerExpression_AST;
                currentAST.advanceChildToEnd();
            }
            powerExpression_AST = currentAST.root;
            returnAST = powerExpression_AST;
        }

        /// <summary>
        /// One optional prefix operator applied to a primary, or a bare primary. Prefixes do not
        /// stack, because negate(), notExpression() and unaryPlus() each take a primary directly.
        /// So - - x and Not Not x throw, and Not a &lt; b groups as (Not a) &lt; b.
        /// </summary>
        protected void unaryExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST unaryExpression_AST = null;

            switch ( LA(1) ) {
            case MINUS:
                {
                    negate();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case NOT:
                {
                    notExpression();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case PLUS:
                {
                    unaryPlus();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case LPAREN:
            case FALSE:
            case NOTHING:
            case NULL:
            case TRUE:
            case DATE_LITERAL:
            case FLOAT_LITERAL:
            case INTEGER_LITERAL:
            case STRING_LITERAL:
            case ID:
                {
                    primary();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            if (0==inputState.guessing) {
                unaryExpression_AST = currentAST.root;
                unaryExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(UNARY_EXPR,"UNARY_EXPR")).add(unaryExpression_AST));
                currentAST.root = unaryExpression_AST;
                currentAST.child = unaryExpression_AST!=null &&unaryExpression_AST.getFirstChild()!=null ?
                    unaryExpression_AST.getFirstChild() : unaryExpression_AST;
                currentAST.advanceChildToEnd();
            }
            unaryExpression_AST = currentAST.root;
            returnAST = unaryExpression_AST;
        }

        /// <summary>
        /// The right operand is a unaryExpression, so x ^ -y is accepted, with the sign belonging
        /// to the exponent only.
        /// </summary>
        protected void powerTail() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST powerTail_AST = null;

            match(POWER);
            unaryExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                powerTail_AST = currentAST.root;
                powerTail_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(POWER_TAIL,"POWER_TAIL")).add(powerTail_AST));
                currentAST.root = powerTail_AST;
                currentAST.child = powerTail_AST!=null &&powerTail_AST.getFirstChild()!=null ?
                    powerTail_AST.getFirstChild() : powerTail_AST;
                currentAST.advanceChildToEnd();
            }
            powerTail_AST = currentAST.root;
            returnAST = powerTail_AST;
        }

        /// <summary>
        /// Top of the operator chain and its loosest level, Eqv. Below it come Xor, Or, And,
        /// comparison, concatenation, addition, Mod, integer division, multiplication, power and
        /// the unary operators. Every level wraps its result even when no operator occurs, so the
        /// literal 5 becomes EXPRESSION over XOR_EXPR, OR_EXPR, AND_EXPR, COMPARISON_EXPR,
        /// CONCAT_EXPR, ADDITIVE_EXPR, MOD_EXPR, INT_DIV_EXPR, MUL_EXPR, POWER_EXPR, UNARY_EXPR,
        /// PRIMARY and INTEGER_VALUE, with the token at the bottom.
        /// </summary>
        protected void expression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST expression_AST = null;

            xorExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==EQV)) {
                        eqvTail();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                expression_AST = currentAST.root;
                expression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(EXPRESSION,"EXPRESSION")).add(expression_AST));
                currentAST.root = expression_AST;
                currentAST.child = expression_AST!=null &&expression_AST.getFirstChild()!=null ?
                    expression_AST.getFirstChild() : expression_AST;
                currentAST.advanceChildToEnd();
            }
            expression_AST = currentAST.root;
            returnAST = expression_AST;
        }

        /// <summary>
        /// Accepts Next, optionally followed by a name, and yields no node in either case. The bare
        /// form requires the following token to be in tokenSet_4_; otherwise the rule throws.
        /// </summary>
        protected void nextClause() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST nextClause_AST = null;

            bool synPredMatched143 = false;
            // Like the other two-token trials, this one re-matches exactly what LA(1) and LA(2)
            // already showed, so it succeeds whenever it is entered.
            if (((LA(1)==NEXT) && (LA(2)==ID))) {
                int _m143 = mark();
                synPredMatched143 = true;
                inputState.guessing++;
                try {
                    {
                        match(NEXT);
                        match(ID);
                    }
                }
                catch (antlr.RecognitionException) {
                    synPredMatched143 = false;
                }
                rewind(_m143);
                inputState.guessing--;
            }
            if ( synPredMatched143 ) {
                match(NEXT);
                match(ID);
                nextClause_AST = currentAST.root;
            }
            else if ((LA(1)==NEXT) && (tokenSet_4_.member(LA(2)))) {
                match(NEXT);
                nextClause_AST = currentAST.root;
            }
            else {
                throw new antlr.NoViableAltException(LT(1), getFilename());
            }

            returnAST = nextClause_AST;
        }

        /// <summary>
        /// The To clause, which a counted For requires. The TO token is dropped, and FOR_TO holds
        /// the bound as VALUE_EXPR.
        /// </summary>
        protected void forTo() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST forTo_AST = null;

            match(TO);
            valueExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                forTo_AST = currentAST.root;
                forTo_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(FOR_TO,"FOR_TO")).add(forTo_AST));
                currentAST.root = forTo_AST;
                currentAST.child = forTo_AST!=null &&forTo_AST.getFirstChild()!=null ?
                    forTo_AST.getFirstChild() : forTo_AST;
                currentAST.advanceChildToEnd();
            }
            forTo_AST = currentAST.root;
            returnAST = forTo_AST;
        }

        /// <summary>
        /// Optional Step clause. Without Step, only a colon or newline may follow the bound, and
        /// anything else throws. With Step, FOR_STEP holds the step VALUE_EXPR. The node is
        /// produced either way, so the body begins at the same child index of FOR_STATEMENT.
        /// </summary>
        protected void forStep() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST forStep_AST = null;

            switch ( LA(1) ) {
            case STEP:
                {
                    match(STEP);
                    valueExpression();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case COLON:
            case NEWLINE:
                {
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            if (0==inputState.guessing) {
                forStep_AST = currentAST.root;
                forStep_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(FOR_STEP,"FOR_STEP")).add(forStep_AST));
                currentAST.root = forStep_AST;
                currentAST.child = forStep_AST!=null &&forStep_AST.getFirstChild()!=null ?
                    forStep_AST.getFirstChild() : forStep_AST;
                currentAST.advanceChildToEnd();
            }
            forStep_AST = currentAST.root;
            returnAST = forStep_AST;
        }

        /// <summary>
        /// Parenthesised list of bare names, possibly empty. PARAMETERS holds the ID nodes
        /// directly, so (a, b) gives PARAMETERS(a, b) and () gives an empty PARAMETERS node. A type
        /// or default value after a name stops identifierList() and then throws at match(RPAREN).
        /// </summary>
        protected void parameters() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST parameters_AST = null;

            match(LPAREN);
            {
                switch ( LA(1) ) {
                case RPAREN:
                    {
                        break;
                    }
                case ID:
                    {
                        identifierList();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                        break;
                    }
                default:
                    {
                        throw new antlr.NoViableAltException(LT(1), getFilename());
                    }
                }
            }
            match(RPAREN);
            if (0==inputState.guessing) {
                parameters_AST = currentAST.root;
                parameters_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(PARAMETERS,"PARAMETERS")).add(parameters_AST));
                currentAST.root = parameters_AST;
                currentAST.child = parameters_AST!=null &&parameters_AST.getFirstChild()!=null ?
                    parameters_AST.getFirstChild() : parameters_AST;
                currentAST.advanceChildToEnd();
            }
            parameters_AST = currentAST.root;
            returnAST = parameters_AST;
        }

        /// <summary>
        /// Same shape as Dim, with the Global keyword: GLOBAL_DECL over the names returned by
        /// identifierList().
        /// </summary>
        protected void globalDeclaration() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST globalDeclaration_AST = null;

            match(GLOBAL);
            identifierList();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                globalDeclaration_AST = currentAST.root;
                globalDeclaration_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(GLOBAL_DECL,"GLOBAL_DECL")).add(globalDeclaration_AST));
                currentAST.root = globalDeclaration_AST;
                currentAST.child = globalDeclaration_AST!=null &&globalDeclaration_AST.getFirstChild()!=null ?
                    globalDeclaration_AST.getFirstChild() : globalDeclaration_AST;
                currentAST.advanceChildToEnd();
            }
            globalDeclaration_AST = currentAST.root;
            returnAST = globalDeclaration_AST;
        }

        /// <summary>
        /// IDENTIFIER over a single ID token. It is used for plain references and as the first part
        /// of an indexed name, while declarations keep their ID tokens unwrapped.
        /// </summary>
        protected void identifier() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST identifier_AST = null;

            antlr.collections.AST tmp138_AST = null;
            tmp138_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp138_AST);
            match(ID);
            if (0==inputState.guessing) {
                identifier_AST = currentAST.root;
                identifier_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(IDENTIFIER,"IDENTIFIER")).add(identifier_AST));
                currentAST.root = identifier_AST;
                currentAST.child = identifier_AST!=null &&identifier_AST.getFirstChild()!=null ?
                    identifier_AST.getFirstChild() : identifier_AST;
                currentAST.advanceChildToEnd();
            }
            identifier_AST = currentAST.root;
            returnAST = identifier_AST;
        }

        /// <summary>
        /// Square-bracket subscript: INDEX over INDEX_LIST, with both brackets dropped. Empty
        /// brackets throw, because indexList() needs at least one expression.
        /// </summary>
        protected void index() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST index_AST = null;

            match(LBRACKET);
            indexList();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            match(RBRACKET);
            if (0==inputState.guessing) {
                index_AST = currentAST.root;
                index_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(INDEX,"INDEX")).add(index_AST));
                currentAST.root = index_AST;
                currentAST.child = index_AST!=null &&index_AST.getFirstChild()!=null ?
                    index_AST.getFirstChild() : index_AST;
                currentAST.advanceChildToEnd();
            }
            index_AST = currentAST.root;
            returnAST = index_AST;
        }

        /// <summary>
        /// Comma-separated subscripts, so a[i, j] gives INDEX_LIST(EXPRESSION i, EXPRESSION j).
        /// Each subscript is a full expression without a VALUE_EXPR layer.
        /// </summary>
        protected void indexList() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST indexList_AST = null;

            expression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==COMMA)) {
                        match(COMMA);
                        expression();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                indexList_AST = currentAST.root;
                indexList_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(INDEX_LIST,"INDEX_LIST")).add(indexList_AST));
                currentAST.root = indexList_AST;
                currentAST.child = indexList_AST!=null &&indexList_AST.getFirstChild()!=null ?
                    indexList_AST.getFirstChild() : indexList_AST;
                currentAST.advanceChildToEnd();
            }
            indexList_AST = currentAST.root;
            returnAST = indexList_AST;
        }

        /// <summary>
        /// INDEXED_NAME(IDENTIFIER, INDEX): one name and one bracket group. reference() returns
        /// right after this, so a second group, as in a[1][2], is not part of the reference and is
        /// left for the caller.
        /// </summary>
        protected void indexedName() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST indexedName_AST = null;

            identifier();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            index();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                indexedName_AST = currentAST.root;
                indexedName_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(INDEXED_NAME,"INDEXED_NAME")).add(indexedName_AST));
                currentAST.root = indexedName_AST;
                currentAST.child = indexedName_AST!=null &&indexedName_AST.getFirstChild()!=null ?
                    indexedName_AST.getFirstChild() : indexedName_AST;
                currentAST.advanceChildToEnd();
            }
            indexedName_AST = currentAST.root;
            returnAST = indexedName_AST;
        }

        /// <summary>
        /// Integer-division level, below Mod and above ordinary multiplication and division. In a
        /// mix with Mod, the integer division is grouped first, and a product is grouped before
        /// either. INT_DIV_TAIL nodes keep only the right operand.
        /// </summary>
        protected void intDivExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST intDivExpression_AST = null;

            mulExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==INT_DIV)) {
                        intDivTail();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                intDivExpression_AST = currentAST.root;
                intDivExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(INT_DIV_EXPR,"INT_DIV_EXPR")).add(intDivExpression_AST));
                currentAST.root = intDivExpression_AST;
                currentAST.child = intDivExpression_AST!=null &&intDivExpression_AST.getFirstChild()!=null ?
                    intDivExpression_AST.getFirstChild() : intDivExpression_AST;
                currentAST.advanceChildToEnd();
            }
            intDivExpression_AST = currentAST.root;
            returnAST = intDivExpression_AST;
        }

        /// <summary>
        /// Multiplication and division level over power operands. MUL_TAIL keeps its DIV or MUL
        /// token because both operators share the node type.
        /// </summary>
        protected void mulExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST mulExpression_AST = null;

            powerExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==DIV||LA(1)==MUL)) {
                        mulTail();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                mulExpression_AST = currentAST.root;
                mulExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(MUL_EXPR,"MUL_EXPR")).add(mulExpression_AST));
                currentAST.root = mulExpression_AST;
                currentAST.child = mulExpression_AST!=null &&mulExpression_AST.getFirstChild()!=null ?
                    mulExpression_AST.getFirstChild() : mulExpression_AST;
                currentAST.advanceChildToEnd();
            }
            mulExpression_AST = currentAST.root;
            returnAST = mulExpression_AST;
        }

        /// <summary>
        /// The right operand is a full mulExpression, so a product on the right is grouped inside
        /// this tail.
        /// </summary>
        protected void intDivTail() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST intDivTail_AST = null;

            match(INT_DIV);
            mulExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                intDivTail_AST = currentAST.root;
                intDivTail_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(INT_DIV_TAIL,"INT_DIV_TAIL")).add(intDivTail_AST));
                currentAST.root = intDivTail_AST;
                currentAST.child = intDivTail_AST!=null &&intDivTail_AST.getFirstChild()!=null ?
                    intDivTail_AST.getFirstChild() : intDivTail_AST;
                currentAST.advanceChildToEnd();
            }
            intDivTail_AST = currentAST.root;
            returnAST = intDivTail_AST;
        }

        /// <summary>
        /// A label arrives from the token stream as one LABEL token and is kept as the sole child
        /// of LABEL_STATEMENT. Like any other simple statement, it must be followed by a separator.
        /// </summary>
        protected void labelStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST labelStatement_AST = null;

            antlr.collections.AST tmp152_AST = null;
            tmp152_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp152_AST);
            match(LABEL);
            if (0==inputState.guessing) {
                labelStatement_AST = currentAST.root;
                labelStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(LABEL_STATEMENT,"LABEL_STATEMENT")).add(labelStatement_AST));
                currentAST.root = labelStatement_AST;
                currentAST.child = labelStatement_AST!=null &&labelStatement_AST.getFirstChild()!=null ?
                    labelStatement_AST.getFirstChild() : labelStatement_AST;
                currentAST.advanceChildToEnd();
            }
            labelStatement_AST = currentAST.root;
            returnAST = labelStatement_AST;
        }

        /// <summary>
        /// One mapping line: a dotted member path, a bare name, then zero or more further dotted
        /// paths. For a.b c d.e f.g the tree is MAPPING(MEMBER_PATH a.b, c, MEMBER_PATH d.e,
        /// MEMBER_PATH f.g). A trailing undotted name, as in a.b c d, throws, because memberPath()
        /// needs at least one dot.
        /// </summary>
        protected void mapping() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST mapping_AST = null;

            memberPath();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            antlr.collections.AST tmp153_AST = null;
            tmp153_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp153_AST);
            match(ID);
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==ID)) {
                        memberPath();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                mapping_AST = currentAST.root;
                mapping_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(MAPPING,"MAPPING")).add(mapping_AST));
                currentAST.root = mapping_AST;
                currentAST.child = mapping_AST!=null &&mapping_AST.getFirstChild()!=null ?
                    mapping_AST.getFirstChild() : mapping_AST;
                currentAST.advanceChildToEnd();
            }
            mapping_AST = currentAST.root;
            returnAST = mapping_AST;
        }

        /// <summary>
        /// A name followed by one or more .name parts. Unlike most rules it keeps the DOT tokens,
        /// so a.b.c becomes MEMBER_PATH(a, DOT, b, DOT, c), with names and separators alternating.
        /// </summary>
        protected void memberPath() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST memberPath_AST = null;

            antlr.collections.AST tmp155_AST = null;
            tmp155_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp155_AST);
            match(ID);
            {     // ( ... )+
                int _cnt208=0;
                for (;;) {
                    if ((LA(1)==DOT)) {
                        antlr.collections.AST tmp156_AST = null;
                        tmp156_AST = astFactory.create(LT(1));
                        astFactory.addASTChild(currentAST, tmp156_AST);
                        match(DOT);
                        antlr.collections.AST tmp157_AST = null;
                        tmp157_AST = astFactory.create(LT(1));
                        astFactory.addASTChild(currentAST, tmp157_AST);
                        match(ID);
                    }
                    else {
                        // _cnt208 counts the dot parts seen so far. Reaching a non-dot token
                        // before the first part throws, which enforces the minimum of one.
                        if (_cnt208 >= 1) { break; } else { throw new antlr.NoViableAltException(LT(1), getFilename()); }
                    }

                    _cnt208++;
                }
            }    // ( ... )+
            if (0==inputState.guessing) {
                memberPath_AST = currentAST.root;
                memberPath_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(MEMBER_PATH,"MEMBER_PATH")).add(memberPath_AST));
                currentAST.root = memberPath_AST;
                currentAST.child = memberPath_AST!=null &&memberPath_AST.getFirstChild()!=null ?
                    memberPath_AST.getFirstChild() : memberPath_AST;
                currentAST.advanceChildToEnd();
            }
            memberPath_AST = currentAST.root;
            returnAST = memberPath_AST;
        }

        /// <summary>
        /// The right operand is an intDivExpression, so everything that binds tighter than Mod on
        /// the right is grouped inside this tail.
        /// </summary>
        protected void modTail() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST modTail_AST = null;

            match(MOD);
            intDivExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                modTail_AST = currentAST.root;
                modTail_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(MOD_TAIL,"MOD_TAIL")).add(modTail_AST));
                currentAST.root = modTail_AST;
                currentAST.child = modTail_AST!=null &&modTail_AST.getFirstChild()!=null ?
                    modTail_AST.getFirstChild() : modTail_AST;
                currentAST.advanceChildToEnd();
            }
            modTail_AST = currentAST.root;
            returnAST = modTail_AST;
        }

        /// <summary>
        /// MsgBox followed directly by an argument list, with at least one argument required. No
        /// parentheses are expected, so in MsgBox(x) the parentheses belong to the first
        /// expression, which primary() reads as a grouped expression.
        /// </summary>
        protected void msgBoxStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST msgBoxStatement_AST = null;

            match(MSGBOX);
            argumentList();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                msgBoxStatement_AST = currentAST.root;
                msgBoxStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(MSGBOX_STATEMENT,"MSGBOX_STATEMENT")).add(msgBoxStatement_AST));
                currentAST.root = msgBoxStatement_AST;
                currentAST.child = msgBoxStatement_AST!=null &&msgBoxStatement_AST.getFirstChild()!=null ?
                    msgBoxStatement_AST.getFirstChild() : msgBoxStatement_AST;
                currentAST.advanceChildToEnd();
            }
            msgBoxStatement_AST = currentAST.root;
            returnAST = msgBoxStatement_AST;
        }

        /// <summary>
        /// The right operand is a powerExpression, so in a * b ^ c the power is grouped inside this
        /// tail.
        /// </summary>
        protected void mulTail() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST mulTail_AST = null;

            switch ( LA(1) ) {
            case DIV:
                {
                    antlr.collections.AST tmp158_AST = null;
                    tmp158_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp158_AST);
                    match(DIV);
                    break;
                }
            case MUL:
                {
                    antlr.collections.AST tmp159_AST = null;
                    tmp159_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp159_AST);
                    match(MUL);
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            powerExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                mulTail_AST = currentAST.root;
                mulTail_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(MUL_TAIL,"MUL_TAIL")).add(mulTail_AST));
                currentAST.root = mulTail_AST;
                currentAST.child = mulTail_AST!=null &&mulTail_AST.getFirstChild()!=null ?
                    mulTail_AST.getFirstChild() : mulTail_AST;
                currentAST.advanceChildToEnd();
            }
            mulTail_AST = currentAST.root;
            returnAST = mulTail_AST;
        }
        /// <summary>
        /// Operands of the expression chain: literals, a parenthesised expression, a call, or a
        /// reference. Parentheses are dropped and leave a nested EXPRESSION child, which is what
        /// keeps the grouping visible in the tree.
        /// </summary>
        protected void primary() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST primary_AST = null;

            switch ( LA(1) ) {
            case FALSE:
            case TRUE:
                {
                    booleanLiteral();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case LPAREN:
                {
                    match(LPAREN);
                    expression();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    match(RPAREN);
                    break;
                }
            case DATE_LITERAL:
                {
                    dateLiteral();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case FLOAT_LITERAL:
                {
                    floatLiteral();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case INTEGER_LITERAL:
                {
                    integerLiteral();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case NOTHING:
                {
                    nothingLiteral();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case NULL:
                {
                    nullLiteral();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case STRING_LITERAL:
                {
                    stringLiteral();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            default:
                // For an identifier the second token decides. An opening parenthesis makes it a
                // call; otherwise it is a reference, provided the follower is in tokenSet_5_. The
                // call test comes first, and its trial matches only the two tokens already seen.
                bool synPredMatched220 = false;
                if (((LA(1)==ID) && (LA(2)==LPAREN))) {
                    int _m220 = mark();
                    synPredMatched220 = true;
                    inputState.guessing++;
                    try {
                        {
                            match(ID);
                            match(LPAREN);
                        }
                    }
                    catch (antlr.RecognitionException) {
                        synPredMatched220 = false;
                    }
                    rewind(_m220);
                    inputState.guessing--;
                }
                if ( synPredMatched220 ) {
                    call();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                }
                else if ((LA(1)==ID) && (tokenSet_5_.member(LA(2)))) {
                    reference();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                }
                else {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }

                break;
            }
            if (0==inputState.guessing) {
                primary_AST = currentAST.root;
                primary_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(PRIMARY,"PRIMARY")).add(primary_AST));
                currentAST.root = primary_AST;
                currentAST.child = primary_AST!=null &&primary_AST.getFirstChild()!=null ?
                    primary_AST.getFirstChild() : primary_AST;
                currentAST.advanceChildToEnd();
            }
            primary_AST = currentAST.root;
            returnAST = primary_AST;
        }
        /// <summary>
        /// Keeps the TRUE or FALSE token under BOOLEAN_VALUE, so a consumer reads the value from
        /// the child's token type.
        /// </summary>
        protected void booleanLiteral() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST booleanLiteral_AST = null;

            switch ( LA(1) ) {
            case FALSE:
                {
                    antlr.collections.AST tmp167_AST = null;
                    tmp167_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp167_AST);
                    match(FALSE);
                    break;
                }
            case TRUE:
                {
                    antlr.collections.AST tmp168_AST = null;
                    tmp168_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp168_AST);
                    match(TRUE);
                    break;
                }
            default:
                {
                    throw new antlr.NoViableAltException(LT(1), getFilename());
                }
            }
            if (0==inputState.guessing) {
                booleanLiteral_AST = currentAST.root;
                booleanLiteral_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(BOOLEAN_VALUE,"BOOLEAN_VALUE")).add(booleanLiteral_AST));
                currentAST.root = booleanLiteral_AST;
                currentAST.child = booleanLiteral_AST!=null &&booleanLiteral_AST.getFirstChild()!=null ?
                    booleanLiteral_AST.getFirstChild() : booleanLiteral_AST;
                currentAST.advanceChildToEnd();
            }
            booleanLiteral_AST = currentAST.root;
            returnAST = booleanLiteral_AST;
        }

        /// <summary>
        /// DATE_VALUE over the DATE_LITERAL token. The token's text is passed through without any
        /// interpretation here.
        /// </summary>
        protected void dateLiteral() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST dateLiteral_AST = null;

            antlr.collections.AST tmp169_AST = null;
            tmp169_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp169_AST);
            match(DATE_LITERAL);
            if (0==inputState.guessing) {
                dateLiteral_AST = currentAST.root;
                dateLiteral_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(DATE_VALUE,"DATE_VALUE")).add(dateLiteral_AST));
                currentAST.root = dateLiteral_AST;
                currentAST.child = dateLiteral_AST!=null &&dateLiteral_AST.getFirstChild()!=null ?
                    dateLiteral_AST.getFirstChild() : dateLiteral_AST;
                currentAST.advanceChildToEnd();
            }
            dateLiteral_AST = currentAST.root;
            returnAST = dateLiteral_AST;
        }

        /// <summary>
        /// FLOAT_VALUE over the FLOAT_LITERAL token. No numeric conversion happens in the parser.
        /// </summary>
        protected void floatLiteral() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST floatLiteral_AST = null;

            antlr.collections.AST tmp170_AST = null;
            tmp170_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp170_AST);
            match(FLOAT_LITERAL);
            if (0==inputState.guessing) {
                floatLiteral_AST = currentAST.root;
                floatLiteral_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(FLOAT_VALUE,"FLOAT_VALUE")).add(floatLiteral_AST));
                currentAST.root = floatLiteral_AST;
                currentAST.child = floatLiteral_AST!=null &&floatLiteral_AST.getFirstChild()!=null ?
                    floatLiteral_AST.getFirstChild() : floatLiteral_AST;
                currentAST.advanceChildToEnd();
            }
            floatLiteral_AST = currentAST.root;
            returnAST = floatLiteral_AST;
        }

        /// <summary>
        /// INTEGER_VALUE over the INTEGER_LITERAL token, with the text kept as the token carries
        /// it. Range checks, if any, are not done here.
        /// </summary>
        protected void integerLiteral() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST integerLiteral_AST = null;

            antlr.collections.AST tmp171_AST = null;
            tmp171_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp171_AST);
            match(INTEGER_LITERAL);
            if (0==inputState.guessing) {
                integerLiteral_AST = currentAST.root;
                integerLiteral_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(INTEGER_VALUE,"INTEGER_VALUE")).add(integerLiteral_AST));
                currentAST.root = integerLiteral_AST;
                currentAST.child = integerLiteral_AST!=null &&integerLiteral_AST.getFirstChild()!=null ?
                    integerLiteral_AST.getFirstChild() : integerLiteral_AST;
                currentAST.advanceChildToEnd();
            }
            integerLiteral_AST = currentAST.root;
            returnAST = integerLiteral_AST;
        }

        /// <summary>
        /// Drops the NOTHING token. NOTHING_VALUE alone carries the meaning and has no children.
        /// </summary>
        protected void nothingLiteral() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST nothingLiteral_AST = null;

            match(NOTHING);
            if (0==inputState.guessing) {
                nothingLiteral_AST = currentAST.root;
                nothingLiteral_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(NOTHING_VALUE,"NOTHING_VALUE")).add(nothingLiteral_AST));
                currentAST.root = nothingLiteral_AST;
                currentAST.child = nothingLiteral_AST!=null &&nothingLiteral_AST.getFirstChild()!=null ?
                    nothingLiteral_AST.getFirstChild() : nothingLiteral_AST;
                currentAST.advanceChildToEnd();
            }
            nothingLiteral_AST = currentAST.root;
            returnAST = nothingLiteral_AST;
        }

        /// <summary>
        /// Like nothingLiteral(), this drops the keyword token and leaves NULL_VALUE without
        /// children.
        /// </summary>
        protected void nullLiteral() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST nullLiteral_AST = null;

            match(NULL);
            if (0==inputState.guessing) {
                nullLiteral_AST = currentAST.root;
                nullLiteral_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(NULL_VALUE,"NULL_VALUE")).add(nullLiteral_AST));
                currentAST.root = nullLiteral_AST;
                currentAST.child = nullLiteral_AST!=null &&nullLiteral_AST.getFirstChild()!=null ?
                    nullLiteral_AST.getFirstChild() : nullLiteral_AST;
                currentAST.advanceChildToEnd();
            }
            nullLiteral_AST = currentAST.root;
            returnAST = nullLiteral_AST;
        }

        /// <summary>
        /// STRING_VALUE over the STRING_LITERAL token, whose text is kept exactly as the token
        /// stream delivered it.
        /// </summary>
        protected void stringLiteral() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST stringLiteral_AST = null;

            antlr.collections.AST tmp172_AST = null;
            tmp172_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp172_AST);
            match(STRING_LITERAL);
            if (0==inputState.guessing) {
                stringLiteral_AST = currentAST.root;
                stringLiteral_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(STRING_VALUE,"STRING_VALUE")).add(stringLiteral_AST));
                currentAST.root = stringLiteral_AST;
                currentAST.child = stringLiteral_AST!=null &&stringLiteral_AST.getFirstChild()!=null ?
                    stringLiteral_AST.getFirstChild() : stringLiteral_AST;
                currentAST.advanceChildToEnd();
            }
            stringLiteral_AST = currentAST.root;
            returnAST = stringLiteral_AST;
        }

        /// <summary>
        /// And level, above comparisons, so in a &lt; b And c &gt; d each comparison is grouped
        /// first. AND_TAIL keeps only the right operand.
        /// </summary>
        protected void andExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST andExpression_AST = null;

            comparisonExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==AND)) {
                        andTail();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                andExpression_AST = currentAST.root;
                andExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(AND_EXPR,"AND_EXPR")).add(andExpression_AST));
                currentAST.root = andExpression_AST;
                currentAST.child = andExpression_AST!=null &&andExpression_AST.getFirstChild()!=null ?
                    andExpression_AST.getFirstChild() : andExpression_AST;
                currentAST.advanceChildToEnd();
            }
            andExpression_AST = currentAST.root;
            returnAST = andExpression_AST;
        }

        /// <summary>
        /// The right operand is a comparisonExpression, so a comparison chain on the right stays
        /// inside this tail.
        /// </summary>
        protected void andTail() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST andTail_AST = null;

            match(AND);
            comparisonExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                andTail_AST = currentAST.root;
                andTail_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(AND_TAIL,"AND_TAIL")).add(andTail_AST));
                currentAST.root = andTail_AST;
                currentAST.child = andTail_AST!=null &&andTail_AST.getFirstChild()!=null ?
                    andTail_AST.getFirstChild() : andTail_AST;
                currentAST.advanceChildToEnd();
            }
            andTail_AST = currentAST.root;
            returnAST = andTail_AST;
        }

        /// <summary>
        /// Xor level, between Eqv above and Or below, so in a Or b Xor c the part a Or b is grouped
        /// first.
        /// </summary>
        protected void xorExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST xorExpression_AST = null;

            orExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==XOR)) {
                        xorTail();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                xorExpression_AST = currentAST.root;
                xorExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(XOR_EXPR,"XOR_EXPR")).add(xorExpression_AST));
                currentAST.root = xorExpression_AST;
                currentAST.child = xorExpression_AST!=null &&xorExpression_AST.getFirstChild()!=null ?
                    xorExpression_AST.getFirstChild() : xorExpression_AST;
                currentAST.advanceChildToEnd();
            }
            xorExpression_AST = currentAST.root;
            returnAST = xorExpression_AST;
        }

        /// <summary>
        /// Eqv is the loosest operator. Its right operand is a whole xorExpression.
        /// </summary>
        protected void eqvTail() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST eqvTail_AST = null;

            match(EQV);
            xorExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                eqvTail_AST = currentAST.root;
                eqvTail_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(EQV_TAIL,"EQV_TAIL")).add(eqvTail_AST));
                currentAST.root = eqvTail_AST;
                currentAST.child = eqvTail_AST!=null &&eqvTail_AST.getFirstChild()!=null ?
                    eqvTail_AST.getFirstChild() : eqvTail_AST;
                currentAST.advanceChildToEnd();
            }
            eqvTail_AST = currentAST.root;
            returnAST = eqvTail_AST;
        }

        /// <summary>
        /// Or level over And operands, so in a And b Or c the part a And b is grouped first.
        /// </summary>
        protected void orExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST orExpression_AST = null;

            andExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==OR)) {
                        orTail();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                orExpression_AST = currentAST.root;
                orExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(OR_EXPR,"OR_EXPR")).add(orExpression_AST));
                currentAST.root = orExpression_AST;
                currentAST.child = orExpression_AST!=null &&orExpression_AST.getFirstChild()!=null ?
                    orExpression_AST.getFirstChild() : orExpression_AST;
                currentAST.advanceChildToEnd();
            }
            orExpression_AST = currentAST.root;
            returnAST = orExpression_AST;
        }

        /// <summary>
        /// The right operand is an andExpression, so an And on the right binds inside this tail.
        /// </summary>
        protected void orTail() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST orTail_AST = null;

            match(OR);
            andExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                orTail_AST = currentAST.root;
                orTail_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(OR_TAIL,"OR_TAIL")).add(orTail_AST));
                currentAST.root = orTail_AST;
                currentAST.child = orTail_AST!=null &&orTail_AST.getFirstChild()!=null ?
                    orTail_AST.getFirstChild() : orTail_AST;
                currentAST.advanceChildToEnd();
            }
            orTail_AST = currentAST.root;
            returnAST = orTail_AST;
        }

        /// <summary>
        /// The right operand is an orExpression, so an Or on the right binds inside this tail.
        /// </summary>
        protected void xorTail() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST xorTail_AST = null;

            match(XOR);
            orExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                xorTail_AST = currentAST.root;
                xorTail_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(XOR_TAIL,"XOR_TAIL")).add(xorTail_AST));
                currentAST.root = xorTail_AST;
                currentAST.child = xorTail_AST!=null &&xorTail_AST.getFirstChild()!=null ?
                    xorTail_AST.getFirstChild() : xorTail_AST;
                currentAST.advanceChildToEnd();
            }
            xorTail_AST = currentAST.root;
            returnAST = xorTail_AST;
        }

        /// <summary>
        /// Case Else branch. Both keywords are dropped, so CASE_ELSE holds only the body
        /// statements. selectStatement() allows at most one, and only after every value clause.
        /// </summary>
        protected void caseElse() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST caseElse_AST = null;

            match(CASE);
            match(ELSE);

            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((tokenSet_0_.member(LA(1)))) {
                        statement();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                caseElse_AST = currentAST.root;
                caseElse_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(CASE_ELSE,"CASE_ELSE")).add(caseElse_AST));
                currentAST.root = caseElse_AST;
                currentAST.child = caseElse_AST!=null &&caseElse_AST.getFirstChild()!=null ?
                    caseElse_AST.getFirstChild() : caseElse_AST;
                currentAST.advanceChildToEnd();
            }
            caseElse_AST = currentAST.root;
            returnAST = caseElse_AST;
        }

        /// <summary>
        /// One or more comma-separated literals (integer, float or string), each wrapped as
        /// INTEGER_VALUE, FLOAT_VALUE or STRING_VALUE. The kind of the first value has already been
        /// checked by selectStatement(). For later values, a minus sign or a name hits
        /// NoViableAltException here. In Case 1 To 5, the To is left unconsumed and then fails at
        /// caseClause()'s separator.
        /// </summary>
        protected void caseValues() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST caseValues_AST = null;

            {
                switch ( LA(1) ) {
                case INTEGER_LITERAL:
                    {
                        integerLiteral();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                        break;
                    }
                case FLOAT_LITERAL:
                    {
                        floatLiteral();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                        break;
                    }
                case STRING_LITERAL:
                    {
                        stringLiteral();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                        break;
                    }
                default:
                    {
                        throw new antlr.NoViableAltException(LT(1), getFilename());
                    }
                }
            }
            {     // ( ... )*
                for (;;) {
                    if ((LA(1)==COMMA)) {
                        match(COMMA);
                        {
                            switch ( LA(1) ) {
                            case INTEGER_LITERAL:
                                {
                                    integerLiteral();
                                    if (0==inputState.guessing) {
                                        astFactory.addASTChild(currentAST, returnAST);
                                    }
                                    break;
                                }
                            case FLOAT_LITERAL:
                                {
                                    floatLiteral();
                                    if (0==inputState.guessing) {
                                        astFactory.addASTChild(currentAST, returnAST);
                                    }
                                    break;
                                }
                            case STRING_LITERAL:
                                {
                                    stringLiteral();
                                    if (0==inputState.guessing) {
                                        astFactory.addASTChild(currentAST, returnAST);
                                    }
                                    break;
                                }
                            default:
                                {
                                    throw new antlr.NoViableAltException(LT(1), getFilename());
                                }
                            }
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                caseValues_AST = currentAST.root;
                caseValues_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(CASE_VALUES,"CASE_VALUES")).add(caseValues_AST));
                currentAST.root = caseValues_AST;
                currentAST.child = caseValues_AST!=null &&caseValues_AST.getFirstChild()!=null ?
                    caseValues_AST.getFirstChild() : caseValues_AST;
                currentAST.advanceChildToEnd();
            }
            caseValues_AST = currentAST.root;
            returnAST = caseValues_AST;
        }

        /// <summary>
        /// Case values, a separator, then the body. CASE_CLAUSE holds CASE_VALUES followed by the
        /// statements, and the CASE token is dropped.
        /// </summary>
        protected void caseClause() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST caseClause_AST = null;

            match(CASE);
            caseValues();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }

            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            {     // ( ... )*
                for (;;) {
                    if ((tokenSet_0_.member(LA(1)))) {
                        statement();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        break;
                    }
                }
            }    // ( ... )*
            if (0==inputState.guessing) {
                caseClause_AST = currentAST.root;
                caseClause_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(CASE_CLAUSE,"CASE_CLAUSE")).add(caseClause_AST));
                currentAST.root = caseClause_AST;
                currentAST.child = caseClause_AST!=null &&caseClause_AST.getFirstChild()!=null ?
                    caseClause_AST.getFirstChild() : caseClause_AST;
                currentAST.advanceChildToEnd();
            }
            caseClause_AST = currentAST.root;
            returnAST = caseClause_AST;
        }

        /// <summary>
        /// One-line statement followed by a mandatory separator. Keyword statements are chosen by
        /// their first token, while statements that start with an identifier or an expression token
        /// go through the ordered tests in the default branch. SIMPLE_STATEMENT holds the
        /// statement's node, and the separator adds nothing to it.
        /// </summary>
        protected void simpleStatement() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST simpleStatement_AST = null;

            switch ( LA(1) ) {
            case CONST:
                {
                    constDeclaration();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case DIM:
                {
                    dimDeclaration();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case EXIT:
                {
                    exitStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case GLOBAL:
                {
                    globalDeclaration();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case GOTO:
                {
                    gotoStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case ON:
                {
                    onErrorStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case LABEL:
                {
                    labelStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            case MSGBOX:
                {
                    msgBoxStatement();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    break;
                }
            default:
                bool synPredMatched238 = false;
                // First test: an identifier followed by a bracket or ASSIGN is tried as an
                // assignment, by actually parsing reference() and then ASSIGN under mark/rewind.
                // a[1] = 2 passes. A bare a[1] fails at ASSIGN, is rewound, and falls through to
                // the later tests.
                if (((LA(1)==ID) && (LA(2)==LBRACKET || LA(2)==ASSIGN))) {
                    int _m238 = mark();
                    synPredMatched238 = true;
                    inputState.guessing++;
                    try {
                        {
                            reference();
                            match(ASSIGN);
                        }
                    }
                    catch (antlr.RecognitionException) {
                        synPredMatched238 = false;
                    }
                    rewind(_m238);
                    inputState.guessing--;
                }
                if ( synPredMatched238 ) {
                    assignment();
                    if (0==inputState.guessing) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                }
                else {
                    bool synPredMatched240 = false;
                    // Second test: a name followed by an opening parenthesis is a call statement.
                    // Calls use parentheses and subscripts use brackets, so this cannot overlap
                    // the assignment trial, which only runs when the second token is a bracket or
                    // ASSIGN.
                    if (((LA(1)==ID) && (LA(2)==LPAREN))) {
                        int _m240 = mark();
                        synPredMatched240 = true;
                        inputState.guessing++;
                        try {
                            {
                                match(ID);
                                match(LPAREN);
                            }
                        }
                        catch (antlr.RecognitionException) {
                            synPredMatched240 = false;
                        }
                        rewind(_m240);
                        inputState.guessing--;
                    }
                    if ( synPredMatched240 ) {
                        call();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else if ((tokenSet_1_.member(LA(1))) && (tokenSet_6_.member(LA(2)))) {
                        expression();
                        if (0==inputState.guessing) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else {
                        throw new antlr.NoViableAltException(LT(1), getFilename());
                    }
                }

                break;
            }
            // Every simple statement, of any kind, ends with a separator. Without one, even at the
            // end of the input, statementEnd() throws.
            statementEnd();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                simpleStatement_AST = currentAST.root;
                simpleStatement_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(SIMPLE_STATEMENT,"SIMPLE_STATEMENT")).add(simpleStatement_AST));
                currentAST.root = simpleStatement_AST;
                currentAST.child = simpleStatement_AST!=null &&simpleStatement_AST.getFirstChild()!=null ?
                    simpleStatement_AST.getFirstChild() : simpleStatement_AST;
                currentAST.advanceChildToEnd();
            }
            simpleStatement_AST = currentAST.root;
            returnAST = simpleStatement_AST;
        }
        /// <summary>
        /// One or more NEWLINE tokens, with no node. _cnt189 enforces the minimum of one, which is
        /// why statementEnd() checks for a NEWLINE before calling this.
        /// </summary>
        protected void newlines() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST newlines_AST = null;

            {     // ( ... )+
                int _cnt189=0;
                for (;;) {
                    if ((LA(1)==NEWLINE)) {
                        match(NEWLINE);
                    }
                    else {
                        if (_cnt189 >= 1) { break; } else { throw new antlr.NoViableAltException(LT(1), getFilename()); }
                    }

                    _cnt189++;
                }
            }    // ( ... )+
            newlines_AST = currentAST.root;
            returnAST = newlines_AST;
        }

        /// <summary>
        /// The right operand is a whole additiveExpression, so arithmetic on the right binds
        /// tighter than concatenation.
        /// </summary>
        protected void concatTail() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST concatTail_AST = null;

            match(CONCAT);
            additiveExpression();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                concatTail_AST = currentAST.root;
                concatTail_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(CONCAT_TAIL,"CONCAT_TAIL")).add(concatTail_AST));
                currentAST.root = concatTail_AST;
                currentAST.child = concatTail_AST!=null &&concatTail_AST.getFirstChild()!=null ?
                    concatTail_AST.getFirstChild() : concatTail_AST;
                currentAST.advanceChildToEnd();
            }
            concatTail_AST = currentAST.root;
            returnAST = concatTail_AST;
        }

        /// <summary>
        /// Unary minus over a single primary. NEGATE holds the primary and drops the MINUS token.
        /// </summary>
        protected void negate() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST negate_AST = null;

            match(MINUS);
            primary();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                negate_AST = currentAST.root;
                negate_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(NEGATE,"NEGATE")).add(negate_AST));
                currentAST.root = negate_AST;
                currentAST.child = negate_AST!=null &&negate_AST.getFirstChild()!=null ?
                    negate_AST.getFirstChild() : negate_AST;
                currentAST.advanceChildToEnd();
            }
            negate_AST = currentAST.root;
            returnAST = negate_AST;
        }

        /// <summary>
        /// Not over a single primary. Because the operand is a primary, Not applies before any
        /// binary operator, so in Not a And b only a is negated.
        /// </summary>
        protected void notExpression() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST notExpression_AST = null;

            match(NOT);
            primary();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                notExpression_AST = currentAST.root;
                notExpression_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(NOT_EXPR,"NOT_EXPR")).add(notExpression_AST));
                currentAST.root = notExpression_AST;
                currentAST.child = notExpression_AST!=null &&notExpression_AST.getFirstChild()!=null ?
                    notExpression_AST.getFirstChild() : notExpression_AST;
                currentAST.advanceChildToEnd();
            }
            notExpression_AST = currentAST.root;
            returnAST = notExpression_AST;
        }

        /// <summary>
        /// Unary plus over a primary. UNARY_PLUS keeps only the operand, so the sign survives
        /// solely as the node type.
        /// </summary>
        protected void unaryPlus() // throws antlr.RecognitionException, antlr.TokenStreamException
        {
            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST unaryPlus_AST = null;

            match(PLUS);
            primary();
            if (0==inputState.guessing) {
                astFactory.addASTChild(currentAST, returnAST);
            }
            if (0==inputState.guessing) {
                unaryPlus_AST = currentAST.root;
                unaryPlus_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(astFactory.create(UNARY_PLUS,"UNARY_PLUS")).add(unaryPlus_AST));
                currentAST.root = unaryPlus_AST;
                currentAST.child = unaryPlus_AST!=null &&unaryPlus_AST.getFirstChild()!=null ?
                    unaryPlus_AST.getFirstChild() : unaryPlus_AST;
                currentAST.advanceChildToEnd();
            }
            unaryPlus_AST = currentAST.root;
            returnAST = unaryPlus_AST;
        }

        /// <summary>
        /// Reuses a factory that is already set on the parser and otherwise creates a default one,
        /// then registers the node-type range on it.
        /// </summary>
        private void initializeFactory()
        {
            if (astFactory == null) {
                astFactory = new antlr.ASTFactory();
            }
            initializeASTFactory( astFactory );
        }
        /// <summary>
        /// Static and public, so it works on any factory, not only this parser's. WHILE_STATEMENT
        /// (175) is the highest type defined, so every node type the rules create falls within the
        /// registered range.
        /// </summary>
        static public void initializeASTFactory( antlr.ASTFactory factory )
        {
            factory.setMaxNodeType(WHILE_STATEMENT);
        }
        /// <summary>
        /// Each set packs token types into 64-bit words, with type t at bit t % 64 of word t / 64.
        /// The resulting BitSet answers member(type) for the lookahead tests.
        /// </summary>
        static private long[] mk_tokenSet_0_() {
            long[] data = new long[]{-4037448400252157952L, 108677404L, 0L, 0L};
            return data;
        }
        /// <summary>
        /// tokenSet_0_ is the test for whether another statement follows. module() and every block
        /// body use it.
        /// </summary>
        public static readonly antlr.collections.impl.BitSet tokenSet_0_ = new antlr.collections.impl.BitSet(mk_tokenSet_0_());
        static private long[] mk_tokenSet_1_() {
            long[] data = new long[]{4503678010540032L, 41435148L, 0L, 0L};
            return data;
        }
        /// <summary>
        /// tokenSet_1_ is used for the start of an expression statement in simpleStatement(), and
        /// for the operand after a plus or minus in additiveExpression().
        /// </summary>
        public static readonly antlr.collections.impl.BitSet tokenSet_1_ = new antlr.collections.impl.BitSet(mk_tokenSet_1_());
        static private long[] mk_tokenSet_2_() {
            long[] data = new long[]{-1731111238945095486L, 125533470L, 0L, 0L};
            return data;
        }
        /// <summary>
        /// tokenSet_2_ holds the followers that let reference() accept a bare identifier.
        /// </summary>
        public static readonly antlr.collections.impl.BitSet tokenSet_2_ = new antlr.collections.impl.BitSet(mk_tokenSet_2_());
        static private long[] mk_tokenSet_3_() {
            long[] data = new long[]{18173919232L, 0L, 0L};
            return data;
        }
        /// <summary>
        /// tokenSet_3_ holds the tokens that continue a comparison chain in comparisonExpression().
        /// </summary>
        public static readonly antlr.collections.impl.BitSet tokenSet_3_ = new antlr.collections.impl.BitSet(mk_tokenSet_3_());
        static private long[] mk_tokenSet_4_() {
            long[] data = new long[]{-1731111710317592574L, 125520158L, 0L, 0L};
            return data;
        }
        /// <summary>
        /// tokenSet_4_ holds the followers that let nextClause() accept Next without a name.
        /// </summary>
        public static readonly antlr.collections.impl.BitSet tokenSet_4_ = new antlr.collections.impl.BitSet(mk_tokenSet_4_());
        static private long[] mk_tokenSet_5_() {
            long[] data = new long[]{-1731111238945617726L, 125533470L, 0L, 0L};
            return data;
        }
        /// <summary>
        /// tokenSet_5_ holds the followers that let primary() treat an identifier as a reference
        /// rather than fail.
        /// </summary>
        public static readonly antlr.collections.impl.BitSet tokenSet_5_ = new antlr.collections.impl.BitSet(mk_tokenSet_5_());
        static private long[] mk_tokenSet_6_() {
            long[] data = new long[]{4504149382416448L, 58212364L, 0L, 0L};
            return data;
        }
        /// <summary>
        /// tokenSet_6_ is the second-token set paired with tokenSet_1_ in simpleStatement()'s
        /// expression branch.
        /// </summary>
        public static readonly antlr.collections.impl.BitSet tokenSet_6_ = new antlr.collections.impl.BitSet(mk_tokenSet_6_());

        /// <summary>
        /// Indexed by token type from 0 to 175. Positions 0 and 2 hold placeholders because no
        /// constant uses those numbers. In these verbatim strings the doubled quotes become literal
        /// quote characters, so each name carries its own quotes; tokenNames_[1], for example, is
        /// "EOF" with the quote marks included.
        /// </summary>
        public static readonly string[] tokenNames_ = new string[]{
            @"""<0>""",
            @"""EOF""",
            @"""<2>""",
            @"""NULL_TREE_LOOKAHEAD""",
            @"""ALPHA""",
            @"""APOSTROPHE""",
            @"""COLON""",
            @"""COMMA""",
            @"""DIGIT""",
            @"""DOLLAR""",
            @"""DOT""",
            @"""LBRACKET""",
            @"""LETTER""",
            @"""LINE_CONTINUATION""",
            @"""LPAREN""",
            @"""RBRACKET""",
            @"""RPAREN""",
            @"""SEMI""",
            @"""AND""",
            @"""ASSIGN""",
            @"""CONCAT""",
            @"""DIV""",
            @"""EQ""",
            @"""EQV""",
            @"""GE""",
            @"""GT""",
            @"""INT_DIV""",
            @"""LE""",
            @"""LIKE""",
            @"""LT""",
            @"""MINUS""",
            @"""MOD""",
            @"""MUL""",
            @"""NOT""",
            @"""NOT_EQ""",
            @"""OR""",
            @"""PLUS""",
            @"""POWER""",
            @"""XOR""",
            @"""AS""",
            @"""CASE""",
            @"""CONST""",
            @"""DECLARE""",
            @"""DIM""",
            @"""DO""",
            @"""EACH""",
            @"""ELSE""",
            @"""ELSEIF""",
            @"""END""",
            @"""ENDIF""",
            @"""ERROR""",
            @"""EXIT""",
            @"""FALSE""",
            @"""FOR""",
            @"""FORM""",
            @"""FUNCTION""",
            @"""GLOBAL""",
            @"""GOTO""",
            @"""IF""",
            @"""IN""",
            @"""LET""",
            @"""LOOP""",
            @"""MAP""",
            @"""MSGBOX""",
            @"""NEW""",
            @"""NEXT""",
            @"""NOTHING""",
            @"""NULL""",
            @"""ON""",
            @"""PROPERTY""",
            @"""PUBLIC""",
            @"""RESUME""",
            @"""SELECT""",
            @"""SET""",
            @"""STEP""",
            @"""SUB""",
            @"""THEN""",
            @"""TO""",
            @"""TRUE""",
            @"""UNTIL""",
            @"""WEND""",
            @"""WHILE""",
            @"""WITH""",
            @"""DATE_LITERAL""",
            @"""FLOAT_LITERAL""",
            @"""INTEGER_LITERAL""",
            @"""STRING_LITERAL""",
            @"""UNDERSCORE""",
            @"""NEWLINE""",
            @"""ID""",
            @"""LABEL""",
            @"""COMMENT""",
            @"""WS""",
            @"""ADDITIVE_EXPR""",
            @"""ADDITIVE_TAIL""",
            @"""ASSIGN_TARGET""",
            @"""ASSIGN_VALUE""",
            @"""ASSIGNMENT""",
            @"""COMPOUND_STATEMENT""",
            @"""CALL""",
            @"""COMPARISON_EXPR""",
            @"""COMPARISON_TAIL""",
            @"""CONST_DECL""",
            @"""DIM_DECL""",
            @"""DO_STATEMENT""",
            @"""DO_PRE_CONDITION""",
            @"""DO_POST_CONDITION""",
            @"""LOOP_CONDITION""",
            @"""ELSEIF_CLAUSE""",
            @"""ELSE_CLAUSE""",
            @"""ON_ERROR""",
            @"""EXIT_STATEMENT""",
            @"""POWER_EXPR""",
            @"""POWER_TAIL""",
            @"""VALUE_EXPR""",
            @"""ARGUMENT_LIST""",
            @"""FOR_EACH""",
            @"""FOR_TO""",
            @"""FOR_STEP""",
            @"""FOR_STATEMENT""",
            @"""FORM_DECL""",
            @"""PARAMETERS""",
            @"""FUNCTION_DECL""",
            @"""GLOBAL_DECL""",
            @"""GOTO_STATEMENT""",
            @"""IDENTIFIER""",
            @"""IF_STATEMENT""",
            @"""INDEX""",
            @"""INDEX_LIST""",
            @"""INDEXED_NAME""",
            @"""INT_DIV_EXPR""",
            @"""INT_DIV_TAIL""",
            @"""LABEL_STATEMENT""",
            @"""CONDITION""",
            @"""MAPPING""",
            @"""MAP_DECL""",
            @"""MEMBER_PATH""",
            @"""MOD_EXPR""",
            @"""MOD_TAIL""",
            @"""MSGBOX_STATEMENT""",
            @"""MUL_EXPR""",
            @"""MUL_TAIL""",
            @"""NEW_EXPR""",
            @"""PRIMARY""",
            @"""BOOLEAN_VALUE""",
            @"""DATE_VALUE""",
            @"""FLOAT_VALUE""",
            @"""REFERENCE""",
            @"""INTEGER_VALUE""",
            @"""NOTHING_VALUE""",
            @"""NULL_VALUE""",
            @"""STRING_VALUE""",
            @"""AND_EXPR""",
            @"""AND_TAIL""",
            @"""EXPRESSION""",
            @"""EQV_TAIL""",
            @"""OR_EXPR""",
            @"""OR_TAIL""",
            @"""XOR_EXPR""",
            @"""XOR_TAIL""",
            @"""RESUME_NEXT""",
            @"""CASE_ELSE""",
            @"""CASE_VALUES""",
            @"""CASE_CLAUSE""",
            @"""SELECT_STATEMENT""",
            @"""SIMPLE_STATEMENT""",
            @"""MODULE""",
            @"""STATEMENT""",
            @"""CONCAT_EXPR""",
            @"""CONCAT_TAIL""",
            @"""SUB_DECL""",
            @"""UNARY_EXPR""",
            @"""NEGATE""",
            @"""NOT_EXPR""",
            @"""UNARY_PLUS""",
            @"""WHILE_STATEMENT"""};

    }
}
