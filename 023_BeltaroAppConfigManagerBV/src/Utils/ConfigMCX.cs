/*
 * Fills the bus address, user, password and application GUID from the LocalServiceBusSettings
 * section of the running program's configuration, after setting Resultado to true and a fixed
 * product label.
 */
using System.Collections.Generic;

namespace Beltaro.AppConfigManager.BV.Utils
{
    /// <summary>
    /// Holds the bus settings for the Fendatra product; nothing here reads the registry or
    /// validates, so the store and database fields stay at their defaults and MensagemErros stays
    /// null.
    /// </summary>
    public class ConfigMCX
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
        public string Terminal { get; private set; }
        public bool Resultado { get; set; }
        public List<string> MensagemErros { get; set; }
        public void GetData()
        {
            this.Resultado = true;
            this.Produto = "Beltaro Fendatra";
            this.GetDataBUS();
        }
        private void GetDataBUS()
        {

            // GetSection returns null when the section is not declared, so the indexers below
            // would then throw; a missing key yields null from the Hashtable and becomes an empty
            // string instead.
            System.Collections.Hashtable pStObj = (System.Collections.Hashtable)System.Configuration.ConfigurationManager.GetSection("LocalServiceBusSettings");
            this.URLBus = pStObj["authenticationServer"] != null ? pStObj["authenticationServer"].ToString() : string.Empty;
            this.UsuarioBUS = pStObj["user"] != null ? pStObj["user"].ToString() : string.Empty;
            this.SenhaBUS = pStObj["password"] != null ? pStObj["password"].ToString() : string.Empty;
            // A present but malformed applicationId makes Guid.Parse throw FormatException out of
            // GetData, after the three text values have already been assigned.
            this.ApplicationId = pStObj["applicationId"] != null ? System.Guid.Parse(pStObj["applicationId"].ToString()) : System.Guid.Empty;
        }
    }
}
