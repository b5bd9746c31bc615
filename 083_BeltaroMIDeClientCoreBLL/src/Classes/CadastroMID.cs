/*
 * Checks client registration against the remote API and reports whether the local client is marked
 * inactive. CheckClient sets up a Comunicacao for the DIVERSOS processing type and serializes the
 * request without null fields. It then either stops early, when that JSON already holds a status
 * field, or posts it and deserializes the reply list. Failures are logged, not thrown, so callers
 * always receive a list, possibly empty.
 */
using Beltaro.MID6601.BO.Domains;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using System.Collections.Generic;
using MIDEntity = Beltaro.MID6601.BO.MidClienteConfigDS;
using System;
using System.Text.Json;

namespace Beltaro.MIDe.Client.Core.BLL.Classes
{
    public class CadastroMID
    {
        private readonly ClientCoreDBContext _db;
        private readonly ILoggerAdapter _logger;
        protected Dados_Autorizacao _dadosAutorizacao = new Dados_Autorizacao();

        protected bool bSomente_URL_Central;

        protected Comunicacao comunicacao;

        protected string sURL_Especifica = "";

        protected Erros msgErros;

        /// <summary>
        /// Returns true only when the stored inativo flag equals 1; any other value, such as 0 or
        /// 2, counts as active.
        /// </summary>
        public static bool ClientEstaInativo(ClientCoreDBContext db)
        {
            var _ConfiguracoesBLL = new configuracoesBLL(db);

            if (_ConfiguracoesBLL.GetConfiguracoesDTO().inativo == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public CadastroMID(ClientCoreDBContext db, ILoggerAdapter logger)
        {
            _db = db;
            _logger = logger;
            msgErros = new Erros(_db);
        }

        public List<DadosRetorno> CheckClient(DadosCheck dados)
        {
            List<DadosRetorno> oRetorno = new List<DadosRetorno>();
            try
            {
                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                _dadosAutorizacao.iCodigo_Servidor = -1;
                // The comunicacao field and _dadosAutorizacao are overwritten on every call, so
                // calls on one instance share them.
                comunicacao = new Comunicacao(_dadosAutorizacao, _db , _logger);

                //Retorna a URL especifica.
                RetornoPadrao oRetornoPadrao = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                // A non-null result is only logged here and the check goes on, whereas
                // DadosEmissorMID throws in this case.
                if (oRetornoPadrao != null)
                {
                    _logger.LogAsInformation("retorno", oRetornoPadrao, false,"CheckClient");
                }

                string retorno = JsonSerializer.Serialize(dados, typeof(DadosCheck), new System.Text.Json.JsonSerializerOptions() { IgnoreNullValues = true });
                // This is a plain substring test on the whole serialized text, so "cStat"
                // anywhere, including inside a value, takes the early return with an empty list.
                if (retorno.Contains("cStat"))
                {
                    RetornoPadrao retornoExcecao = JsonSerializer.Deserialize<RetornoPadrao>(retorno, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                    _logger.LogAsInformation("Falha de comunicação com a Api", retornoExcecao, false,"CheckClient");
                    return oRetorno;
                }


                // Property names are matched case-insensitively. If the POST or deserialization
                // throws, oRetorno stays the empty list created above.
                oRetorno = JsonSerializer.Deserialize<List<DadosRetorno>>(comunicacao.ExecutaHttp(TipoHttp.POST, @"client/CheckClient", retorno, "application/json; charset=utf-8"), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", "CheckClient");
            }
            // Reached after success or after a logged exception.
            return oRetorno;
        }
    }
}
