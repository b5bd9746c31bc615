/*
 * Stamps the product version and the current year into the web app's index.html by replacing the
 * #PRODUCT_VERSION# and #YEAR# placeholders in place. Execute takes the version from its first
 * argument and asks FindIndexHtmlFile for the target. It then reads, replaces and rewrites the
 * whole file as UTF-8. Every failure, including a missing argument or file, is reported on the
 * console only, and nothing is thrown back to the dispatcher.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ValvaRel.Tarefas;

namespace ValvaRel.Tarefas
{
    public static class RealizaAtualizaIndexHtml
    {
        public static void Execute(string[] args)
        {
            try
            {
                // Verifica se recebeu o argumento (versão do produto)
                if (args == null || args.Length == 0)
                {
                    Console.WriteLine("Erro: Versão do produto não foi fornecida nos argumentos.");
                    return;
                }

                // Only args[0] is used; any further arguments are ignored.
                string productVersion = args[0];
                // Taken from the local clock at run time, not from the arguments.
                string currentYear = DateTime.Now.Year.ToString();

                // Procurar pelo arquivo index.html em subpastas do caminho especificado
                string indexFilePath = FindIndexHtmlFile();

                if (string.IsNullOrEmpty(indexFilePath))
                {
                    Console.WriteLine("Erro: Arquivo index.html não foi encontrado.");
                    return;
                }

                // Ler o conteúdo do arquivo
                string htmlContent = File.ReadAllText(indexFilePath, Encoding.UTF8);

                // Substituir as tags pelos valores
                htmlContent = htmlContent.Replace("#YEAR#", currentYear);
                htmlContent = htmlContent.Replace("#PRODUCT_VERSION#", productVersion);

                // Escrever o conteúdo modificado de volta no arquivo
                File.WriteAllText(indexFilePath, htmlContent, Encoding.UTF8);

                Console.WriteLine($"Arquivo index.html atualizado com sucesso:");
                Console.WriteLine($"  - Ano: {currentYear}");
                Console.WriteLine($"  - Versão: {productVersion}");
                Console.WriteLine($"  - Arquivo: {indexFilePath}");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Erro ao atualizar o arquivo index.html: {ex.Message}");
            }
        }

        /// <summary>
        /// Returns the index.html directly under the app folder if present, otherwise the first one
        /// GetFiles reports in any subfolder. Returns null when none exists or the search throws,
        /// for example because the folder is missing.
        /// </summary>
        private static string FindIndexHtmlFile()
        {
            try
            {
                string baseDirectory = @"C:\Program Files (x86)\Beltaro Sistemas\BeltaroMobService\Application\static\BeltaroMobService\app\";

                // Primeiro verifica se existe index.html diretamente no diretório base
                string directPath = Path.Combine(baseDirectory, "index.html");
                if (File.Exists(directPath))
                {
                    return directPath;
                }

                // Procura recursivamente em todas as subpastas
                var files = Directory.GetFiles(baseDirectory, "index.html", SearchOption.AllDirectories);

                return files.FirstOrDefault();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Erro ao procurar pelo arquivo index.html: {ex.Message}");
                return null;
            }
        }
    }
}
