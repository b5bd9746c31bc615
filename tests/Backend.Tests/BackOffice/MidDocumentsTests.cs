using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The MIDe back office's document services (168) on the MID6601 model (091): the NF-e and NFC-e summary
    /// queries and the NF-e event service, run by the RIA host stand-in against a SQLite database made from the
    /// model's SQL, as the README starts them.
    /// </summary>
    public class MidDocumentsTests
    {
        const string Bo = "Beltaro.MID6601.BO.";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "168_BeltaroMID6601BO", "bin", "Debug", "Beltaro.MID6601.BO.dll");

        internal static string Run(string folder, string service, string arguments)
        {
            var run = MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Bo + service + " " + arguments, folder);
            Assert.True(run.ExitCode == 0, run.Output);
            return run.Output;
        }

        /// <summary>A search on one field as a client sends it: the search list serialized, as a JSON string argument.</summary>
        internal static string Search(string entity, string field, string value) =>
            "\"\\\"<ArrayOfEntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools' xmlns:i='http://www.w3.org/2001/XMLSchema-instance' xmlns:a='http://www.w3.org/2001/XMLSchema'>" +
            "<EntitySearch><EntityName>" + entity + "</EntityName><Expressions>" +
            "<EntitySearchExpression><Name>Field</Name><Value i:type='a:string'>" + field + "</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Operator</Name><Value i:type='a:string'>==</Value></EntitySearchExpression>" +
            "<EntitySearchExpression><Name>Value</Name><Value i:type='a:string'>" + value + "</Value></EntitySearchExpression>" +
            "</Expressions></EntitySearch></ArrayOfEntitySearch>\\\"\"";

        /// <summary>Inserts a row; the table's other NOT NULL columns get 0, '' or a date.</summary>
        internal static void Row(SQLiteConnection connection, string table, params (string Column, object Value)[] values)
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
                foreach (var value in row)
                    insert.Parameters.AddWithValue("@" + value.Key, value.Value);
                insert.ExecuteNonQuery();
            }
        }

        /// <summary>Two issuers (each its own head office) with NF-e and NFC-e notes, and one event type.</summary>
        internal static string NewDatabase()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")), connection))
                    command.ExecuteNonQuery();
                Row(connection, "TBC_GRUPO_ECONOMICO", ("ID_GPECON", 1), ("DESC_GRUPO_ECONOMICO", "GRUPO"));
                foreach (var (id, cnpj, name) in new[] { (10, "11222333000181", "LOJA CENTRO"), (20, "44555666000172", "LOJA NORTE") })
                {
                    Row(connection, "MID_PFJ", ("ID_MID_PFJ", id), ("CNPJ_CPF", cnpj), ("NOME_FANTASIA_APELIDO", name), ("ID_GPECON_FK", 1), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1));
                    Row(connection, "MID_CADASTRO", ("ID_CADASTRO", id), ("MID_PFJ_ID_MID_PFJ", id), ("ID_CADASTRO_MATRIZ_FK", id), ("MID_CADASTRO_ID_CADASTRO", id),
                        ("ID_GPECON_FK", 1), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1), ("UF", "SP"));
                }
                // NF-e: the first issuer has one authorized (2), one rejected (3) and one denied (6) note, the second one authorized;
                // NFC-e the other way round.
                foreach (var (table, note, issuer, status) in new[] { ("MID_NOTA_NFE", 1, 10, 2), ("MID_NOTA_NFE", 2, 10, 3), ("MID_NOTA_NFE", 4, 10, 6), ("MID_NOTA_NFE", 3, 20, 2),
                    ("MID_NOTA_NFC", 1, 20, 2), ("MID_NOTA_NFC", 2, 20, 2), ("MID_NOTA_NFC", 3, 10, 2) })
                    Row(connection, table, new (string, object)[] { ("ID_NOTA", note), ("ID_CADASTRO_EMISSOR_FK", issuer), ("ID_GPECON_FK", 1),
                        ("NF_NUMERO", 100 + note), ("NF_SERIE", "1"), ("LX_STATUS_NOTA", status), ("LX_TIPO_AUTORIZACAO", 1) }
                        // (the NF-e's links stand in its FK columns; the NFC-e's in the model's association columns too)
                        .Concat(table == "MID_NOTA_NFC" ? new (string, object)[] { ("MID_CADASTRO_ID_CADASTRO", issuer), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1) } : new (string, object)[0]).ToArray());
                Row(connection, "MID_SERVICO_TIPO", ("ID_SERVICO_TIPO", 110), ("DESCR_SERVICO_TIPO", "CANCELAMENTO NFE"), ("LX_GRUPO_SERVICO", 1));
                Row(connection, "MID_SERVICO_DETALHE", ("ID_SERVICO_DETALHE", 7), ("ID_SERVICO_TIPO_FK", 110), ("MID_SERVICO_TIPO_ID_SERVICO_TIPO", 110), ("VERSAO_SCHEMA", "4.00"));
            }
            return folder;
        }

        [Fact]
        public void ListsNfeAndNfceByFilterAndRecordsAnEvent()
        {
            var folder = NewDatabase();

            var nfe = Run(folder, "MidConsultaResumidaNfeDS.MidConsultaResumidaNfeDSDomainService", "query GetMidNotaNfeByEntitySearch " + Search("MidNotaNfe", "CnpjCpf", "11222333000181"));
            Assert.Contains("\"NomeFantasiaApelido\": \"LOJA CENTRO\"", nfe);
            Assert.DoesNotContain("LOJA NORTE", nfe);
            Assert.Contains("\"Total\": 3", nfe);
            Assert.Contains("\"TotalAutorizadas\": 1", nfe);
            Assert.Contains("\"TotalRejeitadas\": 1", nfe);
            Assert.Contains("\"TotalDenegadas\": 1", nfe);

            var nfce = Run(folder, "MidConsultaResumidaNfcDS.MidConsultaResumidaNfcDSDomainService", "query GetMidNotaNfcByEntitySearch " + Search("MidNotaNfc", "CnpjCpf", "44555666000172"));
            Assert.Contains("\"NomeFantasiaApelido\": \"LOJA NORTE\"", nfce);
            Assert.DoesNotContain("LOJA CENTRO", nfce);
            Assert.Contains("\"TotalAutorizadas\": 2", nfce);

            const string events = "MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService";
            // The event type's description and group come with the detail the client picks from the service's LookUpMservicoDetalhe.
            Run(folder, events, "submit Insert " + Bo + "MidNotaNfeEventoDS.MidNotaNfeEvento \"{'IdNota':1,'IdServicoDetalhe':7,'ProtocoloEvento':'135260000000042'," +
                "'XmlEventoDistribuicao':'<procEventoNFe/>','DescrServicoTipo':'CANCELAMENTO NFE','LxGrupoServico':1}\"");
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT ID_NOTA || '|' || ID_SERVICO_DETALHE FROM MID_NOTA_NFE_EVENTO WHERE PROTOCOLO_EVENTO = '135260000000042'", connection))
                    Assert.Equal("1|7", command.ExecuteScalar());
            }
            var recorded = Run(folder, events, "query GetMidNotaNfeEventoByEntitySearch " + Search("MidNotaNfeEvento", "ProtocoloEvento", "135260000000042"));
            Assert.Contains("\"DescrServicoTipo\": \"CANCELAMENTO NFE\"", recorded);
        }

        [Fact]
        public void HeadOfficeLookupsListOnlyTheSearchsEconomicGroup()
        {
            var folder = NewDatabase();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                Row(connection, "TBC_GRUPO_ECONOMICO", ("ID_GPECON", 2), ("DESC_GRUPO_ECONOMICO", "OUTRO"));
                Row(connection, "MID_PFJ", ("ID_MID_PFJ", 30), ("CNPJ_CPF", "77888999000163"), ("NOME_FANTASIA_APELIDO", "LOJA OUTRO GRUPO"), ("ID_GPECON_FK", 2), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 2));
                Row(connection, "MID_CADASTRO", ("ID_CADASTRO", 30), ("MID_PFJ_ID_MID_PFJ", 30), ("ID_CADASTRO_MATRIZ_FK", 30), ("MID_CADASTRO_ID_CADASTRO", 30),
                    ("ID_GPECON_FK", 2), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 2), ("UF", "SP"));
            }
            const string groupOne = "\"\\\"<EntitySearch xmlns='http://schemas.datacontract.org/2004/07/Beltaro.Tools'><EconomicGroups>1</EconomicGroups></EntitySearch>\\\"\"";

            foreach (var service in new[] { "MidConsultaResumidaNfeDS.MidConsultaResumidaNfeDSDomainService", "MidConsultaResumidaNfcDS.MidConsultaResumidaNfcDSDomainService" })
            {
                var heads = Run(folder, service, "query GetLookUpMidCadastroEmissorMatrizByEntitySearch " + groupOne);
                Assert.Contains("LOJA CENTRO", heads);
                Assert.DoesNotContain("LOJA OUTRO GRUPO", heads);
            }
        }
    }
}
