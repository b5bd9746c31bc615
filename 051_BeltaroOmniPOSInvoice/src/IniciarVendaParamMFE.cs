/*
 * Holds the inputs for starting a sale: a request Guid; establishment, POS serial and CNPJ
 * strings; the ICMS base and the sale total as decimals; three on/off switches; a currency code;
 * and a payment origin. Each property is a bare field accessor with no validation. Every member
 * has EmitDefaultValue = false, so a serializer that honours it leaves out a Guid.Empty key, zero
 * amounts, false switches and null strings instead of sending them.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice
{
    public class IniciarVendaParamMFE
    {
        private Guid _chaveRequisicao;
        private string _estabelecimento;
        private string _serialPos;
        private string _cnpj;
        /// <summary>
        /// Decimal keeps cents exact, so an amount such as 10.10 is carried without binary
        /// rounding; a zero amount counts as a default value and is omitted.
        /// </summary>
        private decimal _icmsBase;
        private decimal _valorTotalVenda;
        private bool _habilitarMultiplosPagamentos;
        private bool _habilitarControleAntiFraude;
        private string _codigoMoeda;
        /// <summary>
        /// False is its default, so only a true value would show up in serialized output.
        /// </summary>
        private bool _emitirCupomNFCE;
        private string _origemPagamento;

        [DataMember(EmitDefaultValue = false)]
        public Guid ChaveRequisicao
        {
            get { return _chaveRequisicao; }
            set { _chaveRequisicao = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string Estabelecimento
        {
            get { return _estabelecimento; }
            set { _estabelecimento = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string SerialPos
        {
            get { return _serialPos; }
            set { _serialPos = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string Cnpj
        {
            get { return _cnpj; }
            set { _cnpj = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal IcmsBase
        {
            get { return _icmsBase; }
            set { _icmsBase = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal ValorTotalVenda
        {
            get { return _valorTotalVenda; }
            set { _valorTotalVenda = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool HabilitarMultiplosPagamentos
        {
            get { return _habilitarMultiplosPagamentos; }
            set { _habilitarMultiplosPagamentos = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool HabilitarControleAntiFraude
        {
            get { return _habilitarControleAntiFraude; }
            set { _habilitarControleAntiFraude = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CodigoMoeda
        {
            get { return _codigoMoeda; }
            set { _codigoMoeda = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool EmitirCupomNFCE
        {
            get { return _emitirCupomNFCE; }
            set { _emitirCupomNFCE = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string OrigemPagamento
        {
            get { return _origemPagamento; }
            set { _origemPagamento = value; }
        }
    }
}
