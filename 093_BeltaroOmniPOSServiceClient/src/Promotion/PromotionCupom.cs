/*
 * Declares four data holders for coupon and pin-code promotion calls. None of them has any
 * behaviour beyond keeping the values that callers assign. The three attributed classes are data
 * contracts, so DataContractSerializer writes and reads only their DataMember properties. AutoDual
 * gives COM clients a generated dual interface over their public members. PromocaoCupomResult
 * carries no attributes and groups a success flag with message and id lists.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Beltaro.OmniPOS.Base.Business;
using System.ServiceModel.Channels;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Sale.Business;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Promotion
{
    /// <summary>
    /// Coupon record in which only the offer-type id, the store id and the code are required. The
    /// three int? members can be left null, which a plain int could not express.
    /// </summary>
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PromotionCupom
    {
        private int _IdPrmPromocaoTipoOferta;
        private int _IdLoja;
        private string _CodigoCupom;
        private int? _IdCrmPfj;
        /// <summary>
        /// Kept as int? here, while PromotionImprimePinCode stores its COO as a non-nullable long,
        /// so copying between the two needs a cast and a null check.
        /// </summary>
        private int? _Coo;
        private int? _IdPromocaoCupom;

        [DataMember()]
        public int IdPrmPromocaoTipoOferta
        {
            get { return _IdPrmPromocaoTipoOferta; }
            set { _IdPrmPromocaoTipoOferta = value; }
        }

        [DataMember()]
        public int IdLoja
        {
            get { return _IdLoja; }
            set { _IdLoja = value; }
        }

        [DataMember()]
        public string CodigoCupom
        {
            get { return _CodigoCupom; }
            set { _CodigoCupom = value; }
        }

        [DataMember()]
        public int? IdCrmPfj
        {
            get { return _IdCrmPfj; }
            set { _IdCrmPfj = value; }
        }

        [DataMember()]
        public int? Coo
        {
            get { return _Coo; }
            set { _Coo = value; }
        }

        [DataMember()]
        public int? IdPromocaoCupom
        {
            get { return _IdPromocaoCupom; }
            set { _IdPromocaoCupom = value; }
        }

    } 

    /// <summary>
    /// Lookup payload that pairs a coupon code with the list of active promotion ids. Unlike in
    /// PromotionCupom, IdPromocaoCupom is a plain int here, so an unset value reads as 0 rather
    /// than null.
    /// </summary>
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PromotionConsultaCupom
    {
        private string _CodigoCupom;
        /// <summary>
        /// Not initialised, so it stays null until assigned; readers must handle null as well as an
        /// empty list.
        /// </summary>
        private List<int> _IdPromocoesAtivas;
        private int _IdPromocaoCupom;

        [DataMember()]
        public string CodigoCupom
        {
            get { return _CodigoCupom; }
            set { _CodigoCupom = value; }
        }

        [DataMember()]
        public List<int> IdPromocoesAtivas
        {
            get { return _IdPromocoesAtivas; }
            set { _IdPromocoesAtivas = value; }
        }

        [DataMember()]
        public int IdPromocaoCupom
        {
            get { return _IdPromocaoCupom; }
            set { _IdPromocaoCupom = value; }
        }
    } 

    /// <summary>
    /// Print request for pin codes. Every member is a value type except the two codes, so unset
    /// numbers read as 0 and DataAtendimento reads as DateTime.MinValue.
    /// </summary>
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PromotionImprimePinCode
    {
        private int _IdPromocao;
        private int _Quantidade;
        private long _COO;
        private int _IdCrmPfj;
        private int _IdLoja;
        private int _IdTerminal;

        #region strings
        /// <summary>
        /// Text codes for store and terminal, kept alongside the numeric IdLoja and IdTerminal.
        /// Nothing here keeps the two forms consistent.
        /// </summary>
        private string _CodLoja;
        private string _CodTerminal;
        #endregion

        private DateTime _DataAtendimento;

        [DataMember()]
        public int IdPromocao
        {
            get { return _IdPromocao; }
            set { _IdPromocao = value; }
        }

        [DataMember()]
        public int Quantidade
        {
            get { return _Quantidade; }
            set { _Quantidade = value; }
        }

        [DataMember()]
        public long COO
        {
            get { return _COO; }
            set { _COO = value; }
        }

        [DataMember()]
        public int IdCrmPfj
        {
            get { return _IdCrmPfj; }
            set { _IdCrmPfj = value; }
        }

        [DataMember()]
        public int IdLoja
        {
            get { return _IdLoja; }
            set { _IdLoja = value; }
        }

        [DataMember()]
        public int IdTerminal
        {
            get { return _IdTerminal; }
            set { _IdTerminal = value; }
        }

        [DataMember()]
        public string CodLoja
        {
            get { return _CodLoja; }
            set { _CodLoja = value; }
        }

        [DataMember()]
        public string CodTerminal
        {
            get { return _CodTerminal; }
            set { _CodTerminal = value; }
        }

        [DataMember()]
        public DateTime DataAtendimento
        {
            get { return _DataAtendimento; }
            set { _DataAtendimento = value; }
        }
    }

    /// <summary>
    /// Plain result without serialization attributes. All four lists start as null, so a caller
    /// must check each one before iterating.
    /// </summary>
    public class PromocaoCupomResult
    {
        public bool Resultado { get; set; }
        public List<string> MensagemErro { get; set; }
        public string MensagemRetorno { get; set; }
        public List<int> IdPromocoesDisponiveis { get; set; }
        public List<string> PinCodes { get; set; }
        public List<int> IdPromocoesTagsDisponiveis { get; set; }
    }
}
