/*
 * Builds a POS store's database settings from the local machine registry and its bus settings from
 * the LocalServiceBusSettings configuration section, then validates them. GetData drives the
 * sequence: it reads the primary registry key, falls back to a second key when no store code came
 * out of it, reads the bus section, then runs ValidaDados. ValidaDados replaces the provisional
 * Resultado and fills MensagemErros. The steps share state only through the public properties, so
 * the values one step leaves are what the next step sees.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;

namespace Beltaro.AppConfigManager.BV.Utils
{
    public class ConfigPOS7
    {
        public int IdLoja { get; set; }
        public string CodigoLoja { get; set; }
        public string NomeLoja { get; set; }
        public string DataBase { get; set; }
        public string ServidorDB { get; set; }
        public string UsuarioDB { get; set; }
        public string SenhaDB { get; set; }
        public bool AutenticacaoWindows { get; set; }
        public string URLBus { get; set; }
        public string UsuarioBUS { get; set; }
        public string SenhaBUS { get; set; }
        public System.Guid ApplicationId { get; set; }
        public string Produto { get; private set; }
        /// <summary>
        /// Only a registry read assigns Terminal, so it stays null when neither key exists.
        /// </summary>
        public string Terminal { get; private set; }
        public bool Resultado { get; set; }
        /// <summary>
        /// Null until GetData reaches ValidaDados, which replaces it with a new list on each run,
        /// so messages from an earlier call never accumulate.
        /// </summary>
        public List<string> MensagemErros { get; set; }
        public void GetData()
        {
            // Provisional only: ValidaDados at the end overwrites this, but if the bus read throws
            // first, the instance is left with true and a null MensagemErros.
            this.Resultado = true;
            GetRegistroPos();
            // The fallback runs both when the primary key is absent and when it exists with an
            // empty store code. The second read overwrites fields only if its key exists;
            // otherwise the primary key's values, or the defaults, remain. For example, a primary
            // key with a blank code and no second key leaves CodigoLoja empty, and validation
            // reports it.
            if (string.IsNullOrEmpty(this.CodigoLoja))
            {
                GetRegistroPose();
            }
            // Runs whatever the registry outcome; a missing section throws here and skips
            // validation.
            this.GetDataBUS();
            // Must come last so it judges the merged registry values; it does not look at the bus
            // fields or at SenhaDB.
            this.ValidaDados();
        }

        private void GetDataRegister()
        {
            string pStRegedit = @"Software\Beltaro Sistemas\PriviNia";
            RegistryKey pStRegistro = null;

            if (Environment.Is64BitOperatingSystem)
            {
                RegistryKey pStBaseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
                pStRegistro = pStBaseKey.OpenSubKey(pStRegedit, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            else
            {
                RegistryKey pStBaseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
                pStRegistro = pStBaseKey.OpenSubKey(pStRegedit, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }

            using (RegistryKey pStRegistroPOS = pStRegistro)
            {
                if (pStRegistroPOS != null)
                {
                    this.Produto = "Beltaro POS";
                    this.CodigoLoja = pStRegistroPOS.GetValue("Código da loja") != null ? pStRegistroPOS.GetValue("Código da loja").ToString().Trim() : string.Empty;
                    this.DataBase = pStRegistroPOS.GetValue("Database") != null ? pStRegistroPOS.GetValue("Database").ToString().Trim() : string.Empty;
                    this.NomeLoja = pStRegistroPOS.GetValue("Nome da Loja") != null ? pStRegistroPOS.GetValue("Nome da Loja").ToString().Trim() : string.Empty;
                    this.UsuarioDB = pStRegistroPOS.GetValue("User name") != null ? pStRegistroPOS.GetValue("User name").ToString().Trim() : string.Empty;
                    this.SenhaDB = pStRegistroPOS.GetValue("Password") != null ? pStRegistroPOS.GetValue("Password").ToString().Trim() : string.Empty;
                    this.ServidorDB = pStRegistroPOS.GetValue("Server") != null ? pStRegistroPOS.GetValue("Server").ToString().Trim() : string.Empty;
                    this.Terminal = pStRegistroPOS.GetValue("Terminal") != null ? pStRegistroPOS.GetValue("Terminal").ToString().Trim() : string.Empty;
                    string pStAutenticacao = pStRegistroPOS.GetValue("Windows authentication") != null ? pStRegistroPOS.GetValue("Windows authentication").ToString().Trim() : string.Empty;
                    bool pbAutenticacao = false;
                    if (pStAutenticacao != null)
                    {
                        pbAutenticacao = pStAutenticacao == "1" ? true : false;
                    }

                    this.AutenticacaoWindows = pbAutenticacao;
                }
            }
        }

        private void GetDataBUS()
        {

            // Same lookup as in ConfigMCX: a missing key gives an empty string, an undeclared
            // section makes the indexers throw, and a malformed applicationId throws from
            // Guid.Parse.
            System.Collections.Hashtable pStObj = (System.Collections.Hashtable)System.Configuration.ConfigurationManager.GetSection("LocalServiceBusSettings");
            this.URLBus = pStObj["authenticationServer"] != null ? pStObj["authenticationServer"].ToString() : string.Empty;
            this.UsuarioBUS = pStObj["user"] != null ? pStObj["user"].ToString() : string.Empty;
            this.SenhaBUS = pStObj["password"] != null ? pStObj["password"].ToString() : string.Empty;
            this.ApplicationId = pStObj["applicationId"] != null ? System.Guid.Parse(pStObj["applicationId"].ToString()) : System.Guid.Empty;
        }

        /// <summary>
        /// Checks every rule instead of stopping at the first failure, so MensagemErros lists all
        /// problems at once; Resultado is true only when the list ends up empty.
        /// </summary>
        private void ValidaDados()
        {
            bool pbValidacao = true;
            this.MensagemErros = new List<string>();
            if (string.IsNullOrEmpty(this.CodigoLoja))
            {
                pbValidacao = false;
                this.MensagemErros.Add("Código da Loja não encontrado no Registro");
            }

            if (string.IsNullOrEmpty(this.DataBase))
            {
                pbValidacao = false;
                this.MensagemErros.Add("Database não encontrado no Registro");
            }

            if (string.IsNullOrEmpty(this.NomeLoja))
            {
                pbValidacao = false;
                this.MensagemErros.Add("Nome da Loja não encontrado no Registro");
            }

            // User and server are required only without Windows authentication. Example:
            // AutenticacaoWindows false with both empty adds two messages; true with both empty
            // adds none.
            if (!this.AutenticacaoWindows && string.IsNullOrEmpty(this.UsuarioDB))
            {
                pbValidacao = false;
                this.MensagemErros.Add("Usuário do Banco de Dados não encontrado no Registro");
            }

            if (!this.AutenticacaoWindows && string.IsNullOrEmpty(this.ServidorDB))
            {
                pbValidacao = false;
                this.MensagemErros.Add("Servidor do Banco de Dados não encontrado no Registro");
            }

            this.Resultado = pbValidacao;
        }

        /// <summary>
        /// Reads the primary key under LocalMachine; OpenSubKey returns null when the key does not
        /// exist, in which case no property is touched and Produto stays unset.
        /// </summary>
        private void GetRegistroPos()
        {
            string pStRegedit = @"Software\Beltaro Sistemas\PriviNia";
            RegistryKey pStRegistro = null;

            // The view follows the operating system rather than the process, so a 32-bit process
            // on 64-bit Windows still reads the 64-bit view instead of the redirected 32-bit one.
            if (Environment.Is64BitOperatingSystem)
            {
                RegistryKey pStBaseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                // ReadSubTree asks only for read rights on the key, since the values are only read.
                pStRegistro = pStBaseKey.OpenSubKey(pStRegedit, RegistryKeyPermissionCheck.ReadSubTree);
            }
            else
            {
                RegistryKey pStBaseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                pStRegistro = pStBaseKey.OpenSubKey(pStRegedit, RegistryKeyPermissionCheck.ReadSubTree);
            }

            // The using block disposes the opened subkey when reading ends, and using also accepts
            // a null key.
            using (RegistryKey pStRegistroPOS = pStRegistro)
            {
                if (pStRegistroPOS != null)
                {
                    this.Produto = "Beltaro POS";
                    // GetValue returns null for an absent value, which becomes an empty string;
                    // present values are converted to text and trimmed, so a value of only spaces
                    // also ends up empty.
                    this.CodigoLoja = pStRegistroPOS.GetValue("Código da loja") != null ? pStRegistroPOS.GetValue("Código da loja").ToString().Trim() : string.Empty;
                    this.DataBase = pStRegistroPOS.GetValue("Database") != null ? pStRegistroPOS.GetValue("Database").ToString().Trim() : string.Empty;
                    this.NomeLoja = pStRegistroPOS.GetValue("Nome da Loja") != null ? pStRegistroPOS.GetValue("Nome da Loja").ToString().Trim() : string.Empty;
                    this.UsuarioDB = pStRegistroPOS.GetValue("User name") != null ? pStRegistroPOS.GetValue("User name").ToString().Trim() : string.Empty;
                    this.SenhaDB = pStRegistroPOS.GetValue("Password") != null ? pStRegistroPOS.GetValue("Password").ToString().Trim() : string.Empty;
                    this.ServidorDB = pStRegistroPOS.GetValue("Server") != null ? pStRegistroPOS.GetValue("Server").ToString().Trim() : string.Empty;
                    this.Terminal = pStRegistroPOS.GetValue("Terminal") != null ? pStRegistroPOS.GetValue("Terminal").ToString().Trim() : string.Empty;
                    // Windows authentication counts as on only when the trimmed text is exactly 1:
                    // a stored 1, whether string or DWORD, gives true, while 0, true or an absent
                    // value give false.
                    string pStAutenticacao = pStRegistroPOS.GetValue("Windows authentication") != null ? pStRegistroPOS.GetValue("Windows authentication").ToString().Trim() : string.Empty;
                    bool pbAutenticacao = false;
                    if (pStAutenticacao != null)
                    {
                        pbAutenticacao = pStAutenticacao == "1" ? true : false;
                    }

                    this.AutenticacaoWindows = pbAutenticacao;
                }
            }
        }

        /// <summary>
        /// Same reads as GetRegistroPos against a sibling key whose path adds a suffix, used only
        /// as the fallback; it sets the same product label, so Produto does not reveal which key
        /// supplied the data.
        /// </summary>
        private void GetRegistroPose()
        {
            RegistryKey pStBaseKey;
            RegistryKey pStRegistro;
            string pStRegedit = @"Software\Beltaro Sistemas\PriviNia-e";

            if (Environment.Is64BitOperatingSystem)
            {
                pStBaseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                pStRegistro = pStBaseKey.OpenSubKey(pStRegedit, RegistryKeyPermissionCheck.ReadSubTree);
            }
            else
            {
                pStBaseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                pStRegistro = pStBaseKey.OpenSubKey(pStRegedit, RegistryKeyPermissionCheck.ReadSubTree);
            }

            using (RegistryKey pStRegistroPOS = pStRegistro)
            {
                if (pStRegistroPOS != null)
                {
                    this.Produto = "Beltaro POS";
                    this.CodigoLoja = pStRegistroPOS.GetValue("Código da loja") != null ? pStRegistroPOS.GetValue("Código da loja").ToString().Trim() : string.Empty;
                    this.DataBase = pStRegistroPOS.GetValue("Database") != null ? pStRegistroPOS.GetValue("Database").ToString().Trim() : string.Empty;
                    this.NomeLoja = pStRegistroPOS.GetValue("Nome da Loja") != null ? pStRegistroPOS.GetValue("Nome da Loja").ToString().Trim() : string.Empty;
                    this.UsuarioDB = pStRegistroPOS.GetValue("User name") != null ? pStRegistroPOS.GetValue("User name").ToString().Trim() : string.Empty;
                    this.SenhaDB = pStRegistroPOS.GetValue("Password") != null ? pStRegistroPOS.GetValue("Password").ToString().Trim() : string.Empty;
                    this.ServidorDB = pStRegistroPOS.GetValue("Server") != null ? pStRegistroPOS.GetValue("Server").ToString().Trim() : string.Empty;
                    this.Terminal = pStRegistroPOS.GetValue("Terminal") != null ? pStRegistroPOS.GetValue("Terminal").ToString().Trim() : string.Empty;
                    string pStAutenticacao = pStRegistroPOS.GetValue("Windows authentication") != null ? pStRegistroPOS.GetValue("Windows authentication").ToString().Trim() : string.Empty;
                    bool pbAutenticacao = false;
                    if (pStAutenticacao != null)
                    {
                        pbAutenticacao = pStAutenticacao == "1" ? true : false;
                    }

                    this.AutenticacaoWindows = pbAutenticacao;
                }
            }
        }
    }
}
