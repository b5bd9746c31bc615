/*
 * Fetches the list of status codes from a remote service for a given last-query date. ListaCodigos
 * sets the authorization data to online processing and builds a Comunicacao from it, which
 * resolves the endpoint. It then posts a JSON StatusSefaz, unzips the compressed payload of the
 * reply and parses it as a JSON list. _dadosAutorizacao and comunicacao are instance fields
 * rewritten on each call, so calls on one instance share them. Failures are logged before they
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.Tools;

namespace Beltaro.MIDe.Client.Core.BLL.Classes
{
    public class Status_SefazMID
    {
        private readonly ClientCoreDBContext _db;
        private readonly ILoggerAdapter _logger;

        protected Dados_Autorizacao _dadosAutorizacao = new Dados_Autorizacao();
        protected bool bSomente_URL_Central = false;
        protected Comunicacao comunicacao;
        protected InfrastructureUtil proxyutil = new InfrastructureUtil();
        protected string sURL_Especifica = "";

        public Status_SefazMID(ClientCoreDBContext db, ILoggerAdapter logger)
        {
            _db = db;
            _logger = logger;
        }

        public IList<StatusSefaz> ListaCodigos(DateTime dtData_Ultima_Consulta)
        {
            var dataFiltro = DateTime.Now;
            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value);
            _dadosAutorizacao.IdProduto = 1;
            _dadosAutorizacao.iCodigo_Servidor = -1;
            try
            {
                // Construction errors are logged under ListaCodigos and then rethrown.
                comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado", "ListaCodigos");
                throw;
            }

            // RetornaDadosComunicacao fills _dadosAutorizacao through ref; any non-null return is
            // treated as failure and aborts before the request is sent.
            if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) != null)
                throw new Exception("URL de comunicação não encontrada.");

            // The date is written with DateTime.ToString(), so its text follows the current
            // culture.
            var statusSefaz = new StatusSefaz
            {
                Data_Ultima_Consulta = dtData_Ultima_Consulta.ToString()
            };

            JsonSerializer.Serialize(statusSefaz, typeof(StatusSefaz),
                new JsonSerializerOptions {IgnoreNullValues = true});

            IList<StatusSefaz> statusSefazRetorno = new List<StatusSefaz>();

            try
            {
                var objAux = (RetornoPadrao)JsonSerializer.Deserialize(comunicacao.ExecutaHttp(TipoHttp.POST,
                    "api/MIDWebApi/Consulta_Status_Sefaz",
                    JsonSerializer.Serialize(statusSefaz, typeof(StatusSefaz),
                        new JsonSerializerOptions {IgnoreNullValues = true}),
                    "application/json; charset=utf-8", 0, false), typeof(RetornoPadrao));

                // XmlCompactado goes through DecodeFromZIP, and the resulting text is parsed as
                // JSON into StatusSefaz items.
                statusSefazRetorno = (IList<StatusSefaz>)JsonSerializer.Deserialize(
                    new UtilComunicacao().DecodeFromZIP(objAux.XmlCompactado), typeof(IList<StatusSefaz>));

                _logger.LogAsInformation(
                    proxyutil.TempoRetornoProcessamento(dataFiltro, comunicacao.IsNullOrEmpty()
                            ? null :comunicacao.Tempo_Autenticacao,
                        comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), statusSefazRetorno,
                    false, "ListaCodigos");

                // A first item whose Indicador_Autorizacao is E turns the whole result into an
                // empty list. For example, a reply of [E, A] returns no items, and an empty reply
                // also stays empty.
                if (statusSefazRetorno.Count > 0 && statusSefazRetorno[0].Indicador_Autorizacao == "E")
                {
                    statusSefazRetorno = new List<StatusSefaz>();
                }
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado", "ListaCodigos");
                throw e;
            }

            return statusSefazRetorno;
        }
    }
}
