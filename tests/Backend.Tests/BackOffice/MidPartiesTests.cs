using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The MIDe back office's parties (168's MidPfjDS: the emitters' person or company) on the MID6601 model (091),
    /// run by the RIA host stand-in against a SQLite database made from the model's SQL, as the README starts it.
    /// </summary>
    public class MidPartiesTests
    {
        const string Service = "Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "168_BeltaroMID6601BO", "bin", "Debug", "Beltaro.MID6601.BO.dll");

        static (int ExitCode, string Output) Run(string folder, string arguments) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " " + arguments, folder);

        static string Quoted(JToken json) => "\"" + json.ToString(Newtonsoft.Json.Formatting.None).Replace("\"", "\\\"") + "\"";

        /// <summary>
        /// A company (100, "Loja Um" of SP, solution 2) with no product contracted: its rules (MidPfjRules.fvPfj)
        /// refuse to save a party without at least one product, and nothing is stored.
        /// </summary>
        [Fact]
        public void RefusesToSaveAPartyWithoutProducts()
        {
            var folder = MonoProgram.NewFolder();
            var database = Path.Combine(folder, "MID6601.db");
            using (var connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                foreach (var sql in new[]
                {
                    File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")),
                    "INSERT INTO GEO_UNIDADE_FEDERACAO (ID_UF, SIGLA_UF, DESC_UF, ID_PAIS, INATIVO) VALUES (35, 'SP', 'São Paulo', 1, 0)",
                    "INSERT INTO MID_SOLUCAO (ID_SOLUCAO, SOLUCAO) VALUES (2, 'Loja')",
                    "INSERT INTO MID_PFJ (ID_MID_PFJ, ID_GPECON_FK, LOGRADOURO, ENDERECO_ELETRONICO, LX_CRT, CNAE, ID_UF_FK, ID_MUNICIPIO_FK, CNPJ_CPF, CODIGO_PFJ, RAZAO_SOCIAL_NOME_COMPLETO, NOME_FANTASIA_APELIDO, LX_PFJ_FISICA_JURIDICA, ID_SOLUCAO, GEO_UNIDADE_FEDERACAO_ID_UF) VALUES (100, 1, 'Rua A', 'loja@loja.com.br', 3, '4711302', 35, 3550308, '11222333000181', 'L001', 'Loja Um Ltda', 'Loja Um', 2, 2, 35)",
                })
                    using (var command = new SQLiteCommand(sql, connection))
                        command.ExecuteNonQuery();
            }

            var query = Run(folder, "query GetMidPfj");
            Assert.True(query.ExitCode == 0, query.Output);
            var party = (JObject)JArray.Parse(query.Output.Substring(query.Output.IndexOf('[')))[0];
            Assert.Equal("São Paulo", (string)party["DescUf"]);
            Assert.Equal("Loja", (string)party["Solucao"]);

            foreach (var list in new[] { "MidCadastroList", "MidCadastroProdutoList", "MidCadastroCertificadoList", "MidTokenCadastroList" })
                party.Remove(list);
            var changed = (JObject)party.DeepClone();
            changed["Telefone"] = "33334444";
            var update = Run(folder, "submit Update Beltaro.MID6601.BO.MidPfjDS.MidPfj " + Quoted(changed) + " " + Quoted(party));
            Assert.NotEqual(0, update.ExitCode);
            Assert.Contains("sem um produto cadastrado", update.Output);
            using (var connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT TELEFONE FROM MID_PFJ WHERE ID_MID_PFJ = 100", connection))
                    Assert.Equal(System.DBNull.Value, command.ExecuteScalar());
            }
        }
    }
}
