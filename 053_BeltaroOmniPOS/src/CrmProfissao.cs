using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS
{
    public partial class CrmProfissao : CrmProfissaoModel { }
}
