/*
 * Gift service reply: aprovado is a 16-bit number, and every other field, including saldoAtual,
 * valorRet and the authorization date and time, is a string, so numeric or date use needs parsing
 * first. Error details arrive in codigoErro and textoErro.
 */
using System;

namespace Beltaro.MobService.Model.ServiceHub
{
    public class GiftServiceResponse
    {
        public Int16 aprovado { get; set; }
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
