/*
 * Parameters made of integer ids: IdVenda, the list IdItem, IdCliente, IdVendedor, IdMotivoTroca
 * and IdDeposito. IdItem is not initialized, so it is null until assigned.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Model.TrocaFacil
{
   public class GerarTrocaParam
    {
        public int IdVenda { get; set; }        
        public List<int> IdItem { get; set; }
        public int IdCliente { get; set; }
        public int IdVendedor { get; set; }
        public int IdMotivoTroca { get; set; }
        public int IdDeposito { get; set; }        
    }    
}
