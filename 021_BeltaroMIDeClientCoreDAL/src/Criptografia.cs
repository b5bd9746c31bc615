/*
 * Declares an empty public class with no fields or methods.
 */
namespace Beltaro.MIDe.Client.Core.DAL
{
    public class Criptografia
    {
    }
}
