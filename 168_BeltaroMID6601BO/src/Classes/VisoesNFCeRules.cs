using System;
using System.Linq;
using Beltaro.MID6601.BO.VisoesNFCeDS;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The rules' access to the NFC-e views (VisoesNFCeDSDomainService), in the shape of the part's other rules
    /// classes (MidServicoRules, MidNotaLoteRules): one service instance, released by Dispose. Written from its caller,
    /// MidNotaLoteMovEmailRules, which reads the e-mail selections when its store query fails.
    /// </summary>
    public partial class VisoesNFCeRules : IDisposable
    {
        private VisoesNFCeDSDomainService serviceVisoes;

        public VisoesNFCeRules()
        {
            serviceVisoes = new VisoesNFCeDSDomainService();
        }

        /// <summary>The batch e-mails of NFC-e notes (e-mail, issuer, note, status).</summary>
        public IQueryable<MidNotaNFCeLoteMovEmailSelection> GetMidNotaNFCeLoteMovEmailSelection(bool secure = true)
        {
            serviceVisoes.IsSecure = secure;
            return serviceVisoes.GetMidNotaNFCeLoteMovEmailSelection();
        }

        /// <summary>The batch e-mails of NF-e notes (e-mail, issuer, note, status).</summary>
        public IQueryable<MidNotaNFeLoteMovEmailSelection> GetMidNotaNFeLoteMovEmailSelection(bool secure = true)
        {
            serviceVisoes.IsSecure = secure;
            return serviceVisoes.GetMidNotaNFeLoteMovEmailSelection();
        }

        public void Dispose()
        {
            if (serviceVisoes != null)
                serviceVisoes.Dispose();
        }
    }
}
