/*
 * Holds one license record in six settable properties: a numeric license id and string client id,
 * terminal, key, user and version. It has no behaviour of its own.
 */
using Beltaro.MobHelper;
using Beltaro.POSConector.BM;
using Newtonsoft.Json;
using Beltaro.MobService.Model;
using System.Net.Http;
using Beltaro.MobService.Service;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Beltaro.MobHelper
{
    public class LicenseServer
    {
        public int IdLicenca { get; set; }
        public string IdCliente { get; set; }
        public string Terminal { get; set; }
        public string Chave { get; set; }
        public string Usuario { get; set; }
        public string Versao { get; set; }
    }
}
