/*
 * Declares an empty internal class with no members or behavior.
 */
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    class contingenciaOffHistSetBLL
    {

    }
}
