/*
 * Holds one header row of the W_ETL_LOJA_COMPRA view as an entity. Its properties validate and
 * raise change notices, each column property has a visual state rule, and a child list holds
 * wLojaCompraProduto rows linked on Pedido. CreateMetaDataMaps tells the data layer which view
 * column feeds each property. FillDetails loads the children by querying for a matching Pedido.
 * AdjustHierarchyForSaving links unlinked child entries in a ChangeSet back to this header before
 * a save. OnSearching rewrites header queries, and when an Exporting search with CARGA false is
 * present it keeps only orders listed in LJ_ETL_REPOSITORIO under COMPRAS.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Marks the class as a publication view with IsUpdatable false. Its PrimaryKeys list names the
    /// five W_ETL_LOJA_COMPRA key columns plus COMPRAS.PEDIDO, which is the publication key of
    /// FiltroRep. The CompositionHierarchy entry names the same parent and child pair that
    /// FillDetails and AdjustHierarchyForSaving wire together. The injected GetIdentity snippet
    /// turns null into an empty string for the same four string keys whose getters below do the
    /// same, so identities are built from empty strings rather than nulls.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "W_ETL_LOJA_COMPRA.CODIGO_FILIAL,W_ETL_LOJA_COMPRA.CODIGO_FILIAL_ENTREGA,W_ETL_LOJA_COMPRA.EMISSAO,W_ETL_LOJA_COMPRA.EMPRESA,W_ETL_LOJA_COMPRA.PEDIDO,COMPRAS.PEDIDO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexLojaComprasDomainService:LxStatusCompra];CompositionHierarchy[wLojaCompra,wLojaCompra.wLojaCompraProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_LOJA_COMPRA];EdmParentEntityName[];IsIQueryable[true]")] 
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "wLojaCompra")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_codigoFilialEntrega == null) _codigoFilialEntrega =  String.Empty;
            if (_pedido == null) _pedido =  String.Empty;
            if (_filtroRep == null) _filtroRep =  String.Empty;")]
    public class wLojaCompra : Beltaro.Data.Entity
    {
        #region Propriedades

        /// <summary>
        /// An optional string with a 6-character cap from the length attribute. Its setter shows
        /// the pattern that every other column property repeats: skip when the value is unchanged,
        /// validate the incoming value, raise the changing notice, store the value, then raise the
        /// changed notice. Unlike the key strings, its getter returns the field as stored, so it
        /// can return null.
        /// </summary>
        private string _CodClifor;
        /// <summary>
        /// Campo de relacionamento backoffice
        /// </summary>
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.COD_CLIFOR]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodClifor", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Cod Clifor", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.COD_CLIFOR")]
        public string CodClifor
        {
            get
            {
                return this._CodClifor;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string read
                // from a second query, such as "A1" over "A1", runs no validation and raises no
                // events. Null and "" are different values here, so switching between them counts
                // as a change.
                if ((this._CodClifor != value))
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one. If the call throws, the later lines do not run, so the field keeps its
                    // old value and no change notice goes out.
                    this.ValidateProperty("CodClifor", value);
                    // The changing notice goes out before the store and the changed notice after
                    // it. Handlers of the first still read the old value and handlers of the
                    // second read the new one. Moving the assignment would make both see the same
                    // value.
                    this.RaiseDataMemberChanging("CodClifor");
                    this._CodClifor = value;
                    this.RaiseDataMemberChanged("CodClifor");
                }
            }
        }

        /// <summary>
        /// An optional code with a 25-character cap. It has the same guarded setter and plain
        /// getter as CodClifor, so a stored null is returned unchanged.
        /// </summary>
        private string _CodigoClienteFornecedor;
        /// <summary>
        /// Campo de relacionamento FRANQUIA
        /// </summary>
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.CODIGO_CLIENTE_FORNECEDOR]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodigoClienteFornecedor", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Codigo Cliente Fornecedor", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.CODIGO_CLIENTE_FORNECEDOR")]
        public string CodigoClienteFornecedor
        {
            get
            {
                return this._CodigoClienteFornecedor;
            }
            set
            {
                if ((this._CodigoClienteFornecedor != value))
                {
                    this.ValidateProperty("CodigoClienteFornecedor", value);
                    this.RaiseDataMemberChanging("CodigoClienteFornecedor");
                    this._CodigoClienteFornecedor = value;
                    this.RaiseDataMemberChanged("CodigoClienteFornecedor");
                }
            }
        }

        /// <summary>
        /// The first key part. It carries the Key attribute, is marked IsKey in CreateMetaDataMaps,
        /// is required, and is capped at 6 characters. Together with CodigoFilialEntrega, Emissao,
        /// Empresa, Pedido and FiltroRep it forms the six-part key named in the class attribute.
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// Campo de relacionamento BASE
        /// PartOfPrimaryKey = True
        /// </summary>
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.CODIGO_FILIAL]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Codigo Filial", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                // Normalises the backing field on read. When the check passes, the getter writes
                // string.Empty straight into the field and bypasses the setter, so no validation
                // or change notice fires. A row loaded with a null CODIGO_FILIAL therefore reads
                // back as "" and matches other rows that also hold "". The first read alters the
                // field without any notification.
                if (ObjectExtension.IsNullOrEmpty(this._CodigoFilial))
                {
                    this._CodigoFilial = string.Empty;
                }
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    // The setter itself stores null or "" without substituting anything, and a
                    // later read turns null into "". Because the comparison uses the raw field,
                    // assigning "" while the field still holds null counts as a change and raises
                    // both notices.
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// The second string key part, capped at 6 characters. The Key attribute, the class
        /// PrimaryKeys list and the IsKey map all treat it as a key.
        /// </summary>
        private string _CodigoFilialEntrega;
        /// <summary>
        /// Campo de relacionamento FIL_ENTREGA
        /// </summary>
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.CODIGO_FILIAL_ENTREGA]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodigoFilialEntrega", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Codigo Filial Entrega", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.CODIGO_FILIAL_ENTREGA")]
        public string CodigoFilialEntrega
        {
            get
            {
                // Uses the same read-time defaulting as CodigoFilial: a null field becomes "" on
                // first read, and no notice is raised.
                if (ObjectExtension.IsNullOrEmpty(this._CodigoFilialEntrega))
                {
                    this._CodigoFilialEntrega = string.Empty;
                }
                return this._CodigoFilialEntrega;
            }
            set
            {
                if ((this._CodigoFilialEntrega != value))
                {
                    this.ValidateProperty("CodigoFilialEntrega", value);
                    this.RaiseDataMemberChanging("CodigoFilialEntrega");
                    this._CodigoFilialEntrega = value;
                    this.RaiseDataMemberChanged("CodigoFilialEntrega");
                }
            }
        }

        /// <summary>
        /// An optional 14-character code, read and written like CodClifor, so its getter can return
        /// null.
        /// </summary>
        private string _CodigoFilialFranqueador;
        /// <summary>
        /// Campo de relacionamento FRANQUIA
        /// </summary>
        [FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.CODIGO_FILIAL_FRANQUEADOR]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodigoFilialFranqueador", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Codigo Filial Franqueador", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroStringLength(14)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.CODIGO_FILIAL_FRANQUEADOR")]
        public string CodigoFilialFranqueador
        {
            get
            {
                return this._CodigoFilialFranqueador;
            }
            set
            {
                if ((this._CodigoFilialFranqueador != value))
                {
                    this.ValidateProperty("CodigoFilialFranqueador", value);
                    this.RaiseDataMemberChanging("CodigoFilialFranqueador");
                    this._CodigoFilialFranqueador = value;
                    this.RaiseDataMemberChanged("CodigoFilialFranqueador");
                }
            }
        }

        /// <summary>
        /// A nullable date. The DataFormatString "d" is the .NET short date pattern, so only the
        /// date part is shown even when a time of day is stored.
        /// </summary>
        private System.Nullable<System.DateTime> _ConfirmacaoFornecedor;
        /// <summary>
        /// Campo de relacionamento FRANQUIA
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.CONFIRMACAO_FORNECEDOR]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "ConfirmacaoFornecedor", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Confirmacao Fornecedor", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.CONFIRMACAO_FORNECEDOR")]
        public System.Nullable<System.DateTime> ConfirmacaoFornecedor
        {
            get
            {
                return this._ConfirmacaoFornecedor;
            }
            set
            {
                // This is a lifted comparison on DateTime?. Two nulls are equal, so the setter
                // body is skipped. Null against a date counts as a change. Two dates compare by
                // ticks, so storing 10:00 over the same 10:00 does nothing, while clearing the
                // value to null raises both notices.
                if ((this._ConfirmacaoFornecedor != value))
                {
                    this.ValidateProperty("ConfirmacaoFornecedor", value);
                    this.RaiseDataMemberChanging("ConfirmacaoFornecedor");
                    this._ConfirmacaoFornecedor = value;
                    this.RaiseDataMemberChanged("ConfirmacaoFornecedor");
                }
            }
        }

        /// <summary>
        /// Another optional date with the "d" format. The nested rule class also has a member named
        /// DataParaTransferencia, but that member holds a VisualStateRule, not a date.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// Campo de relacionamento FRANQUIA
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.DATA_PARA_TRANSFERENCIA]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Data Para Transferencia", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// A nullable decimal shown with format N5, which .NET numeric formatting renders with five
        /// decimal places. For example, 12.5 appears as 12.50000 under the invariant culture.
        /// </summary>
        private System.Nullable<decimal> _Desconto;
        /// <summary>
        /// Campo de relacionamento BASE
        /// </summary>
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.DESCONTO]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Desconto", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Desconto", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.DESCONTO")]
        public System.Nullable<decimal> Desconto
        {
            get
            {
                return this._Desconto;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 2.5 stored, assigning 2.50
                // compares equal, so the setter does nothing and the field keeps its original
                // scale. Null against any number, including 0, counts as a change.
                if ((this._Desconto != value))
                {
                    this.ValidateProperty("Desconto", value);
                    this.RaiseDataMemberChanging("Desconto");
                    this._Desconto = value;
                    this.RaiseDataMemberChanged("Desconto");
                }
            }
        }

        /// <summary>
        /// Optional text with a 40-character cap. Its Display Order is 9 while Desconto, declared
        /// before it, has 10. Fields generated in Order therefore show this one first, and no field
        /// here uses Order 8.
        /// </summary>
        private string _DescPagamento;
        /// <summary>
        /// Campo de relacionamento BASE
        /// </summary>
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.DESC_PAGAMENTO]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescPagamento", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Desc Pagamento", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.DESC_PAGAMENTO")]
        public string DescPagamento
        {
            get
            {
                return this._DescPagamento;
            }
            set
            {
                if ((this._DescPagamento != value))
                {
                    this.ValidateProperty("DescPagamento", value);
                    this.RaiseDataMemberChanging("DescPagamento");
                    this._DescPagamento = value;
                    this.RaiseDataMemberChanged("DescPagamento");
                }
            }
        }

        /// <summary>
        /// A non-nullable key date, so an unset header holds DateTime.MinValue rather than null.
        /// OnAfterAdd does not assign it, so a new header keeps that value until something sets it.
        /// </summary>
        private System.DateTime _Emissao;
        /// <summary>
        /// Campo de relacionamento BASE
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.EMISSAO]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Emissao", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.EMISSAO")]
        public System.DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                // DateTime != compares ticks and ignores Kind. Assigning a Utc value with the same
                // ticks as a stored Local value raises nothing, and the stored Kind stays as it
                // was.
                if ((this._Emissao != value))
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        /// <summary>
        /// The integer key part, which its summary also lists in two alternate indexes. It stays 0
        /// until assigned. OnAfterAdd fills it with a random non-negative number. Of the six fields
        /// flagged IsAutomaticSequency[true] in their metadata strings, it is the only one that any
        /// method in this class assigns.
        /// </summary>
        private int _Empresa;
        /// <summary>
        /// Campo de relacionamento BASE
        /// PartOfPrimaryKey = True
        ///PartOfIndex=AK_W_ETL_LOJA_COMPRA_EMISSAO;1
        ///PartOfIndex=AK_W_ETL_LOJA_COMPRA_PEDIDO;1
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.EMPRESA]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Empresa", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Empresa", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.EMPRESA")]
        public int Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                // This is a plain int comparison, so assigning 0 to a fresh header, whose field is
                // already 0, raises nothing.
                if ((this._Empresa != value))
                {
                    this.ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }

        /// <summary>
        /// An optional decimal with format N5, compared and stored the same way as Desconto.
        /// </summary>
        private System.Nullable<decimal> _Encargo;
        /// <summary>
        /// Campo de relacionamento BASE
        /// </summary>
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.ENCARGO]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Encargo", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Encargo", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.ENCARGO")]
        public System.Nullable<decimal> Encargo
        {
            get
            {
                return this._Encargo;
            }
            set
            {
                if ((this._Encargo != value))
                {
                    this.ValidateProperty("Encargo", value);
                    this.RaiseDataMemberChanging("Encargo");
                    this._Encargo = value;
                    this.RaiseDataMemberChanged("Encargo");
                }
            }
        }

        /// <summary>
        /// A nullable byte, so it holds 0 to 255 or null. A caller holding an int must cast it, and
        /// an unchecked cast of 300 would store 44.
        /// </summary>
        private System.Nullable<byte> _LxTipoCompra;
        /// <summary>
        /// Campo de relacionamento BASE
        /// </summary>
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.LX_TIPO_COMPRA]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LxTipoCompra", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Lx Tipo Compra", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.LX_TIPO_COMPRA")]
        public System.Nullable<byte> LxTipoCompra
        {
            get
            {
                return this._LxTipoCompra;
            }
            set
            {
                if ((this._LxTipoCompra != value))
                {
                    this.ValidateProperty("LxTipoCompra", value);
                    this.RaiseDataMemberChanging("LxTipoCompra");
                    this._LxTipoCompra = value;
                    this.RaiseDataMemberChanged("LxTipoCompra");
                }
            }
        }

        /// <summary>
        /// A required key part capped at 8 characters, and the only link to the children. The
        /// Association attribute, FillDetails and AdjustHierarchyForSaving all match child rows on
        /// Pedido alone. Children whose other key parts differ from this header's are still
        /// attached when their Pedido matches.
        /// </summary>
        private string _Pedido;
        /// <summary>
        /// Campo de relacionamento BASE
        /// PartOfPrimaryKey = True
        ///PartOfIndex=AK_W_ETL_LOJA_COMPRA_PEDIDO;2
        /// </summary>
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.PEDIDO]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Pedido", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.BeltaroStringLength(8)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.PEDIDO")]
        public string Pedido
        {
            get
            {
                // Uses the same read-time defaulting as the other string keys. FillDetails reads
                // this getter inside its query filter, so a header whose field is null filters its
                // children on "" rather than on null.
                if (ObjectExtension.IsNullOrEmpty(this._Pedido))
                {
                    this._Pedido = string.Empty;
                }
                return this._Pedido;
            }
            set
            {
                // Changing Pedido after FillDetails has run neither reloads nor relinks
                // wLojaCompraProdutoList. The list keeps the children matched under the old value
                // until FillDetails runs again.
                if ((this._Pedido != value))
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

        /// <summary>
        /// Optional text with a 20-character cap, read and written like CodClifor.
        /// </summary>
        private string _PedidoFornecedor;
        /// <summary>
        /// Campo de relacionamento BASE
        /// </summary>
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.PEDIDO_FORNECEDOR]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "PedidoFornecedor", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Pedido Fornecedor", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.PEDIDO_FORNECEDOR")]
        public string PedidoFornecedor
        {
            get
            {
                return this._PedidoFornecedor;
            }
            set
            {
                if ((this._PedidoFornecedor != value))
                {
                    this.ValidateProperty("PedidoFornecedor", value);
                    this.RaiseDataMemberChanging("PedidoFornecedor");
                    this._PedidoFornecedor = value;
                    this.RaiseDataMemberChanged("PedidoFornecedor");
                }
            }
        }

        /// <summary>
        /// A nullable decimal with format N3, three decimal places, so 4 is shown as 4.000.
        /// </summary>
        private System.Nullable<decimal> _QtdeEntregar;
        /// <summary>
        /// Campo de relacionamento FRANQUIA
        /// </summary>
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.QTDE_ENTREGAR]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeEntregar", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Qtde Entregar", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.QTDE_ENTREGAR")]
        public System.Nullable<decimal> QtdeEntregar
        {
            get
            {
                return this._QtdeEntregar;
            }
            set
            {
                if ((this._QtdeEntregar != value))
                {
                    this.ValidateProperty("QtdeEntregar", value);
                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }

        /// <summary>
        /// An optional quantity with format N3. Nothing in this class derives it from QtdeEntregar
        /// or checks one against the other; each is stored on its own.
        /// </summary>
        private System.Nullable<decimal> _QtdeOriginal;
        /// <summary>
        /// Campo de relacionamento FRANQUIA
        /// </summary>
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.QTDE_ORIGINAL]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeOriginal", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Qtde Original", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.QTDE_ORIGINAL")]
        public System.Nullable<decimal> QtdeOriginal
        {
            get
            {
                return this._QtdeOriginal;
            }
            set
            {
                if ((this._QtdeOriginal != value))
                {
                    this.ValidateProperty("QtdeOriginal", value);
                    this.RaiseDataMemberChanging("QtdeOriginal");
                    this._QtdeOriginal = value;
                    this.RaiseDataMemberChanged("QtdeOriginal");
                }
            }
        }

        /// <summary>
        /// A nullable int with no display format. Zero and null are distinct here, so switching
        /// between them raises the change notices.
        /// </summary>
        private System.Nullable<int> _QtdeParcelas;
        /// <summary>
        /// Campo de relacionamento BASE
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.QTDE_PARCELAS]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeParcelas", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Qtde Parcelas", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.QTDE_PARCELAS")]
        public System.Nullable<int> QtdeParcelas
        {
            get
            {
                return this._QtdeParcelas;
            }
            set
            {
                if ((this._QtdeParcelas != value))
                {
                    this.ValidateProperty("QtdeParcelas", value);
                    this.RaiseDataMemberChanging("QtdeParcelas");
                    this._QtdeParcelas = value;
                    this.RaiseDataMemberChanged("QtdeParcelas");
                }
            }
        }

        /// <summary>
        /// An optional decimal with format N5. It is stored independently of QtdeEntregar, and no
        /// code here computes one from the other.
        /// </summary>
        private System.Nullable<decimal> _ValorEntregar;
        /// <summary>
        /// Campo de relacionamento BASE
        /// </summary>
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.VALOR_ENTREGAR]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "ValorEntregar", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Valor Entregar", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.VALOR_ENTREGAR")]
        public System.Nullable<decimal> ValorEntregar
        {
            get
            {
                return this._ValorEntregar;
            }
            set
            {
                if ((this._ValorEntregar != value))
                {
                    this.ValidateProperty("ValorEntregar", value);
                    this.RaiseDataMemberChanging("ValorEntregar");
                    this._ValorEntregar = value;
                    this.RaiseDataMemberChanged("ValorEntregar");
                }
            }
        }

        /// <summary>
        /// The last of the mapped view columns. Like the other decimals it compares by value, so 10
        /// and 10.00 count as equal and the setter skips.
        /// </summary>
        private System.Nullable<decimal> _ValorOriginal;
        /// <summary>
        /// Campo de relacionamento BASE
        /// </summary>
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA.VALOR_ORIGINAL]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "ValorOriginal", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Valor Original", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(EdmKey = "W_ETL_LOJA_COMPRA.VALOR_ORIGINAL")]
        public System.Nullable<decimal> ValorOriginal
        {
            get
            {
                return this._ValorOriginal;
            }
            set
            {
                if ((this._ValorOriginal != value))
                {
                    this.ValidateProperty("ValorOriginal", value);
                    this.RaiseDataMemberChanging("ValorOriginal");
                    this._ValorOriginal = value;
                    this.RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }

        /// <summary>
        /// A required string whose publication key is the literal "COMPRAS" rather than a view
        /// column. CreateMetaDataMaps does not map it. It has an empty display name and Order 0.
        /// Its getter applies no defaulting, so it can return null. OnSearching joins on it against
        /// the repository TABELA value.
        /// </summary>
        private string _TabelaRep;
        /// <summary>
        /// Campo de relacionamento BASE
        /// </summary>
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COMPRAS']")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(EdmKey = "\"COMPRAS\"")]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// A key part read from COMPRAS.PEDIDO, the extra key in the class PrimaryKeys list.
        /// CreateMetaDataMaps does not map it. OnSearching joins on it against the repository
        /// FILTRO value.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// Campo de relacionamento BASE
        /// </summary>
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[COMPRAS.PEDIDO]")] 
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Filtro Rep", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [RoundtripOriginalAttribute]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(EdmKey = "COMPRAS.PEDIDO")]
        public string FiltroRep
        {
            get
            {
                // Turns null into "" on read without raising any notice, matching the injected
                // client-side snippet for the same field.
                if (ObjectExtension.IsNullOrEmpty(this._FiltroRep))
                {
                    this._FiltroRep = string.Empty;
                }
                return this._FiltroRep;
            }
            set
            {
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// The backing store for the children. It may hold a List from the getter, an array from
        /// FillDetails, or a List from AdjustHierarchyForSaving. Code using it must therefore treat
        /// it only as an IEnumerable and must not cast it to one collection type.
        /// </summary>
        private IEnumerable<wLojaCompraProduto> _wLojaCompraProdutoList;
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ServiceModel.DomainServices.Server.Include()]
        [global::System.ComponentModel.DataAnnotations.Composition()]
        [global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.Association("FK_wLojaCompra_wLojaCompraProduto", "Pedido", "Pedido", IsForeignKey = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "wLojaCompraProdutoList", EmitDefaultValue = true)]
        public IEnumerable<wLojaCompraProduto> wLojaCompraProdutoList
        {
            get
            {
                // Because the field is created on demand, the property never returns null when
                // read, so the Count() call in AdjustHierarchyForSaving always runs on a real
                // sequence. The first read creates and keeps an empty List.
                if (this._wLojaCompraProdutoList == null)
                {
                    this._wLojaCompraProdutoList = new List<wLojaCompraProduto>();
                }
                return this._wLojaCompraProdutoList;
            }
            set
            {
                // Interface-typed values compare by reference, so assigning a new array with the
                // same children still counts as a change. The setter raises only
                // RaisePropertyChanged and skips validation and the data member notices that the
                // column properties use.
                if ((this._wLojaCompraProdutoList != value))
                {
                    this._wLojaCompraProdutoList = value;
                    this.RaisePropertyChanged("wLojaCompraProdutoList");
                }
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Builds the column map that the data layer uses to read this entity. It takes the base
        /// class list, finds or adds the W_ETL_LOJA_COMPRA entry, and appends one property map per
        /// view column to that entry. Every call appends the twenty maps again to whatever entry it
        /// finds or creates.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData POS9508_W_ETL_LOJA_COMPRA;
            // Starting from the base class list keeps any entries the base registered; this method
            // only adds to that list.
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // Matches on the qualified entity set name string. FirstOrDefault gives null when the
            // base list has no entry for this set, which sends control into the creation branch.
            POS9508_W_ETL_LOJA_COMPRA = result.Where(e => e.QualifiedEntitySetName == "POS9508.W_ETL_LOJA_COMPRA").FirstOrDefault();
            if (POS9508_W_ETL_LOJA_COMPRA == null)
            {
                // A new entry sets CheckExistence to false and points EdmEntityType at the
                // W_ETL_LOJA_COMPRA type. It is added to the result before the maps are appended,
                // and because the local holds the same reference, the appends below still reach
                // the entry in the list.
                POS9508_W_ETL_LOJA_COMPRA = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.W_ETL_LOJA_COMPRA), QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA" };
                result.Add(POS9508_W_ETL_LOJA_COMPRA);
            }
            // The five key columns are marked IsKey with an empty TargetKeyName, and they match
            // the five view columns in the class PrimaryKeys list. Source is the property name and
            // Target the view column, for example Pedido to PEDIDO.
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pedido", Target = "PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Empresa", Target = "EMPRESA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            // Non-key maps do not set TargetKeyName. IsFK is false in every map here, so none of
            // these columns is declared a foreign key.
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Encargo", Target = "ENCARGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Desconto", Target = "DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodClifor", Target = "COD_CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeOriginal", Target = "QTDE_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeParcelas", Target = "QTDE_PARCELAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescPagamento", Target = "DESC_PAGAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxTipoCompra", Target = "LX_TIPO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorEntregar", Target = "VALOR_ENTREGAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorOriginal", Target = "VALOR_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PedidoFornecedor", Target = "PEDIDO_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilialEntrega", Target = "CODIGO_FILIAL_ENTREGA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ConfirmacaoFornecedor", Target = "CONFIRMACAO_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoClienteFornecedor", Target = "CODIGO_CLIENTE_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            POS9508_W_ETL_LOJA_COMPRA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilialFranqueador", Target = "CODIGO_FILIAL_FRANQUEADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA", RelationPropertyName = "W_ETL_LOJA_COMPRA" });
            // Twenty maps were added for this set, one for each column property. TabelaRep,
            // FiltroRep and the child list get no map.
            return result;
        }

        /// <summary>
        /// Assigns Empresa through its setter, so validation and both data member notices run as
        /// they would for any edit. The other key parts are left as they are, so Emissao stays
        /// DateTime.MinValue unless something else sets it.
        /// </summary>
        public void OnAfterAdd()
        {
            #region Inicialização de campos relacionados a um consecutivo.

            // The first four bytes of the Guid become an int, and masking off the sign bit
            // makes it non-negative. For example, bytes that read as -12345 give
            // 2147471303. Each call draws a fresh Guid, so the value cannot be repeated on
            // purpose.
            this.Empresa = ((int)(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue));

            #endregion
        }

        /// <summary>
        /// The body is empty, so a call changes no state and always returns normally.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        #region Campos controladores de tela

        /// <summary>
        /// Always returns null, so any code reading BusinessControl must handle null. The ignore
        /// attributes keep it out of XML and data contract serialization.
        /// </summary>
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The first of twenty-two visual state rules, one for each column property and named after
        /// it. They carry XmlIgnore and IgnoreDataMember, so they are not serialized and start null
        /// on a deserialized copy. Their setters raise RaisePropertyChanged only and run no
        /// validation.
        /// </summary>
        private VisualStateRule _CodCliforStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodCliforStateRule
        {
            get
            {
                return this._CodCliforStateRule;
            }
            set
            {
                // The != check skips both the store and the notice when the same rule is assigned
                // again, so rebinding an unchanged rule does not refresh listeners.
                if ((this._CodCliforStateRule != value))
                {
                    this._CodCliforStateRule = value;
                    this.RaisePropertyChanged("CodCliforStateRule");
                }
            }
        }

        private VisualStateRule _CodigoClienteFornecedorStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoClienteFornecedorStateRule
        {
            get
            {
                return this._CodigoClienteFornecedorStateRule;
            }
            set
            {
                if ((this._CodigoClienteFornecedorStateRule != value))
                {
                    this._CodigoClienteFornecedorStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteFornecedorStateRule");
                }
            }
        }

        /// <summary>
        /// The rule is separate from the value: the read-time defaulting in the CodigoFilial getter
        /// neither creates nor changes this rule.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if ((this._CodigoFilialStateRule != value))
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        private VisualStateRule _CodigoFilialEntregaStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoFilialEntregaStateRule
        {
            get
            {
                return this._CodigoFilialEntregaStateRule;
            }
            set
            {
                if ((this._CodigoFilialEntregaStateRule != value))
                {
                    this._CodigoFilialEntregaStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialEntregaStateRule");
                }
            }
        }

        private VisualStateRule _CodigoFilialFranqueadorStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoFilialFranqueadorStateRule
        {
            get
            {
                return this._CodigoFilialFranqueadorStateRule;
            }
            set
            {
                if ((this._CodigoFilialFranqueadorStateRule != value))
                {
                    this._CodigoFilialFranqueadorStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialFranqueadorStateRule");
                }
            }
        }

        private VisualStateRule _ConfirmacaoFornecedorStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ConfirmacaoFornecedorStateRule
        {
            get
            {
                return this._ConfirmacaoFornecedorStateRule;
            }
            set
            {
                if ((this._ConfirmacaoFornecedorStateRule != value))
                {
                    this._ConfirmacaoFornecedorStateRule = value;
                    this.RaisePropertyChanged("ConfirmacaoFornecedorStateRule");
                }
            }
        }

        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        private VisualStateRule _DescontoStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescontoStateRule
        {
            get
            {
                return this._DescontoStateRule;
            }
            set
            {
                if ((this._DescontoStateRule != value))
                {
                    this._DescontoStateRule = value;
                    this.RaisePropertyChanged("DescontoStateRule");
                }
            }
        }

        private VisualStateRule _DescPagamentoStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescPagamentoStateRule
        {
            get
            {
                return this._DescPagamentoStateRule;
            }
            set
            {
                if ((this._DescPagamentoStateRule != value))
                {
                    this._DescPagamentoStateRule = value;
                    this.RaisePropertyChanged("DescPagamentoStateRule");
                }
            }
        }

        private VisualStateRule _EmissaoStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EmissaoStateRule
        {
            get
            {
                return this._EmissaoStateRule;
            }
            set
            {
                if ((this._EmissaoStateRule != value))
                {
                    this._EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }

        /// <summary>
        /// OnAfterAdd changes the Empresa value but leaves this rule untouched, so a new header's
        /// rule stays null unless set.
        /// </summary>
        private VisualStateRule _EmpresaStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EmpresaStateRule
        {
            get
            {
                return this._EmpresaStateRule;
            }
            set
            {
                if ((this._EmpresaStateRule != value))
                {
                    this._EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        private VisualStateRule _EncargoStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EncargoStateRule
        {
            get
            {
                return this._EncargoStateRule;
            }
            set
            {
                if ((this._EncargoStateRule != value))
                {
                    this._EncargoStateRule = value;
                    this.RaisePropertyChanged("EncargoStateRule");
                }
            }
        }

        private VisualStateRule _LxTipoCompraStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LxTipoCompraStateRule
        {
            get
            {
                return this._LxTipoCompraStateRule;
            }
            set
            {
                if ((this._LxTipoCompraStateRule != value))
                {
                    this._LxTipoCompraStateRule = value;
                    this.RaisePropertyChanged("LxTipoCompraStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for the Pedido key only. The nested holder's own Pedido member is a
        /// separate object, and setting one does not affect the other.
        /// </summary>
        private VisualStateRule _PedidoStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PedidoStateRule
        {
            get
            {
                return this._PedidoStateRule;
            }
            set
            {
                if ((this._PedidoStateRule != value))
                {
                    this._PedidoStateRule = value;
                    this.RaisePropertyChanged("PedidoStateRule");
                }
            }
        }

        private VisualStateRule _PedidoFornecedorStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PedidoFornecedorStateRule
        {
            get
            {
                return this._PedidoFornecedorStateRule;
            }
            set
            {
                if ((this._PedidoFornecedorStateRule != value))
                {
                    this._PedidoFornecedorStateRule = value;
                    this.RaisePropertyChanged("PedidoFornecedorStateRule");
                }
            }
        }

        private VisualStateRule _QtdeEntregarStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule QtdeEntregarStateRule
        {
            get
            {
                return this._QtdeEntregarStateRule;
            }
            set
            {
                if ((this._QtdeEntregarStateRule != value))
                {
                    this._QtdeEntregarStateRule = value;
                    this.RaisePropertyChanged("QtdeEntregarStateRule");
                }
            }
        }

        private VisualStateRule _QtdeOriginalStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule QtdeOriginalStateRule
        {
            get
            {
                return this._QtdeOriginalStateRule;
            }
            set
            {
                if ((this._QtdeOriginalStateRule != value))
                {
                    this._QtdeOriginalStateRule = value;
                    this.RaisePropertyChanged("QtdeOriginalStateRule");
                }
            }
        }

        private VisualStateRule _QtdeParcelasStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule QtdeParcelasStateRule
        {
            get
            {
                return this._QtdeParcelasStateRule;
            }
            set
            {
                if ((this._QtdeParcelasStateRule != value))
                {
                    this._QtdeParcelasStateRule = value;
                    this.RaisePropertyChanged("QtdeParcelasStateRule");
                }
            }
        }

        private VisualStateRule _ValorEntregarStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ValorEntregarStateRule
        {
            get
            {
                return this._ValorEntregarStateRule;
            }
            set
            {
                if ((this._ValorEntregarStateRule != value))
                {
                    this._ValorEntregarStateRule = value;
                    this.RaisePropertyChanged("ValorEntregarStateRule");
                }
            }
        }

        private VisualStateRule _ValorOriginalStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ValorOriginalStateRule
        {
            get
            {
                return this._ValorOriginalStateRule;
            }
            set
            {
                if ((this._ValorOriginalStateRule != value))
                {
                    this._ValorOriginalStateRule = value;
                    this.RaisePropertyChanged("ValorOriginalStateRule");
                }
            }
        }

        /// <summary>
        /// TabelaRep has a rule like every other column property, even though TabelaRep has an
        /// empty display name.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// The last header-level rule. Its notice name matches the property, which is what lets
        /// name-based bindings find it.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rules for the child list in a separate object that raises its own
        /// PropertyChanged rather than the header's. Besides All, it has members Ce1 to Ce48 and
        /// members named CodigoFilial, Produto, Custo1 to Custo4 and the like. Every property
        /// follows the same guarded set-and-notify pattern.
        /// </summary>
        public class wLojaCompraProdutoVisualStateRule : global::System.ComponentModel.INotifyPropertyChanged
        {

            /// <summary>
            /// The fields are declared in ordinal text order, so Ce10 to Ce19 sit between Ce1 and
            /// Ce2. All start null, and nothing in this class assigns them a default.
            /// </summary>
            private VisualStateRule _All;

            private VisualStateRule _Ce1;

            private VisualStateRule _Ce10;

            private VisualStateRule _Ce11;

            private VisualStateRule _Ce12;

            private VisualStateRule _Ce13;

            private VisualStateRule _Ce14;

            private VisualStateRule _Ce15;

            private VisualStateRule _Ce16;

            private VisualStateRule _Ce17;

            private VisualStateRule _Ce18;

            private VisualStateRule _Ce19;

            private VisualStateRule _Ce2;

            private VisualStateRule _Ce20;

            private VisualStateRule _Ce21;

            private VisualStateRule _Ce22;

            private VisualStateRule _Ce23;

            private VisualStateRule _Ce24;

            private VisualStateRule _Ce25;

            private VisualStateRule _Ce26;

            private VisualStateRule _Ce27;

            private VisualStateRule _Ce28;

            private VisualStateRule _Ce29;

            private VisualStateRule _Ce3;

            private VisualStateRule _Ce30;

            private VisualStateRule _Ce31;

            private VisualStateRule _Ce32;

            private VisualStateRule _Ce33;

            private VisualStateRule _Ce34;

            private VisualStateRule _Ce35;

            private VisualStateRule _Ce36;

            private VisualStateRule _Ce37;

            private VisualStateRule _Ce38;

            private VisualStateRule _Ce39;

            private VisualStateRule _Ce4;

            private VisualStateRule _Ce40;

            private VisualStateRule _Ce41;

            private VisualStateRule _Ce42;

            private VisualStateRule _Ce43;

            private VisualStateRule _Ce44;

            private VisualStateRule _Ce45;

            private VisualStateRule _Ce46;

            private VisualStateRule _Ce47;

            private VisualStateRule _Ce48;

            private VisualStateRule _Ce5;

            private VisualStateRule _Ce6;

            private VisualStateRule _Ce7;

            private VisualStateRule _Ce8;

            private VisualStateRule _Ce9;

            /// <summary>
            /// These fields share names with header properties such as CodigoFilial and Empresa,
            /// but they hold VisualStateRule objects, not values.
            /// </summary>
            private VisualStateRule _CodigoFilial;

            private VisualStateRule _CorProduto;

            private VisualStateRule _Custo1;

            private VisualStateRule _Custo2;

            private VisualStateRule _Custo3;

            private VisualStateRule _Custo4;

            private VisualStateRule _DataParaTransferencia;

            private VisualStateRule _DescontoItem;

            private VisualStateRule _Empresa;

            private VisualStateRule _Entrega;

            private VisualStateRule _ItemPedido;

            private VisualStateRule _Pedido;

            private VisualStateRule _Produto;

            private VisualStateRule _QtdeEntregar;

            private VisualStateRule _QtdeEntregue;

            private VisualStateRule _QtdeOriginal;

            private VisualStateRule _ValorEntregar;

            private VisualStateRule _ValorEntregue;

            private VisualStateRule _ValorOriginal;

            /// <summary>
            /// Handlers attach here, separately from the header's notices, so a listener on the
            /// header does not hear changes to these rules.
            /// </summary>
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Invokes the handlers with this object as sender when the IsNull check on the event
            /// reports subscribers. Because the method is protected virtual, a subclass can
            /// intercept every notice by overriding it.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (!ObjectExtension.IsNull(this.PropertyChanged))
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in a new PropertyChangedEventArgs on each call. Each setter passes
            /// its own property name as a literal, so renaming a property also means renaming that
            /// string, or name-based bindings stop updating.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// All sits alongside the per-member rules, and nothing here combines them. Setting All
            /// leaves Ce1 and the other members unchanged.
            /// </summary>
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// Ce1 starts the Ce1 to Ce48 run. Each member stores one VisualStateRule and raises a
            /// notice named exactly as the property.
            /// </summary>
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce1
            {
                get
                {
                    return this._Ce1;
                }
                set
                {
                    if ((this._Ce1 != value))
                    {
                        this._Ce1 = value;
                        this.RaisePropertyChanged("Ce1");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce10
            {
                get
                {
                    return this._Ce10;
                }
                set
                {
                    if ((this._Ce10 != value))
                    {
                        this._Ce10 = value;
                        this.RaisePropertyChanged("Ce10");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce11
            {
                get
                {
                    return this._Ce11;
                }
                set
                {
                    if ((this._Ce11 != value))
                    {
                        this._Ce11 = value;
                        this.RaisePropertyChanged("Ce11");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce12
            {
                get
                {
                    return this._Ce12;
                }
                set
                {
                    if ((this._Ce12 != value))
                    {
                        this._Ce12 = value;
                        this.RaisePropertyChanged("Ce12");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce13
            {
                get
                {
                    return this._Ce13;
                }
                set
                {
                    if ((this._Ce13 != value))
                    {
                        this._Ce13 = value;
                        this.RaisePropertyChanged("Ce13");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce14
            {
                get
                {
                    return this._Ce14;
                }
                set
                {
                    if ((this._Ce14 != value))
                    {
                        this._Ce14 = value;
                        this.RaisePropertyChanged("Ce14");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce15
            {
                get
                {
                    return this._Ce15;
                }
                set
                {
                    if ((this._Ce15 != value))
                    {
                        this._Ce15 = value;
                        this.RaisePropertyChanged("Ce15");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce16
            {
                get
                {
                    return this._Ce16;
                }
                set
                {
                    if ((this._Ce16 != value))
                    {
                        this._Ce16 = value;
                        this.RaisePropertyChanged("Ce16");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce17
            {
                get
                {
                    return this._Ce17;
                }
                set
                {
                    if ((this._Ce17 != value))
                    {
                        this._Ce17 = value;
                        this.RaisePropertyChanged("Ce17");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce18
            {
                get
                {
                    return this._Ce18;
                }
                set
                {
                    if ((this._Ce18 != value))
                    {
                        this._Ce18 = value;
                        this.RaisePropertyChanged("Ce18");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce19
            {
                get
                {
                    return this._Ce19;
                }
                set
                {
                    if ((this._Ce19 != value))
                    {
                        this._Ce19 = value;
                        this.RaisePropertyChanged("Ce19");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce2
            {
                get
                {
                    return this._Ce2;
                }
                set
                {
                    if ((this._Ce2 != value))
                    {
                        this._Ce2 = value;
                        this.RaisePropertyChanged("Ce2");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce20
            {
                get
                {
                    return this._Ce20;
                }
                set
                {
                    if ((this._Ce20 != value))
                    {
                        this._Ce20 = value;
                        this.RaisePropertyChanged("Ce20");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce21
            {
                get
                {
                    return this._Ce21;
                }
                set
                {
                    if ((this._Ce21 != value))
                    {
                        this._Ce21 = value;
                        this.RaisePropertyChanged("Ce21");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce22
            {
                get
                {
                    return this._Ce22;
                }
                set
                {
                    if ((this._Ce22 != value))
                    {
                        this._Ce22 = value;
                        this.RaisePropertyChanged("Ce22");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce23
            {
                get
                {
                    return this._Ce23;
                }
                set
                {
                    if ((this._Ce23 != value))
                    {
                        this._Ce23 = value;
                        this.RaisePropertyChanged("Ce23");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce24
            {
                get
                {
                    return this._Ce24;
                }
                set
                {
                    if ((this._Ce24 != value))
                    {
                        this._Ce24 = value;
                        this.RaisePropertyChanged("Ce24");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce25
            {
                get
                {
                    return this._Ce25;
                }
                set
                {
                    if ((this._Ce25 != value))
                    {
                        this._Ce25 = value;
                        this.RaisePropertyChanged("Ce25");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce26
            {
                get
                {
                    return this._Ce26;
                }
                set
                {
                    if ((this._Ce26 != value))
                    {
                        this._Ce26 = value;
                        this.RaisePropertyChanged("Ce26");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce27
            {
                get
                {
                    return this._Ce27;
                }
                set
                {
                    if ((this._Ce27 != value))
                    {
                        this._Ce27 = value;
                        this.RaisePropertyChanged("Ce27");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce28
            {
                get
                {
                    return this._Ce28;
                }
                set
                {
                    if ((this._Ce28 != value))
                    {
                        this._Ce28 = value;
                        this.RaisePropertyChanged("Ce28");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce29
            {
                get
                {
                    return this._Ce29;
                }
                set
                {
                    if ((this._Ce29 != value))
                    {
                        this._Ce29 = value;
                        this.RaisePropertyChanged("Ce29");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce3
            {
                get
                {
                    return this._Ce3;
                }
                set
                {
                    if ((this._Ce3 != value))
                    {
                        this._Ce3 = value;
                        this.RaisePropertyChanged("Ce3");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce30
            {
                get
                {
                    return this._Ce30;
                }
                set
                {
                    if ((this._Ce30 != value))
                    {
                        this._Ce30 = value;
                        this.RaisePropertyChanged("Ce30");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce31
            {
                get
                {
                    return this._Ce31;
                }
                set
                {
                    if ((this._Ce31 != value))
                    {
                        this._Ce31 = value;
                        this.RaisePropertyChanged("Ce31");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce32
            {
                get
                {
                    return this._Ce32;
                }
                set
                {
                    if ((this._Ce32 != value))
                    {
                        this._Ce32 = value;
                        this.RaisePropertyChanged("Ce32");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce33
            {
                get
                {
                    return this._Ce33;
                }
                set
                {
                    if ((this._Ce33 != value))
                    {
                        this._Ce33 = value;
                        this.RaisePropertyChanged("Ce33");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce34
            {
                get
                {
                    return this._Ce34;
                }
                set
                {
                    if ((this._Ce34 != value))
                    {
                        this._Ce34 = value;
                        this.RaisePropertyChanged("Ce34");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce35
            {
                get
                {
                    return this._Ce35;
                }
                set
                {
                    if ((this._Ce35 != value))
                    {
                        this._Ce35 = value;
                        this.RaisePropertyChanged("Ce35");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce36
            {
                get
                {
                    return this._Ce36;
                }
                set
                {
                    if ((this._Ce36 != value))
                    {
                        this._Ce36 = value;
                        this.RaisePropertyChanged("Ce36");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce37
            {
                get
                {
                    return this._Ce37;
                }
                set
                {
                    if ((this._Ce37 != value))
                    {
                        this._Ce37 = value;
                        this.RaisePropertyChanged("Ce37");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce38
            {
                get
                {
                    return this._Ce38;
                }
                set
                {
                    if ((this._Ce38 != value))
                    {
                        this._Ce38 = value;
                        this.RaisePropertyChanged("Ce38");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce39
            {
                get
                {
                    return this._Ce39;
                }
                set
                {
                    if ((this._Ce39 != value))
                    {
                        this._Ce39 = value;
                        this.RaisePropertyChanged("Ce39");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce4
            {
                get
                {
                    return this._Ce4;
                }
                set
                {
                    if ((this._Ce4 != value))
                    {
                        this._Ce4 = value;
                        this.RaisePropertyChanged("Ce4");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce40
            {
                get
                {
                    return this._Ce40;
                }
                set
                {
                    if ((this._Ce40 != value))
                    {
                        this._Ce40 = value;
                        this.RaisePropertyChanged("Ce40");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce41
            {
                get
                {
                    return this._Ce41;
                }
                set
                {
                    if ((this._Ce41 != value))
                    {
                        this._Ce41 = value;
                        this.RaisePropertyChanged("Ce41");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce42
            {
                get
                {
                    return this._Ce42;
                }
                set
                {
                    if ((this._Ce42 != value))
                    {
                        this._Ce42 = value;
                        this.RaisePropertyChanged("Ce42");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce43
            {
                get
                {
                    return this._Ce43;
                }
                set
                {
                    if ((this._Ce43 != value))
                    {
                        this._Ce43 = value;
                        this.RaisePropertyChanged("Ce43");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce44
            {
                get
                {
                    return this._Ce44;
                }
                set
                {
                    if ((this._Ce44 != value))
                    {
                        this._Ce44 = value;
                        this.RaisePropertyChanged("Ce44");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce45
            {
                get
                {
                    return this._Ce45;
                }
                set
                {
                    if ((this._Ce45 != value))
                    {
                        this._Ce45 = value;
                        this.RaisePropertyChanged("Ce45");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce46
            {
                get
                {
                    return this._Ce46;
                }
                set
                {
                    if ((this._Ce46 != value))
                    {
                        this._Ce46 = value;
                        this.RaisePropertyChanged("Ce46");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce47
            {
                get
                {
                    return this._Ce47;
                }
                set
                {
                    if ((this._Ce47 != value))
                    {
                        this._Ce47 = value;
                        this.RaisePropertyChanged("Ce47");
                    }
                }
            }
            
            /// <summary>
            /// Ce48 is the highest-numbered member of the run; neither Ce0 nor Ce49 is defined.
            /// </summary>
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce48
            {
                get
                {
                    return this._Ce48;
                }
                set
                {
                    if ((this._Ce48 != value))
                    {
                        this._Ce48 = value;
                        this.RaisePropertyChanged("Ce48");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce5
            {
                get
                {
                    return this._Ce5;
                }
                set
                {
                    if ((this._Ce5 != value))
                    {
                        this._Ce5 = value;
                        this.RaisePropertyChanged("Ce5");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce6
            {
                get
                {
                    return this._Ce6;
                }
                set
                {
                    if ((this._Ce6 != value))
                    {
                        this._Ce6 = value;
                        this.RaisePropertyChanged("Ce6");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce7
            {
                get
                {
                    return this._Ce7;
                }
                set
                {
                    if ((this._Ce7 != value))
                    {
                        this._Ce7 = value;
                        this.RaisePropertyChanged("Ce7");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce8
            {
                get
                {
                    return this._Ce8;
                }
                set
                {
                    if ((this._Ce8 != value))
                    {
                        this._Ce8 = value;
                        this.RaisePropertyChanged("Ce8");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Ce9
            {
                get
                {
                    return this._Ce9;
                }
                set
                {
                    if ((this._Ce9 != value))
                    {
                        this._Ce9 = value;
                        this.RaisePropertyChanged("Ce9");
                    }
                }
            }
            
            /// <summary>
            /// This is a rule object, not the child's CodigoFilial value, and it is not tied to the
            /// header's CodigoFilialStateRule.
            /// </summary>
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get
                {
                    return this._CodigoFilial;
                }
                set
                {
                    if ((this._CodigoFilial != value))
                    {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CorProduto
            {
                get
                {
                    return this._CorProduto;
                }
                set
                {
                    if ((this._CorProduto != value))
                    {
                        this._CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }
            
            /// <summary>
            /// Custo1 to Custo4 are four independent members; setting one leaves the other three
            /// unchanged.
            /// </summary>
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Custo1
            {
                get
                {
                    return this._Custo1;
                }
                set
                {
                    if ((this._Custo1 != value))
                    {
                        this._Custo1 = value;
                        this.RaisePropertyChanged("Custo1");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Custo2
            {
                get
                {
                    return this._Custo2;
                }
                set
                {
                    if ((this._Custo2 != value))
                    {
                        this._Custo2 = value;
                        this.RaisePropertyChanged("Custo2");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Custo3
            {
                get
                {
                    return this._Custo3;
                }
                set
                {
                    if ((this._Custo3 != value))
                    {
                        this._Custo3 = value;
                        this.RaisePropertyChanged("Custo3");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Custo4
            {
                get
                {
                    return this._Custo4;
                }
                set
                {
                    if ((this._Custo4 != value))
                    {
                        this._Custo4 = value;
                        this.RaisePropertyChanged("Custo4");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if ((this._DataParaTransferencia != value))
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DescontoItem
            {
                get
                {
                    return this._DescontoItem;
                }
                set
                {
                    if ((this._DescontoItem != value))
                    {
                        this._DescontoItem = value;
                        this.RaisePropertyChanged("DescontoItem");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Empresa
            {
                get
                {
                    return this._Empresa;
                }
                set
                {
                    if ((this._Empresa != value))
                    {
                        this._Empresa = value;
                        this.RaisePropertyChanged("Empresa");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Entrega
            {
                get
                {
                    return this._Entrega;
                }
                set
                {
                    if ((this._Entrega != value))
                    {
                        this._Entrega = value;
                        this.RaisePropertyChanged("Entrega");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ItemPedido
            {
                get
                {
                    return this._ItemPedido;
                }
                set
                {
                    if ((this._ItemPedido != value))
                    {
                        this._ItemPedido = value;
                        this.RaisePropertyChanged("ItemPedido");
                    }
                }
            }
            
            /// <summary>
            /// Shares its name with the header's Pedido key, but it stores a VisualStateRule and
            /// raises its notice on the holder, not on the header.
            /// </summary>
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Pedido
            {
                get
                {
                    return this._Pedido;
                }
                set
                {
                    if ((this._Pedido != value))
                    {
                        this._Pedido = value;
                        this.RaisePropertyChanged("Pedido");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Produto
            {
                get
                {
                    return this._Produto;
                }
                set
                {
                    if ((this._Produto != value))
                    {
                        this._Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule QtdeEntregar
            {
                get
                {
                    return this._QtdeEntregar;
                }
                set
                {
                    if ((this._QtdeEntregar != value))
                    {
                        this._QtdeEntregar = value;
                        this.RaisePropertyChanged("QtdeEntregar");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule QtdeEntregue
            {
                get
                {
                    return this._QtdeEntregue;
                }
                set
                {
                    if ((this._QtdeEntregue != value))
                    {
                        this._QtdeEntregue = value;
                        this.RaisePropertyChanged("QtdeEntregue");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule QtdeOriginal
            {
                get
                {
                    return this._QtdeOriginal;
                }
                set
                {
                    if ((this._QtdeOriginal != value))
                    {
                        this._QtdeOriginal = value;
                        this.RaisePropertyChanged("QtdeOriginal");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ValorEntregar
            {
                get
                {
                    return this._ValorEntregar;
                }
                set
                {
                    if ((this._ValorEntregar != value))
                    {
                        this._ValorEntregar = value;
                        this.RaisePropertyChanged("ValorEntregar");
                    }
                }
            }
            
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ValorEntregue
            {
                get
                {
                    return this._ValorEntregue;
                }
                set
                {
                    if ((this._ValorEntregue != value))
                    {
                        this._ValorEntregue = value;
                        this.RaisePropertyChanged("ValorEntregue");
                    }
                }
            }
            
            /// <summary>
            /// The last member of the holder. It follows the same pattern as the rest, so it stays
            /// null until assigned.
            /// </summary>
            [XmlIgnore()]
            [global::System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule ValorOriginal
            {
                get
                {
                    return this._ValorOriginal;
                }
                set
                {
                    if ((this._ValorOriginal != value))
                    {
                        this._ValorOriginal = value;
                        this.RaisePropertyChanged("ValorOriginal");
                    }
                }
            }
        }

        /// <summary>
        /// The backing field for the child-list rule holder. The property has no setter, so the
        /// holder object is kept once created and only its members change.
        /// </summary>
        private wLojaCompraProdutoVisualStateRule _wLojaCompraProdutoListStateRule;
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public wLojaCompraProdutoVisualStateRule wLojaCompraProdutoListStateRule
        {
            get
            {
                // Created on first read and kept, so every read returns the same object and
                // handlers attached to it stay attached. Because the property is ignored for
                // serialization, a deserialized header builds a fresh, empty holder on its first
                // read.
                if (this._wLojaCompraProdutoListStateRule == null)
                {
                    this._wLojaCompraProdutoListStateRule = new wLojaCompraProdutoVisualStateRule();
                }
                return this._wLojaCompraProdutoListStateRule;
            }
        }

        #endregion

        #region compositions
        /// <summary>
        /// Loads the children. It fetches the domain service query without associations for the
        /// given serialized search, filters it to rows whose Pedido equals this header's Pedido,
        /// and runs it at once with ToArray. The result replaces wLojaCompraProdutoList through its
        /// setter, so a change notice fires. The list is a snapshot and does not follow later edits
        /// to Pedido.
        /// </summary>
        public virtual void FillDetails(LorveRexLojaComprasDomainService context, string serializedEntitySearch = null)
        {
            // The serialized search, including null, is passed through unchanged. The Pedido
            // filter below is added on top of whatever conditions the service query already
            // applies.
            IQueryable<Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompraProduto> tempQuery = context.GetwLojaCompraProdutoByEntitySearchNoAssociations(serializedEntitySearch);

            // Builds r => r.Pedido == this.Pedido by hand from the getter methods. The right side
            // reads the property from a constant holding this header, so the getter runs when the
            // query is evaluated, and a null field yields "". For example, with Pedido "000123"
            // only rows whose Pedido is "000123" come back. If either type lacked a public
            // get_Pedido, GetMethod would return null and Expression.Property would throw.
            var r = Expression.Parameter(typeof(wLojaCompraProduto), "r");
            // ToArray runs the query now, so query errors surface inside FillDetails rather than
            // on the first enumeration of the list.
            wLojaCompraProdutoList = tempQuery.Where(
                Expression.Lambda<Func<wLojaCompraProduto, bool>>(Expression.Equal(
                    Expression.Property(r, typeof(wLojaCompraProduto).GetMethod("get_Pedido")),
                    Expression.Property(Expression.Constant(this, typeof(wLojaCompra)), typeof(wLojaCompra).GetMethod("get_Pedido"))
                ), r)
            ).ToArray();
        }

        /// <summary>
        /// Links a parent to its children in a domain services ChangeSet when the child entries
        /// arrive without association data. Called with this header's own entry, it collects child
        /// entries that match on Pedido and have no parent and no associations. It adopts them as
        /// the child list and records the index links in both directions. It returns true only when
        /// it made such links.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(global::System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool result = false;
            // A child qualifies only if its wLojaCompra is null, both Associations and
            // OriginalAssociations are null, and its Pedido equals this header's. Children that
            // are already linked or carry any association data are skipped. ToList fixes the set
            // before the loop changes those same fields, so the loop is not affected by its own
            // edits.
            var ensForHierarchy = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompraProduto
                && ((Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompraProduto)e.Entity).wLojaCompra == null
                && e.Associations == null
                && e.OriginalAssociations == null
                && ((Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompraProduto)e.Entity).Pedido == this.Pedido).ToList();
            // Work happens only when matches exist and the current list is empty. A header that
            // already has children, for example from FillDetails, is left alone even when unlinked
            // entries exist. A second call after a success finds no candidates, because those
            // children now have Associations, and returns false.
            if (ensForHierarchy.Count > 0 && wLojaCompraProdutoList.Count() == 0)
            {
                // Replaces the list, through the setter, with a List of the matched entities in
                // change set order, so a property change notice fires.
                wLojaCompraProdutoList = ensForHierarchy.Select(e => (Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompraProduto)e.Entity).ToList();
                List<int> indexes = new List<int>();
                // This is the position of this header's entry in the change set. IndexOf returns
                // -1 when the entry is absent, and that -1 would then be written into each child's
                // link.
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in ensForHierarchy)
                {
                    // For example, with the header at index 0 and children at 3 and 5, indexes
                    // becomes [3, 5] and each child's Associations becomes {"wLojaCompra": [0]}.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompraProduto)item.Entity).wLojaCompra = this;
                    // Each child gets a new dictionary. The filter required Associations to be
                    // null, so no existing link is overwritten.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("wLojaCompra", new int[] { entityIndex });
                }

                result = true;
                // An existing Associations on the parent is reused, so it must be a
                // Dictionary<string, int[]> without a wLojaCompraProdutoList key. Otherwise the
                // cast throws InvalidCastException or Add throws ArgumentException. In the
                // example, the header gains {"wLojaCompraProdutoList": [3, 5]}.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>)entity.Associations).Add("wLojaCompraProdutoList", indexes.ToArray());
            }

            // False tells the caller that nothing was linked and that neither the list nor any
            // Associations changed.
            return result;

        }
        #endregion

        #region IBORepository Members

        /// <summary>
        /// Rewrites a header query before it runs, through the ref parameter, so the caller sees
        /// the replaced query. There are three outcomes. With no Exporting search it applies
        /// Distinct. With an Exporting search whose CARGA is false it joins against
        /// LJ_ETL_REPOSITORIO. With CARGA true it leaves the query exactly as given, without
        /// Distinct.
        /// </summary>
        public static void OnSearching(ref IQueryable<wLojaCompra> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's Context property by name and casts it with as, so a context of
            // another type yields null. Only the repository branch uses it, and there a null would
            // fail on the LJ_ETL_REPOSITORIO access.
            Beltaro.POS9508.EDM.ExtendedPOS9508 extEntities = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;
            // A null searchList is treated as empty. Only the first entry named Exporting counts,
            // and any later ones are ignored.
            var exportingEntitySearch = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool carga = false;
            int take = 0;
            // The casts unbox the stored values, so CARGA must be a bool and PAGINACAO_TAKE an
            // int; a null or differently typed value makes the cast throw. Without an Exporting
            // entry, carga stays false and take stays 0, but neither value is used in that case.
            if (!ObjectExtension.IsNullOrEmpty(exportingEntitySearch))
            {
                carga = (bool)exportingEntitySearch.GetExpressionValue("CARGA");
                take = (int)exportingEntitySearch.GetExpressionValue("PAGINACAO_TAKE");
            }

            // The repository branch runs only for an Exporting search with CARGA false. The else
            // branch that follows handles the case with no Exporting search, so CARGA true falls
            // through both branches and leaves the query unchanged.
            if (!ObjectExtension.IsNullOrEmpty(exportingEntitySearch)&& !carga)
            {
                // DATA_HORA_CRIACAO is an inclusive cutoff, so repository rows created at or
                // before it qualify. With a cutoff of 10:00:00, a row stamped 10:00:00 is included
                // and one stamped 10:00:01 is not. VERSAO must match exactly, and the DateTime
                // cast throws on null or on a value of another type.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingEntitySearch.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)exportingEntitySearch.GetExpressionValue("VERSAO");

                // The join keys are FILTRO to FiltroRep, which is read from COMPRAS.PEDIDO, and
                // TABELA to TabelaRep, which is always "COMPRAS". The grouping merges repository
                // rows with the same filter and table, so one order listed many times counts
                // once toward Take. Take(take) limits the number of repository groups, not orders.
                // A PAGINACAO_TAKE of 0 gives an empty result. Distinct before the join drops
                // duplicate view rows, so an order is not repeated for each matching group.
                searchDefinition = searchDefinition.Distinct().Join((from entityA0 in (from entity in extEntities.LJ_ETL_REPOSITORIO
                                                                               where
                                                                               entity.TABELA == "COMPRAS" &&
                                                                               (entity.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) &&
                                                                               (entity.VERSAO == versao)
                                                                               select entity).OrderBy(entityA0 => entityA0.ID)
                                                             /* Agrupa por parâmetros para retornar apenas 1 filtro. */
                                                             group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                                             select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(take),
                                                            entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                                            entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                                            (entity0, entity1) => entity0);
            }
            else if(ObjectExtension.IsNullOrEmpty(exportingEntitySearch))
                searchDefinition = searchDefinition.Distinct().Select(entity0 => entity0);
        }
        #endregion
    }
}
