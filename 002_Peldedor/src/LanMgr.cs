namespace Peldedor
{
    /// <summary>The language the client runs in; files of another language are chosen by it.</summary>
    public partial class LanMgr
    {
        /// <summary>The language set; null when none is (names are then used as they are).</summary>
        public static string language;

        /// <summary>A restart starts again with no language set.</summary>
        public static void Reset()
        {
            language = null;
        }
    }
}
