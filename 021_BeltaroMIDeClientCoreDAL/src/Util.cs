using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using Beltaro.MIDe.Client.Core.Tools.Management.OS;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;

namespace Beltaro.MIDe.Client.Core.DAL
{
    /// <summary>
    /// The DAL helpers the Client Core calls as Util.* (SAT status letters, password encryption, ZIP of
    /// texts, host data, next ids, SAT sessions), as 090's Util holds them for the store client; the
    /// machine identifiers come from 132's OSManagement, and the next id is read through the given
    /// context.
    /// </summary>
    public static class Util
    {
        public static string SAT_Correto = "C";
        public static string SAT_Processando = "P";
        public static string SAT_Erro = "E";

        // Salts & Vectors of Criptografa/Descriptografa
        const string passPhrase = "PASSPHRASE_PLACEHOLDER";
        const string saltValue = "SALT_PLACEHOLDER";
        const string hashAlgorithm = "SHA1";
        const int passwordIterations = 2;
        const string initVector = "IV_PLACEHOLDER16"; // must be 16 bytes
        const int keySize = 256;

        public static string Criptografa(string valor)
        {
            string result = string.Empty;
            if (string.IsNullOrEmpty(valor))
            {
                throw new Beltaro.Criptografia.Exceptions.CriptografiaException("O valor a ser criptografado está nulo ou em branco.") { Source = "Criptografia.Criptografa(string valor)" };
            }
            try
            {
                result = RijndaelSimple.Encrypt(valor, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
            }
            catch (Exception ex)
            {
                throw new Beltaro.Criptografia.Exceptions.CriptografiaException("Falha na hora de criptografar o valor informado.", ex);
            }

            return result;
        }

        public static string Descriptografa(string valor)
        {
            string result = string.Empty;
            if (string.IsNullOrEmpty(valor))
            {
                throw new Beltaro.Criptografia.Exceptions.CriptografiaException("O valor a ser descriptografado está nulo ou em branco.") { Source = "Criptografia.Criptografa(string valor)" };
            }
            try
            {
                result = RijndaelSimple.Decrypt(valor, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
            }
            catch (Exception ex)
            {
                throw new Beltaro.Criptografia.Exceptions.CriptografiaException("Falha na hora de criptografar o valor informado.", ex);
            }

            return result;
        }

        public static string DecodeFromZIP(string binario)
        {
            string result = string.Empty;
            using (MemoryStream outStream = new MemoryStream(Convert.FromBase64String(binario)))
            {
                using (var tinyStream = new GZipStream(outStream, CompressionMode.Decompress))
                {
                    using (var mStreamText = new StreamReader(tinyStream))
                    {
                        result = mStreamText.ReadToEnd();
                    }
                }
            }

            return result;
        }

        public static string EncodeToZIP(string toEncode)
        {
            byte[] toEncodeAsBytes = System.Text.Encoding.UTF8.GetBytes(toEncode);
            MemoryStream memstream = new MemoryStream();

            using (GZipStream gzip = new GZipStream(memstream, CompressionMode.Compress, true))
            {
                gzip.Write(toEncodeAsBytes, 0, toEncodeAsBytes.Length);
            }

            byte[] buffer = memstream.ToArray();

            return Convert.ToBase64String(buffer);
        }

        public static MyHostInfo GetHostInfo()
        {
            var myHostInfo = new MyHostInfo();
            myHostInfo.Ip = GetLocalIPAddress();
            myHostInfo.MacAddress = GetMacAddress();
            myHostInfo.HostName = GetHostName();

            return myHostInfo;
        }

        public static string GetHostName()
        {
            return Environment.MachineName;
        }

        public static List<string> GetListaLocalIPAddress()
        {
            List<string> result = new List<string>();
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                result.Add(ip.ToString());
            }
            return result;
        }

        /// <summary>
        /// The first IPv4 address of this host's name, or "" when it has none.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            string localIP = "";
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    localIP = ip.ToString();
                    break;
                }
            }
            return localIP;
        }

        /// <summary>
        /// The physical address of the first interface that is up, else of the first interface.
        /// </summary>
        public static string GetMacAddress()
        {
            string macAddresses = String.Empty;

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus == OperationalStatus.Up)
                {
                    macAddresses += nic.GetPhysicalAddress().ToString();
                    break;
                }
            }

            if (string.IsNullOrEmpty(macAddresses))
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (macAddresses == String.Empty)
                    {
                        macAddresses = nic.GetPhysicalAddress().ToString();
                    }
                }
            }

            return macAddresses;
        }

        /// <summary>
        /// Eight digits summed from the machine's identifiers (CPU, BIOS, disk, board, video, MAC);
        /// null when they cannot be read.
        /// </summary>
        public static string Valor()
        {
            try
            {
                var os = OSManagement.Instance;
                return empacota(os.GetCPUIdentifier() + os.GetBIOSId() + os.GetDiskIdentifier() + os.GetBoardId() + os.GetVideoAdapterId() + os.GetMacAddress());
            }
            catch { return null; }
        }

        private static string empacota(string text)
        {
            string value;
            int sum = 0;
            int cont = 0;
            foreach (char c in text)
            {
                cont++;
                sum += (c * cont);
            }
            value = sum.ToString() + "00000000";
            return value.Substring(0, 8);
        }

        /// <summary>
        /// The greatest key of the table plus one, or 1 when the table is empty; 0 for a table not
        /// listed.
        /// </summary>
        public static int GetNextID(string table, ClientCoreDBContext ctx)
        {
            int result = 0;
            int maxId = 0;
            switch (table)
            {
                case "autenticacao":
                    maxId = ctx.autenticacao.Count();
                    result = maxId <= 0 ? 1 : ctx.autenticacao.Max(m => m.Id_autenticacao) + 1;
                    break;
                case "autorizacoesPendentes":
                    maxId = ctx.autorizacoesPendentes.Count();
                    result = maxId <= 0 ? 1 : ctx.autorizacoesPendentes.Max(m => m.Id_autorizacao) + 1;
                    break;
                case "comunicacoes":
                    maxId = ctx.comunicacoes.Count();
                    result = maxId <= 0 ? 1 : ctx.comunicacoes.Max(m => m.Id_comunicacoes) + 1;
                    break;
                case "comunicacoesHist":
                    maxId = ctx.comunicacoesHist.Count();
                    result = maxId <= 0 ? 1 : ctx.comunicacoesHist.Max(m => m.Id_comunicacoesHist) + 1;
                    break;
                case "configuracoes":
                    maxId = ctx.configuracoes.Count();
                    result = maxId <= 0 ? 1 : ctx.configuracoes.Max(m => m.Id_configuracoes) + 1;
                    break;
                case "contingenciaOffHistSet":
                    maxId = ctx.contingenciaOffHistSet.Count();
                    result = maxId <= 0 ? 1 : ctx.contingenciaOffHistSet.Max(m => m.Id_contingenciaOffHistSet) + 1;
                    break;
                case "emit":
                    maxId = ctx.emit.Count();
                    result = maxId <= 0 ? 1 : ctx.emit.Max(m => m.Id_emit) + 1;
                    break;
                case "emissorPrincipal":
                    maxId = ctx.emissorPrincipal.Count();
                    result = maxId <= 0 ? 1 : ctx.emissorPrincipal.Max(m => m.Id_emissorPrincipal) + 1;
                    break;
                case "json":
                    maxId = ctx.json.Count();
                    result = maxId <= 0 ? 1 : ctx.json.Max(m => m.Id_json) + 1;
                    break;
                case "requisicaoIntegrador":
                    maxId = ctx.requisicaoIntegrador.Count();
                    result = maxId <= 0 ? 1 : ctx.requisicaoIntegrador.Max(m => m.Id_requisicaoIntegrador) + 1;
                    break;
                case "dadosPagamentoCartao":
                    maxId = ctx.dadosPagamentoCartao.Count();
                    result = maxId <= 0 ? 1 : ctx.dadosPagamentoCartao.Max(m => m.Id_dadosPagamentoCartao) + 1;
                    break;
                default:
                    break;
            }

            return result;
        }

        public static int GetSession()
        {
            return new Random().Next(1, 99999);
        }
    }
}
