/*
 * Listener told through hitNewLine when a new line is reached while debugging.
 */
namespace antlr.debug {
	public delegate void NewLineEventHandler(object sender, NewLineEventArgs e);
	public interface NewLineListener : Listener {
		void hitNewLine(object source, NewLineEventArgs e);
	}
}
