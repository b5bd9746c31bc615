/*
 * Describes a sale request through order identifiers, store and terminal codes, receipt texts,
 * option flags and a list of GiftServiceTransaction entries, whose type is declared alongside it.
 * Both classes are plain property bags with no behaviour or validation.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests
{
    using System.Collections.Generic;

    public class GiftServiceTransaction
    {
        public string Cnpj { get; set; }
        public string CodigoFilial { get; set; }
        /// <summary>
        /// This is the only typed date-time in the file; the amount in Valor stays a string, so no
        /// numeric check applies to it.
        /// </summary>
        public System.DateTime DataHoraTransacao { get; set; }
        public string Nsu { get; set; }
        public string NsuHost { get; set; }
        public string NumeroCartao { get; set; }
        public int Pedido { get; set; }
        public string Pin { get; set; }
        public int TipoRequisicao { get; set; }
        public string Valor { get; set; }
    }

    public class PreparaVendaRequest
    {
        public int pedido { get; set; }
        public string idPedido { get; set; }
        public string codLoja { get; set; }
        public string ambiente { get; set; }
        public List<string> comprovantesTEF { get; set; }
        public string cliente { get; set; }
        /// <summary>
        /// A nullable short, so an absent reason stays null and can be told apart from a reason
        /// code of 0.
        /// </summary>
        public short? idMotivoDesconto { get; set; }
        public string Terminal { get; set; }
        public bool SomenteVendaShowrooming { get; set; }
        public bool FinalizaVenda { get; set; }
        public bool TipoDispositivo { get; set; }
        public string modeloSmart { get; set; }
        public List<object> UnicoVitrineProducts { get; set; }
        public object UnicoVitrine { get; set; }
        public string cpf { get; set; }
        public bool PartnerPromotion { get; set; }
        public object PartnerPromotionCancelObj { get; set; }
        public bool SomenteGift { get; set; }
        /// <summary>
        /// None of the lists in this class are created by default, so each one is null until set.
        /// </summary>
        public List<GiftServiceTransaction> GiftServiceTransactionList { get; set; }
        public List<object> ValeTrocaTransactionList { get; set; }
        public object DadosPinCode { get; set; }
        public string DadosAdicionais { get; set; }
        public List<object> DescontosPedidoUx { get; set; }
        public string customerEmail { get; set; }
        public int LxPedidoOrigem { get; set; }
        public object Vendedor { get; set; }
    }
}
