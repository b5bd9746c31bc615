/*
 * Collects a POS store's settings from the configuration file of a separately installed services
 * executable and takes the application GUID from the running program's own configuration. GetData
 * reads and then validates; any exception from locating or parsing the files reaches the caller
 * without validation running. GetNameValueCollectionSection parses a named section's raw XML into
 * key/value pairs by attribute position.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Xml;

namespace Beltaro.AppConfigManager.BV.Utils
{
    public class ConfigPOS8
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
        public Guid ApplicationId { get; set; }
        public string Produto { get; set; }
        public bool Resultado { get; set; }
        /// <summary>
        /// Null until ValidaDados runs; it gets a fresh list on each GetData that gets past the
        /// reading step.
        /// </summary>
        public List<string> MensagemErros { get; set; }

        public void GetData()
        {
            try
            {
                this.Resultado = true;
                this.GetDataBUS();
                this.ValidaDados();
            }
            catch (Exception pEx)
            {
                throw pEx;
            }
        }

        private void GetDataBUS()
        {
            try
            {
                Configuration localServiceBusConfiguration;
                // The install folder is chosen by operating system bitness: the x86 program folder
                // on 64-bit Windows, the plain program folder otherwise; a missing folder throws
                // before any property is set.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (Directory.Exists(@"C:\Program Files (x86)\Linx Sistemas\Beltaro OmniPOS Services\"))
                    {
                        // OpenExeConfiguration with an executable path opens that program's
                        // .config file beside it.
                        localServiceBusConfiguration = ConfigurationManager.OpenExeConfiguration(@"C:\Program Files (x86)\Linx Sistemas\Beltaro OmniPOS Services\Beltaro.OmniPOS.Services.exe");
                    }
                    else
                    {
                        throw new Exception("Diretório do config não encontrado, verifique!");
                    }
                }
                else
                {
                    if (Directory.Exists(@"C:\Program Files\Beltaro Sistemas\Beltaro OmniPOS Services\"))
                    {
                        localServiceBusConfiguration = ConfigurationManager.OpenExeConfiguration(@"C:\Program Files\Beltaro Sistemas\Beltaro OmniPOS Services\Beltaro.OmniPOS.Services.exe");
                    }
                    else
                    {
                        throw new Exception("Diretório do config não encontrado, verifique!");
                    }
                }

                // Opens the configuration of the process running this code; its
                // LocalServiceBusSettings section supplies only the application GUID.
                Configuration pStObjOMS = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                if (localServiceBusConfiguration != null)
                {
                    this.Produto = "Beltaro UX";
                    // Database settings here are fixed rather than read: a fixed server label and
                    // Windows authentication forced on, so ValidaDados has no user or server to
                    // check.
                    this.ServidorDB = "SqlLite";
                    // A missing ID_LOJA key makes the indexer return null and .Value throw; a
                    // blank value gives 0, and int.Parse accepts surrounding spaces, so " 12 "
                    // becomes 12 while "A12" throws FormatException.
                    this.IdLoja = localServiceBusConfiguration.AppSettings.Settings["ID_LOJA"].Value.Trim() != String.Empty ? int.Parse(localServiceBusConfiguration.AppSettings.Settings["ID_LOJA"].Value) : 0;
                    this.DataBase = localServiceBusConfiguration.AppSettings.Settings["DB_LOCATION"].Value;
                    this.URLBus = localServiceBusConfiguration.AppSettings.Settings["UX_PRIMARY_BUS"].Value;
                    this.UsuarioBUS = localServiceBusConfiguration.AppSettings.Settings["UX_POS_USUARIO"].Value;
                    this.SenhaBUS = localServiceBusConfiguration.AppSettings.Settings["UX_POS_SENHA"].Value;
                    this.AutenticacaoWindows = true;
                }

                if (pStObjOMS != null)
                {
                    NameValueCollection localServiceBus = this.GetNameValueCollectionSection("LocalServiceBusSettings", pStObjOMS.FilePath);

                    // Takes the fourth entry of the section by position. NameValueCollection
                    // merges values added under a repeated key into one entry, so a duplicate key
                    // shifts positions; fewer than four entries, or a value that is not a GUID,
                    // throws.
                    this.ApplicationId = System.Guid.Parse(localServiceBus[3] as string);
                }
            }
            catch (Exception pEx)
            {
                throw pEx;
            }
        }

        /// <summary>
        /// Runs every check and records each failure; ApplicationId and ServidorDB are not checked.
        /// Example: IdLoja 0 and an empty bus password give two messages and Resultado false.
        /// </summary>
        private void ValidaDados()
        {
            bool pbValidacao = true;
            this.MensagemErros = new List<string>();
            if (this.IdLoja == 0)
            {
                pbValidacao = false;
                this.MensagemErros.Add("Código da Loja não foi encontrado no arquivo de configuração");
            }

            if (string.IsNullOrEmpty(this.DataBase))
            {
                pbValidacao = false;
                this.MensagemErros.Add("O Banco de Dados não foi encontrado no arquivo de configuração");
            }

            if (string.IsNullOrEmpty(this.URLBus))
            {
                pbValidacao = false;
                this.MensagemErros.Add("URL do barramento não foi encontrado no arquivo de configuração");
            }

            if (string.IsNullOrEmpty(this.UsuarioBUS))
            {
                pbValidacao = false;
                this.MensagemErros.Add("Usuário do barramento não foi encontrado no arquivo de configuração");
            }

            if (string.IsNullOrEmpty(this.SenhaBUS))
            {
                pbValidacao = false;
                this.MensagemErros.Add("Senha do usuário do barramento não foi encontrado no arquivo de configuração");
            }

            this.Resultado = pbValidacao;
        }                

        /// <summary>
        /// Opens the file at filePath through a file map instead of the default program
        /// configuration and reads the section's raw XML; an undeclared section makes GetSection
        /// return null, and the chained call then throws.
        /// </summary>
        private NameValueCollection GetNameValueCollectionSection(string section, string filePath)
        {
            string pStPath = filePath;
            XmlDocument resourceSection = new XmlDocument();
            NameValueCollection ret = new NameValueCollection();

            ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
            configMap.ExeConfigFilename = pStPath;
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
            string s1 = config.GetSection(section).SectionInformation.GetRawXml();

            resourceSection.LoadXml(s1);
            // The loaded document's first child is the section's root element, and its children
            // are the entries; non-element children such as comments are skipped below.
            var norleBexlicationServiceBusSettings = resourceSection.ChildNodes[0];

            foreach (XmlNode node in norleBexlicationServiceBusSettings)
            {
                if (node.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // Each element child must carry at least two attributes, taken by position as key then
                // value; an element without them throws.
                ret.Add(node.Attributes[0].Value, node.Attributes[1].Value);
            }

            return ret;
        }
    }
}
