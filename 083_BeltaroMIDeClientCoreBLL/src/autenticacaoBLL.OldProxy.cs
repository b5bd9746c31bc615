/*
 * Signs the client in to the remote service with the credentials held in an Autenticacao record,
 * and saves that record once the sign-in succeeds. Autentica first requires a communication URL
 * for the authentication processing type. It then picks the base URL from the communication table
 * by ordem, decrypts the password and passes the credentials and proxy settings to
 * Infrastructure.Comunicacao.Authenticate. The stored record is inserted or updated depending on
 * whether id 1 exists. The Busca methods rebuild credential objects from the first stored record
 * with the password decrypted, and return null when any credential field is missing. Every
 * collaborator is built on the one ClientCoreDBContext given to the constructor.
 */
namespace Beltaro.MIDe.Client.Core.BLL
{

	using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
	using Beltaro.MIDe.Client.Core.VALNENEX;
    using Beltaro.MIDe.Client.Core.VALNENEX.Context;
    using Beltaro.MIDe.Client.Core.DAL;
    using Beltaro.MIDe.Client.Core.Common.Interfaces;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class autenticacaoBLL
    {
        /// <summary>
        /// A single context is handed to every collaborator built in the constructor, so their
        /// reads and writes go through the same instance.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        private comunicacoesBLL _comunicacoesBLL;
        private autenticacaoDAL _autenticacaoDAL;
        private emissorPrincipalBLL _emissorPrincipalBLL;
        private readonly ILoggerAdapter _logger;

        /// <summary>
        /// Evaluated once, when the instance is constructed: "Log" + year + zero-padded month and
        /// day + two-digit 24-hour hour + ".txt". For example, month 3, day 7 and hour 9 give
        /// "Log&lt;year&gt;030709.txt", and the name then stays fixed for the life of the object.
        /// </summary>
        private string sNome_Arquivo_Log = "Log" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

        public autenticacaoBLL(ClientCoreDBContext db, ILoggerAdapter logger)
        {
            _db = db;
            _logger = logger;
            _comunicacoesBLL = new comunicacoesBLL(_db);
            _autenticacaoDAL = new autenticacaoDAL(_db);
            _emissorPrincipalBLL = new emissorPrincipalBLL(_db);
        }

        public Autenticacao Autentica(String sThread, Autenticacao autenticacao)
        {
            Dados_Autorizacao stDados_Autorizacao = new Dados_Autorizacao();

            stDados_Autorizacao.iTipoProcessamento = (int)TiposOperacao.toAutenticacao;

            // Serviço Sefaz
            stDados_Autorizacao.iCodigo_Servidor = -1;

            // Carrega os dados para a comunicao de acordo com o tipo de processamento
            List<Beltaro.MIDe.Client.Core.BLL.Infrastructure.Dados_Comunicacao> lstComunicacao1 = _comunicacoesBLL.GetProxyURL_TipoProcessamento(stDados_Autorizacao.iTipoProcessamento, stDados_Autorizacao.iCodigo_Servidor, false);
            // Precondition: when no entry or no URL exists for this type, the method throws
            // instead of returning DescErro, so nothing is attempted or saved. The list's URL is
            // only checked here; the address actually used comes from urlBase below.
            if (lstComunicacao1.IsNullOrEmpty() || lstComunicacao1.Count() == 0 || lstComunicacao1[0].URL.IsNullOrEmpty())
            {
                _logger.LogAsInformation("Erro=URL de comunicação não encontrada.", "Autentica");
                throw new Exception("URL de comunicação não encontrada.");
            }

            //Busca Ordem
            var urlBase = _comunicacoesBLL.GetAll().Where(f => f.inativo == 0).OrderBy(f => f.ordem).FirstOrDefault();
            if (urlBase == null)
            {
                urlBase = _comunicacoesBLL.GetAll().OrderBy(f => f.ordem).FirstOrDefault();
            }

            Infrastructure.Comunicacao objComunicacao = new Infrastructure.Comunicacao(stDados_Autorizacao, sThread, _db, _logger);

            stDados_Autorizacao.bAutenticacaoCriptografada = false;
            stDados_Autorizacao.Token_Autorizacao = null;
            stDados_Autorizacao.lstComunicacao = null;
            stDados_Autorizacao.sURL_Autorizacao = null;
            stDados_Autorizacao.bURL_Especifica = false;
            stDados_Autorizacao.sNome_Arquivo_Log = this.sNome_Arquivo_Log;

            //AutenticaAplicacao
            var mensagem = "";

            var retornoAutenticacao = false;

            // Missing user, password or application id skips the call entirely; only DescErro
            // reports it, and the record is neither changed nor saved.
            if (String.IsNullOrEmpty(autenticacao.UserName) || String.IsNullOrEmpty(autenticacao.Password) || String.IsNullOrEmpty(autenticacao.applicationId))
            {
                mensagem = "Não autenticou pois faltam dados para executar a autenticação. Verifique";
            }
            else
            {
                try
                {
                    var autDado = new Dados_Autenticacao();
                    autDado.userName = autenticacao.UserName;
                    // The incoming record holds the password in encrypted form. It is decrypted
                    // only for this request, and the record is later saved with its Password
                    // unchanged.
                    autDado.password = Util.Descriptografa(autenticacao.Password);
                    autDado.application = autenticacao.applicationId;
                    autDado.proxyUtiliza = autenticacao.Proxy_Utiliza != 0;
                    autDado.proxyPorta = autenticacao.Proxy_Porta;
                    autDado.proxyDominioUsuario = autenticacao.Proxy_Dominio_Usuario;
                    autDado.proxySenhaUsuario = autenticacao.Proxy_Senha_Usuario;
                    autDado.proxyServidor = autenticacao.Proxy_Servidor;
                    autDado.proxyUsuario = autenticacao.Proxy_Usuario;
                    // Success means Authenticate returned without throwing. Any exception,
                    // including one from the decryption above, is logged and its Message becomes
                    // DescErro.
                    objComunicacao.Authenticate(urlBase.URL, autDado);
                    retornoAutenticacao = true;
                }
                catch (Exception ex)
                {
                    _logger.LogAsError(ex, "Erro inesperado", "Autentica");
                    mensagem = ex.Message;
                }
            }

            // Autenticado and Erro are set only on success. On failure they keep whatever the
            // caller passed in, and DescErro carries the reason.
            if (retornoAutenticacao)
            {
                autenticacao.Autenticado = retornoAutenticacao == true ? true : false;
                autenticacao.Erro = retornoAutenticacao == true ? false : true;
                var salvaAutenticacao = false;
                if (retornoAutenticacao)
                {
                    var emissor = _emissorPrincipalBLL.GetEmissorPrincipal();
                    // Left-pads the user name to 14 characters and keeps the first 14. For
                    // example, "12345" becomes "00000000012345", and a 16-character name loses its
                    // last two characters.
                    var cnpjPreenchido = autenticacao.UserName.PadLeft(14, '0').Substring(0, 14);

                    var cnpjIgual = cnpjPreenchido == emissor.CNPJ ? true : false;
                    salvaAutenticacao = true;
                }
                if (salvaAutenticacao)
                {
                    // An existing identifier is kept, so signing in again does not replace it.
                    if (autenticacao.Identificacaodigital == null)
                    {
                        autenticacao.Identificacaodigital = Util.Valor();
                    }
                    // Inserts when no row with id 1 exists yet, otherwise updates.
                    if (IsPrimeiroAcesso())
                    {
                        _autenticacaoDAL.Save(autenticacao);
                    }
                    else
                    {
                        _autenticacaoDAL.Update(autenticacao);
                    }
                }

            }
            // Stays an empty string after a successful sign-in, so callers can test DescErro as
            // well as Autenticado.
            autenticacao.DescErro = mensagem;
            return autenticacao;
        }

        /// <summary>
        /// Repeats the sign-in with the first stored record and the fixed thread tag "XXXX", which
        /// goes to Comunicacao.
        /// </summary>
        public Autenticacao Autentica()
        {
            return Autentica("XXXX", GetAutenticacao());
        }

        /// <summary>
        /// A direct pass-through: unlike Autentica, the caller decides between insert and update.
        /// </summary>
        public void SalvarAutenticacao(Autenticacao autenticacao)
        {
            _autenticacaoDAL.Save(autenticacao);
        }

        public void AtualizarAutenticacao(Autenticacao autenticacao)
        {
            _autenticacaoDAL.Update(autenticacao);
        }

        /// <summary>
        /// Only the three credential fields are set; proxy settings, flags and the identifier keep
        /// their defaults.
        /// </summary>
        private Autenticacao CriaAutenticaDTO(String userName, String password, String applicationId, String url)
        {
            Autenticacao autenticacao = new Autenticacao()
            {
                applicationId = applicationId,
                Password = password,
                UserName = userName
            };
            return autenticacao;
        }

        public Boolean IsPrimeiroAcesso()
        {
            // First access is judged only by the absence of id 1, not by whether any record
            // exists.
            Autenticacao retorno = _autenticacaoDAL.GetBydId(1);

            return retorno == null ? true : false;
        }

        public Autenticacao GetAutenticacao()
        {
            // Returns null when nothing is stored; the Busca methods below turn that into a null
            // result.
            return _autenticacaoDAL.GetAll().FirstOrDefault();
        }

        public DadosAutorizacao BuscaDadosAutorizacao(List<String> url)
        {
            Autenticacao aut = GetAutenticacao();

            // Returns null rather than a partial object when the record, any credential field or
            // the URL list is null or empty.
            if (aut == null || String.IsNullOrEmpty(aut.UserName) || String.IsNullOrEmpty(aut.Password) || String.IsNullOrEmpty(aut.applicationId) || url.IsNullOrEmpty())
            {
                return null;
            }

            // The password is decrypted here as well, so callers get the plain value, matching
            // what Autentica sends.
            return new DadosAutorizacao
            {
                userName = aut.UserName
                , password = Util.Descriptografa(aut.Password)
                , application = aut.applicationId
                , url = url
                , proxyUtiliza = aut.Proxy_Utiliza.IsNullOrEmpty() ? false : true
                , proxyPorta = aut.Proxy_Porta
                , proxyDominioUsuario = aut.Proxy_Dominio_Usuario
                , proxySenhaUsuario = aut.Proxy_Senha_Usuario
                , proxyServidor = aut.Proxy_Servidor
                , proxyUsuario = aut.Proxy_Usuario
                // Url da Sefaz que está autenticada para podermos reutilizar.
                // Normalmente a autenticação será feita com uma url de Produção e uma de Teste
                , URL_Autenticada = new List<int>()
            };
        }

        /// <summary>
        /// Works like BuscaDadosAutorizacao without the URL list and its check. proxyUtiliza is
        /// derived with IsNullOrEmpty on Proxy_Utiliza, not with the != 0 test that Autentica uses,
        /// so a change to one path does not carry to the other.
        /// </summary>
        public Dados_Autenticacao BuscaDadosAutenticacao()
        {
            Autenticacao aut = GetAutenticacao();

            if (aut == null || String.IsNullOrEmpty(aut.UserName) || String.IsNullOrEmpty(aut.Password) || String.IsNullOrEmpty(aut.applicationId))
            {
                return null;
            }

            return new Dados_Autenticacao
            {
                userName = aut.UserName
                , password = Util.Descriptografa(aut.Password)
                , application = aut.applicationId
                , proxyUtiliza = aut.Proxy_Utiliza.IsNullOrEmpty() ? false : true
                , proxyPorta = aut.Proxy_Porta
                , proxyDominioUsuario = aut.Proxy_Dominio_Usuario
                , proxySenhaUsuario = aut.Proxy_Senha_Usuario
                , proxyServidor = aut.Proxy_Servidor
                , proxyUsuario = aut.Proxy_Usuario
            };
        }
    }
}
