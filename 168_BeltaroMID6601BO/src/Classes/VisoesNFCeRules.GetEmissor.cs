using System.Linq;
using Beltaro.MID6601.BO.VisoesNFCeDS;

namespace Beltaro.MID6601.BO.Classes
{
    // The emitter read 048's FactoryTerceiro and ValidacoesTerceiro call with the id of the
    // emitter's MID_PFJ row, which is the id of its MID_CADASTRO row (ID_CADASTRO_EMISSOR_FK
    // joins ID_MID_PFJ, as MidNotaNfcRules.GetNotaNFC_AWS reads them).
    public partial class VisoesNFCeRules
    {
        /// <summary>The emitter of registration idCadastro with its certificates and products, or null when there is none.</summary>
        public MidCadastro GetEmissor(int idCadastro, bool secure = true)
        {
            serviceVisoes.IsSecure = secure;
            var emissor = serviceVisoes.GetMidCadastro().Where(c => c.IdCadastro == idCadastro).ToList().FirstOrDefault();
            // With its certificates and products, which the issuer's checks read.
            if (emissor != null)
                emissor.FillDetails(serviceVisoes);
            return emissor;
        }
    }
}
