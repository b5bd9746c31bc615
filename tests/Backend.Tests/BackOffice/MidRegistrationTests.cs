using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The MIDe back office's emitter registration (168's MidCadastroDS) on the MID6601 model (091), run by the RIA
    /// host stand-in against a SQLite database made from the model's SQL, as the README starts it.
    /// </summary>
    public class MidRegistrationTests
    {
        const string Service = "Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "168_BeltaroMID6601BO", "bin", "Debug", "Beltaro.MID6601.BO.dll");

        static (int ExitCode, string Output) Run(string folder, string arguments) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " " + arguments, folder);

        /// <summary>An emitter (100, "Loja Um" of SP) on its repository and e-mail servers, and the NF-e product (1).</summary>
        static string NewDatabase()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")));
                Execute(connection, "INSERT INTO MID_SERVIDOR (SERVIDOR, ID_SERVIDOR, SMTP_INDICA_CREDENCIAL, INATIVO, LX_TIPO_SERVIDOR, PROXY_INDICA_USUARIO_FIXO, SMTP_INDICA_SSL, PROXY_UTILIZA) VALUES ('REPO01', 1, 0, 0, 1, 0, 0, 0), ('MAIL01', 2, 0, 0, 4, 0, 0, 0)");
                Execute(connection, "INSERT INTO MID_PFJ (ID_MID_PFJ, ID_GPECON_FK, LOGRADOURO, ENDERECO_ELETRONICO, LX_CRT, CNAE, ID_UF_FK, ID_MUNICIPIO_FK, CNPJ_CPF, CODIGO_PFJ, RAZAO_SOCIAL_NOME_COMPLETO, NOME_FANTASIA_APELIDO) VALUES (100, 1, 'Rua A', 'loja@loja.com.br', 3, '4711302', 35, 3550308, '11222333000181', 'L001', 'Loja Um Ltda', 'Loja Um')");
                Execute(connection, "INSERT INTO MID_CADASTRO (ID_CADASTRO, ID_GPECON_FK, INDICA_PRINCIPAL, ID_SERVIDOR_REPOSITORIO_FK, ID_SERVIDOR_EMAIL_FK, UF, INATIVO, ID_UF_FK, LX_TIPO_FILIAL, ULTIMO_NSU, MID_PFJ_ID_MID_PFJ, MID_SERVIDOR_ID_SERVIDOR, MID_SERVIDOR_ID_SERVIDOR2) VALUES (100, 1, 1, 1, 2, 'SP', 0, 35, 1, '0', 100, 1, 2)");
                Execute(connection, "INSERT INTO MID_PRODUTO (ID_PRODUTO, DESCR_PRODUTO, INATIVO, LX_TIPO_PRODUTO) VALUES (1, 'NF-e', 0, 1)");
            }
            return folder;
        }

        static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        static object Scalar(string folder, string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                    return command.ExecuteScalar();
            }
        }

        static string Quoted(JToken json) => "\"" + json.ToString(Newtonsoft.Json.Formatting.None).Replace("\"", "\\\"") + "\"";

        [Fact]
        public void QueriesAnEmitterAndSubmitsAChangeThroughTheRiaHost()
        {
            var folder = NewDatabase();

            var query = Run(folder, "query GetMidCadastro");
            Assert.True(query.ExitCode == 0, query.Output);
            var emitter = (JObject)JArray.Parse(query.Output.Substring(query.Output.IndexOf('[')))[0];
            Assert.Equal("Loja Um Ltda", (string)emitter["RazaoSocialNomeCompleto"]);
            Assert.Equal("MAIL01", (string)emitter["ServidorEmail"]);
            Assert.Equal("REPO01", (string)emitter["ServidorRepositorio"]);

            var changed = (JObject)emitter.DeepClone();
            changed["EmailCc"] = "fiscal@loja.com.br";
            var update = Run(folder, "submit Update Beltaro.MID6601.BO.MidCadastroDS.MidCadastro " + Quoted(changed) + " " + Quoted(emitter));
            Assert.True(update.ExitCode == 0, update.Output);
            Assert.Equal("fiscal@loja.com.br", Scalar(folder, "SELECT EMAIL_CC FROM MID_CADASTRO WHERE ID_CADASTRO = 100"));
        }

        /// <summary>
        /// The emitter's certificate links (168's MidCadastroCertificadoDS) come to the client without the certificate's
        /// password, and a link is still deactivated with the row the query gave.
        /// </summary>
        [Fact]
        public void HandsCertificateLinksOutWithoutThePassword()
        {
            var folder = NewDatabase();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                Execute(connection, "INSERT INTO TBC_GRUPO_ECONOMICO (DESC_GRUPO_ECONOMICO, FATOR_CAMBIO, INDICA_MOEDA_FORTE, ID_MOEDA_INDICADOR, ID_GPECON) VALUES ('Grupo Um', 1, 0, 1, 1)");
                Execute(connection, "INSERT INTO MID_CERTIFICADO (ID_CERTIFICADO, NR_SERIE, SENHA, INATIVO, CONTEUDO, DATA_VALIDADE_INICIO, DATA_VALIDADE_TERMINO, CERTIFICADO_EMAIL, CERTIFICADO_RESPONSAVEL, ID_CADASTRO_MATRIZ_FK, ID_GPECON_FK) "
                    + "VALUES ('6f1c6a5e-0000-4000-8000-0000000000c1', 'ABC123', 'segredo', 0, X'0102', '2026-01-01 00:00:00', '2027-01-01 00:00:00', 'cert@loja.com.br', 'Loja Um', 100, 1)");
                Execute(connection, "INSERT INTO MID_CADASTRO_CERTIFICADO (ID_CADASTRO_CERTIFICADO, INATIVO, ID_CADASTRO_FK, ID_CERTIFICADO_FK) VALUES ('6f1c6a5e-0000-4000-8000-0000000000c2', 0, 100, '6f1c6a5e-0000-4000-8000-0000000000c1')");
            }
            const string certificates = "Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService";

            var query = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + certificates + " query GetMidCadastroCertificado", folder);
            Assert.True(query.ExitCode == 0, query.Output);
            Assert.Contains("ABC123", query.Output);
            Assert.DoesNotContain("segredo", query.Output);

            var link = (JObject)JArray.Parse(query.Output.Substring(query.Output.IndexOf('[')))[0];
            var changed = (JObject)link.DeepClone();
            changed["Inativo"] = true;
            var update = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + certificates + " submit Update Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado " + Quoted(changed) + " " + Quoted(link), folder);
            Assert.True(update.ExitCode == 0, update.Output);
            Assert.Equal(1L, System.Convert.ToInt64(Scalar(folder, "SELECT INATIVO FROM MID_CADASTRO_CERTIFICADO")));
        }

        /// <summary>
        /// A product contracted by the emitter is saved through the product service's rules
        /// (MidCadastroProdutoRules.fvCadastroProduto): its use may not end before it starts, and nothing is stored.
        /// </summary>
        [Fact]
        public void RefusesAProductEndingBeforeItStarts()
        {
            var folder = NewDatabase();

            var insert = Run(folder, "submit Insert Beltaro.MID6601.BO.MidCadastroDS.MidCadastroProduto \"{'IdCadastroProduto':'6f1c6a5e-0000-4000-8000-000000000001','IdCadastro':100,'IdGpeconFk':1,'IdProduto':1,'CodigoPfj':'L001','NomeFantasiaApelido':'Loja Um','DescrProduto':'NF-e','ProdutoInativo':false,"
                + "'DataInicioUtlizacao':'2026-01-01T00:00:00','DataFinalUtilizacao':'2025-12-31T00:00:00','Inativo':false,'IndicaAutorizaSincrono':false,'IndicaContingenciaAuto':false,'LxAmbiente':2,'LxSituacaoServico':1,'TempoGuarda':60}\"");
            Assert.NotEqual(0, insert.ExitCode);
            Assert.Contains("A Data de final de utilização não pode ser menor que a data de início", insert.Output);
            Assert.Equal(0L, System.Convert.ToInt64(Scalar(folder, "SELECT COUNT(*) FROM MID_CADASTRO_PRODUTO")));
        }
    }
}
