/*
 * Holds the state of one attendance record as bindable properties: store, terminal and customer
 * identifiers, dates, monetary totals, voucher and coupon codes with their validity flags, and
 * three child collections of AtendimentoItem, AtendimentoPagamento and PrmPromocao entries. Each
 * property setter hands its backing field and the new value to the inherited SetProperty. Nothing
 * here derives one value from another. ValorTotal, ValorPago, Desconto and the rest keep whatever
 * callers assign, and no code in the class ties them to the item or payment lists.
 */
using System;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.ServiceClient.Customer;

namespace Beltaro.OmniPOS.Promotion.Business.Model
{
    public class Atendimento : BindableBase
    {
        string _CepEntrega;
        public string CepEntrega
        {
            get { return _CepEntrega; }
            set { SetProperty(ref _CepEntrega, value); }
        }

        string _CodigoPromocional;
        public string CodigoPromocional
        {
            get { return _CodigoPromocional; }
            set { SetProperty(ref _CodigoPromocional, value); }
        }

        string _CodigoVoucher;

        public string CodigoVoucher
        {
            get { return _CodigoVoucher; }
            set { SetProperty(ref _CodigoVoucher, value); }
        }

        string _DescVoucher;

        public string DescVoucher
        {
            get { return _DescVoucher; }
            set { SetProperty(ref _DescVoucher, value); }
        }

        /// <summary>
        /// Kept apart from CodigoVoucher and ListVouchers, so assigning it changes neither; the
        /// class itself removes nothing from the list.
        /// </summary>
        string _CodigoVoucherRemove;
        public string CodigoVoucherRemove
        {
            get { return _CodigoVoucherRemove; }
            set { SetProperty(ref _CodigoVoucherRemove, value); }
        }

        ObservableCollection<string> _ListVouchers;
        /// <summary>
        /// Unlike the three collections below, this getter does no lazy creation, so it returns
        /// null until a collection is assigned and callers must check before adding.
        /// </summary>
        public ObservableCollection<string> ListVouchers
        {
            get { return _ListVouchers; }
            set { SetProperty(ref _ListVouchers, value); }
        }

        string _DescTAG;

        public string DescTAG
        {
            get { return _DescTAG; }
            set { SetProperty(ref _DescTAG, value); }
        }

        string _CodigoCliente;
        public string CodigoCliente
        {
            get { return _CodigoCliente; }
            set { SetProperty(ref _CodigoCliente, value); }
        }

        /// <summary>
        /// Until assigned it holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        DateTime _DataAtendimento;

        public DateTime DataAtendimento
        {
            get { return _DataAtendimento; }
            set { SetProperty(ref _DataAtendimento, value); }
        }

        decimal _Desconto;

        public decimal Desconto
        {
            get { return _Desconto; }
            set { SetProperty(ref _Desconto, value); }
        }

        Guid _IdAtendimento;

        public Guid IdAtendimento
        {
            get { return _IdAtendimento; }
            set { SetProperty(ref _IdAtendimento, value); }
        }

        int _IdLoja;

        public int IdLoja
        {
            get { return _IdLoja; }
            set { SetProperty(ref _IdLoja, value); }
        }

        /// <summary>
        /// Stored independently of CurrentCustomer; setting one does not update the other.
        /// </summary>
        int _IdCrmPfj;

        public int IdCrmPfj
        {
            get { return _IdCrmPfj; }
            set { SetProperty(ref _IdCrmPfj, value); }
        }

        int _IdOperacaoVenda;

        public int IdOperacaoVenda
        {
            get { return _IdOperacaoVenda; }
            set { SetProperty(ref _IdOperacaoVenda, value); }
        }

        decimal _ValorPagamento;

        public decimal ValorPagamento
        {
            get { return _ValorPagamento; }
            set { SetProperty(ref _ValorPagamento, value); }
        }

        decimal _ValorPago;

        public decimal ValorPago
        {
            get { return _ValorPago; }
            set { SetProperty(ref _ValorPago, value); }
        }

        decimal _ValorTotal;

        public decimal ValorTotal
        {
            get { return _ValorTotal; }
            set { SetProperty(ref _ValorTotal, value); }
        }

        decimal _ValorAcrescimo;
        public decimal ValorAcrescimo
        {
            get { return _ValorAcrescimo; }
            set { SetProperty(ref _ValorAcrescimo, value); }
        }

