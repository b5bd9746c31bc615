using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.SmallPrograms;
using Beltaro.Tools;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The MIDe back office's parameters service (168 TcsParametrosDS) on the TCS0101 model (155), run by
    /// the RIA host stand-in against a SQLite database made from the model's SQL, as the README starts it.
    /// </summary>
    public class MidParametersTests
    {
        const string Service = "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametrosDSDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "168_BeltaroMID6601BO", "bin", "Debug", "Beltaro.MID6601.BO.dll");

        static (int ExitCode, string Output) Run(string folder, string arguments) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " " + arguments, folder);

        /// <summary>A JSON value as one command-line argument (quotes escaped as the runtime reads them).</summary>
        static string Argument(object value) => "\"" + JsonConvert.SerializeObject(value).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

        static string NewDatabase()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "TCS0101.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "155_BeltaroTCS0101EDM", "Model", "TCS0101.sql")));
                Execute(connection, "INSERT INTO TCS_PARAMETRO_GRUPO (ID_GRUPO_PARAMETRO, INDICA_GRUPO_PARAMETRO_BELTARO, DESC_GRUPO_PARAMETRO) VALUES (1, 1, 'GERAL')");
                Execute(connection, "INSERT INTO TCS_PARAMETRO (ID_PARAMETRO, TITULO_PARAMETRO, DESC_PARAMETRO, LX_DATATYPE_PARAMETRO, INDICA_PARAMETRO_BELTARO, LX_TIPO_VALIDACAO_PARAMETRO, ID_GRUPO_PARAMETRO_FK, TCS_PARAMETRO_GRUPO_ID_GRUPO_PARAMETRO) VALUES (10, 'PRAZO_XML', 'Dias de guarda do XML', 1, 1, 0, 1, 1)");
                Execute(connection, "INSERT INTO TCS_PARAMETRO_VALOR (VALOR_PARAMETRO, ID_PARAMETRO_VALOR, ID_PARAMETRO_FK, INATIVO) VALUES ('90', 100, 10, 0)");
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
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "TCS0101.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                    return command.ExecuteScalar();
            }
        }

        [Fact]
        public void QueriesAndSubmitsParametersThroughTheRiaHost()
        {
            var folder = NewDatabase();

            var parameters = Run(folder, "query GetTcsParametro");
            Assert.True(parameters.ExitCode == 0, parameters.Output);
            Assert.Contains("\"TituloParametro\": \"PRAZO_XML\"", parameters.Output);
            Assert.Contains("\"ValorParametro\": \"90\"", parameters.Output);

            var update = Run(folder, "submit Update Beltaro.MID6601.BO.TcsParametrosDS.TcsParametroValor "
                + Argument(new { IdParametro = 10, IdParametroValor = 100, ValorParametro = "120" })
                + " " + Argument(new { IdParametro = 10, IdParametroValor = 100, ValorParametro = "90" }));
            Assert.True(update.ExitCode == 0, update.Output);
            Assert.Equal("120", Scalar(folder, "SELECT VALOR_PARAMETRO FROM TCS_PARAMETRO_VALOR WHERE ID_PARAMETRO_VALOR = 100"));

            var insert = Run(folder, "submit Insert Beltaro.MID6601.BO.TcsParametrosDS.TcsParametro " + Argument(new
            {
                IdParametro = 11, TituloParametro = "EMAIL_COPIA", DescParametro = "E-mail em copia", LxDatatypeParametro = 2, LxTipoValidacaoParametro = 0, IdGrupoParametroFk = 1
            }));
            Assert.True(insert.ExitCode == 0, insert.Output);
            var value = Run(folder, "submit Insert Beltaro.MID6601.BO.TcsParametrosDS.TcsParametroValor "
                + Argument(new { IdParametro = 11, IdParametroValor = 101, ValorParametro = "fiscal@example.com" }));
            Assert.True(value.ExitCode == 0, value.Output);
            // The new value hangs on its parameter through the model's relation, not only by its column.
            Assert.Equal(11L, System.Convert.ToInt64(Scalar(folder, "SELECT ID_PARAMETRO_FK FROM TCS_PARAMETRO_VALOR WHERE ID_PARAMETRO_VALOR = 101")));

            var search = new EntitySearch("TcsParametro");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "TituloParametro"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "EMAIL_COPIA"));
            var found = Run(folder, "query GetTcsParametroByEntitySearch " + Argument(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search })));
            Assert.True(found.ExitCode == 0, found.Output);
            Assert.Contains("\"ValorParametro\": \"fiscal@example.com\"", found.Output);
            Assert.DoesNotContain("PRAZO_XML", found.Output);
        }

        [Fact]
        public void StoresANewParameterWithItsValueSavedInTheSameChangeSet()
        {
            var folder = NewDatabase();

            // As the client saves a parameter with its values: one change set, the value pointing at a
            // parameter that is itself being inserted (it has no stored row yet).
            var changes = Run(folder, "submit Changes " + Argument(new object[]
            {
                new { Operation = "Insert", Type = "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametro",
                      Entity = new { IdParametro = 12, TituloParametro = "DIAS_AVISO", DescParametro = "Dias de aviso", LxDatatypeParametro = 1, LxTipoValidacaoParametro = 0, IdGrupoParametroFk = 1 } },
                new { Operation = "Insert", Type = "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametroValor",
                      Entity = new { IdParametro = 12, IdParametroValor = 102, ValorParametro = "15" } },
            }));
            Assert.True(changes.ExitCode == 0, changes.Output);
            // (both keys numbered by the database, the value's link following its parameter's)
            Assert.Equal("Dias de aviso", Scalar(folder, "SELECT p.DESC_PARAMETRO FROM TCS_PARAMETRO_VALOR v JOIN TCS_PARAMETRO p ON p.ID_PARAMETRO = v.ID_PARAMETRO_FK WHERE v.VALOR_PARAMETRO = '15'"));
        }

        [Fact]
        public void RefusesToEditALockedMidParameterSentAsEditable()
        {
            // 168's MidParamDS on MID6601 (091): a parameter stored locked (PERMITE_ALT_EXCL 0).
            var folder = MonoProgram.NewFolder();
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "MID6601.db")))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")));
                Execute(connection, "INSERT INTO MID_PARAM (ID_PARAM, CODIGO_PARAMETRO, TIPO_PARAMETRO, TITULO, VALOR_DEFAULT, PERMITE_ALT_EXCL, DATA_ALTERACAO, INATIVO) VALUES (1, 5, 1, 'PRAZO', '10', 0, '2026-12-01 10:00:00', 0)");
            }

            // The update sends the row as editable; the stored lock decides.
            var update = MonoProgram.Run(RiaHost, "\"" + Part + "\" Beltaro.MID6601.BO.MidParamDS.MidParamDSDomainService submit Update Beltaro.MID6601.BO.MidParamDS.MidParam "
                + Argument(new { IdParam = 1, CodigoParametro = 5, TipoParametro = 1, Titulo = "PRAZO", ValorDefault = "99", PermiteAltExcl = true, Inativo = false, idPaisPadrao = 0, DataAlteracao = "2026-12-01T10:00:00" })
                + " " + Argument(new { IdParam = 1, CodigoParametro = 5, TipoParametro = 1, Titulo = "PRAZO", ValorDefault = "10", PermiteAltExcl = false, Inativo = false, idPaisPadrao = 0, DataAlteracao = "2026-12-01T10:00:00" }), folder);
            Assert.NotEqual(0, update.ExitCode);
            Assert.Contains("Par\u00e2metro n\u00e3o pode ser alterado.", update.Output);
        }
    }
}
