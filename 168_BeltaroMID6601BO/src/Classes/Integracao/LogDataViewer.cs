using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>    
    /// Classe facilitadora de busca e extração em arquivos .Log
    /// </summary>
    public sealed class LogDataViewer
    {               
        /// <summary>
        /// Constante que define o máximo de arquivos que poderá ser retornado na consulta
        /// </summary>
        private const int MaximumNumberOfFiles = 5;

        /// <summary>
        /// Propriedade contendo o padrão de pesquisa de arquivos
        /// </summary>
        private string _fileSearchPattern;

        /// <summary>
        /// Propriedade que determina o caminho completo onde os arquivos .log se encontram
        /// </summary>
        private string _logPath;
        
        
        /// <summary>
        /// Construtor padrão para obtenção de inicialização do objeto de consulta de dados no log
        /// </summary>
        /// <param name="logPath">(string) Caminho completo onde os arquivos .log fica. Caso seja setado NULL será obtido o caminho dos arquivos assumindo o caminho base/log/</param>
        /// <param name="fileSearchPattern">(string) Padrão de pesquisa dos arquivos. Caso seja setado NULL será adotado o padrão de pesquisa *.log</param>
        public LogDataViewer(string logPath = null, string fileSearchPattern = "*.log")
        {
            // An empty or null path falls back to the "log" folder under the application base
            // directory, joined with a backslash.
            _logPath = string.IsNullOrEmpty(logPath) ? $@"{AppDomain.CurrentDomain.BaseDirectory}\log" : logPath;

            // An empty pattern is treated the same as null and falls back to "*.log".
            _fileSearchPattern = string.IsNullOrEmpty(fileSearchPattern) ? "*.log" : fileSearchPattern;
        }

        /// <summary>
        /// Método responsável em obter os dados do arquivo .log aplicando a consulta
        /// </summary>
        /// <returns>(Task(IEnumerable(SearchData)) Retorna os dados obtidos na pesquisa</returns>
        public async Task<IEnumerable<SearchData>> RetrieveLogDataAsync(LogQuery query)
        {
            //este folder gigante abaixo está obtendo os arquivos no caminho determinado 
            //pelo padrão de pesquisa, mas lista-os em ordem decrescente de acordo com a 
            //última modificação
            var folder = Directory.GetFiles(_logPath, _fileSearchPattern)
                                  .AsParallel()
                                  .Select(file => new { file, writeTime = File.GetLastWriteTime(file).Date })
                                  .Where(a => a.writeTime >= query.FileFrom.Date && a.writeTime <= query.FileTo.Date) //filtrar data de inicio das pesquisas
                                  .OrderByDescending(a => File.GetLastWriteTime(a.file))                              //ordenar pelo último arquivo gravado
                                  .Select(a => new { file = a.file })                                                //selecionar o caminho completo do arquivo ordenado descendente
                                  .AsParallel()
                                  .SelectMany(file => File.ReadLines(file.file), (file, line) => new
                                  {
                                      file,
                                      line
                                  })                                                                                  //obter as linhas de cada arquivo
                                  .Where(a => a.line.IndexOf(query.SearchTerm) > -1)                                  //filtrar a linha pelo termo de busca
                                  .Select(a => a.file.file).Distinct();                                               //selecionar os arquivos que possuem ao menos uma ocorrência do termo pesquisados

            // The query is a lazy sequence and never null, so this branch never runs; an empty
            // result comes out of the loop below as an empty array.
            if (folder == null)
                return Enumerable.Empty<SearchData>();

            // Each file in the sequence is read twice: once when it is enumerated to find matches
            // and again by ExtractDataFromFileAsync.
            var result = new List<SearchData>();

            // Enumerating the query runs it here, so a missing folder or an unreadable file throws
            // at this point, not when the query was built.
            foreach (var file in folder)
            {
                // Files are extracted one after another, and each excerpt is taken from the first
                // line that contains the term.
                result.Add(await ExtractDataFromFileAsync(file, query));
            }

            // The final order is by file name descending, which replaces the write-time order from
            // the parallel query.
            return result.OrderByDescending(x => x.FileName).ToArray();
        }

        /// <summary>
        /// Método que obtém os dados de acordo com o nível de detail determinado dentro do arquivo que possui a informação
        /// </summary>
        /// <param name="logFile">(string) Arquivo a ser pesquisado</param>
        /// <param name="query">(LogQuery) Entidade contendo os parâmetros de consulta a serem obtidos</param>
        /// <returns>(Task(SearchData)) Retorna os dados obtidos na pesquisa</returns>
        private async Task<SearchData> ExtractDataFromFileAsync(string logFile, LogQuery query)
        {
            // The file is opened for reading only, and the stream is disposed when the excerpt has
            // been built.
            using (var fileStream = File.OpenRead(logFile))
            using (var streamReader = new StreamReader(fileStream))
            {
                var contentLog = await streamReader.ReadToEndAsync();

                // Only the platform newline splits lines, and blank lines are dropped, so line
                // positions can differ from the physical file.
                var lines = contentLog.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                // The index is -1 when the term only spans a line break or appears on no line;
                // Skip then treats -1 as 0.
                var index = Array.FindIndex(lines, x => x.Contains(query.SearchTerm));

                var indexDetail = index;
                var take = query.DetailLevel;

                // A negative DetailLevel asks for lines before the match. For example, -3 with the
                // match at line 10 starts at line 7 and takes 4 lines, which ends on the match.
                if (query.DetailLevel < 0)
                {
                    var detail = query.DetailLevel * -1;

                    // If the match is no further down than the requested lines, the excerpt starts
                    // at the first line and ends on the match.
                    if (detail < index)
                    {
                        indexDetail = (index - detail);                        
                        // The count includes the match line itself; the caller's query is left as is.
                        take = detail + 1;
                    }
                    else
                    {
                        indexDetail = 0;
                        take = index + 1;
                    }
                }

                //obtendo os dados do arquivo de acordo com o detail informado
                var data = lines.Skip(indexDetail).Take(take).ToArray();

                //obtendo os matches do termo procurado
                var searchquery = Regex.Escape(query.SearchTerm);
                
                // TotalFilesMatches counts the occurrences of the term in the whole file text.
                // Escaping the term makes it match literally, not as a pattern.
                SearchData result = new SearchData
                {
                    FileName = Path.GetFileName(logFile),
                    Host = Environment.MachineName,
                    LogContent = string.Join(Environment.NewLine, data),
                    TotalFilesMatches = Regex.Matches(contentLog, @"" + searchquery).Count
                };

                return result;
            }
           
        }
    }
}
