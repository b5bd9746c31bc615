using System;
using System.Data.SQLite;
using System.IO;
using System.Text;
using Backend.Tests.SmallPrograms;
using Beltaro.ETL9003.BO.UploadCarga;
using Beltaro.ETL9003.BO.WebAPI.Client.Controllers;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The load files' Web API (108) served by the IIS stand-in from a copy of its site, with the files' register in an
    /// ETL database made from 120's SQL, called through its client (056), as the README starts it.
    /// </summary>
    public class EtlLoadFilesTests
    {
        static string NewSite()
        {
            var site = MonoProgram.NewFolder();
            StoreLoadFileApiTests.Copy(Path.Combine(MonoProgram.RepoDirectory, "108_BeltaroETL9003BOWebAPI", "bin", "Debug"), site);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(site, "ETL.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "120_SolsaDexEDM", "Model", "SolsaDex.EDM.sql")), connection))
                    command.ExecuteNonQuery();
            }
            return site;
        }

        static string Registered(string site)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(site, "ETL.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("SELECT ID_ETL_ARQUIVO, ID_ETL_TIPO, PREFIXO_ERP_ORIGEM, XML_ARQUIVO FROM LJ_ETL_ARQUIVO ORDER BY ID_ETL_ARQUIVO", connection))
                using (var reader = command.ExecuteReader())
                {
                    var rows = "";
                    while (reader.Read())
                        rows += reader.GetValue(0) + "|" + reader.GetValue(1) + "|" + reader.GetValue(2) + "|" + reader.GetValue(3) + ";";
                    return rows;
                }
            }
        }

        [Fact]
        public void UploadsDownloadsAndDeletesALoadFileThroughTheClient()
        {
            var site = NewSite();
            StoreLoadFileApiTests.WithSite(site, port =>
            {
                var client = new CargaController("http://127.0.0.1:" + port);
                var content = Encoding.UTF8.GetBytes("CODIGO_FILIAL;PRODUTO\n000001;P1\n");

                // Two compressed loads uploaded: each written under the user's folder and registered.
                foreach (var name in new[] { "produtos.zip", "precos.zip" })
                {
                    var upload = client.UploadCarga(new SubmitParameters { Conteudo = content, NomeArquivo = name, EnderecoCarga = "Carga/maria/" + name, Usuario = "maria", PrefixoErpOrigem = "ERP" });
                    Assert.True(upload.Resultado, upload.MensagemErro);
                }
                Assert.Equal(content, File.ReadAllBytes(Path.Combine(site, "Carga", "maria", "produtos.zip")));
                Assert.Equal("1|999|ERP|Carga/maria/produtos.zip;2|999|ERP|Carga/maria/precos.zip;", Registered(site));

                Assert.Equal(content, client.DownloadCarga("produtos.zip", "maria"));
                Assert.Null(client.DownloadCarga("clientes.zip", "maria"));

                // The load is deleted by its text name: its compressed files go.
                var delete = client.DeleteFile(new SubmitDelete { NomeArquivo = "produtos.txt", Usuario = "maria" });
                Assert.True(delete.Resultado, delete.MensagemErro);
                Assert.False(File.Exists(Path.Combine(site, "Carga", "maria", "produtos.zip")));
                Assert.True(File.Exists(Path.Combine(site, "Carga", "maria", "precos.zip")));

                // A user name leading out of the load folder is refused.
                var outside = client.UploadCarga(new SubmitParameters { Conteudo = content, NomeArquivo = "x.zip", EnderecoCarga = "", Usuario = "../..", PrefixoErpOrigem = "ERP" });
                Assert.False(outside.Resultado);
                Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(site), "x.zip")));
            });
        }
    }
}
