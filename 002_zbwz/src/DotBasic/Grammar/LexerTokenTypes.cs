/*
 * Gives each token kind of the DotBasic grammar its own integer code, from end of input and
 * punctuation through operators, keywords and literals to comments, line breaks and white space.
 * Every value is distinct: 1 for EOF, then 3 to 92 with no gap.
 */
namespace  DotBasic.Grammar 
{
	using antlr;

	/// <summary>
	/// The members are const, so C# copies each value into every assembly compiled against it, and
	/// renumbering one means rebuilding those assemblies too or they keep the old codes.
	/// </summary>
	public 	class 	LexerTokenTypes 	{
		/// <summary>
		/// Code 2 is given to no member here.
		/// </summary>
		public 		const int EOF = 1;
		public 		const int NULL_TREE_LOOKAHEAD = 3;
		public 		const int ANY_TOKEN = 4;
		public 		const int LETTER = 5;
		/// <summary>
		/// Codes 6 to 17 run in alphabetical order of name, COLON to UNDERSCORE, and the operators
		/// that follow take 18 to 38 the same way.
		/// </summary>
		public 		const int COLON = 6;
		public 		const int COMMA = 7;
		public 		const int CR = 8;
		public 		const int DIGIT = 9;
		public 		const int DOT = 10;
		public 		const int LBRACKET = 11;
		public 		const int LF = 12;
		public 		const int LOWER_LETTER = 13;
		public 		const int LPAREN = 14;
		public 		const int RBRACKET = 15;
		public 		const int RPAREN = 16;
		public 		const int UNDERSCORE = 17;
		public 		const int AND = 18;
		public 		const int ASSIGN = 19;
		public 		const int CONCAT = 20;
		public 		const int DIV = 21;
		public 		const int EQ = 22;
		public 		const int EQV = 23;
		public 		const int GE = 24;
		public 		const int GT = 25;
		public 		const int IDIV = 26;
		public 		const int IS = 27;
		public 		const int LE = 28;
		public 		const int LT = 29;
		public 		const int MINUS = 30;
		public 		const int MOD = 31;
		public 		const int MUL = 32;
		public 		const int NOT = 33;
		public 		const int NE = 34;
		public 		const int OR = 35;
		public 		const int PLUS = 36;
		public 		const int POW = 37;
		public 		const int XOR = 38;
		/// <summary>
		/// Keywords take codes 39 (CALL) to 82 (WITH), also alphabetical, so inserting one in order
		/// would shift every later code, the literals included.
		/// </summary>
		public 		const int CALL = 39;
		public 		const int CASE = 40;
		public 		const int CONST = 41;
		public 		const int DEFAULT = 42;
		public 		const int DIM = 43;
		public 		const int DO = 44;
		public 		const int EACH = 45;
		public 		const int ELSE = 46;
		public 		const int ELSEIF = 47;
		public 		const int END = 48;
		public 		const int ERASE = 49;
		public 		const int ERROR = 50;
		public 		const int EXIT = 51;
		public 		const int FALSE = 52;
		public 		const int FOR = 53;
		public 		const int FORM = 54;
		public 		const int FUNCTION = 55;
		public 		const int GLOBAL = 56;
		public 		const int GOTO = 57;
		public 		const int IF = 58;
		public 		const int IN = 59;
		public 		const int LET = 60;
		public 		const int LOOP = 61;
		public 		const int MAPFUN = 62;
		public 		const int MSGBOX = 63;
		public 		const int NEW = 64;
		public 		const int NEXT = 65;
		public 		const int NOTHING = 66;
		public 		const int NULL = 67;
		public 		const int ON = 68;
		public 		const int PROGRAM = 69;
		public 		const int REDIM = 70;
		public 		const int RESUME = 71;
		public 		const int SELECT = 72;
		public 		const int SET = 73;
		public 		const int STEP = 74;
		public 		const int SUB = 75;
		public 		const int THEN = 76;
		public 		const int TO = 77;
		public 		const int TRUE = 78;
		public 		const int UNTIL = 79;
		public 		const int WEND = 80;
		public 		const int WHILE = 81;
		public 		const int WITH = 82;
		/// <summary>
		/// The four literal kinds sit at 83 to 86, and COMMENT, NEWLINE, IDENTIFIER, LABEL,
		/// LINE_CONTINUATION and WS end the list at 92.
		/// </summary>
		public 		const int DATE_LITERAL = 83;
		public 		const int FLOAT_LITERAL = 84;
		public 		const int INT_LITERAL = 85;
		public 		const int STRING_LITERAL = 86;
		public 		const int COMMENT = 87;
		public 		const int NEWLINE = 88;
		public 		const int IDENTIFIER = 89;
		public 		const int LABEL = 90;
		public 		const int LINE_CONTINUATION = 91;
		public 		const int WS = 92;
	}
}
