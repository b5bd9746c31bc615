using System.Data.SQLite;
using System.IO;
using System.Linq;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The MIDe back office's billing (168's MidFatGrupoMovDS) on the MID6601 model (091): the notes of a month that
    /// the per-document billing counts (BuscarNotas with bilhetagem 1), run by the RIA host stand-in against a SQLite
    /// database made from the model's SQL.
    /// </summary>
    public class MidBillingTests
    {
        [Fact]
        public void PerDocumentBillingCountsTheMonthsKeptCancelledVoidedCorrectedAndRejectedNotes()
        {
            var folder = MidDocumentsTests.NewDatabase();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                void Set(string sql) { using (var command = new SQLiteCommand(sql, connection)) command.ExecuteNonQuery(); }
                // NF-e 1 authorized and 4 denied in December, 2 rejected in December, 3 authorized in November (corrected in
                // December); NFC-e 1 cancelled and 2 voided in December, 3 authorized in November.
                Set("UPDATE MID_NOTA_NFE SET DATA_HORA_AUTORIZACAO = '2026-12-05 10:00:00' WHERE ID_NOTA = 1");
                Set("UPDATE MID_NOTA_NFE SET DATA_HORA_RETORNO = '2026-12-06 10:00:00' WHERE ID_NOTA = 2");
                Set("UPDATE MID_NOTA_NFE SET DATA_HORA_DENEGADA = '2026-12-07 10:00:00' WHERE ID_NOTA = 4");
                Set("UPDATE MID_NOTA_NFE SET DATA_HORA_AUTORIZACAO = '2026-11-30 10:00:00' WHERE ID_NOTA = 3");
                Set("UPDATE MID_NOTA_NFC SET LX_STATUS_NOTA = 4, DATA_HORA_CANCELAMENTO = '2026-12-08 10:00:00' WHERE ID_NOTA = 1");
                Set("UPDATE MID_NOTA_NFC SET LX_STATUS_NOTA = 5, DATA_HORA_INUTILIZACAO = '2026-12-09 10:00:00' WHERE ID_NOTA = 2");
                Set("UPDATE MID_NOTA_NFC SET DATA_HORA_AUTORIZACAO = '2026-11-29 10:00:00' WHERE ID_NOTA = 3");
                MidDocumentsTests.Row(connection, "MID_NOTA_CC", ("ID_NOTA_CC", 1), ("ID_NOTA_FK", 3), ("LX_STATUS_CC", 3), ("DATA_EVENTO_CC", "2026-12-10 10:00:00"), ("CORRECAO", "Endereço"));
                MidDocumentsTests.Row(connection, "MID_NOTA_CC", ("ID_NOTA_CC", 2), ("ID_NOTA_FK", 1), ("LX_STATUS_CC", 4), ("DATA_EVENTO_CC", "2026-12-10 10:00:00"), ("CORRECAO", "Recusada"));
            }

            var output = MidDocumentsTests.Run(folder, "MidFatGrupoMovDS.MidFatGrupoMovDSDomainService", "invoke BuscarNotas 12 2026 1");
            var billed = JArray.Parse(output.Substring(output.IndexOf('[')))
                .Select(n => (int)n["IdProduto"] + "/" + (int)n["IdNota"] + "/" + (int)n["IdCadastro"]).OrderBy(n => n).ToArray();

            // Kept: NF-e 1 (authorized) and 4 (denied); cancelled NFC-e 1; voided NFC-e 2; rejected NF-e 2; NF-e 3's accepted
            // correction letter (not the refused one on NF-e 1). Nothing of November.
            Assert.Equal(new[] { "1/1/10", "1/2/10", "1/3/20", "1/4/10", "2/1/20", "2/2/20" }, billed);
        }
    }
}
