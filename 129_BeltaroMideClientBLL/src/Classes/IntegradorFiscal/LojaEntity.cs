/*
 * Holds store and point-of-sale codes with a nullable id. Parametros nests further LojaEntity
 * items and starts out null.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    public class LojaEntity
    {
        public int? Id { get; set; }
        public string CodigoLoja { get; set; }
        public string CodigoPdv { get; set; }
        public List<LojaEntity> Parametros { get; set; }
    }
}
