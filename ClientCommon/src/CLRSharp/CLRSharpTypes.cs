/*
 * The interpreter's core shapes that the interfaces in CLRSharp.cs name: a method, a type, a
 * method body of interpreted code, an interpreted object and the thread an interpreted call runs
 * on. Nothing in the tree reads their members, so they carry none.
 */
namespace CLRSharp
{
    public interface IMethod
    {
    }

    public interface ICLRType
    {
    }

    public class CodeBody
    {
    }

    public class CLRSharp_Instance
    {
    }

    public class ThreadContext
    {
    }
}
