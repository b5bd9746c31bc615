using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The MIDe back office's views (168's VisoesRepositoriosDS, the document repository, and VisoesNFCeDS, the NFC-e
    /// views) on the MID6601 model (091), run by the RIA host stand-in against a SQLite database made from the model's
    /// SQL, as the README starts it.
    /// </summary>
    public class MidViewsTests
    {
        const string Service = "Beltaro.MID6601.BO.VisoesRepositoriosDS.VisoesRepositoriosDSDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "168_BeltaroMID6601BO", "bin", "Debug", "Beltaro.MID6601.BO.dll");

        /// <summary>Inserts a row; the table's other NOT NULL columns get 0, '' or a date.</summary>
        static void Row(SQLiteConnection connection, string table, params (string Column, object Value)[] values)
        {
            var row = values.ToDictionary(v => v.Column, v => v.Value);
            using (var info = new SQLiteCommand("PRAGMA table_info(\"" + table + "\")", connection))
            using (var reader = info.ExecuteReader())
                while (reader.Read())
                {
                    string column = reader.GetString(1), type = reader.GetString(2).ToLowerInvariant();
                    if (reader.GetInt32(3) == 1 && !row.ContainsKey(column))
                        row[column] = type.Contains("char") ? "" : type.Contains("date") ? (object)"2026-12-01 10:00:00" : 0;
                }
            using (var insert = new SQLiteCommand("INSERT INTO \"" + table + "\" (" + string.Join(",", row.Keys) + ") VALUES (" +
                string.Join(",", row.Keys.Select(k => "@" + k)) + ")", connection))
            {
                foreach (KeyValuePair<string, object> value in row)
                    insert.Parameters.AddWithValue("@" + value.Key, value.Value);
                insert.ExecuteNonQuery();
            }
        }

        /// <summary>One issuer with three documents: an NFC-e (series 1) with its NFC-e row, a second one of series 1 sent in a
        /// batch, and an NF-e of series 2.</summary>
        static string NewDatabase()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")), connection))
                    command.ExecuteNonQuery();
                Row(connection, "TBC_GRUPO_ECONOMICO", ("ID_GPECON", 1), ("DESC_GRUPO_ECONOMICO", "GRUPO"));
                Row(connection, "MID_CADASTRO", ("ID_CADASTRO", 10), ("ID_GPECON_FK", 1), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1), ("UF", "SP"));
                foreach (var (note, series, number, model) in new[] { (1, "1", 101, "65"), (2, "1", 102, "65"), (3, "2", 500, "55") })
                    Row(connection, "MID_NOTA", ("ID_NOTA", note), ("NF_SERIE", series), ("NF_NUMERO", number), ("LX_MODELO_NF", model),
                        ("ID_CADASTRO_EMISSOR_FK", 10), ("MID_CADASTRO_ID_CADASTRO", 10));
                Row(connection, "MID_NOTA_NFC", ("ID_NOTA", 1), ("NF_SERIE", "1"), ("NF_NUMERO", 101), ("ID_CADASTRO_EMISSOR_FK", 10), ("ID_GPECON_FK", 1),
                    ("LX_STATUS_NOTA", 2), ("CHAVE_ACESSO_MID", "35261211222333000181650010000001011000001011"));
                Row(connection, "MID_NOTA_LOTE", ("ID_NOTA_LOTE", 7), ("ID_NOTA_FK", 2), ("ID_CADASTRO_EMISSOR_FK", 10), ("ID_GPECON_FK", 1), ("NR_RECIBO", "351000000000007"));
            }
            return folder;
        }

        [Fact]
        public void ListsTheDocumentsOfASeriesWithTheirDetails()
        {
            var folder = NewDatabase();
            string search = "\"<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:a='http://www.w3.org/2001/XMLSchema'>" +
                "<EntitySearch><EntityName>MidNota</EntityName><Expressions>" +
                "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>NfSerie</Value></EntitySearchExpression>" +
                "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>==</Value></EntitySearchExpression>" +
                "<EntitySearchExpression><Name>Value</Name><Value i:type='a:string'>1</Value></EntitySearchExpression>" +
                "</Expressions></EntitySearch></ArrayOfEntitySearch>\"";

            var run = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " query GetMidNotaByEntitySearch \"" + search.Replace("\"", "\\\"") + "\"", folder);

            Assert.True(run.ExitCode == 0, run.Output);
            Assert.Contains("\"NfNumero\": 101", run.Output);
            Assert.Contains("\"NfNumero\": 102", run.Output);
            Assert.DoesNotContain("\"NfNumero\": 500", run.Output);
            // The details come with their document: the NFC-e row under the first, the batch under the second.
            Assert.Contains("\"ChaveAcessoMid\": \"35261211222333000181650010000001011000001011\"", run.Output);
            Assert.Contains("\"NrRecibo\": \"351000000000007\"", run.Output);
            int second = run.Output.IndexOf("\"IdNota\": 2,");
            Assert.True(run.Output.IndexOf("35261211222333000181650010000001011000001011") < second && second < run.Output.IndexOf("351000000000007"), run.Output);
        }

        const string NfceViews = "Beltaro.MID6601.BO.VisoesNFCeDS.VisoesNFCeDSDomainService";

        /// <summary>One issuer with an NFC-e (note 1, cancelled: its cancellation event stands) and an NF-e (note 2), each sent
        /// in a batch; three batch e-mails: the NFC-e's authorization (detail 5) and cancellation (detail 7) e-mails, and
        /// the NF-e's cancellation e-mail.</summary>
        static string NewEmailDatabase()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")), connection))
                    command.ExecuteNonQuery();
                Row(connection, "TBC_GRUPO_ECONOMICO", ("ID_GPECON", 1), ("DESC_GRUPO_ECONOMICO", "GRUPO"));
                Row(connection, "MID_PFJ", ("ID_MID_PFJ", 10), ("CNPJ_CPF", "11222333000181"), ("ID_GPECON_FK", 1), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1));
                Row(connection, "MID_CADASTRO", ("ID_CADASTRO", 10), ("MID_PFJ_ID_MID_PFJ", 10), ("ID_CADASTRO_MATRIZ_FK", 10), ("MID_CADASTRO_ID_CADASTRO", 10),
                    ("ID_GPECON_FK", 1), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1), ("UF", "SP"));
                Row(connection, "MID_SERVICO_TIPO", ("ID_SERVICO_TIPO", 110), ("DESCR_SERVICO_TIPO", "CANCELAMENTO"), ("LX_GRUPO_SERVICO", 1));
                foreach (var detail in new[] { 5, 7 })
                    Row(connection, "MID_SERVICO_DETALHE", ("ID_SERVICO_DETALHE", detail), ("ID_SERVICO_TIPO_FK", 110), ("MID_SERVICO_TIPO_ID_SERVICO_TIPO", 110));
                foreach (var (note, table, model) in new[] { (1, "MID_NOTA_NFC", "65"), (2, "MID_NOTA_NFE", "55") })
                {
                    Row(connection, "MID_NOTA", ("ID_NOTA", note), ("NF_SERIE", "1"), ("NF_NUMERO", 100 + note), ("LX_MODELO_NF", model),
                        ("ID_CADASTRO_EMISSOR_FK", 10), ("MID_CADASTRO_ID_CADASTRO", 10));
                    // (the NF-e's links stand in its FK columns; the NFC-e's in the model's association columns too)
                    var links = table == "MID_NOTA_NFC" ? new (string, object)[] { ("MID_CADASTRO_ID_CADASTRO", 10), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1) } : new (string, object)[0];
                    Row(connection, table, new (string, object)[] { ("ID_NOTA", note), ("NF_SERIE", "1"), ("NF_NUMERO", 100 + note), ("ID_CADASTRO_EMISSOR_FK", 10),
                        ("ID_GPECON_FK", 1), ("LX_STATUS_NOTA", 2) }.Concat(links).ToArray());
                    Row(connection, "MID_NOTA_LOTE", ("ID_NOTA_LOTE", note), ("ID_NOTA_FK", note), ("ID_CADASTRO_EMISSOR_FK", 10),
                        ("ID_SERVICO_DETALHE_FK", 5), ("ID_GPECON_FK", 1), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1));
                    Row(connection, "MID_NOTA_LOTE_MOV", ("ID_NOTA_LOTE_MOV", note), ("ID_NOTA_LOTE_FK", note), ("MID_NOTA_LOTE_ID_NOTA_LOTE", note),
                        ("ID_GPECON_FK", 1), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1));
                }
                foreach (var (email, note, detail) in new[] { (1, 1, 5), (2, 1, 7), (3, 2, 7) })
                    Row(connection, "MID_NOTA_LOTE_MOV_EMAIL", ("ID_NOTA_LOTE_MOV_EMAIL", email), ("ID_NOTA_FK", note), ("MID_NOTA_ID_NOTA", note),
                        ("ID_NOTA_LOTE_FK", note), ("MID_NOTA_LOTE_ID_NOTA_LOTE", note), ("ID_NOTA_LOTE_MOV_FK", note), ("MID_NOTA_LOTE_MOV_ID_NOTA_LOTE_MOV", note),
                        ("ID_SERVICO_DETALHE_FK", detail), ("MID_SERVICO_DETALHE_ID_SERVICO_DETALHE", detail), ("ID_GPECON_FK", 1), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1),
                        ("EMAIL_ENVIO", "cliente" + email + "@example.com"));
                Row(connection, "MID_NOTA_NFC_EVENTO", ("ID_NOTA", 1), ("ID_SERVICO_DETALHE", 7), ("PROTOCOLO_EVENTO", "135260000000077"), ("XML_EVENTO_DISTRIBUICAO", "<procEventoNFe/>"));
            }
            return folder;
        }

        [Fact]
        public void ListsTheNfceEmailsWithTheEventOfTheirService()
        {
            var folder = NewEmailDatabase();

            var run = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + NfceViews + " query GetMidNotaLoteMovEmailNFCe", folder);

            Assert.True(run.ExitCode == 0, run.Output);
            var emails = JArray.Parse(run.Output.Substring(run.Output.IndexOf('['))).Cast<JObject>().ToDictionary(e => (string)e["EmailEnvio"]);
            // The NFC-e's two e-mails come, with the note's number; the NF-e's does not.
            Assert.Equal(new[] { "cliente1@example.com", "cliente2@example.com" }, emails.Keys.OrderBy(k => k));
            Assert.Equal(101, (long)emails["cliente1@example.com"]["NfNumero"]);
            // The cancellation e-mail (detail 7) carries the note's cancellation event; the authorization e-mail (detail 5) has none.
            Assert.Equal("135260000000077", (string)emails["cliente2@example.com"]["ProtocoloEvento"]);
            Assert.Equal(7, (int?)emails["cliente2@example.com"]["IdServicoDetalheEvento"]);
            Assert.Null((string)emails["cliente1@example.com"]["ProtocoloEvento"]);
            Assert.Null((int?)emails["cliente1@example.com"]["IdServicoDetalheEvento"]);
        }

        [Fact]
        public void ListsAServiceWithoutDetailsOnceWithItsDetailFieldsEmpty()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")), connection))
                    command.ExecuteNonQuery();
                Row(connection, "MID_PRODUTO", ("ID_PRODUTO", 2), ("DESCR_PRODUTO", "NFC-e"));
                Row(connection, "MID_SERVICO_TIPO", ("ID_SERVICO_TIPO", 100), ("DESCR_SERVICO_TIPO", "AUTORIZACAO"), ("LX_GRUPO_SERVICO", 1));
                foreach (var (service, uf) in new[] { (1, "SP"), (2, "RJ") })
                    Row(connection, "MID_SERVICO", ("ID_SERVICO", service), ("UF", uf), ("DESCR_SERVICO", "AUTORIZACAO " + uf), ("ID_PRODUTO_FK", 2), ("MID_PRODUTO_ID_PRODUTO", 2));
                foreach (var (detail, schema) in new[] { (11, "4.00"), (12, "3.10") })
                    Row(connection, "MID_SERVICO_DETALHE", ("ID_SERVICO_DETALHE", detail), ("ID_SERVICO_FK", 1), ("MID_SERVICO_ID_SERVICO", 1),
                        ("ID_SERVICO_TIPO_FK", 100), ("MID_SERVICO_TIPO_ID_SERVICO_TIPO", 100), ("VERSAO_SCHEMA", schema));
            }

            var run = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + NfceViews + " query GetMidServico", folder);

            Assert.True(run.ExitCode == 0, run.Output);
            var rows = JArray.Parse(run.Output.Substring(run.Output.IndexOf('['))).Cast<JObject>().ToList();
            // One row per detail of the SP service, and the RJ service, which has none, once with its detail fields empty.
            Assert.Equal(new[] { "11:4.00", "12:3.10" }, rows.Where(r => (int)r["IdServico"] == 1).Select(r => (int)r["IdServicoDetalhe"] + ":" + (string)r["VersaoSchema"]).OrderBy(r => r));
            var rj = Assert.Single(rows, r => (int)r["IdServico"] == 2);
            Assert.Equal("RJ", (string)rj["Uf"]);
            Assert.Null((int?)rj["IdServicoDetalhe"]);
            Assert.Null((string)rj["VersaoSchema"]);
        }
    }
}
