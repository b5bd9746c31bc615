/*
 * Query parameters Token, CodigoProduto, DocumentoCliente and SerialProduto. The constructor sets
 * each to an empty string, so a criterion left unset reads as empty text rather than null.
 */
using System;

namespace Beltaro.MobService.Model.TrocaFacil
{
    public class ObterRegistroVendasParam
    {
        public ObterRegistroVendasParam()
        {
            this.Token = String.Empty;
            this.CodigoProduto = String.Empty;
            this.DocumentoCliente = String.Empty;
            this.SerialProduto = String.Empty;
        }

        public String Token { get; set; }
        public String CodigoProduto { get; set; }
        public String DocumentoCliente { get; set; }
        public String SerialProduto { get; set; }
    }
}
