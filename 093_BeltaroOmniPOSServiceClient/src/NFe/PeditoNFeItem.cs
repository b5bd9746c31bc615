/*
 * Holds one line item of a PedidoNFe, the element type of PedidoNFe.PedidoNFItem_LISTA, as private
 * fields behind plain get/set properties that store values unchanged. ID_PedidoNFItem and
 * ID_PedidoNF carry no [DataMember], while every other property does. ID_PedidoNF starts at 0, and
 * nothing here fills it from the parent, so the link to the header is only what a caller assigns.
 * Nullable members keep "not supplied" apart from zero, and the related-item list stays null until
 * assigned.
 */
using System.Runtime.Serialization;
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using System.Net.Http;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    /// <summary>
    /// Unlike PedidoNFe, this class has no [DataContract] or COM class-interface attribute.
    /// </summary>
    public class PeditoNFeItem
    {
        private long _ID_PedidoNFItem;
        /// <summary>
        /// The explicit initializer gives 0, the same value a long field gets by default.
        /// </summary>
        private long _ID_PedidoNF = 0;
        private byte _ID_ORIGEM_MERCADORIA;
        private short? _ID_CLASSIF_FISCAL;
        private string _COD_CLASSIF_FISCAL;
        private string _COD_EX_TIPI;
        private short? _ID_CLASSIFICACAO_SERVICO;
        private int? _ID_OPERACAO_FINALIDADE;
        private int? _EX_ID_BELTARO_ORIGEM;
        private short? _ID_FINALIDADE_ITEM;
        private string _COD_ITEM_FISCAL;
        private string _DESC_ITEM_FISCAL;
        private string _GTIN;
        /// <summary>
        /// Quantity is a non-nullable decimal, so an unset item reads 0, and a fractional quantity
        /// such as 1.5 is held exactly.
        /// </summary>
        private decimal _QTDE_ITEM;
        private string _UNIDADE_MEDIDA;
        /// <summary>
        /// The nullable amounts keep null apart from 0. Nothing here multiplies QTDE_ITEM by
        /// VALOR_ITEM or applies the discount and surcharge.
        /// </summary>
        private decimal? _VALOR_ITEM;
        private decimal? _VALOR_DESCONTO_ITEM;
        private decimal? _VALOR_ACRESCIMO_ITEM;
        /// <summary>
        /// These plain bools read false until set, and false is also what an unset flag carries.
        /// </summary>
        private bool _INDICA_TOTAL_NF;
        private bool _INDICA_FINANCEIRO;
        private short? _ID_UNIDADE_MEDIDA;
        /// <summary>
        /// Nullable&lt;decimal&gt; is the same type as decimal?, which is how the properties below
        /// expose these weights.
        /// </summary>
        private Nullable<decimal> _PESO_BRUTO;
        private Nullable<decimal> _PESO_LIQUIDO;
        private int _EX_ID_SKU_ORIGEM;
        private bool _INDICA_CONSUMO_FINAL;

        /// <summary>
        /// This list is never created here, so it stays null until a caller assigns one.
        /// </summary>
        private ObservableCollection<PedidoNFItemRelacionado> _PedidoNFItemRelacionado_LISTA;

        public long ID_PedidoNFItem
        {
            get { return _ID_PedidoNFItem; }
            set { _ID_PedidoNFItem = value; }
        }
        public long ID_PedidoNF
        {
            get { return _ID_PedidoNF; }
            set { _ID_PedidoNF = value; }
        }

        [DataMember()]
        public byte ID_ORIGEM_MERCADORIA
        {
            get { return _ID_ORIGEM_MERCADORIA; }
            set { _ID_ORIGEM_MERCADORIA = value; }
        }
        [DataMember()]
        public short? ID_CLASSIF_FISCAL
        {
            get { return _ID_CLASSIF_FISCAL; }
            set { _ID_CLASSIF_FISCAL = value; }
        }
        [DataMember()]
        public string COD_CLASSIF_FISCAL
        {
            get { return _COD_CLASSIF_FISCAL; }
            set { _COD_CLASSIF_FISCAL = value; }
        }
        [DataMember()]
        public string COD_EX_TIPI
        {
            get { return _COD_EX_TIPI; }
            set { _COD_EX_TIPI = value; }
        }
        [DataMember()]
        public short? ID_CLASSIFICACAO_SERVICO
        {
            get { return _ID_CLASSIFICACAO_SERVICO; }
            set { _ID_CLASSIFICACAO_SERVICO = value; }
        }
        [DataMember()]
        public int? ID_OPERACAO_FINALIDADE
        {
            get { return _ID_OPERACAO_FINALIDADE; }
            set { _ID_OPERACAO_FINALIDADE = value; }
        }
        [DataMember()]
        public int? EX_ID_BELTARO_ORIGEM
        {
            get { return _EX_ID_BELTARO_ORIGEM; }
            set { _EX_ID_BELTARO_ORIGEM = value; }
        }
        [DataMember()]
        public short? ID_FINALIDADE_ITEM
        {
            get { return _ID_FINALIDADE_ITEM; }
            set { _ID_FINALIDADE_ITEM = value; }
        }
        [DataMember()]
        public string COD_ITEM_FISCAL
        {
            get { return _COD_ITEM_FISCAL; }
            set { _COD_ITEM_FISCAL = value; }
        }
        [DataMember()]
        public string DESC_ITEM_FISCAL
        {
            get { return _DESC_ITEM_FISCAL; }
            set { _DESC_ITEM_FISCAL = value; }
        }
        [DataMember()]
        public string GTIN
        {
            get { return _GTIN; }
            set { _GTIN = value; }
        }
        [DataMember()]
        public decimal QTDE_ITEM
        {
            get { return _QTDE_ITEM; }
            set { _QTDE_ITEM = value; }
        }
        [DataMember()]
        public string UNIDADE_MEDIDA
        {
            get { return _UNIDADE_MEDIDA; }
            set { _UNIDADE_MEDIDA = value; }
        }
        [DataMember()]
        public decimal? VALOR_ITEM
        {
            get { return _VALOR_ITEM; }
            set { _VALOR_ITEM = value; }
        }
        [DataMember()]
        public decimal? VALOR_DESCONTO_ITEM
        {
            get { return _VALOR_DESCONTO_ITEM; }
            set { _VALOR_DESCONTO_ITEM = value; }
        }
        [DataMember()]
        public decimal? VALOR_ACRESCIMO_ITEM
        {
            get { return _VALOR_ACRESCIMO_ITEM; }
            set { _VALOR_ACRESCIMO_ITEM = value; }
        }
        [DataMember()]
        public bool INDICA_TOTAL_NF
        {
            get { return _INDICA_TOTAL_NF; }
            set { _INDICA_TOTAL_NF = value; }
        }
        [DataMember()]
        public bool INDICA_FINANCEIRO
        {
            get { return _INDICA_FINANCEIRO; }
            set { _INDICA_FINANCEIRO = value; }
        }
        [DataMember()]
        public short? ID_UNIDADE_MEDIDA
        {
            get { return _ID_UNIDADE_MEDIDA; }
            set { _ID_UNIDADE_MEDIDA = value; }
        }
        /// <summary>
        /// This item weight is independent of the header PESO_BRUTO on PedidoNFe, and nothing adds
        /// it there.
        /// </summary>
        [DataMember()]
        public decimal? PESO_BRUTO
        {
            get { return _PESO_BRUTO; }
            set { _PESO_BRUTO = value; }
        }
        [DataMember()]
        public decimal? PESO_LIQUIDO
        {
            get { return _PESO_LIQUIDO; }
            set { _PESO_LIQUIDO = value; }
        }
        /// <summary>
        /// Non-nullable int, so an unset SKU reads 0. The int? EX_ID_BELTARO_ORIGEM above, by
        /// contrast, can be null.
        /// </summary>
        [DataMember()]
        public int EX_ID_SKU_ORIGEM
        {
            get { return _EX_ID_SKU_ORIGEM; }
            set { _EX_ID_SKU_ORIGEM = value; }
        }

        /// <summary>
        /// This is independent of IndicaConsumoFinal on the PedidoNFe header, and no code here
        /// keeps the two equal.
        /// </summary>
        [DataMember()]
        public bool INDICA_CONSUMO_FINAL
        {
            get { return _INDICA_CONSUMO_FINAL; }
            set { _INDICA_CONSUMO_FINAL = value; }
        }

        /// <summary>
        /// Replacing this list through the setter raises no notification. Only edits made inside
        /// the assigned instance raise its CollectionChanged.
        /// </summary>
        [DataMember()]
        public ObservableCollection<PedidoNFItemRelacionado> PedidoNFItemRelacionado_LISTA
        {
            get { return _PedidoNFItemRelacionado_LISTA; }
            set { _PedidoNFItemRelacionado_LISTA = value; }
        }
    }
}
