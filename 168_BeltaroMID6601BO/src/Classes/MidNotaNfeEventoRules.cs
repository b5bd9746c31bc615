using System;
using System.Collections.Generic;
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

        /// <summary>
        /// Adds an NF-e event row (one per IdNota and IdServicoDetalhe), in its own service;
        /// called on the class, as NFe's cancellation and correction letter do.
        /// </summary>
        public static MidNotaNfeEvento InsertNotaNFevento(MidNotaNfeEvento midNotaNfeEvento, bool secure = true)
        {
            using (MidNotaNfeEventoDSDomainService serviceNota = new MidNotaNfeEventoDSDomainService()
            {
                IsSecure = secure,
            })
            {
                serviceNota.AddCustomChanges(midNotaNfeEvento, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
                serviceNota.SaveCustomChanges();
            }
            return midNotaNfeEvento;
        }

        /// <summary>
        /// Replaces the event row of the same IdNota and IdServicoDetalhe, matched on those two
        /// values as MidNotaNfcEventoRules.UpdateNotaNfcEvento does.
        /// </summary>
        public static void UpdateNotaNfeEvento(MidNotaNfeEvento midNotaNfeEvento, bool secure = true)
        {
            MidNotaNfeEvento midNotaNfeEventoInicial = new MidNotaNfeEvento() { IdNota = midNotaNfeEvento.IdNota, IdServicoDetalhe = midNotaNfeEvento.IdServicoDetalhe };
            using (MidNotaNfeEventoDSDomainService serviceNota = new MidNotaNfeEventoDSDomainService()
            {
                IsSecure = secure,
            })
            {
                serviceNota.AddCustomChanges(midNotaNfeEvento, midNotaNfeEventoInicial, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
                serviceNota.SaveCustomChanges();
            }
        }

        public IQueryable<MidNotaNfeEvento> GetNotasNfeEvento(bool secure = true)
        {
            this.serviceNota = new MidNotaNfeEventoDSDomainService()
            {
                IsSecure = secure,
            };

            return this.serviceNota.GetMidNotaNfeEvento();
        }

        /// <summary>
        /// True only when a row exists for idNota and its first ID_NOTA is not zero.
        /// </summary>
        public bool GetEventoNota(int idNota)
        {
            List<object> list = new List<object>();
            list.Add(idNota);
            using (MID6601.EDM.ExtendedMID6601 context = new MID6601.EDM.ExtendedMID6601())
            {
                List<int> listTemp = context.ExecuteStoreQuery<int>("SELECT ID_NOTA FROM LX_MID.MID_NOTA_NFE_EVENTO WHERE ID_NOTA={0}", list.ToArray()).ToList();
                return listTemp != null && listTemp.Count() > 0 && listTemp[0] != 0;
            }
        }

        public void Dispose()
        {
            if (this.serviceNota != null)
                this.serviceNota.Dispose();
        }
    }
}
