/*
 * Reads every status-to-solution message row through an Entity Framework context that the rules
 * object creates and owns, flattening each row into a MensagemSolucao together with its parent
 * status code; GetLista must run before Dispose releases that context.
 */
using Beltaro.MID6601.EDM;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidStatusSefazSolucaoRules : IDisposable
    {

        private ExtendedMID6601 service;

        public MidStatusSefazSolucaoRules()
        {
            service = new ExtendedMID6601();
        }

        public List<MensagemSolucao> GetLista()
        {
            // The Select runs inside the database query, reading the status code through the
            // parent navigation; ToList loads all rows unfiltered, returning an empty list for an
            // empty table.
            return service.MID_STATUS_SEFAZ_SOLUCAO
                .Include(x => x.MID_STATUS_SEFAZ).Select(t => new MensagemSolucao()
                {
                    idStatusSefaz = t.ID_STATUS_SEFAZ,
                    codStatusSefaz = t.MID_STATUS_SEFAZ.COD_STATUS_SEFAZ,
                    idSolucao = t.ID_SOLUCAO,
                    mensagem = t.MENSAGEM
                }).ToList();
        }    

        public void Dispose()
        {
            if(service != null)
                service.Dispose();
        }

        public class MensagemSolucao
        {
            public int idStatusSefaz { get; set; }
            public string codStatusSefaz { get; set; }
            /// <summary>
            /// Typed as byte, so solution ids range from 0 to 255.
            /// </summary>
            public byte idSolucao { get; set; }
            public string mensagem { get; set; }
        }
    }
}
