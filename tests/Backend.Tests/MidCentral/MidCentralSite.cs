using System;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Backend.Tests.SmallPrograms;
using Backend.Tests.WebApiDS;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// A MIDe web site (130 or 131) served by the IIS stand-in from a copy of its build, on a SQLite MID6601 database
    /// made from 091's SQL in a new folder, with an emitter (100, CNPJ 11222333000181, "Loja Um" of SP) contracting
    /// NF-e (1) and NFC-e (2, in contingency: situation 3). The site runs under LANG=pt_BR.UTF-8, as the README starts the MIDe sites.
    /// </summary>
    internal sealed class MidCentralSite : IDisposable
    {
        /// <summary>The environment the README starts the MIDe programs in (these sites, the store client, the Client Core): the pt-BR
        /// culture of the hosts they were written for (the central writes dates with DateTime.Now.ToString() in its host's culture,
        /// 048 MID.ConsultaAtivacoesStatusSefazFechamento.cs, which the clients parse in theirs).</summary>
        public static readonly System.Collections.Generic.IDictionary<string, string> Locale = new System.Collections.Generic.Dictionary<string, string> { ["LANG"] = "pt_BR.UTF-8" };

        readonly WebSite site;

        public MidCentralSite(string part)
            : this(part, config => config)
        {
        }

        /// <summary>The site with its Web.config edited by config, the database made before the site starts.</summary>
        public MidCentralSite(string part, Func<string, string> config)
        {
            Folder = MonoProgram.NewFolder();
            Execute(File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "091_BeltaroMID6601EDM", "Model", "MID6601.sql")));
            Execute("INSERT INTO MID_SERVIDOR (SERVIDOR, ID_SERVIDOR, SMTP_INDICA_CREDENCIAL, INATIVO, LX_TIPO_SERVIDOR, PROXY_INDICA_USUARIO_FIXO, SMTP_INDICA_SSL, PROXY_UTILIZA) VALUES ('REPO01', 1, 0, 0, 1, 0, 0, 0), ('MAIL01', 2, 0, 0, 4, 0, 0, 0)");
            Execute("INSERT INTO MID_PFJ (ID_MID_PFJ, ID_GPECON_FK, LOGRADOURO, ENDERECO_ELETRONICO, LX_CRT, CNAE, ID_UF_FK, ID_MUNICIPIO_FK, CNPJ_CPF, CODIGO_PFJ, RAZAO_SOCIAL_NOME_COMPLETO, NOME_FANTASIA_APELIDO) VALUES (100, 1, 'Rua A', 'loja@loja.com.br', 3, '4711302', 35, 3550308, '11222333000181', 'L001', 'Loja Um Ltda', 'Loja Um')");
            Execute("INSERT INTO MID_CADASTRO (ID_CADASTRO, ID_GPECON_FK, INDICA_PRINCIPAL, ID_SERVIDOR_REPOSITORIO_FK, ID_SERVIDOR_EMAIL_FK, UF, INATIVO, ID_UF_FK, LX_TIPO_FILIAL, ULTIMO_NSU, MID_PFJ_ID_MID_PFJ, MID_SERVIDOR_ID_SERVIDOR, MID_SERVIDOR_ID_SERVIDOR2) VALUES (100, 1, 1, 1, 2, 'SP', 0, 35, 1, '0', 100, 1, 2)");
            Execute("INSERT INTO MID_PRODUTO (ID_PRODUTO, DESCR_PRODUTO, INATIVO, LX_TIPO_PRODUTO) VALUES (1, 'NF-e', 0, 1), (2, 'NFC-e', 0, 2)");
            Execute("INSERT INTO MID_CADASTRO_PRODUTO (ID_CADASTRO_PRODUTO, ID_CADASTRO_FK, ID_PRODUTO_FK, DATA_INICIO_UTLIZACAO, DATA_FINAL_UTILIZACAO, INATIVO, LX_AMBIENTE, LX_SITUACAO_SERVICO, "
                + "INDICA_CONTINGENCIA_AUTO, INDICA_AUTORIZA_SINCRONO, TEMPO_GUARDA, MID_CADASTRO_ID_CADASTRO, MID_PRODUTO_ID_PRODUTO) VALUES "
                + "('6f1c6a5e-0000-4000-8000-000000000001', 100, 1, '2026-01-01 00:00:00', '2030-12-31 00:00:00', 0, 2, 1, 0, 0, 60, 100, 1), "
                + "('6f1c6a5e-0000-4000-8000-000000000002', 100, 2, '2026-01-01 00:00:00', '2030-12-31 00:00:00', 0, 2, 3, 0, 0, 60, 100, 2)");
            site = WebSite.OfBuild(part, Folder, config, Locale);
        }

        /// <summary>The folder of the database (the site's working folder).</summary>
        public string Folder { get; }

        /// <summary>The site's own folder (its application base: bin, Web.config).</summary>
        public string SiteFolder => site.Folder;

        /// <summary>The site's address, ending in "/".</summary>
        public string Url => site.Url;

        public void Execute(string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(Folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(Folder, "MID6601.db")))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                    return command.ExecuteScalar();
            }
        }

        /// <summary>A JSON POST (GET when body is null) to the site, retried while the site is starting (up to 90 s).</summary>
        public (HttpStatusCode Status, string Body) Send(string path, string body)
        {
            return Send(path, body, null);
        }

        /// <summary>As Send, with these request headers.</summary>
        public (HttpStatusCode Status, string Body) Send(string path, string body, System.Collections.Generic.IDictionary<string, string> headers)
        {
            var deadline = DateTime.UtcNow.AddSeconds(90);
            while (true)
            {
                var request = (HttpWebRequest)WebRequest.Create(site.Url + path);
                request.Timeout = 120000;
                request.Method = body == null ? "GET" : "POST";
                foreach (var header in headers ?? new System.Collections.Generic.Dictionary<string, string>())
                    request.Headers[header.Key] = header.Value;
                try
                {
                    if (body != null)
                    {
                        request.ContentType = "application/json";
                        var bytes = Encoding.UTF8.GetBytes(body);
                        using (var stream = request.GetRequestStream())
                            stream.Write(bytes, 0, bytes.Length);
                    }
                    using (var response = (HttpWebResponse)request.GetResponse())
                        return (response.StatusCode, Read(response));
                }
                catch (WebException e) when (e.Response is HttpWebResponse response)
                {
                    return (response.StatusCode, Read(response));
                }
                catch (WebException) when (DateTime.UtcNow < deadline)
                {
                    Thread.Sleep(500);
                }
            }
        }

        static string Read(HttpWebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        public void Dispose()
        {
            site.Dispose();
        }
    }
}
