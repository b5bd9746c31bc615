/*
 * Payment methods list: a validity flag, a message and an array of Datum records holding codes,
 * discount, installments, value limits and percentage.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class FormaPagamentoResponse
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
        public Datum[] Data { get; set; }

        public class Datum
        {
            public string CodFormaPgto { get; set; }
            public string FormaPgto { get; set; }
            public float DescontoPgto { get; set; }
            public int Parcelas { get; set; }
            public float ValorMin { get; set; }
            public float ValorMax { get; set; }
            public string TipoPgto { get; set; }
            public float Porcentagem { get; set; }
            public string DescricaoPgto { get; set; }
            public int DiasVencimento { get; set; }
            /// <summary>
            /// Ativo is an int, not a bool, so compare it against a number.
            /// </summary>
            public int Ativo { get; set; }
        }
    }
}
