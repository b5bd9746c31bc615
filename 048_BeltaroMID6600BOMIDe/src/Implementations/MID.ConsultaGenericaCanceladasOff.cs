/*
 * Two private methods of the partial MID class count cancelled notes for one CNPJ/CPF and date
 * range, one for NFe and one for NFCe. Each opens a rules object, filters its notes, groups them
 * by status and series, and returns one row per group, sorted by series.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Serialization;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using static Beltaro.MID6601.BO.Classes.Util;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using System.Transactions;
using System.IO.Compression;
using Newtonsoft.Json;
using Beltaro.TCS0101.BO;
using System.Data.Entity;
using System.Security.Cryptography;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    #region Mid

    public partial class MID : InterfaceMID
    {
        #region Métodos

        /// <summary>
        /// Matches CnpjCpf exactly, includes both date ends, and keeps only notes with a non-empty
        /// JustificativaContingencia and CodStatus. Because status is fixed to Cancelada, each
        /// group is in effect one series.
        /// </summary>
        private List<ConsultaNFSintetico> ConsultaGenericaNFeCanceladasOff(string cnpj, DateTime dataIni, DateTime dataFim)
        {
            // Stays null only if the query throws; no matches give an empty list.
            List<ConsultaNFSintetico> result = null;
            using (var rules = new MidNotaNfeRules(true))
            {
                // The query is deferred, so it must be enumerated before rules is disposed at the
                // end of the using block.
                var query = rules.GetNotasNFe()
                    .Where(
                        t =>
                        t.CnpjCpf.Equals(cnpj) &&
                        t.NfEmissao >= dataIni &&
                        t.NfEmissao <= dataFim &&
                        !String.IsNullOrEmpty(t.JustificativaContingencia) &&
                        !String.IsNullOrEmpty(t.CodStatus) &&
                        t.LxStatusNota.Equals((byte)StatusNotaServico.Cancelada))
                    .GroupBy(t => new { status = t.LxStatusNota, serie = t.NfSerie })
                    .OrderBy(g => g.Key.serie);

                // Each group's Count becomes total: for example, three cancelled notes in series 1
                // and two in series 2 give rows (1, 3) and (2, 2).
                result = query.Select(g => new ConsultaNFSintetico { status = g.Key.status, serie = g.Key.serie, total = g.Count() }).ToList();
            }

            return result;
        }

        private List<ConsultaNFSintetico> ConsultaGenericaNFCeCanceladasOff(string cnpj, DateTime dataIni, DateTime dataFim)
        {
            List<ConsultaNFSintetico> result = null;
            using (var rules = new MidNotaNfcRules(true))
            {
                // Uses the same filter and grouping as the NFe method, but reads notes from
                // MidNotaNfcRules.
                var query = rules.GetNotasNFC(true)
                    .Where(
                        t =>
                        t.CnpjCpf.Equals(cnpj) &&
                        t.NfEmissao >= dataIni &&
                        t.NfEmissao <= dataFim &&
                        !String.IsNullOrEmpty(t.JustificativaContingencia) &&
                        !String.IsNullOrEmpty(t.CodStatus) &&
                        t.LxStatusNota.Equals((byte)StatusNotaServico.Cancelada))
                    .GroupBy(t => new { status = t.LxStatusNota, serie = t.NfSerie })
                    .OrderBy(g => g.Key.serie);

                // ToList runs the query while rules is still open.
                result = query.Select(g => new ConsultaNFSintetico { status = g.Key.status, serie = g.Key.serie, total = g.Count() }).ToList();
            }

            return result;
        }
        #endregion Métodos
    }

    #endregion Mid
}
