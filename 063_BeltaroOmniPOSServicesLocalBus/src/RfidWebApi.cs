/*
 * Exposes an RFID lookup over HTTP: given a tag's EPC code, it finds the non-cancelled Atendimento
 * that holds a non-cancelled item with that code and was changed most recently. Up to two
 * Atendimento ids in the request can be excluded from the match. Errors come back inside the
 * response object rather than as HTTP failures. Ping only returns the server's local time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.OmniPOS.Sale.Business;
using static Beltaro.OmniPOS.ServiceClient.WebAPI.RfidUXWebApi;
using Beltaro.OmniPOS.Services.Base;
using static Beltaro.OmniPOS.Services.Base.OmniServiceBase;
using static Beltaro.OmniPOS.DatabaseModel;

namespace Beltaro.OmniPOS.Services.LocalBus
{  
    public class RfidWebApi : WebApiBase
    {
        [HttpGet]
        public DateTime Ping()
        {
            return DateTime.Now;
        }

        [HttpPost]
        public AtendimentoRfidResponse RfidBuscaAtendimento(AtendimentoRequestData param)
        {
            var response = new AtendimentoRfidResponse();

            try
            {
                OpenConnection();
                if (Connection == null)
                {
                    throw new NullReferenceException("Database connection is not initialized.");
                }

                // Item rows are read into memory first, so the join below runs against a plain
                // list of ids.
                var listLjvAtendimentoItem = Connection.Table<LjvAtendimentoItem>().Where(i => i.CodigoEPC == param.CodigoEpc && !i.ItemCancelado).ToList();

                // An Atendimento with several matching items appears once per match, but only the
                // first row of the sorted list is used, so these duplicates do no harm.
                var listLjvAtendimento = Connection.Table<LjvAtendimento>()
                    .Where(i => !i.AtendimentoCancelado)
                    .Join(listLjvAtendimentoItem.Select(i => i.IdAtendimento),
                        a => a.IdAtendimento,
                        i => i,
                        (a, i) => (a))
                    .ToList();

                // The ids are compared as strings, so the value must match
                // IdAtendimento.ToString() exactly; for example, a padded or differently formatted
                // id excludes nothing.
                if (!string.IsNullOrEmpty(param.IdAtendimento))
                {
                    listLjvAtendimento = listLjvAtendimento.Where(a => a.IdAtendimento.ToString() != param.IdAtendimento).ToList();
                }

                if (!string.IsNullOrEmpty(param.IdAtendimentoDevolucao))
                {
                    listLjvAtendimento = listLjvAtendimento.Where(a => a.IdAtendimento.ToString() != param.IdAtendimentoDevolucao).ToList();
                }                


                var result = listLjvAtendimento.OrderByDescending(at => at.DataHoraAlteracao).FirstOrDefault();

                if (result != null)
                {
                    response.Resultado = true;
                    response.Data = new List<LjvAtendimento>() { result };
                }
                else
                {
                    // A miss still sets Resultado to true, so callers tell it apart from a hit by
                    // Data being null and MensagemErro being set.
                    response.Resultado = true;
                    response.MensagemErro = "Não foi encontrado um Atendimento com este CodigoEpc";
                }
            }
            catch (Exception ex)
            {
                response.Resultado = false;
                response.MensagemErro = ex.GetExceptionMessages().FirstOrDefault().ToString();
            }

            return response;
        }

        public class AtendimentoRequestData
        {
            public string CodigoEpc { get; set; }
            public string IdAtendimento { get; set; }
            public string IdAtendimentoDevolucao { get; set; }
        }
    }
}
