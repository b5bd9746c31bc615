/*
 * Plain data classes made only of string properties. ListaIntegracaoSAP holds a list of
 * Cuponsfiscais and a single Cupomfiscal.
 */
using System.Net.Http;
using System.Collections.Generic;
using System.Web;
using System.Xml.Schema;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO;

namespace Beltaro.Mid_e.Client.BLL.Classes
{
    public class Cuponsfiscais
    {
        public string cnpjEmitente { get; set; }
        public string modeloDocFiscal { get; set; }
        public string numCupomFiscal { get; set; }
        public string numSerie { get; set; }
        /// <summary>
        /// The date is kept as text; no format is enforced here.
        /// </summary>
        public string dataEmissao { get; set; }
        public string xmlNfe { get; set; }
    }

    public class ListaIntegracaoSAP
    {
        public List<Cuponsfiscais> cuponsfiscais { get; set; }
        public Cupomfiscal cupomfiscal { get; set; }
    }

    public class Cupomfiscal
    {
        public string cnpjEmitente { get; set; }
        public string modeloDocFiscal { get; set; }
        public string numCupomFiscal { get; set; }
        public string numSerie { get; set; }
        public string dataEmissao { get; set; }
        /// <summary>
        /// Named xmlProc here, whereas Cuponsfiscais names its otherwise matching XML field xmlNfe.
        /// </summary>
        public string xmlProc { get; set; }
    }

}
