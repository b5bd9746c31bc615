using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    /// <summary>
    /// The campaign lookup's payload (ConsultaCampanhaResponse.Data): the Reshop transaction (Nsu), the total discount
    /// and the activated campaigns with the items each covers.
    /// </summary>
    public class DataConsultaReshop
    {
        public string Nsu { get; set; }
        public decimal TotalDesconto { get; set; }
        public List<Campanhasativada> CampanhasAtivadas { get; set; }
    }

    /// <summary>An activated campaign: its id (the promotion on the order), description, discount and items.</summary>
    public class Campanhasativada
    {
        public int Id { get; set; }
        public string DescricaoCampanha { get; set; }
        public decimal ValorDescontoCompleto { get; set; }
        public List<ItemConsultaReshop> Itens { get; set; }

        /// <summary>An order item the campaign covers: its line (Item), product, quantity covered and discount per unit.</summary>
        public class ItemConsultaReshop
        {
            public string Item { get; set; }
            public string CodigoProduto { get; set; }
            public decimal Qtde { get; set; }
            public decimal ValorDescontoItem { get; set; }
        }
    }
}
