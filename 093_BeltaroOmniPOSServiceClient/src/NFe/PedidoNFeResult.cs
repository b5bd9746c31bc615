/*
 * Carries what CriaNota returns: the new note's IdNota, bool? error flags with their messages,
 * number, series, key, authorization time and status. A null flag differs from false.
 */
using System;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    public class PedidoNFeResult
    {
        public long IdNota { get; set; }
        public bool? Erro { get; set; }
        public bool? ErroExc { get; set; }
        public string Mensagem { get; set; }
        public string MensagemExc { get; set; }
        public string NfNumero { get; set; }
        public string NfSerie { get; set; }
        public string ChaveAcesso { get; set; }
        public DateTime? DataHoraAutorizacao { get; set; }
        public int? Status { get; set; }
    }
}
