using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS
{
    public partial class LjvRequisicaoExterna : LjvRequisicaoExternaModel { }
}
