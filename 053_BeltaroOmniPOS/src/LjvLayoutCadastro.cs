using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS
{
    public partial class LjvLayoutCadastro : LjvLayoutCadastroModel { }
}
