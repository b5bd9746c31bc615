/*
 * Two private methods of the partial MID class count authorized notes per series for one CNPJ
 * within an inclusive date range, one for NFe and one for NFCe. Each opens its rules object inside
 * a using block, filters the fetched notes, groups and orders them by series, and projects counts
 * into ConsultaNFSintetico.
 */
using System;
using System.Collections.Generic;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Linq;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.Classes;
using static Beltaro.MID6601.BO.Classes.Util;
using System.IO.Compression;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// Implementação da Camada MID
    /// </summary>
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        /// <summary>
        /// Consulta NFe
        /// </summary>
        /// <param name="cnpj">CNPJ</param>
        /// <param name="dataIni">Data Início</param>
        /// <param name="dataFim">Data Fim</param>
        /// <returns>NFs</returns>
        private List<ConsultaNFSintetico> ConsultaGenericaNFeOffline(string cnpj, DateTime dataIni, DateTime dataFim)
        {
            List<ConsultaNFSintetico> notasNFE = new List<ConsultaNFSintetico>();
            // ToList runs the query inside the using block, so the result is fully built before
            // the rules object is disposed.
            using (MidNotaNfeRules regra = new MidNotaNfeRules(true))
            {
                // Both date bounds are inclusive, and notes authorized as Off or Impressora are
                // dropped. Because only Autorizada notes pass, grouping by status and series gives
                // one group per series: three notes in series 1 and two in series 2 yield two
                // items with totals 3 and 2.
                notasNFE = regra.GetNotasNFe().Where(t => t.CnpjCpf.Equals(cnpj) && t.NfEmissao >= dataIni && t.NfEmissao <= dataFim
                    && t.LxStatusNota == (byte)SituacaoNotaEnum.Autorizada && t.LxTipoAutorizacao != (byte)TipoAutorizacaoEnum.Off && t.LxTipoAutorizacao != (byte)TipoAutorizacaoEnum.Impressora)
                    .GroupBy(t => new { t.LxStatusNota, t.NfSerie })
                    .OrderBy(g => g.Key.NfSerie)
                    .Select(g => new ConsultaNFSintetico { status = g.Key.LxStatusNota, serie = g.Key.NfSerie, total = g.Count() })
                    .ToList();
            }

            // If no note matches, the caller gets an empty list, not null.
            return notasNFE;
        }

        /// <summary>
        /// Consulta NFCe
        /// </summary>
        /// <param name="cnpj">CNPJ</param>
        /// <param name="dataIni">Data Início</param>
        /// <param name="dataFim">Data Fim</param>
        /// <returns>NFs</returns>
        private List<ConsultaNFSintetico> ConsultaGenericaNFCeOffline(string cnpj, DateTime dataIni, DateTime dataFim)
        {
            List<ConsultaNFSintetico> notasNFE = new List<ConsultaNFSintetico>();
            using (MidNotaNfcRules regra = new MidNotaNfcRules(true))
            {
                // Uses the same filter, grouping and ordering as the NFe method, applied to the
                // notes returned by GetNotasNFC(true).
                notasNFE = regra.GetNotasNFC(true).Where(t => t.CnpjCpf.Equals(cnpj) && t.NfEmissao >= dataIni && t.NfEmissao <= dataFim
                    && t.LxStatusNota == (byte)SituacaoNotaEnum.Autorizada && t.LxTipoAutorizacao != (byte)TipoAutorizacaoEnum.Off && t.LxTipoAutorizacao != (byte)TipoAutorizacaoEnum.Impressora)
                    .GroupBy(t => new { t.LxStatusNota, t.NfSerie })
                    .OrderBy(g => g.Key.NfSerie)
                    .Select(g => new ConsultaNFSintetico { status = g.Key.LxStatusNota, serie = g.Key.NfSerie, total = g.Count() })
                    .ToList();
            }

            return notasNFE;
        }
    }
}
