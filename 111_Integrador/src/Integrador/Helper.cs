/*
 * Carries out the file-based exchange with an external integrator process. It finds the input and
 * output folders in the current user's registry, waits for the reply file tagged with a request's
 * identifier, and turns that XML into a RetornoIntegrador. CheckFile polls the output folder,
 * takes and deletes the matching file, and hands the document to GetResponse, which reads the
 * approval or error code. The other members format parameters, pick the single string returned to
 * COM callers, wrap free text in CDATA and log to the console and a file. The class keeps no
 * state, so callers create a new instance for each call.
 */
using Integrador.ModelIntegrador;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Integrador
{
    class Helper
    {
        #region RetornoIntegrador

        internal string GetRegistryValue(string key)
        {
            try
            {
                // Returns null when the key is absent (the ?. stops the call), when the value is
                // not a string, or when reading throws.
                using (var localKey = Registry.CurrentUser.OpenSubKey(@"Software\SEFAZ\Integrador\Config"))
                {
                    return localKey?.GetValue(key) as string;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal RetornoIntegrador GetResponse(RetornoIntegrador response, string path, string identificador)
        {
            // Both collections are replaced on every call, so anything already in the passed
            // object is discarded.
            response.Resposta = new List<ParametroIntegracao>();
            response.RespostaEmObjeto = new Dictionary<string, object>();

            // Blocks until a reply file containing identificador as a whole token appears in path.
            var doc = new Helper().CheckFile(path, identificador);
            var apOK = false;
            foreach (var resposta in doc.Descendants("Integrador").Descendants("IntegradorResposta").Descendants())
            {
                if (resposta.Name == "Codigo" && resposta.Value == "AP")
                {
                    apOK = true;
                    break;
                }
            }
            if (apOK)
            {
                // Descendants() walks every depth, so elements nested under Resposta are flattened
                // into name/value pairs. A repeated local name makes Dictionary.Add throw.
                foreach (var resposta in doc.Descendants("Integrador").Descendants("Resposta").Descendants())
                {
                    response.Resposta.Add(new ParametroIntegracao() { Nome = resposta.Name.LocalName, Valor = resposta.Value });
                    response.RespostaEmObjeto.Add(resposta.Name.LocalName, resposta.Value);
                }
            }
            else
            {
                var errorOk = false;
                foreach (var erro in doc.Descendants("Integrador").Descendants("Erro").Descendants())
                {
                    if (erro.Name == "Codigo" && erro.Value == "EPO")
                    {
                        errorOk = true;
                        break;
                    }
                }
                // Without AP, only an EPO code produces an entry: the first Valor under Erro is
                // stored under the "Erro" key of RespostaEmObjeto.
                if (errorOk)
                {
                    XElement errorValue = null;
                    foreach (var erro in doc.Descendants("Integrador").Descendants("Erro").Descendants("Valor"))
                    {
                        errorValue = erro;
                        break;
                    }
                    response.RespostaEmObjeto.Add("Erro", errorValue?.Value);
                }
            }

            return response;
        }
        #endregion RetornoIntegrador

        #region Helper

        internal XDocument CheckFile(string path, string identificador)
        {
            XDocument retorno = null;
            // Sleeps 50 ms before each scan and keeps scanning until some file matches.
            while (retorno == null)
            {
                Thread.Sleep(50);
                Parallel.ForEach(Directory.EnumerateFiles(path), (file) =>
                {
                    try
                    {
                        var linhas = File.ReadAllLines(file);
                        var quantidadeLinhas = 1;
                        for (var i = 0; i < linhas.Length; i++)
                        {
                            var linha = linhas[i];
                            if (quantidadeLinhas++ > 5)
                            {
                                break;
                            }
                            if (ContainsIdentificador(linha, identificador))
                            {
                                // The file is loaded before it is deleted, so the reply is read
                                // before it leaves the folder. A read or parse failure, such as a
                                // file still being written, is swallowed and retried on the next
                                // scan.
                                var doc = XDocument.Load(file);
                                DeleteFile(file);
                                retorno = doc;
                            }
                        }
                    }
                    catch { }
                });
            }
            return retorno;
        }

        internal ParametroIntegracao GetParam(string paramName, object param)
        {
            return new ParametroIntegracao() { Nome = paramName, Valor = $"{param}" };
        }

        private static bool ContainsIdentificador(string linha, string identificador)
        {
            // Matches case-insensitively and only as a whole token. For example, "123" matches in
            // "<Valor>123</Valor>" because '>' and '<' are not token characters, but it does not
            // match inside "a1234".
            var index = linha.IndexOf(identificador, StringComparison.CurrentCultureIgnoreCase);
            while (index >= 0)
            {
                var fim = index + identificador.Length;
                var antesOk = index == 0 || !IsIdentificadorChar(linha[index - 1]);
                var depoisOk = fim >= linha.Length || !IsIdentificadorChar(linha[fim]);
                if (antesOk && depoisOk)
                {
                    return true;
                }
                index = linha.IndexOf(identificador, index + 1, StringComparison.CurrentCultureIgnoreCase);
            }
            return false;
        }

        private static bool IsIdentificadorChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '-' || c == '_';
        }

        private static void DeleteFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (Exception)
            {
            }
        }

        internal string GetResponseMfe(RetornoIntegrador response)
        {
            ParametroIntegracao primeiroValor = null;
            var qtdResposta = 0;
            // The loop runs at most once and acts as an if: it takes the first Resposta entry when
            // the list exists and is not empty.
            while (response.Resposta != null && qtdResposta < response.Resposta.Count)
            {
                primeiroValor = response.Resposta[qtdResposta];
                break;
            }

            // A non-blank Erro takes priority over any response value. With neither, the method
            // returns null.
            if (!string.IsNullOrWhiteSpace(response.Erro))
            {
                return response.Erro;
            }

            return primeiroValor?.Valor;
        }

        internal string IncludeCdata(string str)
        {
            // Removes both CDATA markers before wrapping, so nested sections cannot close early.
            // For example, "a]]>b" becomes "<![CDATA[ab]]>".
            return $"<![CDATA[{str.Replace("]]>", "").Replace("<![CDATA[", "")}]]>";
        }

        internal void Debug(string log)
        {
            Console.WriteLine(log);
            try
            {
                // The path is relative, so debug.txt is written in the process's current
                // directory. Each entry is preceded by two line breaks, and write errors are
                // ignored.
                File.AppendAllText("debug.txt", System.Environment.NewLine + System.Environment.NewLine + log);
            }
            catch (Exception)
            {
            }
        }
       
        #endregion Helper
    }
}
