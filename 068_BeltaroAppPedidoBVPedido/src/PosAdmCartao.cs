/*
 * Defines an entity for the POS_ADM_CARTAO table of the ConectorPOS model, with fourteen
 * properties that each stand for one column. It is marked for serialization and exported for MEF
 * composition. Every setter follows one pattern: it skips an unchanged value, then validates,
 * raises a changing notification, stores the value and raises a changed notification, all through
 * members inherited from Entity. CreateMetaDataMaps adds to the base class's metadata list an
 * entry for the table and one property-to-column map per property, and flags three of those maps
 * as keys. GetFlatEntities returns only the entity itself and ResetDetails does nothing, so the
 * type carries no child entities.
 */
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.MobHelper;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.AppPedido.BV.Pedido
{
    /// <summary>
    /// The Export and ExportMetadata pair registers the class under the object contract, and only
    /// the ImplementationName metadata tells it apart from other exports of that contract.
    /// DataContract fixes the wire name to PosAdmCartao whatever the CLR name becomes. EdmName
    /// points at the ConectorPOS model, whose POS_ADM_CARTAO type CreateMetaDataMaps uses as the
    /// entity type.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "POS_ADM_CARTAO.CODIGO_ADMINISTRADORA,POS_ADM_CARTAO.ID_ADM_CARTAO", IsUpdatable = false, EdmName = "Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PosAdmCartao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_ADM_CARTAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PosAdmCartao")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.AppPedido.BV.Pedido.PosAdmCartao")]
    public class PosAdmCartao : Entity
    {
        #region Propriedades

        /// <summary>
        /// Non-nullable int, so a new instance holds 0 until a value is assigned. The attribute
        /// marks the column as not null with precision 12:0, and DataMember IsRequired makes the
        /// member mandatory in data contract payloads.
        /// </summary>
        private int _CartaoPreParcelas;
        [DataMember(IsRequired = true, Name = "CartaoPreParcelas", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Cartao Pre Parcelas", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.CARTAO_PRE_PARCELAS];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.CARTAO_PRE_PARCELAS")]
        public int CartaoPreParcelas
        {
            get { return _CartaoPreParcelas; }
            set
            {
                // The != test on int compares values, so assigning the value already stored (for
                // example 3 when 3 is held) leaves at once, with no validation and no events. Only
                // a real change reaches the four steps below.
                if (_CartaoPreParcelas != value)
                {
                    // Validation runs before any notification and while the old value is still
                    // stored. If it throws, neither event is raised and the field keeps its old
                    // value.
                    this.ValidateProperty("CartaoPreParcelas", value);
                    // The changing notification comes before the write, so a listener reading the
                    // property at this point still sees the old value. The changed notification
                    // after the write sees the new one, and swapping these steps would give
                    // listeners the wrong before and after values.
                    RaiseDataMemberChanging("CartaoPreParcelas");
                    _CartaoPreParcelas = value;
                    RaiseDataMemberChanged("CartaoPreParcelas");
                 }
            }
        }
        /// <summary>
        /// Nullable column (IsNull true) limited to 10 characters by BeltaroStringLength. Unlike
        /// the required members, DataMember does not mark it IsRequired.
        /// </summary>
        private string _CodAdmCartao;
        [DataMember(Name = "CodAdmCartao", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Cod Adm Cartao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.COD_ADM_CARTAO];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.COD_ADM_CARTAO")][BeltaroStringLength(10)]
        public string CodAdmCartao
        {
            get { return _CodAdmCartao; }
            set
            {
                // For strings, != compares content, not references, so a different string instance
                // with the same characters raises no events. Null and "" count as different, so
                // switching between them does run validation and both notifications.
                if (_CodAdmCartao != value)
                {
                    this.ValidateProperty("CodAdmCartao", value);
                    RaiseDataMemberChanging("CodAdmCartao");
                    _CodAdmCartao = value;
                    RaiseDataMemberChanged("CodAdmCartao");
                 }
            }
        }
        /// <summary>
        /// Nullable text column limited to 3 characters. Its Display Order is 3, which also appears
        /// on other properties, so order alone does not place it uniquely.
        /// </summary>
        private string _CodAdmLinxpay;
        [DataMember(Name = "CodAdmLinxpay", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Cod Adm Linxpay", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.COD_ADM_LINXPAY];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.COD_ADM_LINXPAY")][BeltaroStringLength(3)]
        public string CodAdmLinxpay
        {
            get { return _CodAdmLinxpay; }
            set
            {
                if (_CodAdmLinxpay != value)
                {
                    this.ValidateProperty("CodAdmLinxpay", value);
                    RaiseDataMemberChanging("CodAdmLinxpay");
                    _CodAdmLinxpay = value;
                    RaiseDataMemberChanged("CodAdmLinxpay");
                 }
            }
        }
        /// <summary>
        /// Part of the key, as shown by the [Key] attribute and by IsKey in the map below. The
        /// column is limited to 2 characters, and its FunctionalPoint string flags it as an
        /// automatic sequence.
        /// </summary>
        private string _CodigoAdministradora;
        [DataMember(IsRequired = true, Name = "CodigoAdministradora", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Codigo Administradora", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.CODIGO_ADMINISTRADORA];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.CODIGO_ADMINISTRADORA")][BeltaroStringLength(2)][System.ComponentModel.DataAnnotations.Key]
        public string CodigoAdministradora
        {
            // The getter writes to the field. When the IsNullOrEmpty check holds, the field is
            // replaced by String.Empty before it is returned, so a fresh instance reads back ""
            // and not null. This write bypasses the setter, so no validation and no change
            // notifications happen.
            get { if (_CodigoAdministradora.IsNullOrEmpty()) _CodigoAdministradora = String.Empty; return _CodigoAdministradora; }
            set
            {
                // The comparison uses the raw field, not the getter. Example: on a new instance
                // the field is null, and assigning "" still counts as a change, so both
                // notifications fire, even though a read beforehand would already have returned ""
                // (and would have set the field to ""). Assigning null later is stored as null,
                // and the next read turns it back into "".
                if (_CodigoAdministradora != value)
                {
                    this.ValidateProperty("CodigoAdministradora", value);
                    RaiseDataMemberChanging("CodigoAdministradora");
                    _CodigoAdministradora = value;
                    RaiseDataMemberChanged("CodigoAdministradora");
                 }
            }
        }
        /// <summary>
        /// Required, not-null text column of up to 25 characters. Its ObjectClass is EditBox rather
        /// than TextBox.
        /// </summary>
        private string _DescAdmCartao;
        [DataMember(IsRequired = true, Name = "DescAdmCartao", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Desc Adm Cartao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.DESC_ADM_CARTAO];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.DESC_ADM_CARTAO")][BeltaroStringLength(25)]
        public string DescAdmCartao
        {
            get { return _DescAdmCartao; }
            set
            {
                if (_DescAdmCartao != value)
                {
                    this.ValidateProperty("DescAdmCartao", value);
                    RaiseDataMemberChanging("DescAdmCartao");
                    _DescAdmCartao = value;
                    RaiseDataMemberChanged("DescAdmCartao");
                 }
            }
        }
        /// <summary>
        /// Nullable int column with precision 12:0. A null value means no value is stored.
        /// </summary>
        private Nullable<int> _DiasEntreParcelas;
        [DataMember(Name = "DiasEntreParcelas", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Dias Entre Parcelas", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.DIAS_ENTRE_PARCELAS];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.DIAS_ENTRE_PARCELAS")]
        public Nullable<int> DiasEntreParcelas
        {
            get { return _DiasEntreParcelas; }
            set
            {
                // Nullable != is lifted. Null against null counts as equal, so assigning null
                // while null is held does nothing. Null against 30 counts as different, so that
                // assignment runs the full sequence.
                if (_DiasEntreParcelas != value)
                {
                    this.ValidateProperty("DiasEntreParcelas", value);
                    RaiseDataMemberChanging("DiasEntreParcelas");
                    _DiasEntreParcelas = value;
                    RaiseDataMemberChanged("DiasEntreParcelas");
                 }
            }
        }
        /// <summary>
        /// Short-typed key column. Together with CodigoAdministradora it forms the PrimaryKeys list
        /// on the view attribute, and its FunctionalPoint string flags it as an automatic sequence.
        /// </summary>
        private short _IdAdmCartao;
        [DataMember(IsRequired = true, Name = "IdAdmCartao", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Id Adm Cartao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.ID_ADM_CARTAO")][System.ComponentModel.DataAnnotations.Key]
        public short IdAdmCartao
        {
            get { return _IdAdmCartao; }
            set
            {
                // A change to this key value runs the same validate and notify sequence as any
                // other property. The setter itself takes no extra step for keys.
                if (_IdAdmCartao != value)
                {
                    this.ValidateProperty("IdAdmCartao", value);
                    RaiseDataMemberChanging("IdAdmCartao");
                    _IdAdmCartao = value;
                    RaiseDataMemberChanged("IdAdmCartao");
                 }
            }
        }
        /// <summary>
        /// Required, not-null text column of at most 5 characters.
        /// </summary>
        private string _IdCodTefBandeira;
        [DataMember(IsRequired = true, Name = "IdCodTefBandeira", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Id Cod Tef Bandeira", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.ID_COD_TEF_BANDEIRA];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.ID_COD_TEF_BANDEIRA")][BeltaroStringLength(5)]
        public string IdCodTefBandeira
        {
            get { return _IdCodTefBandeira; }
            set
            {
                if (_IdCodTefBandeira != value)
                {
                    this.ValidateProperty("IdCodTefBandeira", value);
                    RaiseDataMemberChanging("IdCodTefBandeira");
                    _IdCodTefBandeira = value;
                    RaiseDataMemberChanged("IdCodTefBandeira");
                 }
            }
        }
        /// <summary>
        /// Required text column of up to 40 characters. Its ObjectClass is LookUpTextBox, but the
        /// LookUpInfo on the publication field attribute is empty.
        /// </summary>
        private string _LxAdministradora;
        [DataMember(IsRequired = true, Name = "LxAdministradora", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Lx Administradora", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.LX_ADMINISTRADORA];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.LX_ADMINISTRADORA")][BeltaroStringLength(40)]
        public string LxAdministradora
        {
            get { return _LxAdministradora; }
            set
            {
                if (_LxAdministradora != value)
                {
                    this.ValidateProperty("LxAdministradora", value);
                    RaiseDataMemberChanging("LxAdministradora");
                    _LxAdministradora = value;
                    RaiseDataMemberChanged("LxAdministradora");
                 }
            }
        }
        /// <summary>
        /// Required text column of up to 5 characters.
        /// </summary>
        private string _LxCodTefRede;
        [DataMember(IsRequired = true, Name = "LxCodTefRede", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Lx Cod Tef Rede", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.LX_COD_TEF_REDE];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.LX_COD_TEF_REDE")][BeltaroStringLength(5)]
        public string LxCodTefRede
        {
            get { return _LxCodTefRede; }
            set
            {
                if (_LxCodTefRede != value)
                {
                    this.ValidateProperty("LxCodTefRede", value);
                    RaiseDataMemberChanging("LxCodTefRede");
                    _LxCodTefRede = value;
                    RaiseDataMemberChanged("LxCodTefRede");
                 }
            }
        }
        /// <summary>
        /// Nullable decimal with precision 8:3. The N3 in DataFormatString is the .NET numeric
        /// format that renders 2.5 as 2.500 under the invariant culture.
        /// </summary>
        private Nullable<decimal> _TaxaAdministracao;
        [DataMember(Name = "TaxaAdministracao", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Taxa Administracao", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[8:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.TAXA_ADMINISTRACAO];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.TAXA_ADMINISTRACAO")]
        public Nullable<decimal> TaxaAdministracao
        {
            get { return _TaxaAdministracao; }
            set
            {
                // Decimal equality ignores scale, so 1.50m and 1.5m are equal. Assigning 1.5m
                // while 1.50m is stored is not a change: the setter returns early and the stored
                // value keeps its two decimal places.
                if (_TaxaAdministracao != value)
                {
                    this.ValidateProperty("TaxaAdministracao", value);
                    RaiseDataMemberChanging("TaxaAdministracao");
                    _TaxaAdministracao = value;
                    RaiseDataMemberChanged("TaxaAdministracao");
                 }
            }
        }
        /// <summary>
        /// Nullable short column with precision 6:0. Null and any number count as different in the
        /// setter's comparison.
        /// </summary>
        private Nullable<short> _TipoCartao;
        [DataMember(Name = "TipoCartao", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Tipo Cartao", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.TIPO_CARTAO];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.TIPO_CARTAO")]
        public Nullable<short> TipoCartao
        {
            get { return _TipoCartao; }
            set
            {
                if (_TipoCartao != value)
                {
                    this.ValidateProperty("TipoCartao", value);
                    RaiseDataMemberChanging("TipoCartao");
                    _TipoCartao = value;
                    RaiseDataMemberChanged("TipoCartao");
                 }
            }
        }
        /// <summary>
        /// Declared as Nullable&lt;int&gt;, yet it carries [Key] and IsRequired and its
        /// FunctionalPoint string says IsNull false. So a null here sits in a member that the map
        /// below marks as a key.
        /// </summary>
        private Nullable<int> _IdCredenciadoraCartao;
        [DataMember(IsRequired = true, Name = "IdCredenciadoraCartao", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Id Credenciadora Cartao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.ID_CREDENCIADORA_CARTAO];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.ID_CREDENCIADORA_CARTAO")][System.ComponentModel.DataAnnotations.Key]
        public Nullable<int> IdCredenciadoraCartao
        {
            get { return _IdCredenciadoraCartao; }
            set
            {
                // As with the other nullable members, null against null counts as equal and no
                // notifications fire.
                if (_IdCredenciadoraCartao != value)
                {
                    this.ValidateProperty("IdCredenciadoraCartao", value);
                    RaiseDataMemberChanging("IdCredenciadoraCartao");
                    _IdCredenciadoraCartao = value;
                    RaiseDataMemberChanged("IdCredenciadoraCartao");
                 }
            }
        }
        /// <summary>
        /// Required text column of at most 5 characters. It is the only property whose display name
        /// is written with an accent.
        /// </summary>
        private string _CodCnpj;
        [DataMember(IsRequired = true, Name = "CodCnpj", EmitDefaultValue = true)] [XmlAttribute][System.ComponentModel.DataAnnotations.EditableAttribute(true)][System.ComponentModel.DataAnnotations.Display(Name="Código CNPJ", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null )] [System.ComponentModel.DataAnnotations.RoundtripOriginal] [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ADM_CARTAO.COD_CNPJ];IsMeasure[false]")][BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ADM_CARTAO.COD_CNPJ")][BeltaroStringLength(5)]
        public string CodCnpj
        {
            get { return _CodCnpj; }
            set
            {
                if (_CodCnpj != value)
                {
                    this.ValidateProperty("CodCnpj", value);
                    RaiseDataMemberChanging("CodCnpj");
                    _CodCnpj = value;
                    RaiseDataMemberChanged("CodCnpj");
                 }
            }
        }
        #endregion
        #region метод получения всех сущностей

        /// <summary>
        /// The list holds only this instance, since the class has no child entities to flatten. The
        /// method is virtual, so a subclass can add more entities.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // A new list is built on each call, so a caller that adds to or removes from it does
            // not affect later calls.
            List<Object> Entities = new List<object>() { this };
            return Entities;
        }

        /// <summary>
        /// The body is empty, so calling this on this type changes nothing. The method is virtual,
        /// so a subclass can supply its own behavior.
        /// </summary>
        public virtual void ResetDetails()
        {

        }
        #endregion
        #region Проецирование свойств 

        /// <summary>
        /// Método de criação dos mapas para projeção das propriedades para a relacional.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base class's maps come first, and this method only adds to the list it returns.
            List<EdmEntityMetaData> retorno = base.CreateMetaDataMaps();
            // The lookup compares the set name with ==, which is exact and case-sensitive. Every
            // QualifiedEntitySetName in the maps below must use the same string, or a second,
            // separate entry would be created.
            EdmEntityMetaData metadadosTabelaPrincipal = retorno.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_ADM_CARTAO").FirstOrDefault();
            // No matching entry means FirstOrDefault returned null. A new entry is then built so
            // that the property maps always have a target.
            if (metadadosTabelaPrincipal == null)
            {
                metadadosTabelaPrincipal = new EdmEntityMetaData();
                // CheckExistence is set to false only on an entry created here. An entry that
                // comes from the base class keeps its own setting.
                metadadosTabelaPrincipal.CheckExistence = false;
                // The entity type is the POS_ADM_CARTAO class of the ConectorPOS model, which
                // matches the EdmName on the class attribute.
                metadadosTabelaPrincipal.EdmEntityType = typeof(Beltaro.POSConector.BM.POS_ADM_CARTAO);
                metadadosTabelaPrincipal.QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO";
                // The new entry is added to the end of the list, after any entries the base class
                // returned.
                retorno.Add(metadadosTabelaPrincipal);
            }
            // Each map pairs a property name (Source) with a column name (Target) and an EdmKey of
            // the form TABLE.COLUMN. The EdmKey must match the one on the property's
            // BeltaroPublicationField attribute, and Source must match the property name exactly,
            // because both are plain strings that the compiler does not check.
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.TIPO_CARTAO", Source = "TipoCartao", Target = "TIPO_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            // First of three maps with IsKey true. An empty TargetKeyName is set on key maps only,
            // and the ordinary maps leave it unset.
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            // From here on the maps are ordinary columns. They are all updatable (NoUpdatable
            // false), none is a key or a foreign key, and all point to the same entity set and
            // relation name.
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.COD_ADM_CARTAO", Source = "CodAdmCartao", Target = "COD_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.COD_ADM_LINXPAY", Source = "CodAdmLinxpay", Target = "COD_ADM_LINXPAY", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.DESC_ADM_CARTAO", Source = "DescAdmCartao", Target = "DESC_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.LX_COD_TEF_REDE", Source = "LxCodTefRede", Target = "LX_COD_TEF_REDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.LX_ADMINISTRADORA", Source = "LxAdministradora", Target = "LX_ADMINISTRADORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            // The decimal column is mapped like the others. Its precision and N3 format live only
            // on the property's attributes, not in the map.
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.TAXA_ADMINISTRACAO", Source = "TaxaAdministracao", Target = "TAXA_ADMINISTRACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.CARTAO_PRE_PARCELAS", Source = "CartaoPreParcelas", Target = "CARTAO_PRE_PARCELAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.DIAS_ENTRE_PARCELAS", Source = "DiasEntreParcelas", Target = "DIAS_ENTRE_PARCELAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.ID_COD_TEF_BANDEIRA", Source = "IdCodTefBandeira", Target = "ID_COD_TEF_BANDEIRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            // Second key map. Its source is the property whose getter turns an empty or null value
            // into "", so the value read through Source is "" rather than null.
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.CODIGO_ADMINISTRADORA", Source = "CodigoAdministradora", Target = "CODIGO_ADMINISTRADORA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            // Third key map, whose source is the nullable IdCredenciadoraCartao. With the two maps
            // above, it makes three maps flagged IsKey, while the view attribute's PrimaryKeys
            // lists two columns.
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.ID_CREDENCIADORA_CARTAO", Source = "IdCredenciadoraCartao", Target = "ID_CREDENCIADORA_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            // Last of fourteen maps, one per property of the class. A property added to the class
            // needs a matching map here and a matching EdmKey on its attribute.
            metadadosTabelaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_ADM_CARTAO.COD_CNPJ", Source = "CodCnpj", Target = "COD_CNPJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_ADM_CARTAO", RelationPropertyName = "POS_ADM_CARTAO" });
            // The same list object received from the base class is returned, now holding this
            // table's entry and its property maps.
            return retorno;
        }

        #endregion
    }
}
