/*
 * Holds a reply with an isValid flag, a message and a nested Data block of result fields. Only
 * aprovado is a value type there, so it cannot hold null; the object-typed fields take any value
 * shape.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class HubExtorno
    {
        public bool isValid { get; set; }
        public string message { get; set; }
        public Data data { get; set; }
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
        public object status { get; set; }
        public object valorRet { get; set; }
        public string codigoErro { get; set; }
        public string textoErro { get; set; }
        public object Comprovante { get; set; }
    }

}
