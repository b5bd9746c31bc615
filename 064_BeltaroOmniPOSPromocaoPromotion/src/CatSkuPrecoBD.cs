/*
 * Holds one CAT_SKU_PRECO row as a serializable entity that the promotion domain service and bound
 * UI share, carrying eleven mapped column properties, a temporary copy of the key and an optional
 * parent CatSkuBD. Every column setter runs the same sequence: it does nothing if the value is
 * unchanged, otherwise it validates, raises the changing notification, stores the value and raises
 * the changed notification, all through members inherited from Beltaro.Data.Entity. LoadParent
 * fills the CatSkuBD reference by querying the given PromotionDomainService with a serialized
 * filter on IdSku, so IdSku must hold the right value before it is called. CreateMetaDataMaps
 * tells the base entity machinery which property feeds which column of ConectorPRM.CAT_SKU_PRECO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.UXPromocao.BM;
using System.ComponentModel.DataAnnotations;

#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promocao.Promotion {
	/// <summary>
	/// Definição da classe CatSkuPrecoBD
	/// </summary>
	[DataContract(IsReference=false, Name="CatSkuPrecoBD")]
	[Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "CAT_SKU_PRECO.ID_SKU_PRECO", IsUpdatable = false, EdmName = "Beltaro.UXPromocao.BM.ConectorPRM")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSkuPreco];ReadOnly[false];Entities[CAT_SKU_PRECO:IdSkuPreco];SubQueryInfo[Select 1 From #ParentAlias#.CAT_SKU_PRECO_LISTA as #Alias#];EdmEntityName[CAT_SKU_PRECO];EntityRelations[CAT_SKU(CAT_SKU)#CAT_ARTIGO(CAT_ARTIGO)#CAT_ATRIBUTO(CAT_ATRIBUTO)#CAT_ATRIBUTO1(CAT_ATRIBUTO)#CAT_ATRIBUTO2(CAT_ATRIBUTO)#CAT_ATRIBUTO3(CAT_ATRIBUTO)#CAT_ATRIBUTO4(CAT_ATRIBUTO)#CAT_ATRIBUTO5(CAT_ATRIBUTO)#CAT_ATRIBUTO6(CAT_ATRIBUTO)#CAT_ATRIBUTO7(CAT_ATRIBUTO)#CAT_ATRIBUTO8(CAT_ATRIBUTO)#CAT_ATRIBUTO9(CAT_ATRIBUTO)];EdmParentEntityName[CAT_SKU];IsIQueryable[true]")]
    public class CatSkuPrecoBD : Beltaro.Data.Entity {

        #region Declarations

        /// <summary>
        /// End of the validity period; null is a legal value here (IsNull[true] on the property),
        /// and the setter treats null to null as no change.
        /// </summary>
        private DateTime? _DataFimVigencia;
        /// <summary>
        /// Start of the validity period, nullable like the end date and compared the same way in
        /// its setter.
        /// </summary>
        private DateTime? _DataIniVigencia;
        /// <summary>
        /// Link to the parent SKU row; LoadParent filters on it and the Association on CatSkuBD
        /// matches it to the parent's IdSku.
        /// </summary>
        private int _IdSku;
        /// <summary>
        /// Required int with no link to any other member in this class.
        /// </summary>
        private int _IdSkuMenor;
        /// <summary>
        /// Row identity: marked [Key] on the property and IsKey in the metadata map, and the value
        /// TemporaryIdSkuPreco copies when it is first read empty.
        /// </summary>
        private Int32 _IdSkuPreco;
        private Int32 _IdTabPreco;
        private Boolean _Inativo;
        /// <summary>
        /// The decimal fields compare by numeric value in their setters, so 1.0m and 1.00m count as
        /// equal.
        /// </summary>
        private decimal _LimiteDesconto;
        /// <summary>
        /// Optional integer; null and 0 are different values for the setter.
        /// </summary>
        private Int32? _Peso;
        private decimal _Preco;
        private decimal _PrecoOriginal;
        /// <summary>
        /// Filled lazily from _IdSkuPreco by the TemporaryIdSkuPreco getter, then kept apart from
        /// it.
        /// </summary>
        private int _TemporaryIdSkuPreco;

        /// <summary>
        /// Parent row; stays null until LoadParent, a caller or deserialization assigns it.
        /// </summary>
        private CatSkuBD _CatSkuBD;
        #endregion 

        #region Functions

        /// <summary>
        /// Replaces CatSkuBD with the first CatSkuBD the service returns for this row's IdSku, or
        /// with null when nothing matches.
        /// </summary>
        public void LoadParent(PromotionDomainService context)
        {
            // The service takes a list of searches; this one holds a single EntitySearch aimed at
            // the CatSkuBD entity.
            var lstEntities = new List<EntitySearch>();
            var es = new EntitySearch("CatSkuBD");
            
            // The three expressions are added in field, operator, value order and read as IdSku ==
            // current IdSku; with IdSku 42 the filter becomes IdSku == 42.
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSku"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // IdSku is read at this moment, so a later change to IdSku is not reflected until
            // LoadParent runs again.
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdSku));

            lstEntities.Add(es);

            // The filter travels to the service as a string, produced by serializing the whole
            // list.
            var entities = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntities);
            
            // FirstOrDefault keeps the first match and yields null for an empty result, so a
            // missing parent clears CatSkuBD; the property setter raises PropertyChanged only when
            // the reference differs.
            this.CatSkuBD = context.GetCatSkuBDByEntitySearchNoAssociations(entities, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new list holding only this entity, without the CatSkuBD parent; being virtual,
        /// a derived class can override it to add related entities.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var finalList = new List<object>() { this };
            return finalList;
        }

        /// <summary>
        /// Empty here, so calling it on this class changes nothing; being virtual, a derived class
        /// can override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Optional (IsNull[true]) and shown with the short date format "d" in a DateTimeTextBox,
        /// first in display order.
        /// </summary>
        [DataMember(Name = "DataFimVigencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Data Fim Vigencia",
            Description = "",
            Order = 1,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(
            "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.DATA_FIM_VIGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_PRECO.DATA_FIM_VIGENCIA")]
        public DateTime? DataFimVigencia
        {
            get
            {
                return this._DataFimVigencia;
            }
            set
            {
                // The != on DateTime? is lifted: null against null is equal and skips everything,
                // while null against a date is unequal, so clearing or setting the date runs the
                // full sequence.
                if ((this._DataFimVigencia != value))
                {
                    // Validation comes first; if it throws, neither notification fires and the
                    // field keeps its old value.
                    this.ValidateProperty("DataFimVigencia", value);
                    this.RaiseDataMemberChanging("DataFimVigencia");
                    this._DataFimVigencia = value;
                    // Raised after the store, so handlers that read the property see the new
                    // value.
                    this.RaiseDataMemberChanged("DataFimVigencia");
                }
            }
        }

        /// <summary>
        /// Optional start date, second in display order, formatted like the end date.
        /// </summary>
        [DataMember(Name = "DataIniVigencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Data Ini Vigencia",
            Description = "",
            Order = 2,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(
            "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.DATA_INI_VIGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_PRECO.DATA_INI_VIGENCIA")]
        public DateTime? DataIniVigencia
        {
            get
            {
                return this._DataIniVigencia;
            }
            set
            {
                // Same lifted comparison as the end date: only a real change of value or of null
                // state goes on.
                if ((this._DataIniVigencia != value))
                {
                    this.ValidateProperty("DataIniVigencia", value);
                    this.RaiseDataMemberChanging("DataIniVigencia");
                    this._DataIniVigencia = value;
                    this.RaiseDataMemberChanged("DataIniVigencia");
                }
            }
        }

        /// <summary>
        /// Required, shown as a LookUpTextBox, excluded from filters, and placed at display order
        /// 19 after the other columns.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Id Sku",
            Description = "",
            Order = 19,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(
            "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU_PRECO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_PRECO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // Changing IdSku leaves CatSkuBD as it was; LoadParent has to be called again to
                // fetch the matching parent.
                if ((this._IdSku != value))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Required int shown in a NumericTextBox at display order 3.
        /// </summary>
        [DataMember(Name = "IdSkuMenor", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Id Sku Menor",
            Description = "",
            Order = 3,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(
            "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.ID_SKU_MENOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_PRECO.ID_SKU_MENOR")]
        public int IdSkuMenor
        {
            get
            {
                return this._IdSkuMenor;
            }
            set
            {
                if ((this._IdSkuMenor != value))
                {
                    this.ValidateProperty("IdSkuMenor", value);
                    this.RaiseDataMemberChanging("IdSkuMenor");
                    this._IdSkuMenor = value;
                    this.RaiseDataMemberChanged("IdSkuMenor");
                }
            }
        }

        /// <summary>
        /// [Key] makes this the entity identity, IsAutomaticSequency[true] marks it as generated,
        /// and the class-level TemporaryKeyName names it.
        /// </summary>
        [DataMember(Name = "IdSkuPreco", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Id Sku Preco",
            Description = "",
            Order = 4,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [Key()]
        [FunctionalPoint(
            "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.ID_SKU_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_PRECO.ID_SKU_PRECO")]
        public Int32 IdSkuPreco
        {
            get
            {
                return this._IdSkuPreco;
            }
            set
            {
                // Changing the key after TemporaryIdSkuPreco has been read leaves the temporary
                // copy at the old value.
                if ((this._IdSkuPreco != value))
                {
                    this.ValidateProperty("IdSkuPreco", value);
                    this.RaiseDataMemberChanging("IdSkuPreco");
                    this._IdSkuPreco = value;
                    this.RaiseDataMemberChanged("IdSkuPreco");
                }
            }
        }

        /// <summary>
        /// Required int shown in a NumericTextBox at display order 5.
        /// </summary>
        [DataMember(Name = "IdTabPreco", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Id Tab Preco",
            Description = "",
            Order = 5,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(
            "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_PRECO.ID_TAB_PRECO")]
        public Int32 IdTabPreco
        {
            get
            {
                return this._IdTabPreco;
            }
            set
            {
                if ((this._IdTabPreco != value))
                {
                    this.ValidateProperty("IdTabPreco", value);
                    this.RaiseDataMemberChanging("IdTabPreco");
                    this._IdTabPreco = value;
                    this.RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }

        /// <summary>
        /// Required flag shown as a CheckBox.
        /// </summary>
        [DataMember(Name = "Inativo", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Inativo",
            Description = "",
            Order = 6,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(
            "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_PRECO.INATIVO")]
        public Boolean Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // A bool setter only goes on when the flag actually flips, so setting false on a
                // false value raises nothing.
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Precision[8:5] is paired with the N5 format, which shows five decimal places.
        /// </summary>
        [DataMember(Name = "LimiteDesconto", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Limite Desconto",
            Description = "",
            Order = 7,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(
            "Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.LIMITE_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_PRECO.LIMITE_DESCONTO")]
        public decimal LimiteDesconto
        {
            get
            {
                return this._LimiteDesconto;
            }
            set
            {
                // Equality ignores scale: with 1.0 stored, assigning 1.00 counts as equal, so the
                // stored 1.0 stays and no notification fires.
                if ((this._LimiteDesconto != value))
                {
                    this.ValidateProperty("LimiteDesconto", value);
                    this.RaiseDataMemberChanging("LimiteDesconto");
                    this._LimiteDesconto = value;
                    this.RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }

        /// <summary>
        /// Optional integer (IsNull[true]) in a NumericTextBox.
        /// </summary>
        [DataMember(Name = "Peso", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Peso",
            Description = "",
            Order = 8,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(
            "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.PESO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_PRECO.PESO")]
        public Int32? Peso
        {
            get
            {
                return this._Peso;
            }
            set
            {
                // Lifted Int32? comparison: null to 0 is a change and fires the full sequence,
                // null to null is not.
                if ((this._Peso != value))
                {
                    this.ValidateProperty("Peso", value);
                    this.RaiseDataMemberChanging("Peso");
                    this._Peso = value;
                    this.RaiseDataMemberChanged("Peso");
                }
            }
        }

        /// <summary>
        /// Precision[15:3] with the N3 format, which shows three decimal places.
        /// </summary>
        [DataMember(Name = "Preco", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Preco",
            Description = "",
            Order = 9,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(
            "Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_PRECO.PRECO")]
        public decimal Preco
        {
            get
            {
                return this._Preco;
            }
            set
            {
                // Same numeric decimal comparison as LimiteDesconto, so a change of scale alone is
                // ignored.
                if ((this._Preco != value))
                {
                    this.ValidateProperty("Preco", value);
                    this.RaiseDataMemberChanging("Preco");
                    this._Preco = value;
                    this.RaiseDataMemberChanged("Preco");
                }
            }
        }

        /// <summary>
        /// Same precision and format as Preco; this class never copies one into the other, each is
        /// set on its own.
        /// </summary>
        [DataMember(Name = "PrecoOriginal", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Preco Original",
            Description = "",
            Order = 10,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(
            "Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.PRECO_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_PRECO.PRECO_ORIGINAL")]
        public decimal PrecoOriginal
        {
            get
            {
                return this._PrecoOriginal;
            }
            set
            {
                // Compared by numeric value like Preco.
                if ((this._PrecoOriginal != value))
                {
                    this.ValidateProperty("PrecoOriginal", value);
                    this.RaiseDataMemberChanging("PrecoOriginal");
                    this._PrecoOriginal = value;
                    this.RaiseDataMemberChanged("PrecoOriginal");
                }
            }
        }

		
		/// <summary>
		/// Not part of the metadata map, and AutoGenerateField false keeps it out of generated UI
		/// fields even though it shares display order 4 with IdSkuPreco.
		/// </summary>
		[DataMember(Name = "TemporaryIdSkuPreco", EmitDefaultValue = true)]
		[XmlAttribute]
        [EditableAttribute(true)]
        [Display(
            Name = "Id Sku Preco (Tmp)",
            Description = "Temporary Key",
            Order = 4,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
        public int TemporaryIdSkuPreco
        {
            get 
            {
                // When IsNullOrEmpty reports the field empty, it takes the current key; if a read
                // finds it empty while IdSkuPreco is 7, it stores 7, and setting IdSkuPreco to 9
                // later leaves it at 7.
                if (_TemporaryIdSkuPreco.IsNullOrEmpty()) _TemporaryIdSkuPreco = _IdSkuPreco;
                return this._TemporaryIdSkuPreco; 
            }
            set 
            {
                // Stores the value directly, without ValidateProperty or the changing and changed
                // notifications the column setters raise.
                if (_TemporaryIdSkuPreco != value) _TemporaryIdSkuPreco = value;
			}
		}

        /// <summary>
        /// The Association pairs this row's IdSku with the parent's IdSku, Include marks the parent
        /// for inclusion with the entity, and XmlIgnore with SoapIgnore leave it out of XML and
        /// SOAP serialization.
        /// </summary>
        [DataMember(Name = "CatSkuBD", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_CatSkuBD_CatSkuPrecoBD", "IdSku", "IdSku", IsForeignKey = true)]
        public CatSkuBD CatSkuBD
        {
            get 
            {
                return this._CatSkuBD; 
            }
            set 
            {
                // Reference comparison: reassigning the same instance does nothing.
                if ((this._CatSkuBD != value))
                {
                    this._CatSkuBD = value;
                    // The parent is also assigned without ValidateProperty or the
                    // DataMemberChanging/Changed pair.
                    this.RaisePropertyChanged("CatSkuBD");
                }
            }
        }

        /// <summary>
		/// Adiciona mapping EDM a Entity Container CatSkuPrecoBD
		/// </summary>
		/// <returns>List of EdmEntityMetaData</returns>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// Starts from the base list so entries already built there are kept and returned.
			var mapMetaData = base.CreateMetaDataMaps();
			// Finds the entry for this entity set by its qualified name; FirstOrDefault gives null
			// when the base list has none.
			var entityMap = mapMetaData.Where(e => e.QualifiedEntitySetName == "ConectorPRM.CAT_SKU_PRECO").FirstOrDefault();
			if (entityMap == null) 
			{
 				entityMap = new EdmEntityMetaData();
				// A new entry is created with CheckExistence false.
				entityMap.CheckExistence = false;
				// Binds the entry to the CAT_SKU_PRECO type from Beltaro.UXPromocao.BM.
				entityMap.EdmEntityType = typeof(Beltaro.UXPromocao.BM.CAT_SKU_PRECO);
				entityMap.QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO";
				// Added to the list before the columns are appended, so the column maps below end
				// up in the returned list whether the entry was found or new.
				mapMetaData.Add(entityMap);
			}

			// Every column is appended to PropertiesMap on each call. Calling this method twice on
			// the same list, or against a base map that already lists these columns, would add
			// duplicate entries. Source must match the property name, and EdmKey must match the
			// property's BeltaroPublicationField EdmKey.
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap {
					 EdmKey = "CAT_SKU_PRECO.PESO",Source = "Peso",Target = "PESO",NoUpdatable = false,IsKey = false,IsFK = false,QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",RelationPropertyName = "CAT_SKU_PRECO"
				}
			);
			// Each map pairs a property (Source) with a column (Target) and repeats the entity set
			// name, so all eleven land on the same set.
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap {
					 EdmKey = "CAT_SKU_PRECO.PRECO",Source = "Preco",Target = "PRECO",NoUpdatable = false,IsKey = false,IsFK = false,QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",RelationPropertyName = "CAT_SKU_PRECO"
				}
			);
			// IsFK is false here; the link to CatSkuBD is declared by the Association attribute on
			// the CatSkuBD property, not in this map.
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap {
					 EdmKey = "CAT_SKU_PRECO.ID_SKU",Source = "IdSku",Target = "ID_SKU",TargetKeyName = "",NoUpdatable = false,IsKey = false,IsFK = false,QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",RelationPropertyName = "CAT_SKU_PRECO"
				}
			);
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap {
					 EdmKey = "CAT_SKU_PRECO.INATIVO",Source = "Inativo",Target = "INATIVO",NoUpdatable = false,IsKey = false,IsFK = false,QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",RelationPropertyName = "CAT_SKU_PRECO"
				}
			);
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap {
					 EdmKey = "CAT_SKU_PRECO.ID_SKU_MENOR",Source = "IdSkuMenor",Target = "ID_SKU_MENOR",NoUpdatable = false,IsKey = false,IsFK = false,QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",RelationPropertyName = "CAT_SKU_PRECO"
				}
			);
			// The only map with IsKey true, matching the [Key] attribute on IdSkuPreco.
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap {
					 EdmKey = "CAT_SKU_PRECO.ID_SKU_PRECO",Source = "IdSkuPreco",Target = "ID_SKU_PRECO",TargetKeyName = "",NoUpdatable = false,IsKey = true,IsFK = false,QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",RelationPropertyName = "CAT_SKU_PRECO"
				}
			);
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap {
					 EdmKey = "CAT_SKU_PRECO.ID_TAB_PRECO",Source = "IdTabPreco",Target = "ID_TAB_PRECO",NoUpdatable = false,IsKey = false,IsFK = false,QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",RelationPropertyName = "CAT_SKU_PRECO"
				}
			);
			// Preco and PrecoOriginal map to separate columns, so both are written independently.
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap {
					 EdmKey = "CAT_SKU_PRECO.PRECO_ORIGINAL",Source = "PrecoOriginal",Target = "PRECO_ORIGINAL",NoUpdatable = false,IsKey = false,IsFK = false,QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",RelationPropertyName = "CAT_SKU_PRECO"
				}
			);
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap {
					 EdmKey = "CAT_SKU_PRECO.LIMITE_DESCONTO",Source = "LimiteDesconto",Target = "LIMITE_DESCONTO",NoUpdatable = false,IsKey = false,IsFK = false,QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",RelationPropertyName = "CAT_SKU_PRECO"
				}
			);
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap {
					 EdmKey = "CAT_SKU_PRECO.DATA_FIM_VIGENCIA",Source = "DataFimVigencia",Target = "DATA_FIM_VIGENCIA",NoUpdatable = false,IsKey = false,IsFK = false,QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",RelationPropertyName = "CAT_SKU_PRECO"
				}
			);
			// Last of the eleven column maps; TemporaryIdSkuPreco and CatSkuBD get none and are
			// not mapped to columns.
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap {
					 EdmKey = "CAT_SKU_PRECO.DATA_INI_VIGENCIA",Source = "DataIniVigencia",Target = "DATA_INI_VIGENCIA",NoUpdatable = false,IsKey = false,IsFK = false,QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",RelationPropertyName = "CAT_SKU_PRECO"
				}
			);

			// Returns the base list itself, now holding this entity set's entry with its column
			// maps appended.
			return mapMetaData;
		} 
		#endregion 
	}
}
