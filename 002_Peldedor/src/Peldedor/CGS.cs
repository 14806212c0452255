/*
 * Declares CGS, an empty class in the Peldedor namespace.
 */
namespace Peldedor
{
    public class CGS
    {
    }
}
