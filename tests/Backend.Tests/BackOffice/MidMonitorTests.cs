using System;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The MIDe back office's monitor (168's MidMonitorDS) on the MID6601 model (091), run by the RIA host stand-in on
    /// MidDocumentsTests' SQLite database, in the culture the README starts it with.
    /// </summary>
    public class MidMonitorTests
    {
        /// <summary>The day's authorized NFC-e notes (status 100) are counted from today's midnight: yesterday's is not.</summary>
        [Fact]
        public void CountsTheAuthorizedNfceNotesOfTodayOnly()
        {
            var folder = MidDocumentsTests.NewDatabase();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                foreach (var (note, issued) in new[] { (11, DateTime.Today), (12, DateTime.Today.AddHours(-16)) })
                    MidDocumentsTests.Row(connection, "MID_NOTA_NFC", ("ID_NOTA", note), ("ID_CADASTRO_EMISSOR_FK", 10), ("ID_GPECON_FK", 1),
                        ("NF_NUMERO", 100 + note), ("NF_SERIE", "1"), ("COD_STATUS", "100"), ("DESCR_STATUS", "Autorizado o uso da NF-e"),
                        ("NF_EMISSAO", issued.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
            }

            var counts = MidDocumentsTests.Run(folder, "MidMonitorDS.MidMonitorDSDomainService", "query ConsultaQtdeNotasPorStatus");
            Assert.Contains("\"codStatus\": \"100\"", counts);
            Assert.Contains("\"quantidade\": 1,", counts);
        }
    }
}
