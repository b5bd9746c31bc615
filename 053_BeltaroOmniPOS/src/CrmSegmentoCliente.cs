using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS
{
    public partial class CrmSegmentoCliente : CrmSegmentoClienteModel { }
}
