using System.Text;

public static partial class Common
{
    /// <summary>The bytes of a text file as text (UTF-8), kept verbatim.</summary>
    public static string ByteToString(byte[] bytes)
    {
        return Encoding.UTF8.GetString(bytes);
    }

    /// <summary>Logs an error when the condition fails; the caller goes on.</summary>
    public static void Assert(bool condition)
    {
        UnityEngine.Debug.Assert(condition);
    }
}
