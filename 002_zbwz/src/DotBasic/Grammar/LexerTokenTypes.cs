namespace  DotBasic.Grammar 
{
	using antlr;

	/// <summary>
	/// Token type numbers shared by the lexer and parser. Each value must match the numbering the
	/// grammar was built with, so renumbering, reordering or removing one breaks token matching
	/// without a compile error.
	/// </summary>
	public 	class 	LexerTokenTypes 	{
		/// <summary>
		/// ANTLR reserves 1 for end of input and 3 for null-tree lookahead; 2 is not assigned here.
		/// </summary>
		public 		const int EOF = 1;
		public 		const int NULL_TREE_LOOKAHEAD = 3;
		/// <summary>
		/// Grammar-defined tokens start at 4, the first value after the reserved ones, and run
		/// without gaps up to 92.
		/// </summary>
		public 		const int TOKEN_4 = 4;
		public 		const int TOKEN_5 = 5;
		public 		const int TOKEN_6 = 6;
		public 		const int TOKEN_7 = 7;
		public 		const int TOKEN_8 = 8;
		public 		const int TOKEN_9 = 9;
		public 		const int TOKEN_10 = 10;
		public 		const int TOKEN_11 = 11;
		public 		const int TOKEN_12 = 12;
		public 		const int TOKEN_13 = 13;
		public 		const int TOKEN_14 = 14;
		public 		const int TOKEN_15 = 15;
		public 		const int TOKEN_16 = 16;
		public 		const int TOKEN_17 = 17;
		public 		const int TOKEN_18 = 18;
		public 		const int TOKEN_19 = 19;
		public 		const int TOKEN_20 = 20;
		public 		const int TOKEN_21 = 21;
		public 		const int TOKEN_22 = 22;
		public 		const int TOKEN_23 = 23;
		public 		const int TOKEN_24 = 24;
		public 		const int TOKEN_25 = 25;
		public 		const int TOKEN_26 = 26;
		public 		const int TOKEN_27 = 27;
		public 		const int TOKEN_28 = 28;
		public 		const int TOKEN_29 = 29;
		public 		const int TOKEN_30 = 30;
		public 		const int TOKEN_31 = 31;
		public 		const int TOKEN_32 = 32;
		public 		const int TOKEN_33 = 33;
		public 		const int TOKEN_34 = 34;
		public 		const int TOKEN_35 = 35;
		public 		const int TOKEN_36 = 36;
		public 		const int TOKEN_37 = 37;
		public 		const int TOKEN_38 = 38;
		public 		const int TOKEN_39 = 39;
		public 		const int TOKEN_40 = 40;
		public 		const int TOKEN_41 = 41;
		public 		const int TOKEN_42 = 42;
		public 		const int TOKEN_43 = 43;
		public 		const int TOKEN_44 = 44;
		public 		const int TOKEN_45 = 45;
		public 		const int TOKEN_46 = 46;
		public 		const int TOKEN_47 = 47;
		public 		const int TOKEN_48 = 48;
		public 		const int TOKEN_49 = 49;
		public 		const int TOKEN_50 = 50;
		public 		const int TOKEN_51 = 51;
		public 		const int TOKEN_52 = 52;
		public 		const int TOKEN_53 = 53;
		public 		const int TOKEN_54 = 54;
		public 		const int TOKEN_55 = 55;
		public 		const int TOKEN_56 = 56;
		public 		const int TOKEN_57 = 57;
		public 		const int TOKEN_58 = 58;
		public 		const int TOKEN_59 = 59;
		public 		const int TOKEN_60 = 60;
		public 		const int TOKEN_61 = 61;
		public 		const int TOKEN_62 = 62;
		public 		const int TOKEN_63 = 63;
		public 		const int TOKEN_64 = 64;
		public 		const int TOKEN_65 = 65;
		public 		const int TOKEN_66 = 66;
		public 		const int TOKEN_67 = 67;
		public 		const int TOKEN_68 = 68;
		public 		const int TOKEN_69 = 69;
		public 		const int TOKEN_70 = 70;
		public 		const int TOKEN_71 = 71;
		public 		const int TOKEN_72 = 72;
		public 		const int TOKEN_73 = 73;
		public 		const int TOKEN_74 = 74;
		public 		const int TOKEN_75 = 75;
		public 		const int TOKEN_76 = 76;
		public 		const int TOKEN_77 = 77;
		public 		const int TOKEN_78 = 78;
		public 		const int TOKEN_79 = 79;
		public 		const int TOKEN_80 = 80;
		public 		const int TOKEN_81 = 81;
		public 		const int TOKEN_82 = 82;
		public 		const int TOKEN_83 = 83;
		public 		const int TOKEN_84 = 84;
		public 		const int TOKEN_85 = 85;
		public 		const int TOKEN_86 = 86;
		public 		const int TOKEN_87 = 87;
		public 		const int TOKEN_88 = 88;
		public 		const int TOKEN_89 = 89;
		public 		const int TOKEN_90 = 90;
		public 		const int TOKEN_91 = 91;
		public 		const int TOKEN_92 = 92;
	}
}
