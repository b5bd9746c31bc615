using Beltaro.Security.POS.Model;
using Microsoft.Win32;

namespace Beltaro.Security.POS.Controler
{
    /// <summary>
    /// Terminal data the POS keeps in the current user's registry, under PriviNia-e when that key
    /// holds a store code, else under PriviNia. Missing values read as "".
    /// </summary>
    public class RegistryUtil
    {
        public string StrConnection { get; set; }
        public DadosPDV InfPDV { get; set; }

        public RegistryUtil()
        {
            InfPDV = new DadosPDV
            {
                CodigoFilial = LerRegistro("Código da loja"),
                Terminal = LerRegistro("Terminal"),
                Cnpj = "",
                RazaoSocial = "",
                Aplicativo = "",
                AppVersion = ""
            };
            StrConnection = LerRegistro("String de conexão");
        }

        public string LerRegistro(string chave)
        {
            string key = @"Software\Beltaro Sistemas\PriviNia-e";
            using (var k = Registry.CurrentUser.OpenSubKey(key))
                if (k?.GetValue("Código da loja") == null)
                    key = @"Software\Beltaro Sistemas\PriviNia";
            using (var k = Registry.CurrentUser.OpenSubKey(key))
                return k?.GetValue(chave)?.ToString() ?? "";
        }
    }
}
