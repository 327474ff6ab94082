/*
 * Extends CommonToken with a settable index, which ToString prints first, followed by the text,
 * type, line and column.
 */
namespace antlr {
    public class TokenWithIndex : CommonToken {
        private int index;
        public TokenWithIndex() { }
        public TokenWithIndex(int i, string t) : base(i, t) { }
        public void setIndex(int i) {
            index = i;
        }
        public int getIndex() {
            return index;
        }

        /// <summary>
        /// Each result ends with a newline.
        /// </summary>
        public override string ToString() {
            return "[" + index + ":\"" + getText()
                + "\",<" + Type + ">,line=" + line
                + ",col=" + col + "]\n";
        }
    }
}
