using System.Data.SQLite;
using System.IO;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The XML download's note search (168's MidNotaDownloadXmlDS PesquisaDadosNota, with its NF-e and NF-e entry
    /// searches) and its requests' rescheduling (MidDownloadDS Reagendar) run by the RIA host stand-in on
    /// MidDocumentsTests' SQLite MID6601 database.
    /// </summary>
    public class MidXmlDownloadSearchTests
    {
        const string Service = "MidNotaDownloadXmlDS.MidNotaDownloadXmlDSDomainService";

        [Fact]
        public void FindsAPartysIssuedAndReceivedNotesOnly()
        {
            var folder = MidDocumentsTests.NewDatabase();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                foreach (var (note, receiver) in new[] { (50, 10), (51, 20) })
                    MidDocumentsTests.Row(connection, "MID_NOTA_ENTRADA", ("ID_NOTA", note), ("ID_CADASTRO_DESTINATARIO_FK", receiver), ("MID_CADASTRO_ID_CADASTRO", receiver),
                        ("ID_GPECON_FK", 1), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1), ("NF_NUMERO", 900 + note), ("NF_SERIE", "2"), ("LX_STATUS_NOTA", 2), ("NF_CNPJ_TERCEIRO", "99888777000166"));
            }

            // The first party's NF-e (notes 1, 2, 4) and the entry note it received (50); nothing of the second party's.
            var found = MidDocumentsTests.Run(folder, Service, "invoke PesquisaDadosNota \"{'chkNFE':true,'chkNFEntrada':true,'IdMidPfj':10}\" 0");
            foreach (var number in new[] { 101, 102, 104, 950 })
                Assert.Contains("\"NfNumero\": " + number, found);
            Assert.DoesNotContain("\"NfNumero\": 103", found);
            Assert.DoesNotContain("\"NfNumero\": 951", found);
            Assert.Contains("\"DescrProduto\": \"NFe Entrada\"", found);
        }

        /// <summary>A finished request rescheduled for another e-mail is pending (1) again, and the operation says so.</summary>
        [Fact]
        public void ReschedulesARequestAndReportsSuccess()
        {
            var folder = MidDocumentsTests.NewDatabase();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                MidDocumentsTests.Row(connection, "MID_DOWNLOAD", ("ID_DOWNLOAD", 1), ("ID_GPECON_FK", 1), ("LX_STATUS_DOWNLOAD", 3), ("EMAIL_SOLICITANTE", "a@loja.com.br"));
            }

            var rescheduled = MidDocumentsTests.Run(folder, "MidDownloadDS.MidDownloadDSDomainService", "invoke Reagendar 1 \"\\\"b@loja.com.br\\\"\"");
            Assert.Equal("true", rescheduled.Trim());
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT LX_STATUS_DOWNLOAD || '|' || EMAIL_SOLICITANTE FROM MID_DOWNLOAD", connection))
                    Assert.Equal("1|b@loja.com.br", command.ExecuteScalar());
            }
        }
    }
}
