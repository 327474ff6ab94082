/*
 * Turns the source text of a BASIC dialect into tokens for a parser, as an ANTLR CharScanner whose
 * lookahead is folded to lowercase. nextToken clears the shared text buffer, checks that the next
 * character can start a token and calls mANY_TOKEN. mANY_TOKEN picks punctuation, operators,
 * strings, dates, comments, blanks and line breaks by their first character. For letters, digits
 * and comparison signs it tries the word, number, label and identifier rules one at a time as
 * speculative matches (mark, raise the guessing level, try, rewind), then reruns the first one
 * that succeeds to collect its text, so the order of those trials settles ties. Word rules require
 * isWordEnd after their letters, and blanks, line continuations and (unless enableComments was
 * called) comments come back as SKIP, which nextToken's loop swallows.
 */
namespace  DotBasicRuntime {
	using System;
	using System.IO;
	using System.Collections;
	using TokenStreamException = antlr.TokenStreamException;
	using TokenStreamIOException = antlr.TokenStreamIOException;
	using TokenStreamRecognitionException = antlr.TokenStreamRecognitionException;
	using CharStreamException = antlr.CharStreamException;
	using CharStreamIOException = antlr.CharStreamIOException;
	using ANTLRException = antlr.ANTLRException;
	using antlr;
	using BitSet = antlr.collections.impl.BitSet;
	public 	class	BasicLexer : antlr.CharScanner, antlr.TokenStream {
		/// <summary>
		/// Token type numbers that mANY_TOKEN stores in Token.Type, and EOF is the type nextToken
		/// gives the end-of-input token. ANY_TOKEN, LETTER, LOWER_LETTER, DIGIT, CR, LF and
		/// UNDERSCORE never reach a caller as token types from this class. Their rules run only as
		/// pieces of larger tokens or as the dispatcher, and mANY_TOKEN always maps WS and
		/// LINE_CONTINUATION to SKIP.
		/// </summary>
		public const int EOF = 1;
		public const int NULL_TREE_LOOKAHEAD = 3;
		public const int ANY_TOKEN = 4;
		public const int LETTER = 5;
		public const int COLON = 6;
		public const int COMMA = 7;
		public const int CR = 8;
		public const int DIGIT = 9;
		public const int DOT = 10;
		public const int LBRACKET = 11;
		public const int LF = 12;
		public const int LOWER_LETTER = 13;
		public const int LPAREN = 14;
		public const int RBRACKET = 15;
		public const int RPAREN = 16;
		public const int UNDERSCORE = 17;
		public const int AND = 18;
		public const int ASSIGN = 19;
		public const int CONCAT = 20;
		public const int DIV = 21;
		public const int EQ = 22;
		public const int EQV = 23;
		public const int GE = 24;
		public const int GT = 25;
		public const int IDIV = 26;
		public const int IS = 27;
		public const int LE = 28;
		public const int LT = 29;
		public const int MINUS = 30;
		public const int MOD = 31;
		public const int MUL = 32;
		public const int NOT = 33;
		public const int NE = 34;
		public const int OR = 35;
		public const int PLUS = 36;
		public const int POW = 37;
		public const int XOR = 38;
		public const int CALL = 39;
		public const int CASE = 40;
		public const int CONST = 41;
		public const int DEFAULT = 42;
		public const int DIM = 43;
		public const int DO = 44;
		public const int EACH = 45;
		public const int ELSE = 46;
		public const int ELSEIF = 47;
		public const int END = 48;
		public const int ERASE = 49;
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
		public const int MAPFUN = 62;
		public const int MSGBOX = 63;
		public const int NEW = 64;
		public const int NEXT = 65;
		public const int NOTHING = 66;
		public const int NULL = 67;
		public const int ON = 68;
		public const int PROGRAM = 69;
		public const int REDIM = 70;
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
		public const int INT_LITERAL = 85;
		public const int STRING_LITERAL = 86;
		public const int COMMENT = 87;
		public const int NEWLINE = 88;
		public const int IDENTIFIER = 89;
		public const int LABEL = 90;
		public const int LINE_CONTINUATION = 91;
		public const int WS = 92;
		    /// <summary>
		    /// Decides what commentTokenType reports for a finished comment. It starts false, which
		    /// makes comments SKIP, so the parser never sees them. Only enableComments changes it,
		    /// and no member in this class sets it back to false.
		    /// </summary>
		    private bool keepComments=false;
		
		/// <summary>
		/// Peeks at the next character without consuming it and reports whether a word has ended
		/// there. Every word rule checks this right after matching its letters. Anything other than
		/// a letter or an underscore counts as an end, including the end-of-input character, so a
		/// keyword as the last text of the input still matches. Example: after "for" in "forward"
		/// the next character is 'w', so the result is false and the FOR attempt fails.
		/// </summary>
		private bool isWordEnd() {
            char c = LA(1);
            return !(('a' <= c && c <= 'z') || ('A' <= c && c <= 'Z') || c == '_');
        }

        /// <summary>
        /// Chooses the token type mANY_TOKEN gives a comment. It is COMMENT when keepComments is
        /// set, otherwise Token.SKIP, which leaves returnToken_ null so that nextToken loops on to
        /// the following token.
        /// </summary>
        private int commentTokenType() {
            if (keepComments) {
                return COMMENT;
            }

            return Token.SKIP;
        }
        
        /// <summary>
        /// Makes every comment lexed after the call come out as a COMMENT token instead of being
        /// dropped. Comments already read stay dropped, so call this before the first nextToken to
        /// receive all of them.
        /// </summary>
        public void enableComments() {
            keepComments = true;
        }

        
		/// <summary>
		/// Reads raw bytes through ANTLR's ByteBuffer. All four constructors funnel into the
		/// LexerSharedInputState one, so initialize runs whichever is used.
		/// </summary>
		public BasicLexer(System.IO.Stream ins) : this(new ByteBuffer(ins)) {
		}
		/// <summary>
		/// Reads characters from a TextReader through a CharBuffer, then follows the same chain as
		/// the byte-stream constructor.
		/// </summary>
		public BasicLexer(System.IO.TextReader r) : this(new CharBuffer(r)) {
		}
		/// <summary>
		/// Wraps any input buffer in new shared input state, which carries the guessing level and
		/// position that all the rules below read and change.
		/// </summary>
		public BasicLexer(InputBuffer ib)		: this(new LexerSharedInputState(ib)) {
		}
		/// <summary>
		/// Passes the state to CharScanner and then runs initialize, so case folding is in force
		/// before the first nextToken.
		/// </summary>
		public BasicLexer(LexerSharedInputState state) : base(state) {
			initialize();
		}
		private void initialize() {
            // Lookups in the literals table ignore case.
            caseSensitiveLiterals = false;
			// Makes LA return lowercased characters, so lowercase spellings in rules such as
			// match("dim") also accept "DIM" or "Dim", and the lowercase switch cases and ranges
			// below see uppercase input folded.
			setCaseSensitive(false);
			// Replaces the literals table with one whose keys compare without regard to case. No
			// entry is added in this class, because each keyword has its own rule in mANY_TOKEN.
			literals = new Hashtable(100, (float) 0.4, CaseInsensitiveHashCodeProvider.Default, CaseInsensitiveComparer.Default);
		}

		
		/// <summary>
		/// Returns the next token the parser should see. Each pass of the loop starts a new token
		/// with empty text. When the matched rule was SKIP (a blank, a line continuation, or a
		/// comment while comments are off), returnToken_ is null and the loop starts over, so three
		/// spaces before a word cost three passes. There is no recovery: the first character that
		/// no rule accepts ends lexing with an exception.
		/// </summary>
		public override Token nextToken() {
			int _ttype;
			for (;;) {
				_ttype = 0;
				
				// Empties the shared text buffer, so the _begin offset taken in mANY_TOKEN is zero
				// and the token text holds only this token's characters.
				resetText();
				
				try {   // for char stream error handling
					try {   // for lexical error handling
						// tokenSet_0_ holds the characters that may start a token, and only those
						// reach mANY_TOKEN. End of input is tested next and produces the EOF
						// token.
						if ((tokenSet_0_.member(LA(1)))) {
							mANY_TOKEN(true);
						}
						else if ((LA(1)==EOF_CHAR)) { uponEOF(); returnToken_ = makeToken(EOF); }
						else
						{
							// Any other character stops lexing here. The exception carries the
							// file name, line and column of the offending character.
							throw new NoViableAltForCharException(LA(1), getFilename(), getLine(), getColumn());
						}
						
						// A skipped token left returnToken_ null, so the loop goes round again
						// instead of returning.
						if ( null==returnToken_ ) continue; // found SKIP token
						_ttype = returnToken_.Type;
						returnToken_.Type = _ttype;
						return returnToken_;
					}
					catch (RecognitionException e) {
						// Callers of the token stream see lexical failures as
						// TokenStreamRecognitionException wrapping the original
						// RecognitionException.
						throw new TokenStreamRecognitionException(e);
					}
				}
				catch (CharStreamException cse) {
					// An I/O failure in the underlying reader is passed on with its inner IO
					// exception. Any other character stream failure keeps only its message.
					if ( cse is CharStreamIOException ) {
						throw new TokenStreamIOException(((CharStreamIOException)cse).io);
					}
					else {
						throw new TokenStreamException(cse.Message);
					}
				}
			}
		}
		
