using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS
{
    public partial class CrmFaixaRenda : CrmFaixaRendaModel { }
}
