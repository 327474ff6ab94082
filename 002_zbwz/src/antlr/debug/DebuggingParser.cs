/*
 * Lets debug tooling turn rule and semantic predicate numbers into names.
 */
namespace antlr.debug {
	public interface DebuggingParser {
		string getRuleName(int n);
		string getSemPredName(int n);
	}
}
