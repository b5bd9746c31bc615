/*
 * Data contracts for submitting a sale to the loyalty service so the customer earns points, for
 * the result that comes back, and for a customer lookup request. The types hold state only and
 * make no service calls. Two getters return a fresh default object instead of null when nothing
 * has been assigned: ListaItens and ListaBonificacao. The bonus total is derived on read from
 * ListaBonificacao rather than stored. Properties are marked DataMember, but only
 * ConsultaClienteFidelidade also carries DataContract, and it alone is shaped for COM clients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyCustom
{
    #region ProcessaVenda

    /// <summary>
    /// Sale sent to the loyalty service to earn points. IxranoDesconto, DocumentoFiscal and Pdv are
    /// int, so values outside the Int32 range cannot be represented.
    /// </summary>
    public class ProcessaVendaFidelidade
    {
        private string _Bandeira;
        private string _CodigoLoja;
        private string _CpfCliente;
        private string _CanalTransacao;
        private DateTime _DataVenda;
        private decimal _ValorTotal;
        private decimal _ValorDesconto;
        private int _IxranoDesconto;
        private int _DocumentoFiscal;
        private int _Pdv;
        private decimal _ValorDescontoCampanha;
        private bool _FlagClienteAbordado;
        private string _VendaId;
        private decimal _ValorPontuavel;
        private string _CpfFuncionario;

        /// <summary>
        /// Stays null until the ListaItens setter assigns a collection; the getter never fills it
        /// in.
        /// </summary>
        private ObservableCollection<ItemVendaFidelidade> _ListaItens;

        [DataMember]
        public string Bandeira
        {
            get { return _Bandeira; }
            set { _Bandeira = value; }
        }
        [DataMember]
        public string CodigoLoja
        {
            get { return _CodigoLoja; }
            set { _CodigoLoja = value; }
        }
        [DataMember]
        public string CpfCliente
        {
            get { return _CpfCliente; }
            set { _CpfCliente = value; }
        }
        [DataMember]
        public string CanalTransacao
        {
            get { return _CanalTransacao; }
            set { _CanalTransacao = value; }
        }
        [DataMember]
        public DateTime DataVenda
        {
            get { return _DataVenda; }
            set { _DataVenda = value; }
        }
        [DataMember]
        public decimal ValorTotal
        {
            get { return _ValorTotal; }
            set { _ValorTotal = value; }
        }
        [DataMember]
        public decimal ValorDesconto
        {
            get { return _ValorDesconto; }
            set { _ValorDesconto = value; }
        }
        [DataMember]
        public int IxranoDesconto
        {
            get { return _IxranoDesconto; }
            set { _IxranoDesconto = value; }
        }
        [DataMember]
        public int DocumentoFiscal
        {
            get { return _DocumentoFiscal; }
            set { _DocumentoFiscal = value; }
        }
        [DataMember]
        public int Pdv
        {
            get { return _Pdv; }
            set { _Pdv = value; }
        }
        [DataMember]
        public decimal ValorDescontoCampanha
        {
            get { return _ValorDescontoCampanha; }
            set { _ValorDescontoCampanha = value; }
        }
        [DataMember]
        public bool FlagClienteAbordado
        {
            get { return _FlagClienteAbordado; }
            set { _FlagClienteAbordado = value; }
        }
        [DataMember]
        public string VendaId
        {
            get { return _VendaId; }
            set { _VendaId = value; }
        }
        [DataMember]
        public decimal ValorPontuavel
        {
            get { return _ValorPontuavel; }
            set { _ValorPontuavel = value; }
        }
        [DataMember]
        public string CpfFuncionario
        {
            get { return _CpfFuncionario; }
            set { _CpfFuncionario = value; }
        }

        /// <summary>
        /// Readers never see null here, so they can enumerate or count without a null check.
        /// </summary>
        [DataMember]
        public ObservableCollection<ItemVendaFidelidade> ListaItens
        {
            get
            {
                // The empty fallback is created again on every read and is not stored in the
                // field, so items added to it are lost. For example, calling ListaItens.Add on a
                // new instance leaves _ListaItens null, and the next read returns a new collection
                // with a count of 0. Assign a collection through the setter before adding items.
                if (_ListaItens == null)
                {
                    return new ObservableCollection<ItemVendaFidelidade>();
                }
                else
                {
                    return _ListaItens;
                }
            }
            set { _ListaItens = value; }
        }
    }


    /// <summary>
    /// One line item of the sale. Quantidade is an int, so fractional quantities cannot be carried,
    /// while Valor keeps decimal precision.
    /// </summary>
    public class ItemVendaFidelidade
    {
        private string _Codigo;
        private int _Quantidade;
        private decimal _Valor;

        [DataMember]
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        public int Quantidade
        {
            get { return _Quantidade; }
            set { _Quantidade = value; }
        }
        [DataMember]
        public decimal Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }
    }

    /// <summary>
    /// Outcome of a sale submission. The point counters in this class are whole numbers (int); only
    /// the derived bonus total is decimal.
    /// </summary>
    public class ProcessaVendaFidelidadeResult
    {
        private bool _Resultado;
        /// <summary>
        /// No fallback exists here, unlike ListaBonificacao, so MensagemErro is null unless a value
        /// was assigned.
        /// </summary>
        private List<string> _MensagemErro;
        private string _Descricao;
        private int _SaldoIxrano;
        private int _IxranoCreditados;
        private int _BonusCreditado;
        private int _IxranoCompra;
        private string _DescricaoRetorno;
        private string _Nsu;

        private decimal _IxranoBonificacao;
        private Bonificacao _ListaBonificacao;
        private bool _TransactionConcluded;


        [DataMember]
        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }
        /// <summary>
        /// Kept out of the COM surface because a generic List cannot be exposed through COM
        /// interop; .NET callers still see it normally.
        /// </summary>
        [DataMember]
        [ComVisible(false)]
        public List<string> MensagemErro
        {
            get { return _MensagemErro; }
            set { _MensagemErro = value; }
        }
        [DataMember]
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; }
        }
        [DataMember]
        public int SaldoIxrano
        {
            get { return _SaldoIxrano; }
            set { _SaldoIxrano = value; }
        }
        [DataMember]
        public int IxranoCreditados
        {
            get { return _IxranoCreditados; }
            set { _IxranoCreditados = value; }
        }
        [DataMember]
        public int BonusCreditado
        {
            get { return _BonusCreditado; }
            set { _BonusCreditado = value; }
        }
        [DataMember]
        public int IxranoCompra
        {
            get { return _IxranoCompra; }
            set { _IxranoCompra = value; }
        }
        [DataMember]
        public string DescricaoRetorno
        {
            get { return _DescricaoRetorno; }
            set { _DescricaoRetorno = value; }
        }

        public string Nsu
        {
            get { return _Nsu; }
            set { _Nsu = value; }
        }

        public decimal IxranoBonificacao
        {
            get
            {
                // The total is computed on each read by summing Valor over BonificacaoConsumidor.
                // For example, entries of 10 and 5.5 give 15.5. When BonificacaoConsumidor is
                // null, the result is 0. Because the ListaBonificacao getter never returns null,
                // the result in the unassigned case depends on what a fresh Bonificacao holds.
                if (ListaBonificacao != null && ListaBonificacao.BonificacaoConsumidor != null)
                {
                    return ListaBonificacao.BonificacaoConsumidor.Sum(it => it.Valor);
                }
                return 0;
            }
            set { _IxranoBonificacao = value; }
        }

        public Bonificacao ListaBonificacao
        {
            get
            {
                // When nothing was assigned, a new Bonificacao is returned on each read and is not
                // kept in the field. Changes made to that returned object are therefore dropped;
                // assign a Bonificacao through the setter to retain data.
                if (_ListaBonificacao == null)
                {
                    return new Bonificacao();
                }
                else
                {
                    return _ListaBonificacao;
                }
            }
            set { _ListaBonificacao = value; }
        }

        public bool TransactionConcluded
        {
            get { return _TransactionConcluded; }
            set { _TransactionConcluded = value; }
        }
    }
    #endregion

    /// <summary>
    /// AutoDual generates a class interface that COM clients can bind to. Adding, removing or
    /// reordering public members here changes that interface for those clients.
    /// </summary>
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ConsultaClienteFidelidade
    {
        private string _Bandeira;
        private string _CodigoLoja;
        private string _CpfCliente;
        private string _CpfFuncionario;

        [DataMember]
        public string Bandeira
        {
            get { return _Bandeira; }
            set { _Bandeira = value; }
        }
        [DataMember]
        public string CodigoLoja
        {
            get { return _CodigoLoja; }
            set { _CodigoLoja = value; }
        }
        [DataMember]
        public string CpfCliente
        {
            get { return _CpfCliente; }
            set { _CpfCliente = value; }
        }
        [DataMember]
        public string CpfFuncionario
        {
            get { return _CpfFuncionario; }
            set { _CpfFuncionario = value; }
        }
    }
}
