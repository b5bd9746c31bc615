/*
 * Answers three MIDe queries on the partial MID class: activation dates by document and product,
 * the SEFAZ status table with client-side indicator codes, and per-series counts of issued notes
 * for a CNPJ and period. Each public method first logs its own process code through
 * InsereLogProcessoServidor and then opens a rules or domain service in a using block for the data
 * it needs. ConsultaAtivacoes and ConsultaFechamento return lists of DTOs. Consulta_Status_Sefaz
 * returns its list as JSON compressed into RetornoPadrao.XmlCompactado. Dates arrive as strings
 * and are widened so the final day is covered up to its end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using static Beltaro.MID6601.BO.Classes.Util;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.Comunicacao;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// Classe Implementacao interface de contrato do MID
    /// </summary>    
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// Médoto para consultar as ativações pelo MIDe
        /// </summary>
        /// <param name="dadosConsulta"></param>
        public IList<DadosRetornoAtivacao> ConsultaAtivacoes(DadosConsultaAtivacao dadosConsulta)
        {
            // Process code 40 identifies this query in the server process log, just as 41 and 57
            // do for the other two public methods.
            this.InsereLogProcessoServidor(40);

            var retorno = new List<DadosRetornoAtivacao>();

            var dataIni = DateTime.Now;
            var dataFim = DateTime.Now;
            var erroFormatoData = false;

            // Each date is tried with slashes first and then with dashes, so both 2024/05/10 and
            // 2024-05-10 are accepted; null is passed as the provider, so the current culture
            // applies.
            if (!DateTime.TryParseExact(dadosConsulta.DataInicial, "yyyy/MM/dd", null, System.Globalization.DateTimeStyles.None, out dataIni) && !DateTime.TryParseExact(dadosConsulta.DataInicial, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out dataIni))
            {
                erroFormatoData = true;
            }

            if (!DateTime.TryParseExact(dadosConsulta.DataFinal, "yyyy/MM/dd", null, System.Globalization.DateTimeStyles.None, out dataFim) && !DateTime.TryParseExact(dadosConsulta.DataFinal, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out dataFim))
            {
                erroFormatoData = true;
            }

            // A bad date does not throw; the caller gets a list whose single item carries only the
            // error message, with no CNPJ or date.
            if (erroFormatoData)
            {
                retorno.Add(new DadosRetornoAtivacao() { Mensagem = "Data no formato inválido! Formatos válidos (yyyy/MM/dd | yyyy-MM-dd)" });
                return retorno;
            }

            // AddTicks(-1) after moving to the next midnight gives 23:59:59.9999999 on the final
            // day, and both TipoData branches below compare against this bound.
            dataFim = dataFim.Date.AddDays(1).AddTicks(-1);

            using (var rules = new MidPfjRules())
            {
                // The product is passed to the rules here, and each returned group is still
                // checked against it in the loop below.
                var cnpjsDatas = rules.BuscaCnpjsDatas(dadosConsulta.Produto);

                foreach (var consulta in cnpjsDatas)
                {
                    // A requested Produto of 0 acts as a wildcard and accepts every group; any
                    // other value accepts only groups with that exact product.
                    if (consulta.Produto == dadosConsulta.Produto || dadosConsulta.Produto.Equals(0))
                    {
                        // TipoData is compared with the enum member's GetHashCode value; if it
                        // matches neither DataCadastro nor DataAtivacao, nothing is added and an
                        // empty list is returned.
                        if (dadosConsulta.TipoData.Equals(TipoDataConsultaAtivacao.DataCadastro.GetHashCode()))
                        {
                            // dataFim is moved to the last instant of the final day, so rows with
                            // any time on that day fall inside the range; for example,
                            // 2024/05/10 14:00 is included when DataFinal is 2024/05/10.
                            foreach (var x in consulta.cadastrosDatas.Where(x => x.DataCadastro.Value >= dataIni && x.DataCadastro.Value <= dataFim))
                            {
                                retorno.Add(new DadosRetornoAtivacao()
                                {
                                    CNPJ_CPF = x.CNPJ,
                                    DataHora = x.DataCadastro.HasValue ? x.DataCadastro.Value.ToString("yyyy/MM/dd HH:mm:ss") : null,
                                    Produto = x.Produto,
                                    Mensagem = "Ok"
                                });
                            }

                            // This runs once per matching group and rebuilds the whole accumulated
                            // list, including rows from earlier groups, with Produto set to 0.
                            // Distinct then uses DadosRetornoAtivacao's own equality, so whether
                            // repeated CNPJ and date rows collapse depends on that type.
                            retorno = retorno.Select(x => new DadosRetornoAtivacao()
                            {
                                CNPJ_CPF = x.CNPJ_CPF,
                                DataHora = x.DataHora,
                                Mensagem = x.Mensagem,
                                Produto = 0
                            }).Distinct().ToList();
                        }

                        else if (dadosConsulta.TipoData.Equals(TipoDataConsultaAtivacao.DataAtivacao.GetHashCode()))
                        {
                            // Rows without an activation date are dropped before the range test,
                            // so Value is safe in the next filter. Unlike the registration branch,
                            // Produto is kept and no Distinct is applied.
                            var listaDatasNuladas = consulta.cadastrosDatas.Where(x => x.DataAtivacao.HasValue);

                            foreach (var x in listaDatasNuladas.Where(y => y.DataAtivacao.Value >= dataIni && y.DataAtivacao.Value <= dataFim))
                            {
                                retorno.Add(new DadosRetornoAtivacao()
                                {
                                    CNPJ_CPF = x.CNPJ,
                                    DataHora = x.DataAtivacao.HasValue ? x.DataAtivacao.Value.ToString("yyyy/MM/dd HH:mm:ss") : null,
                                    Produto = x.Produto,
                                    Mensagem = "Ok"
                                });
                            }
                        }
                    }
                }
            }

            // The result holds only "Ok" rows, or it is empty when no group or date falls inside
            // the range.
            return retorno;
        }

        /// <summary>
        /// Consulta se há notas e retorna a quantidade
        /// </summary>
        /// <param name="sProduto"></param>
        /// <returns>Quantidade de notas</returns>
        private int Quantidade_Notas(string sProduto)
        {
            // Passes the product straight to the util helper with false as its second argument and
            // returns its count unchanged.
            int iQtdeNotas = util.QuantidadeNotasProduto(sProduto, false);

            return iQtdeNotas;
        }

        /// <summary>
        /// Médoto para consultar os status da Sefaz pelo MIDe
        /// </summary>
        /// <param name="dadosConsulta"></param>
        public RetornoPadrao Consulta_Status_Sefaz(StatusSefaz dadosConsulta)
        {
            // Indicators are built as A, R, EC, CPC, EN or E for each status code and sent back
            // compressed.
            this.InsereLogProcessoServidor(41);

            var lista = new List<StatusSefaz>();
            StatusSefaz transp = null;
            string sDados = "";
            bool bConsultaBanco = true;

            try
            {
                using (var rules = new MidStatusSefazDSDomainService())
                {
                    rules.IsSecure = true;

                    // Only the five columns used below are projected; rows are ordered by code so
                    // the returned JSON follows the table order.
                    var consultaStatusSefaz = rules.GetMidStatusSefaz()
                                                    .OrderBy(f => f.CodStatusSefaz)
                                                    .Select(f => new
                                                    {
                                                        f.CodStatusSefaz,
                                                        f.DescrStatusSefaz,
                                                        f.IndicaAprovado,
                                                        f.IndicaContingencia,
                                                        f.IndicaRejeicao
                                                    }).ToList();

                    foreach (var item in consultaStatusSefaz)
                    {
                        transp = new StatusSefaz();
                        transp.cStat = item.CodStatusSefaz;
                        transp.Descricao = item.DescrStatusSefaz;
                        transp.Data_Ultima_Consulta = null;
                        
                        // IndicaAprovado takes precedence over IndicaRejeicao; a row with neither
                        // flag falls back to EC.
                        if (item.IndicaAprovado)
                            transp.Indicador_Autorizacao = "A";
                        else if (item.IndicaRejeicao)
                            transp.Indicador_Autorizacao = "R";
                        else
                            transp.Indicador_Autorizacao = "EC";

                        // Cancel/inutilization and consultation start as copies of the
                        // authorization indicator, and the overrides below may change them.
                        transp.Indicador_Canc_Inut = transp.Indicador_Autorizacao;
                        transp.Indicador_Consulta = transp.Indicador_Autorizacao;

                        // For codes 999 and 656, only authorization and cancel/inutilization are
                        // overridden; Indicador_Consulta keeps the value derived from the table
                        // flags.
                        if (item.CodStatusSefaz == "999" || item.CodStatusSefaz == "656")
                        {
                            transp.Indicador_Autorizacao = "CPC";
                            transp.Indicador_Canc_Inut = "EN";
                        }

                        // For any code containing M, the table flags are ignored. The indicator
                        // defaults to R, is set to A or EC for the listed codes, and is then
                        // copied to the other two indicators; M0020 alone gets the three mixed
                        // values.
                        if (item.CodStatusSefaz.Contains("M"))
                        {
                            transp.Indicador_Autorizacao = "R";

                            if (item.CodStatusSefaz == "M0009" || item.CodStatusSefaz == "M0057" || item.CodStatusSefaz == "M0058")
                                transp.Indicador_Autorizacao = "A";

                            if (item.CodStatusSefaz == "M0014" || item.CodStatusSefaz == "M0015" || item.CodStatusSefaz == "M0022" ||
                                item.CodStatusSefaz == "M0034" || item.CodStatusSefaz == "M0045" || item.CodStatusSefaz == "M0050")
                                transp.Indicador_Autorizacao = "EC";

                            transp.Indicador_Canc_Inut = transp.Indicador_Autorizacao;
                            transp.Indicador_Consulta = transp.Indicador_Autorizacao;

                            if (item.CodStatusSefaz == "M0020")
                            {
                                transp.Indicador_Autorizacao = "CPC";
                                transp.Indicador_Canc_Inut = "EN";
                                transp.Indicador_Consulta = "EC";
                            }
                        }

                        // The flag drops to false after the first row, so only the first table row
                        // carries the query timestamp. Later rows keep null, which the serializer
                        // omits.
                        if (bConsultaBanco)
                        {
                            transp.Data_Ultima_Consulta = DateTime.Now.ToString();
                            bConsultaBanco = false;
                        }

                        lista.Add(transp);
                    }
                }

                // Adicionando as mensagens variáveis, que não estão na tabela, "M9999" apenas nomeei assim para ref.
                transp = new StatusSefaz();
                // This entry is appended after the table rows, outside the using block, so it
                // follows every successful read.
                transp.cStat = "M9999";
                transp.Descricao = "Mensagem variável";
                transp.Data_Ultima_Consulta = null;
                transp.Indicador_Autorizacao = "CPC";
                transp.Indicador_Canc_Inut = "EN";
                transp.Indicador_Consulta = "EC";
                lista.Add(transp);
            }
            catch (Exception ex)
            {
                // On a failure, the entries collected so far stay in the list and an E entry
                // holding the full exception text is appended, so the caller still receives a
                // list.
                transp = new StatusSefaz();
                transp.Indicador_Autorizacao = "E";
                transp.Descricao = ex.ToString();
                lista.Add(transp);

                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Consulta_Status_Sefaz", "Erro", ex.ToString(), true, "", "");
            }

            try
            { 
                // Serializing with NullValueHandling.Ignore drops null fields such as
                // Data_Ultima_Consulta. If serialization or compression throws, the exception is
                // swallowed and sDados keeps its empty string.
                sDados = utilcomunicacao.EncodeToZIP(Newtonsoft.Json.JsonConvert.SerializeObject(lista, new Newtonsoft.Json.JsonSerializerSettings
                { NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore }));
            }
            catch { }

            // The compressed JSON is returned in XmlCompactado, and no other field is set.
            return new RetornoPadrao() { XmlCompactado = sDados };
        }

        /// <summary>
        /// Médoto para consultar as notas emitidas
        /// </summary>
        /// <param name="dadosConsulta"></param>
        public IList<DadosConsultaFechamento> ConsultaFechamento(DadosConsultaFechamento dadosConsulta)
        {
            this.InsereLogProcessoServidor(57);

            var retorno = new List<DadosConsultaFechamento>();
            List<ConsultaNFSintetico> consulta = null;
            List<ConsultaNFSintetico> consultaSAT = null;
            List<ConsultaNFSintetico> consultaMFe = null;
            List<MidNotaNfcRules.ConsultaNInicialFinal> nGMax = null;

            // Unlike ConsultaAtivacoes, only the dash format is accepted here, and ParseExact
            // throws FormatException on any other input.
            DateTime dtIni = DateTime.ParseExact(dadosConsulta.DataInicial, "yyyy-MM-dd", null);
            DateTime dtFim = DateTime.ParseExact(dadosConsulta.DataFinal, "yyyy-MM-dd", null);
            // dtFim becomes 23:59:59 on the final day, so 2024-05-10 is searched up to 2024-05-10
            // 23:59:59.
            TimeSpan ts = new TimeSpan(23, 59, 59);
            dtFim = dtFim.Date + ts;
            string id = "59";

            using (var rules = new MidNotaNfcRules(true))
            {
                #region PROCESSA_NFCE

                // SAT notes are grouped by status and series into one row per pair with its count;
                // for example, five notes of series 1 with status 17 become {status 17, serie 1,
                // total 5}.
                consultaSAT = rules.GetNotaPorModelo(id, MidNotaNfcRules.StatusSAT.SAT, dadosConsulta.CNPJ, dtIni, dtFim, true).GroupBy(t => new
                                                                                 {
                                                                                    t.LxStatusNota,
                                                                                    t.NfSerie
                                                                                        
                                                                                }).OrderBy(g => g.Key.NfSerie)
                                                                                  .ThenBy(g => g.Key.LxStatusNota)
                                                                                  .Select(g => new ConsultaNFSintetico
                                                                                  {
                                                                                      status = g.Key.LxStatusNota,
                                                                                      serie = g.Key.NfSerie,
                                                                                      total = g.Count()
                                                                                  }).ToList();
                #endregion

                #region PROCESSA_NFCE-MFe

                // Same grouping as above for the MFE source, with the same id, CNPJ and dates, so
                // both lists have matching shapes.
                consultaMFe = rules.GetNotaPorModelo(id, MidNotaNfcRules.StatusSAT.MFE, dadosConsulta.CNPJ, dtIni, dtFim, true).GroupBy(t => new
                                                                                {
                                                                                    t.LxStatusNota,
                                                                                    t.NfSerie

                                                                                }).OrderBy(g => g.Key.NfSerie)
                                                                                  .ThenBy(g => g.Key.LxStatusNota)
                                                                                  .Select(g => new ConsultaNFSintetico
                                                                                  {
                                                                                      status = g.Key.LxStatusNota,
                                                                                      serie = g.Key.NfSerie,
                                                                                      total = g.Count()
                                                                                  }).ToList();

                #endregion

                //PEGA NFNS MAXIMA E MINIMA
                nGMax = rules.GetNotaMaximaMinima(dadosConsulta.CNPJ, dtIni, dtFim, true);

                // Union removes items that ConsultaNFSintetico's equality treats as equal. Sorting
                // by series is required because the loop below starts a new result whenever the
                // series changes.
                consulta = consultaSAT.Union(consultaMFe).OrderBy(x => x.serie)
                                                  .ThenBy(x => x.status).ToList();
            }

            var serie = "";
            if (consulta != null)
            {
                //FILTRA SERIE
                if (!string.IsNullOrEmpty(dadosConsulta.Serie))
                {
                    // The series filter is applied after the query, on the grouped rows, so nGMax
                    // still holds limits for every series.
                    consulta = consulta.Where(x => x.serie.Equals(dadosConsulta.Serie)).ToList<ConsultaNFSintetico>();
                }

                DadosConsultaFechamento dadosConsultaFechamento = null;
                foreach (var o in consulta)
                {
                    // Control break: when the series changes, the finished result for the previous
                    // series is stored before a new one is started.
                    if (serie != o.serie)
                    {
                        serie = o.serie;
                        if (dadosConsultaFechamento != null)
                        {
                            retorno.Add(dadosConsultaFechamento);
                        }

                        using (var rules = new MidNotaNfcRules(true))
                        {
                            // nInicial and nFinal come from the first nGMax entry with the same
                            // series; if none exists, FirstOrDefault yields the default value
                            // before the cast.
                            dadosConsultaFechamento = new DadosConsultaFechamento
                            {
                                CNPJ = dadosConsulta.CNPJ,
                                DataInicial = dadosConsulta.DataInicial,
                                DataFinal = dadosConsulta.DataFinal,
                                Serie = serie,
                                nInicial = (int)nGMax.Where(x => x.serie.Equals(serie)).Select(s => s.nInicial).FirstOrDefault(),
                                nFinal = (int)nGMax.Where(x => x.serie.Equals(serie)).Select(s => s.nFinal).FirstOrDefault(),
                                Mensagem = "Ok"
                            };
                        }
                    }

                    // Status codes outside both groups are counted in neither total. Example: rows
                    // (1,17,5), (1,19,2) and (2,18,3) give series 1 with Autorizadas 5 and
                    // Canceladas 2, and series 2 with Autorizadas 3.
                    switch (o.status)
                    {
                        //AUTORIZADAS NUMERACAO 17, 18, 21, 23
                        case 17:
                        case 18:
                        case 21:
                        case 23:
                            dadosConsultaFechamento.Autorizadas += o.total;
                            break;
                        //CANCELADAS NUMERACAO 19, 20, 22, 24
                        case 19:
                        case 20:
                        case 22:
                        case 24:
                            dadosConsultaFechamento.Canceladas += o.total;
                            break;
                    }
                }

                // The loop only stores a series when the next one starts, so the last series is
                // added here; with no rows the list stays empty.
                if (dadosConsultaFechamento != null)
                {
                    retorno.Add(dadosConsultaFechamento);

                }
            }

            return retorno;
        }
    }
}
