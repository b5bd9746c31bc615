using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The MIDe back office's NFC-e note service (168's MidNotaNfcDS) on the MID6601 model (091), run by the RIA host
    /// stand-in against a SQLite database made from the model's SQL: putting a note back to "incomplete process".
    /// </summary>
    public class MidNfceStatusTests
    {
        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "168_BeltaroMID6601BO", "bin", "Debug", "Beltaro.MID6601.BO.dll");

        static long Scalar(string folder, string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        [Fact]
        public void ResettingANoteCancelsItsBatchesOlderThanADayAndIsRefusedWhileOneIsNewer()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")), connection))
                    command.ExecuteNonQuery();
                MidDocumentsTests.Row(connection, "TBC_GRUPO_ECONOMICO", ("ID_GPECON", 1), ("DESC_GRUPO_ECONOMICO", "GRUPO"));
                MidDocumentsTests.Row(connection, "MID_CADASTRO", ("ID_CADASTRO", 10), ("ID_GPECON_FK", 1), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1), ("UF", "SP"));
                // Two rejected (4) NFC-e notes; the first has a batch awaiting processing (1) sent 30 hours ago, the second one
                // in processing (2) sent an hour ago.
                foreach (var (note, batch, status, hoursAgo) in new[] { (1, 7, 1, 30), (2, 8, 2, 1) })
                {
                    MidDocumentsTests.Row(connection, "MID_NOTA", ("ID_NOTA", note), ("NF_SERIE", "1"), ("NF_NUMERO", 100 + note), ("LX_MODELO_NF", "65"),
                        ("ID_CADASTRO_EMISSOR_FK", 10), ("MID_CADASTRO_ID_CADASTRO", 10));
                    MidDocumentsTests.Row(connection, "MID_NOTA_NFC", ("ID_NOTA", note), ("NF_SERIE", "1"), ("NF_NUMERO", 100 + note), ("LX_STATUS_NOTA", 4),
                        ("ID_CADASTRO_EMISSOR_FK", 10), ("MID_CADASTRO_ID_CADASTRO", 10), ("ID_GPECON_FK", 1), ("TBC_GRUPO_ECONOMICO_ID_GPECON", 1));
                    MidDocumentsTests.Row(connection, "MID_NOTA_LOTE", ("ID_NOTA_LOTE", batch), ("ID_NOTA_FK", note), ("ID_CADASTRO_EMISSOR_FK", 10), ("ID_GPECON_FK", 1),
                        ("LX_STATUS_LOTE", status), ("DATA_LOTE", DateTime.Now.AddHours(-hoursAgo).ToString("yyyy-MM-dd HH:mm:ss")));
                }
            }

            var reset = MonoProgram.Run(RiaHost, "\"" + Part + "\" Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcDSDomainService invoke AtualizaStatus 1", folder);
            var refused = MonoProgram.Run(RiaHost, "\"" + Part + "\" Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcDSDomainService invoke AtualizaStatus 2", folder);

            // The old batch is cancelled by the system (6) and the note goes back to incomplete process (10).
            Assert.True(reset.ExitCode == 0 && reset.Output.Contains("true"), reset.Output);
            Assert.Equal(6L, Scalar(folder, "SELECT LX_STATUS_LOTE FROM MID_NOTA_LOTE WHERE ID_NOTA_LOTE = 7"));
            Assert.Equal(10L, Scalar(folder, "SELECT LX_STATUS_NOTA FROM MID_NOTA_NFC WHERE ID_NOTA = 1"));
            // A batch younger than 24 hours refuses the reset and leaves the note and its batch as they were.
            Assert.True(refused.ExitCode != 0 && refused.Output.Contains("Existem lotes aguardando processamento a menos de 24 Horas"), refused.Output);
            Assert.Equal(2L, Scalar(folder, "SELECT LX_STATUS_LOTE FROM MID_NOTA_LOTE WHERE ID_NOTA_LOTE = 8"));
            Assert.Equal(4L, Scalar(folder, "SELECT LX_STATUS_NOTA FROM MID_NOTA_NFC WHERE ID_NOTA = 2"));
        }
    }
}
