using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using Backend.Tests.SmallPrograms;
using SefazServer;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// The central MIDe API (130) under the IIS stand-in, on MidCentralSite's MID6601 database and emitter (100,
    /// CNPJ 11222333000181, SP, homologation) plus a TCS0101 database made from 155's SQL (connection TCS0101), the
    /// emitter's certificate (a PFX made by openssl, CN "LOJA UM:11222333000181", in MID_CERTIFICADO) and the SEFAZ
    /// stand-in on a free port, which the emitter's state services (MID_SERVICO of SP, 4.00, for NF-e and NFC-e:
    /// authorization and its receipt, situation query, cancellation event) point at. Calls carry the headers a
    /// signed-in client sends (AuthorizationToken, CurrentUser).
    /// </summary>
    internal sealed class CentralApi : IDisposable
    {
        public const string Part = "130_BeltaroMID6600BOWebAPI";
        public const string Cnpj = "11222333000181";
        public const string SenhaCertificado = "senha";

        readonly SefazHttpServer sefaz;

        public CentralApi()
        {
            int port = FreePort();
            SefazUrl = "http://127.0.0.1:" + port + "/ws/";
            sefaz = new SefazHttpServer("http://127.0.0.1:" + port + "/");
            sefaz.Start();
            Site = new MidCentralSite(Part, config => config.Replace("</connectionStrings>",
                "<add name=\"TCS0101\" providerName=\"System.Data.EntityClient\" connectionString=\"metadata=res://*/TCS0101.csdl|res://*/TCS0101.ssdl|res://*/SqlServer.ssdl|res://*/TCS0101.msl;"
                + "provider=System.Data.SQLite;provider connection string=&quot;data source=TCS0101.db;BinaryGUID=False&quot;\" />\n  </connectionStrings>"));
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(Site.Folder, "TCS0101.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "155_BeltaroTCS0101EDM", "Model", "TCS0101.sql")), connection))
                    command.ExecuteNonQuery();
            }

            OpenSsl("req -x509 -newkey rsa:2048 -nodes -keyout chave.pem -out certificado.pem -days 30 -subj /CN=LOJA_UM:" + Cnpj);
            OpenSsl("pkcs12 -export -inkey chave.pem -in certificado.pem -out certificado.pfx -passout pass:" + SenhaCertificado + " -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");
            var pfx = File.ReadAllBytes(Path.Combine(Site.Folder, "certificado.pfx"));
            Certificado = new X509Certificate2(pfx, SenhaCertificado, X509KeyStorageFlags.Exportable);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(Site.Folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand("INSERT INTO MID_CERTIFICADO (ID_CERTIFICADO, NR_SERIE, SENHA, INATIVO, CONTEUDO, DATA_VALIDADE_INICIO, DATA_VALIDADE_TERMINO, "
                    + "CERTIFICADO_RESPONSAVEL, ID_CADASTRO_MATRIZ_FK, ID_GPECON_FK, MID_CADASTRO_ID_CADASTRO, TBC_GRUPO_ECONOMICO_ID_GPECON) VALUES "
                    + "('6f1c6a5e-0000-4000-8000-0000000000c1', @serie, @senha, 0, @conteudo, @inicio, @termino, 'Loja Um', 100, 1, 100, 1)", connection))
                {
                    command.Parameters.AddWithValue("@serie", Certificado.SerialNumber);
                    command.Parameters.AddWithValue("@senha", SenhaCertificado);
                    command.Parameters.AddWithValue("@conteudo", pfx);
                    command.Parameters.AddWithValue("@inicio", Certificado.NotBefore.ToString("yyyy-MM-dd HH:mm:ss"));
                    command.Parameters.AddWithValue("@termino", Certificado.NotAfter.ToString("yyyy-MM-dd HH:mm:ss"));
                    command.ExecuteNonQuery();
                }
            }

            Site.Execute("INSERT INTO MID_CADASTRO_CERTIFICADO (ID_CADASTRO_CERTIFICADO, INATIVO, ID_CADASTRO_FK, ID_CERTIFICADO_FK, MID_CADASTRO_ID_CADASTRO, MID_CERTIFICADO_ID_CERTIFICADO) "
                + "VALUES ('6f1c6a5e-0000-4000-8000-0000000000c2', 0, 100, '6f1c6a5e-0000-4000-8000-0000000000c1', 100, '6f1c6a5e-0000-4000-8000-0000000000c1')");

            // Parameter 0, the mark of the parameters' last reset that the MIDe reloads its parameters by.
            Site.Execute("INSERT INTO MID_PARAM (ID_PARAM, CODIGO_PARAMETRO, TIPO_PARAMETRO, TITULO, VALOR_DEFAULT, PERMITE_ALT_EXCL, DATA_ALTERACAO, INATIVO) "
                + "VALUES (1, 0, 1, 'Reset', '1', 0, '2026-01-01 00:00:00', 0)");

            // The state's services: (type, group, web service) per product; ids product * 100 + type.
            var servicos = new List<string>();
            foreach (int produto in new[] { 1, 2 })
                foreach (var (tipo, grupo, nome) in new[] { (1, 1, "NFeAutorizacao4"), (2, 1, "NFeRetAutorizacao4"), (9, 3, "NFeConsultaProtocolo4"), (6, 4, "NFeRecepcaoEvento4") })
                {
                    int id = produto * 100 + tipo;
                    Site.Execute("INSERT OR IGNORE INTO MID_SERVICO_TIPO (ID_SERVICO_TIPO, DESCR_SERVICO_TIPO, LX_GRUPO_SERVICO) VALUES (" + tipo + ", '" + nome + "', " + grupo + ")");
                    Site.Execute("INSERT INTO MID_SERVICO (ID_SERVICO, UF, DESCR_SERVICO, URL, URL_HOMOLOGACAO, ENVIO_QTDE, INATIVO, LX_GRUPO_SERVICO, ENVIO_INTERVALO, INDICA_ENVIO_COMPACTADO, "
                        + "INDICA_ASSINCRONO, ID_PRODUTO_FK, ID_UF_FK, SIMULACAO, MID_PRODUTO_ID_PRODUTO, GEO_UNIDADE_FEDERACAO_ID_UF) VALUES (" + id + ", 'SP', '" + nome + " SP', '" + SefazUrl + nome
                        + "', '" + SefazUrl + nome + "', 50, 0, " + grupo + ", 1, 0, 0, " + produto + ", 35, 0, " + produto + ", 35)");
                    Site.Execute("INSERT INTO MID_SERVICO_DETALHE (ID_SERVICO_DETALHE, VERSAO_SCHEMA, ID_SERVICO_FK, ID_SERVICO_TIPO_FK, INATIVO, MID_SERVICO_TIPO_ID_SERVICO_TIPO, MID_SERVICO_ID_SERVICO, VERSAO) "
                        + "VALUES (" + id + ", '4.00', " + id + ", " + tipo + ", 0, " + tipo + ", " + id + ", '4.00')");
                }
        }

        public MidCentralSite Site { get; }

        /// <summary>The SEFAZ stand-in's base address of the services (each service's name follows).</summary>
        public string SefazUrl { get; }

        /// <summary>The emitter's certificate, with its private key.</summary>
        public X509Certificate2 Certificado { get; }

        /// <summary>The SEFAZ stand-in's record of a note, null when it authorized none of this key.</summary>
        public Sefaz.Nota NotaNaSefaz(string chave) => sefaz.Sefaz.Consulta(chave);

        /// <summary>A JSON POST to 130 as a signed-in client sends it.</summary>
        public (HttpStatusCode Status, string Body) Send(string path, string body) =>
            Site.Send(path, body, new Dictionary<string, string> { { "AuthorizationToken", "6f1c6a5e-0000-4000-8000-00000000a001" }, { "CurrentUser", "6f1c6a5e-0000-4000-8000-00000000a002" } });

        void OpenSsl(string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo("openssl", arguments) { WorkingDirectory = Site.Folder, UseShellExecute = false, RedirectStandardError = true }))
            {
                process.StandardError.ReadToEndAsync();
                if (!process.WaitForExit(60000))
                {
                    process.Kill();
                    throw new TimeoutException("openssl " + arguments);
                }
            }
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            Site.Dispose();
            sefaz.Dispose();
        }
    }
}
