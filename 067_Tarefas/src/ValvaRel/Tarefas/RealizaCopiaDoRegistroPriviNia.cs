/*
 * Copies PriviNia settings from the current user's registry hive into the machine hive by running
 * reg copy through a hidden cmd.exe. The PriviNia-e key is preferred over PriviNia as the source,
 * and the destination is always the PriviNia key under HKLM. If neither source qualifies, nothing
 * runs. EstaChaveExiste decides whether a source qualifies.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;

namespace ValvaRel.Tarefas
{
    public static class RealizaCopiaDoRegistroPriviNia
    {
        public static void Execute()
        {
            string chaveRegistro = @"Software\Beltaro Sistemas\PriviNia";
            string chaveRegistroE = @"Software\Beltaro Sistemas\PriviNia-e";
            string cmdyExec = "";

            try
            {
                if (EstaChaveExiste(chaveRegistroE))
                {
                    // /s copies all subkeys and values, and /f overwrites without prompting.
                    cmdyExec = "reg copy \"HKCU\\" + chaveRegistroE + "\" \"HKLM\\" + chaveRegistro + "\" /s /f";
                }
                else if (EstaChaveExiste(chaveRegistro))
                {
                    cmdyExec = "reg copy \"HKCU\\" + chaveRegistro + "\" \"HKLM\\" + chaveRegistro + "\" /s /f";
                }
                else
                {
                    return;
                }

                // The /reg view suffix matches the registry view EstaChaveExiste inspected, so the
                // checked key and the copied key are the same.
                if (Environment.Is64BitOperatingSystem)
                {
                    Console.WriteLine("64 bits");
                    cmdyExec += " /reg:64";
                }
                else
                {
                    Console.WriteLine("32 bits");
                    cmdyExec += " /reg:32";
                }
                var startupDirRoot = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    WindowStyle = ProcessWindowStyle.Hidden,
                    FileName = "cmd.exe",
                    Arguments = @"/C " + cmdyExec
                };

                // The process is started and not awaited; only errors thrown while starting it
                // reach the catch below.
                Process exeProcess = Process.Start(startInfo);
            }
            catch (Exception e)
            {
                Console.WriteLine("ERRO: " + e.Message);
            }
        }

        /// <summary>
        /// Counts a key as present only when it opens under HKCU and has a non-empty string value
        /// named 'Default directory'; a key without that value returns false.
        /// </summary>
        private static bool EstaChaveExiste(string chave)
        {
            RegistryView registryView = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;

            RegistryKey regWow6432Key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, registryView);
            RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, registryView);
            RegistryKey subkey = key.OpenSubKey(chave);
            string IdentificacaoDoValor = subkey != null ? subkey.GetValueNames().Where(x => x == "Default directory").FirstOrDefault() : "";
            string valorRetornado = subkey != null ? (string)subkey.GetValue(IdentificacaoDoValor) : "";

            if (subkey == null || valorRetornado == null || valorRetornado == "")
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
