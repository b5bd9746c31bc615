using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Models
{
    /// <summary>
    /// ERP integration payload: one receipt plus a list of related receipts.
    /// </summary>
    public class ListaIntegracaoSap
    {
        public Cupomfiscal cupomfiscal { get; set; }

        public List<Cuponsfiscais> cuponsfiscais { get; set; }
    }
}
