/*
 * Connects a WinForms control event to a script function named by a string. The constructor
 * lower-cases both names and subscribes OnEvent to the matching .NET event. Each time the event
 * fires, the function is looked up in FunctionRegistry by name and evaluated, with no arguments,
 * in the scope captured at construction.
 */
using System;
using System.Windows.Forms;

namespace DotBasic.Types {
///<summary>
/// Handler acts as bridge with C# event mechanism looping.
///</summary>
public class EventHandlerValue : Value
{
//instance variables
	private Control control;
	private string eventName; // semantic event name
	private string funcName; // function name to call

	DotBasic.Runtime.RuntimeScope handlerScope;

//ctors
	public EventHandlerValue(DotBasic.Runtime.RuntimeScope scope, Control control, string eventname, string funcname)
	{
		this.control = control;
		eventName = eventname.ToLower();
		funcName = funcname.ToLower();

		handlerScope = scope;

		//listen to events here
		if (this.control is Button) {
			// Only Button and FormWindow controls are subscribed; any other control gets no
			// handler.
			ListenButton();
		} else if(this.control is DotBasic.Forms.FormWindow){
			ListenForm();
		}
	}

//operations
	private void ListenButton() {
		Button comp = (Button)control;
		switch(eventName){
			case "click":  comp.Click += new System.EventHandler(OnEvent); break;
		}
	}

	private void ListenForm() {
		DotBasic.Forms.FormWindow comp = (DotBasic.Forms.FormWindow)control;
		// Event names outside these cases attach nothing, so the handler never fires.
		switch(eventName){
			case "activated": comp.Activated += new System.EventHandler(OnEvent); break;
			case "load":   	  comp.Load += new System.EventHandler(OnEvent);      break;
			case "resize":    comp.Resize += new System.EventHandler(OnEvent); break;
		}
	}

	private void OnEvent(object sender, EventArgs e) {
		CallFunction(new Value[] {});
	}

	private void CallFunction(Value[] args) {
		// The lookup happens on every firing, so the function is resolved when the event occurs,
		// not when the handler is built.
		Value fun = DotBasic.Runtime.FunctionRegistry.GetFunction(funcName);
		fun.Evaluate(handlerScope, args);
	}

//attribs
	public override string ToString() {
		return "<handler " + eventName + " " + funcName + ">";
	}

	public override string GetTypeName() { 
		return "Handler"; 
	}
}
}
