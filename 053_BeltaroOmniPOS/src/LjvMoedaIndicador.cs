using Beltaro.OmniPOS.Base.Business;
using SQLite;

namespace Beltaro.OmniPOS
{
    public partial class LjvMoedaIndicador : LjvMoedaIndicadorModel
    {

    }
}
