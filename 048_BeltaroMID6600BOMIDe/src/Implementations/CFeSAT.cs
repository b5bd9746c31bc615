using System;
using Beltaro.MID6600.BO.Common;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Common;
using System.Net;
using System.Web;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidProcessoServidorLogDS;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    [Export(typeof(InterfaceCFeSAT))]
    [ExportMetadata("RepositoryName", "CFeSAT")]
    public partial class CFeSAT : InterfaceCFeSAT
    {

        /// <summary>
        /// Instance fields reset at the start of each ConsultaCFe call; sharing one instance
        /// between concurrent calls would mix their error state.
        /// </summary>
        string sMensagem_Erro = string.Empty;        
        bool bLog_Erro = false;

        private MensagensRetorno msgRetorno = new MensagensRetorno();

        private MidProcessoServidorLog midprocessoservidorlog;

        /// <summary>
        /// Read from the request active when the instance is created, so it must be constructed
        /// during an HTTP request; a missing HttpContext makes construction throw.
        /// </summary>
        string ipAddress = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];

        /// <summary>
        ///    Nome Base Arquivo de Log
        /// </summary>
        private string sNome_Arquivo_Log = TipoProduto.CFe.ToString() + "_#DATA#";

        /// <summary>
        ///  Thread em hexadecimal
        /// </summary>
        public string sThread = Funcoes.IntToHex(Funcoes.Seleciona_Numero_Thread());

        /// <summary>
        ///    Nome da máquina
        /// </summary>
        static string sHostName = Dns.GetHostName().ToUpper();

        /// <summary>
        /// 
        /// </summary>
        /// <param name="iLxTipoProcessoServidorLog"></param>
        /// <param name="IDNota_Log"></param>
        private void InsereLogProcessoServidor(int iLxTipoProcessoServidorLog, int? IDNota_Log = null)
        {
            MidProcessoServidorLog midprocessoservidorlog;

            // Zero is treated the same as no note, so the log row never stores IdNota 0.
            if (IDNota_Log == 0 || IDNota_Log == null)
            {
                IDNota_Log = null;
            }

            // Any failure while writing this log is swallowed, so server process logging can never
            // break the caller.
            try
            {
                // A type above 100 is always written, whatever the web.config setting says for
                // that type.
                if (Util.GravarProcessoServidorLogWebConfig(iLxTipoProcessoServidorLog) || (iLxTipoProcessoServidorLog > 100)) //Maior que 100 vai sempre ser gravado
                {
                    midprocessoservidorlog = new MidProcessoServidorLog();
                    midprocessoservidorlog.OnAfterAdd();
                    midprocessoservidorlog.DataLog = DateTime.Now;
                    midprocessoservidorlog.Log = sHostName;
                    midprocessoservidorlog.LogDetalhe = ipAddress;
                    midprocessoservidorlog.LxTipoProcessoServidorLog = (byte)iLxTipoProcessoServidorLog;
                    midprocessoservidorlog.IdNota = IDNota_Log;
                    // Keeps the inserted row on the instance field; the local of the same name
                    // only holds the row being built.
                    this.midprocessoservidorlog = MidProcessoServidorLogRules.InsertLogProcessoServidor(midprocessoservidorlog, true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Método responsável pela consulta de CF-e
        /// </summary>
        /// <param name="dadosConsulta">Dados referentes a consulta ao CF-e</param>
        /// <returns>Retorna o resultado com status da consulta realizada</returns>
        public RetornoPadrao ConsultaCFe (DadosConsultaCFe dadosConsulta)
        {
            // Começa com a variável bLog_Erro em false, se ocorrer algum erro ela indica true direcionando o resultado para o catch de erros Beltaro.
            bLog_Erro = false;

            // Estância o padrão de retorno, esse padrão retorna tudo que o PDV necessita para apresentar os retornos corretos para o usuário.
            // Inicialmente o retorno está nulo, caso ocorra algum problema na consulta ele será preenchido
            RetornoPadrao retornoPadrao = null;

            // Limpar a string que contém a mensagem de erro
            sMensagem_Erro = "";

            // Valida se o dadosConsulta contém dados, caso nulo retorna uma mensagem de problemas com  o Json.
            if (dadosConsulta == null)
            {
                // A null body is answered before anything is logged, so these requests leave no
                // trace in the log file.
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }

            // Estância a variável onde ficará contido os dados referentes ao produto da consulta.
            IOperacoesProduto operacoesProduto = null;
            
            // Estância os dados cadastrais referente a empresa emitente da Nota.
            DadosCadastraisTerceiro dctEmitente = null;

            // Estância de serviço Beltaro, nele constará o URL referente ao serviço que será utilizado na consulta
            ListaServicos listaServicosBeltaro = new ListaServicos();

            // Logs the raw request before validation, so even rejected CNPJ or token requests
            // appear in the log.
            Funcoes.GravaLog
                (
                    sThread,
                    "Beltaro.MID6600.BO.MIDe.Implementations.CFeSAT.ConsultaCFe" + " " + "IP=" + ipAddress,
                    "Informações Recebidas", dadosConsulta,
                    sNome_Arquivo_Log
                );

            // tente executar...
            try
            {

                // Valida o CNPJ informado, ele tem de ter 14 digitos ou ocorrera erro.
                ValidacoesTerceiro validar_Empresa = new ValidacoesTerceiro(TipoProduto.CFe, dadosConsulta.CNPJ, msgRetorno);

                // Monta os dados referentes a empresa que esta enviando a nota.
                FactoryTerceiro fabrica_Terceiros = new FactoryTerceiro();
                // The last argument true is passed to CriaTerceiro alongside msgRetorno; its
                // meaning is defined there.
                dctEmitente = fabrica_Terceiros.CriaTerceiro(validar_Empresa, (int)TipoProduto.CFe, msgRetorno, true);

                // Caso o Token venha inválido retorna sem resultado.
                if (!dctEmitente.Token_Valido)
                {
                    // An invalid token returns null here, before any log of the reply, since
                    // retornoPadrao is still null and the finally-style logging below is skipped
                    // by the early return.
                    return retornoPadrao;
                }

                // Alimenta o dados da consulta com a chave de segurança.
                dadosConsulta.chaveSeguranca = dctEmitente.Token;

                // Estancia a configuração do serviço
                var configuracao = new ConfiguracaoServico
                (
                    dctEmitente, 
                    Common.Enums.enumTipoEntrada.ConsultaCFe, 
                    listaServicosBeltaro, 
                    msgRetorno, 
                    dadosConsulta.versao
                );

                // Cria o produto de Consulta de CFe
                operacoesProduto = FactoryProduto.CriaProduto(TipoProduto.CFe, dctEmitente);
                // The product writes its own log lines under the same thread id and file name as
                // this call, keeping one request's entries together.
                operacoesProduto.Thread = sThread;
                operacoesProduto.Nome_Arquivo_Log = sNome_Arquivo_Log;

                // Estancia o contexto produto, esse retorna tudo que foi processado acima.
                var contexto = new ContextoProduto(operacoesProduto, dctEmitente, configuracao, listaServicosBeltaro);

                // Must run before Envia, which sends what this step builds for the ConsultaCFe
                // operation.
                contexto.ConstroiConsultaProdutoCFe(dadosConsulta, TipoOperacao.ConsultaCFe);

                // Envia o resultado da consulta   
                retornoPadrao = contexto.Envia(msgRetorno, TipoOperacaoEnum.ConsultaCFe);
            }
            // catch de exceções controladas pelo Beltaro.
            catch (RetornoPadraoException erro)
            {
                // Expected failures already carry a complete reply for the terminal, so it is
                // returned as is and not flagged as an error.
                retornoPadrao = erro.RetornoPadrao;
            }
            // catch de exceções não controladas (e não haviam visto antes) então o erro era retornado mas a aplicação caia.
            catch (TransformacaoException ex)
            {
                // Only the message text is kept here, while the two handlers below keep the full
                // ToString with stack trace.
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro: " + ex.Message;
            }
            catch (EntityException exEntity)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro ao tentar conectar com o banco de dados: " + exEntity.ToString();
            }
            catch (Exception ex)
            {
                bLog_Erro = true;
                sMensagem_Erro = "Envie novamente a nota pois ocorreu um erro não tratado: " + ex.ToString();
            }

            // Caso tenha ocorrido algum problema de exceção não tratada nas validações acima, disparar nele para enviar para o log de erro.
            if (bLog_Erro)
            {
                // Every unexpected failure reaches the terminal with the same code M9999 and the
                // message built above.
                retornoPadrao = new RetornoPadrao()
                {
                    cStat = "M9999",
                    xMotivo = sMensagem_Erro
                };

                // Replaces the normal reply log, so an error reply is written to the error log
                // only.
                Funcoes.GravaLog_Erro
                    (
                        sThread,
                        "Beltaro.MID6600.BO.MIDe.Implementations.CFeSAT.ConsultaCFe",
                        "Erro",
                        retornoPadrao,
                        true,
                        sNome_Arquivo_Log
                    );
            }
            else if (retornoPadrao != null)
            {
                // Skipped when retornoPadrao is null, such as the invalid-token path.
                Funcoes.GravaLog
                (
                    sThread,
                    "Beltaro.MID6600.BO.MIDe.Implementations.CFeSAT.ConsultaCFe",
                    "Retorno ao PDV",
                    retornoPadrao, sNome_Arquivo_Log
                );
            }

            // May be null; callers must handle a null reply when the token is invalid.
            return retornoPadrao;
        }

        /// <summary>
        /// Nothing to initialise here; field initialisers run first, including the read of the
        /// caller IP.
        /// </summary>
        public CFeSAT()
        {
              
        }
    }

   

}
