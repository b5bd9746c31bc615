/*
 * Holds the answer to an NFe note request: the note's number and series, its status and keys, send
 * and authorization data, error texts, the generated XML, and a list of items with their taxes.
 * NFeWebAPI returns it from AprovacaoNota, EnviaConsultaNota and CancelaNota. Each property wraps
 * its own field with no checks, and none is derived from another. The nullable ids, dates and
 * status let an absent value stay null instead of reading as 0 or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    public class AprovacaoResult
    {
        private string _NfNumero;
        private string _NfSerie;
        private DateTime? _DataEnvio;
        /// <summary>
        /// Erro and ErroExc are free text here, whereas PedidoNFeResult uses bool? for the same
        /// names, so values cannot be copied between the two types without conversion.
        /// </summary>
        private string _Erro;
        private string _ErroExc;
        /// <summary>
        /// The entrada and saida ids are both nullable and independent, and nothing here limits a
        /// result to filling only one of them.
        /// </summary>
        private long? _IdNotaFiscalEntrada;
        private long? _IdNotaFiscalSaida;
        private int? _LxStatusNfe;
        /// <summary>
        /// NfChaveDanfe and NfDanfeChave are separate fields. Setting one leaves the other
        /// unchanged, so a reader must know which one the response fills.
        /// </summary>
        private string _NfChaveDanfe;
        private string _NfDanfeChave;
        private DateTime? _DataHoraAutorizacaoNfe;
        private string _XmlGerado;
        private string _ProtocoloAutorizacao;
        /// <summary>
        /// Starts as an empty list, so a new instance never returns null here. The setter can still
        /// replace it with null, and callers must check for that case.
        /// </summary>
        private List<LnfNotaFiscalItemList> _lnfNotaFiscalItemList = new List<LnfNotaFiscalItemList>();

        // Properties
        public string NfNumero
        {
            get
            {
                return this._NfNumero;
            }
            set
            {
                this._NfNumero = value;
            }
        }

        public string NfSerie
        {
            get
            {
                return this._NfSerie;
            }
            set
            {
                this._NfSerie = value;
            }
        }

        public DateTime? DataEnvio
        {
            get
            {
                return this._DataEnvio;
            }
            set
            {
                this._DataEnvio = value;
            }
        }

        public string Erro
        {
            get
            {
                return this._Erro;
            }
            set
            {
                this._Erro = value;
            }
        }

        public string ErroExc
        {
            get
            {
                return this._ErroExc;
            }
            set
            {
                this._ErroExc = value;
            }
        }

        public long? IdNotaFiscalEntrada
        {
            get
            {
                return this._IdNotaFiscalEntrada;
            }
            set
            {
                this._IdNotaFiscalEntrada = value;
            }
        }

        public long? IdNotaFiscalSaida
        {
            get
            {
                return this._IdNotaFiscalSaida;
            }
            set
            {
                this._IdNotaFiscalSaida = value;
            }
        }

        public int? LxStatusNfe
        {
            get
            {
                return this._LxStatusNfe;
            }
            set
            {
                this._LxStatusNfe = value;
            }
        }

        public string NfChaveDanfe
        {
            get
            {
                return this._NfChaveDanfe;
            }
            set
            {
                this._NfChaveDanfe = value;
            }
        }

        public string NfDanfeChave
        {
            get
            {
                return this._NfDanfeChave;
            }
            set
            {
                this._NfDanfeChave = value;
            }
        }

        public DateTime? DataHoraAutorizacaoNfe
        {
            get
            {
                return this._DataHoraAutorizacaoNfe;
            }
            set
            {
                this._DataHoraAutorizacaoNfe = value;
            }
        }

        public string XmlGerado
        {
            get
            {
                return this._XmlGerado;
            }
            set
            {
                this._XmlGerado = value;
            }
        }

        public string ProtocoloAutorizacao
        {
            get
            {
                return this._ProtocoloAutorizacao;
            }
            set
            {
                this._ProtocoloAutorizacao = value;
            }
        }

        public List<LnfNotaFiscalItemList> LnfNotaFiscalItemList
        {
            get
            {
                return this._lnfNotaFiscalItemList;
            }
            set
            {
                this._lnfNotaFiscalItemList = value;
            }
        }
    }
}
