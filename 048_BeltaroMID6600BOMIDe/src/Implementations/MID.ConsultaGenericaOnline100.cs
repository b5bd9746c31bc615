/*
 * Two private helpers of the partial MID class count notes for one CNPJ over a date window, one
 * for NF-e and one for NFC-e. Each opens its rules object in a using block, filters its notes with
 * the same conditions, groups them and builds ConsultaNFSintetico rows inside the block. The two
 * differ only in the rules class and note source they read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using static Beltaro.MID6601.BO.Classes.Util;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        /// <summary> 
        /// Consulta o total de NF-e com status 100 do CNPJ passado no período, agrupado por status e série
        /// </summary>
        /// <param name="cnpj">cnpj</param>
        /// <param name="dataIni">dataIni</param>
        /// <param name="dataFim">dataFim</param>
        /// <returns>Lista de ConsultaNFSintetico</returns>
        private List<ConsultaNFSintetico> ConsultaGenericaNFeOnline100(string cnpj, DateTime dataIni, DateTime dataFim)
        {
            List<ConsultaNFSintetico> observableList = null;
            using (MidNotaNfeRules rules = new MidNotaNfeRules(true))
            {
                // The bounds are inclusive on both ends and compare full DateTime values, so a
                // dataFim at midnight leaves out later notes from that day. CnpjCpf must equal
                // cnpj exactly.
                var query = rules.GetNotaNFe(true)
                   .Where(t => t.CnpjCpf.Equals(cnpj) &&
                               t.NfEmissao >= dataIni
                               && t.NfEmissao <= dataFim
                               && (t.LxTipoAutorizacao != 3 && t.LxTipoAutorizacao != 4)
                               && t.CodStatus.Equals("100")
                               && t.LxStatusNota == 2);

                // After the filter, LxStatusNota is always 2, so in effect there is one group per
                // series. Example: three matching notes in series 1 and one in series 2 give two
                // rows, (2, 1, 3) then (2, 2, 1). ToList runs the deferred query before rules is
                // disposed.
                observableList = query.GroupBy(t => new { t.LxStatusNota, t.NfSerie })
                  .OrderBy(g => g.Key.NfSerie)
                  .Select(g => new ConsultaNFSintetico
                  {
                      status = g.Key.LxStatusNota,
                      serie = g.Key.NfSerie,
                      total = g.Count()
                  }).ToList();
            }
            // Returns an empty list, not null, when no note matches.
            return observableList;
        }
        /// <summary> 
        /// Consulta o total de NFC-e com status 100 do CNPJ passado no período, agrupado por status e série
        /// </summary>
        /// <param name="cnpj">cnpj</param>
        /// <param name="dataIni">dataIni</param>
        /// <param name="dataFim">dataFim</param>
        /// <returns>Lista de ConsultaNFSintetico</returns>
        private List<ConsultaNFSintetico> ConsultaGenericaNFCeOnline100(string cnpj, DateTime dataIni, DateTime dataFim)
        {
            List<ConsultaNFSintetico> observableList = null;
            using (MidNotaNfcRules rules = new MidNotaNfcRules(true))
            {
                // The conditions match the NF-e query, in a different order.
                var query = rules.GetNotasNFC(true)
                    .Where(n => n.CnpjCpf.Equals(cnpj) &&
                                 n.NfEmissao >= dataIni                                     
                                 && n.NfEmissao <= dataFim 
                                 && n.CodStatus.Equals("100")
                                 && n.LxStatusNota == 2
                                 && (n.LxTipoAutorizacao != 3 && n.LxTipoAutorizacao != 4));

                // The grouping and ordering are the same as for NF-e, and the rows are also built
                // before rules is disposed.
                observableList = query.GroupBy(t => new { t.LxStatusNota, t.NfSerie })
                     .OrderBy(g => g.Key.NfSerie)
                     .Select(g => new ConsultaNFSintetico
                     {
                         status = g.Key.LxStatusNota,
                         serie = g.Key.NfSerie,
                         total = g.Count()
                     }).ToList();
            }
            return observableList;
        }
    }
}
