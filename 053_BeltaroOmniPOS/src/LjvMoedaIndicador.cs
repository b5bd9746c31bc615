using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.Model.Interface;
using SQLite;

namespace Beltaro.OmniPOS
{
    public partial class LjvMoedaIndicador : LjvMoedaIndicadorModel
    {

    }
}
