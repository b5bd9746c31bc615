using System.Linq;
using Beltaro.MID6601.BO.VisoesNFCeDS;

namespace Beltaro.MID6601.BO.Classes
{
    // The services view 048's ContextoProduto reads afresh when it resends a contingency batch.
    public partial class VisoesNFCeRules
    {
        /// <summary>The SEFAZ services with their details (MidServico of the NFC-e views).</summary>
        public IQueryable<MidServico> GetServicos(bool secure = true)
        {
            serviceVisoes.IsSecure = secure;
            return serviceVisoes.GetMidServico();
        }
    }
}
