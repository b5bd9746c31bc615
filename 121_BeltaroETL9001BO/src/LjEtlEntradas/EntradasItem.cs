/*
 * Defines EntradasItem, a data-bound entity for one item row under an Entradas parent, keyed by
 * five values: ItemImpressao, NfEntrada, NomeClifor, SerieNfEntrada and SubItemTamanho. Each data
 * property's setter skips equal values. Otherwise it validates the new value, raises a changing
 * notice, stores the value and raises a changed notice. The Entradas link and the VisualStateRule
 * properties only raise PropertyChanged. CreateMetaDataMaps extends the base class's mapping list
 * so each data property is tied to its ENTRADAS_ITEM column, and OnAfterAdd fills the
 * SubItemTamanho key with a random number.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using EntitiesPOS9501 = Beltaro.POS9502.EDM;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEntradas {
    		/// <summary>
    		/// The PrimaryKeys list names the same five columns as the properties marked with
    		/// KeyAttribute. The SubQueryInfo text joins an item to its ENTRADAS parent on three of
    		/// them, NF_ENTRADA, NOME_CLIFOR and SERIE_NF_ENTRADA, which the Entradas association
    		/// below also uses. The injected GetIdentity snippet turns null into an empty string
    		/// for four string key parts; SubItemTamanho is an int and gets no such step.
    		/// </summary>
    		[Serializable()]
        [DataContract(IsReference = false, Name = "EntradasItem")]
        [Beltaro.Tools.InjectClientsideCode("GetIdentity", "\r\n            if (_itemImpressao == null) _itemImpressao =  String.Empty;\r\n            if (_nfEntrada == null) _nfEntrada =  String.Empty;\r\n            if (_nomeClifor == null) _nomeClifor =  String.Empty;\r\n            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
        	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "ENTRADAS_ITEM.ITEM_IMPRESSAO,ENTRADAS_ITEM.NF_ENTRADA,ENTRADAS_ITEM.NOME_CLIFOR,ENTRADAS_ITEM.SERIE_NF_ENTRADA,ENTRADAS_ITEM.SUB_ITEM_TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
            [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From ENTRADAS_ITEM as #Alias#  where #Alias#.NF_ENTRADA == #ParentAlias#.NF_ENTRADA && #Alias#.NOME_CLIFOR == #ParentAlias#.NOME_CLIFOR && #Alias#.SERIE_NF_ENTRADA == #ParentAlias#.SERIE_NF_ENTRADA];EdmEntityName[ENTRADAS_ITEM];EdmParentEntityName[ENTRADAS];IsIQueryable[true]")]
		public class EntradasItem : Entity
    {
    #region Campos
                	/// <summary>
                	/// Backing field for CodigoItem. Its getter returns it as is, so it can be
                	/// null, unlike the four string key fields whose getters substitute
                	/// string.Empty.
                	/// </summary>
                	string _CodigoItem;
                	/// <summary>
                	/// Nullable, so an item can have no value here; the FunctionalPoint metadata
                	/// marks the column IsNull[true] with precision 12.
                	/// </summary>
                	int? _IdExcecaoImposto;
                	/// <summary>
                	/// The string key backing fields can start as null; their getters replace any
                	/// value that IsNullOrEmpty flags with string.Empty.
                	/// </summary>
                	string _ItemImpressao;
                	string _NfEntrada;
                	string _NomeClifor;
                	/// <summary>
                	/// Quantity with precision 9 and scale 3 in the metadata and shown with the N3
                	/// format, so a value of 4.5 is displayed with three decimals; null means no
                	/// quantity.
                	/// </summary>
                	decimal? _QtdeItem;
                	string _SerieNfEntrada;
                	/// <summary>
                	/// Non-nullable key part; it holds 0 on a new instance until OnAfterAdd assigns
                	/// a generated value.
                	/// </summary>
                	int _SubItemTamanho;
                	/// <summary>
                	/// Parent row reference; unlike the data fields, it is not validated when set,
                	/// see the Entradas property.
                	/// </summary>
                	Entradas _Entradas;
                	#region Campos de VisualStateRule
    /// <summary>
    /// Per-property visual state, one field for each of the eight data properties; each starts null
    /// until a caller assigns a rule.
    /// </summary>
    Beltaro.Tools.VisualStateRule _CodigoItemStateRule;
    Beltaro.Tools.VisualStateRule _IdExcecaoImpostoStateRule;
    Beltaro.Tools.VisualStateRule _ItemImpressaoStateRule;
    Beltaro.Tools.VisualStateRule _NfEntradaStateRule;
    Beltaro.Tools.VisualStateRule _NomeCliforStateRule;
    Beltaro.Tools.VisualStateRule _QtdeItemStateRule;
    Beltaro.Tools.VisualStateRule _SerieNfEntradaStateRule;
    Beltaro.Tools.VisualStateRule _SubItemTamanhoStateRule;
    #endregion


    #endregion

    #region Propriedades

        
            /// <summary>
            /// Required, at most 50 characters and not part of the key; unlike the key strings, it
            /// can return null if never set.
            /// </summary>
            [EditableAttribute(true)]
            [BeltaroRequiredAttribute(ErrorMessage ="RequiredMessage", ForceAlways = false)]
            [DataMember(IsRequired = true, Name = "CodigoItem", EmitDefaultValue = true)]   
            [XmlAttribute()]
            [BeltaroStringLength(50)]
            [RoundtripOriginalAttribute()]
            [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_ITEM.CODIGO_ITEM]")]
            [BeltaroPublicationField(EdmKey = "ENTRADAS_ITEM.CODIGO_ITEM", IsSuggestion = false, LookUpInfo = "")]
			[Display(Name = "Codigo Item", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
			public string CodigoItem
            {
    			get
                {
                    return this._CodigoItem;
                }
                set
                {
                    // Strings compare by value here, so assigning an equal string skips validation
                    // and raises no notifications.
                    if (this._CodigoItem != value)
                    {
                        // Validation sees the incoming value before any event or assignment, and
                        // when the changing notice fires the field still holds the old value.
                        this.ValidateProperty("CodigoItem", value);                  
                        this.RaiseDataMemberChanging("CodigoItem");                     
                        this._CodigoItem = value;						
                        this.RaiseDataMemberChanged("CodigoItem");
                    }
                }
         }
        
            /// <summary>
            /// Optional integer mapped to the ID_EXCECAO_IMPOSTO_FK column. It carries no Required
            /// attribute, so null is accepted by the attributes shown.
            /// </summary>
            [EditableAttribute(true)]
            [DataMember(Name = "IdExcecaoImposto", EmitDefaultValue = true)]   
            [XmlAttribute()]
            [RoundtripOriginalAttribute()]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_ITEM.ID_EXCECAO_IMPOSTO_FK]")]
            [BeltaroPublicationField(EdmKey = "ENTRADAS_ITEM.ID_EXCECAO_IMPOSTO_FK", IsSuggestion = false, LookUpInfo = "")]
			[Display(Name = "Id Excecao Imposto Fk", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
			public int? IdExcecaoImposto
            {
    			get
                {
                    return this._IdExcecaoImposto;
                }
                set
                {
                    // The lifted != treats null and null as equal but null and 0 as different, so
                    // changing 0 to null does run validation and both notifications.
                    if (this._IdExcecaoImposto != value)
                    {
                        this.ValidateProperty("IdExcecaoImposto", value);                  
                        this.RaiseDataMemberChanging("IdExcecaoImposto");                     
                        this._IdExcecaoImposto = value;						
                        this.RaiseDataMemberChanged("IdExcecaoImposto");
                    }
                }
         }
        
            /// <summary>
            /// Key part of at most 4 characters, flagged IsAutomaticSequency[true] in its metadata.
            /// </summary>
            [EditableAttribute(true)]
            [BeltaroRequiredAttribute(ErrorMessage ="RequiredMessage", ForceAlways = false)]
            [DataMember(IsRequired = true, Name = "ItemImpressao", EmitDefaultValue = true)]   
            [XmlAttribute()]
            [KeyAttribute()]
            [BeltaroStringLength(4)]
            [RoundtripOriginalAttribute()]
            [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_ITEM.ITEM_IMPRESSAO]")]
            [BeltaroPublicationField(EdmKey = "ENTRADAS_ITEM.ITEM_IMPRESSAO", IsSuggestion = false, LookUpInfo = "")]
			[Display(Name = "Item Impressao", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
			public string ItemImpressao
            {
    			get
                {
    				// When IsNullOrEmpty flags the field, the getter writes string.Empty straight
    				// into the field and bypasses the setter, so no validation or change
    				// notification fires for that substitution.
    				if (this._ItemImpressao.IsNullOrEmpty())
    				{
    					this._ItemImpressao = string.Empty;
    				}
                    return this._ItemImpressao;
                }
                set
                {
                    // Compares against the raw field, not the getter. Setting string.Empty while
                    // the field is still null therefore counts as a change and raises the
                    // notifications.
                    if (this._ItemImpressao != value)
                    {
                        this.ValidateProperty("ItemImpressao", value);                  
                        this.RaiseDataMemberChanging("ItemImpressao");                     
                        this._ItemImpressao = value;						
                        this.RaiseDataMemberChanged("ItemImpressao");
                    }
                }
         }
        
            /// <summary>
            /// Key part of at most 7 characters and one of the three columns shared with the
            /// Entradas parent.
            /// </summary>
            [EditableAttribute(true)]
            [BeltaroRequiredAttribute(ErrorMessage ="RequiredMessage", ForceAlways = false)]
            [DataMember(IsRequired = true, Name = "NfEntrada", EmitDefaultValue = true)]   
            [XmlAttribute()]
            [KeyAttribute()]
            [BeltaroStringLength(7)]
            [RoundtripOriginalAttribute()]
            [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_ITEM.NF_ENTRADA]")]
            [BeltaroPublicationField(EdmKey = "ENTRADAS_ITEM.NF_ENTRADA", IsSuggestion = false, LookUpInfo = "")]
			[Display(Name = "Nf Entrada", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
			public string NfEntrada
            {
    			get
                {
    				// Same substitution as in ItemImpressao: a flagged value becomes string.Empty
    				// in the field itself, with no notification.
    				if (this._NfEntrada.IsNullOrEmpty())
    				{
    					this._NfEntrada = string.Empty;
    				}
                    return this._NfEntrada;
                }
                set
                {
                    if (this._NfEntrada != value)
                    {
                        this.ValidateProperty("NfEntrada", value);                  
                        this.RaiseDataMemberChanging("NfEntrada");                     
                        this._NfEntrada = value;						
                        this.RaiseDataMemberChanged("NfEntrada");
                    }
                }
         }
        
            /// <summary>
            /// Key part of at most 25 characters, also shared with the parent through the
            /// association.
            /// </summary>
            [EditableAttribute(true)]
            [BeltaroRequiredAttribute(ErrorMessage ="RequiredMessage", ForceAlways = false)]
            [DataMember(IsRequired = true, Name = "NomeClifor", EmitDefaultValue = true)]   
            [XmlAttribute()]
            [KeyAttribute()]
            [BeltaroStringLength(25)]
            [RoundtripOriginalAttribute()]
            [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_ITEM.NOME_CLIFOR]")]
            [BeltaroPublicationField(EdmKey = "ENTRADAS_ITEM.NOME_CLIFOR", IsSuggestion = false, LookUpInfo = "")]
			[Display(Name = "Nome Clifor", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
			public string NomeClifor
            {
    			get
                {
    				// Writes string.Empty into the field without going through the setter, like
    				// the other string key getters.
    				if (this._NomeClifor.IsNullOrEmpty())
    				{
    					this._NomeClifor = string.Empty;
    				}
                    return this._NomeClifor;
                }
                set
                {
                    if (this._NomeClifor != value)
                    {
                        this.ValidateProperty("NomeClifor", value);                  
                        this.RaiseDataMemberChanging("NomeClifor");                     
                        this._NomeClifor = value;						
                        this.RaiseDataMemberChanged("NomeClifor");
                    }
                }
         }
        
            /// <summary>
            /// Optional decimal quantity with no Required attribute, so null passes the attributes
            /// shown.
            /// </summary>
            [EditableAttribute(true)]
            [DataMember(Name = "QtdeItem", EmitDefaultValue = true)]   
            [XmlAttribute()]
            [RoundtripOriginalAttribute()]
            [FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_ITEM.QTDE_ITEM]")]
            [BeltaroPublicationField(EdmKey = "ENTRADAS_ITEM.QTDE_ITEM", IsSuggestion = false, LookUpInfo = "")]
			[Display(Name = "Qtde Item", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
			public decimal? QtdeItem
            {
    			get
                {
                    return this._QtdeItem;
                }
                set
                {
                    // Nullable decimal comparison is by value, so 1.0m and 1.00m are equal, and
                    // assigning one over the other raises nothing and keeps the stored scale.
                    if (this._QtdeItem != value)
                    {
                        this.ValidateProperty("QtdeItem", value);                  
                        this.RaiseDataMemberChanging("QtdeItem");                     
                        this._QtdeItem = value;						
                        this.RaiseDataMemberChanged("QtdeItem");
                    }
                }
         }
        
            /// <summary>
            /// Key part of at most 6 characters and the third column shared with the parent.
            /// </summary>
            [EditableAttribute(true)]
            [BeltaroRequiredAttribute(ErrorMessage ="RequiredMessage", ForceAlways = false)]
            [DataMember(IsRequired = true, Name = "SerieNfEntrada", EmitDefaultValue = true)]   
            [XmlAttribute()]
            [KeyAttribute()]
            [BeltaroStringLength(6)]
            [RoundtripOriginalAttribute()]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_ITEM.SERIE_NF_ENTRADA]")]
            [BeltaroPublicationField(EdmKey = "ENTRADAS_ITEM.SERIE_NF_ENTRADA", IsSuggestion = false, LookUpInfo = "")]
			[Display(Name = "Serie Nf Entrada", Description = "", Order = 37, AutoGenerateField = true, GroupName = "")]
			public string SerieNfEntrada
            {
    			get
                {
    				// Same direct substitution with string.Empty as in the other string key
    				// getters.
    				if (this._SerieNfEntrada.IsNullOrEmpty())
    				{
    					this._SerieNfEntrada = string.Empty;
    				}
                    return this._SerieNfEntrada;
                }
                set
                {
                    if (this._SerieNfEntrada != value)
                    {
                        this.ValidateProperty("SerieNfEntrada", value);                  
                        this.RaiseDataMemberChanging("SerieNfEntrada");                     
                        this._SerieNfEntrada = value;						
                        this.RaiseDataMemberChanged("SerieNfEntrada");
                    }
                }
         }
        
            /// <summary>
            /// Fifth key part and the only non-string one. It has no length attribute, its metadata
            /// marks IsAutomaticSequency[true], and this class fills it in OnAfterAdd.
            /// </summary>
            [EditableAttribute(true)]
            [BeltaroRequiredAttribute(ErrorMessage ="RequiredMessage", ForceAlways = false)]
            [DataMember(IsRequired = true, Name = "SubItemTamanho", EmitDefaultValue = true)]   
            [XmlAttribute()]
            [KeyAttribute()]
            [RoundtripOriginalAttribute()]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS_ITEM.SUB_ITEM_TAMANHO]")]
            [BeltaroPublicationField(EdmKey = "ENTRADAS_ITEM.SUB_ITEM_TAMANHO", IsSuggestion = false, LookUpInfo = "")]
			[Display(Name = "Sub Item Tamanho", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
			public int SubItemTamanho
            {
    			get
                {
                    return this._SubItemTamanho;
                }
                set
                {
                    // OnAfterAdd assigns through this setter, so a generated value equal to the
                    // current one skips validation and both notifications.
                    if (this._SubItemTamanho != value)
                    {
                        this.ValidateProperty("SubItemTamanho", value);                  
                        this.RaiseDataMemberChanging("SubItemTamanho");                     
                        this._SubItemTamanho = value;						
                        this.RaiseDataMemberChanged("SubItemTamanho");
                    }
                }
         }
        
            
            /// <summary>
            /// Links to the parent Entradas by matching NfEntrada, NomeClifor and SerieNfEntrada on
            /// both sides. In this code, setting the reference leaves those three key properties on
            /// the item unchanged.
            /// </summary>
            [Association("FK_Entradas_EntradasItem", "NfEntrada,NomeClifor,SerieNfEntrada", "NfEntrada,NomeClifor,SerieNfEntrada", IsForeignKey = true)]
            [DataMember(Name = "Entradas", EmitDefaultValue = true)]
				[XmlAttribute()]
				[Include]
			[DisplayAttribute(AutoGenerateField = false)]
			[XmlIgnoreAttribute()]
			[SoapIgnore()]
            public Entradas Entradas
            {
    			get
                {
                    return this._Entradas;
                }
                set
                {
                    // Uses RaisePropertyChanged instead of the changing/changed pair, with no
                    // ValidateProperty call, so replacing the parent is not validated here.
                    if(this._Entradas != value)
                	{
                        this._Entradas = value;
                        this.RaisePropertyChanged("Entradas");
                    }
                }
            }			
                    #region Propriedades de VisualStateRule	
    
    			/// <summary>
    			/// The state rules are excluded from DataContract and XML serialization. Each
    			/// setter below raises only PropertyChanged, and only when the new rule differs
    			/// from the stored one.
    			/// </summary>
    			[IgnoreDataMember]
				[XmlIgnore()]
				public Beltaro.Tools.VisualStateRule CodigoItemStateRule 
				{
					get
					{
						return this._CodigoItemStateRule;
					}
					set
					{
						if (this._CodigoItemStateRule != value)
						{
							this._CodigoItemStateRule = value;
							this.RaisePropertyChanged("CodigoItemStateRule");
						}
					}
				}
				
    			/// <summary>
    			/// Same pattern as CodigoItemStateRule, for the IdExcecaoImposto field.
    			/// </summary>
    			[IgnoreDataMember]
				[XmlIgnore()]
				public Beltaro.Tools.VisualStateRule IdExcecaoImpostoStateRule 
				{
					get
					{
						return this._IdExcecaoImpostoStateRule;
					}
					set
					{
						if (this._IdExcecaoImpostoStateRule != value)
						{
							this._IdExcecaoImpostoStateRule = value;
							this.RaisePropertyChanged("IdExcecaoImpostoStateRule");
						}
					}
				}
				
    			/// <summary>
    			/// Same pattern, for the ItemImpressao key part.
    			/// </summary>
    			[IgnoreDataMember]
				[XmlIgnore()]
				public Beltaro.Tools.VisualStateRule ItemImpressaoStateRule 
				{
					get
					{
						return this._ItemImpressaoStateRule;
					}
					set
					{
						if (this._ItemImpressaoStateRule != value)
						{
							this._ItemImpressaoStateRule = value;
							this.RaisePropertyChanged("ItemImpressaoStateRule");
						}
					}
				}
				
    			[IgnoreDataMember]
				[XmlIgnore()]
				public Beltaro.Tools.VisualStateRule NfEntradaStateRule 
				{
					get
					{
						return this._NfEntradaStateRule;
					}
					set
					{
						if (this._NfEntradaStateRule != value)
						{
							this._NfEntradaStateRule = value;
							this.RaisePropertyChanged("NfEntradaStateRule");
						}
					}
				}
				
    			[IgnoreDataMember]
				[XmlIgnore()]
				public Beltaro.Tools.VisualStateRule NomeCliforStateRule 
				{
					get
					{
						return this._NomeCliforStateRule;
					}
					set
					{
						if (this._NomeCliforStateRule != value)
						{
							this._NomeCliforStateRule = value;
							this.RaisePropertyChanged("NomeCliforStateRule");
						}
					}
				}
				
    			[IgnoreDataMember]
				[XmlIgnore()]
				public Beltaro.Tools.VisualStateRule QtdeItemStateRule 
				{
					get
					{
						return this._QtdeItemStateRule;
					}
					set
					{
						if (this._QtdeItemStateRule != value)
						{
							this._QtdeItemStateRule = value;
							this.RaisePropertyChanged("QtdeItemStateRule");
						}
					}
				}
				
    			[IgnoreDataMember]
				[XmlIgnore()]
				public Beltaro.Tools.VisualStateRule SerieNfEntradaStateRule 
				{
					get
					{
						return this._SerieNfEntradaStateRule;
					}
					set
					{
						if (this._SerieNfEntradaStateRule != value)
						{
							this._SerieNfEntradaStateRule = value;
							this.RaisePropertyChanged("SerieNfEntradaStateRule");
						}
					}
				}
				
    			/// <summary>
    			/// Last of the eight state rules, with the same compare-then-notify setter.
    			/// </summary>
    			[IgnoreDataMember]
				[XmlIgnore()]
				public Beltaro.Tools.VisualStateRule SubItemTamanhoStateRule 
				{
					get
					{
						return this._SubItemTamanhoStateRule;
					}
					set
					{
						if (this._SubItemTamanhoStateRule != value)
						{
							this._SubItemTamanhoStateRule = value;
							this.RaisePropertyChanged("SubItemTamanhoStateRule");
						}
					}
				}
				
                    #endregion	
    
    #endregion

    #region Metodos
        
		/// <summary>
		/// Starts from the base class's list and looks up the POS9531.ENTRADAS_ITEM entry by its
		/// qualified set name, taking the first entry if several match.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> edmMetaDataMap = base.CreateMetaDataMaps();

			EdmEntityMetaData emtdamENTRADAS_ITEM = edmMetaDataMap.Where(e => e.QualifiedEntitySetName == "POS9531.ENTRADAS_ITEM").FirstOrDefault();

			// With no matching entry, a new one is created for the
			// Beltaro.POS9531.EDM.ENTRADAS_ITEM type with CheckExistence off and added to the
			// list, so the property maps below always have an entry to go into.
			if (emtdamENTRADAS_ITEM == null)
			{
				emtdamENTRADAS_ITEM = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof (Beltaro.POS9531.EDM.ENTRADAS_ITEM), QualifiedEntitySetName = "POS9531.ENTRADAS_ITEM" };
				edmMetaDataMap.Add(emtdamENTRADAS_ITEM);
			}

			// Each call appends to PropertiesMap rather than replacing it. Eight entries are
			// added, one per data property, with Source holding the property name and Target the
			// column name.
			emtdamENTRADAS_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap 
			{
				Source = "QtdeItem", Target = "QTDE_ITEM", IsKey = false, IsFK = false,
				QualifiedEntitySetName = "POS9531.ENTRADAS_ITEM",
				RelationPropertyName = "ENTRADAS_ITEM",
			});
			// IsKey is true for exactly the five KeyAttribute properties: NfEntrada, NomeClifor,
			// ItemImpressao, SerieNfEntrada and SubItemTamanho. Those entries also set an empty
			// TargetKeyName, which the three non-key entries leave unset.
			emtdamENTRADAS_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap 
			{
				Source = "NfEntrada", Target = "NF_ENTRADA",
				TargetKeyName = "", IsKey = true, IsFK = false,
				QualifiedEntitySetName = "POS9531.ENTRADAS_ITEM",
				RelationPropertyName = "ENTRADAS_ITEM",
			});
			emtdamENTRADAS_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap 
			{
				Source = "CodigoItem", Target = "CODIGO_ITEM", IsKey = false, IsFK = false,
				QualifiedEntitySetName = "POS9531.ENTRADAS_ITEM",
				RelationPropertyName = "ENTRADAS_ITEM",
			});
			emtdamENTRADAS_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap 
			{
				Source = "NomeClifor", Target = "NOME_CLIFOR",
				TargetKeyName = "", IsKey = true, IsFK = false,
				QualifiedEntitySetName = "POS9531.ENTRADAS_ITEM",
				RelationPropertyName = "ENTRADAS_ITEM",
			});
			emtdamENTRADAS_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap 
			{
				Source = "ItemImpressao", Target = "ITEM_IMPRESSAO",
				TargetKeyName = "", IsKey = true, IsFK = false,
				QualifiedEntitySetName = "POS9531.ENTRADAS_ITEM",
				RelationPropertyName = "ENTRADAS_ITEM",
			});
			emtdamENTRADAS_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap 
			{
				Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA",
				TargetKeyName = "", IsKey = true, IsFK = false,
				QualifiedEntitySetName = "POS9531.ENTRADAS_ITEM",
				RelationPropertyName = "ENTRADAS_ITEM",
			});
			emtdamENTRADAS_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap 
			{
				Source = "SubItemTamanho", Target = "SUB_ITEM_TAMANHO",
				TargetKeyName = "", IsKey = true, IsFK = false,
				QualifiedEntitySetName = "POS9531.ENTRADAS_ITEM",
				RelationPropertyName = "ENTRADAS_ITEM",
			});
			// Maps the nullable IdExcecaoImposto to ID_EXCECAO_IMPOSTO_FK as a non-key column.
			emtdamENTRADAS_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap 
			{
				Source = "IdExcecaoImposto", Target = "ID_EXCECAO_IMPOSTO_FK", IsKey = false, IsFK = false,
				QualifiedEntitySetName = "POS9531.ENTRADAS_ITEM",
				RelationPropertyName = "ENTRADAS_ITEM",
			});
					
		// Returns the same list instance obtained from the base call, which now holds the updated
		// entry.
		return edmMetaDataMap;
        }
		
				/// <summary>
				/// Writes the key through the SubItemTamanho setter, so validation and change
				/// notifications run. Example: if the four bytes read as -5 (0xFFFFFFFB), masking
				/// with 0x7FFFFFFF gives 0x7FFFFFFB, which is 2147483643.
				/// </summary>
				public void OnAfterAdd()
        {
					// The key comes from the first four bytes of a new Guid, read as an Int32 and
					// made non-negative, so any value gives 0 to int.MaxValue, and distinct
					// items are not guaranteed distinct values.
					SubItemTamanho = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;

        }
				public void OnBeforeDelete()
        {

        }
        		
				/// <summary>
				/// Always returns null, and is excluded from DataContract and XML serialization.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public IBusinessContextControl BusinessControl {
					get
					{
						return null;
					}
				}

    #endregion
	}
}
