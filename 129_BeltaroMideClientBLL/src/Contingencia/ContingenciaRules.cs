/*
 * Decides whether a fiscal note may be issued online or offline (contingency), based on one
 * emitter's configuration. The constructor reads two optional flags. Only when either flag is on
 * does it load the three MID error codes, parse the contingency series setting into a list and
 * fetch the matching status_sefaz rows. PermiteEmitirNota then checks that an offline XML carries
 * a dest tag, that offline notes use a contingency series and that online notes do not. It returns
 * null to allow the note, or a RetornoPadrao built from the matching status row.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.BLL.Contingencia
{
    public class ContingenciaRules
    {
        #region CONSTS
        private const string _M0084_OFFLINE           = "M0084";
        private const string _M0085_EXIGE_DESTINATARIO = "M0085";
        private const string _M0086_ONLINE = "M0086";
        #endregion
        #region ENUMS
        /// <summary>
        /// These numeric values are what callers pass to PermiteEmitirNota to pick which branch of
        /// the series check applies.
        /// </summary>
        public enum TipoEmissao : byte
        {
            Online = 1,
            Offline = 2
        }
        #endregion
        #region ATRIBUTES
        private bool ufUtilizaSerieContingencia;
        private bool exigeIdentificacaoDestinatarioContingencia;
        private string ufEmissor;
        private IList<string> listaSerieContingencia;
        private IList<status_sefaz> listaStatusSefazErrosContingencia;
        private IList<string> errosMidParaConsulta;
        private DadosEmissor dadosEmissorPrincipal;
        #endregion
        #region CONSTRUCTOR
        public ContingenciaRules(DadosEmissor dadosEmissor)
        {
            ConstructorForClass(dadosEmissor);
        }
        #endregion
        #region PRIVATE METHODS

        private void ConstructorForClass(DadosEmissor dadosEmissor)
        {
            dadosEmissorPrincipal = dadosEmissor;
            // A missing flag counts as false, so an emitter with neither flag set skips all
            // loading.
            ufUtilizaSerieContingencia = dadosEmissor.UFUtilizaSerieContingencia.HasValue ? dadosEmissor.UFUtilizaSerieContingencia.Value : false;
            exigeIdentificacaoDestinatarioContingencia = dadosEmissor.ExigeIdentificacaoDestinatarioContingencia.HasValue ? dadosEmissor.ExigeIdentificacaoDestinatarioContingencia.Value : false;
            if (ufUtilizaSerieContingencia || exigeIdentificacaoDestinatarioContingencia)
            {
                // The order of these steps matters. errosMidParaConsulta must be filled before
                // GetListaStatusSefazErrosContingencia filters on it, and
                // ufUtilizaSerieContingencia must already be set because GetListaSerieContingencia
                // tests it.
                errosMidParaConsulta = GetErrosMidParaConsulta();
                ufEmissor = dadosEmissor.UF;
                listaSerieContingencia = GetListaSerieContingencia(dadosEmissor.SerieContingencia);
                listaStatusSefazErrosContingencia = GetListaStatusSefazErrosContingencia();
            }
        }

        /// <summary>
        /// A setting with a hyphen is read as an inclusive numeric range: "1-3" gives "1","2","3",
        /// and "10-8" gives an empty list. Any other text is split on commas and kept as written,
        /// so "5, 7" gives "5" and " 7". "5" alone gives "5". A non-numeric range bound throws.
        /// </summary>
        private IList<string> GetListaSerieContingencia(string serieContingencia)
        {
            IList<string> lista = new List<string>();
            bool isRange = false;
            var separador = '-';
            try
            {
                // When the series flag is off, or the setting is empty, the list stays empty
                // rather than null.
                if (ufUtilizaSerieContingencia && !string.IsNullOrEmpty(serieContingencia))
                {
                    if (serieContingencia.Contains(separador))
                    {
                        isRange = true;
                    }
                    else
                    {
                        isRange = false;
                        separador = ',';
                    }

                    string[] range = serieContingencia.Split(separador);

                    if (isRange)
                    {
                        for (int i = int.Parse(range[0]); i <= int.Parse(range[1]); i++)
                        {
                            // Range entries are rebuilt from parsed integers, so "01-02" is stored
                            // as "1" and "2". PermiteEmitirNota's exact Contains check then will
                            // not match a series of "01".
                            lista.Add(i.ToString());
                        }
                    }
                    else
                    {
                        foreach (var s in range)
                        {
                            lista.Add(s);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lista;
        }

        private IList<string> GetErrosMidParaConsulta()
        {
            IList<string> lista = new List<string>();

            lista.Add(ContingenciaRules._M0084_OFFLINE);
            lista.Add(ContingenciaRules._M0085_EXIGE_DESTINATARIO);
            lista.Add(ContingenciaRules._M0086_ONLINE);

            return lista;
        }

        private IList<status_sefaz> GetListaStatusSefazErrosContingencia()
        {
            IList<status_sefaz> lista = new List<status_sefaz>();
            
            if (errosMidParaConsulta != null && errosMidParaConsulta.Any())
            {
                var statusSefazBLL = new status_sefazBLL();
                // This fetches only the status rows whose code is one of the three MID codes,
                // because GetStatusSefazErro later looks up each code here.
                lista = statusSefazBLL.GetAllWithWhere(x => errosMidParaConsulta.Contains(x.cod_status_sefaz));
            }

            return lista;
        }

        /// <summary>
        /// The status description may hold {0}-style placeholders, which are filled from
        /// parametros. Because a call with no extra arguments passes an empty array rather than
        /// null, string.Format still runs, so such descriptions must have no placeholders.
        /// </summary>
        private RetornoPadrao GeraErroParaContingencia(string cStat, string xMotivo, params string[] parametros)
        {
            RetornoPadrao retorno = new RetornoPadrao();
            retorno.cStat = cStat;
            retorno.xMotivo = xMotivo;

            


            if (parametros != null)
            {
                retorno.xMotivo = string.Format(retorno.xMotivo, parametros);
            }

            return retorno;
        }

        private status_sefaz GetStatusSefazErro(string codStatus)
        {
            // Gives the first loaded row with this code, or null if the database has none.
            var item = listaStatusSefazErrosContingencia.Where(x => x.cod_status_sefaz == codStatus).FirstOrDefault();
            return item;
        }

        private DadosEmissor GetDadosEmissorPrincipal()
        {
            DadosEmissor retorno = null;
            // The principal emitter's CNPJ is used to find its emit row, whose dadosEmissor column
            // holds the configuration as JSON. The result is null when no row matches.
            var emissor = new emissorPrincipalBLL().GetEmissorPrincipal();
            var emit = new emitBLL().GetEmitByCNPJ(emissor.CNPJ);
            if (emit != null)
            {
                retorno = (DadosEmissor)JsonConvert.DeserializeObject(emit.dadosEmissor, typeof(DadosEmissor));

            }
            return retorno;
        }
        #endregion
        #region PUBLIC METHODS

        public bool GetUfUtilizaSerieContingencia()
        {
            return ufUtilizaSerieContingencia;
        }

        /// <summary>
        /// A null result means the note is allowed. The destination check runs first, and the
        /// series rules are checked only if that check passed.
        /// </summary>
        public RetornoPadrao PermiteEmitirNota(TipoEmissao tipoEmissao, string nfSerie, string xmlContingencia = null)
        {
            RetornoPadrao retorno = null;
            string conteudoTag = null;

            // The dest check applies only to offline issue and only when the contingency XML is
            // supplied. An absent or empty dest tag yields M0085.
            if (exigeIdentificacaoDestinatarioContingencia && tipoEmissao == TipoEmissao.Offline && xmlContingencia != null)
            {
                UtilTransfomadores util = new UtilTransfomadores();

                conteudoTag = util.GetConteudoTag(xmlContingencia, "dest");
                if (string.IsNullOrEmpty(conteudoTag))
                {
                    var statusSefazErro = GetStatusSefazErro(ContingenciaRules._M0085_EXIGE_DESTINATARIO);
                    retorno = GeraErroParaContingencia(statusSefazErro.cod_status_sefaz, statusSefazErro.descr_status_sefaz);
                }

            }

            if (retorno == null)
            {
                if (ufUtilizaSerieContingencia)
                {
                    if (tipoEmissao == TipoEmissao.Offline)
                    {
                        // For example, with list "1","2","3" and offline series "5", the M0084
                        // description gets "5" and "as series: 1, 2, 3" as its two format
                        // arguments.
                        if (!listaSerieContingencia.Contains(nfSerie))
                        {
                            var statusSefazErro = GetStatusSefazErro(ContingenciaRules._M0084_OFFLINE);

                            string[] paramValidacao = null;
                            if (tipoEmissao == TipoEmissao.Offline)
                            {
                                paramValidacao = new string[] { nfSerie, "as series: " + string.Join(", ", listaSerieContingencia) };
                            }

                            retorno = GeraErroParaContingencia(statusSefazErro.cod_status_sefaz, statusSefazErro.descr_status_sefaz, paramValidacao);
                        }
                    }
                    else
                    {
                        // Online issue is refused with M0086 when it uses a series reserved for
                        // contingency. For example, online series "2" fails against list
                        // "1","2","3".
                        if (listaSerieContingencia.Contains(nfSerie))
                        {
                            var statusSefazErro = GetStatusSefazErro(ContingenciaRules._M0086_ONLINE);
                            retorno = GeraErroParaContingencia(statusSefazErro.cod_status_sefaz, statusSefazErro.descr_status_sefaz);
                        }
                    }

                }
            }

            return retorno;
        }
        #endregion
    }
}
