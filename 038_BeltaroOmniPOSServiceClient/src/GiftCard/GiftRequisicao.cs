/*
 * Builds the request body that GiftWebAPI.TransacaoGiftCard posts: store, card, amount, PIN,
 * transaction and NSU fields, plus a list of GiftDadoAdicional entries. The constructor creates
 * the list, so AddGiftDadoAdicional, GiftDadoAdicionalCount and GetGiftDadoAdicional work on a new
 * instance straight away. Because the generic list is hidden from COM, COM callers reach its
 * entries through those three members, using 1-based positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Beltaro.OmniPOS.ServiceClient.GiftCard;

namespace Beltaro.OmniPOS.ServiceClient.GiftCard
{
    /// <summary>
    /// Define a requisição para um serviço Gift Card
    /// </summary>
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.GiftCard.GiftRequisicao")]
    public class GiftRequisicao
    {
        /// <summary>
        /// Creating the list here lets callers use Add and Get without assigning a list first. A
        /// serializer that skips constructors, such as DataContractSerializer, leaves the list null
        /// when the payload has no such member.
        /// </summary>
        public GiftRequisicao()
        {
            GiftDadoAdicionalList = new List<GiftDadoAdicional>();
        }

        #region GiftRequisicao Members (Variables)
        private int _TipoRequisicao;
        private string _CnpjLoja;
        private string _NumeroCartao;
        private decimal _Valor;
        private string _Pin;
        private string _CodigoTransacao;
        private DateTime _DataHoraTransacao;
        private string _TipoOperacao;
        private string _TipoCartao;
        private string _ProtocoloOffline;
        private string _Nsu;
        private string _NsuHost;
        private int _TipoRequisicaoOriginal;
        private string _NumeroCartaoCompleto;
        private int _IdVendedor;
        private string _IdAtendimento;
        private List<GiftDadoAdicional> _GiftDadoAdicionalList;
        #endregion

        #region GiftRequisicao Members (Properties)
        [DataMember]
        public int TipoRequisicao
        {
            get { return _TipoRequisicao; }
            set { _TipoRequisicao = value; }
        }

        [DataMember]
        public string CnpjLoja
        {
            get { return _CnpjLoja; }
            set { _CnpjLoja = value; }
        }

        [DataMember]
        public string NumeroCartao
        {
            get { return _NumeroCartao; }
            set { _NumeroCartao = value; }
        }

        [DataMember]
        public decimal Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }

        [DataMember]
        public string Pin
        {
            get { return _Pin; }
            set { _Pin = value; }
        }

        [DataMember]
        public string CodigoTransacao
        {
            get { return _CodigoTransacao; }
            set { _CodigoTransacao = value; }
        }

        [DataMember]
        public DateTime DataHoraTransacao
        {
            get { return _DataHoraTransacao; }
            set { _DataHoraTransacao = value; }
        }

        [DataMember]
        public string TipoOperacao
        {
            get { return _TipoOperacao; }
            set { _TipoOperacao = value; }
        }

        [DataMember]
        public string TipoCartao
        {
            get { return _TipoCartao; }
            set { _TipoCartao = value; }
        }

        [DataMember]
        public string ProtocoloOffline
        {
            get { return _ProtocoloOffline; }
            set { _ProtocoloOffline = value; }
        }

        [DataMember]
        public string Nsu
        {
            get { return _Nsu; }
            set { _Nsu = value; }
        }

        [DataMember]
        public string NsuHost
        {
            get { return _NsuHost; }
            set { _NsuHost = value; }
        }

        [DataMember]
        public int TipoRequisicaoOriginal
        {
            get { return _TipoRequisicaoOriginal; }
            set { _TipoRequisicaoOriginal = value; }
        }

        [DataMember]
        public string NumeroCartaoCompleto
        {
            get { return _NumeroCartaoCompleto; }
            set { _NumeroCartaoCompleto = value; }
        }

        [DataMember]
        public int IdVendedor
        {
            get { return _IdVendedor; }
            set { _IdVendedor = value; }
        }

        [DataMember]
        public string IdAtendimento
        {
            get { return _IdAtendimento; }
            set { _IdAtendimento = value; }
        }

        /// <summary>
        /// Hidden from COM because generic lists cannot cross the AutoDual interface. If the setter
        /// replaces the list with null, AddGiftDadoAdicional throws NullReferenceException, and
        /// GiftDadoAdicionalCount and GetGiftDadoAdicional throw ArgumentNullException from LINQ.
        /// </summary>
        [DataMember]
        [ComVisible(false)]
        public List<GiftDadoAdicional> GiftDadoAdicionalList
        {
            get { return _GiftDadoAdicionalList; }
            set { _GiftDadoAdicionalList = value; }
        }

        /// <summary>
        /// This is not a DataMember, so it is never serialized and is computed on each read. The
        /// LINQ Count() it calls returns the list's own Count for a List.
        /// </summary>
        public int GiftDadoAdicionalCount
        {
            get { return GiftDadoAdicionalList.Count(); }
        }



        #endregion



        #region GiftRequisicao Members (Method)
        /// <summary>
        /// Always returns true. Null and duplicate entries are appended as given, with no check.
        /// </summary>
        public bool AddGiftDadoAdicional(GiftDadoAdicional source)
        {
            GiftDadoAdicionalList.Add(source);
            return true;
        }

        /// <summary>
        /// The index is 1-based: with three entries, index 1 returns the first and index 3 the
        /// last, while 0 or 4 throws ArgumentOutOfRangeException. ToList copies the whole list on
        /// every call, so a loop over n entries makes n copies.
        /// </summary>
        public GiftDadoAdicional GetGiftDadoAdicional(int index)
        {
            return GiftDadoAdicionalList.ToList()[index - 1];
        }
        #endregion
    }
}
