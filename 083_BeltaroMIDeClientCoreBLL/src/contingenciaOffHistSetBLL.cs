/*
 * Declares an empty internal class with no fields or methods.
 */
namespace Beltaro.MIDe.Client.Core.BLL
{
    internal class contingenciaOffHistSetBLL
    {
    }
}
