/*
 * Holds three string values, cnpj, nota and serie. Each is a property over a private backing field
 * that stores and returns the value unchanged, so null or empty strings pass through.
 */
using System.Net.Http;
using Newtonsoft.Json;
using Beltaro.Mid_e.Client.VALNENEX;
using System.Web;
using Beltaro.Mid_e.Client.Proxy;
using System.Xml.Schema;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.MID6600.BO.SEFAZ;
using System.Xml.Serialization;
using Beltaro.MID6600.BO.Domains;
using Beltaro.Nfe.DanfeGenerator;
namespace Beltaro.Mid_e.Client.BLL
{
    public class filtros
    {
        private string _cnpj;
        private string _nota;
        private string _serie;

        public string cnpj { get { return _cnpj; } set { _cnpj = value; } }
        public string nota { get { return  _nota; } set { _nota = value; } }
        public string serie { get { return _serie; } set { _serie = value;} }

    }
}
