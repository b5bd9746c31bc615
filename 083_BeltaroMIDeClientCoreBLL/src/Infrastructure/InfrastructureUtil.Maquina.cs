using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    /// <summary>
    /// What the contingency worker logs about the program and the machine it runs on once an hour
    /// (060's ContingenciaWorker): the program file's version and date, the machine's name and IP,
    /// the memory the process uses. Written from that caller; no file held it.
    /// </summary>
    public partial class InfrastructureUtil
    {
        public static string Versao_Aplicativo(string arquivo)
        {
            return FileVersionInfo.GetVersionInfo(arquivo).FileVersion;
        }

        /// <summary>
        /// tipo 1: the file's last write ("Compilado em"); otherwise its creation.
        /// </summary>
        public static string Data_Arquivo(int tipo, string arquivo)
        {
            var info = new FileInfo(arquivo);
            return (tipo == 1 ? info.LastWriteTime : info.CreationTime).ToString("dd/MM/yyyy HH:mm:ss");
        }

        public static string Nome_Computador()
        {
            return Environment.MachineName;
        }

        public static string IP_Maquina()
        {
            var ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(f => f.AddressFamily == AddressFamily.InterNetwork);
            return ip == null ? "" : ip.ToString();
        }

        /// <summary>
        /// The process's working set, in MB.
        /// </summary>
        public static string Memoria()
        {
            return (Process.GetCurrentProcess().WorkingSet64 / (1024 * 1024)).ToString() + " MB";
        }
    }
}
