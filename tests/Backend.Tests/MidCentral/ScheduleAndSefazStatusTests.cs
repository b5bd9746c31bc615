using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using Backend.Tests.SmallPrograms;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.WebAPI.Client.Controllers;
using Beltaro.MID6601.BO.Classes;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// The central MIDe API (130) under the IIS stand-in: a MIDe server signs in as the MIDe client does
    /// (api/MIDWebApi/AutenticacaoCriptografada, its password encrypted, the answer's keys its headers), then through 032's
    /// typed client reads the processes it must run with their schedules and the SEFAZ statuses (MID_STATUS_SEFAZ).
    /// </summary>
    public class ScheduleAndSefazStatusTests
    {
        const string Part = "130_BeltaroMID6600BOWebAPI";

        /// <summary>130 with the sign-in's user in the Membership stand-in's settings.</summary>
        static MidCentralSite NewSite() => new MidCentralSite(Part, CentralApi.WithSignInUser);

        /// <summary>
        /// The sign-in's user, and the processes: on REPO01 process 10 (its states SP, a free schedule 100 and 101 left
        /// processing) and an inactive one; on MAIL01 process 12 (its schedule 120 left processing); the statuses.
        /// </summary>
        static void MakeRows(MidCentralSite site)
        {
            CentralApi.MakeSignIn(site.Folder);
            site.Execute("INSERT INTO GEO_UNIDADE_FEDERACAO (ID_UF, SIGLA_UF, DESC_UF, ID_PAIS, INATIVO) VALUES (35, 'SP', 'São Paulo', 1, 0)");
            site.Execute("INSERT INTO MID_PROCESSO (ID_PROCESSO, DESCR_PROCESSO, INATIVO) VALUES (1, 'Consulta de retorno', 0), (2, 'Envio de e-mail', 0)");
            site.Execute("INSERT INTO MID_PROCESSO_SERVIDOR (ID_PROCESSO_SERVIDOR, DESCR_PROCESSO_SERVIDOR, INATIVO, INDICA_PROCESSO_PARADO, INTERVALO_PROC, ID_PRODUTO_FK, ID_SERVIDOR_FK, ID_PROCESSO_FK, "
                + "MID_PRODUTO_ID_PRODUTO, MID_SERVIDOR_ID_SERVIDOR, MID_PROCESSO_ID_PROCESSO) VALUES (10, 'Consulta NF-e', 0, 0, 30, 1, 1, 1, 1, 1, 1), "
                + "(11, 'E-mail NFC-e', 1, 0, NULL, 2, 1, 2, 2, 1, 2), (12, 'E-mail NF-e', 0, 0, NULL, 1, 2, 2, 1, 2, 2)");
            site.Execute("INSERT INTO MID_PROCESSO_SERVIDOR_AGENDA (ID_PROCESSO_SERVIDOR_AGENDA, ID_PROCESSO_SERVIDOR_FK, DATA_INICIO, DATA_FINAL, "
                + "LX_TIPO_AGENDAMENTO, HORA_INICIO, QTDE_MINUTOS_FINAL, INDICA_DOMINGO, INDICA_SEGUNDA, INDICA_TERCA, INDICA_QUARTA, INDICA_QUINTA, INDICA_SEXTA, INDICA_SABADO, INDICA_PROCESSANDO) VALUES "
                + "(101, 10, '2026-01-01 00:00:00', NULL, 1, '22:00', 60, 1, 0, 0, 0, 0, 0, 1, 1), "
                + "(100, 10, '2026-01-01 00:00:00', '2030-12-31 00:00:00', 2, '08:00', 600, 0, 1, 1, 1, 1, 1, 0, 0), "
                + "(120, 12, '2026-01-01 00:00:00', NULL, 2, '09:00', 60, 0, 1, 1, 1, 1, 1, 0, 1)");
            site.Execute("INSERT INTO MID_PROCESSO_SERVIDOR_ESTADO (ID_PROCESSO_SERVIDOR_ESTADO, ID_PROCESSO_SERVIDOR, ID_UF) VALUES (1, 10, 35)");
            site.Execute("INSERT INTO MID_STATUS_SEFAZ (ID_STATUS_SEFAZ, COD_STATUS_SEFAZ, DESCR_STATUS_SEFAZ, INDICA_APROVADO, INDICA_REJEICAO, INDICA_DENEGADO, INDICA_CONTINGENCIA, INDICA_ENVIO_EMAIL, INDICA_STATUS_MID) VALUES "
                + "(1, '539', 'Rejeição: Duplicidade de NF-e', 0, 1, 0, 0, 0, 0), (2, '100', 'Autorizado o uso da NF-e', 1, 0, 0, 0, 1, 0), "
                + "(3, 'M0014', 'Aguardando retorno da Contingência', 0, 0, 0, 1, 0, 1), (4, '656', 'Rejeição: Consumo Indevido', 0, 1, 0, 0, 0, 0)");
        }

        /// <summary>032's client with the headers of a sign-in as the MIDe client signs in.</summary>
        static MIDWebApi SignIn(MidCentralSite site)
        {
            var client = new MIDWebApi(site.Url);
            client.SetHeaders(CentralApi.SignIn(site));
            return client;
        }

        /// <summary>
        /// The server REPO01 gets its one active process with its one free schedule (not the inactive process, not another
        /// server's, not the schedule being processed) and the process's states; asked for that process's schedule alone it
        /// gets the same. The statuses come zipped, each with what it means for authorization, cancel and query, the query's
        /// time on the first, and the variable message M9999 last. Before signing in the status call is refused.
        /// </summary>
        [Fact]
        public void AServerSignsInAndReadsItsScheduleAndTheSefazStatuses()
        {
            using (var site = NewSite())
            {
                MakeRows(site);
                var consulta = JsonConvert.SerializeObject(new StatusSefaz { Data_Ultima_Consulta = "01/01/2026 00:00:00" });

                var refused = site.Send("api/MIDWebApi/Consulta_Status_Sefaz", consulta);
                Assert.True(refused.Status == HttpStatusCode.OK, refused.Body);
                Assert.Equal("M9999", JsonConvert.DeserializeObject<RetornoPadrao>(refused.Body).cStat);
                Assert.Contains("requer um usuário autenticado", JsonConvert.DeserializeObject<RetornoPadrao>(refused.Body).xMotivo);

                var client = SignIn(site);

                var processo = Assert.Single(client.GetProcessosParaExecucao("REPO01"));
                Assert.Equal(10, processo.IDProcessoServidor);
                Assert.Equal("Consulta de retorno", processo.DescricaoProcesso);
                Assert.Equal(30, processo.IntervaloProcesso);
                var agenda = Assert.Single(processo.ProcessoAgendaList);
                Assert.Equal(100, agenda.IDProcessoServidorAgenda);
                Assert.Equal("08:00", agenda.HoraInicio);
                Assert.True(agenda.Segunda && !agenda.Domingo);
                Assert.Equal(30, agenda.IntervaloProcesso);
                Assert.Equal("SP", Assert.Single(processo.ProcessoEstadoList).SiglaUf);
                Assert.Equal(100, client.GetAgendaDoProcesso(10).IDProcessoServidorAgenda);

                var retorno = client.Consulta_Status_Sefaz(new StatusSefaz { Data_Ultima_Consulta = "01/01/2026 00:00:00" });
                var statuses = JsonConvert.DeserializeObject<List<StatusSefaz>>(new UtilComunicacao().DecodeFromZIP(retorno.XmlCompactado));
                Assert.Equal(new[] { "100", "539", "656", "M0014", "M9999" }, statuses.Select(s => s.cStat));
                Assert.Equal(new[] { "A", "R", "CPC", "EC", "CPC" }, statuses.Select(s => s.Indicador_Autorizacao));
                Assert.Equal(new[] { "A", "R", "EN", "EC", "EN" }, statuses.Select(s => s.Indicador_Canc_Inut));
                Assert.Equal(new[] { "A", "R", "R", "EC", "EC" }, statuses.Select(s => s.Indicador_Consulta));
                Assert.NotNull(statuses[0].Data_Ultima_Consulta);
                Assert.All(statuses.Skip(1), s => Assert.Null(s.Data_Ultima_Consulta));
            }
        }

        /// <summary>
        /// A server's start frees its schedules left processing (MID_PROCESSO_SERVIDOR_AGENDA.INDICA_PROCESSANDO), which
        /// its process list then holds again; another server's stay as they are.
        /// </summary>
        [Fact]
        public void AServerStartingFreesItsSchedulesLeftProcessing()
        {
            using (var site = NewSite())
            {
                MakeRows(site);
                var client = SignIn(site);

                client.AtualizaAgendaProcesso("REPO01");

                Assert.Equal(new[] { 100, 101 }, Assert.Single(client.GetProcessosParaExecucao("REPO01")).ProcessoAgendaList.Select(a => a.IDProcessoServidorAgenda).OrderBy(id => id));
                Assert.Equal(0L, Convert.ToInt64(site.Scalar("SELECT COUNT(*) FROM MID_PROCESSO_SERVIDOR_AGENDA WHERE ID_PROCESSO_SERVIDOR_FK = 10 AND INDICA_PROCESSANDO = 1")));
                Assert.Equal(1L, Convert.ToInt64(site.Scalar("SELECT INDICA_PROCESSANDO FROM MID_PROCESSO_SERVIDOR_AGENDA WHERE ID_PROCESSO_SERVIDOR_AGENDA = 120")));
                Assert.Equal("22:00", site.Scalar("SELECT HORA_INICIO FROM MID_PROCESSO_SERVIDOR_AGENDA WHERE ID_PROCESSO_SERVIDOR_AGENDA = 101"));
            }
        }
    }
}
