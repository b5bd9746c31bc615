using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.Model.Interface;

namespace Beltaro.OmniPOS
{
    public partial class CrmFaixaRenda : CrmFaixaRendaModel { }
}
