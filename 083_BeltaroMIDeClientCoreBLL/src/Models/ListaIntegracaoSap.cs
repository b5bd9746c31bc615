/*
 * Groups one Cupomfiscal with a list of Cuponsfiscais; both stay null until assigned.
 */
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.BLL.Models
{
    public class ListaIntegracaoSap
    {
        public Cupomfiscal cupomfiscal { get; set; }

        public List<Cuponsfiscais> cuponsfiscais { get; set; }
    }
}
