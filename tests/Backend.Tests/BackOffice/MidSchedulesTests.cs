using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The MIDe back office's processes-on-servers service (168 MidProcessoServidorDS) on the MID6601 model (091),
    /// run by the RIA host stand-in against a SQLite database made from the model's SQL, as the README starts it.
    /// </summary>
    public class MidSchedulesTests
    {
        const string Service = "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "168_BeltaroMID6601BO", "bin", "Debug", "Beltaro.MID6601.BO.dll");

        static (int ExitCode, string Output) Run(string folder, string arguments) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " " + arguments, folder);

        /// <summary>A processing server running one process (10, "Envio no PROC01").</summary>
        static string NewDatabase()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")));
                Execute(connection, "INSERT INTO MID_SERVIDOR (SERVIDOR, ID_SERVIDOR, SMTP_INDICA_CREDENCIAL, INATIVO, LX_TIPO_SERVIDOR, PROXY_INDICA_USUARIO_FIXO, SMTP_INDICA_SSL, PROXY_UTILIZA) VALUES ('PROC01', 1, 0, 0, 2, 0, 0, 0)");
                Execute(connection, "INSERT INTO MID_PROCESSO (ID_PROCESSO, INATIVO, DESCR_PROCESSO) VALUES (7, 0, 'Envio de notas')");
                Execute(connection, "INSERT INTO MID_PROCESSO_SERVIDOR (DESCR_PROCESSO_SERVIDOR, INATIVO, INDICA_PROCESSO_PARADO, ID_SERVIDOR_FK, ID_PROCESSO_FK, ID_PROCESSO_SERVIDOR, MID_PROCESSO_ID_PROCESSO, MID_SERVIDOR_ID_SERVIDOR) VALUES ('Envio no PROC01', 0, 0, 1, 7, 10, 7, 1)");
            }
            return folder;
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        static string Schedule(string start, int minutes) =>
            "submit Insert Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorAgenda \"{'IdProcessoServidor':10,'IdProcessoServidorAgenda':0,'DataInicio':'2026-12-14T00:00:00','HoraInicio':'" + start + "','LxTipoAgendamento':1,'QtdeMinutosFinal':" + minutes + ",'IndicaDomingo':false,'IndicaSegunda':true,'IndicaTerca':false,'IndicaQuarta':true,'IndicaQuinta':false,'IndicaSexta':false,'IndicaSabado':false,'IndicaProcessando':false}\"";

        [Fact]
        public void SubmitsAScheduleAndReadsItBackThroughTheRiaHost()
        {
            var folder = NewDatabase();

            var process = Run(folder, "query GetMidProcessoServidor");
            Assert.True(process.ExitCode == 0, process.Output);
            Assert.Contains("\"DescrProcesso\": \"Envio de notas\"", process.Output);
            Assert.Contains("\"Servidor\": \"PROC01\"", process.Output);

            var insert = Run(folder, Schedule("08:30", 60));
            Assert.True(insert.ExitCode == 0, insert.Output);

            var schedules = Run(folder, "query GetMidProcessoServidorAgenda");
            Assert.True(schedules.ExitCode == 0, schedules.Output);
            Assert.Contains("\"IdProcessoServidor\": 10", schedules.Output);
            Assert.Contains("\"HoraInicio\": \"08:30\"", schedules.Output);
            Assert.Contains("\"IndicaQuarta\": true", schedules.Output);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT COUNT(*) FROM MID_PROCESSO_SERVIDOR_AGENDA WHERE ID_PROCESSO_SERVIDOR_FK = 10 AND HORA_INICIO = '08:30' AND INDICA_SEGUNDA = 1", connection))
                    Assert.Equal(1L, System.Convert.ToInt64(command.ExecuteScalar()));
            }
        }

        /// <summary>A schedule's run may last only the minutes left in its start day (23:30 leaves 30).</summary>
        [Fact]
        public void RefusesAScheduleRunningPastMidnight()
        {
            var folder = NewDatabase();

            var tooLong = Run(folder, Schedule("23:30", 45));
            Assert.NotEqual(0, tooLong.ExitCode);
            Assert.Contains("ultrapassa o limite(30)", tooLong.Output);

            var toMidnight = Run(folder, Schedule("23:30", 30));
            Assert.True(toMidnight.ExitCode == 0, toMidnight.Output);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT QTDE_MINUTOS_FINAL FROM MID_PROCESSO_SERVIDOR_AGENDA", connection))
                    Assert.Equal(30L, System.Convert.ToInt64(command.ExecuteScalar()));
            }
        }

        static void Execute(string folder, string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                Execute(connection, sql);
            }
        }

        /// <summary>An issuer linked to a process is the registration chosen in the lookup (100), not a number of its own.</summary>
        [Fact]
        public void LinksTheChosenRegistrationToAProcess()
        {
            var folder = NewDatabase();
            Execute(folder, "INSERT INTO MID_PFJ (ID_MID_PFJ, ID_GPECON_FK, LOGRADOURO, ENDERECO_ELETRONICO, LX_CRT, CNAE, ID_UF_FK, ID_MUNICIPIO_FK, CNPJ_CPF, CODIGO_PFJ, RAZAO_SOCIAL_NOME_COMPLETO, NOME_FANTASIA_APELIDO) VALUES (100, 1, 'Rua A', 'loja@loja.com.br', 3, '4711302', 35, 3550308, '11222333000181', 'L001', 'Loja Um Ltda', 'Loja Um');"
                + "INSERT INTO MID_CADASTRO (ID_CADASTRO, ID_GPECON_FK, INDICA_PRINCIPAL, ID_SERVIDOR_REPOSITORIO_FK, ID_SERVIDOR_EMAIL_FK, UF, INATIVO, ID_UF_FK, LX_TIPO_FILIAL, ULTIMO_NSU, MID_PFJ_ID_MID_PFJ, MID_SERVIDOR_ID_SERVIDOR, MID_SERVIDOR_ID_SERVIDOR2) VALUES (100, 1, 1, 1, 1, 'SP', 0, 35, 1, '0', 100, 1, 1)");

            var insert = Run(folder, "submit Insert Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorCadastro \"{'IdProcessoServidor':10,'IdCadastro':100}\"");
            Assert.True(insert.ExitCode == 0, insert.Output);

            var issuers = Run(folder, "query GetMidProcessoServidorCadastro");
            Assert.True(issuers.ExitCode == 0, issuers.Output);
            Assert.Contains("\"IdCadastro\": 100", issuers.Output);
            Assert.Contains("\"NomeFantasiaApelido\": \"Loja Um\"", issuers.Output);
        }

        /// <summary>A process's states are listed when one of them (RJ) has since been made inactive.</summary>
        [Fact]
        public void ListsAProcesssStatesWhenOneIsInactive()
        {
            var folder = NewDatabase();
            Execute(folder, "INSERT INTO GEO_UNIDADE_FEDERACAO (ID_UF, SIGLA_UF, DESC_UF, ID_PAIS, INATIVO) VALUES (35, 'SP', 'São Paulo', 1, 0), (33, 'RJ', 'Rio de Janeiro', 1, 1);"
                + "INSERT INTO MID_PROCESSO_SERVIDOR_ESTADO (ID_PROCESSO_SERVIDOR_ESTADO, ID_PROCESSO_SERVIDOR, ID_UF) VALUES (1, 10, 35), (2, 10, 33)");

            var states = Run(folder, "query GetMidProcessoServidorEstadoByEntitySearch null");
            Assert.True(states.ExitCode == 0, states.Output);
            Assert.Contains("\"SiglaUf\": \"SP\"", states.Output);
            Assert.Contains("\"IdUf\": 33", states.Output);
        }

        /// <summary>A server submitted to the servers' service (MidServidorDS), its fields given as JSON members.</summary>
        static (int ExitCode, string Output) InsertServer(string folder, string fields) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" Beltaro.MID6601.BO.MidServidorDS.MidServidorDSDomainService submit Insert Beltaro.MID6601.BO.MidServidorDS.MidServidor "
                + "\"{'IdServidor':0,'Inativo':false,'IndicaCriptografado':false,'ProxyIndicaUsuarioFixo':false,'ProxyUtiliza':false,'SmtpIndicaCredencial':true,'SmtpIndicaSsl':false," + fields + "}\"", folder);

        /// <summary>
        /// The servers the processes run on: a repository needs an access group; an e-mail server's SMTP
        /// password is stored encrypted and handed back plain.
        /// </summary>
        [Fact]
        public void ChecksServersAndKeepsTheirPasswordsEncrypted()
        {
            var folder = NewDatabase();

            var repository = InsertServer(folder, "'Servidor':'REPO01','LxTipoServidor':1");
            Assert.NotEqual(0, repository.ExitCode);
            Assert.Contains("favor indicar o Grupo de Acesso", repository.Output);

            var mail = InsertServer(folder, "'Servidor':'MAIL01','LxTipoServidor':4,'SmtpHost':'127.0.0.1','SmtpPorta':25,'SmtpEmailDe':'mid@loja.com.br','SmtpDisplayName':'MID','SmtpUsuario':'mid','SmtpSenhaUsuario':'segredo'");
            Assert.True(mail.ExitCode == 0, mail.Output);
            Assert.Contains("\"SmtpSenhaUsuario\": \"segredo\"", mail.Output);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT SMTP_SENHA_USUARIO FROM MID_SERVIDOR WHERE SERVIDOR = 'MAIL01'", connection))
                {
                    var stored = (string)command.ExecuteScalar();
                    Assert.False(string.IsNullOrEmpty(stored));
                    Assert.NotEqual("segredo", stored);
                }
            }
        }
    }
}
