using System.Data.SQLite;
using System.IO;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The NF-e documents service (168's MidNotaNfeDS) run by the RIA host stand-in on MidDocumentsTests' SQLite
    /// MID6601 database: a note's download hands back its XML with the distribution XML of its own events only.
    /// </summary>
    public class MidNfeDownloadTests
    {
        [Fact]
        public void ANotesDownloadCarriesItsXmlAndOnlyItsEventsXml()
        {
            var folder = MidDocumentsTests.NewDatabase();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                foreach (var sql in new[] {
                    "UPDATE MID_NOTA_NFE SET XML_DISTRIBUICAO = '<nfeProc/>' WHERE ID_NOTA = 1",
                    "INSERT INTO MID_NOTA_NFE_EVENTO (ID_NOTA, ID_SERVICO_DETALHE, PROTOCOLO_EVENTO, XML_EVENTO_DISTRIBUICAO) VALUES (1, 7, '135260000000042', '<procEventoNFe/>')",
                    "INSERT INTO MID_NOTA_NFE_EVENTO (ID_NOTA, ID_SERVICO_DETALHE, PROTOCOLO_EVENTO, XML_EVENTO_DISTRIBUICAO) VALUES (3, 7, '135260000000043', '<outraNota/>')" })
                    using (var command = new SQLiteCommand(sql, connection))
                        command.ExecuteNonQuery();
            }

            var download = MidDocumentsTests.Run(folder, "MidNotaNfeDS.MidNotaNfeDSDomainService", "invoke DownloadDadosNota 1 null");
            Assert.Contains("\"XmlDistribuicao\": \"<nfeProc/>\"", download);
            Assert.Contains("<procEventoNFe/>", download);
            Assert.DoesNotContain("<outraNota/>", download);
        }
    }
}
