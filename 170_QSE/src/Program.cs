/*
 * Console harness that checks the user's domain, asks for a mode within ten seconds, and then
 * either runs a setup executable from the current directory or prints manual steps for an
 * exit-code test. Main drives every step. The two handler properties only add a prefix to the
 * child's non-blank stdout and stderr lines and forward them to the console.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace QSE
{
    class Program
    {
        /// <summary>
        /// Expression-bodied property, so each read builds a new handler. Blank or whitespace-only
        /// lines from the child are dropped.
        /// </summary>
        static DataReceivedEventHandler StandardOutput => delegate (object s, DataReceivedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.Data))
                Console.WriteLine($"[SETUP] {e.Data}");
        };
        /// <summary>
        /// Same filtering as StandardOutput, but written to this process's stderr with an [ERRO]
        /// prefix.
        /// </summary>
        static DataReceivedEventHandler StandardError => new DataReceivedEventHandler((object s, DataReceivedEventArgs e) =>
        {
            if (!string.IsNullOrWhiteSpace(e.Data))
                Console.Error.WriteLine($"[ERRO] {e.Data}");
        });

        static void Main(string[] args)
        {
            string erro = "";
            // Upper-casing makes the match case-insensitive. Contains accepts any domain name that
            // holds this text as a substring. On a mismatch the program waits for a key and exits
            // with code 0.
            if(!Environment.UserDomainName.ToUpper().Contains("BELTARO-INVES"))
            {
                erro = "Você não está autorizado a utilizar este aplicativo!";
                Console.WriteLine(erro);
                Console.ReadKey();
            }
            else           
            {
                
                Console.WriteLine("Teste QA do Setup ETL.");
                Console.Write("Selecione uma opção: [1] Setup Loja (tela), [2] Setup Loja (silencioso) ou [3] Errorlevel (default): ");
                DateTime pressTime = DateTime.Now;
                // Polls every 50 ms for at most 10 seconds, so an unattended run still goes on.
                while (!Console.KeyAvailable && DateTime.Now.Subtract(pressTime).TotalSeconds < 10)
                {
                    System.Threading.Thread.Sleep(50); // give CPU a break
                }
                // When no key arrives before the timeout, it is treated as Enter.
                char _keyPressed = Console.KeyAvailable ? Console.ReadKey().KeyChar : '\r';
                // Digits subtract 48, so '1' (49) gives 1. '\r' (13) subtracts 10, giving 3, so
                // Enter or a timeout selects option 3. Any other key, such as 'a' (97 - 48 = 49),
                // matches no branch, and the program just exits.
                int opcao = _keyPressed - (_keyPressed == '\r' ? 10 : 48);
                Console.WriteLine("");
                Console.WriteLine("");
                String passParameter = "";
                String pathSetup = @"Beltaro ETL Loja.exe";
                // The relative name is resolved against the current directory. If the file is
                // missing, options 1 and 2 fall through to the exit without any message.
                if ((opcao.Equals(1) || opcao.Equals(2)) && File.Exists(pathSetup))
                {
                    if (opcao.Equals(2))
                        passParameter = "/ATUALIZACAOSILENCIOSA=1 /REINICIAR=0";                    
                    var startInfo = new ProcessStartInfo
                    {
                        FileName = pathSetup,
                        Arguments = passParameter,
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        CreateNoWindow = true,
                        WorkingDirectory = Path.GetDirectoryName(pathSetup)
                    };
                    Console.WriteLine("[INFO] Iniciando execução do setup...");
                    try
                    {
                        // UseShellExecute=false is required for stream redirection. The handlers
                        // are attached before Start so that no early line is lost.
                        using (var process = new Process { StartInfo = startInfo })
                        {
                            process.OutputDataReceived += StandardOutput;
                            process.ErrorDataReceived += StandardError;
                            if (!process.Start()) Console.Error.WriteLine("[ERRO] Não foi possível iniciar o processo.");
                            else
                            {
                                // Asynchronous reading can only begin after Start. The
                                // parameterless WaitForExit also waits for both redirected streams
                                // to reach end of file, so all child output is printed before the
                                // exit code.
                                process.BeginOutputReadLine();
                                process.BeginErrorReadLine();
                                process.WaitForExit();
                                Console.WriteLine($"[INFO] Processo finalizado com ExitCode={process.ExitCode}");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine($"[EXCEÇÃO] {ex.Message}\nCodigo: {ex.GetHashCode()}");
                        Console.Error.WriteLine(ex);
                    }
                    Console.ReadKey();
                }
                else if (opcao.Equals(3))
                {
                    Console.WriteLine("Execute manualmente os passos");
                    Console.WriteLine("1- Copie o setup de instalação da loja e cole no diretorio de instalação do ETL");
                    Console.WriteLine("2- Execute este aplicativo do diretorio de instalação");
                    Console.WriteLine("3- Escolha qualquer modo de instalação");
                    Console.WriteLine("4- O processo de instalação apresentara erro porque este aplicativo esta em uso.");
                    Console.WriteLine("O resultado final é a mensagem do processo finalizado com Exitcode diferente de 0.");
                    Console.ReadKey();
                }
            }
            
            // The exit code is 0 on every path, whatever the child process returned.
            Environment.Exit(0);
        }
    }
}
