using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Classe responsável por manipular (criar e gravar) logs de acordo com o nível de geração informado na interface
    /// </summary>
    public sealed class Logger : ILogger
    {
        /// <summary>
        /// Constante do nível de verbosidade de erros
        /// </summary>
        private const string ErrorVerboseLevel = "ERROR";

        /// <summary>
        /// Constante do nível de verbosidade de auditoria
        /// </summary>
        private const string AuditVerboseLevel = "AUDIT";

        /// <summary>
        /// Constante do nível de verbosidade detalhado (Usado em casos extremos e temporários)
        /// </summary>
        private const string DebugVerboseLevel = "DEBUG";

        /// <summary>
        /// Constante indicando se verbosidade está desligada;
        /// </summary>
        private const string OffVerboseLevel = "OFF";

        /// <summary>
        /// Constante indicando gravação em arquivo de texto
        /// </summary>
        private const string TextFileTarget = "TEXTFILE";

        /// <summary>
        /// Constante indicando gravação em banco de dados
        /// </summary>
        private const string DatabaseTarget = "DATABASE";

        /// <summary>
        /// Constante indicando o formado de nome de arquivo por dia ('yyyyMMdd')
        /// </summary>
        private const string PerDayFileMode = "PERDAY";

        /// <summary>
        /// Constante indicando o formado de nome de arquivo por hora ('yyyyMMdd_HH')
        /// </summary>
        private const string PerHourFileMode = "PERHOUR";

        /// <summary>
        /// Constante objeto de lock para evitar problemas de concorrência na gravação dos logs
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// Variável contendo os níveis de verbosidade disponíveis na classe
        /// </summary>
        static IEnumerable<string> AvailableVerboseLeves = new[] { ErrorVerboseLevel, AuditVerboseLevel, DebugVerboseLevel, OffVerboseLevel };

        /// <summary>
        /// Variável que armazena o nível de verbosidade corrente
        /// </summary>
        string currentVerboseLevel;

        /// <summary>
        /// Instância das configurações de gravação dos logs
        /// </summary>
        private readonly LogSettings _settings;

        /// <summary>
        /// Dicionário de funções de gravação de log por tipo de nível de verbosidade
        /// </summary>
        static Lazy<IDictionary<string, Action<string, string, LogSettings>>> _targets = new Lazy<IDictionary<string, Action<string, string, LogSettings>>>(() => new Dictionary<string, Action<string, string, LogSettings>>
        {
            {
                TextFileTarget, (verbose, message, settings) => WriteLogFileEntry(verbose, message, settings)
            },
            {
                DatabaseTarget, (verbose, message, settings) => WriteLogDatabaseEntry(verbose, message, settings)
            }
        });

        /// <summary>
        /// Metodo responsável por persistir mensagens de log em banco de dados
        /// </summary>
        /// <param name="verbose">(string) Nível de verbosidade</param>
        /// <param name="settings">(LogSettings) Configurações do logger</param>
        /// <param name="message">(string) Mensagem a ser gravada</param>
        private static void WriteLogDatabaseEntry(string verbose, string message, LogSettings settings)
        {
            // Database write failures are swallowed, so a log call never throws from this target.
            try
            {                
                // Each entry opens and commits its own scope, separate from any work the caller
                // has in progress.
                using (var dbScopeManager = DBScope.Begin<EDM.MID6601>())
                {
                    dbScopeManager.ObjectContextAs<EDM.MID6601>().FromStoredCommand("LX_MID.MID_INS_MID_INTEGRACAO_LOG",
                        new { contextId = settings.ContextId() },
                        new { message },
                        new { level = verbose },
                        new { requestMachineName = Environment.MachineName });

                    dbScopeManager.Commit();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Metodo responsável por persistir mensagens de log em arquivos texto
        /// </summary>
        /// <param name="verbose">(string) Nível de verbosidade</param>
        /// <param name="settings">(LogSettings) Configurações do logger</param>
        /// <param name="message">(string) mensagem a ser gravada</param>
        private static void WriteLogFileEntry(string verbose, string message, LogSettings settings)
        {
            //HACK: Utilizar o lock causa perda de desempenho, mas evita colisões
            //(por exemplo, duas exceções ou eventos ocorrendo em milisegundos podem causar colisão no salvamento e perder os logs)          
                        
            try
            {
                // The static lock serialises file writes from every Logger instance in the
                // process, but not writes from other processes.
                lock (locker)
                {
                    // The timestamp uses local time and the current culture.
                    var logMessage = $"[{settings.ContextId()}][{Environment.MachineName}][{DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.ffff")}][{verbose}][{message}]";

                    var fileNameFinal = SetupFileName(settings);
                    
                    // The writer opens in append mode, creating the file if needed. It is opened
                    // and closed for each entry, so the file stays free between writes.
                    using (var outputFile = new StreamWriter(fileNameFinal, true, Encoding.UTF8))
                    {                        
                        outputFile.WriteLine(logMessage);
                        outputFile.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                //joga a mesma exceção com o mensagem para o usuário que chamou
                throw ex;
            }            
        }

        /// <summary>
        /// Metodo responsável por montar o nome dos arquivos
        /// </summary>
        /// <param name="settings">LogSettings</param>
        /// <returns>(string) Nome do arquivo</returns>
        private static string SetupFileName(LogSettings settings)
        {
            var fileNameFinal = string.Empty;

            // Any mode other than PERHOUR, including an unknown value, falls back to one file per
            // day.
            var mode = string.IsNullOrEmpty(settings.LogFileMode) ? PerDayFileMode : settings.LogFileMode.ToUpper();
            
            switch (mode)
            {
                case PerHourFileMode:
                    fileNameFinal = $"{ DateTime.Now.ToString("yyyyMMdd_HH")}";
                    break;
                default:
                    fileNameFinal = $"{DateTime.Now.ToString("yyyyMMdd")}";
                    break;
            }

            // For "C:\log\app.log" in PERHOUR mode the result is "C:\log\app_20240105_14.log";
            // with no extension it is "C:\log\app_20240105_14".
            var extension = Path.GetExtension(settings.FilePath);

            // Replace removes every occurrence of the extension text in the path, not only the one
            // at the end.
            var baseFileName = string.IsNullOrEmpty(extension) ? settings.FilePath : settings.FilePath.Replace(extension, string.Empty);

            return $"{baseFileName}_{fileNameFinal}{extension}";
;        }

        /// <summary>
        /// Metodo responsável por setar o level de log do verbose level
        /// </summary>
        private void SetupVerboseLevel()
        {
            // Any missing or unknown level falls back to AUDIT.
            try
            {
                var verboseLevel = string.IsNullOrEmpty(_settings.VerboseLevel) ? string.Empty : _settings.VerboseLevel.Trim();

                var isValidLevel = AvailableVerboseLeves.Any(x => string.Equals(x, verboseLevel, StringComparison.InvariantCultureIgnoreCase));

                if (!isValidLevel)
                {
                    currentVerboseLevel = AuditVerboseLevel;
                }
                else
                {
                    // The trimmed value keeps its original casing, so every later comparison
                    // ignores case.
                    currentVerboseLevel = verboseLevel;
                }
            }
            catch (Exception)
            {
                currentVerboseLevel = AuditVerboseLevel;
            }
        }
                     

        /// <summary>
        /// Construtor padrão da classe de logs
        /// </summary>
        /// <param name="settings">(LogSettings) Configurações do logger</param>
        public Logger(LogSettings settings)
        {
            // A missing settings object or FilePath fails here, before any write can attempt to
            // build a file name.
            if(settings is null)
                throw new ArgumentNullException("settings");

            if (string.IsNullOrEmpty(settings.FilePath))
                throw new ArgumentNullException("settings.FilePath");

            //seta as configurações e o nível de verbosidade atual
            _settings = settings;

            //método que irá prever e tratar possíveis falhas
            SetupVerboseLevel();
        }

        /// <summary>
        /// Metodo responsável por verificar se o nível de ERRO está ligado
        /// </summary>
        /// <returns>(bool) ERROR está ligado</returns>
        public bool IsErrorEnable()
        {
            // The levels nest as ERROR < AUDIT < DEBUG; OFF disables all three checks.
            return string.Equals(currentVerboseLevel, ErrorVerboseLevel, StringComparison.InvariantCultureIgnoreCase) 
                || string.Equals(currentVerboseLevel, AuditVerboseLevel, StringComparison.InvariantCultureIgnoreCase)
                || string.Equals(currentVerboseLevel, DebugVerboseLevel, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Metodo responsável por verificar se o nível de AUDIT está ligado
        /// </summary>
        /// <returns>(bool) AUDIT está ligado</returns>
        public bool IsAuditEnable()
        {
            return string.Equals(currentVerboseLevel, AuditVerboseLevel, StringComparison.InvariantCultureIgnoreCase) 
                || string.Equals(currentVerboseLevel, DebugVerboseLevel, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Metodo responsável por verificar se o nível de DEBUG está ligado
        /// </summary>
        /// <returns>(bool) DEBUG está ligado</returns>
        public bool IsDebugEnable()
        {
            return string.Equals(currentVerboseLevel, DebugVerboseLevel, StringComparison.InvariantCultureIgnoreCase);
        }
        
        /// <summary>
        /// Metodo responsável por processar um erro
        /// </summary>
        /// <param name="ex">(Exception) exceção para análise</param>
        public void Error(Exception ex)
        {
            if (IsErrorEnable())
            {
                var builder = new StringBuilder();

                // The loop walks the InnerException chain, writing one block per exception
                // starting from the outermost. A null ex gives an empty message.
                for (Exception exLog = ex; exLog != null; exLog = exLog.InnerException)
                {
                    builder.AppendLine($"Exception: {exLog.Message}");
                    builder.AppendLine($"Stack Trace: {exLog.StackTrace}");
                    builder.AppendLine("----------------------");
                }

                Error(builder.ToString());
            }

        }

        /// <summary>
        /// Metodo responsável por processar erros comuns
        /// </summary>
        /// <param name="message">(string) menssage a ser escrito</param>
        public void Error(string message)
        {
            if (IsErrorEnable())
            {
                // When ErrorTargets is empty, entries go to the text file by default.
                this.HandleTargets(_settings.ErrorTargets, ErrorVerboseLevel, message, new[] { TextFileTarget });
            }
        }

        /// <summary>
        /// Metodo responsável por processar ações de auditoria
        /// </summary>
        /// <param name="message">(string) menssage a ser escrito</param>
        public void Audit(string message)
        {
            if (IsAuditEnable())
            {
                this.HandleTargets(_settings.AuditTargets, AuditVerboseLevel, message, new[] { TextFileTarget });
            }
        }

        /// <summary>
        /// Metodo responsável por processar ações debug
        /// </summary>
        /// <param name="message">menssage a ser escrito</param>
        public void Debug(string message)
        {
            if (IsDebugEnable())
            {
                this.HandleTargets(_settings.DebugTargets, DebugVerboseLevel, message, new[] { TextFileTarget });
            }
        }

        /// <summary>
        /// Metodo responsável por processar ações debug da função anonima
        /// </summary>
        /// <param name="message">menssage a ser escrito</param>
        public void Debug(Func<string> message)
        {
            // A null delegate writes nothing, and the delegate is only called when DEBUG is on, so
            // building the message costs nothing otherwise.
            if (IsDebugEnable() && message != null)
            {
                var result = string.Empty;
                try
                {
                    result = message();
                }
                catch (Exception exception)
                {
                    // An exception thrown while building the message is recorded as the debug text
                    // and is not passed back to the caller.
                    result = $"Unexpected error from (Func<string>) call. {exception.Message}";
                }

                Debug(result);
            }
        }

        /// <summary>
        /// Método responsável por tratar os alvos de escrita
        /// </summary>
        /// <param name="setupTargets">(string) Configuração de targets definida na interface</param>
        /// <param name="verboseLevel">(string) Nível de verbosidade corrente</param>
        /// <param name="message">(string) Mensagem a ser gravada</param>
        /// <param name="defaultTargets">IEnumerable(string)</param>
        private void HandleTargets(string setupTargets, string verboseLevel, string message, IEnumerable<string> defaultTargets = null)
        {
            // A null or empty configuration with no defaults leaves this empty, and nothing is
            // written.
            IEnumerable<string> result = Enumerable.Empty<string>();

            //fazer um split no settings para pegar a lista de metodos para gravar o log usando ';' como limitador
            if (!string.IsNullOrEmpty(setupTargets))
            {
                //split na configuração para reconhecer
                result = setupTargets.Split(';');
            }
            //verificar se lista padrão foi passada como parãmetro
            else if (defaultTargets != null)
            {
                //setar a configuração com padrão enviado
                result = defaultTargets;
            }

            //percorrer cada um dos itens na configuração para assim gravar o log em cada um dos alvos escolhidos
            foreach (var target in result.Select(s => s.Trim().ToUpper()))
            {
                // Target names are trimmed and compared in upper case. Unknown names and empty
                // segments such as "TEXTFILE;" are skipped without error.
                if (_targets.Value.TryGetValue(target, out Action<string, string, LogSettings> function))
                {
                    //chamar metodo
                    function.Invoke(verboseLevel, message, _settings);
                }
            }
        }

        /// <summary>
        /// Método responsável por gravar log de auditoria específica de emissões
        /// </summary>
        /// <param name="menssage">(string) menssage a ser escrito</param>
        /// <param name="cnpj">(string) identificador da emissão (CNPJ, Codigo TCT, Serie NF-E</param>
        /// <param name="payload">(string) payload enviado no WS</param>
        /// <param name="step">(StepLogEmissor) enum de steps de log </param>
        /// <param name="origem">(SourceSystem) enum de Sistema de origem</param>
        /// <param name="categoria">(CategoriaEvento) Categoria do evento</param>
        public void AuditEmissor(string menssage, string cnpj, string payload, StepLogEmissor step, SourceSystem origem, CategoriaEvento categoria)
        {
            // This write ignores the verbosity level, so it runs even when the level is OFF, and
            // any failure is swallowed.
            try
            {
                using (var dbScopeManager = DBScope.Begin<EDM.MID6601>())
                {
                    // A new batch identifier is generated for every call, so separate calls never
                    // share one.
                    dbScopeManager.ObjectContextAs<EDM.MID6601>().FromStoredCommand("LX_MID.INS_MID_LOG_EMISSOR",
                        //lote                        
                        new { lote = Guid.NewGuid() },
                        new { contextId = _settings.ContextId() },
                        new { cnpj = string.IsNullOrEmpty(cnpj) ? "00000000000000" : cnpj },
                        new { payload },
                        new { step },
                        new { origem },
                        new { menssagem = menssage },
                        new { categoria },
                        new { requestMachineName = Environment.MachineName });

                    dbScopeManager.Commit();
                }
            }
            catch (Exception)
            {
                /* ignore */
            }
        }
    }
}
