using System.Collections.Generic;

namespace Beltaro.AppConfigManager.BV.WebAPI.DS.Controllers
{
    /// <summary>The answer of TesteServiceBUS: whether the bus signed the user in, the applications it answered, and the error's message.</summary>
    public class ResultTesteServiceBUS
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public List<AuthenticateWindowsAppResultBase> AppResultBase { get; set; }
    }
}
