using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Beltaro.Mid_e.Client.BLL.Models
{
    /// <summary>
    /// Classe de Controle de persistencia de sessao do host
    /// </summary>
    public class PersistenciaSessao
    {
        /// <summary>
        /// Fabricante de Loja Virutal
        /// </summary>
        public byte Fabricante { get; set; }
        /// <summary>
        /// Controle de persistencia de sessao do host
        /// </summary>
        public bool Persistencia_Sessao { get; set; }

    }
}
