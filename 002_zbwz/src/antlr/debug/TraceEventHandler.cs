/*
 * Handler signature for trace events, the arguments also used for rule entry and exit.
 */
namespace antlr.debug {
	public delegate void TraceEventHandler(object sender, TraceEventArgs e);
}
