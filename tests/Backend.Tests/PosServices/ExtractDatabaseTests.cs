using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests.PosServices
{
    public class ExtractDatabaseTests
    {
        /// <summary>
        /// 103 seeds the POS database: the download answer saved as {requestId}.json carries a zip
        /// with Database.sqlite, which lands in the database folder.
        /// </summary>
        [Fact]
        public void SeedsThePosDatabaseFromTheDownloadedZip()
        {
            using (var pos = new PosFolder("103_BeltaroOmniPOSServiceExtractData"))
            {
                pos.WriteSettings(null);
                var seed = Path.Combine(pos.Root, "Database.sqlite");
                PosFolder.CreateDatabase(seed, new Dictionary<string, string> { ["ID_LOJA"] = "1", ["VERSAO_BANCO"] = "seeded" });
                var zip = Path.Combine(pos.Root, "seed.zip");
                using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                    archive.CreateEntryFromFile(seed, "Database.sqlite");
                var requestId = Guid.NewGuid();
                File.WriteAllText(Path.Combine(pos.Database, requestId + ".json"),
                    JsonConvert.SerializeObject(new { Resultado = true, ConteudoArquivo = File.ReadAllBytes(zip) }));

                var run = pos.Run("Beltaro.OmniPOS.Service.ExtractDatabase.exe", $"False 0 {requestId} False");

                Assert.True(run.ExitCode == 0, run.Output);
                var database = Path.Combine(pos.Database, "Database.sqlite");
                Assert.True(File.Exists(database), run.Output);
                Assert.Equal("seeded", PosFolder.Parameter(database, "VERSAO_BANCO"));
            }
        }

        /// <summary>An entry that would land outside the database folder stops the extraction before anything is written.</summary>
        [Fact]
        public void RefusesAPackageWithAnEntryOutsideTheDatabaseFolder()
        {
            using (var pos = new PosFolder("103_BeltaroOmniPOSServiceExtractData"))
            {
                pos.WriteSettings(null);
                var zip = Path.Combine(pos.Root, "bad.zip");
                using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                {
                    using (var writer = new StreamWriter(archive.CreateEntry("Database.sql").Open()))
                        writer.Write("select 1;");
                    using (var writer = new StreamWriter(archive.CreateEntry("../outside.txt").Open()))
                        writer.Write("x");
                }
                var requestId = Guid.NewGuid();
                File.WriteAllText(Path.Combine(pos.Database, "Slave-" + requestId + ".json"),
                    JsonConvert.SerializeObject(new { Resultado = true, ConteudoArquivo = File.ReadAllBytes(zip) }));

                var run = pos.Run("Beltaro.OmniPOS.Service.ExtractDatabase.exe", $"True 7 {requestId} True");

                Assert.Contains("Entrada de arquivo inválida no pacote", run.Output);
                Assert.False(File.Exists(Path.Combine(pos.Database, "Database.sql")));
                Assert.False(File.Exists(Path.Combine(pos.Root, "outside.txt")));
                Assert.True(File.Exists(Path.Combine(pos.Database, "Cache", "7", "Change-Slave-" + requestId + ".json.zip")));
            }
        }
    }
}
