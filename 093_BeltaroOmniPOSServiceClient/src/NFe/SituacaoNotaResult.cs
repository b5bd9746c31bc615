/*
 * Carries the status reply of SolicitaSituacao and ConsultaNotaAtendimento, including ids, key,
 * number, series and the note's Danfe bytes.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    public class SituacaoNotaResult
    {
        public DateTime? DataEnvio { get; set; } 
        public bool Resultado { get; set; } 
        public string Erro { get; set; } 
        public string MensagemErroExc { get; set; } 
        public long? IdNotaFiscalEntrada { get; set; }
        public long? IdNotaFiscalSaida { get; set; } 
        public long? IdNotaFiscalXml { get; set; }
        public int? LxStatusNfe { get; set; } 
        public string NfDanfeChave { get; set; } 
        /// <summary>
        /// NfNumero is an int? here, while AprovacaoResult keeps it as a string.
        /// </summary>
        public int? NfNumero { get; set; }
        public string NfSerie { get; set; }
        public byte[] Danfe { get; set; }
        public DateTime? DataHoraAutorizacaoNfe { get; set; }
        /// <summary>
        /// Not initialized, so it is null unless the reply fills it. Check for null before
        /// enumerating.
        /// </summary>
        public List<LnfNotaFiscalItemList> LnfNotaFiscalItemList { get; set; }
    }
}
