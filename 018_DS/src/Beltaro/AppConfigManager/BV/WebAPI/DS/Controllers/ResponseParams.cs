using System;

namespace Beltaro.AppConfigManager.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The settings the configuration manager's page posts to SaveData and TesteConnDB: the store, its database
    /// (server, name, user, password or Windows authentication, product), the local service bus it signs in to, the
    /// site's own address and its protocol options.
    /// </summary>
    public class ResponseParams
    {
        public int IdLoja { get; set; }
        public string CodigoLoja { get; set; }
        public string NomeLoja { get; set; }
        public string Produto { get; set; }
        public string Server { get; set; }
        public string DataBase { get; set; }
        public string UserNameDB { get; set; }
        public string PasswordDB { get; set; }
        public bool WinAuth { get; set; }
        public string URLServico { get; set; }
        public string UserServico { get; set; }
        public string PasswordServico { get; set; }
        public Guid ApplicationId { get; set; }
        public string UrlLocal { get; set; }
        public string VersaoLanranix { get; set; }
        public string ProtocoloHttps { get; set; }
        public bool HabilitaPesquisaDiretorio { get; set; }
    }
}
