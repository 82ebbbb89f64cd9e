/*
 * Declares a parameterless delegate type in this namespace that returns nothing, for event
 * callbacks.
 */
namespace FenriVo {

    public delegate void EmptyEventHandler();

}
