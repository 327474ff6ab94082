/*
 * Listener that gets rule entry and exit notices on top of the base Listener callbacks.
 */
namespace antlr.debug {
	public interface TraceListener : Listener {
		void enterRule(object source, TraceEventArgs e);
		void exitRule(object source, TraceEventArgs e);
	}
}
