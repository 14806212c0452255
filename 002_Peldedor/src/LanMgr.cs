namespace Peldedor
{
    /// <summary>
    /// Language state for resources.
    /// </summary>
    public partial class LanMgr
    {
        /// <summary>
        /// The physical bundle file for a logical bundle name. No language state is set, so every
        /// name is its own file.
        /// </summary>
        public static string AssetBundleParseFile(string name)
        {
            return name;
        }
    }
}