	/// <summary>
	/// Recognizes one token at the current position and leaves it in returnToken_, or null for
	/// SKIP. The switch handles characters that start only one kind of token. The default branch
	/// tries candidates in a fixed order: long keywords, FLOAT_LITERAL, the word operators,
	/// two-letter words mixed with two-character comparisons, LABEL, INT_LITERAL, ASSIGN, GT, LT
	/// and last IDENTIFIER. Sub-rules are called with _createToken false, so only this method
	/// builds a token, from the text they appended.
	/// </summary>
	public void mANY_TOKEN(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		// Start of this token in the text buffer; after nextToken's resetText it is zero.
		int _begin = text.Length;
		_ttype=ANY_TOKEN;
		
		// The character picks the branch without being consumed, and the chosen rule then matches
		// starting from that same character.
		switch ( LA(1) ) {
		case '\'':
		{
			// A comment runs from the quote onward. Its type comes from commentTokenType, so it is
			// either a COMMENT token or dropped.
			mCOMMENT(false);
			if (0==inputState.guessing) {
				_ttype=commentTokenType();
			}
			break;
		}
		case '_':
		{
			// Every underscore at the start of a token comes here, so no name can begin with '_'.
			// The continuation rule requires a line break after optional blanks and throws
			// otherwise. A valid continuation is dropped, so the next line reads as part of the
			// current statement.
			mLINE_CONTINUATION(false);
			if (0==inputState.guessing) {
				_ttype=Token.SKIP;
			}
			break;
		}
		// Produces a NEWLINE token, also after a comment, which stops before its line end.
		case '\n':  case '\r':
		{
			mNEWLINE(false);
			if (0==inputState.guessing) {
				_ttype=NEWLINE;
			}
			break;
		}
		case '\t':  case '\f':  case ' ':
		{
			// Only one blank character is consumed per call, and it is dropped. nextToken simply
			// loops for the next one.
			mWS(false);
			if (0==inputState.guessing) {
				_ttype=Token.SKIP;
			}
			break;
		}
		case ':':
		{
			// A colon standing on its own is COLON. A colon written directly after a name is taken
			// into a LABEL token in the default branch instead.
			mCOLON(false);
			if (0==inputState.guessing) {
				_ttype=COLON;
			}
			break;
		}
		case ',':
		{
			mCOMMA(false);
			if (0==inputState.guessing) {
				_ttype=COMMA;
			}
			break;
		}
		case '.':
		{
			mDOT(false);
			if (0==inputState.guessing) {
				_ttype=DOT;
			}
			break;
		}
		case '[':
		{
			mLBRACKET(false);
			if (0==inputState.guessing) {
				_ttype=LBRACKET;
			}
			break;
		}
		case '(':
		{
			mLPAREN(false);
			if (0==inputState.guessing) {
				_ttype=LPAREN;
			}
			break;
		}
		case ']':
		{
			mRBRACKET(false);
			if (0==inputState.guessing) {
				_ttype=RBRACKET;
			}
			break;
		}
		case ')':
		{
			mRPAREN(false);
			if (0==inputState.guessing) {
				_ttype=RPAREN;
			}
			break;
		}
		case '#':
		{
			// A date literal between '#' signs. The token text excludes both signs.
			mDATE_LITERAL(false);
			if (0==inputState.guessing) {
				_ttype=DATE_LITERAL;
			}
			break;
		}
		case '"':
		{
			// A string literal. The token text excludes the surrounding quotes, and each doubled
			// quote inside counts as one.
			mSTRING_LITERAL(false);
			if (0==inputState.guessing) {
				_ttype=STRING_LITERAL;
			}
			break;
		}
		case '&':
		{
			// '&' is the concatenation operator and is never part of a number or a name.
			mCONCAT(false);
			if (0==inputState.guessing) {
				_ttype=CONCAT;
			}
			break;
		}
		case '/':
		{
			mDIV(false);
			if (0==inputState.guessing) {
				_ttype=DIV;
			}
			break;
		}
		// A backslash becomes IDIV. The C# string "\\" in mIDIV is that single character.
		case '\\':
		{
			mIDIV(false);
			if (0==inputState.guessing) {
				_ttype=IDIV;
			}
			break;
		}
		// A minus sign is always its own token, so "-5" reaches the parser as MINUS followed by
		// INT_LITERAL "5".
		case '-':
		{
			mMINUS(false);
			if (0==inputState.guessing) {
				_ttype=MINUS;
			}
			break;
		}
		case '*':
		{
			mMUL(false);
			if (0==inputState.guessing) {
				_ttype=MUL;
			}
			break;
		}
		case '+':
		{
			mPLUS(false);
			if (0==inputState.guessing) {
				_ttype=PLUS;
			}
			break;
		}
		case '^':
		{
			mPOW(false);
			if (0==inputState.guessing) {
				_ttype=POW;
			}
			break;
		}
		// Characters with no case above, such as letters, digits, '=', '<' and '>', land here.
		// Each block below is one speculative attempt. A failed attempt falls into its else, which
		// holds the next attempt, so the blocks nest and all close together at the end.
		default:
			bool synPredMatched125 = false;
			// The three-character check is only a cheap filter. The real test is running mCALL
			// while guessing, which also checks that the word ends after "call".
			if (((LA(1)=='c') && (LA(2)=='a') && (LA(3)=='l'))) {
				// mark records the input position so that rewind can undo whatever the trial match
				// consumed.
				int _m = mark();
				synPredMatched125 = true;
				// While guessing is above zero, consumed characters are not appended to text, and
				// actions such as newline() and the _ttype assignments are skipped. A failed trial
				// therefore leaves no trace.
				inputState.guessing++;
				try {
					{
					mCALL(false);
					}
				}
				catch (RecognitionException) {
					// Any RecognitionException, including the SemanticException from a failed
					// isWordEnd check, only means this candidate does not apply, and the next one
					// is tried. Character stream errors are not caught here and still end lexing.
					synPredMatched125 = false;
				}
				// Rewind happens on success too, because the winning rule is matched a second time
				// for real to collect its text.
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched125 ) {
				// The real pass: characters now go into text, and the token type is set below.
				mCALL(false);
				if (0==inputState.guessing) {
					_ttype=CALL;
				}
			}
			else {
			bool synPredMatched128 = false;
			// CASE. "Case" or "CASE" followed by a blank or '(' succeeds, while "cases" fails the
			// word-end check and ends up as an IDENTIFIER.
			if (((LA(1)=='c') && (LA(2)=='a') && (LA(3)=='s'))) {
				int _m = mark();
				synPredMatched128 = true;
				inputState.guessing++;
				try {
					{
					mCASE(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched128 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched128 ) {
				mCASE(false);
				if (0==inputState.guessing) {
					_ttype=CASE;
				}
			}
			else {
			bool synPredMatched131 = false;
			// CONST. "constant" gets past the filter and the match of "const", then fails at 'a'
			// and falls through to IDENTIFIER.
			if (((LA(1)=='c') && (LA(2)=='o') && (LA(3)=='n'))) {
				int _m = mark();
				synPredMatched131 = true;
				inputState.guessing++;
				try {
					{
					mCONST(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched131 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched131 ) {
				mCONST(false);
				if (0==inputState.guessing) {
					_ttype=CONST;
				}
			}
			else {
			bool synPredMatched134 = false;
			// DEFAULT. "defaults" is rejected by isWordEnd at the 's'.
			if (((LA(1)=='d') && (LA(2)=='e') && (LA(3)=='f'))) {
				int _m = mark();
				synPredMatched134 = true;
				inputState.guessing++;
				try {
					{
					mDEFAULT(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched134 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched134 ) {
				mDEFAULT(false);
				if (0==inputState.guessing) {
					_ttype=DEFAULT;
				}
			}
			else {
			bool synPredMatched137 = false;
			// DIM. "dimension" becomes an IDENTIFIER after every keyword attempt fails.
			if (((LA(1)=='d') && (LA(2)=='i') && (LA(3)=='m'))) {
				int _m = mark();
				synPredMatched137 = true;
				inputState.guessing++;
				try {
					{
					mDIM(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched137 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched137 ) {
				mDIM(false);
				if (0==inputState.guessing) {
					_ttype=DIM;
				}
			}
			else {
			bool synPredMatched140 = false;
			// EACH, as in "for each". A name such as "eachone" is rejected at the 'o'.
			if (((LA(1)=='e') && (LA(2)=='a') && (LA(3)=='c'))) {
				int _m = mark();
				synPredMatched140 = true;
				inputState.guessing++;
				try {
					{
					mEACH(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched140 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched140 ) {
				mEACH(false);
				if (0==inputState.guessing) {
					_ttype=EACH;
				}
			}
			else {
			bool synPredMatched143 = false;
			// ELSEIF and ELSE share the filter "els", so the longer word is tried first. "else if"
			// written with a blank fails ELSEIF at the blank and is lexed as ELSE, a skipped
			// blank, then IF.
			if (((LA(1)=='e') && (LA(2)=='l') && (LA(3)=='s'))) {
				int _m = mark();
				synPredMatched143 = true;
				inputState.guessing++;
				try {
					{
					mELSEIF(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched143 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched143 ) {
				mELSEIF(false);
				if (0==inputState.guessing) {
					_ttype=ELSEIF;
				}
			}
			else {
			bool synPredMatched146 = false;
			// ELSE, reached when ELSEIF failed. The word-end check still rejects "elsewhere".
			if (((LA(1)=='e') && (LA(2)=='l') && (LA(3)=='s'))) {
				int _m = mark();
				synPredMatched146 = true;
				inputState.guessing++;
				try {
					{
					mELSE(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched146 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched146 ) {
				mELSE(false);
				if (0==inputState.guessing) {
					_ttype=ELSE;
				}
			}
			else {
			bool synPredMatched149 = false;
			// END. In "end:" the colon counts as a word end, so the result is END followed by
			// COLON, not a LABEL, because keyword attempts run before the label attempt.
			if (((LA(1)=='e') && (LA(2)=='n') && (LA(3)=='d'))) {
				int _m = mark();
				synPredMatched149 = true;
				inputState.guessing++;
				try {
					{
					mEND(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched149 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched149 ) {
				mEND(false);
				if (0==inputState.guessing) {
					_ttype=END;
				}
			}
			else {
			bool synPredMatched152 = false;
			// ERASE. It shares "er" with ERROR, and the third character tells the two apart.
			if (((LA(1)=='e') && (LA(2)=='r') && (LA(3)=='a'))) {
				int _m = mark();
				synPredMatched152 = true;
				inputState.guessing++;
				try {
					{
					mERASE(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched152 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched152 ) {
				mERASE(false);
				if (0==inputState.guessing) {
					_ttype=ERASE;
				}
			}
			else {
			bool synPredMatched155 = false;
			// ERROR, picked by "err".
			if (((LA(1)=='e') && (LA(2)=='r') && (LA(3)=='r'))) {
				int _m = mark();
				synPredMatched155 = true;
				inputState.guessing++;
				try {
					{
					mERROR(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched155 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched155 ) {
				mERROR(false);
				if (0==inputState.guessing) {
					_ttype=ERROR;
				}
			}
			else {
			bool synPredMatched158 = false;
			// EXIT. "exits" is rejected by isWordEnd.
			if (((LA(1)=='e') && (LA(2)=='x') && (LA(3)=='i'))) {
				int _m = mark();
				synPredMatched158 = true;
				inputState.guessing++;
				try {
					{
					mEXIT(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched158 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched158 ) {
				mEXIT(false);
				if (0==inputState.guessing) {
					_ttype=EXIT;
				}
			}
			else {
			bool synPredMatched161 = false;
			// FALSE. "falsehood" passes the match of "false" and then fails at 'h'.
			if (((LA(1)=='f') && (LA(2)=='a') && (LA(3)=='l'))) {
				int _m = mark();
				synPredMatched161 = true;
				inputState.guessing++;
				try {
					{
					mFALSE(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched161 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched161 ) {
				mFALSE(false);
				if (0==inputState.guessing) {
					_ttype=FALSE;
				}
			}
			else {
			bool synPredMatched164 = false;
			// FORM and FOR share the filter "for", and FORM is tried first. For "format" both
			// fail: after "form" comes 'a', and after "for" comes 'm'. The word becomes an
			// IDENTIFIER.
			if (((LA(1)=='f') && (LA(2)=='o') && (LA(3)=='r'))) {
				int _m = mark();
				synPredMatched164 = true;
				inputState.guessing++;
				try {
					{
					mFORM(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched164 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched164 ) {
				mFORM(false);
				if (0==inputState.guessing) {
					_ttype=FORM;
				}
			}
			else {
			bool synPredMatched167 = false;
			// FOR, reached when FORM failed, as with "for " or "for(".
			if (((LA(1)=='f') && (LA(2)=='o') && (LA(3)=='r'))) {
				int _m = mark();
				synPredMatched167 = true;
				inputState.guessing++;
				try {
					{
					mFOR(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched167 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched167 ) {
				mFOR(false);
				if (0==inputState.guessing) {
					_ttype=FOR;
				}
			}
			else {
			bool synPredMatched170 = false;
			// FUNCTION. "fun" alone passes the filter but fails inside match("function") at the
			// next character, then becomes an IDENTIFIER.
			if (((LA(1)=='f') && (LA(2)=='u') && (LA(3)=='n'))) {
				int _m = mark();
				synPredMatched170 = true;
				inputState.guessing++;
				try {
					{
					mFUNCTION(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched170 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched170 ) {
				mFUNCTION(false);
				if (0==inputState.guessing) {
					_ttype=FUNCTION;
				}
			}
			else {
			bool synPredMatched173 = false;
			// GLOBAL. It is told apart from GOTO by the third character.
			if (((LA(1)=='g') && (LA(2)=='l') && (LA(3)=='o'))) {
				int _m = mark();
				synPredMatched173 = true;
				inputState.guessing++;
				try {
					{
					mGLOBAL(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched173 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched173 ) {
				mGLOBAL(false);
				if (0==inputState.guessing) {
					_ttype=GLOBAL;
				}
			}
			else {
			bool synPredMatched176 = false;
			// GOTO. "gotham" passes the filter "got" but fails inside match("goto") at 'h', so a
			// match failure rejects a word just as a failed word-end check does.
			if (((LA(1)=='g') && (LA(2)=='o') && (LA(3)=='t'))) {
				int _m = mark();
				synPredMatched176 = true;
				inputState.guessing++;
				try {
					{
					mGOTO(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched176 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched176 ) {
				mGOTO(false);
				if (0==inputState.guessing) {
					_ttype=GOTO;
				}
			}
			else {
			bool synPredMatched179 = false;
			// LET. "letter" fails the word-end check after "let".
			if (((LA(1)=='l') && (LA(2)=='e') && (LA(3)=='t'))) {
				int _m = mark();
				synPredMatched179 = true;
				inputState.guessing++;
				try {
					{
					mLET(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched179 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched179 ) {
				mLET(false);
				if (0==inputState.guessing) {
					_ttype=LET;
				}
			}
			else {
			bool synPredMatched182 = false;
			// LOOP. "loops" is rejected at the 's'.
			if (((LA(1)=='l') && (LA(2)=='o') && (LA(3)=='o'))) {
				int _m = mark();
				synPredMatched182 = true;
				inputState.guessing++;
				try {
					{
					mLOOP(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched182 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched182 ) {
				mLOOP(false);
				if (0==inputState.guessing) {
					_ttype=LOOP;
				}
			}
			else {
			bool synPredMatched185 = false;
			// MAPFUN. A bare "map" passes the three-character filter, fails in the full match, and
			// becomes an IDENTIFIER.
			if (((LA(1)=='m') && (LA(2)=='a') && (LA(3)=='p'))) {
				int _m = mark();
				synPredMatched185 = true;
				inputState.guessing++;
				try {
					{
					mMAPFUN(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched185 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched185 ) {
				mMAPFUN(false);
				if (0==inputState.guessing) {
					_ttype=MAPFUN;
				}
			}
			else {
			bool synPredMatched188 = false;
			// MSGBOX, matched in any capitalization because lookahead is folded.
			if (((LA(1)=='m') && (LA(2)=='s') && (LA(3)=='g'))) {
				int _m = mark();
				synPredMatched188 = true;
				inputState.guessing++;
				try {
					{
					mMSGBOX(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched188 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched188 ) {
				mMSGBOX(false);
				if (0==inputState.guessing) {
					_ttype=MSGBOX;
				}
			}
			else {
			bool synPredMatched191 = false;
			// NEW and NEXT differ in the third character. "newline" passes the match of "new" and
			// fails at 'l'.
			if (((LA(1)=='n') && (LA(2)=='e') && (LA(3)=='w'))) {
				int _m = mark();
				synPredMatched191 = true;
				inputState.guessing++;
				try {
					{
					mNEW(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched191 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched191 ) {
				mNEW(false);
				if (0==inputState.guessing) {
					_ttype=NEW;
				}
			}
			else {
			bool synPredMatched194 = false;
			// NEXT. "nexts" is rejected by isWordEnd.
			if (((LA(1)=='n') && (LA(2)=='e') && (LA(3)=='x'))) {
				int _m = mark();
				synPredMatched194 = true;
				inputState.guessing++;
				try {
					{
					mNEXT(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched194 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched194 ) {
				mNEXT(false);
				if (0==inputState.guessing) {
					_ttype=NEXT;
				}
			}
			else {
			bool synPredMatched197 = false;
			// NOTHING is tried long before NOT, which shares the filter "not". For "not x" the
			// NOTHING attempt fails at the blank, and the later NOT attempt wins.
			if (((LA(1)=='n') && (LA(2)=='o') && (LA(3)=='t'))) {
				int _m = mark();
				synPredMatched197 = true;
				inputState.guessing++;
				try {
					{
					mNOTHING(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched197 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched197 ) {
				mNOTHING(false);
				if (0==inputState.guessing) {
					_ttype=NOTHING;
				}
			}
			else {
			bool synPredMatched200 = false;
			// NULL. "nullable" fails at 'a'.
			if (((LA(1)=='n') && (LA(2)=='u') && (LA(3)=='l'))) {
				int _m = mark();
				synPredMatched200 = true;
				inputState.guessing++;
				try {
					{
					mNULL(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched200 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched200 ) {
				mNULL(false);
				if (0==inputState.guessing) {
					_ttype=NULL;
				}
			}
			else {
			bool synPredMatched203 = false;
			// PROGRAM. "programs" is rejected at the 's'.
			if (((LA(1)=='p') && (LA(2)=='r') && (LA(3)=='o'))) {
				int _m = mark();
				synPredMatched203 = true;
				inputState.guessing++;
				try {
					{
					mPROGRAM(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched203 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched203 ) {
				mPROGRAM(false);
				if (0==inputState.guessing) {
					_ttype=PROGRAM;
				}
			}
			else {
			bool synPredMatched206 = false;
			// REDIM. It is told apart from RESUME by the third character.
			if (((LA(1)=='r') && (LA(2)=='e') && (LA(3)=='d'))) {
				int _m = mark();
				synPredMatched206 = true;
				inputState.guessing++;
				try {
					{
					mREDIM(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched206 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched206 ) {
				mREDIM(false);
				if (0==inputState.guessing) {
					_ttype=REDIM;
				}
			}
			else {
			bool synPredMatched209 = false;
			// RESUME. "resumed" is rejected at the 'd'.
			if (((LA(1)=='r') && (LA(2)=='e') && (LA(3)=='s'))) {
				int _m = mark();
				synPredMatched209 = true;
				inputState.guessing++;
				try {
					{
					mRESUME(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched209 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched209 ) {
				mRESUME(false);
				if (0==inputState.guessing) {
					_ttype=RESUME;
				}
			}
			else {
			bool synPredMatched212 = false;
			// SELECT. "selection" is rejected at the 'i'.
			if (((LA(1)=='s') && (LA(2)=='e') && (LA(3)=='l'))) {
				int _m = mark();
				synPredMatched212 = true;
				inputState.guessing++;
				try {
					{
					mSELECT(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched212 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched212 ) {
				mSELECT(false);
				if (0==inputState.guessing) {
					_ttype=SELECT;
				}
			}
			else {
			bool synPredMatched215 = false;
			// SET. "setup" passes the match of "set", fails at 'u', and becomes an IDENTIFIER.
			if (((LA(1)=='s') && (LA(2)=='e') && (LA(3)=='t'))) {
				int _m = mark();
				synPredMatched215 = true;
				inputState.guessing++;
				try {
					{
					mSET(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched215 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched215 ) {
				mSET(false);
				if (0==inputState.guessing) {
					_ttype=SET;
				}
			}
			else {
			bool synPredMatched218 = false;
			// STEP. "steps" is rejected at the 's'.
			if (((LA(1)=='s') && (LA(2)=='t') && (LA(3)=='e'))) {
				int _m = mark();
				synPredMatched218 = true;
				inputState.guessing++;
				try {
					{
					mSTEP(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched218 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched218 ) {
				mSTEP(false);
				if (0==inputState.guessing) {
					_ttype=STEP;
				}
			}
			else {
			bool synPredMatched221 = false;
			// SUB. "subtotal" fails the word-end check after "sub".
			if (((LA(1)=='s') && (LA(2)=='u') && (LA(3)=='b'))) {
				int _m = mark();
				synPredMatched221 = true;
				inputState.guessing++;
				try {
					{
					mSUB(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched221 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched221 ) {
				mSUB(false);
				if (0==inputState.guessing) {
					_ttype=SUB;
				}
			}
			else {
			bool synPredMatched224 = false;
			// THEN. "thence" fails the word-end check at 'c'.
			if (((LA(1)=='t') && (LA(2)=='h') && (LA(3)=='e'))) {
				int _m = mark();
				synPredMatched224 = true;
				inputState.guessing++;
				try {
					{
					mTHEN(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched224 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched224 ) {
				mTHEN(false);
				if (0==inputState.guessing) {
					_ttype=THEN;
				}
			}
			else {
			bool synPredMatched227 = false;
			// TRUE. "trueish" fails the word-end check.
			if (((LA(1)=='t') && (LA(2)=='r') && (LA(3)=='u'))) {
				int _m = mark();
				synPredMatched227 = true;
				inputState.guessing++;
				try {
					{
					mTRUE(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched227 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched227 ) {
				mTRUE(false);
				if (0==inputState.guessing) {
					_ttype=TRUE;
				}
			}
			else {
			bool synPredMatched230 = false;
			// UNTIL. It is matched in full before the word-end check.
			if (((LA(1)=='u') && (LA(2)=='n') && (LA(3)=='t'))) {
				int _m = mark();
				synPredMatched230 = true;
				inputState.guessing++;
				try {
					{
					mUNTIL(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched230 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched230 ) {
				mUNTIL(false);
				if (0==inputState.guessing) {
					_ttype=UNTIL;
				}
			}
			else {
			bool synPredMatched233 = false;
			// WEND. It is told apart from WHILE and WITH by its second and third characters.
			if (((LA(1)=='w') && (LA(2)=='e') && (LA(3)=='n'))) {
				int _m = mark();
				synPredMatched233 = true;
				inputState.guessing++;
				try {
					{
					mWEND(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched233 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched233 ) {
				mWEND(false);
				if (0==inputState.guessing) {
					_ttype=WEND;
				}
			}
			else {
			bool synPredMatched236 = false;
			// WHILE. "whiles" is rejected at the 's'.
			if (((LA(1)=='w') && (LA(2)=='h') && (LA(3)=='i'))) {
				int _m = mark();
				synPredMatched236 = true;
				inputState.guessing++;
				try {
					{
					mWHILE(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched236 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched236 ) {
				mWHILE(false);
				if (0==inputState.guessing) {
					_ttype=WHILE;
				}
			}
			else {
			bool synPredMatched239 = false;
			// WITH. "within" passes "with" and fails at 'i'.
			if (((LA(1)=='w') && (LA(2)=='i') && (LA(3)=='t'))) {
				int _m = mark();
				synPredMatched239 = true;
				inputState.guessing++;
				try {
					{
					mWITH(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched239 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched239 ) {
				mWITH(false);
				if (0==inputState.guessing) {
					_ttype=WITH;
				}
			}
			else {
			bool synPredMatched242 = false;
			// A float is attempted only when a digit is followed by two characters from
			// tokenSet_1_. The rule needs digits, a dot and at least one further digit, so "3.5"
			// becomes one FLOAT_LITERAL. For "3.x" no float is produced, and the later INT_LITERAL
			// attempt gives "3" followed by DOT.
			if (((LA(1)>='0' && LA(1)<='9') && (tokenSet_1_.member(LA(2))) && (tokenSet_1_.member(LA(3))))) {
				int _m = mark();
				synPredMatched242 = true;
				inputState.guessing++;
				try {
					{
					mFLOAT_LITERAL(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched242 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched242 ) {
				mFLOAT_LITERAL(false);
				if (0==inputState.guessing) {
					_ttype=FLOAT_LITERAL;
				}
			}
			else {
			bool synPredMatched246 = false;
			// AND as a word operator. "ands" passes the match of "and" and fails the word-end
			// check.
			if (((LA(1)=='a') && (LA(2)=='n') && (LA(3)=='d'))) {
				int _m = mark();
				synPredMatched246 = true;
				inputState.guessing++;
				try {
					{
					mAND(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched246 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched246 ) {
				mAND(false);
				if (0==inputState.guessing) {
					_ttype=AND;
				}
			}
			else {
			bool synPredMatched249 = false;
			// EQV. "eqvs" is rejected by isWordEnd.
			if (((LA(1)=='e') && (LA(2)=='q') && (LA(3)=='v'))) {
				int _m = mark();
				synPredMatched249 = true;
				inputState.guessing++;
				try {
					{
					mEQV(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched249 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched249 ) {
				mEQV(false);
				if (0==inputState.guessing) {
					_ttype=EQV;
				}
			}
			else {
			bool synPredMatched252 = false;
			// MOD. "model" becomes an IDENTIFIER after MOD fails at 'e'.
			if (((LA(1)=='m') && (LA(2)=='o') && (LA(3)=='d'))) {
				int _m = mark();
				synPredMatched252 = true;
				inputState.guessing++;
				try {
					{
					mMOD(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched252 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched252 ) {
				mMOD(false);
				if (0==inputState.guessing) {
					_ttype=MOD;
				}
			}
			else {
			bool synPredMatched255 = false;
			// NOT, reached after NOTHING failed. "note" is rejected by isWordEnd at 'e'.
			if (((LA(1)=='n') && (LA(2)=='o') && (LA(3)=='t'))) {
				int _m = mark();
				synPredMatched255 = true;
				inputState.guessing++;
				try {
					{
					mNOT(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched255 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched255 ) {
				mNOT(false);
				if (0==inputState.guessing) {
					_ttype=NOT;
				}
			}
			else {
			bool synPredMatched258 = false;
			// XOR. "xory" is rejected at the 'y'.
			if (((LA(1)=='x') && (LA(2)=='o') && (LA(3)=='r'))) {
				int _m = mark();
				synPredMatched258 = true;
				inputState.guessing++;
				try {
					{
					mXOR(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched258 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched258 ) {
				mXOR(false);
				if (0==inputState.guessing) {
					_ttype=XOR;
				}
			}
			else {
			bool synPredMatched261 = false;
			// Two-letter words need only a two-character filter. DO still rejects "done" and
			// "double" through isWordEnd, and they become identifiers.
			if (((LA(1)=='d') && (LA(2)=='o'))) {
				int _m = mark();
				synPredMatched261 = true;
				inputState.guessing++;
				try {
					{
					mDO(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched261 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched261 ) {
				mDO(false);
				if (0==inputState.guessing) {
					_ttype=DO;
				}
			}
			else {
			bool synPredMatched264 = false;
			// IF. "ifs" is rejected at the 's'.
			if (((LA(1)=='i') && (LA(2)=='f'))) {
				int _m = mark();
				synPredMatched264 = true;
				inputState.guessing++;
				try {
					{
					mIF(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched264 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched264 ) {
				mIF(false);
				if (0==inputState.guessing) {
					_ttype=IF;
				}
			}
			else {
			bool synPredMatched267 = false;
			// IN. "index" and "int" fail the word-end check and become identifiers.
			if (((LA(1)=='i') && (LA(2)=='n'))) {
				int _m = mark();
				synPredMatched267 = true;
				inputState.guessing++;
				try {
					{
					mIN(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched267 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched267 ) {
				mIN(false);
				if (0==inputState.guessing) {
					_ttype=IN;
				}
			}
			else {
			bool synPredMatched270 = false;
			// ON. "once" is rejected at the 'c'.
			if (((LA(1)=='o') && (LA(2)=='n'))) {
				int _m = mark();
				synPredMatched270 = true;
				inputState.guessing++;
				try {
					{
					mON(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched270 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched270 ) {
				mON(false);
				if (0==inputState.guessing) {
					_ttype=ON;
				}
			}
			else {
			bool synPredMatched273 = false;
			// TO. "total" is rejected at the 't' after "to".
			if (((LA(1)=='t') && (LA(2)=='o'))) {
				int _m = mark();
				synPredMatched273 = true;
				inputState.guessing++;
				try {
					{
					mTO(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched273 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched273 ) {
				mTO(false);
				if (0==inputState.guessing) {
					_ttype=TO;
				}
			}
			else {
			bool synPredMatched276 = false;
			// "==" is EQ. A single '=' fails this filter and ends at ASSIGN further down.
			if (((LA(1)=='=') && (LA(2)=='='))) {
				int _m = mark();
				synPredMatched276 = true;
				inputState.guessing++;
				try {
					{
					mEQ(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched276 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched276 ) {
				mEQ(false);
				if (0==inputState.guessing) {
					_ttype=EQ;
				}
			}
			else {
			bool synPredMatched279 = false;
			// Tried before GT, so ">=" becomes one GE token instead of GT followed by ASSIGN.
			if (((LA(1)=='>') && (LA(2)=='='))) {
				int _m = mark();
				synPredMatched279 = true;
				inputState.guessing++;
				try {
					{
					mGE(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched279 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched279 ) {
				mGE(false);
				if (0==inputState.guessing) {
					_ttype=GE;
				}
			}
			else {
			bool synPredMatched282 = false;
			// IS. "issue" is rejected at the 's' after "is".
			if (((LA(1)=='i') && (LA(2)=='s'))) {
				int _m = mark();
				synPredMatched282 = true;
				inputState.guessing++;
				try {
					{
					mIS(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched282 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched282 ) {
				mIS(false);
				if (0==inputState.guessing) {
					_ttype=IS;
				}
			}
			else {
			bool synPredMatched285 = false;
			// Tried before LT, so "<=" becomes one LE token.
			if (((LA(1)=='<') && (LA(2)=='='))) {
				int _m = mark();
				synPredMatched285 = true;
				inputState.guessing++;
				try {
					{
					mLE(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched285 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched285 ) {
				mLE(false);
				if (0==inputState.guessing) {
					_ttype=LE;
				}
			}
			else {
			bool synPredMatched288 = false;
			// Also before LT, so "<>" becomes one NE token.
			if (((LA(1)=='<') && (LA(2)=='>'))) {
				int _m = mark();
				synPredMatched288 = true;
				inputState.guessing++;
				try {
					{
					mNE(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched288 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched288 ) {
				mNE(false);
				if (0==inputState.guessing) {
					_ttype=NE;
				}
			}
			else {
			bool synPredMatched291 = false;
			// OR. "order" is rejected at the 'd'.
			if (((LA(1)=='o') && (LA(2)=='r'))) {
				int _m = mark();
				synPredMatched291 = true;
				inputState.guessing++;
				try {
					{
					mOR(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched291 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched291 ) {
				mOR(false);
				if (0==inputState.guessing) {
					_ttype=OR;
				}
			}
			else {
			bool synPredMatched294 = false;
			// Label attempt: a letter, then letters or digits, then a colon, with no blanks.
			// "start:" becomes one LABEL whose text includes the colon. "start :" fails at the
			// blank and gives IDENTIFIER, a skipped blank, then COLON. "a_b:" fails at the
			// underscore and gives IDENTIFIER "a_b" then COLON.
			if (((LA(1)>='a' && LA(1)<='z') && (tokenSet_2_.member(LA(2))))) {
				int _m = mark();
				synPredMatched294 = true;
				inputState.guessing++;
				try {
					{
					mLABEL(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched294 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched294 ) {
				mLABEL(false);
				if (0==inputState.guessing) {
					_ttype=LABEL;
				}
			}
			else {
			bool synPredMatched297 = false;
			// Digit runs that were not floats land here. "42" becomes INT_LITERAL with text "42".
			// The text is not converted to a number in this class, so no size limit applies while
			// lexing.
			if (((LA(1)>='0' && LA(1)<='9'))) {
				int _m = mark();
				synPredMatched297 = true;
				inputState.guessing++;
				try {
					{
					mINT_LITERAL(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched297 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched297 ) {
				mINT_LITERAL(false);
				if (0==inputState.guessing) {
					_ttype=INT_LITERAL;
				}
			}
			else {
			bool synPredMatched300 = false;
			// A lone '=' is ASSIGN, the only token for a single equals sign; EQ needs two.
			if (((LA(1)=='='))) {
				int _m = mark();
				synPredMatched300 = true;
				inputState.guessing++;
				try {
					{
					mASSIGN(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched300 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched300 ) {
				mASSIGN(false);
				if (0==inputState.guessing) {
					_ttype=ASSIGN;
				}
			}
			else {
			bool synPredMatched303 = false;
			// GT, for a '>' not followed by '=', since GE was tried earlier.
			if (((LA(1)=='>'))) {
				int _m = mark();
				synPredMatched303 = true;
				inputState.guessing++;
				try {
					{
					mGT(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched303 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched303 ) {
				mGT(false);
				if (0==inputState.guessing) {
					_ttype=GT;
				}
			}
			else {
			bool synPredMatched306 = false;
			// LT, for a '<' followed by neither '=' nor '>'.
			if (((LA(1)=='<'))) {
				int _m = mark();
				synPredMatched306 = true;
				inputState.guessing++;
				try {
					{
					mLT(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched306 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched306 ) {
				mLT(false);
				if (0==inputState.guessing) {
					_ttype=LT;
				}
			}
			else {
			bool synPredMatched308 = false;
			// Last resort for words: a letter, then letters, digits and underscores. Every keyword
			// attempt ran earlier, so "dim" never gets here but "dims" does.
			if (((LA(1)>='a' && LA(1)<='z'))) {
				int _m = mark();
				synPredMatched308 = true;
				inputState.guessing++;
				try {
					{
					mIDENTIFIER(false);
					}
				}
				catch (RecognitionException) {
					synPredMatched308 = false;
				}
				rewind(_m);
				inputState.guessing--;
			}
			if ( synPredMatched308 ) {
				mIDENTIFIER(false);
				if (0==inputState.guessing) {
					_ttype=IDENTIFIER;
				}
			}
			else {
				// Nothing matched, and lexing stops with the file, line and column of the
				// character.
				throw new NoViableAltForCharException(LA(1), getFilename(), getLine(), getColumn());
			}
			}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}}
			break;
		}
		// SKIP builds no token, which is how nextToken knows to loop. Other types get a token
		// whose text is everything the sub-rules appended since _begin, minus the delimiters that
		// the date and string rules cut off.
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		// nextToken reads this right after the call returns.
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Runs from the quote to the end of the line and stops before the line break, which is then
	/// lexed as the NEWLINE that ends the statement before the comment. The loop stops only where
	/// the character set says so.
	/// </summary>
	protected void mCOMMENT(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=COMMENT;
		
		// The quote is matched normally, so it stays at the start of the comment's text.
		match('\'');
		{    // ( ... )*
			for (;;)
			{
				if ((tokenSet_3_.member(LA(1)))) {
					// matchNot consumes one character and throws if that character is a line feed.
					matchNot('\n');
				}
				else {
					break;
				}
				
			}
		}    // ( ... )*
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Matches an underscore, any run of spaces, tabs or form feeds, and a line break, as one unit.
	/// mANY_TOKEN drops the whole unit, so "x = 1 + _" followed by "2" on the next line reaches the
	/// parser as x = 1 + 2. The line break goes through mNEWLINE and mLF, so the line counter still
	/// advances.
	/// </summary>
	protected void mLINE_CONTINUATION(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=LINE_CONTINUATION;
		
		mUNDERSCORE(false);
		{    // ( ... )*
			for (;;)
			{
				// Blanks are consumed one character at a time by mWS until something else appears.
				if ((LA(1)==' ') || (LA(1)=='\t') || (LA(1)=='\t') || (LA(1)=='\f')) {
					mWS(false);
				}
				else {
					break;
				}
				
			}
		}    // ( ... )*
		// The line break is mandatory. Text such as "_ x" makes mNEWLINE throw
		// NoViableAltForCharException, which ends lexing.
		mNEWLINE(false);
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Accepts a CR LF pair, a lone CR or a lone LF as one line break. The pair is checked first,
	/// so it never splits into two NEWLINE tokens. Only mLF advances the line counter, so a pair
	/// counts as one line. Any other character throws.
	/// </summary>
	protected void mNEWLINE(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=NEWLINE;
		
		if ((LA(1)=='\r') && (LA(2)=='\n')) {
			mCR(false);
			mLF(false);
		}
		else if ((LA(1)=='\r') && (true)) {
			// A CR with no LF after it is a complete line break by itself.
			mCR(false);
		}
		else if ((LA(1)=='\n')) {
			mLF(false);
		}
		else {
			throw new NoViableAltForCharException(LA(1), getFilename(), getLine(), getColumn());
		}
		
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Consumes exactly one tab, form feed or space, and throws on anything else. Callers only
	/// invoke it after checking the character.
	/// </summary>
	protected void mWS(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=WS;
		
		switch ( LA(1) ) {
		case '\t':
		{
			match('\t');
			break;
		}
		case '\f':
		{
			match('\f');
			break;
		}
		case ' ':
		{
			match(' ');
			break;
		}
		default:
		{
			throw new NoViableAltForCharException(LA(1), getFilename(), getLine(), getColumn());
		}
		}
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// The pattern every word rule below follows. Match the lowercase spelling, which accepts any
	/// capitalization because lookahead is folded, then require isWordEnd. The SemanticException
	/// thrown when the check fails is what makes the speculative attempt in mANY_TOKEN give up and
	/// move on.
	/// </summary>
	protected void mCALL(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=CALL;
		
		// A string match compares character by character and throws at the first mismatch, so
		// "calx" fails at 'x' before isWordEnd is reached.
		match("call");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// CASE word rule. The following character must not be a letter or underscore, or the attempt
	/// fails.
	/// </summary>
	protected void mCASE(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=CASE;
		
		match("case");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// CONST word rule. It consumes five characters before the word-end check.
	/// </summary>
	protected void mCONST(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=CONST;
		
		match("const");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// DEFAULT word rule. It is the longest spelling behind the filter "def".
	/// </summary>
	protected void mDEFAULT(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=DEFAULT;
		
		match("default");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// DIM word rule. "dim(" passes, because '(' ends the word.
	/// </summary>
	protected void mDIM(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=DIM;
		
		match("dim");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Two letters only, so the word-end check is what keeps "door" and "done" from being read as
	/// DO.
	/// </summary>
	protected void mDO(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=DO;
		
		match("do");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mEACH(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=EACH;
		
		match("each");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Matched as one word, so the two-word spelling "else if" never produces this token.
	/// </summary>
	protected void mELSEIF(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=ELSEIF;
		
		match("elseif");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// ELSE word rule, applied only after ELSEIF failed on the same input.
	/// </summary>
	protected void mELSE(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=ELSE;
		
		match("else");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// END word rule. "end sub" gives END, a skipped blank, then SUB, each as separate tokens.
	/// </summary>
	protected void mEND(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=END;
		
		match("end");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// ERASE word rule.
	/// </summary>
	protected void mERASE(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=ERASE;
		
		match("erase");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// ERROR word rule. In "on error" it follows ON as a separate token.
	/// </summary>
	protected void mERROR(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=ERROR;
		
		match("error");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// EXIT word rule.
	/// </summary>
	protected void mEXIT(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=EXIT;
		
		match("exit");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// FALSE word rule. It gives a token of its own, never an IDENTIFIER.
	/// </summary>
	protected void mFALSE(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=FALSE;
		
		match("false");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// FORM word rule. Tried before FOR in mANY_TOKEN, though the word-end checks would keep the
	/// two apart in either order.
	/// </summary>
	protected void mFORM(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=FORM;
		
		match("form");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// FOR word rule. "for1" and similar spellings are settled by isWordEnd, not by a separate
	/// rule.
	/// </summary>
	protected void mFOR(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=FOR;
		
		match("for");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// FUNCTION word rule.
	/// </summary>
	protected void mFUNCTION(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=FUNCTION;
		
		match("function");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// GLOBAL word rule.
	/// </summary>
	protected void mGLOBAL(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=GLOBAL;
		
		match("global");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// GOTO word rule. A target written as "goto start" lexes as GOTO, a skipped blank, then
	/// IDENTIFIER, because the label form needs a colon.
	/// </summary>
	protected void mGOTO(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=GOTO;
		
		match("goto");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// IF word rule. "if(" passes, because '(' ends the word.
	/// </summary>
	protected void mIF(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=IF;
		
		match("if");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// IN word rule. It has the shortest match, so it depends on isWordEnd most of all.
	/// </summary>
	protected void mIN(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=IN;
		
		match("in");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// LET word rule.
	/// </summary>
	protected void mLET(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=LET;
		
		match("let");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// LOOP word rule.
	/// </summary>
	protected void mLOOP(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=LOOP;
		
		match("loop");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// MAPFUN word rule. It is reached only when the first three characters are "map".
	/// </summary>
	protected void mMAPFUN(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=MAPFUN;
		
		match("mapfun");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// MSGBOX word rule.
	/// </summary>
	protected void mMSGBOX(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=MSGBOX;
		
		match("msgbox");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// NEW word rule.
	/// </summary>
	protected void mNEW(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=NEW;
		
		match("new");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// NEXT word rule.
	/// </summary>
	protected void mNEXT(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=NEXT;
		
		match("next");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// NOTHING word rule. It is tried before NOT, so "nothing" is never split into NOT and an
	/// identifier "hing".
	/// </summary>
	protected void mNOTHING(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=NOTHING;
		
		match("nothing");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// NULL word rule.
	/// </summary>
	protected void mNULL(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=NULL;
		
		match("null");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// ON word rule. "one" is rejected at the 'e'.
	/// </summary>
	protected void mON(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=ON;
		
		match("on");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// PROGRAM word rule.
	/// </summary>
	protected void mPROGRAM(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=PROGRAM;
		
		match("program");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// REDIM word rule.
	/// </summary>
	protected void mREDIM(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=REDIM;
		
		match("redim");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// RESUME word rule.
	/// </summary>
	protected void mRESUME(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=RESUME;
		
		match("resume");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// SELECT word rule.
	/// </summary>
	protected void mSELECT(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=SELECT;
		
		match("select");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// SET word rule.
	/// </summary>
	protected void mSET(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=SET;
		
		match("set");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// STEP word rule.
	/// </summary>
	protected void mSTEP(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=STEP;
		
		match("step");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// SUB word rule.
	/// </summary>
	protected void mSUB(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=SUB;
		
		match("sub");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// THEN word rule.
	/// </summary>
	protected void mTHEN(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=THEN;
		
		match("then");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// TO word rule. "1 to 10" gives INT_LITERAL, TO and INT_LITERAL, with the blanks skipped.
	/// </summary>
	protected void mTO(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=TO;
		
		match("to");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// TRUE word rule.
	/// </summary>
	protected void mTRUE(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=TRUE;
		
		match("true");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// UNTIL word rule.
	/// </summary>
	protected void mUNTIL(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=UNTIL;
		
		match("until");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// WEND word rule.
	/// </summary>
	protected void mWEND(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=WEND;
		
		match("wend");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// WHILE word rule.
	/// </summary>
	protected void mWHILE(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=WHILE;
		
		match("while");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// WITH word rule.
	/// </summary>
	protected void mWITH(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=WITH;
		
		match("with");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// One-character rules like this match their character and build no token themselves, because
	/// mANY_TOKEN always calls them with _createToken false.
	/// </summary>
	protected void mCOLON(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=COLON;
		
		match(':');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mCOMMA(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=COMMA;
		
		match(',');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Also used inside mFLOAT_LITERAL, which keeps the dot in the float's text.
	/// </summary>
	protected void mDOT(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=DOT;
		
		match('.');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mLBRACKET(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=LBRACKET;
		
		match('[');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mLPAREN(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=LPAREN;
		
		match('(');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mRBRACKET(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=RBRACKET;
		
		match(']');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mRPAREN(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=RPAREN;
		
		match(')');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Reads '#', then any characters from tokenSet_4_, then a closing '#'. The save-and-truncate
	/// around each '#' removes that character from text again, so "#x#" yields DATE_LITERAL with
	/// text "x". No date parsing happens here. A missing closing '#' makes the final match throw.
	/// </summary>
	protected void mDATE_LITERAL(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=DATE_LITERAL;
		
		int _saveIndex=0;
		
		// Remembers the text length before the delimiter is consumed.
		_saveIndex = text.Length;
		match('#');
		// Cuts the text back to that length, dropping the '#' just appended.
		text.Length = _saveIndex;
		{    // ( ... )*
			for (;;)
			{
				if ((tokenSet_4_.member(LA(1)))) {
					// Consumes one body character; it would throw if that character were '#'.
					matchNot('#');
				}
				else {
					break;
				}
				
			}
		}    // ( ... )*
		_saveIndex = text.Length;
		// The closing '#' is required and is dropped from the text the same way as the opening
		// one.
		match('#');
		text.Length = _saveIndex;
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Digits, a dot and digits, each run at least one digit long, with no exponent or sign. "2.50"
	/// is one FLOAT_LITERAL, and "-2.5" is MINUS then FLOAT_LITERAL.
	/// </summary>
	protected void mFLOAT_LITERAL(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=FLOAT_LITERAL;
		
		{
			// Counts the digits before the dot. Reaching the dot with a count of zero throws.
			int _cnt315=0;
			for (;;)
			{
				if (((LA(1)>='0' && LA(1)<='9'))) {
					mDIGIT(false);
				}
				else {
					if (_cnt315 >= 1) { break; } else {throw new NoViableAltForCharException(LA(1), getFilename(), getLine(), getColumn());}
				}
				
				_cnt315++;
			}
		}
		// The dot is required and is kept in the text.
		mDOT(false);
		{
			int _cnt317=0;
			for (;;)
			{
				if (((LA(1)>='0' && LA(1)<='9'))) {
					mDIGIT(false);
				}
				else {
					// A dot with no digit after it throws. In the speculative pass this sends "7."
					// on to INT_LITERAL "7" followed by DOT.
					if (_cnt317 >= 1) { break; } else {throw new NoViableAltForCharException(LA(1), getFilename(), getLine(), getColumn());}
				}
				
				_cnt317++;
			}
		}
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// One or more digits, kept as text. The value is not computed here, so long runs of digits
	/// raise no overflow while lexing.
	/// </summary>
	protected void mINT_LITERAL(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=INT_LITERAL;
		
		{
			int _cnt320=0;
			for (;;)
			{
				if (((LA(1)>='0' && LA(1)<='9'))) {
					mDIGIT(false);
				}
				else {
					// An empty run throws, which only happens if the rule is entered on a
					// non-digit.
					if (_cnt320 >= 1) { break; } else {throw new NoViableAltForCharException(LA(1), getFilename(), getLine(), getColumn());}
				}
				
				_cnt320++;
			}
		}
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Reads a double-quoted string in which two quotes in a row stand for one quote character. The
	/// opening and closing quotes are removed from text with the same save-and-truncate trick as
	/// dates. A missing closing quote makes the final match throw.
	/// </summary>
	protected void mSTRING_LITERAL(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		int _saveIndex;
		
		_ttype=STRING_LITERAL;
		
		_saveIndex = text.Length;
		match('\"');
		text.Length = _saveIndex;
		{    // ( ... )*
			for (;;)
			{
				// Tested before the ordinary branch, so a doubled quote inside the string is never
				// taken for the closing quote.
				if ((LA(1)=='\"') && (LA(2)=='\"') && (LA(2)=='\"')) {
					// Drops the first quote of the pair from the text.
					_saveIndex = text.Length;
					match('\"');
					text.Length = _saveIndex;
					// Keeps the second quote of the pair, so source "" inside a string adds one
					// '"' to the token text.
					match('\"');
				}
				else if ((tokenSet_5_.member(LA(1)))) {
					// One ordinary character, from tokenSet_5_. The loop ends at the first
					// character outside that set.
					matchNot('\"');
				}
				else {
					break;
				}
				
			}
		}    // ( ... )*
		_saveIndex = text.Length;
		// The closing quote must be next, and it is dropped from the text.
		match('\"');
		text.Length = _saveIndex;
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Word rule for the AND operator; the same match-then-word-end pattern as mCALL.
	/// </summary>
	protected void mAND(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=AND;
		
		match("and");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Single '='. The later ordering in mANY_TOKEN makes sure "==" went to EQ first.
	/// </summary>
	protected void mASSIGN(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=ASSIGN;
		
		match('=');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// A one-character string match, with the same effect as matching the character '&amp;'.
	/// </summary>
	protected void mCONCAT(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=CONCAT;
		
		match("&");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mDIV(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=DIV;
		
		match("/");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Word rule for EQV.
	/// </summary>
	protected void mEQV(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=EQV;
		
		match("eqv");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Needs both characters; "=x" fails at 'x' and is then lexed as ASSIGN followed by an
	/// IDENTIFIER.
	/// </summary>
	protected void mEQ(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=EQ;
		
		match("==");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Both characters are required. A lone '&gt;' is left to mGT.
	/// </summary>
	protected void mGE(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=GE;
		
		match(">=");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mGT(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=GT;
		
		match(">");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mIDIV(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=IDIV;
		
		match("\\");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Word rule for IS. "is nothing" lexes as IS, a skipped blank, then NOTHING.
	/// </summary>
	protected void mIS(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=IS;
		
		match("is");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// "&lt;=" as one unit. A lone '&lt;' is left to mLT.
	/// </summary>
	protected void mLE(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=LE;
		
		match("<=");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mLT(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=LT;
		
		match("<");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mMINUS(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=MINUS;
		
		match('-');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Word rule for MOD. "10 mod 3" gives INT_LITERAL, MOD and INT_LITERAL.
	/// </summary>
	protected void mMOD(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=MOD;
		
		match("mod");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mMUL(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=MUL;
		
		match("*");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Word rule for NOT.
	/// </summary>
	protected void mNOT(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=NOT;
		
		match("not");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// "&lt;&gt;" as one unit, tried in mANY_TOKEN before the lone '&lt;'.
	/// </summary>
	protected void mNE(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=NE;
		
		match("<>");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Word rule for OR.
	/// </summary>
	protected void mOR(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=OR;
		
		match("or");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mPLUS(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=PLUS;
		
		match("+");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mPOW(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=POW;
		
		match("^");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Word rule for XOR.
	/// </summary>
	protected void mXOR(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=XOR;
		
		match("xor");
		if (!( isWordEnd() ))
			throw new SemanticException("isWordEnd()");
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// A letter, then any mix of letters, digits and underscores. The first character must be a
	/// letter, so digits and underscores cannot start a name. Folded lookahead lets "MyVar_2" be
	/// read whole. No keyword check happens here, since mANY_TOKEN tried the keywords first.
	/// </summary>
	protected void mIDENTIFIER(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=IDENTIFIER;
		
		mLETTER(false);
		{    // ( ... )*
			bool more = true;
			while (more)
			{
				switch ( LA(1) )
				{
				case '_':
					{
						// Underscores are allowed inside identifiers, unlike inside labels.
						mUNDERSCORE(false);
						break;
					}
				case 'a':  case 'b':  case 'c':  case 'd':  case 'e':  case 'f':  case 'g':  case 'h':  case 'i':  case 'j':  case 'k':  case 'l':  case 'm':  case 'n':  case 'o':  case 'p':  case 'q':  case 'r':  case 's':  case 't':  case 'u':  case 'v':  case 'w':  case 'x':  case 'y':  case 'z':
					{
						mLETTER(false);
						break;
					}
				case '0':  case '1':  case '2':  case '3':  case '4':  case '5':  case '6':  case '7':  case '8':  case '9':
					{
						mDIGIT(false);
						break;
					}
				default:
					{
						// The first other character ends the name without being consumed and
						// starts the next token.
						more = false;
						break;
					}
				}
			}
		}    // ( ... )*
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// A letter, then letters or digits, then a required colon that becomes part of the LABEL text.
	/// No underscore is allowed, so a name with one can only come out as IDENTIFIER.
	/// </summary>
	protected void mLABEL(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=LABEL;
		
		mLETTER(false);
		{    // ( ... )*
			bool more = true;
			while (more)
			{
				switch ( LA(1) )
				{
				case 'a':  case 'b':  case 'c':  case 'd':  case 'e':  case 'f':  case 'g':  case 'h':  case 'i':  case 'j':  case 'k':  case 'l':  case 'm':  case 'n':  case 'o':  case 'p':  case 'q':  case 'r':  case 's':  case 't':  case 'u':  case 'v':  case 'w':  case 'x':  case 'y':  case 'z':
					{
						mLETTER(false);
						break;
					}
				case '0':  case '1':  case '2':  case '3':  case '4':  case '5':  case '6':  case '7':  case '8':  case '9':
					{
						mDIGIT(false);
						break;
					}
				default:
					{
						more = false;
						break;
					}
				}
			}
		}    // ( ... )*
		// Without a colon here the attempt fails, and mANY_TOKEN goes on to INT_LITERAL and
		// IDENTIFIER.
		mCOLON(false);
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// A letter is just a lowercase letter. Folded lookahead lets uppercase letters through as
	/// well.
	/// </summary>
	protected void mLETTER(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=LETTER;
		
		mLOWER_LETTER(false);
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mLOWER_LETTER(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=LOWER_LETTER;
		
		// Throws for any character outside 'a' to 'z' after folding, which is how a trial started
		// on a non-letter fails.
		matchRange('a','z');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// Consumes a carriage return without touching the line counter.
	/// </summary>
	protected void mCR(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=CR;
		
		match('\r');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// One decimal digit; anything else throws.
	/// </summary>
	protected void mDIGIT(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=DIGIT;
		
		matchRange('0','9');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	protected void mLF(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=LF;
		
		match('\n');
		// The line counter advances only outside speculative passes, so a trial match and its real
		// rerun do not both count the same line break.
		if (0==inputState.guessing) {
			newline();
		}
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	/// <summary>
	/// One underscore, used at the start of a line continuation and inside identifiers.
	/// </summary>
	protected void mUNDERSCORE(
		bool _createToken
	) //throws RecognitionException, CharStreamException, TokenStreamException
{
		int _ttype;
		Token _token=null;
		int _begin = text.Length;
		_ttype=UNDERSCORE;
		
		match('_');
		if ( _createToken && (_token==null) && (_ttype!=Token.SKIP)) {
		  _token = makeToken(_ttype);
		 _token.setText(text.ToString(_begin, text.Length-_begin));
		}
		returnToken_ = _token;
	}
	
	
	/// <summary>
	/// Character classes looked up by character code. tokenSet_0_ gates nextToken, tokenSet_1_ and
	/// tokenSet_2_ filter the float and label attempts, and tokenSet_3_, tokenSet_4_ and
	/// tokenSet_5_ decide which characters may appear inside comments, dates and strings. Changing
	/// their data changes what the lexer accepts.
	/// </summary>
	public static readonly BitSet tokenSet_0_ = new BitSet(mk_tokenSet_0_());
	public static readonly BitSet tokenSet_1_ = new BitSet(mk_tokenSet_1_());
	public static readonly BitSet tokenSet_2_ = new BitSet(mk_tokenSet_2_());
	public static readonly BitSet tokenSet_3_ = new BitSet(mk_tokenSet_3_());
	public static readonly BitSet tokenSet_4_ = new BitSet(mk_tokenSet_4_());
	public static readonly BitSet tokenSet_5_ = new BitSet(mk_tokenSet_5_());
	
	/// <summary>
	/// Builds the bitmap for tokenSet_0_. Each long covers 64 consecutive character codes, and
	/// every word not set explicitly is zero.
	/// </summary>
	private static long[] mk_tokenSet_0_() {
		long[] data = new long[513];
		data[0]=8646911065508034048L;
		data[1]=576460747874238464L;
		for (int i = 2; i<=512; i++) { data[i]=0L; }
		return data;
	}
	/// <summary>
	/// Bitmap for tokenSet_1_, which only the float filter in mANY_TOKEN reads.
	/// </summary>
	private static long[] mk_tokenSet_1_() {
		long[] data = new long[513];
		data[0]=288019269919178752L;
		for (int i = 1; i<=512; i++) { data[i]=0L; }
		return data;
	}
	/// <summary>
	/// Bitmap for tokenSet_2_, which only the label filter reads, testing the second character.
	/// </summary>
	private static long[] mk_tokenSet_2_() {
		long[] data = new long[513];
		data[0]=576179277326712832L;
		data[1]=576460743713488896L;
		for (int i = 2; i<=512; i++) { data[i]=0L; }
		return data;
	}
	/// <summary>
	/// Bitmap for the comment body set. It is a larger array than the first three sets, so it
	/// covers more character codes.
	/// </summary>
	private static long[] mk_tokenSet_3_() {
		long[] data = new long[1024];
		data[0]=-9224L;
		for (int i = 1; i<=511; i++) { data[i]=-1L; }
		for (int i = 512; i<=1023; i++) { data[i]=0L; }
		return data;
	}
	/// <summary>
	/// Bitmap for the date body set. The date loop stops at the first character outside it.
	/// </summary>
	private static long[] mk_tokenSet_4_() {
		long[] data = new long[1024];
		data[0]=-34359747592L;
		for (int i = 1; i<=511; i++) { data[i]=-1L; }
		for (int i = 512; i<=1023; i++) { data[i]=0L; }
		return data;
	}
	/// <summary>
	/// Bitmap for the string body set, read by mSTRING_LITERAL after the doubled-quote check.
	/// </summary>
	private static long[] mk_tokenSet_5_() {
		long[] data = new long[1024];
		data[0]=-17179878408L;
		for (int i = 1; i<=511; i++) { data[i]=-1L; }
		for (int i = 512; i<=1023; i++) { data[i]=0L; }
		return data;
	}
	}
}
