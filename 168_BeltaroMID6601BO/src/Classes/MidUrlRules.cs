using System;
using System.Linq;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The registered server URLs (MID_URL) looked up by the kind of server, as 048's
    /// IntegracaoNotasProcessoIncompleto reads them: the store's own MIDe server (whether it is a PDE)
    /// and the central one. Written from that caller; owns its context until Dispose.
    /// </summary>
    public class MidUrlRules : IDisposable
    {
        private ExtendedMID6601 service;

        /// <summary>
        /// Kinds of server, as MID_URL.TIPO_SERVIDOR holds them. The tree writes their codes nowhere;
        /// this build numbers them 1 (the store's MIDe) and 2 (the central MIDe).
        /// </summary>
        public enum TipoServidorUrl
        {
            MIDePDV = 1,
            MIDePDVCentral = 2
        }

        /// <summary>A server's URL and whether it is a PDE.</summary>
        public class UrlServidor
        {
            public string url;
            public bool? indicaPde;
        }

        public MidUrlRules()
        {
            service = new ExtendedMID6601();
        }

        /// <summary>
        /// The first URL registered for the kind of server (by ID_URL), null when there is none.
        /// </summary>
        public UrlServidor GetUrlServidor(TipoServidorUrl tipoServidor)
        {
            int tipo = (int)tipoServidor;
            return (from t in service.MID_URL
                    where t.TIPO_SERVIDOR == tipo
                    orderby t.ID_URL
                    select new UrlServidor
                    {
                        url = t.URL,
                        indicaPde = t.INDICA_PDE
                    }).FirstOrDefault();
        }

        public void Dispose()
        {
            if (this.service != null)
            {
                this.service.Dispose();
                this.service = null;
            }
        }
    }
}
