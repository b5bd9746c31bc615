/*
 * Reads and writes MidNotaNfcEvento records through MidNotaNfcEventoDSDomainService, passing each
 * method's secure flag on as IsSecure. Insert, update and single lookup each open and dispose
 * their own service. GetNotasNfcEvento instead keeps its service in a field, because the
 * IQueryable it returns still needs that service when enumerated, so Dispose should follow use of
 * that query. GetEventoNota queries the table directly through ExtendedMID6601.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Objects;
using Beltaro.MID6601.BO.MidNotaNfcEventoDS;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidNotaNfcEventoRules : IDisposable
    {
        /// <summary>
        /// Set only by GetNotasNfcEvento and released in Dispose.
        /// </summary>
        private MidNotaNfcEventoDSDomainService serviceNota;

        public MidNotaNfcEventoRules()
        {
            
        }

        public void UpdateNotaNfcEvento(MidNotaNfcEvento midNotaNfcEvento, bool secure = true)
        {
            // This before-state copies only IdNota and IdServicoDetalhe from the changed entity,
            // and AddCustomChanges receives it as the original for the Update.
            MidNotaNfcEvento midNotaNfcEventoInicial = new MidNotaNfcEvento() { IdNota = midNotaNfcEvento.IdNota, IdServicoDetalhe = midNotaNfcEvento.IdServicoDetalhe };
            using (MidNotaNfcEventoDSDomainService serviceNota = new MidNotaNfcEventoDSDomainService()
            {
                IsSecure = secure,
            })
            {
                serviceNota.AddCustomChanges(midNotaNfcEvento, midNotaNfcEventoInicial, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
                serviceNota.SaveCustomChanges();
            }
        }

        public MidNotaNfcEvento InsertNotaNFCEvento(MidNotaNfcEvento midNotaNfcEvento, bool secure = true)
        {
            using (MidNotaNfcEventoDSDomainService serviceNota = new MidNotaNfcEventoDSDomainService()
            {
                IsSecure = secure,
            })
            {
                serviceNota.InsertMidNotaNfcEvento(midNotaNfcEvento);
                serviceNota.SaveCustomChanges();
                // Runs after SaveCustomChanges and before the service is disposed; the same
                // instance is then returned to the caller.
                midNotaNfcEvento.RefreshKeys();
            }
            return midNotaNfcEvento;
        }

        public MidNotaNfcEvento GetNotaNfcEvento(MidNotaNfcEvento midNotaNfcEvento, bool secure = true)
        {
            MidNotaNfcEvento midNotaNfcEventoTemp = null;
            using (MidNotaNfcEventoDSDomainService serviceNota = new MidNotaNfcEventoDSDomainService()
            {
                IsSecure = secure,
            })
            {
                List<MidNotaNfcEvento> lstNotaEvento = serviceNota.GetMidNotaNfcEventoByExample(midNotaNfcEvento).ToList();
                // Only the first match is kept, and with no matches the method returns null.
                if (lstNotaEvento.Count > 0)
                    midNotaNfcEventoTemp = lstNotaEvento[0];
            }

            return midNotaNfcEventoTemp;
        }

        public IQueryable<MidNotaNfcEvento> GetNotasNfcEvento(bool secure = true)
        {
            this.serviceNota = new MidNotaNfcEventoDSDomainService()
            {
                IsSecure = secure,
            };

            return this.serviceNota.GetMidNotaNfcEvento();
        } 

        public bool GetEventoNota(int idNota)
        {
            List<object> list = new List<object>();
            list.Add(idNota);
            using (MID6601.EDM.ExtendedMID6601 context = new MID6601.EDM.ExtendedMID6601())
            {
                List<int> listTemp = context.ExecuteStoreQuery<int>("SELECT ID_NOTA FROM LX_MID.MID_NOTA_NFC_EVENTO WHERE ID_NOTA={0}", list.ToArray()).ToList();
                // True only when the first ID_NOTA returned is non-zero: for idNota 57 with a
                // stored row the list is [57] and the result is true, while with no row the list
                // is empty and the result is false.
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