        ObservableCollection<AtendimentoItem> _ItemList;
        public ObservableCollection<AtendimentoItem> ItemList
        {
            // On the first read with a null field, the getter creates an empty collection and
            // writes it straight to the field, not through SetProperty. Reads therefore never
            // return null, and assigning null only resets the list to a fresh empty one on the
            // next read.
            get { if (_ItemList == null) _ItemList = new ObservableCollection<AtendimentoItem>(); return _ItemList; }
            set { SetProperty(ref _ItemList, value); }
        }

        ObservableCollection<AtendimentoPagamento> _PagamentoList;
        public ObservableCollection<AtendimentoPagamento> PagamentoList
        {
            // Same lazy creation as ItemList: a null field is replaced by a new empty collection
            // when read.
            get { if (_PagamentoList == null) _PagamentoList = new ObservableCollection<AtendimentoPagamento>(); return _PagamentoList; }
            set { SetProperty(ref _PagamentoList, value); }
        }

        string _CodLojaRef;
        public string CodLojaRef
        {
            get { return _CodLojaRef; }
            set { SetProperty(ref _CodLojaRef, value); }
        }

        string _CodTerminalRef;

        public string CodTerminalRef
        {
            get { return _CodTerminalRef; }
            set { SetProperty(ref _CodTerminalRef, value); }
        }

        /// <summary>
        /// Nullable, so null marks a value not yet assigned, unlike the int fields above whose
        /// unset value is zero.
        /// </summary>
        int? _Coo;

        public int? Coo
        {
            get { return _Coo; }
            set { SetProperty(ref _Coo, value); }
        }

        private ObservableCollection<PrmPromocao> _PromocaoList;
        /// <summary>
        /// Lista de promoçãoes aplicadas no atendimento
        /// </summary>
        public ObservableCollection<PrmPromocao> PromocaoList
        {
            // Lazily created like ItemList, so adding promotions never needs a prior assignment.
            get { if (_PromocaoList == null) _PromocaoList = new ObservableCollection<PrmPromocao>(); return _PromocaoList; }
            set { SetProperty(ref _PromocaoList, value); }
        }

        /// <summary>
        /// Public field behind CurrentCustomer; assignments made directly to the field skip
        /// SetProperty, while those made through the property go through it.
        /// </summary>
        public OmniPOS.ServiceClient.Customer.CrmPfj _CurrentCustomer;
        public OmniPOS.ServiceClient.Customer.CrmPfj CurrentCustomer
        {
            get { return _CurrentCustomer; }
            set { SetProperty(ref _CurrentCustomer, value); }
        }

        private int _TipoEstoqueNegativo;

        public int TipoEstoqueNegativo
        {
            get { return _TipoEstoqueNegativo; }
            set { SetProperty(ref _TipoEstoqueNegativo, value); }
        }

        /// <summary>
        /// These flags and the two id strings below are plain stored values. The class never sets
        /// one from another, so a true flag and its matching id are kept in step only by whoever
        /// assigns them.
        /// </summary>
        private bool _couponIsValid;

        public bool couponIsValid
        {
            get { return _couponIsValid; }
            set { SetProperty(ref _couponIsValid, value); }
        }

        private bool _couponTagMistaIsValid;

        public bool couponTagMistaIsValid
        {
            get { return _couponTagMistaIsValid; }
            set { SetProperty(ref _couponTagMistaIsValid, value); }
        }

        private bool _tagIsValid;

        public bool tagIsValid
        {
            get { return _tagIsValid; }
            set { SetProperty(ref _tagIsValid, value); }
        }

        private string _idTagMistaValid;

        public string idTagMistaValid
        {
            get { return _idTagMistaValid; }
            set { SetProperty(ref _idTagMistaValid, value); }
        }

        private string _idtagIsValid;

        public string IdTagIsValid
        {
            get { return _idtagIsValid; }
            set { SetProperty(ref _idtagIsValid, value); }
        }

        /// <summary>
        /// A plain int, so zero is both the default and a possible assigned value; unlike Coo it
        /// cannot record that no value was set.
        /// </summary>
        private int _numeroDocumentoFiscal;

        public int numeroDocumentoFiscal
        {
            get { return _numeroDocumentoFiscal; }
            set { SetProperty(ref _numeroDocumentoFiscal, value); }
        }
    }
}
