/*
 * Runs a self-hosted Web API server on localhost port 8081 for manual testing. Every request first
 * passes through SimpleFileHandler. Paths under the NFCe, SAT, NFe, Mid and Client prefixes
 * continue down the pipeline to routing and controllers, and any other path is answered from files
 * on disk beside the executing assembly. Main registers the handler and then a long ordered list
 * of route templates. It then opens the server and blocks on console input until Enter is pressed.
 */
namespace Beltaro.Mid_e.Client.Test
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Web.Http;
    using System.Web.Http.SelfHost;
    using System.Web.Http.SelfHost.Channels;
    using Newtonsoft.Json;
    using System.Linq;

    class SimpleFileHandler : DelegatingHandler 
    {
        /// <summary>
        /// Directory holding the running assembly, set once in the constructor; it is the root of
        /// every file lookup.
        /// </summary>
        private string baseFolder;
        public SimpleFileHandler() 
        {
            baseFolder = Path.GetDirectoryName(
                Assembly.GetExecutingAssembly().Location);
        }
        protected override Task<HttpResponseMessage> SendAsync(
            HttpRequestMessage request, 
            System.Threading.CancellationToken cancellationToken) 
        {
            // Creates the response.
            var relpath = request.RequestUri.AbsolutePath;
            // The prefix checks are case-sensitive, so /sat/Consultar is not forwarded and is
            // looked up as a file instead. A bare /SAT with no trailing slash also goes to the
            // file branch.
            if (relpath.StartsWith("/NFCe/")
                || relpath.StartsWith("/SAT/")
                || relpath.StartsWith("/NFe/")
                || relpath.StartsWith("/Mid/")
                || relpath.StartsWith("/Client/"))
            {
                // Hands the request to the inner handler, which leads on to route matching and the
                // controller.
                return base.SendAsync(request, cancellationToken);
            }
            // The lookup and file read run inside a started task so that the handler can return
            // the Task that SendAsync requires.
            return Task<HttpResponseMessage>.Factory.StartNew(() =>
            {
            // Find the requested file.
            var resourcePath = Path.Combine(baseFolder, relpath.TrimStart('/').Replace('/', '\\'));
            // Lists every file under baseFolder on each request and keeps the first one whose full
            // path equals resourcePath ignoring case. Only a file present in that tree can be
            // served, and /CSS/SITE.CSS still finds css\site.css.
            var chosenItem = Directory.GetFiles(baseFolder, "*", SearchOption.AllDirectories)
                .FirstOrDefault(it => it.Equals(resourcePath, StringComparison.InvariantCultureIgnoreCase));

            // Serves the file.
            HttpResponseMessage response = new HttpResponseMessage();
            // No matching file gives a 404 with no content.
            if (chosenItem == null)
            {
                response.StatusCode = HttpStatusCode.NotFound;
                return response;
            }
            var filepath = chosenItem;
            response.StatusCode = HttpStatusCode.OK;
            // Reads the whole file into memory as the response body.
            response.Content = new ByteArrayContent(File.ReadAllBytes(filepath));
            response.Content.Headers.ContentType = GuessMediaTypeFromExtension(filepath);
            return response;
                });
        }
        /// <summary>
        /// Maps the extension with an exact, case-sensitive match, so .HTML or any unknown
        /// extension falls through to text/plain.
        /// </summary>
        private MediaTypeHeaderValue GuessMediaTypeFromExtension(string path) 
        {
            var extension = Path.GetExtension(path);
            switch (extension) 
            {
                case ".htm": 
                case ".html":
                    return new MediaTypeHeaderValue("text/html");
                case ".js":
                    return new MediaTypeHeaderValue("text/javascript");
                case ".css":
                    return new MediaTypeHeaderValue("text/css");
            }
            return new MediaTypeHeaderValue("text/plain");
        }
    }

    class Testing
    {
        private static void Main() 
        {
            
            // Routes are tried in the order they are added. The first template whose segment count
            // fits and whose constraints pass supplies the route values, so the placeholder names
            // of the earliest fitting template are the parameter names the action receives.
            var config = new HttpSelfHostConfiguration("http://localhost:8081");
            // This handler intercepts the requests for .html files.
            config.MessageHandlers.Add(new SimpleFileHandler());
            // This is the Web API route configuration.
            config.Routes.MapHttpRoute(
                "Client LoadLogin",
                "{controller}/{action}/{acesso}");
            config.Routes.MapHttpRoute(
                "Client GetAcesso",
                "{controller}/{action}/{autenticacao}");
            config.Routes.MapHttpRoute(
                "Client GetComunicacaoMID",
                "{controler}/{action}");
            config.Routes.MapHttpRoute(
                "Client GetComunicacoesHist",
                "{controler}/{action}");
            config.Routes.MapHttpRoute(
                "Client GetComunicacoes",
                "{controler}/{action}");
            config.Routes.MapHttpRoute(
                "Client GetEmissorCNPJ",
                "{controller}/{action}");
            config.Routes.MapHttpRoute(
                "Client GetEmissores",
                "{controller}/{action}");             
            config.Routes.MapHttpRoute(
                "Client GetConfig",
                "{controller}/{action}");
            config.Routes.MapHttpRoute(
                "Client GetContingenciaOff",
                "{controller}/{action}");                               
            config.Routes.MapHttpRoute(
                "Client GetUltimaComunicacaoHist", 
                "{controller}/{action}");
            config.Routes.MapHttpRoute(
                "Client SaveComunicacao", 
                "{controller}/{action}/{comunicacao}");   
            
            // This is the only six-segment template, so every six-segment path binds
            // tipoCertificado, codigoAtivacao, CNPJ and UF from it.
            config.Routes.MapHttpRoute(
                "SAT Ativar", 
                "{controller}/{action}/{tipoCertificado}/{codigoAtivacao}/{CNPJ}/{UF}");
            config.Routes.MapHttpRoute(
                "SAT Consultar", 
                "{controller}/{action}");
            config.Routes.MapHttpRoute(
                "SAT Desbloquear", 
                "{controller}/{action}/{codigoAtivacao}");
            config.Routes.MapHttpRoute(
                "SAT ConsultarStatus", 
                "{controller}/{action}/{codigoAtivacao}");                
            // The fourth argument is a constraint, so this four-segment template matches only when
            // action is ConsultarNumeroSessao. For example, SAT/EnviarVenda/123/abc skips it and
            // is bound by the next four-segment template, with codigoAtivacao 123 and dadosVenda
            // abc.
            config.Routes.MapHttpRoute(
                "SAT ConsultarNumeroSessao", 
                "{controller}/{action}/{codigoAtivacao}/{numeroSessao}",
                null,
                new { action = "ConsultarNumeroSessao" });
            config.Routes.MapHttpRoute(
                "SAT TesteFimAFim", 
                "{controller}/{action}/{codigoAtivacao}/{dadosVenda}");
            config.Routes.MapHttpRoute(
                "SAT EnviarVenda", 
                "{controller}/{action}/{codigoAtivacao}/{dadosVenda}");
            config.Routes.MapHttpRoute(
                "SAT CancelarVenda", 
                "{controller}/{action}/{codigoAtivacao}/{chaveAcesso}/{dadosCancelamento}",
                null,
                new { action = "CancelarVenda" });
            config.Routes.MapHttpRoute(
                "SAT AssociarAssinatura", 
                "{controller}/{action}/{codigoAtivacao}/{CNPJ}/{assinaturaCNPJs}",
                null,
                new { action = "AssociarAssinatura" });
            config.Routes.MapHttpRoute(
                "SAT AtualizarSB", 
                "{controller}/{action}/{codigoAtivacao}");
            config.Routes.MapHttpRoute(
                "SAT Bloquear", 
                "{controller}/{action}/{codigoAtivacao}");         
            config.Routes.MapHttpRoute(
                "SAT ComunicarCertificado", 
                "{controller}/{action}/{codigoAtivacao}/{certificado}");    
            config.Routes.MapHttpRoute(
                "SAT ConfigurarRede", 
                "{controller}/{action}/{codigoAtivacao}/{dadosConfiguracao}"); 
            config.Routes.MapHttpRoute(
                "SAT ExtrairLog", 
                "{controller}/{action}/{codigoAtivacao}"); 
            // For five-segment URLs this route comes after the other five-segment templates, which
            // match only their own actions.
            config.Routes.MapHttpRoute(
                "SAT TrocarCodigoDeAtivacao", 
                "{controller}/{action}/{opcao}/{novoCodigo}/{confNovoCodigo}");      
                        
            config.Routes.MapHttpRoute(
                "NFe Autoriza",
                "{controller}/{action}/{dadosXml}");
            config.Routes.MapHttpRoute(
                "NFe Cancela", 
                "{controller}/{action}/{dadosCancelamento}");
            config.Routes.MapHttpRoute(
                "NFe Consulta",
                "{controller}/{action}/{dadosConsulta}");
            config.Routes.MapHttpRoute(
                "NFe Inutiliza", 
                "{controller}/{action}/{dadosInutilizacao}");
            config.Routes.MapHttpRoute(
                "NFe CartaCorrecao",
                "{controller}/{action}/{dadosEvento}");   
            
            config.Routes.MapHttpRoute(
                "NFCe Autoriza",
                "{controller}/{action}/{dadosVenda}");
            config.Routes.MapHttpRoute(
                "NFCe Cancela",
                "{controller}/{action}/{dadosCancelamento}");
            config.Routes.MapHttpRoute(
                "NFCe Consulta", 
                "{controller}/{action}/{dadosConsulta}");
            config.Routes.MapHttpRoute(
                "NFCe Inutiliza",
                "{controller}/{action}/{dadosInutilizacao}");   
            
            config.Routes.MapHttpRoute(
                "Mid GetMid",
                "{controller}/{action}/{url}");
            config.Routes.MapHttpRoute(
                "Mid SaveConfig", 
                "{controller}/{action}/{config}");
            config.Routes.MapHttpRoute(
                "Mid GetEmissor",
                "{controller}/{action}");
            config.Routes.MapHttpRoute(
                "Mid GetEnderecoEmissor",
                "{controller}/{action}");
            
            using (HttpSelfHostServer server = new HttpSelfHostServer(config)) 
            {
                // Opens the server and listens for incoming requests.
                server.OpenAsync();
                // Console.ReadLine keeps Main from returning, so the server goes on listening
                // until Enter is pressed. Leaving the using block then disposes the server.
                Console.ReadLine();
            }
        }
    }

}
