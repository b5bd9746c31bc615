/*
 * Copies registry values from a current-user key into a local-machine key, then uses the directory
 * found among them to place COM component files and register them. Main picks the source key: the
 * "-e" subkey if it holds a non-empty "Default directory" value, otherwise the other subkey. It
 * copies each value and records the directory in the static DefaultDirectory property, the only
 * state the methods share. CopiaDllParaCommonFile reads that property, so it must run after the
 * registry loop; it copies files from the DllPagamento folder beside the executable into the
 * shared Common Files folder and into ServicePack\Modules. Registration with regsvr32 and RegAsm
 * runs last, unregister before register, so it acts on the files just placed.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace Atualizar_Registro_Windows
{
    /// <summary>
    /// Console program whose whole flow lives in Main; every helper is static and they share only
    /// DefaultDirectory.
    /// </summary>
    class Program
    {

        //Variáveis necessárias
        public static string DefaultDirectory { get; set; }

        static void Main(string[] args)
        {
            Console.WriteLine("Atualizando registros.....");

            // Two candidate source subkeys under CurrentUser. The "-e" one is tried first and this
            // one is the fallback; this one is also the destination path under LocalMachine.
            string SOFTWARE_SUBKEY = @"Software\Beltaro Sistemas\PriviNia";
            string SOFTWARE_SUBKEY2 = @"Software\Beltaro Sistemas\PriviNia-e";

            // On a 64-bit OS the 64-bit view is used even from a 32-bit process, so reads and
            // writes are not redirected to the WOW6432Node branch.
            var view = is64bits() ? RegistryView.Registry64 : RegistryView.Registry32;

            RegistryKey HKU = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, view);
            RegistryKey subKegis = HKU.OpenSubKey(SOFTWARE_SUBKEY2);

            // The LINQ match is exact and case-sensitive, though registry names are not. When no
            // value is named exactly "Default directory", keyName is null and GetValue(null) on
            // the next line reads the key's unnamed default value instead.
            string keyName = subKegis != null ? subKegis.GetValueNames().Where(x => x == "Default directory").FirstOrDefault() : "";
            // The cast requires the value to be a string or missing; any other registry value type
            // throws InvalidCastException here.
            string valor = subKegis != null ? (string)subKegis.GetValue(keyName) : "";

            // Fallback when the "-e" key is missing or its directory value is null or empty. If
            // the fallback subkey is missing too, subKegis ends up null and the else branch below
            // reports it.
            if (subKegis == null || valor == null || valor == "")
            {
                HKU = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, view);
                subKegis = HKU.OpenSubKey(SOFTWARE_SUBKEY);
            }


            // Disposes whichever source key was chosen when the block ends; a null key is allowed
            // in a using statement.
            using (RegistryKey regis = subKegis)
            {

                if (regis != null)
                {
                    // CreateSubKey opens the destination, creating it if missing, with write
                    // access. Writing under LocalMachine needs administrator rights; without them
                    // it throws UnauthorizedAccessException.
                    var LM = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
                    var HKLM = LM.CreateSubKey(SOFTWARE_SUBKEY);

                    string[] valores = regis.GetValueNames();
                    // One-based progress counter: with 5 values the loop prints "1 de 5" through
                    // "5 de 5".
                    int contador = 1;
                    foreach (string s in valores)
                    {
                        Console.WriteLine($"Processando.... {contador} de {valores.Length}");
                        var valor_regis = regis.GetValue(s);
                        // DefaultDirectory is set only here, so if no value name contains "DEFAULT
                        // DIRECTORY" (case-insensitive) it stays null and Main stops before copying.
                        if(s.ToUpper().Contains("DEFAULT DIRECTORY"))
                            DefaultDirectory = valor_regis.ToString();

                        // The subkey is reopened writable on each pass. CreateSubKey above has
                        // already made it exist, so the result is not null.
                        var DefaultKey = LM.OpenSubKey(SOFTWARE_SUBKEY, true);
                        // Each value is written as a string value with the same name under the
                        // LocalMachine SOFTWARE_SUBKEY, overwriting an existing one. This holds
                        // even when the source was the "-e" subkey.
                        DefaultKey.SetValue(s, regis.GetValue(s), RegistryValueKind.String);
                        contador++;
                    }

                    var registro = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Beltaro Sistemas\PriviNia", true);
                }
                else
                {
                    // Neither source subkey exists, so nothing is copied and DefaultDirectory
                    // stays null; Main then stops at the check below.
                    Console.WriteLine("Ops! Você não instalou o POS.....");
                }

                Console.WriteLine("Registros atualizados.....");
            }

            // Null means no value name contained "default directory". All later paths are built
            // from it, so the file copy and the registrations are skipped.
            if (DefaultDirectory == null)
            {
                Console.WriteLine("Pressione uma tecla para sair.....");
                Console.ReadKey();
                return;
            }

            Console.WriteLine("Copiando as dlls.....");
            // The copy runs before registration so that regsvr32 and RegAsm act on the files just
            // placed in the shared folder.
            CopiaDllParaCommonFile();
            Console.WriteLine("Dlls copiadas.....");

            //Registrar DLL pagamento
            Console.WriteLine("Inicio do registro da dll de pagamento.....");
            // Each call waits for regsvr32 to exit, so unregistering finishes before registering
            // starts.
            DesregistrarDLLPagamento();
            RegistrarDLLPagamento();
            Console.WriteLine("Fim do registro da dll de pagamento.....");

            //Regsitrar a NFCe
            Console.WriteLine("Inicio do registro da dll NFCeFoxPro.....");
            // As with the payment DLL, each RegAsm process is waited on, so unregister finishes
            // before register starts and both finish before the prompt.
            DesregistrarNFCFoxPro();
            RegistrarNFCFoxPro();
            Console.WriteLine("Fim do registro da dll NFCeFoxPro.....");
            

            Console.WriteLine("Pressione uma tecla para sair.....");
            Console.ReadKey();
        }

        #region Registrar Dll de pagamento PDV

        /// <summary>
        /// Registers the payment DLL in the shared Common Files folder through regsvr32. The path
        /// is quoted so spaces in Program Files survive. The exit code is not checked, so a failed
        /// registration does not stop Main.
        /// </summary>
        public static void RegistrarDLLPagamento()
        {
            string programFilesx86 = ProgramFilesx86();

            var caminhoDllPagamento = Path.Combine(programFilesx86, @"Common Files\Beltaro Sistemas\Shared\linxmobcomponents.dll");
            var arquivoPagSeverPack = " \"" + caminhoDllPagamento + "\"";

            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.StartInfo.FileName = "regsvr32.exe";
            proc.StartInfo.Arguments = arquivoPagSeverPack;
            // UseShellExecute must be false for CreateNoWindow and output redirection to take
            // effect.
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.Start();

            // Blocks until regsvr32 exits so Main's next step starts after this one; Close
            // releases the process handle.
            proc.WaitForExit();
            proc.Close();
        }

        /// <summary>
        /// Same command as RegistrarDLLPagamento but with /u, which makes regsvr32 remove the
        /// registration instead.
        /// </summary>
        public static void DesregistrarDLLPagamento()
        {
            string programFilesx86 = ProgramFilesx86();

            var caminhoDllPagamento = Path.Combine(programFilesx86, @"Common Files\Beltaro Sistemas\Shared\linxmobcomponents.dll");
            var arquivoPagSeverPack = "/u \"" + caminhoDllPagamento + "\"";

            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.StartInfo.FileName = "regsvr32.exe";
            proc.StartInfo.Arguments = arquivoPagSeverPack;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.Start();

            proc.WaitForExit();
            proc.Close();
        }

        /// <summary>
        /// Returns true for a 64-bit process (pointer size 8), or for a 32-bit process under WOW64,
        /// where Windows sets PROCESSOR_ARCHITEW6432. It returns false only for a 32-bit process on
        /// a 32-bit OS.
        /// </summary>
        public static bool is64bits()
        {
            if (8 == IntPtr.Size || (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the 32-bit program files root in both cases: ProgramFiles(x86) on a 64-bit OS,
        /// and plain ProgramFiles on a 32-bit OS, where the (x86) variable does not exist.
        /// </summary>
        public static string ProgramFilesx86()
        {
            if (is64bits())
            {
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }
            else
                return Environment.GetEnvironmentVariable("ProgramFiles");
        }
        #endregion

        #region NFCE

        /// <summary>
        /// RegAsm is taken from the runtime directory of the CLR running this program. The
        /// process's bitness therefore picks the 32- or 64-bit RegAsm, and with it the registry
        /// view the registration lands in.
        /// </summary>
        public static void DesregistrarNFCFoxPro()
        {
            string programFilesx86 = ProgramFilesx86();

            string sharedPath = Path.Combine($@"{programFilesx86}", @"Common Files\Beltaro Sistemas\Shared\");

            string regasmPath = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory() + "RegAsm.exe";
            // Process.Start returns the started process and WaitForExit blocks until RegAsm
            // finishes; the exit code is ignored.
            System.Diagnostics.Process.Start(regasmPath, "/u \"" + Path.Combine(sharedPath, "Beltaro.NFCe.FoxPro.dll") + "\"").WaitForExit();
        }

        public static void RegistrarNFCFoxPro()
        {
            string programFilesx86 = ProgramFilesx86();

            string sharedPath = Path.Combine($@"{programFilesx86}", @"Common Files\Beltaro Sistemas\Shared\");

            string regasmPath = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory() + "RegAsm.exe";
            // /codebase writes the DLL's file path into the COM registration, so clients load it
            // from the shared folder rather than the global assembly cache.
            System.Diagnostics.Process.Start(regasmPath, "/codebase \"" + Path.Combine(sharedPath, "Beltaro.NFCe.FoxPro.dll") + "\"").WaitForExit();
        }

        #endregion

        /// <summary>
        /// Installs the NFCELib DLL and TLB for the detected version only where the installed copy
        /// is not newer. It then replaces the payment DLL and TLB unconditionally, each pair going
        /// to both the shared folder and ServicePack\Modules. It needs DefaultDirectory set and
        /// PackInfo.bin present.
        /// </summary>
        public static void CopiaDllParaCommonFile()
        {
            // BaseDirectory ends with a separator, so GetDirectoryName returns the executable's
            // own folder: "C:\App\" gives "C:\App".
            string directoryPath = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.ToString());
            string DLLPagamento = "linxmobcomponents.dll";
            string TLR = "linxmobcomponents.tlb";
            string NFCELib = "Beltaro.NFCe.FoxPro.dll";
            string NFCELibtlb = "Beltaro.NFCe.FoxPro.tlb";
            // Subfolder names under DllPagamento, each holding a build of NFCELib and its TLB; the
            // switch below picks one from the version read from PackInfo.bin.
            string NotaFiscalDllVersao75 = "NotaFiscalDll 7.5";
            string NotaFiscalDllVersao76 = "NotaFiscalDll 7.6";
            string NotaFiscalDllVersao77 = "NotaFiscalDll 7.7";
            string NotaFiscalDllVersao78 = "NotaFiscalDll 7.8";
            string NotaFiscalDllVersao79 = "NotaFiscalDll 7.9";
            string NotaFiscalDllVersao710 = "NotaFiscalDll 7.10";

            string CaminhoCommonFilesProgramFilesx86 = ProgramFilesx86();
            string versionPath = ProgramFilesx86();
            string defaultDirectory = DefaultDirectory;

            string caminhoDllFonte = Path.Combine(directoryPath, "DllPagamento\\");
            string commonFilesCompartilhado = Path.Combine(CaminhoCommonFilesProgramFilesx86, @"Common Files\Beltaro Sistemas\Shared\");
            // Trim drops whitespace stored around the registry value. Main's null check guarantees
            // DefaultDirectory is set here.
            string modulesPath = Path.Combine(DefaultDirectory.Trim(), @"ServicePack\Modules");
            
            //arquivo de pagamento - local exe
            var DllPagamentoLocalSever = Path.Combine(caminhoDllFonte, DLLPagamento);
            var TLBPagamentoLocalSever = Path.Combine(caminhoDllFonte, TLR);
            var NFCELocalServer = Path.Combine(caminhoDllFonte, NFCELib);
            var NFCETLBLocalServer = Path.Combine(caminhoDllFonte, NFCELibtlb);

            //caminho do pagamento no common file(shared)
            var DLLPagamentoCaminhoCommonFile = Path.Combine(commonFilesCompartilhado, DLLPagamento);
            var TLBPagamentoCaminhoCommonFile = Path.Combine(commonFilesCompartilhado, TLR);

            string pathModulesPagamento = Path.Combine(modulesPath, DLLPagamento);
            string pathModulesTLB = Path.Combine(modulesPath, TLR);

            //Lê a versão do ServicePack
            versionPath = Path.Combine(defaultDirectory, @"ServicePack\PackInfo.bin");
            // The whole file content ends up in versionPath and feeds the switch key. If the file
            // is missing, the FileNotFoundException propagates out of Main before any file is
            // copied or registered.
            StreamReader cmd = new StreamReader(versionPath);

            versionPath = cmd.ReadToEnd();

            string backUpNFCeFoxPro = commonFilesCompartilhado + "\\Backup"; ;

            // CreateDirectory also creates every missing parent, so this creates the shared folder
            // itself before anything is copied into it.
            if (!Directory.Exists(backUpNFCeFoxPro))
                Directory.CreateDirectory(backUpNFCeFoxPro);

            // A backup is taken only when the shared folder already has NFCELib; the previous
            // backup pair is deleted first, and the TLB is copied alongside the DLL.
            if (File.Exists(Path.Combine(commonFilesCompartilhado, NFCELib)))
            {
                DeletarArquivo(Path.Combine(backUpNFCeFoxPro, NFCELib));
                DeletarArquivo(Path.Combine(backUpNFCeFoxPro, NFCELibtlb));

                File.Copy(Path.Combine(commonFilesCompartilhado, NFCELib), Path.Combine(backUpNFCeFoxPro, NFCELib), true);
                File.Copy(Path.Combine(commonFilesCompartilhado, NFCELibtlb), Path.Combine(backUpNFCeFoxPro, NFCELibtlb), true);
            }

            string NFCELocalSeverNewVersion = String.Empty;
            string NFCELocalSeverNewVersionTlb = String.Empty;

            var pathFinalComponentNFCeCommonFile = Path.Combine(commonFilesCompartilhado, NFCELib);
            var pathFinalComponentNFCeTlbCommonFile = Path.Combine(commonFilesCompartilhado, NFCELibtlb);
            var pathFinalComponentNFCeModules = Path.Combine(modulesPath, NFCELib);
            var pathFinalComponentNFCeTlbModules = Path.Combine(modulesPath, NFCELibtlb);

            // The switch key is the first two dot-separated parts of the pack version joined
            // together: "7.10.2" gives "710" and "7.5.1" gives "75". Any other key, such as "80",
            // matches no case, so NFCELib is left as is while the payment files below are still
            // copied.
            switch (versaoPriviNia(versionPath))
            {
                // Each case runs the same steps and differs only in the source subfolder. It reads
                // the source version, reads the version at each destination, then copies wherever
                // VersionUpdate allows.
                case "75":
                    NFCELocalSeverNewVersion = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao75, NFCELib);
                    NFCELocalSeverNewVersionTlb = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao75, NFCELibtlb);

                    // The source version is read outside any try, so a missing source file throws
                    // FileNotFoundException out of this method.
                    var NFCELocalSeverVersion = FileVersionInfo.GetVersionInfo(NFCELocalSeverNewVersion);
                    FileVersionInfo NFCeCommonFileVersion;
                    try
                    {
                        NFCeCommonFileVersion = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeCommonFile);
                    }
                    catch (FileNotFoundException ex)
                    {
                        // When no component is installed yet, the source's own version is
                        // substituted. VersionUpdate then sees equal versions and returns true, so
                        // the copy below installs the file.
                        NFCeCommonFileVersion = NFCELocalSeverVersion;
                        Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(commonFilesCompartilhado, NFCELib)}" + "\n" + "Compenente sera incluido e registrado no diretorio");
                    }

                    FileVersionInfo NFCeModulesFileVersion;
                    try
                    {
                        NFCeModulesFileVersion = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeModules);
                    }
                    catch (FileNotFoundException ex)
                    {
                        Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(modulesPath, NFCELib)}\nCompenente sera incluido e registrado no diretorio");
                        NFCeModulesFileVersion = NFCELocalSeverVersion;
                    }

                    if (VersionUpdate(NFCeCommonFileVersion.ProductVersion.ToString(), NFCELocalSeverVersion.ProductVersion.ToString()))
                    {
                        // Deleting first through DeletarArquivo clears a read-only attribute;
                        // File.Copy with overwrite throws on a read-only destination.
                        DeletarArquivo(pathFinalComponentNFCeCommonFile);
                        DeletarArquivo(pathFinalComponentNFCeTlbCommonFile);
                        File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeCommonFile, true);
                        File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbCommonFile, true);
                    }

                    // The Modules decision is independent of the shared folder's, so one location
                    // can be updated while the other keeps a newer file.
                    if (VersionUpdate(NFCeModulesFileVersion.ProductVersion.ToString(), NFCELocalSeverVersion.ProductVersion.ToString()))
                    {
                        
                        DeletarArquivo(pathFinalComponentNFCeModules);
                        DeletarArquivo(pathFinalComponentNFCeTlbModules);
                        File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeModules, true);
                        File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbModules, true);
                    }
                    break;
                // All cases share one switch scope, so locals declared in case "75" are visible
                // here; this case and the later ones use distinct variable names to avoid
                // clashing.
                case "76":
                    {
                        NFCELocalSeverNewVersion = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao76, NFCELib);
                        NFCELocalSeverNewVersionTlb = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao76, NFCELibtlb);

                        var NFCELocalSeverVersionPack = FileVersionInfo.GetVersionInfo(NFCELocalSeverNewVersion);
                        FileVersionInfo NFCeCommonFileVersionVersao76;
                        try
                        {
                            NFCeCommonFileVersionVersao76 = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeCommonFile);
                        }
                        catch (FileNotFoundException ex)
                        {
                            NFCeCommonFileVersionVersao76 = NFCELocalSeverVersionPack;
                            Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(commonFilesCompartilhado, NFCELib)}\nCompenente sera incluido e registrado no diretorio");
                        }

                        FileVersionInfo NFCeModulesFileVersionVersao76;
                        try
                        {
                            NFCeModulesFileVersionVersao76 = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeModules);
                        }
                        catch (FileNotFoundException ex)
                        {
                            Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(modulesPath, NFCELib)}\nCompenente sera incluido e registrado no diretorio");
                            NFCeModulesFileVersionVersao76 = NFCELocalSeverVersionPack;
                        }

                        if (VersionUpdate(NFCeCommonFileVersionVersao76.ProductVersion.ToString(), NFCELocalSeverVersionPack.ProductVersion.ToString()))
                        {
                            DeletarArquivo(pathFinalComponentNFCeCommonFile);
                            DeletarArquivo(pathFinalComponentNFCeTlbCommonFile);
                            File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeCommonFile, true);
                            File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbCommonFile, true);
                        }

                        if (VersionUpdate(NFCeModulesFileVersionVersao76.ProductVersion.ToString(), NFCELocalSeverVersionPack.ProductVersion.ToString()))
                        {
                            DeletarArquivo(pathFinalComponentNFCeModules);
                            DeletarArquivo(pathFinalComponentNFCeTlbModules);
                            File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeModules, true);
                            File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbModules, true);
                        }
                        break;
                    }
                // Same steps as case "75", using the NotaFiscalDll 7.7 subfolder.
                case "77":
                    NFCELocalSeverNewVersion = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao77, NFCELib);
                    NFCELocalSeverNewVersionTlb = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao77, NFCELibtlb);

                    var NFCELocalSeverVersionPackVersao77 = FileVersionInfo.GetVersionInfo(NFCELocalSeverNewVersion);
                    FileVersionInfo NFCeCommonFileVersionVersao77;
                    try
                    {
                        NFCeCommonFileVersionVersao77 = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeCommonFile);
                    }
                    catch (FileNotFoundException ex)
                    {
                        NFCeCommonFileVersionVersao77 = NFCELocalSeverVersionPackVersao77;
                        Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(commonFilesCompartilhado, NFCELib)}\nCompenente sera incluido e registrado no diretorio");
                    }

                    FileVersionInfo NFCeModulesFileVersionVersao77;
                    try
                    {
                        NFCeModulesFileVersionVersao77 = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeModules);
                    }
                    catch (FileNotFoundException ex)
                    {
                        Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(modulesPath, NFCELib)}\nCompenente sera incluido e registrado no diretorio");
                        NFCeModulesFileVersionVersao77 = NFCELocalSeverVersionPackVersao77;
                    }

                    if (VersionUpdate(NFCeCommonFileVersionVersao77.ProductVersion.ToString(), NFCELocalSeverVersionPackVersao77.ProductVersion.ToString()))
                    {
                        DeletarArquivo(pathFinalComponentNFCeCommonFile);
                        DeletarArquivo(pathFinalComponentNFCeTlbCommonFile);
                        File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeCommonFile, true);
                        File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbCommonFile, true);
                    }

                    if (VersionUpdate(NFCeModulesFileVersionVersao77.ProductVersion.ToString(), NFCELocalSeverVersionPackVersao77.ProductVersion.ToString()))
                    {
                        DeletarArquivo(pathFinalComponentNFCeModules);
                        DeletarArquivo(pathFinalComponentNFCeTlbModules);
                        File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeModules, true);
                        File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbModules, true);
                    }
                    break;
                case "78":
                    NFCELocalSeverNewVersion = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao78, NFCELib);
                    NFCELocalSeverNewVersionTlb = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao78, NFCELibtlb);

                    var NFCELocalSeverVersionPackVersao78 = FileVersionInfo.GetVersionInfo(NFCELocalSeverNewVersion);
                    FileVersionInfo NFCeCommonFileVersionVersao78;
                    try
                    {
                        NFCeCommonFileVersionVersao78 = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeCommonFile);
                    }
                    catch (FileNotFoundException ex)
                    {
                        NFCeCommonFileVersionVersao78 = NFCELocalSeverVersionPackVersao78;
                        Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(commonFilesCompartilhado, NFCELib)}\nCompenente sera incluido e registrado no diretorio");
                    }

                    FileVersionInfo NFCeModulesFileVersionVersao78;
                    try
                    {
                        NFCeModulesFileVersionVersao78 = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeModules);
                    }
                    catch (FileNotFoundException ex)
                    {
                        Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(modulesPath, NFCELib)}\nCompenente sera incluido e registrado no diretorio");
                        NFCeModulesFileVersionVersao78 = NFCELocalSeverVersionPackVersao78;
                    }

                    if (VersionUpdate(NFCeCommonFileVersionVersao78.ProductVersion.ToString(), NFCELocalSeverVersionPackVersao78.ProductVersion.ToString()))
                    {
                        DeletarArquivo(pathFinalComponentNFCeCommonFile);
                        DeletarArquivo(pathFinalComponentNFCeTlbCommonFile);
                        File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeCommonFile, true);
                        File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbCommonFile, true);
                    }

                    if (VersionUpdate(NFCeModulesFileVersionVersao78.ProductVersion.ToString(), NFCELocalSeverVersionPackVersao78.ProductVersion.ToString()))
                    {
                        DeletarArquivo(pathFinalComponentNFCeModules);
                        DeletarArquivo(pathFinalComponentNFCeTlbModules);
                        File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeModules, true);
                        File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbModules, true);
                    }
                    break;
                case "79":
                    NFCELocalSeverNewVersion = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao79, NFCELib);
                    NFCELocalSeverNewVersionTlb = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao79, NFCELibtlb);

                    var NFCELocalSeverVersionPackVersao79 = FileVersionInfo.GetVersionInfo(NFCELocalSeverNewVersion);
                    FileVersionInfo NFCeCommonFileVersionVersao79;
                    try
                    {
                        NFCeCommonFileVersionVersao79 = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeCommonFile);
                    }
                    catch (FileNotFoundException ex)
                    {
                        NFCeCommonFileVersionVersao79 = NFCELocalSeverVersionPackVersao79;
                        Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(commonFilesCompartilhado, NFCELib)}\nCompenente sera incluido e registrado no diretorio");
                    }

                    FileVersionInfo NFCeModulesFileVersionVersao79;
                    try
                    {
                        NFCeModulesFileVersionVersao79 = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeModules);
                    }
                    catch (FileNotFoundException ex)
                    {
                        Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(modulesPath, NFCELib)}\nCompenente sera incluido e registrado no diretorio");
                        NFCeModulesFileVersionVersao79 = NFCELocalSeverVersionPackVersao79;
                    }

                    if (VersionUpdate(NFCeCommonFileVersionVersao79.ProductVersion.ToString(), NFCELocalSeverVersionPackVersao79.ProductVersion.ToString()))
                    {
                        DeletarArquivo(pathFinalComponentNFCeCommonFile);
                        DeletarArquivo(pathFinalComponentNFCeTlbCommonFile);
                        File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeCommonFile, true);
                        File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbCommonFile, true);
                    }

                    if (VersionUpdate(NFCeModulesFileVersionVersao79.ProductVersion.ToString(), NFCELocalSeverVersionPackVersao79.ProductVersion.ToString()))
                    {
                        DeletarArquivo(pathFinalComponentNFCeModules);
                        DeletarArquivo(pathFinalComponentNFCeTlbModules);
                        File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeModules, true);
                        File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbModules, true);
                    }
                    break;
                // The minor part is joined without a separator, so "7.10" becomes "710"; "71.0"
                // would also give "710".
                case "710":
                    NFCELocalSeverNewVersion = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao710, NFCELib);
                    NFCELocalSeverNewVersionTlb = Path.Combine(caminhoDllFonte, NotaFiscalDllVersao710, NFCELibtlb);

                    var NFCELocalSeverVersionPackVersao710 = FileVersionInfo.GetVersionInfo(NFCELocalSeverNewVersion);
                    FileVersionInfo NFCeCommonFileVersionVersao710;
                    try
                    {
                        NFCeCommonFileVersionVersao710 = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeCommonFile);
                    }
                    catch (FileNotFoundException ex)
                    {
                        NFCeCommonFileVersionVersao710 = NFCELocalSeverVersionPackVersao710;
                        Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(commonFilesCompartilhado, NFCELib)}\nCompenente sera incluido e registrado no diretorio");
                    }

                    FileVersionInfo NFCeModulesFileVersionVersao710;
                    try
                    {
                        NFCeModulesFileVersionVersao710 = FileVersionInfo.GetVersionInfo(pathFinalComponentNFCeModules);
                    }
                    catch (FileNotFoundException ex)
                    {
                        Console.WriteLine($"Componente {NFCELib} não existente em {Path.Combine(modulesPath, NFCELib)}\nCompenente sera incluido e registrado no diretorio");
                        NFCeModulesFileVersionVersao710 = NFCELocalSeverVersionPackVersao710;
                    }

                    if (VersionUpdate(NFCeCommonFileVersionVersao710.ProductVersion.ToString(), NFCELocalSeverVersionPackVersao710.ProductVersion.ToString()))
                    {
                        DeletarArquivo(pathFinalComponentNFCeCommonFile);
                        DeletarArquivo(pathFinalComponentNFCeTlbCommonFile);
                        File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeCommonFile, true);
                        File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbCommonFile, true);
                    }

                    if (VersionUpdate(NFCeModulesFileVersionVersao710.ProductVersion.ToString(), NFCELocalSeverVersionPackVersao710.ProductVersion.ToString()))
                    {
                        DeletarArquivo(pathFinalComponentNFCeModules);
                        DeletarArquivo(pathFinalComponentNFCeTlbModules);
                        File.Copy(NFCELocalSeverNewVersion, pathFinalComponentNFCeModules, true);
                        File.Copy(NFCELocalSeverNewVersionTlb, pathFinalComponentNFCeTlbModules, true);
                    }
                    break;
            }


            // The payment DLL and TLB are replaced in both locations with no version comparison;
            // deleting first clears any read-only attribute, as for NFCELib.
            DeletarArquivo(DLLPagamentoCaminhoCommonFile);
            DeletarArquivo(TLBPagamentoCaminhoCommonFile);

            DeletarArquivo(pathModulesPagamento);
            DeletarArquivo(pathModulesTLB);

            // File.Copy does not create folders. The shared folder exists by now, but
            // ServicePack\Modules must already exist for the two copies below, and a missing
            // source file throws.
            File.Copy(DllPagamentoLocalSever, DLLPagamentoCaminhoCommonFile, true);
            File.Copy(TLBPagamentoLocalSever, TLBPagamentoCaminhoCommonFile, true);

            File.Copy(DllPagamentoLocalSever, pathModulesPagamento, true);
            File.Copy(TLBPagamentoLocalSever, pathModulesTLB, true);

        }

        /// <summary>
        /// Deletes the file if it exists. On any exception it waits 500 ms and calls itself again
        /// with no count limit, so it returns only once the delete succeeds or the file is gone. A
        /// file held open elsewhere blocks the caller until then.
        /// </summary>
        private static void DeletarArquivo(string caminhoArquivo)
        {
            try
            {
                if (File.Exists(caminhoArquivo))
                {
                    // A read-only attribute makes File.Delete throw UnauthorizedAccessException,
                    // so attributes are reset to Normal first.
                    File.SetAttributes(caminhoArquivo, FileAttributes.Normal);
                    File.Delete(caminhoArquivo);
                }
            }
            catch (Exception ex)
            {
                System.Threading.Thread.Sleep(500);
                DeletarArquivo(caminhoArquivo);
            }
        }

        public static bool ValidaVersaoDLL(string versao, string versaoAtual)
        {
            var retorno = false;
            string[] partesVersao = versao.Split('.');
            string[] partesVersaoAtual = versaoAtual.Split('.');
            if (Int32.Parse(partesVersaoAtual[0]) > Int32.Parse(partesVersao[0]))
            {
                retorno = false;
            }
            else if (Int32.Parse(partesVersaoAtual[1]) > Int32.Parse(partesVersao[1]))
            {
                retorno = false;
            }
            else if (Int32.Parse(partesVersaoAtual[2]) > Int32.Parse(partesVersao[2]))
            {
                retorno = false;
            }
            else if (Int32.Parse(partesVersaoAtual[3]) > Int32.Parse(partesVersao[3]))
            {
                retorno = false;
            }
            else
            {
                retorno = true;
            }

            return retorno;
        }

        /// <summary>
        /// Returns true when the installed version is equal to or older than the server version,
        /// and false only when it is newer, so equal versions are copied again. Each string needs
        /// two to four numeric dot-separated parts or the Version constructor throws. Undefined
        /// parts count as -1, so "1.2" compares older than "1.2.0".
        /// </summary>
        public static bool VersionUpdate(string versionClient, string versionServer)
        {
            var retorno = false;
            var installedVersion = new Version(versionClient);
            var newVersion = new Version(versionServer);
            switch (installedVersion.CompareTo(newVersion))
            {
                case 0:  // versions are the same.
                    retorno = true;
                    break;
                case 1: // Installed version is greater than latest on the server, no update needed.
                    retorno = false;
                    break;
                case -1: // Installed version is less than the latest on the server, an update is needed.
                    retorno = true;
                    break;
            }
            return retorno;
        }

        public static String versaoPriviNia(string versaoPos)
        {
            string[] partes = versaoPos.Split('.');
            return partes[0] + partes[1];
        }
    }
}
