namespace Peldedor
{
    /// <summary>
    /// Language state for resources.
    /// </summary>
    public partial class LanMgr
    {
        /// <summary>The language set; null when none is.</summary>
        public static string language;

        /// <summary>
        /// The physical bundle file for a logical bundle name. No language state is set, so every
        /// name is its own file.
        /// </summary>
        public static string AssetBundleParseFile(string name)
        {
            return name;
        }

        /// <summary>A restart starts again with no language set.</summary>
        public static void Reset()
        {
            language = null;
        }
    }
}
