using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Backend.Tests.SmallPrograms;
using Beltaro.MID6601.BO.Classes;
using Newtonsoft.Json;
using SefazServer;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// The central MIDe API (130) under the IIS stand-in, on MidCentralSite's MID6601 database and emitter (100,
    /// CNPJ 11222333000181, SP, homologation) plus a TCS0101 database made from 155's SQL (the site's connection TCS0101), the
    /// emitter's certificate (a PFX made by openssl, CN "LOJA_UM:11222333000181", in MID_CERTIFICADO, linked to the
    /// emitter) and the SEFAZ stand-in on a free port, which the emitter's state services point at (MID_SERVICO of SP,
    /// 4.00, for NF-e and NFC-e: authorization and its receipt, situation query, cancellation event, off-line
    /// contingency sending and receipt; the QR code address). Also: Brazil/SP/the city, this machine as the MIDe's IIS
    /// server, the approved SEFAZ statuses, parameter 0. Calls carry the headers of a real sign-in
    /// (api/MIDWebApi/AutenticacaoCriptografada, as the MIDe client signs in), which 130's ValidateAuthorization asks for.
    /// </summary>
    internal sealed class CentralApi : IDisposable
    {
        public const string Part = "130_BeltaroMID6600BOWebAPI";
        public const string Cnpj = "11222333000181";
        public const string SenhaCertificado = "senha";

        readonly SefazHttpServer sefaz;
        Dictionary<string, string> headers;

        const string Application = "22222222-2222-2222-2222-222222222222";

        /// <summary>130's Web.config with the sign-in's user in the Membership stand-in's settings.</summary>
        public static string WithSignInUser(string config) => config.Replace("users=\"\"", "users=\"mide.servidor:Segredo1\"");

        /// <summary>The sign-in's user (mide.servidor), its application, company and access group, in TCS0101_AUTORIZACAO.db.</summary>
        public static void MakeSignIn(string folder)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "TCS0101_AUTORIZACAO.db")))
            {
                connection.Open();
                foreach (var sql in new[]
                {
                    File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "156_BeltaroTCS0101AUTORIZACAOEDM", "Model", "TCS0101_AUTORIZACAO.sql")),
                    "INSERT INTO TCS_USUARIO_AUTENTICACAO (NOME_AUTENTICACAO, UID_USUARIO, NOME_CURTO_USUARIO, NOME_USUARIO, INATIVO, VIGENCIA_INICIAL, VIGENCIA_FINAL, DATA_EXPIRACAO_SENHA, EMAIL) VALUES ('mide.servidor', '11111111-1111-1111-1111-111111111111', 'Servidor', 'Servidor MIDe', 0, '2026-01-01 00:00:00', '2099-01-01 00:00:00', '2099-01-01 00:00:00', 'mide@example.com')",
                    "INSERT INTO TCS_APLICACAO (EM_DESENVOLVIMENTO, ID_APLICATIVO, URL, DESCRICAO_APLICACAO, UID_APLICACAO) VALUES (0, 11, 'http://127.0.0.1/mide', 'MIDe', '" + Application + "')",
                    "INSERT INTO TCS_EMPRESA_AUTENTICACAO (NOME_EMPRESA, UID_EMPRESA) VALUES ('Loja Um', '33333333-3333-3333-3333-333333333333')",
                    "INSERT INTO TCS_GRUPO_ACESSO (DESCRICAO_GRUPO, UID_GRUPO_ACESSO) VALUES ('MIDe', '44444444-4444-4444-4444-444444444444')",
                    "INSERT INTO TCS_USUARIO_ACESSO (DESCRICAO_ACESSO, UID_GRUPO_ACESSO, UID_USUARIO, UID_APLICACAO, UID_EMPRESA) VALUES ('Servidor', '44444444-4444-4444-4444-444444444444', '11111111-1111-1111-1111-111111111111', '" + Application + "', '33333333-3333-3333-3333-333333333333')"
                })
                    using (var command = new SQLiteCommand(sql, connection))
                        command.ExecuteNonQuery();
            }
        }

        /// <summary>The headers of a sign-in as the MIDe client signs in: the password encrypted, the answer's keys its headers.</summary>
        public static Dictionary<string, string> SignIn(MidCentralSite site)
        {
            var signIn = site.Send("api/MIDWebApi/AutenticacaoCriptografada?userName=mide.servidor&password=" + Uri.EscapeDataString(Criptografia.Criptografa("Segredo1"))
                + "&applicationId=" + Application + "&address=Beltaro-TCS0101-BO-TcsAutorizacao-TcsAutorizacaoDomainService.svc/json/AuthenticateJson", null);
            Assert.True(signIn.Status == HttpStatusCode.OK, signIn.Body);
            var keys = JsonConvert.DeserializeObject<Dictionary<int, string>>(signIn.Body);
            return new Dictionary<string, string>
            {
                { "CurrentCompany", keys[1] }, { "AuthorizationToken", keys[2] }, { "CurrentUser", keys[3] }, { "AccessGroup", keys[4] }, { "Application", Application }
            };
        }


        public CentralApi()
        {
            int port = FreePorts.Next();
            SefazUrl = "http://127.0.0.1:" + port + "/ws/";
            sefaz = new SefazHttpServer("http://127.0.0.1:" + port + "/");
            sefaz.Start();
            Site = new MidCentralSite(Part, WithSignInUser);
            MakeSignIn(Site.Folder);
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

            // This machine as the MIDe's web server (IIS, type 3), as 048 finds itself by its name.
            Site.Execute("INSERT INTO MID_SERVIDOR (SERVIDOR, ID_SERVIDOR, SMTP_INDICA_CREDENCIAL, INATIVO, LX_TIPO_SERVIDOR, PROXY_INDICA_USUARIO_FIXO, SMTP_INDICA_SSL, PROXY_UTILIZA) "
                + "VALUES ('" + Environment.MachineName.ToUpper() + "', 3, 0, 0, 3, 0, 0, 0)");

            // Brazil and its state SP, with the emitter's city.
            Site.Execute("INSERT INTO GEO_PAIS (ID_PAIS, DESC_PAIS, DESC_PAIS_ONU, SIGLA_PAIS, INATIVO) VALUES (1058, 'BRASIL', 'BRAZIL', 'BR', 0)");
            Site.Execute("INSERT INTO GEO_UNIDADE_FEDERACAO (ID_UF, SIGLA_UF, DESC_UF, ID_PAIS, COD_UF_IBGE, INATIVO) VALUES (35, 'SP', 'SAO PAULO', 1058, '35', 0)");
            Site.Execute("INSERT INTO GEO_MUNICIPIO (ID_MUNICIPIO, DESC_MUNICIPIO, SIGLA_MUNICIPIO, ID_UF_FK, COD_MUNICIPIO_IBGE, INATIVO, GEO_UNIDADE_FEDERACAO_ID_UF) VALUES (3550308, 'SAO PAULO', 'SPO', 35, '3550308', 0, 35)");

            // The SEFAZ answers the MIDe takes as approved: authorized, cancelled, batch processed, event batch processed, event registered.
            Site.Execute("INSERT INTO MID_STATUS_SEFAZ (ID_STATUS_SEFAZ, COD_STATUS_SEFAZ, DESCR_STATUS_SEFAZ, INDICA_APROVADO, INDICA_REJEICAO, INDICA_DENEGADO, INDICA_CONTINGENCIA, INDICA_ENVIO_EMAIL, INDICA_STATUS_MID) VALUES "
                + "(1, '100', 'Autorizado o uso da NF-e', 1, 0, 0, 0, 0, 0), (2, '101', 'Cancelamento de NF-e homologado', 1, 0, 0, 0, 0, 0), (3, '104', 'Lote processado', 1, 0, 0, 0, 0, 0), "
                + "(4, '128', 'Lote de Evento Processado', 1, 0, 0, 0, 0, 0), (5, '135', 'Evento registrado e vinculado a NF-e', 1, 0, 0, 0, 0, 0)");

            // Parameter 0, the mark of the parameters' last reset that the MIDe reloads its parameters by.
            Site.Execute("INSERT INTO MID_PARAM (ID_PARAM, CODIGO_PARAMETRO, TIPO_PARAMETRO, TITULO, VALOR_DEFAULT, PERMITE_ALT_EXCL, DATA_ALTERACAO, INATIVO) "
                + "VALUES (1, 0, 1, 'Reset', '1', 0, '2026-01-01 00:00:00', 0)");

            // The state's services: (type, group, web service) per product; ids product * 100 + type; the state's QR code address.
            Site.Execute("INSERT INTO MID_URL_QRCODE (ID_URL_QRCODE, ID_UF, VERSAO, URL, URL_HOMOLOGACAO, VERSAO_SCHEMA) VALUES (1, 35, '2', '" + SefazUrl + "qrcode', '" + SefazUrl + "qrcode', '4.00')");
            foreach (int produto in new[] { 1, 2 })
                foreach (var (tipo, grupo, nome) in new[] { (1, 1, "NFeAutorizacao4"), (2, 1, "NFeRetAutorizacao4"), (9, 3, "NFeConsultaProtocolo4"), (6, 4, "NFeRecepcaoEvento4"), (4, 2, "NFeAutorizacao4"), (11, 2, "NFeRetAutorizacao4") })
                {
                    int id = produto * 100 + tipo;
                    Site.Execute("INSERT OR IGNORE INTO MID_SERVICO_TIPO (ID_SERVICO_TIPO, DESCR_SERVICO_TIPO, LX_GRUPO_SERVICO) VALUES (" + tipo + ", '" + nome + "', " + grupo + ")");
                    Site.Execute("INSERT INTO MID_SERVICO (ID_SERVICO, UF, DESCR_SERVICO, URL, URL_HOMOLOGACAO, ENVIO_QTDE, INATIVO, LX_GRUPO_SERVICO, ENVIO_INTERVALO, INDICA_ENVIO_COMPACTADO, "
                        + "INDICA_ASSINCRONO, ID_PRODUTO_FK, ID_UF_FK, SIMULACAO, MID_PRODUTO_ID_PRODUTO, GEO_UNIDADE_FEDERACAO_ID_UF, ID_URL_QRCODE) VALUES (" + id + ", 'SP', '" + nome + " SP', '" + SefazUrl + nome
                        + "', '" + SefazUrl + nome + "', 50, 0, " + grupo + ", 1, 0, 0, " + produto + ", 35, 0, " + produto + ", 35, 1)");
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

        /// <summary>The emitter's NFC-e in normal service and its CSC, as NFCeCentralTests sets them.</summary>
        public void NFCeInService()
        {
            Site.Execute("UPDATE MID_CADASTRO_PRODUTO SET LX_SITUACAO_SERVICO = 1 WHERE ID_PRODUTO_FK = 2");
            Site.Execute("INSERT INTO MID_TOKEN (ID_TOKEN, INATIVO, ID_TOKEN_GOV, DATA_VALIDADE, TOKEN, ID_CADASTRO_MATRIZ_FK, ID_GPECON_FK, ID_PRODUTO, ID_UF_FK, "
                + "TBC_GRUPO_ECONOMICO_ID_GPECON, MID_CADASTRO_ID_CADASTRO, GEO_UNIDADE_FEDERACAO_ID_UF) VALUES "
                + "('6f1c6a5e-0000-4000-8000-0000000000e1', 0, 1, '2030-12-31 00:00:00', 'A1B2C3D4E5F60718293A4B5C6D7E8F90A1B2', 100, 1, 2, 35, 1, 100, 35)");
            Site.Execute("INSERT INTO MID_TOKEN_CADASTRO (ID_CADASTRO_EMISSOR, INATIVO, ID_TOKEN, MID_CADASTRO_ID_CADASTRO) VALUES (100, 0, '6f1c6a5e-0000-4000-8000-0000000000e1', 100)");
        }

        /// <summary>The headers of the client's sign-in (signed in at the first call).</summary>
        public Dictionary<string, string> Headers => headers ?? (headers = SignIn(Site));

        /// <summary>A JSON POST to 130 as a signed-in client sends it.</summary>
        public (HttpStatusCode Status, string Body) Send(string path, string body) => Site.Send(path, body, Headers);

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

        public void Dispose()
        {
            Site.Dispose();
            sefaz.Dispose();
        }
    }
}
