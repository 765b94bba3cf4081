/*
 * Defines a delegate type for parameterless methods that return nothing.
 */
namespace ReelMaster
{
    /// <summary>
    /// Any parameterless void method or lambda can be assigned here.
    /// </summary>
    public delegate void EmptyDelegate();
}
