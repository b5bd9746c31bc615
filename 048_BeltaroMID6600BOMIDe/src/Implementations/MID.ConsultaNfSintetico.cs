/*
 * Builds a per-series summary of the NFe and NFCe notes that one CNPJ issued within a date range,
 * for product 1 (NFe), 2 (NFCe) or 0 (both). For each requested product it groups the notes by
 * status and series. It then fetches per-series counts of online status-100, offline, status-150
 * and offline-cancelled notes through the ConsultaGenerica helpers of this partial class. A
 * two-pass loop walks each product's grouped rows in series order and opens one DadosConsultaNF
 * per series. It fills that item's counters from each group's status and from the matching helper
 * counts, and NFe items always come before NFCe items in the result.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.SEFAZ;
using System.Security.Cryptography;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidPfjDS;
using static Beltaro.MID6601.BO.Classes.Util;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6600.BO;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// Returns an empty list when Produto is not 0, 1 or 2, or when no note matches. The
        /// optional Serie field narrows the output to that one series after grouping.
        /// </summary>
        public IList<DadosConsultaNF> ConsultaNfSintetico(DadosConsultaNF dadosConsulta)
        {
            //Registra no log do servidor
            InsereLogProcessoServidor(39);

            // Collects finished items; NFe series are added first because the summary loop handles
            // index 0 before index 1.
            List<DadosConsultaNF> lstResultado = new List<DadosConsultaNF>();
            // Each list stays null when its product is not requested, and the summary loop uses
            // that null to skip a whole product or a single counter.
            List<ConsultaNFSintetico> consultaNFeSintetico = null;
            List<ConsultaNFSintetico> consultaNFeOnline100 = null;
            List<ConsultaNFSintetico> consultaNFeOffline = null;
            List<ConsultaNFSintetico> consultaNFeCont150 = null;
            List<ConsultaNFSintetico> consultaNFeCanceladas = null;

            List<ConsultaNFSintetico> consultaNFCe = null;
            List<ConsultaNFSintetico> consultaNFSintetico = null;
            List<ConsultaNFSintetico> consultaNFCeOnline100 = null;
            List<ConsultaNFSintetico> consultaNFCeOffline = null;
            List<ConsultaNFSintetico> consultaNFCeCont150 = null;
            List<ConsultaNFSintetico> consultaNFCeCanceladas = null;

            // A date string that fails to parse leaves the value at DateTime.MinValue, so an
            // unparsable DataInicial puts no lower bound on the range.
            DateTime.TryParse(dadosConsulta.DataInicial, out var dataIni);
            DateTime.TryParse(dadosConsulta.DataFinal, out var dataFim);
            var fimDia = new TimeSpan(23, 59, 59);
            // A DataFinal parsed at midnight becomes 23:59:59 of the same day, so notes emitted
            // during that day still pass the <= test; an unparsable DataFinal ends the range at
            // 23:59:59 of DateTime.MinValue's day, so no note matches.
            dataFim = dataFim.Date + fimDia;

            // The group identifier from the CNPJ's registry record is passed to GetNotaNFeCont and
            // GetNotaNFCCont together with the CNPJ and dates.
            int idGpecon = 0;
            using (MidPfjRules regraPfj = new MidPfjRules())
            {
                var pfjInformado = regraPfj.GetPfj(new MidPfj { CnpjCpf = dadosConsulta.CNPJ });
                idGpecon = pfjInformado.IdGpecon;
            }

            // Produto 0 runs both this NFe block and the NFCe block below.
            if (dadosConsulta.Produto.Equals(1) || dadosConsulta.Produto.Equals(0))
            {
                //Retorno de dados referentes a NFe

                using (MidNotaNfeRules regraNotaNfe = new MidNotaNfeRules())
                {
                    //Consulta a lista de informações de notas NFe
                    consultaNFeSintetico =
                        regraNotaNfe.GetNotaNFe().Where(
                                t => t.CnpjCpf == dadosConsulta.CNPJ && t.NfEmissao >= dataIni &&
                                     t.NfEmissao <= dataFim)
                            .GroupBy(g => new { g.LxStatusNota, g.NfSerie })
                            .OrderBy(g => g.Key.NfSerie)
                            .ThenBy(g => g.Key.LxStatusNota)
                            .Select(g => new global::Beltaro.MID6601.BO.Classes.Util.ConsultaNFSintetico
                            {
                                // Sorting by series and then by status keeps every group of one
                                // series adjacent, which the summary loop needs to build a single
                                // item per series; groups for series "1" with statuses 3 and 2 and
                                // series "2" with status 2 come out as ("1",2), ("1",3), ("2",2).
                                status = g.Key.LxStatusNota,
                                serie = g.Key.NfSerie,
                                total = g.Count()
                            }).ToList();

                    #region Validação

                    var listaNFesOnline =
                        regraNotaNfe.GetNotaNFe()
                            .Where(
                                t =>
                                    t.CnpjCpf == dadosConsulta.CNPJ &&
                                    t.NfEmissao >= dataIni &&
                                    t.NfEmissao <= dataFim &&
                                    t.CodStatus.Equals("100") &&
                                    t.LxStatusNota.Equals((byte)2))
                            .GroupBy(g => new { g.LxStatusNota, g.NfSerie })
                            .OrderBy(g => g.Key.NfSerie)
                            .Select(g => new global::Beltaro.MID6601.BO.Classes.Util.ConsultaNFSintetico
                            {
                                status = g.Key.LxStatusNota,
                                serie = g.Key.NfSerie,
                                total = g.Count()
                            })
                            .ToList();
                    #endregion
                }

                using (MidNotaNfeRules regraNotaNfeCont = new MidNotaNfeRules())
                {
                    var listaNFesOffline = regraNotaNfeCont.GetNotaNFeCont(dadosConsulta.CNPJ, idGpecon, dataIni, dataFim);
                    // Keeps only rows whose ModalidadeOperacao reads "offline" in any letter case,
                    // grouped by series alone, so each total counts every such row of that series
                    // whatever its status.
                    consultaNFeOffline = listaNFesOffline.Where(t => t.ModalidadeOperacao.ToLower() == "offline").GroupBy(g => new { g.NfSerie })
                       .OrderBy(g => g.Key.NfSerie)
                       .Select(g => new global::Beltaro.MID6601.BO.Classes.Util.ConsultaNFSintetico
                       {
                           serie = g.Key.NfSerie,
                           total = g.Count()
                       }).ToList();

                }
                // These helpers take the same CNPJ and date range and return per-series totals,
                // which the summary loop matches to each series by serie.
                consultaNFeOnline100 = ConsultaGenericaNFeOnline100(dadosConsulta.CNPJ, dataIni, dataFim);
                consultaNFeOffline = ConsultaGenericaNFeOffline(dadosConsulta.CNPJ, dataIni, dataFim);
                consultaNFeCont150 = ConsultaGenericaNFe150(dadosConsulta.CNPJ, dataIni, dataFim);
                consultaNFeCanceladas = ConsultaGenericaNFeCanceladasOff(dadosConsulta.CNPJ, dataIni, dataFim);
            }

            // Mirrors the NFe block, using the MidNotaNfcRules queries in place of the NFe ones.
            if (dadosConsulta.Produto.Equals(2) || dadosConsulta.Produto.Equals(0))
            {
                //Retorno de dados referentes a NFCe
                using (MidNotaNfcRules regraNotaNfc = new MidNotaNfcRules())
                {
                    //Consulta a lista de informações de notas NFCe
                    consultaNFCe = regraNotaNfc.GetNotasNFC()
                        .Where(
                            t => t.CnpjCpf == dadosConsulta.CNPJ && t.NfEmissao >= dataIni &&
                                 t.NfEmissao <= dataFim)
                        .GroupBy(g => new { g.LxStatusNota, g.NfSerie })
                        .OrderBy(g => g.Key.NfSerie)
                        .ThenBy(g => g.Key.LxStatusNota)
                        .Select(g => new global::Beltaro.MID6601.BO.Classes.Util.ConsultaNFSintetico
                        {
                            status = g.Key.LxStatusNota,
                            serie = g.Key.NfSerie,
                            total = g.Count()
                        }).ToList();


                    #region Validação

                    var listaNFCesOnline =
                        regraNotaNfc.GetNotasNFC()
                            .Where(
                                t =>
                                    t.CnpjCpf == dadosConsulta.CNPJ &&
                                    t.NfEmissao >= dataIni &&
                                    t.NfEmissao <= dataFim &&
                                    t.CodStatus.Equals("100") &&
                                    t.LxStatusNota.Equals((byte)2))
                            .GroupBy(g => new { g.LxStatusNota, g.NfSerie })
                            .OrderBy(g => g.Key.NfSerie)
                            .Select(g => new global::Beltaro.MID6601.BO.Classes.Util.ConsultaNFSintetico
                            {
                                status = g.Key.LxStatusNota,
                                serie = g.Key.NfSerie,
                                total = g.Count()
                            })
                            .ToList();

                    #endregion
                }


                using (MidNotaNfcRules regraNotaNfc = new MidNotaNfcRules())
                {
                    var lstNFCOffline = regraNotaNfc.GetNotaNFCCont(dadosConsulta.CNPJ, idGpecon, dataIni, dataFim);
                    // Applies the same offline filter and per-series grouping as the NFe block.
                    consultaNFCeOffline = lstNFCOffline.Where(t => t.ModalidadeOperacao.ToLower() == "offline").GroupBy(g => new { g.NfSerie })
                       .OrderBy(g => g.Key.NfSerie)
                       .Select(g => new global::Beltaro.MID6601.BO.Classes.Util.ConsultaNFSintetico
                       {
                           serie = g.Key.NfSerie,
                           total = g.Count()
                       }).ToList();
                }
                // These are the NFCe counterparts of the per-series helper counts fetched for NFe.
                consultaNFCeOnline100 = ConsultaGenericaNFCeOnline100(dadosConsulta.CNPJ, dataIni, dataFim);
                consultaNFCeOffline = ConsultaGenericaNFCeOffline(dadosConsulta.CNPJ, dataIni, dataFim);
                consultaNFCeCont150 = ConsultaGenericaNFCe150(dadosConsulta.CNPJ, dataIni, dataFim);
                consultaNFCeCanceladas = ConsultaGenericaNFCeCanceladasOff(dadosConsulta.CNPJ, dataIni, dataFim);
            }

            // Index 0 summarizes NFe into items with Produto 1, and index 1 summarizes NFCe into
            // items with Produto 2.
            for (int i = 0; i < 2; i++)
            {
                List<ConsultaNFSintetico> consultaOnline100;
                List<ConsultaNFSintetico> consultaOffline;
                List<ConsultaNFSintetico> consultaCont150;
                List<ConsultaNFSintetico> consultaCanceladas;

                if (i == 0)
                {
                    consultaNFSintetico = consultaNFeSintetico;
                    consultaOnline100 = consultaNFeOnline100;
                    consultaOffline = consultaNFeOffline;
                    consultaCont150 = consultaNFeCont150;
                    consultaCanceladas = consultaNFeCanceladas;
                }
                else
                {
                    consultaNFSintetico = consultaNFCe;
                    consultaOnline100 = consultaNFCeOnline100;
                    consultaOffline = consultaNFCeOffline;
                    consultaCont150 = consultaNFCeCont150;
                    consultaCanceladas = consultaNFCeCanceladas;
                }

                // Series boundaries are found by comparing each group's serie with the last one
                // seen, starting from an empty string.
                var serieAtual = "";
                if (consultaNFSintetico != null)
                {
                    if (!string.IsNullOrEmpty(dadosConsulta.Serie))
                    {
                        // Only the grouped rows are filtered here; the helper lists are read later
                        // by series, so only the kept series ever reach them.
                        consultaNFSintetico = consultaNFSintetico.Where(x => x.serie == dadosConsulta.Serie).ToList();
                    }

                    DadosConsultaNF itemRetorno = null;
                    foreach (var item in consultaNFSintetico)
                    {
                        // A new series closes the previous item, adds it to the result and opens a
                        // fresh one. For groups ("1", status 2, total 10), ("1", 3, 2) and ("2",
                        // 2, 5), this gives series 1 with Autorizadas 10 and Rejeitadas 2, then
                        // series 2 with Autorizadas 5.
                        if (serieAtual != item.serie)
                        {
                            serieAtual = item.serie;
                            if (itemRetorno != null)
                                lstResultado.Add(itemRetorno);

                            // Each item repeats the request's CNPJ and its original date strings,
                            // not the adjusted dates; its counters are left for the status cases
                            // below to set.
                            itemRetorno = new DadosConsultaNF
                            {
                                CNPJ = dadosConsulta.CNPJ,
                                Produto = i == 0 ? 1 : 2,
                                DataInicial = dadosConsulta.DataInicial,
                                DataFinal = dadosConsulta.DataFinal,
                                Serie = serieAtual,
                                Mensagem = "Ok",
                            };
                        }
                        // Each group carries one status, so each case sets the counter for that
                        // status; a status not listed leaves the item unchanged.
                        switch (item.status)
                        {
                            case 2:   //NFe/NFCe autorizadas

                                // Autorizadas counts every status-2 note of the series, while the
                                // fields below come from the separate helper queries.
                                itemRetorno.Autorizadas = item.total;

                                // Each lookup by series takes the first matching total, or the
                                // type's default value when the helper list has no row for this
                                // series.
                                if (consultaOnline100 != null)
                                    itemRetorno.AutorizadasOnline = consultaOnline100.Where(y => y.serie == item.serie).Select(y => y.total).FirstOrDefault();

                                if (consultaOffline != null)
                                    itemRetorno.AutorizadasOffline = consultaOffline.Where(y => y.serie == item.serie).Select(y => y.total).FirstOrDefault();

                                if (consultaCont150 != null)
                                {
                                    itemRetorno.AutorizadasForaPrazo = consultaCont150.Where(y => y.serie == item.serie).Select(y => y.total).FirstOrDefault();
                                    // SemProtocolo is given the same count as
                                    // AutorizadasForaPrazo.
                                    itemRetorno.SemProtocolo = itemRetorno.AutorizadasForaPrazo;
                                }
                                break;

                            case 3:    //NFe/NFCe rejeitadas
                                itemRetorno.Rejeitadas = item.total;
                                break;

                            case 4:    //NFe/NFCe canceladas
                                itemRetorno.Canceladas = item.total;
                                // The offline cancellations for the series come from the helper
                                // list and are stored beside the total cancelled count.
                                if (consultaCanceladas != null)
                                    itemRetorno.CanceladasOff = consultaCanceladas.Where(y => y.serie == item.serie).Select(y => y.total).FirstOrDefault();
                                break;

                            case 5:  //NFe/NFCe inutilizadas
                                itemRetorno.Inutilizadas = item.total;
                                break;

                            case 6:     //NFe/NFCe denegadas
                                itemRetorno.Denegadas = item.total;
                                break;

                            case 8:
                            case 9:
                            case 10:
                                // Statuses 8, 9 and 10 arrive as separate groups of one series, so
                                // they are added together; totals 3, 1 and 2 give Contingencia 6.
                                itemRetorno.Contingencia += item.total;
                                break;
                        }
                    }
                    // The last series has no following series to close it, so it is added here;
                    // this is skipped when no grouped row remains after the series filter.
                    if (itemRetorno != null)
                        lstResultado.Add(itemRetorno);
                }
            }

            return lstResultado;
        }
    }
}
