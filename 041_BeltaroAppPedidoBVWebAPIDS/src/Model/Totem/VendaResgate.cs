/*
 * Holds a result envelope: isValid and message give the outcome, and the nested Data class carries
 * the approval value, authorization date and time, card and NSU identifiers, balance, error code
 * and text, and receipt.
 */
using System.Data.Entity;
using System.Linq.Expressions;



namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{    
    public class VendaResgate
    {
        public bool isValid { get; set; }
        public string message { get; set; }
        public Data data { get; set; }

        public class Data
        {
            /// <summary>
            /// aprovado is an int, while every other Data field, including saldoAtual and valorRet,
            /// is a string, so amounts arrive as text.
            /// </summary>
            public int aprovado { get; set; }
            public string dataAutorizacao { get; set; }
            public string horaAutorizacao { get; set; }
            public string numeroCartao { get; set; }
            public string pin { get; set; }
            public string nsuCliente { get; set; }
            public string nsuHost { get; set; }
            public string saldoAtual { get; set; }
            public string status { get; set; }
            public string valorRet { get; set; }
            public string codigoErro { get; set; }
            public string textoErro { get; set; }
            public string Comprovante { get; set; }
        }
    }

}
