/*
 * Declares a parameterless delegate type that returns nothing, for simple event callbacks.
 */
namespace CustomCode {

	public delegate void EmptyEventHandler();
}
