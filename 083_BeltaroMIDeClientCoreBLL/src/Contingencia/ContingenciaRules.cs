/*
 * Decides whether a note may be issued with a given series in online or offline mode, based on two
 * emitter flags. One flag says whether the state uses dedicated contingency series; the other says
 * whether offline notes must identify the recipient. The constructor copies both flags. Only when
 * at least one is set does it parse the allowed series and load the status_sefaz rows for M0084,
 * M0085 and M0086. PermiteEmitirNota returns null when issuing is allowed, or a RetornoPadrao
 * built from the matching status row when it is not.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL.Contingencia
{
    public class ContingenciaRules
    {
        #region Constantes erro
        /// <summary>
        /// Meanings as PermiteEmitirNota uses them: M0084 rejects an offline note outside the
        /// contingency series, M0085 rejects an offline note with no recipient, and M0086 rejects
        /// an online note inside the contingency series.
        /// </summary>
        private const string _M0084_OFFLINE = "M0084";

        private const string _M0085_EXIGE_DESTINATARIO = "M0085";

        private const string _M0086_ONLINE = "M0086";
        #endregion

        #region Variaveis
        private readonly ClientCoreDBContext _db;

        private EmissorPrincipalBLL _emissorPrincipalBLL;
        private emitBLL _emitBLL;
        private status_sefazBLL _statusSefazBLL;

        private DadosEmissor dadosEmissorPrincipal;
        private IList<string> errosMidParaConsulta;

        private bool exigeIdentificacaoDestinatarioContingencia;
        private IList<string> listaSerieContingencia;
        private IList<status_sefaz> listaStatusSefazErrosContingencia;
        private string ufEmissor;

        private bool ufUtilizaSerieContingencia;
        /// <summary>
        /// Only Offline is tested by value; the series check treats any other value as online.
        /// </summary>
        public enum TipoEmissao : byte {
            Online = 0x01,
            Offline = 0x02
        }
        #endregion

        public ContingenciaRules(DadosEmissor dadosEmissor, ClientCoreDBContext db)
        {
            _db = db;
            _statusSefazBLL = new status_sefazBLL(_db);
            _emitBLL = new emitBLL(_db);
            _emissorPrincipalBLL = new EmissorPrincipalBLL(_db);
            ConstructorForClass(dadosEmissor);
        }

        /// <summary>
        /// A null flag counts as false. With both flags false the series list and status rows stay
        /// null, and PermiteEmitirNota then returns null without reading them.
        /// </summary>
        private void ConstructorForClass(DadosEmissor dadosEmissor)
        {
            dadosEmissorPrincipal = dadosEmissor;
            ufUtilizaSerieContingencia = dadosEmissor.UFUtilizaSerieContingencia.HasValue ? dadosEmissor.UFUtilizaSerieContingencia.Value : false;
            exigeIdentificacaoDestinatarioContingencia = dadosEmissor.ExigeIdentificacaoDestinatarioContingencia.HasValue ? dadosEmissor.ExigeIdentificacaoDestinatarioContingencia.Value : false;
            if (ufUtilizaSerieContingencia || exigeIdentificacaoDestinatarioContingencia)
            {
                errosMidParaConsulta = GetErrosMidParaConsulta();
                ufEmissor = dadosEmissor.UF;
                listaSerieContingencia = GetListaSerieContingencia(dadosEmissor.SerieContingencia);
                listaStatusSefazErrosContingencia = GetListaStatusSefazErrosContingencia();
            }
        }

        /// <summary>
        /// When a caller passes no values, parametros is an empty array rather than null, so
        /// string.Format still runs. A description with a placeholder then throws FormatException.
        /// </summary>
        private RetornoPadrao GeraErroParaContingencia(string cStat, string xMotivo, params string[] parametros)
        {
            RetornoPadrao retorno = new RetornoPadrao()
            {
                cStat = cStat,
                xMotivo = xMotivo
            };

            if (parametros != null)
                retorno.xMotivo = string.Format(retorno.xMotivo, parametros);

            return retorno;
        }


        private DadosEmissor GetDadosEmissorPrincipal()
        {
            DadosEmissor dadosEmissor = null;
            var emitPadrao = _emitBLL.GetEmitByCNPJ(_emissorPrincipalBLL.GetEmissorPrincipal().CNPJ);
            if (emitPadrao != null)
            {
                dadosEmissor = (DadosEmissor)System.Text.Json.JsonSerializer.Deserialize(emitPadrao.dadosEmissor, typeof(DadosEmissor));
            }
            return dadosEmissor;
        }

        private IList<string> GetErrosMidParaConsulta()
        {
            var erros = new List<string>
                {
                    _M0084_OFFLINE,
                    _M0085_EXIGE_DESTINATARIO,
                    _M0086_ONLINE
                };
            return erros;
        }

        /// <summary>
        /// A hyphen marks an inclusive numeric range; anything else is split on commas. "1-3" gives
        /// "1", "2", "3", and "1,5,9" gives "1", "5", "9". Only the first two range parts are read,
        /// and a start above the end gives an empty list. List items are not trimmed, so "1, 5"
        /// yields " 5", which does not match series "5". Non-numeric or missing bounds throw, and
        /// the exception reaches the constructor.
        /// </summary>
        private IList<string> GetListaSerieContingencia(string serieContingencia)
        {
            IList<string> listaSerie = new List<string>();
            bool ehIntervalo = false;
            char charSeparacao = '-';

            try
            {

                // Gives an empty list when only the recipient flag is set.
                if (ufUtilizaSerieContingencia && !string.IsNullOrEmpty(serieContingencia))
                {
                    if (serieContingencia.Contains(charSeparacao))
                    {
                        ehIntervalo = true;
                    }
                    else
                    {
                        ehIntervalo = false;
                        charSeparacao = ',';
                    }

                    string[] arraySerie = serieContingencia.Split(charSeparacao);

                    if (ehIntervalo)
                    {
                        var serieInicial = int.Parse(arraySerie[0]);
                        var serieFinal = int.Parse(arraySerie[1]);
                        for (var i = serieInicial; i <= serieFinal; i++)
                        {
                            listaSerie.Add(i.ToString());
                        }
                    }
                    else
                    {
                        foreach (var serie in arraySerie)
                        {
                            listaSerie.Add(serie);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return listaSerie;
        }

        /// <summary>
        /// Loads the three status rows in one query and then drops the status_sefaz helper, so it
        /// can run only once per instance. The constructor is its only caller.
        /// </summary>
        private IList<status_sefaz> GetListaStatusSefazErrosContingencia()
        {
            IList<status_sefaz> listaStatusSefaz = new List<status_sefaz>();

            if (errosMidParaConsulta != null && errosMidParaConsulta.Any())
            {
                listaStatusSefaz = _statusSefazBLL.GetAllWithWhere(x => errosMidParaConsulta.Contains(x.cod_status_sefaz));
                _statusSefazBLL = null;
            }

            return listaStatusSefaz;
        }

        /// <summary>
        /// Returns null for a code with no row. The callers read the row's fields directly, so all
        /// three codes must exist in status_sefaz.
        /// </summary>
        private status_sefaz GetStatusSefazErro(string codStatus)
        {
            return listaStatusSefazErrosContingencia.Where(x => x.cod_status_sefaz == codStatus).FirstOrDefault();
        }

        public bool GetUfUtilizaSerieContingencia()
        {
            return ufUtilizaSerieContingencia;
        }

        /// <summary>
        /// Checks the recipient first and returns the first rejection found. With series "1-3":
        /// offline series "5" gets M0084 with "5" and "as series: 1, 2, 3", and online "2" gets
        /// M0086. Offline "2" and online "5" both return null.
        /// </summary>
        public RetornoPadrao PermiteEmitirNota(TipoEmissao tipoEmissao, string nfSerie, string xmlContingencia = null)
        {
            RetornoPadrao retorno = null;
            if (exigeIdentificacaoDestinatarioContingencia && tipoEmissao == TipoEmissao.Offline)
            {
                // A null xmlContingencia skips the check; otherwise an empty dest tag counts as no
                // recipient.
                if (xmlContingencia != null && string.IsNullOrEmpty(new UtilTransfomadores().GetConteudoTag(xmlContingencia, "dest")))
                {
                    var retornoMid = GetStatusSefazErro(_M0085_EXIGE_DESTINATARIO);
                    retorno = GeraErroParaContingencia(retornoMid.cod_status_sefaz, retornoMid.descr_status_sefaz);
                }
            }
            if (retorno == null && ufUtilizaSerieContingencia)
            {
                if (tipoEmissao == TipoEmissao.Offline)
                {
                    if (!listaSerieContingencia.Contains(nfSerie))
                    {
                        var retornoMid = GetStatusSefazErro(_M0084_OFFLINE);
                        string[] parametrosErro = null;
                        if (tipoEmissao == TipoEmissao.Offline)
                        {
                            parametrosErro = new string[2] { nfSerie, "as series: " + string.Join(", ", listaSerieContingencia) };
                        }
                        retorno = GeraErroParaContingencia(retornoMid.cod_status_sefaz, retornoMid.descr_status_sefaz, parametrosErro);
                    }
                }
                else
                {
                    if (listaSerieContingencia.Contains(nfSerie))
                    {
                        var retornoMid = GetStatusSefazErro(_M0086_ONLINE);
                        retorno = GeraErroParaContingencia(retornoMid.cod_status_sefaz, retornoMid.descr_status_sefaz);
                    }
                }
            }
            return retorno;
        }
    }
}
