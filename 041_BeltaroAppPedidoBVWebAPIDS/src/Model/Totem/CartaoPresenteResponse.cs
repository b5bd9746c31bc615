/*
 * Gift card response: a validity flag, a message and a nested Data block with authorization
 * details. It also exposes a derived balance. CartaoPresenteTotem holds the same balance as a
 * decimal.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class CartaoPresenteResponse
    {
        public bool isValid { get; set; }
        public string message { get; set; }
        public Data data { get; set; }
        /// <summary>
        /// Built from data.valorRet by removing leading zeros, so "000150" gives "150". When
        /// valorRet is null, empty or whitespace, the result is "0".
        /// </summary>
        public string Saldo
        {
            get
            {
                if(!string.IsNullOrWhiteSpace(data.valorRet))
                {
                    return data.valorRet.TrimStart('0');
                }

                return "0";
            }
        }

        public class Data
        {
            public int aprovado { get; set; }
            public object dataAutorizacao { get; set; }
            public object horaAutorizacao { get; set; }
            public object numeroCartao { get; set; }
            public object pin { get; set; }
            public object nsuCliente { get; set; }
            public object nsuHost { get; set; }
            public object saldoAtual { get; set; }
            public string status { get; set; }
            public string valorRet { get; set; }
            public string codigoErro { get; set; }
            public string textoErro { get; set; }
            public object Comprovante { get; set; }
        }
    }

    public class CartaoPresenteTotem
    {
        public bool IsValid { get; set; }
        public decimal ValorRet { get; set; }
    }
}
