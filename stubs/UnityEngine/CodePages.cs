// Stand-in for the engine runtime's code pages (GBK and the other legacy encodings): served from the start.
namespace UnityEngine
{
    internal static partial class CodePages
    {
        /// <summary>Runs when the engine stand-in's assembly loads, before any script.</summary>
#pragma warning disable CA2255 // the engine runtime serves these encodings from its start
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        }
    }
}
