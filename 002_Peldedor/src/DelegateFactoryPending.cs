using LuaInterface;

// Only until DelegateFactory.cs comes into the build (its area then deletes this file).
public static partial class DelegateFactory
{
    public static System.Delegate CreateDelegate(System.Type t, LuaFunction func = null)
    {
        throw new System.NotSupportedException("DelegateFactory is not in the build yet: " + t);
    }
}
