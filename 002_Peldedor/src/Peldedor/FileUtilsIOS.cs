/*
 * iOS uses the Mac behaviour unchanged.
 */
namespace Peldedor
{
	public class FileUtilsIOS : FileUtilsMac
	{
        public FileUtilsIOS()
        {
            
        }
    }
}
