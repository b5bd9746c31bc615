using System;
using System.Linq;
using Beltaro.MID6601.BO.MidNotaNfeEventoDS;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Rules of the NF-e events (MID_NOTA_NFE_EVENTO), in the shape of MidNotaNfcEventoRules: the
    /// events read through MidNotaNfeEventoDS's service, which is kept in a field until Dispose
    /// because the returned query runs later. Written from its caller (MidNotaNfe's
    /// GetXmlDistribuicaoDoEventoDeCancelamento); no file held it.
    /// </summary>
    public class MidNotaNfeEventoRules : IDisposable
    {
        private MidNotaNfeEventoDSDomainService serviceNota;

        public MidNotaNfeEventoRules()
        {
        }

        public IQueryable<MidNotaNfeEvento> GetNotasNfeEvento(bool secure = true)
        {
            this.serviceNota = new MidNotaNfeEventoDSDomainService()
            {
                IsSecure = secure,
            };

            return this.serviceNota.GetMidNotaNfeEvento();
        }

        public void Dispose()
        {
            if (this.serviceNota != null)
                this.serviceNota.Dispose();
        }
    }
}
