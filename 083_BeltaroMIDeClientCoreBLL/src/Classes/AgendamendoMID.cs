/*
 * Fetches the scheduling configuration for the main issuer from the remote API. It builds
 * online-authorization dispatch data, reads the main issuer's CNPJ from the local database, posts
 * to the schedule-configuration endpoint and turns the JSON reply into an Agenda.
 */
using Beltaro.MID6601.BO.Domains;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using System;
using MID6601Entidade = Beltaro.MID6601.BO.MidClienteConfigDS;
using System.Text.Json;

namespace Beltaro.MIDe.Client.Core.BLL.Classes
{
    public class AgendamendoMID
    {
        private readonly ClientCoreDBContext _db;
        private readonly ILoggerAdapter _logger;
        public AgendamendoMID(ClientCoreDBContext db, ILoggerAdapter logger)
        {
            _db = db;
            _logger = logger;
        }

        public MID6601Entidade.Agenda GetConfigAgendamento()
        {
            Dados_Autorizacao _dadosAutorizacao = new Dados_Autorizacao
            {
                iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value),
                iCodigo_Servidor = -1,
                IdProduto = 1
            };
            Comunicacao comunicacao = new Comunicacao(_dadosAutorizacao, _db, _logger);
            EmissorPrincipalBLL _emissorPrincipalBLL = new EmissorPrincipalBLL(_db);
            EmissorPrincipal emissorPrincipal = _emissorPrincipalBLL.GetEmissorPrincipal();

            try
            {
                // The CNPJ is passed as query-style text in the third argument. Reading
                // emissorPrincipal.CNPJ happens inside the try, so a null issuer is also rewrapped
                // below.
                return (MID6601Entidade.Agenda)JsonSerializer.Deserialize(comunicacao.ExecutaHttp(TipoHttp.POST, @"client/GetAgendamentoConfiguracoes", "?cnpj=" + emissorPrincipal.CNPJ, "application/json; charset=utf-8"), typeof(MID6601Entidade.Agenda));
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception with the same message, without the original type
                // or stack trace.
                throw new Exception(ex.Message.ToString());
            }
        }
    }
}
