/*
 * Maps one row of the LX_IMP_MFD_E15 table in the POS9508 EDM onto a data entity with 28 data
 * properties, six of which (Coo, Item, MfAdicional, SerieEcf, TipoRegistro, UsuarioEcf) together
 * form the key. Every data setter follows one order: equality guard, ValidateProperty,
 * RaiseDataMemberChanging, assignment, RaiseDataMemberChanged. The four string key getters turn a
 * flagged value into string.Empty. CreateMetaDataMaps links each of the 26 column properties to
 * its EDM column. FiltroRep and TabelaRep carry a composite key string and the table name.
 * OnSearching uses those two to join the query with LJ_ETL_REPOSITORIO, so an incremental export
 * returns only rows recorded there.
 */
namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE15 {
    #region Namespaces
    
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;
    
    #endregion
    
    #region Entity
    
    /// <summary>
    /// Entidade para '<see cref="LxImpMfdE15"/>'.
    /// </summary>
    [DataContract(Name="LxImpMfdE15", IsReference=false)]
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="LX_IMP_MFD_E15.COO,LX_IMP_MFD_E15.ITEM,LX_IMP_MFD_E15.MF_ADICIONAL," +
        "LX_IMP_MFD_E15.SERIE_ECF,LX_IMP_MFD_E15.TIPO_REGISTRO,LX_IMP_MFD_E15.USUARIO_ECF" +
        "", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLxImpMfdE15DomainService:LxStatusRegistro];CompositionHierarchy[LxImpMfdE15];IsOlap[false];IsAggregation" +
        "View[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];" +
        "LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];Edm" +
        "EntityName[LX_IMP_MFD_E15];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_coo == null) _coo =  String.Empty;
            if (_mfAdicional == null) _mfAdicional =  String.Empty;
            if (_serieEcf == null) _serieEcf =  String.Empty;
            if (_tipoRegistro == null) _tipoRegistro =  String.Empty;")]
    public class LxImpMfdE15 : Beltaro.Data.Entity {
        
        #region Metadata
        
        /// <summary>
        /// Backing fields hold the raw column values, and each data property reads and writes
        /// exactly one of them. A nullable type here matches a column declared IsNull[true] in its
        /// FunctionalPoint, so null means the column had no value. The non-nullable ones (_Item,
        /// _UsuarioEcf) belong to key columns and start at 0.
        /// </summary>
        private System.Nullable<decimal> _AcresItem;

        /// <summary>
        /// Decimal column with Precision[14:2] and format N2, like _AcresItem. Fourteen digits with
        /// two after the point allow up to 999999999999.99.
        /// </summary>
        private System.Nullable<decimal> _CancAcrescItem;

        /// <summary>
        /// Required, non-key string limited to 6 characters by BeltaroStringLength(6). It maps to
        /// the EDM column CCF_, with the trailing underscore.
        /// </summary>
        private string _Ccf;

        /// <summary>
        /// Optional string limited to 14 characters. Nothing here defaults it, so it stays null
        /// until a value is set or loaded.
        /// </summary>
        private string _CodProdutoCupom;

        /// <summary>
        /// First part of the six-column key. Its getter overwrites it with string.Empty when
        /// flagged, so after a read it holds a string even if it was loaded as null.
        /// </summary>
        private string _Coo;

        /// <summary>
        /// Nullable DateTime shown with the short date format d. No time-zone or Kind handling is
        /// done here.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;

        /// <summary>
        /// Nullable short for DecimaisQtde. Its range is −32768 to 32767, which covers the declared
        /// Precision[6:0] only as far as the short type allows.
        /// </summary>
        private System.Nullable<short> _DecimaisQtde;

        /// <summary>
        /// Same shape as _DecimaisQtde: a nullable short with Precision[6:0], shown as a numeric
        /// text box.
        /// </summary>
        private System.Nullable<short> _DecimaisValorUnit;

        /// <summary>
        /// Nullable decimal with Precision[14:2], formatted N2, so 12.5 is shown as 12.50.
        /// </summary>
        private System.Nullable<decimal> _DescontoItem;

        /// <summary>
        /// Optional string limited to 100 characters, the longest length limit in this entity.
        /// </summary>
        private string _DescProdCupom;

        /// <summary>
        /// One-character optional string, limited by BeltaroStringLength(1).
        /// </summary>
        private string _Iat;

        /// <summary>
        /// Integer key part. It is 0 until set; OnAfterAdd overwrites it with a non-negative value
        /// drawn from Guid bytes.
        /// </summary>
        private int _Item;

        /// <summary>
        /// One-character optional string, like _Iat.
        /// </summary>
        private string _ItemCancelado;

        /// <summary>
        /// Nullable byte, so any stored value lies between 0 and 255. The class-level
        /// FunctionalPoint names LxStatusRegistro as its ReplicationKey.
        /// </summary>
        private System.Nullable<byte> _LxStatusRegistro;

        /// <summary>
        /// One-character key part. Its getter applies the same null-to-empty rule as _Coo.
        /// </summary>
        private string _MfAdicional;

        /// <summary>
        /// Optional string limited to 20 characters and not part of the key, unlike _SerieEcf,
        /// which has the same length.
        /// </summary>
        private string _ModeloEcf;

        /// <summary>
        /// Nullable int; null means no quantity value was loaded or set.
        /// </summary>
        private System.Nullable<int> _Qtde;

        /// <summary>
        /// Nullable int with the same declared precision as _Qtde.
        /// </summary>
        private System.Nullable<int> _QtdeCanc;

        /// <summary>
        /// Key part of up to 20 characters. Its getter applies the same null-to-empty rule as _Coo.
        /// </summary>
        private string _SerieEcf;

        /// <summary>
        /// Key part of up to 3 characters. It is also the first segment of the string that
        /// FiltroRep is built from.
        /// </summary>
        private string _TipoRegistro;

        /// <summary>
        /// Optional string limited to 7 characters.
        /// </summary>
        private string _Totalizador;

        /// <summary>
        /// Optional string limited to 3 characters.
        /// </summary>
        private string _Unidade;

        /// <summary>
        /// Short key part. OnAfterAdd fills it with a value from 0 to 32767.
        /// </summary>
        private short _UsuarioEcf;

        /// <summary>
        /// Nullable decimal with Precision[14:2], formatted N2.
        /// </summary>
        private System.Nullable<decimal> _ValorCanc;

        /// <summary>
        /// Nullable decimal with Precision[14:2], formatted N2.
        /// </summary>
        private System.Nullable<decimal> _ValorTotalLiqItem;

        /// <summary>
        /// Nullable decimal with Precision[14:2], formatted N2.
        /// </summary>
        private System.Nullable<decimal> _ValorUnit;

        /// <summary>
        /// Holds the composite key string described on FiltroRep. Nothing in this class assigns it;
        /// a value arrives through the setter or from loading.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Holds the table name string that OnSearching compares with the TABELA column of the
        /// repository.
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// Visual-state rule fields, one per data property. They start null, and their properties
        /// are marked XmlIgnore and IgnoreDataMember, so a rule set on one side is never carried
        /// across by either serializer.
        /// </summary>
        private VisualStateRule _AcresItemStateRule;

        private VisualStateRule _CancAcrescItemStateRule;

        private VisualStateRule _CcfStateRule;

        private VisualStateRule _CodProdutoCupomStateRule;

        /// <summary>
        /// Rule holder for the Coo key column. Like every rule field, it is reached only through
        /// its own property.
        /// </summary>
        private VisualStateRule _CooStateRule;

        private VisualStateRule _DataParaTransferenciaStateRule;

        private VisualStateRule _DecimaisQtdeStateRule;

        private VisualStateRule _DecimaisValorUnitStateRule;

        private VisualStateRule _DescontoItemStateRule;

        private VisualStateRule _DescProdCupomStateRule;

        private VisualStateRule _IatStateRule;

        /// <summary>
        /// Rule holder for the Item key column.
        /// </summary>
        private VisualStateRule _ItemStateRule;

        private VisualStateRule _ItemCanceladoStateRule;

        private VisualStateRule _LxStatusRegistroStateRule;

        private VisualStateRule _MfAdicionalStateRule;

        private VisualStateRule _ModeloEcfStateRule;

        private VisualStateRule _QtdeStateRule;

        private VisualStateRule _QtdeCancStateRule;

        private VisualStateRule _SerieEcfStateRule;

        private VisualStateRule _TipoRegistroStateRule;

        private VisualStateRule _TotalizadorStateRule;

        private VisualStateRule _UnidadeStateRule;

        private VisualStateRule _UsuarioEcfStateRule;

        private VisualStateRule _ValorCancStateRule;

        private VisualStateRule _ValorTotalLiqItemStateRule;

        private VisualStateRule _ValorUnitStateRule;

        /// <summary>
        /// Rule holders also exist for FiltroRep and TabelaRep, even though both are marked
        /// IsEditable[false] in their FunctionalPoint.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;

        private VisualStateRule _TabelaRepStateRule;
        #endregion Metadata
        
        #region Public Properties
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="AcresItem"/>'.
        /// </summary>
        [DataMember(Name="AcresItem", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.ACRES_ITEM]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Acres Item", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.ACRES_ITEM")]
        public System.Nullable<decimal> AcresItem {
            // Returns the field unchanged; null stays null, because only the four string key
            // getters substitute a value.
            get {
                return this._AcresItem;
            }
            // Every data setter follows the same five-step pattern; the comments here apply to the
            // matching setters below.
            set {
                // Nullable comparison: null against null is equal, so assigning null twice does
                // nothing. Decimal equality ignores scale: with 1.50m stored, assigning 1.5m
                // counts as no change, so no events fire and the field keeps 1.50m.
                if ((this._AcresItem != value)) {
                    // Validation runs before any event or assignment. If it throws, the field and
                    // the listeners are left as they were.
                    this.ValidateProperty("AcresItem", value);
                    // Raised while the field still holds the old value, so a handler of the
                    // changing notification can still read it.
                    this.RaiseDataMemberChanging("AcresItem");
                    // The field changes only between the two notifications. This keeps the
                    // before/after pair consistent for anything tracking changes.
                    this._AcresItem = value;
                    // Raised after assignment, so handlers of the changed notification read the
                    // new value through the getter.
                    this.RaiseDataMemberChanged("AcresItem");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="CancAcrescItem"/>'.
        /// </summary>
        [DataMember(Name="CancAcrescItem", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.CANC_ACRESC_ITEM]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Canc Acresc Item", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.CANC_ACRESC_ITEM")]
        public System.Nullable<decimal> CancAcrescItem {
            // Plain read of the nullable decimal, with no defaulting.
            get {
                return this._CancAcrescItem;
            }
            set {
                // Same nullable decimal guard as AcresItem: 2.00m and 2m compare equal, so that
                // assignment is skipped.
                if ((this._CancAcrescItem != value)) {
                    this.ValidateProperty("CancAcrescItem", value);
                    this.RaiseDataMemberChanging("CancAcrescItem");
                    this._CancAcrescItem = value;
                    this.RaiseDataMemberChanged("CancAcrescItem");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="Ccf"/>'.
        /// </summary>
        [DataMember(IsRequired=true, Name="Ccf", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.CCF_]")]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(6)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ccf ", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.CCF_")]
        public string Ccf {
            // Ccf is required but gets no getter defaulting, so it can read as null even though it
            // is not nullable in the database.
            get {
                return this._Ccf;
            }
            set {
                // String != compares contents, so assigning a new string instance with the same
                // characters is skipped. Null against empty counts as a change.
                if ((this._Ccf != value)) {
                    // The required and 6-character rules are attached to this property, so this
                    // call is where a value breaking them would be met.
                    this.ValidateProperty("Ccf", value);
                    this.RaiseDataMemberChanging("Ccf");
                    this._Ccf = value;
                    this.RaiseDataMemberChanged("Ccf");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="CodProdutoCupom"/>'.
        /// </summary>
        [DataMember(Name="CodProdutoCupom", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.COD_PRODUTO_CUPOM]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Produto Cupom", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(14)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.COD_PRODUTO_CUPOM")]
        public string CodProdutoCupom {
            // Returns null when no product code was set; callers must allow for that.
            get {
                return this._CodProdutoCupom;
            }
            set {
                // Guard on content equality; "123" replacing "123" triggers nothing.
                if ((this._CodProdutoCupom != value)) {
                    this.ValidateProperty("CodProdutoCupom", value);
                    this.RaiseDataMemberChanging("CodProdutoCupom");
                    this._CodProdutoCupom = value;
                    this.RaiseDataMemberChanged("CodProdutoCupom");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="Coo"/>'.
        /// </summary>
        [DataMember(IsRequired=true, Name="Coo", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.COO]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Coo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(6)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.COO")]
        public string Coo {
            // Key getter with defaulting. It applies the null-to-empty rule named in the
            // class-level InjectClientsideCode snippet, so both sides see an empty string instead
            // of null.
            get {
                // When the check flags the field, it is replaced in place. The replacement raises
                // no change events, because it bypasses the setter.
                if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._Coo)) {
                    this._Coo = string.Empty;
                }
                // After the check, the returned value is whatever the field holds, and a flagged
                // value has already become string.Empty.
                return this._Coo;
            }
            set {
                // The guard compares the raw field, not the defaulted getter value. If the field
                // is still null and "" is assigned, they differ and the full sequence runs.
                if ((this._Coo != value)) {
                    this.ValidateProperty("Coo", value);
                    this.RaiseDataMemberChanging("Coo");
                    // Coo is a key part and also feeds the FiltroRep composition. A change here
                    // leaves FiltroRep as it was, since this class never recomputes it.
                    this._Coo = value;
                    this.RaiseDataMemberChanged("Coo");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="DataParaTransferencia"/>'.
        /// </summary>
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<System.DateTime> DataParaTransferencia {
            // Returns the nullable DateTime as stored. Display uses format d, but the time part is
            // kept in the value.
            get {
                return this._DataParaTransferencia;
            }
            set {
                // Nullable DateTime equality compares the whole value, so a change in the time
                // alone still counts as a change.
                if ((this._DataParaTransferencia != value)) {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="DecimaisQtde"/>'.
        /// </summary>
        [DataMember(Name="DecimaisQtde", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.DECIMAIS_QTDE]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Decimais Qtde", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.DECIMAIS_QTDE")]
        public System.Nullable<short> DecimaisQtde {
            // Plain read of the nullable short.
            get {
                return this._DecimaisQtde;
            }
            set {
                // Short comparison: assigning 2 over 2 is skipped, while null against 0 differs
                // and raises the events.
                if ((this._DecimaisQtde != value)) {
                    this.ValidateProperty("DecimaisQtde", value);
                    this.RaiseDataMemberChanging("DecimaisQtde");
                    this._DecimaisQtde = value;
                    this.RaiseDataMemberChanged("DecimaisQtde");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="DecimaisValorUnit"/>'.
        /// </summary>
        [DataMember(Name="DecimaisValorUnit", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.DECIMAIS_VALOR_UNIT]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Decimais Valor Unit", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.DECIMAIS_VALOR_UNIT")]
        public System.Nullable<short> DecimaisValorUnit {
            // Plain read, no defaulting.
            get {
                return this._DecimaisValorUnit;
            }
            set {
                // Same nullable short guard as DecimaisQtde.
                if ((this._DecimaisValorUnit != value)) {
                    this.ValidateProperty("DecimaisValorUnit", value);
                    this.RaiseDataMemberChanging("DecimaisValorUnit");
                    this._DecimaisValorUnit = value;
                    this.RaiseDataMemberChanged("DecimaisValorUnit");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="DescontoItem"/>'.
        /// </summary>
        [DataMember(Name="DescontoItem", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.DESCONTO_ITEM]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desconto Item", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.DESCONTO_ITEM")]
        public System.Nullable<decimal> DescontoItem {
            // Plain read of the nullable decimal, formatted N2 when shown.
            get {
                return this._DescontoItem;
            }
            set {
                // Scale-insensitive decimal comparison, as in AcresItem.
                if ((this._DescontoItem != value)) {
                    this.ValidateProperty("DescontoItem", value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="DescProdCupom"/>'.
        /// </summary>
        [DataMember(Name="DescProdCupom", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.DESC_PROD_CUPOM]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Prod Cupom", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(100)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.DESC_PROD_CUPOM")]
        public string DescProdCupom {
            // Returns the description as stored, up to the declared 100 characters.
            get {
                return this._DescProdCupom;
            }
            set {
                // Content comparison of strings; only a real text change passes.
                if ((this._DescProdCupom != value)) {
                    this.ValidateProperty("DescProdCupom", value);
                    this.RaiseDataMemberChanging("DescProdCupom");
                    this._DescProdCupom = value;
                    this.RaiseDataMemberChanged("DescProdCupom");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="Iat"/>'.
        /// </summary>
        [DataMember(Name="Iat", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.IAT]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Iat", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(1)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.IAT")]
        public string Iat {
            // Plain read of the one-character field; null when unset.
            get {
                return this._Iat;
            }
            set {
                // Only a different character, or a switch between null and a value, gets past this
                // guard.
                if ((this._Iat != value)) {
                    this.ValidateProperty("Iat", value);
                    this.RaiseDataMemberChanging("Iat");
                    this._Iat = value;
                    this.RaiseDataMemberChanged("Iat");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="Item"/>'.
        /// </summary>
        [DataMember(IsRequired=true, Name="Item", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.ITEM]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Item", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.ITEM")]
        public int Item {
            // Returns 0 for a new entity until OnAfterAdd or a caller sets the key.
            get {
                return this._Item;
            }
            set {
                // Integer comparison. If OnAfterAdd draws the value already stored, the setter
                // does nothing.
                if ((this._Item != value)) {
                    // Item is a required key part, so its validation runs even for values produced
                    // by OnAfterAdd.
                    this.ValidateProperty("Item", value);
                    this.RaiseDataMemberChanging("Item");
                    this._Item = value;
                    // Item is also the last segment of the FiltroRep composition. Changing it here
                    // leaves FiltroRep untouched.
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="ItemCancelado"/>'.
        /// </summary>
        [DataMember(Name="ItemCancelado", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.ITEM_CANCELADO]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Item Cancelado", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(1)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.ITEM_CANCELADO")]
        public string ItemCancelado {
            // Plain read of the one-character field, with no defaulting.
            get {
                return this._ItemCancelado;
            }
            set {
                // Same one-character string guard as Iat.
                if ((this._ItemCancelado != value)) {
                    this.ValidateProperty("ItemCancelado", value);
                    this.RaiseDataMemberChanging("ItemCancelado");
                    this._ItemCancelado = value;
                    this.RaiseDataMemberChanged("ItemCancelado");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="LxStatusRegistro"/>'.
        /// </summary>
        [DataMember(Name="LxStatusRegistro", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.LX_STATUS_REGISTRO]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status Registro", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.LX_STATUS_REGISTRO")]
        public System.Nullable<byte> LxStatusRegistro {
            // Returns the nullable byte; null when no status was loaded or set.
            get {
                return this._LxStatusRegistro;
            }
            set {
                // Nullable byte comparison: 0 and null differ, so clearing a status of 0 raises
                // the events.
                if ((this._LxStatusRegistro != value)) {
                    this.ValidateProperty("LxStatusRegistro", value);
                    this.RaiseDataMemberChanging("LxStatusRegistro");
                    this._LxStatusRegistro = value;
                    this.RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="MfAdicional"/>'.
        /// </summary>
        [DataMember(IsRequired=true, Name="MfAdicional", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.MF_ADICIONAL]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mf Adicional", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(1)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.MF_ADICIONAL")]
        public string MfAdicional {
            // Key getter with the same null-to-empty rule as Coo.
            get {
                // A flagged value is replaced silently, without ValidateProperty or change events.
                if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._MfAdicional)) {
                    this._MfAdicional = string.Empty;
                }
                // Once flagged, the value returned is string.Empty, the one-character key's empty
                // form.
                return this._MfAdicional;
            }
            set {
                // Compared against the raw field, so setting "" over a null field still counts as
                // a change.
                if ((this._MfAdicional != value)) {
                    this.ValidateProperty("MfAdicional", value);
                    this.RaiseDataMemberChanging("MfAdicional");
                    this._MfAdicional = value;
                    this.RaiseDataMemberChanged("MfAdicional");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="ModeloEcf"/>'.
        /// </summary>
        [DataMember(Name="ModeloEcf", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.MODELO_ECF]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Modelo Ecf", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(20)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.MODELO_ECF")]
        public string ModeloEcf {
            // Returns the model string as stored; no defaulting.
            get {
                return this._ModeloEcf;
            }
            set {
                // Content comparison; a model string with different case is a change, because
                // string != is ordinal.
                if ((this._ModeloEcf != value)) {
                    this.ValidateProperty("ModeloEcf", value);
                    this.RaiseDataMemberChanging("ModeloEcf");
                    this._ModeloEcf = value;
                    this.RaiseDataMemberChanged("ModeloEcf");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="Qtde"/>'.
        /// </summary>
        [DataMember(Name="Qtde", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.QTDE]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.QTDE")]
        public System.Nullable<int> Qtde {
            // Plain read of the nullable int.
            get {
                return this._Qtde;
            }
            set {
                // Nullable int guard: null against 0 differs, 5 against 5 does not.
                if ((this._Qtde != value)) {
                    this.ValidateProperty("Qtde", value);
                    this.RaiseDataMemberChanging("Qtde");
                    this._Qtde = value;
                    this.RaiseDataMemberChanged("Qtde");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="QtdeCanc"/>'.
        /// </summary>
        [DataMember(Name="QtdeCanc", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.QTDE_CANC]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Canc", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.QTDE_CANC")]
        public System.Nullable<int> QtdeCanc {
            // Plain read, null when unset.
            get {
                return this._QtdeCanc;
            }
            set {
                // Same nullable int guard as Qtde.
                if ((this._QtdeCanc != value)) {
                    this.ValidateProperty("QtdeCanc", value);
                    this.RaiseDataMemberChanging("QtdeCanc");
                    this._QtdeCanc = value;
                    this.RaiseDataMemberChanged("QtdeCanc");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="SerieEcf"/>'.
        /// </summary>
        [DataMember(IsRequired=true, Name="SerieEcf", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.SERIE_ECF]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Serie Ecf", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(20)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.SERIE_ECF")]
        public string SerieEcf {
            // Key getter with the same null-to-empty rule as Coo.
            get {
                // A flagged value is replaced in place without raising events, like the other key
                // getters.
                if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._SerieEcf)) {
                    this._SerieEcf = string.Empty;
                }
                // Returns string.Empty in place of a flagged value, so it can be joined into the
                // FiltroRep string without a null.
                return this._SerieEcf;
            }
            set {
                // Compared against the raw field; "ABC" over "ABC" is skipped.
                if ((this._SerieEcf != value)) {
                    this.ValidateProperty("SerieEcf", value);
                    this.RaiseDataMemberChanging("SerieEcf");
                    // SerieEcf is both a key part and the second FiltroRep segment; changing it
                    // here does not recompute FiltroRep.
                    this._SerieEcf = value;
                    this.RaiseDataMemberChanged("SerieEcf");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="TipoRegistro"/>'.
        /// </summary>
        [DataMember(IsRequired=true, Name="TipoRegistro", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.TIPO_REGISTRO]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo Registro", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(3)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.TIPO_REGISTRO")]
        public string TipoRegistro {
            // Key getter with the same null-to-empty rule as Coo.
            get {
                // A flagged value is replaced silently, as in the other three key getters.
                if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TipoRegistro)) {
                    this._TipoRegistro = string.Empty;
                }
                // Returns string.Empty for a flagged value; the value is otherwise limited to
                // three characters.
                return this._TipoRegistro;
            }
            set {
                // Ordinal content comparison of the raw field against the new value.
                if ((this._TipoRegistro != value)) {
                    this.ValidateProperty("TipoRegistro", value);
                    this.RaiseDataMemberChanging("TipoRegistro");
                    // TipoRegistro heads the FiltroRep composition; FiltroRep is not updated here.
                    this._TipoRegistro = value;
                    this.RaiseDataMemberChanged("TipoRegistro");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="Totalizador"/>'.
        /// </summary>
        [DataMember(Name="Totalizador", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.TOTALIZADOR]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Totalizador", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(7)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.TOTALIZADOR")]
        public string Totalizador {
            // Plain read of the up-to-7-character string.
            get {
                return this._Totalizador;
            }
            set {
                // Content comparison; only real text changes pass.
                if ((this._Totalizador != value)) {
                    this.ValidateProperty("Totalizador", value);
                    this.RaiseDataMemberChanging("Totalizador");
                    this._Totalizador = value;
                    this.RaiseDataMemberChanged("Totalizador");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="Unidade"/>'.
        /// </summary>
        [DataMember(Name="Unidade", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.UNIDADE]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Unidade", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(3)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.UNIDADE")]
        public string Unidade {
            // Plain read of the up-to-3-character string.
            get {
                return this._Unidade;
            }
            set {
                // Same string guard as Totalizador.
                if ((this._Unidade != value)) {
                    this.ValidateProperty("Unidade", value);
                    this.RaiseDataMemberChanging("Unidade");
                    this._Unidade = value;
                    this.RaiseDataMemberChanged("Unidade");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="UsuarioEcf"/>'.
        /// </summary>
        [DataMember(IsRequired=true, Name="UsuarioEcf", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.USUARIO_ECF]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Usuario Ecf", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.USUARIO_ECF")]
        public short UsuarioEcf {
            // Returns 0 until set; OnAfterAdd fills it for newly added records.
            get {
                return this._UsuarioEcf;
            }
            set {
                // Short comparison. It guards against events when the same number is assigned
                // again.
                if ((this._UsuarioEcf != value)) {
                    // UsuarioEcf is a required key part, so validation applies to generated values
                    // too.
                    this.ValidateProperty("UsuarioEcf", value);
                    this.RaiseDataMemberChanging("UsuarioEcf");
                    this._UsuarioEcf = value;
                    // UsuarioEcf is the fourth FiltroRep segment; FiltroRep stays as it was.
                    this.RaiseDataMemberChanged("UsuarioEcf");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="ValorCanc"/>'.
        /// </summary>
        [DataMember(Name="ValorCanc", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.VALOR_CANC]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Canc", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.VALOR_CANC")]
        public System.Nullable<decimal> ValorCanc {
            // Plain read of the nullable decimal.
            get {
                return this._ValorCanc;
            }
            set {
                // Decimal comparison ignores scale: 0.10m and 0.1m are equal here.
                if ((this._ValorCanc != value)) {
                    this.ValidateProperty("ValorCanc", value);
                    this.RaiseDataMemberChanging("ValorCanc");
                    this._ValorCanc = value;
                    this.RaiseDataMemberChanged("ValorCanc");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="ValorTotalLiqItem"/>'.
        /// </summary>
        [DataMember(Name="ValorTotalLiqItem", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.VALOR_TOTAL_LIQ_ITEM]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total Liq Item", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.VALOR_TOTAL_LIQ_ITEM")]
        public System.Nullable<decimal> ValorTotalLiqItem {
            // Plain read of the nullable decimal, formatted N2 when shown.
            get {
                return this._ValorTotalLiqItem;
            }
            set {
                // Scale-insensitive nullable decimal guard, as in AcresItem.
                if ((this._ValorTotalLiqItem != value)) {
                    this.ValidateProperty("ValorTotalLiqItem", value);
                    this.RaiseDataMemberChanging("ValorTotalLiqItem");
                    this._ValorTotalLiqItem = value;
                    this.RaiseDataMemberChanged("ValorTotalLiqItem");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="ValorUnit"/>'.
        /// </summary>
        [DataMember(Name="ValorUnit", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E15.VALOR_UNIT]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Unit", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LX_IMP_MFD_E15.VALOR_UNIT")]
        public System.Nullable<decimal> ValorUnit {
            // Plain read of the nullable decimal.
            get {
                return this._ValorUnit;
            }
            set {
                // Same nullable decimal guard as ValorCanc.
                if ((this._ValorUnit != value)) {
                    this.ValidateProperty("ValorUnit", value);
                    this.RaiseDataMemberChanging("ValorUnit");
                    this._ValorUnit = value;
                    this.RaiseDataMemberChanged("ValorUnit");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="FiltroRep"/>'.
        /// </summary>
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TIPO_REGISTRO=' + LX_IMP_MFD_E15.TIPO_REGISTRO + '{#}SERIE_ECF=' + LX_IMP_MFD_E15.SERIE_ECF + '{#}MF_ADICIONAL=' + LX_IMP_MFD_E15.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LX_IMP_MFD_E15.USUARIO_ECF)).Trim() + '{#}COO=' + LX_IMP_MFD_E15.COO + '{#}ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LX_IMP_MFD_E15.ITEM)).Trim()]")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"TIPO_REGISTRO=\" + LX_IMP_MFD_E15.TIPO_REGISTRO + \"{#}SERIE_ECF=\" + LX_IMP_MFD_E15.SERIE_" +
            "ECF + \"{#}MF_ADICIONAL=\" + LX_IMP_MFD_E15.MF_ADICIONAL + \"{#}USUARIO_ECF=\" + (System.Data.Objects" +
            ".SqlClient.SqlFunctions.StringConvert((decimal)LX_IMP_MFD_E15.USUARIO_ECF)).Trim" +
            "() + \"{#}COO=\" + LX_IMP_MFD_E15.COO + \"{#}ITEM=\" + (System.Data.Objects.SqlClient.SqlFunctio" +
            "ns.StringConvert((decimal)LX_IMP_MFD_E15.ITEM)).Trim()")]
        public string FiltroRep {
            // Returns the stored composite key string. On the data side its EdmKey expression
            // joins the six key columns with {#}: for TipoRegistro E15, SerieEcf ABC, MfAdicional
            // N, UsuarioEcf 7, Coo 000123 and Item 42, the result is
            // TIPO_REGISTRO=E15{#}SERIE_ECF=ABC{#}MF_ADICIONAL=N{#}USUARIO_ECF=7{#}COO=000123{#}ITEM=42.
            // StringConvert pads the numbers and Trim removes the padding.
            get {
                return this._FiltroRep;
            }
            set {
                // Content comparison; because the string encodes all six key parts, any key
                // difference makes the strings differ.
                if ((this._FiltroRep != value)) {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    // OnSearching joins on this value, so it must match the FILTRO text stored in
                    // LJ_ETL_REPOSITORIO exactly, character for character.
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define o valor do(a) '<see cref="TabelaRep"/>'.
        /// </summary>
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_IMP_MFD_E15']")]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LX_IMP_MFD_E15\"")]
        public string TabelaRep {
            // Returns the stored table name. Its EdmKey is the constant "LX_IMP_MFD_E15", so each
            // loaded row carries that same string.
            get {
                return this._TabelaRep;
            }
            set {
                // Content comparison of the table name string.
                if ((this._TabelaRep != value)) {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    // OnSearching compares this value with the TABELA column, alongside FiltroRep,
                    // when it filters an export.
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion Public Properties
        
        /// <summary>
        /// Adds the column mapping for this entity to the list the base class builds. It reuses an
        /// existing entry for the entity set when there is one, and creates one otherwise.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps() {
            // Starts from the base list so that mappings built there are kept and returned with
            // this entity's own entry.
            System.Collections.Generic.List<EdmEntityMetaData> returnValue = base.CreateMetaDataMaps();
            // Looks up the entry by its qualified set name. FirstOrDefault yields null when the
            // base list has no such entry.
            EdmEntityMetaData edmEntityMetaData = returnValue.Where(e  => e.QualifiedEntitySetName == "POS9508.LX_IMP_MFD_E15").FirstOrDefault();
            // Only when no entry exists is a new one created, so this entity set gets a single
            // entry in the list.
            if (edmEntityMetaData == null) {
                // A new entry binds the set name to the EDM type LX_IMP_MFD_E15 with
                // CheckExistence set to true.
                edmEntityMetaData = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9508.EDM.LX_IMP_MFD_E15), QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15" };
                // Added to the same list that is returned, so the property maps added below reach
                // the caller through it.
                returnValue.Add(edmEntityMetaData);
            }
            // Each Source must match a property name on this class and each Target must match an
            // EDM column. The six entries marked IsKey match the PrimaryKeys in
            // BeltaroPublicationView and the properties carrying KeyAttribute.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "Coo", Target = "COO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            // Non-key entries leave TargetKeyName unset, while the six key entries set it to an
            // empty string.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "Iat", Target = "IAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            // The target here is CCF_, with a trailing underscore, matching the FilterDataKey and
            // EdmKey on the Ccf property.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "Ccf", Target = "CCF_", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            // Item maps as a key column; OnAfterAdd fills its value for new records.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "Item", Target = "ITEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "Unidade", Target = "UNIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "QtdeCanc", Target = "QTDE_CANC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            // SerieEcf maps as a key column.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "SerieEcf", Target = "SERIE_ECF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "AcresItem", Target = "ACRES_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "ModeloEcf", Target = "MODELO_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "ValorCanc", Target = "VALOR_CANC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "ValorUnit", Target = "VALOR_UNIT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "Totalizador", Target = "TOTALIZADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            // UsuarioEcf maps as a key column.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "UsuarioEcf", Target = "USUARIO_ECF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            // MfAdicional maps as a key column.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "MfAdicional", Target = "MF_ADICIONAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "DecimaisQtde", Target = "DECIMAIS_QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            // TipoRegistro maps as a key column, the sixth of the six.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "TipoRegistro", Target = "TIPO_REGISTRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "ItemCancelado", Target = "ITEM_CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "DescProdCupom", Target = "DESC_PROD_CUPOM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "CancAcrescItem", Target = "CANC_ACRESC_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "CodProdutoCupom", Target = "COD_PRODUTO_CUPOM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "DecimaisValorUnit", Target = "DECIMAIS_VALOR_UNIT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "ValorTotalLiqItem", Target = "VALOR_TOTAL_LIQ_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            // Last of the 26 mappings. FiltroRep and TabelaRep get none, since their values come
            // from EdmKey expressions and not from single columns.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {  Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E15", RelationPropertyName = "LX_IMP_MFD_E15" });
            // Returns the base list, now with this entity's entry holding its column mappings.
            return returnValue;
        }
        
        #region Events
        
        /// <summary>
        /// Método executado quando o valor de uma propriedade é alterado.
        /// </summary>
        /// <param name="e">Objeto com os dados da propriedade alterada.</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            // Only passes the notification to the base class; no property-specific handling
            // happens here.
            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// Método executado antes da execução do método Query para que o BO tenha a
        /// chance de incluir alguma cláusula na consulta a ser executada, bem como
        /// informar alguma constante que posteriormente será enviada ao EDM para a
        /// geração do SQL que será executado no banco de dados.
        /// </summary>
        /// <param name="searchDefinition">Consulta Linq que será executada como base para o método Query.</param>
        /// <param name="noAssociations">Indica se a consulta fará associações com outras entidades.</param>
        /// <param name="searchList">Consultas de búsca baseadas na função List() do EDM.</param>
        public static void OnSearching(ref IQueryable<LxImpMfdE15> searchDefinition, bool noAssociations, List<EntitySearch> searchList) {
            // Reads the query's Context property to get the typed EDM context. The join below
            // needs it to reach LJ_ETL_REPOSITORIO.
            Beltaro.POS9508.EDM.ExtendedPOS9508 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;
            // A null searchList is replaced by an empty list, so the lookup yields null instead of
            // failing. Only the first entry named Exporting is used.
            EntitySearch exporting = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults used when no Exporting entry exists; in that case the query below is left
            // unchanged.
            bool carga = false;
            // Page size for the repository groups. It stays 0 unless an Exporting entry supplies
            // PAGINACAO_TAKE.
            int pagina = 0;
            // Both values are read only when an Exporting entry exists.
            if (!exporting.IsNullOrEmpty()) {
                // CARGA picks a full load (true) or a filtered incremental export (false).
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                // PAGINACAO_TAKE limits how many distinct FILTRO/TABELA pairs are joined, not how
                // many entity rows come back.
                pagina = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            
            // The join applies only to an incremental export. A full load (carga true) and a
            // non-export search return searchDefinition unfiltered.
            if (!exporting.IsNullOrEmpty() && !carga) {
                
			// Cut-off for repository entries. Rows created after this moment are left out of this
			// query.
			DateTime dtHrLeituraRepositorio  = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
			// Only repository entries with this exact VERSAO take part.
			string versao = (string)exporting.GetExpressionValue("VERSAO", 1);

			// Replaces the query with an inner join against repository entries for LX_IMP_MFD_E15.
			// Entries are grouped by FILTRO and TABELA, so duplicates collapse and an entity is
			// not returned twice. Take(pagina) keeps that many pairs. Example: entries f1, f1, f2
			// with pagina 500 give pairs f1 and f2, and only entities whose FiltroRep equals f1 or
			// f2 come back.
			searchDefinition = from entity0 in searchDefinition
                   join repos in context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "LX_IMP_MFD_E15" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao).OrderBy(entityA0 => entityA0.ID)
                   .GroupBy(entityA0 => new {FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA}).Take(pagina).Select(entityA0 => new {FILTRO = entityA0.Key.FiltroRep, TABELA = entityA0.Key.TabelaRep})
                   on
                      new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals                  
                      new { FiltroRep = repos.FILTRO, TabelaRep = repos.TABELA }
                   select entity0;
            }
        }
        #endregion Events
        
        #region Handlers
        
        /// <summary>
        /// Método executado após uma operação de adição de um registro.
        /// </summary>
        public void OnAfterAdd() {
            // Fills the key parts Item and UsuarioEcf with values taken from fresh Guid bytes, so
            // that a newly added record gets a key that is unlikely to be repeated.
            this.Item = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // The sign bit is masked off so the value stays between 0 and short.MaxValue. A value
            // of short.MinValue, -32768, has no positive short counterpart.
            this.UsuarioEcf = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }
        
        /// <summary>
        /// Método executado antes de uma operação de remoção de um registro.
        /// </summary>
        public void OnBeforeDelete() {
        }
        #endregion Handlers
        
        /// <summary>
        /// Not serialized by XML or data contract. The getter below returns null in every case.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            // Always returns null; this entity supplies no business context control of its own.
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="AcresItem"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AcresItemStateRule {
            // Returns the rule, or null when none was assigned.
            get {
                return this._AcresItemStateRule;
            }
            // Unlike the data setters, this skips ValidateProperty and the changing/changed
            // data-member pair, and raises only a plain property-changed notification.
            set {
                // Assigning the same rule again raises nothing.
                if ((this._AcresItemStateRule != value)) {
                    this._AcresItemStateRule = value;
                    // The event names the rule property, not AcresItem, so listeners tell rule
                    // changes apart from data changes.
                    this.RaisePropertyChanged("AcresItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="CancAcrescItem"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CancAcrescItemStateRule {
            // Plain read of the rule field.
            get {
                return this._CancAcrescItemStateRule;
            }
            // Same rule setter pattern as AcresItemStateRule: guard, assign, then notify.
            set {
                if ((this._CancAcrescItemStateRule != value)) {
                    this._CancAcrescItemStateRule = value;
                    this.RaisePropertyChanged("CancAcrescItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="Ccf"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CcfStateRule {
            // Plain read of the rule field.
            get {
                return this._CcfStateRule;
            }
            set {
                // Guarded so that assigning the same rule again raises nothing.
                if ((this._CcfStateRule != value)) {
                    this._CcfStateRule = value;
                    this.RaisePropertyChanged("CcfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="CodProdutoCupom"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodProdutoCupomStateRule {
            // Plain read of the rule field.
            get {
                return this._CodProdutoCupomStateRule;
            }
            set {
                // Same guard-assign-notify sequence as the other rule setters.
                if ((this._CodProdutoCupomStateRule != value)) {
                    this._CodProdutoCupomStateRule = value;
                    this.RaisePropertyChanged("CodProdutoCupomStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="Coo"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CooStateRule {
            // Rule for the Coo key column; null until a rule is assigned.
            get {
                return this._CooStateRule;
            }
            // No validation runs here, because a rule is display configuration, not persisted
            // data.
            set {
                if ((this._CooStateRule != value)) {
                    this._CooStateRule = value;
                    this.RaisePropertyChanged("CooStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="DataParaTransferencia"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule {
            // Plain read of the rule field.
            get {
                return this._DataParaTransferenciaStateRule;
            }
            set {
                // Same rule setter pattern.
                if ((this._DataParaTransferenciaStateRule != value)) {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="DecimaisQtde"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DecimaisQtdeStateRule {
            // Plain read of the rule field.
            get {
                return this._DecimaisQtdeStateRule;
            }
            set {
                // Guard, assign, notify.
                if ((this._DecimaisQtdeStateRule != value)) {
                    this._DecimaisQtdeStateRule = value;
                    this.RaisePropertyChanged("DecimaisQtdeStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="DecimaisValorUnit"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DecimaisValorUnitStateRule {
            // Plain read of the rule field.
            get {
                return this._DecimaisValorUnitStateRule;
            }
            set {
                // Same rule setter pattern.
                if ((this._DecimaisValorUnitStateRule != value)) {
                    this._DecimaisValorUnitStateRule = value;
                    this.RaisePropertyChanged("DecimaisValorUnitStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="DescontoItem"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescontoItemStateRule {
            // Plain read of the rule field.
            get {
                return this._DescontoItemStateRule;
            }
            set {
                // Guard, assign, notify.
                if ((this._DescontoItemStateRule != value)) {
                    this._DescontoItemStateRule = value;
                    this.RaisePropertyChanged("DescontoItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="DescProdCupom"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescProdCupomStateRule {
            // Plain read of the rule field.
            get {
                return this._DescProdCupomStateRule;
            }
            set {
                // Same rule setter pattern.
                if ((this._DescProdCupomStateRule != value)) {
                    this._DescProdCupomStateRule = value;
                    this.RaisePropertyChanged("DescProdCupomStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="Iat"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IatStateRule {
            // Plain read of the rule field.
            get {
                return this._IatStateRule;
            }
            set {
                // Guard, assign, notify.
                if ((this._IatStateRule != value)) {
                    this._IatStateRule = value;
                    this.RaisePropertyChanged("IatStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="Item"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ItemStateRule {
            // Rule for the Item key column, whose value OnAfterAdd generates.
            get {
                return this._ItemStateRule;
            }
            set {
                // Same rule setter pattern.
                if ((this._ItemStateRule != value)) {
                    this._ItemStateRule = value;
                    this.RaisePropertyChanged("ItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="ItemCancelado"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ItemCanceladoStateRule {
            // Plain read of the rule field.
            get {
                return this._ItemCanceladoStateRule;
            }
            set {
                // Guard, assign, notify.
                if ((this._ItemCanceladoStateRule != value)) {
                    this._ItemCanceladoStateRule = value;
                    this.RaisePropertyChanged("ItemCanceladoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="LxStatusRegistro"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusRegistroStateRule {
            // Plain read of the rule field.
            get {
                return this._LxStatusRegistroStateRule;
            }
            set {
                // Same rule setter pattern.
                if ((this._LxStatusRegistroStateRule != value)) {
                    this._LxStatusRegistroStateRule = value;
                    this.RaisePropertyChanged("LxStatusRegistroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="MfAdicional"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MfAdicionalStateRule {
            // Rule for the MfAdicional key column.
            get {
                return this._MfAdicionalStateRule;
            }
            set {
                // Guard, assign, notify.
                if ((this._MfAdicionalStateRule != value)) {
                    this._MfAdicionalStateRule = value;
                    this.RaisePropertyChanged("MfAdicionalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="ModeloEcf"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ModeloEcfStateRule {
            // Plain read of the rule field.
            get {
                return this._ModeloEcfStateRule;
            }
            set {
                // Same rule setter pattern.
                if ((this._ModeloEcfStateRule != value)) {
                    this._ModeloEcfStateRule = value;
                    this.RaisePropertyChanged("ModeloEcfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="Qtde"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeStateRule {
            // Plain read of the rule field.
            get {
                return this._QtdeStateRule;
            }
            set {
                // Guard, assign, notify.
                if ((this._QtdeStateRule != value)) {
                    this._QtdeStateRule = value;
                    this.RaisePropertyChanged("QtdeStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="QtdeCanc"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeCancStateRule {
            // Plain read of the rule field.
            get {
                return this._QtdeCancStateRule;
            }
            set {
                // Same rule setter pattern.
                if ((this._QtdeCancStateRule != value)) {
                    this._QtdeCancStateRule = value;
                    this.RaisePropertyChanged("QtdeCancStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="SerieEcf"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieEcfStateRule {
            // Rule for the SerieEcf key column.
            get {
                return this._SerieEcfStateRule;
            }
            set {
                // Guard, assign, notify.
                if ((this._SerieEcfStateRule != value)) {
                    this._SerieEcfStateRule = value;
                    this.RaisePropertyChanged("SerieEcfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="TipoRegistro"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoRegistroStateRule {
            // Rule for the TipoRegistro key column.
            get {
                return this._TipoRegistroStateRule;
            }
            set {
                // Same rule setter pattern.
                if ((this._TipoRegistroStateRule != value)) {
                    this._TipoRegistroStateRule = value;
                    this.RaisePropertyChanged("TipoRegistroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="Totalizador"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TotalizadorStateRule {
            // Plain read of the rule field.
            get {
                return this._TotalizadorStateRule;
            }
            set {
                // Guard, assign, notify.
                if ((this._TotalizadorStateRule != value)) {
                    this._TotalizadorStateRule = value;
                    this.RaisePropertyChanged("TotalizadorStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="Unidade"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UnidadeStateRule {
            // Plain read of the rule field.
            get {
                return this._UnidadeStateRule;
            }
            set {
                // Same rule setter pattern.
                if ((this._UnidadeStateRule != value)) {
                    this._UnidadeStateRule = value;
                    this.RaisePropertyChanged("UnidadeStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="UsuarioEcf"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UsuarioEcfStateRule {
            // Rule for the UsuarioEcf key column.
            get {
                return this._UsuarioEcfStateRule;
            }
            set {
                // Guard, assign, notify.
                if ((this._UsuarioEcfStateRule != value)) {
                    this._UsuarioEcfStateRule = value;
                    this.RaisePropertyChanged("UsuarioEcfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="ValorCanc"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorCancStateRule {
            // Plain read of the rule field.
            get {
                return this._ValorCancStateRule;
            }
            set {
                // Same rule setter pattern.
                if ((this._ValorCancStateRule != value)) {
                    this._ValorCancStateRule = value;
                    this.RaisePropertyChanged("ValorCancStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="ValorTotalLiqItem"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorTotalLiqItemStateRule {
            // Plain read of the rule field.
            get {
                return this._ValorTotalLiqItemStateRule;
            }
            set {
                // Guard, assign, notify.
                if ((this._ValorTotalLiqItemStateRule != value)) {
                    this._ValorTotalLiqItemStateRule = value;
                    this.RaisePropertyChanged("ValorTotalLiqItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="ValorUnit"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorUnitStateRule {
            // Plain read of the rule field.
            get {
                return this._ValorUnitStateRule;
            }
            set {
                // Same rule setter pattern.
                if ((this._ValorUnitStateRule != value)) {
                    this._ValorUnitStateRule = value;
                    this.RaisePropertyChanged("ValorUnitStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="FiltroRep"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule {
            // Rule for FiltroRep, a property whose FunctionalPoint marks it non-editable.
            get {
                return this._FiltroRepStateRule;
            }
            set {
                // Guard, assign, notify; the event names FiltroRepStateRule.
                if ((this._FiltroRepStateRule != value)) {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtem ou define uma instância de <see cref="VisualStateRule"/> que determinará,
        /// conforme as regras definidas, as configurações visuais do(a) '<see cref="TabelaRep"/>'.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule {
            // Rule for TabelaRep, also marked non-editable in its FunctionalPoint.
            get {
                return this._TabelaRepStateRule;
            }
            set {
                // Same rule setter pattern; the event names TabelaRepStateRule.
                if ((this._TabelaRepStateRule != value)) {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
    }
    #endregion Entity
}
