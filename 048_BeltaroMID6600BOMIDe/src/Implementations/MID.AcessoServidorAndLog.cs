/*
 * Adds to MID lazily created helpers, a server access check, server-process logging and building
 * of authorization headers. The access check and the log method read state kept elsewhere in the
 * class: the request headers, ipAddress, sHostName and sThread. Verifica_Acesso_Servidor asks
 * MidSolucaoRules about the current user and IP, and turns a failed check into a
 * RetornoPadraoException. GetHeaderUsuarios asks the TCS authorization service for the user's
 * access rows and builds one ready-to-send header set for each company and access group found.
 */
using System;
using Beltaro.MID6600.BO.Common;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidProcessoServidorLogDS;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using Beltaro.TCS0101.BO.TcsAutorizacao;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {

        /// <summary>
        /// Created on first read and reused on every later read of this instance.
        /// </summary>
        public ProcessosCorrecao processoscorrecao_Aux
        {
            get
            {
                if (_processoscorrecao_Aux == null)
                {
                    _processoscorrecao_Aux = new ProcessosCorrecao();
                }
                return _processoscorrecao_Aux;
            }
        }


        public IntegracaoS3Repository IntegracaoS3Repository
        {
            get
            {
                // The repository is built only while the field is null and the TCS parameter
                // enables S3. The parameter is queried on each read until a repository exists. If
                // the constructor throws, the error is logged and null is returned, so the next
                // read tries again. Callers must therefore handle null.
                if (_integracaoS3Repository == null && new TcsParametrosRules().UsaS3Repository())
                {
                    try
                    {
                        _integracaoS3Repository = new IntegracaoS3Repository();
                    }
                    catch (Exception e)
                    {
                        Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.IntegracaoS3Repository", "Não foi possível instanciar o S3 Repository.", e.ToString(), true);

                    }
                }
                return _integracaoS3Repository;
            }
        }

        public string urlEntrada { get; set; }


        /// <summary>
        /// A null solution id skips the check. The three tests run in order and each one overwrites
        /// rRetorno. The last failing test decides the error. For example, an unauthorized IP
        /// together with a different ID_SOLUCAO throws Nao_Autorizado_Solucao with the requested
        /// solution's name, not the IP error. A null iRetorno never throws.
        /// </summary>
        private void Verifica_Acesso_Servidor(Byte? IdSolucao)
        {
            if (IdSolucao == null)
                return;

            var rMidSolucaoRules = new MidSolucaoRules();
            var iRetorno = rMidSolucaoRules.Indica_Usuario_Servidor(headers["CurrentUser"], ipAddress);

            RetornoPadrao rRetorno = null;

            if (iRetorno != null)
            {
                if (iRetorno.IP_AUTORIZADO == false)
                {
                    rRetorno = msgRetorno.RetornoPadrao(Common.Enums.StatusMID.IP_nao_Autorizado, new string[] { ipAddress });
                }

              
                if (iRetorno.SOLUCAO_DIFERENTE == true)
                {
                    rRetorno = msgRetorno.RetornoPadrao(Common.Enums.StatusMID.Nao_Autorizado_Solucao, new string[] { iRetorno.SOLUCAO });

                }

                if (iRetorno.ID_SOLUCAO != IdSolucao)
                {
                    String solucao = rMidSolucaoRules.Nome_Solucao(IdSolucao.Value);
                    rRetorno = msgRetorno.RetornoPadrao(Common.Enums.StatusMID.Nao_Autorizado_Solucao, new string[] { solucao });

                }
            }

            // The rules object is disposed before the throw, so it is released on the failure path
            // too.
            rMidSolucaoRules.Dispose();

            if (rRetorno != null) throw new Common.Exceptions.RetornoPadraoException(rRetorno);

        }


        /// <summary>
        /// A null note id becomes 0 here, and the overload below turns 0 back into null.
        /// </summary>
        private void InsereLogProcessoServidor(int iLxTipoProcessoServidorLog, int? IDNota_Log = (int?)null)
        {
            InsereLogProcessoServidor(iLxTipoProcessoServidorLog, IDNota_Log ?? 0, "");
        }

        private void InsereLogProcessoServidor(int iLxTipoProcessoServidorLog, int? IDNota_Log, string Observacao = "")
        {
            if (IDNota_Log == 0) IDNota_Log = null;

            // Any failure while building or inserting the record is swallowed, so logging never
            // interrupts the caller.
            try
            {                
                // Types above 100 are always written. Lower types are written only when the web
                // config enables them.
                if (Util.GravarProcessoServidorLogWebConfig(iLxTipoProcessoServidorLog) || iLxTipoProcessoServidorLog > 100)
                {
                    MidProcessoServidorLog objLog = new MidProcessoServidorLog();
                    objLog.OnAfterAdd();

                    objLog.DataLog = DateTime.Now;
                    objLog.Log = sHostName;
                    objLog.LogDetalhe = ipAddress;

                    objLog.LxTipoProcessoServidorLog = (Byte)iLxTipoProcessoServidorLog;
                    objLog.IdNota = IDNota_Log;

                    // A non-empty observation replaces the IP address stored in LogDetalhe.
                    if (!Observacao.IsNullOrEmpty())
                        objLog.LogDetalhe = Observacao;

                    MidProcessoServidorLogRules.InsertLogProcessoServidor(objLog, true);
                }
            }
            catch { }


            // This step runs whether or not the insert happened. Any non-empty text from
            // Gera_XML_de_para is written to the error log.
            Util _Util = new Util();
            String _XML_de_para = _Util.Gera_XML_de_para();

            if (_XML_de_para != "")
            {

                Funcoes.GravaLog_Erro(
                        sThread
                        , "Beltaro.MID6600.BO.MIDe.Implementations.MID.InsereLogProcessoServidor"
                        , "Erro"
                        , _XML_de_para
                        , true
                    );

            }
        }

        public List<Dictionary<string, string>> GetHeaderUsuarios(string application, string userName)
        {
            //Utiliza o serviço BAS de autenticação do TCS para buscar as empresas que o usuário e a aplicação então vinculados
            using (TcsAutorizacaoDomainService rSer = new TcsAutorizacaoDomainService())
            {
                rSer.IsSecure = true;
                // Guid.TryParse leaves Guid.Empty when the application string is not a GUID. In
                // that case only rows whose UidAplicacao is empty can match.
                var appGuidId = new Guid();
                Guid.TryParse(application, out appGuidId);
                // The grouping collapses duplicate access rows. Each distinct user, application,
                // company and access group combination yields exactly one header set.
                var results = rSer.GetTcsUsuarioAcesso()
                    .Where(f => f.NomeAutenticacao == userName && f.UidAplicacao == appGuidId).GroupBy(f => new { UserId = f.UidUsuario, AuthenticatedUser = f.NomeAutenticacao, applicationId = f.UidAplicacao, companyId = f.UidEmpresa, accessGroupId = f.UidGrupoAcesso }).ToList();
                List<Dictionary<string, string>> headerUsuario = new List<Dictionary<string, string>>();

                foreach (var result in results)
                {
                    // A separate authentication token is requested for each combination, so every
                    // header set carries its own token.
                    var AuthorizationToken = rSer.AuthenticateUser(result.Key.AuthenticatedUser, result.Key.applicationId, result.Key.companyId, result.Key.accessGroupId);
                    var header = new Dictionary<string, string>();
                    header.Add("CurrentCompany", result.Key.companyId.ToString());
                    header.Add("AuthorizationToken", AuthorizationToken.ToString());
                    header.Add("CurrentUser", result.Key.UserId.ToString());
                    header.Add("AccessGroup", result.Key.accessGroupId.ToString());
                    header.Add("Application", result.Key.applicationId.ToString());
                    header.Add("Accept", "application/json");

                    headerUsuario.Add(header);
                }
                rSer.Dispose();
                return headerUsuario;
            }
        }
    }
}
