/*
 * Base class for product operations, holding the checks that run before a fiscal document request
 * is sent. InitialValidations and ValidateDataBeforeSending both find the issuer CNPJ from the
 * request object, load the issuer record, deserialize its data into emissor and set DataAlteracao.
 * InitialValidations throws RetornoPadraoException on failure, while ValidateDataBeforeSending
 * returns the error as a RetornoPadrao. Several Check helpers then read emissor, so they depend on
 * one of those calls having run first. The fields emitente, emissor, retorno and
 * CarregarNovoEmissor are overwritten on each call and keep the results of the latest validation.
 */
using DanfeGenerator.Interfaces;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Exceptions;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.Tools;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.MID6600.BO;
using Beltaro.Tools;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Xml;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public class AbstractProduto
    {
        /// <summary>
        /// Every code is wrapped in '#' on both sides, first and last included, so a search for '#'
        /// + code + '#' matches whole codes only: "#10#" cannot hit "#108#".
        /// </summary>
        public string CodigosRejeicaoIntegracaoSap { get; } = "#MC005#MC009#M0003#M0004#M0005#M0007#M0016#M0020#M0036#M0037#M0038#M9999#108#109#202#213#280#281#282#283#284#285#286#290#291#292#293#294#295#296#297#298#299#999#";


        private readonly AutenticacaoBLL _autenticacao;
        protected readonly ComunicacoesBLL _comunicacoesBLL;
        protected readonly ClientCoreDBContext _db;
        protected readonly emitBLL _emitBLL;
        protected readonly UtilCommon _utilRetorno;
        protected readonly Erros msgErros;

        /// <summary>
        /// ValidateAuthorizationData fills this with the URL and token of the first Comunicacoes
        /// row.
        /// </summary>
        protected Dados_Autorizacao _dadosAutorizacao = new Dados_Autorizacao();
        protected configuracoesBLL _configuracoesBLL;
        protected ILoggerAdapter _logger;
        protected Comunicacao comunicacao;

        protected DadosEmissor emissor;
        protected emit emitente;
        /// <summary>
        /// Read once, when the instance is constructed.
        /// </summary>
        protected readonly bool bGera_Log_Auditoria = InfrastructureUtil.Gera_Log_Auditoria();
        protected RetornoPadrao retorno = new RetornoPadrao();

        protected DateTime? DataAlteracao { get; set; }

        protected readonly InfrastructureUtil proxyutil = new InfrastructureUtil();
        public bool AtualizaEmissores { get; set; }
        /// <summary>
        /// Set to the CNPJ when the issuer is not stored locally but the main issuer allows server
        /// access. Set to "" when the issuer is not stored locally and server access is not
        /// allowed.
        /// </summary>
        public string CarregarNovoEmissor { get; set; }
        public string RecarregarCnpj { get; set; }

        protected bool SomenteUrlCentral = false;
        protected string UrlEspecifica = "";
        protected string xmlDistribuicaoEvento;
        protected readonly UtilTransfomadores utiltransfomadores = new UtilTransfomadores();

        /// <summary>
        /// Every helper object is built on the same db context. The DANFE factory goes only to
        /// UtilCommon and may be null.
        /// </summary>
        public AbstractProduto(ClientCoreDBContext db, ILoggerAdapter logger, IDanfeFactory danfeGeneratorFactory = null)
        {
            _db = db;
            _comunicacoesBLL = new ComunicacoesBLL(_db);
            _emitBLL = new emitBLL(_db);
            _logger = logger;
            _utilRetorno = new UtilCommon(_db, logger, danfeGeneratorFactory);
            msgErros = new Erros(_db);
            _configuracoesBLL = new configuracoesBLL(_db);
            _autenticacao = new AutenticacaoBLL(_db);
        }

        #region Common methods
        /// <summary>
        /// Returns cnpj only when the main issuer's Indica_Acesso_Servidor is 1, and "" otherwise.
        /// Callers treat "" as "issuer does not exist" and a CNPJ as "load this new issuer".
        /// </summary>
        private string Carrega_Emissor_Acesso_Servidor(string cnpj)
        {
            var emissorPrincipalBLL = new EmissorPrincipalBLL(_db);
            if (emissorPrincipalBLL.GetEmissorPrincipal().Indica_Acesso_Servidor == 1)
            {
                return cnpj;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Returns null when the object carries a non-null "xml" property, so the caller reads the CNPJ
        /// from the XML instead. A "CNPJ" property wins over "chNFe". With neither property present
        /// it also returns null.
        /// </summary>
        private string GetCnpjFromObject(object objeto)
        {
            if (objeto.ExistsProperty("xml") && objeto.GetPropertyValue("xml") != null)
            {
                return null;
            }

            // A CNPJ property that is present but blank throws EmissorNaoExiste; it does not fall
            // back to chNFe or the XML.
            if (objeto.ExistsProperty("CNPJ"))
            {
                var cnpj = objeto.GetPropertyValue("CNPJ");
                if (cnpj == null || string.IsNullOrWhiteSpace(cnpj.ToString()))
                {
                    throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.EmissorNaoExiste, new string[] { "" }));
                }
                if (string.IsNullOrWhiteSpace(cnpj.ToString()))
                {
                    throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.EmissorNaoExiste, new string[] { "" }));
                }
                return cnpj.ToString();
            }

            if (objeto.ExistsProperty("chNFe"))
            {
                var chNFe = objeto.GetPropertyValue("chNFe");
                if (chNFe == null || string.IsNullOrWhiteSpace(chNFe.ToString()))
                {
                    throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.EmissorNaoExiste, new string[] { "" }));
                }
                // The access key is turned into a CNPJ by UtilCommon.GetCNPJByChave.
                var cnpj = _utilRetorno.GetCNPJByChave(chNFe.ToString());
                if (string.IsNullOrWhiteSpace(cnpj.ToString()))
                {
                    throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.EmissorNaoExiste, new string[] { "" }));
                }
                return cnpj;
            }

            return null;
        }
        /// <summary>
        /// Takes the first CNPJ it finds, in this order: the cnpj argument, then a CNPJ or chNFe
        /// property, then the CNPJ inside the emit element of the XML. For example, an object with
        /// only xml and a null cnpj argument reaches the XML step.
        /// </summary>
        private string GetCnpjInXml(object objeto, string cnpj)
        {
            if (!string.IsNullOrWhiteSpace(cnpj))
            {
                return cnpj;
            }
            cnpj = GetCnpjFromObject(objeto);
            if (!string.IsNullOrWhiteSpace(cnpj))
            {
                return cnpj;
            }

            // At this point the object is expected to expose "xml". Without it, or with a null
            // value, the request is reported as having no XML.
            var xml = objeto.GetPropertyValue("xml")?.ToString();
            if (string.IsNullOrWhiteSpace(xml))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.XmlNaoInformado));
            }
            // The document is parsed only to check that the XML is well formed. It is then thrown
            // away, and the tags are read from the raw string.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xml);
            }
            catch
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.XmlNaoInformado));
            }

            // The CNPJ is read only from inside the emit block, so a CNPJ element elsewhere in the
            // document is not used.
            var emit = utiltransfomadores.GetConteudoTag(xml, "emit");
            if (string.IsNullOrEmpty(emit))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.EmissorNaoExiste, new string[] { "" }));
            }
            cnpj = utiltransfomadores.GetConteudoTag(emit, "CNPJ");
            if (string.IsNullOrWhiteSpace(cnpj))
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.EmissorNaoExiste, new string[] { "" }));
            }
            return cnpj;
        }
        /// <summary>
        /// Builds its own AutenticacaoBLL and overwrites the caller's variable even when the lookup
        /// gives null. It returns null on success and the DadosAutorizacaoNaoExistem error
        /// otherwise.
        /// </summary>
        private RetornoPadrao ReturnAuthorizationData(ref DadosAutorizacao dadosAutorizacao)
        {
            var autenticacao = new AutenticacaoBLL(_db);
            dadosAutorizacao = autenticacao.BuscaDadosAutorizacao();
            if (dadosAutorizacao == null)
            {
                return msgErros.RetornaErro(CodErro.DadosAutorizacaoNaoExistem);
            }
            return null;
        }
        /// <summary>
        /// Copies the URL and token of the first Comunicacoes row into _dadosAutorizacao. It throws
        /// if there is no row or no authorization data is stored. The data it loads is used only
        /// for that null check.
        /// </summary>
        private void ValidateAuthorizationData()
        {
            Comunicacoes comun = _comunicacoesBLL.GetQuery().FirstOrDefault();
            if (comun == null)
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.URLComunicacaoNaoExiste));
            }
            _dadosAutorizacao.sURL_Autorizacao = comun.URL;
            _dadosAutorizacao.Token_Autorizacao = comun.token_autenticacao;

            if (_autenticacao.BuscaDadosAutorizacao() == null)
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.DadosAutorizacaoNaoExistem));
            }
        }

        /// <summary>
        /// Throws RetornoPadraoException at the first failing step. The steps run in order: null
        /// object, CNPJ lookup, local issuer, inactive flag, communication and authorization data,
        /// configuration, credentials. On success it returns the configuration and has set
        /// emitente, emissor and DataAlteracao.
        /// </summary>
        protected configuracoes InitialValidations(object objeto)
        {
            if (objeto == null)
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.DadosJsonNulo));
            }

            var cnpj = GetCnpjInXml(objeto, null);
            emitente = _emitBLL.GetEmitByCNPJ(cnpj);
            // An unknown issuer ends in one of two errors. It is EmissorNaoExiste, carrying the
            // CNPJ, when the main issuer does not allow server access. It is Carregar_Novo_CNPJ,
            // with CarregarNovoEmissor already set, when server access is allowed.
            if (emitente == null)
            {
                CarregarNovoEmissor = Carrega_Emissor_Acesso_Servidor(cnpj);
                if (string.IsNullOrWhiteSpace(CarregarNovoEmissor))
                {
                    throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.EmissorNaoExiste, new string[] { cnpj }));
                }

                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.Carregar_Novo_CNPJ));
            }
            // emissor is deserialized from the JSON kept in the issuer record.
            emissor = JsonSerializer.Deserialize<DadosEmissor>(emitente.dadosEmissor);

            if (emissor.Inativo == 1)
            {
                retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                retorno.cStat = "M0002";
                retorno.xMotivo = "O CNPJ está inativo para emissão";
                throw new RetornoPadraoException(retorno);
            }




            // A null date and DateTime.MinValue both count as "no date" and become null.
            DataAlteracao = emitente.dataAlteracao == null || emitente.dataAlteracao == DateTime.MinValue ? null : emitente.dataAlteracao;

            ValidateAuthorizationData();

            var config = _configuracoesBLL.GetConfiguracoesDTO();

            if (config == null)
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.SettingsFailure));
            }
            if (config.UsuarioSenhaInvalidos)
            {
                throw new RetornoPadraoException(msgErros.RetornaErro(CodErro.UsuarioSenhaInvalidos));
            }
            return config;
        }

        /// <summary>
        /// Runs the same CNPJ and issuer lookup as InitialValidations but returns errors instead of
        /// throwing, including the ones GetCnpjInXml throws. It does not check the inactive flag,
        /// the communication URL or the configuration. It returns null on success. A non-blank
        /// cnpjAux skips reading the CNPJ from the object.
        /// </summary>
        protected RetornoPadrao ValidateDataBeforeSending(object objeto, ref DadosAutorizacao dadosAutorizacao, string cnpjAux = null)
        {
            try
            {
                if (objeto == null)
                {
                    return msgErros.RetornaErro(CodErro.DadosJsonNulo);
                }

                var cnpj = GetCnpjInXml(objeto, cnpjAux);

                emitente = _emitBLL.GetEmitByCNPJ(cnpj);
                if (emitente == null)
                {
                    CarregarNovoEmissor = Carrega_Emissor_Acesso_Servidor(cnpj);
                    if (CarregarNovoEmissor.IsNullOrEmpty())
                    {
                        return msgErros.RetornaErro(CodErro.EmissorNaoExiste, new string[] { "" });
                    }

                    return msgErros.RetornaErro(CodErro.Carregar_Novo_CNPJ);
                }
                emissor = JsonSerializer.Deserialize<DadosEmissor>(emitente.dadosEmissor);





                DataAlteracao = emitente.dataAlteracao == null || emitente.dataAlteracao == DateTime.MinValue ? null : emitente.dataAlteracao;


                return ReturnAuthorizationData(ref dadosAutorizacao);
            }
            catch (RetornoPadraoException ex)
            {
                return ex.RetornoPadrao;
            }
        }

        protected string ValidateEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
            {
                return null;
            }
            var stringBuilder = new StringBuilder();
            var emails = email.Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(",", ";").Trim().Split(';');
            for (int i = 0; i < emails.Length; i++)
            {
                emails[i] = emails[i].Trim();
                if (!string.IsNullOrEmpty(emails[i]) && emails[i][0] != '@')
                {
                    var validaEmail = _utilRetorno.Valida_Email(emails[i]);
                    if (!string.IsNullOrWhiteSpace(validaEmail))
                    {
                        if (stringBuilder.Length > 0)
                        {
                            stringBuilder.Append(";");
                        }
                        stringBuilder.Append(validaEmail);
                    }
                }
            }
            if (stringBuilder.Length == 0)
            {
                return null;
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// True only when Ambiente_Homologacao is 1; any other value counts as production.
        /// </summary>
        protected bool CheckEnvironment(DadosEmissor emissor)
        {
            return emissor.Ambiente_Homologacao == 1;
        }
        /// <summary>
        /// A tpAmb of 0 means not set and is filled from emissor.Ambiente. This needs emissor to
        /// have been loaded first.
        /// </summary>
        protected void CheckEnvironmentType(ref DadosNFCe dadosVenda)
        {
            if (dadosVenda.tpAmb == 0)
            {
                dadosVenda.tpAmb = emissor.Ambiente;
            }


        }

        /// <summary>
        /// Throws only when the product is not CFe, emissor is loaded and Inativo is not 0. The
        /// default product, CFe, always passes. Before throwing it logs the elapsed processing
        /// time.
        /// </summary>
        protected void CheckIfIssuerIsActive(DateTime dtInicioAutorizacao, Produto produto = Produto.CFe)
        {
            if (produto == Produto.CFe)
            {
                return;
            }

            if (emissor == null)
            {
                return;
            }
            if (emissor.Inativo == 0)
            {
                return;
            }
            retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
            retorno.cStat = "M0002";
            retorno.xMotivo = "O CNPJ está inativo para emissão";

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicioAutorizacao), retorno, memberName: nameof(CheckIfIssuerIsActive));
            throw new RetornoPadraoException(retorno);
        }

        protected void CheckIfUserIsInvalid(DateTime dtInicioAutorizacao, configuracoes config)
        {
            if (!config.UsuarioSenhaInvalidos)
            {
                return;
            }
            retorno = msgErros.RetornaErro(CodErro.UsuarioSenhaInvalidos);

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicioAutorizacao), retorno, memberName: nameof(CheckIfUserIsInvalid));
            throw new RetornoPadraoException(retorno);
        }

        /// <summary>
        /// When the issuer's state uses CFe SAT, offline mode is switched off and the change is
        /// saved.
        /// </summary>
        protected void CheckOfflineMode(configuracoes config)
        {
            if (emissor.Estado_Utiliza_CFe_SAT.Value == 1 && config.modoOffline == 1)
            {
                config.modoOffline = 0;
                _configuracoesBLL.UpdateConfiguracoesDTO(config);
                _logger.LogAsInformation("Estado não permite Contingência", nameof(CheckOfflineMode));
            }
        }

        /// <summary>
        /// Only in the test environment: returns the first code in the list for which a file named
        /// "&lt;code&gt;.txt" exists in the working directory. List order decides which code wins
        /// when several files exist. It returns null in production or when no file exists.
        /// </summary>
        protected string UtilizaTesteFimAFim(bool ambienteHomologacao)
        {
            if (!ambienteHomologacao)
            {
                return null;
            }

            var errosTestaveis = new List<string>() { "M0020", "M9999", "999", "105", "136", "656", "108", "109", "202", "203", "301", "302", "464", "656" };
            foreach (var erro in errosTestaveis)
            {
                if (System.IO.File.Exists(PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.WorkingDirectoryFullPath, erro + ".txt")))
                {
                    return erro;
                }
            }
            return null;
        }

        /// <summary>
        /// Wraps ValidateDataBeforeSending for cancellation: on error it logs the elapsed time and
        /// throws the error. The retorno field is overwritten either way, and it is null on
        /// success.
        /// </summary>
        protected void ValidateEmitDataBeforeCanceling(DateTime dtInicioAutorizacao, ref DadosEvento dadosCancelamento, ref DadosAutorizacao dadosAutorizacao)
        {
            retorno = ValidateDataBeforeSending(dadosCancelamento, ref dadosAutorizacao);
            if (retorno != null)
            {
                _logger.LogAsInformation($"{ proxyutil.TempoRetornoProcessamento(dtInicioAutorizacao)}Erro na Validação", retorno, memberName: nameof(ValidateEmitDataBeforeCanceling));
                throw new RetornoPadraoException(retorno);
            }
        }
        #endregion methods
    }
}
