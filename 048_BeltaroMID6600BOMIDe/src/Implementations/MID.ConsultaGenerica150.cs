/*
 * Counts notes for one CNPJ/CPF that were issued within an inclusive date range, have status code
 * "150" and have LxStatusNota 2, grouping the counts by series. One method queries NF-e notes and
 * the other queries NFC-e notes, with identical logic otherwise. Each method creates its own rules
 * object, runs the query to completion inside try, and disposes that object in finally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Remoting.Proxies;
using System.Security.Cryptography;
using System.Web;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe;
using Beltaro.MID6600.BO.SEFAZ;
using static Beltaro.MID6601.BO.Classes.Util;
using Newtonsoft.Json;
using MidNotaNfeRules = Beltaro.MID6601.BO.Classes.MidNotaNfeRules;
using MidNotaNfcRules = Beltaro.MID6601.BO.Classes.MidNotaNfcRules;
using Type = System.Type;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        private List<ConsultaNFSintetico> ConsultaGenericaNFe150(string cnpj, DateTime dataIni, DateTime dataFim)
        {
            List<ConsultaNFSintetico> retorno = null;

            var midNotaNfeRules = new MidNotaNfeRules(true);
            try
            {
                // LxStatusNota is fixed at 2 by the filter, so there is one group per series,
                // ordered by series. For example, three matching notes in series 1 and one in
                // series 2 yield {2, 1, 3} and {2, 2, 1}.
                var notas = midNotaNfeRules.GetNotasNFe().Where(t => t.CnpjCpf.Equals(cnpj) && (t.NfEmissao >= dataIni && t.NfEmissao <= dataFim) 
                    && t.CodStatus.Equals("150") && t.LxStatusNota.Equals((byte)2)).GroupBy(t => new { t.LxStatusNota, t.NfSerie }).OrderBy(g => g.Key.NfSerie).Select(g => new ConsultaNFSintetico()
                {
                    status = g.Key.LxStatusNota,
                    serie = g.Key.NfSerie,
                    total = g.Count()
                });

                // ToList runs the query while the rules object is still alive; a deferred query
                // would only execute after Dispose.
                retorno = notas.ToList();
            }
            finally
            {
                if (midNotaNfeRules != null)
                    midNotaNfeRules.Dispose(); 
            }

            return retorno;
        }
        private List<ConsultaNFSintetico> ConsultaGenericaNFCe150(string cnpj, DateTime dataIni, DateTime dataFim)
        {
            List<ConsultaNFSintetico> retorno = null;

            var midNotaNfcRules = new MidNotaNfcRules(true);
            try
            {
                // Same filter, grouping and ordering as the NF-e query, over GetNotasNFC(true).
                var notas = midNotaNfcRules.GetNotasNFC(true).Where(t => t.CnpjCpf.Equals(cnpj) && (t.NfEmissao >= dataIni && t.NfEmissao <= dataFim)
                    && t.CodStatus.Equals("150") && t.LxStatusNota.Equals((byte)2)).GroupBy(t => new { t.LxStatusNota, t.NfSerie }).OrderBy(g => g.Key.NfSerie).Select(g => new ConsultaNFSintetico()
                    {
                        status = g.Key.LxStatusNota,
                        serie = g.Key.NfSerie,
                        total = g.Count()
                    });

                // Materialized before the finally block disposes the rules object.
                retorno = notas.ToList();
            }
            finally
            {
                if (midNotaNfcRules != null)
                    midNotaNfcRules.Dispose();
            }
            

            return retorno;
        }
    }
}
