using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.ETL9001.BO.LjEtlLojaStatusConserto;
using System.Diagnostics.CodeAnalysis;

namespace Beltaro.ETL9001.BO.LjEtlLojaStatusConserto
{
	/// <summary>
    /// Data Class that represents the entity Beltaro.ETL9001.LjEtlLojaStatusConserto.
    /// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaStatusConsertoDomainService:LxStatusRegistro];CompositionHierarchy[LojaStatusConserto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[StatusConserto];ReadOnly[false];Entities[LOJA_STATUS_CONSERTO:StatusConserto];SubQueryInfo[];EdmEntityName[LOJA_STATUS_CONSERTO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_STATUS_CONSERTO.STATUS_CONSERTO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[DataContract(IsReference=false, Name="LojaStatusConserto")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification="Reviewed.")]
	public class LojaStatusConserto : Entity
	{
        /// <summary>
        /// Private field for DataParaTransferencia property.
        /// </summary>
	    private System.Nullable<System.DateTime> _DataParaTransferencia;

        /// <summary>
        /// Gets or sets the DataParaTransferencia property value.
        /// </summary>
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LOJA_STATUS_CONSERTO.DATA_PARA_TRANSFERENCIA")]
		[XmlAttribute]
		[Display(Name="Data Para Transferencia", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
    	[RoundtripOriginal]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_STATUS_CONSERTO.DATA_PARA_TRANSFERENCIA]")]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}

			set
			{
				// The equality guard keeps an assignment of the same value from validating again
				// or raising change events.
				if (this._DataParaTransferencia != value)
				{
					// Validation runs before the Changing event and before the field is written. A
					// value that fails validation never reaches the field and raises no events.
					ValidateProperty("DataParaTransferencia", value);
					// Changing is raised before the write and Changed after it, so listeners and
					// original-value tracking for [RoundtripOriginal] see the old value first and
					// then the new one.
					RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
        /// <summary>
        /// Private field for DescStatusConserto property.
        /// </summary>
	    private string _DescStatusConserto;

        /// <summary>
        /// Gets or sets the DescStatusConserto property value.
        /// </summary>
		[DataMember(IsRequired=true, Name="DescStatusConserto", EmitDefaultValue=true)]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LOJA_STATUS_CONSERTO.DESC_STATUS_CONSERTO")]
		[XmlAttribute]
		[Display(Name="Desc Status Conserto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
    	[RoundtripOriginal]
		[Beltaro.Tools.BeltaroStringLength(40)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_STATUS_CONSERTO.DESC_STATUS_CONSERTO]")]
		public string DescStatusConserto
		{
			get
			{
				return this._DescStatusConserto;
			}
			set
			{
				// String comparison here is by value, so assigning an equal string held in a
				// different instance raises no change.
				if (this._DescStatusConserto != value)
				{
					// This value is required and limited to 40 characters by its attributes;
					// validation here is where those limits apply to an assignment.
					ValidateProperty("DescStatusConserto", value);
					RaiseDataMemberChanging("DescStatusConserto");
					this._DescStatusConserto = value;
					RaiseDataMemberChanged("DescStatusConserto");
				}
			}
		}
        /// <summary>
        /// Private field for Inativo property.
        /// </summary>
	    private bool _Inativo;
        /// <summary>
        /// Gets or sets the Inativo property value.
        /// </summary>
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LOJA_STATUS_CONSERTO.INATIVO")]
		[XmlAttribute]
		[Display(Name="Inativo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
    	[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_STATUS_CONSERTO.INATIVO]")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}

			set
			{
				if (this._Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
        /// <summary>
        /// Private field for LxStatusConserto property.
        /// </summary>
	    private byte _LxStatusConserto;

        /// <summary>
        /// Gets or sets the LxStatusConserto property value.
        /// </summary>
		[DataMember(IsRequired=true, Name="LxStatusConserto", EmitDefaultValue=true)]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LOJA_STATUS_CONSERTO.LX_STATUS_CONSERTO")]
		[XmlAttribute]
		[Display(Name="Lx Status Conserto", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
    	[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_STATUS_CONSERTO.LX_STATUS_CONSERTO]")]
		public byte LxStatusConserto
		{
			get
			{
				return this._LxStatusConserto;
			}
			set
			{
				// The value is a byte, so the range 0 to 255 comes from the type itself before any
				// validation runs.
				if (this._LxStatusConserto != value)
				{
					ValidateProperty("LxStatusConserto", value);
					RaiseDataMemberChanging("LxStatusConserto");
					this._LxStatusConserto = value;
					RaiseDataMemberChanged("LxStatusConserto");
				}
			}
		
		}

        /// <summary>
        /// Private field for StatusConserto property.
        /// </summary>
	    private int _StatusConserto;

        /// <summary>
        /// Gets or sets the StatusConserto property value.
        /// </summary>
		[DataMember(IsRequired=true, Name="StatusConserto", EmitDefaultValue=true)]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LOJA_STATUS_CONSERTO.STATUS_CONSERTO")]
		[XmlAttribute]
		[Display(Name="Status Conserto", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
    	[RoundtripOriginal]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_STATUS_CONSERTO.STATUS_CONSERTO]")]
		public int StatusConserto
		{
			get
			{
				return this._StatusConserto;
			}
			set
			{
				// Changing the key after the entity is attached also changes the fallback used by
				// TemporaryStatusConserto, but only while that temporary key is still empty.
				if (this._StatusConserto != value)
				{
					ValidateProperty("StatusConserto", value);
					RaiseDataMemberChanging("StatusConserto");
					this._StatusConserto = value;
					RaiseDataMemberChanged("StatusConserto");
				}
			}
		
		}
        /// <summary>
        /// Private field for FiltroRep property.
        /// </summary>
	    private string _FiltroRep;

        /// <summary>
        /// Gets or sets the FiltroRep property value.
        /// </summary>
		[DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"""STATUS_CONSERTO="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_STATUS_CONSERTO.STATUS_CONSERTO)).Trim()")]
		[XmlAttribute]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    	[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['STATUS_CONSERTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_STATUS_CONSERTO.STATUS_CONSERTO)).Trim()]")]
		public string FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			set
			{
				// FiltroRep is filled from the query expression and is marked not editable, but
				// the setter still validates and raises change events like a stored field.
				if (this._FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
        /// <summary>
        /// Private field for TabelaRep property.
        /// </summary>
	    private string _TabelaRep;

        /// <summary>
        /// Gets or sets the TabelaRep property value.
        /// </summary>
		[DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"""LOJA_STATUS_CONSERTO""")]
		[XmlAttribute]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    	[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_STATUS_CONSERTO']")]
		public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set
			{
				// TabelaRep always holds the constant table name from its expression, and the
				// repository join compares it with TABELA.
				if (this._TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

        /// <summary>
        /// Private field for TemporaryStatusConserto property.
        /// </summary>
		private int _TemporaryStatusConserto;

        /// <summary>
        /// Gets or sets the TemporaryStatusConserto property value.
        /// </summary>
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[Display(Name="Status Conserto (Tmp)", Description="Temporary Key", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		public int TemporaryStatusConserto
		{
			get
			{
				// The temporary key falls back to the real key while it is empty, so an entity
				// that was never given a local key still has one to relate by. Once set, it no
				// longer follows later changes to StatusConserto.
				if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryStatusConserto))
				{
					this._TemporaryStatusConserto = this._StatusConserto;
				}
				
				return this._TemporaryStatusConserto;
			}
			set
			{
				if (this._TemporaryStatusConserto != value)
				{
					// This setter skips validation and change notification, so changing the
					// temporary key never marks the entity as modified.
					this._TemporaryStatusConserto = value;
				}
			}
		}
    
		
		/// <summary>
        /// Create the meta data mappings
        /// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Maps from the base class are kept. This entity's set is added only when it is not
			// already listed, so calling this more than once does not add a second entry for the
			// set.
			List<EdmEntityMetaData> metaDataItems = base.CreateMetaDataMaps();
			
			EdmEntityMetaData parentV30;
			parentV30 = metaDataItems.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_STATUS_CONSERTO").FirstOrDefault();

			if (parentV30 == null)
			{
				// CheckExistence is false for this set, so the mapping does not ask for the row to
				// be checked before it is used.
				parentV30 = new EdmEntityMetaData() 
					{
						CheckExistence = false,
						EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJA_STATUS_CONSERTO),
						QualifiedEntitySetName = "POS9531.LOJA_STATUS_CONSERTO"
					};

				metaDataItems.Add(parentV30);
			}
			
        	// Only the five stored columns are mapped. FiltroRep and TabelaRep are computed in the
        	// query and have no target column, so they are never written back.
        	parentV30.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source = "Inativo",
					Target = "INATIVO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_STATUS_CONSERTO",
					RelationPropertyName = "LOJA_STATUS_CONSERTO"
				});


			// StatusConserto is the only key column, matching the [Key] attribute and the
			// publication's primary key; every other map entry is neither a key nor a foreign key.
			parentV30.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source = "StatusConserto",
					Target = "STATUS_CONSERTO",
					TargetKeyName = "",
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_STATUS_CONSERTO",
					RelationPropertyName = "LOJA_STATUS_CONSERTO"
				});


			parentV30.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source = "LxStatusConserto",
					Target = "LX_STATUS_CONSERTO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_STATUS_CONSERTO",
					RelationPropertyName = "LOJA_STATUS_CONSERTO"
				});


			parentV30.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source = "DescStatusConserto",
					Target = "DESC_STATUS_CONSERTO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_STATUS_CONSERTO",
					RelationPropertyName = "LOJA_STATUS_CONSERTO"
				});


			parentV30.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					Source = "DataParaTransferencia",
					Target = "DATA_PARA_TRANSFERENCIA",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LOJA_STATUS_CONSERTO",
					RelationPropertyName = "LOJA_STATUS_CONSERTO"
				});

			return metaDataItems;
			}

        /// <summary>
        /// Handles the OnPropertyChanged event by passing it to the base entity.
        /// </summary>
        /// <param name="e">A string that contains the name of the property that triggered the event.</param>
        protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Change handling is left entirely to the base entity; nothing extra runs for this
            // type.
            base.OnPropertyChanged(e);
        }

		/// <summary>
        /// On seaching method that searches an entity.
        /// </summary>
		/// <param name="searchDefinition">The IQuerable base query that will be executed.</param>
        /// <param name="noAssociations">A boolean value that indicates if the granularity is aggregated (true) or is detailed (false).</param>
		/// <param name="searchList">List of conditions for the query.</param>
		public static void OnSearching(ref IQueryable<LojaStatusConserto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The EF context is read from the query's "Context" property so the change repository
			// can be joined in the same store query as the entity set.
			Beltaro.POS9531.EDM.ExtendedPOS9531 serviceContext = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			var exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

			var carga = false;
			var takeCount = 0;

			if (!exportingSearch.IsNullOrEmpty())
			{
				// These casts assume the export search always carries "CARGA" and "PAGINACAO_TAKE"
				// with a bool and an int; any other type throws InvalidCastException.
				carga = (bool)exportingSearch.GetExpressionValue("CARGA");
				takeCount = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE");
			}

			if (!exportingSearch.IsNullOrEmpty() && !carga)
			{
				// Only an export request that is not a full load ("CARGA" false) narrows the
				// query; with no "Exporting" search, or with a full load, every record passes
				// through unchanged.
				DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO");
				String versao = (String)exportingSearch.GetExpressionValue("VERSAO");
			
				// Filters all entries necessaries.
				searchDefinition = from entity0 in searchDefinition
								   join entity1 in (
										from entityA0 in serviceContext.LJ_ETL_REPOSITORIO
										where entityA0.TABELA == "LOJA_STATUS_CONSERTO" &&
										entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
										entityA0.VERSAO == versao
										orderby entityA0.ID
										group entityA0 by new 
										{
											// Grouping by filter and table folds
											// repeated repository entries for the same key into
											// one row, so many changes to one status still count
											// once toward the page.
											FiltroRep = entityA0.FILTRO,
											TabelaRep = entityA0.TABELA
										} into rg0
										select new
										{
											// Take applies to the grouped rows, not to the
											// entities, so PAGINACAO_TAKE caps how many distinct
											// repository keys are read. A take of 0 returns no
											// records at all.
											FILTRO = rg0.Key.FiltroRep,
											TABELA = rg0.Key.TabelaRep
										}).Take(takeCount)
								   on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
								   select entity0;
			}
		}

		/// <summary>
        /// On After add method that will be executed (On Domain Service) after the savechanges of this entity, commonly used to update values that need the PK.
		/// </summary>
		public void OnAfterAdd()
		{
			// After the save, the key is replaced with a non-negative number taken from the first
			// four bytes of a new Guid. It is random, not sequential, so two adds are not
			// guaranteed distinct values.
			this.StatusConserto = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		#region IEntityEvents members
		
		
        /// <summary>
        /// Gets or sets the BusinessControl property value.
        /// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl 
		{ 
			get 
			{
				// No business context control is provided for this entity, so callers always
				// receive null.
				return null;
			}
		}
		#endregion	
		
		/// <summary>
		/// Method executed (On Domain Service) before the deletion of this entity.
		/// </summary>
		public void OnBeforeDelete()
		{
		}	

		#region Visual State
		/// <summary>
        /// Private Variable for DataParaTransferenciaStateRule property.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
        /// <summary>
        /// Gets or sets the DataParaTransferenciaStateRule property value.
        /// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			 get
			 {
				return this._DataParaTransferenciaStateRule;
			 }

			 set
			 {
				// Visual state rules are compared by reference, and they raise only
				// PropertyChanged, not the data member events, so they never mark the entity as
				// modified and are never serialized.
				if(this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			 }
		}

        /// <summary>
        /// Private Variable for DescStatusConsertoStateRule property.
		/// </summary>
		private VisualStateRule _DescStatusConsertoStateRule;
        /// <summary>
        /// Gets or sets the DescStatusConsertoStateRule property value.
        /// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DescStatusConsertoStateRule
		{
			 get
			 {
				return this._DescStatusConsertoStateRule;
			 }

			 set
			 {
				if(this._DescStatusConsertoStateRule != value)
				{
					this._DescStatusConsertoStateRule = value;
					this.RaisePropertyChanged("DescStatusConsertoStateRule");
				}
			 }
		}

        /// <summary>
        /// Private Variable for InativoStateRule property.
		/// </summary>
		private VisualStateRule _InativoStateRule;
        /// <summary>
        /// Gets or sets the InativoStateRule property value.
        /// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule InativoStateRule
		{
			 get
			 {
				return this._InativoStateRule;
			 }

			 set
			 {
				if(this._InativoStateRule != value)
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			 }
		}

        /// <summary>
        /// Private Variable for LxStatusConsertoStateRule property.
		/// </summary>
		private VisualStateRule _LxStatusConsertoStateRule;
        /// <summary>
        /// Gets or sets the LxStatusConsertoStateRule property value.
        /// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxStatusConsertoStateRule
		{
			 get
			 {
				return this._LxStatusConsertoStateRule;
			 }

			 set
			 {
				if(this._LxStatusConsertoStateRule != value)
				{
					this._LxStatusConsertoStateRule = value;
					this.RaisePropertyChanged("LxStatusConsertoStateRule");
				}
			 }
		}

        /// <summary>
        /// Private Variable for StatusConsertoStateRule property.
		/// </summary>
		private VisualStateRule _StatusConsertoStateRule;
        /// <summary>
        /// Gets or sets the StatusConsertoStateRule property value.
        /// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule StatusConsertoStateRule
		{
			 get
			 {
				return this._StatusConsertoStateRule;
			 }

			 set
			 {
				if(this._StatusConsertoStateRule != value)
				{
					this._StatusConsertoStateRule = value;
					this.RaisePropertyChanged("StatusConsertoStateRule");
				}
			 }
		}


        /// <summary>
        /// Private Variable for FiltroRepStateRule property.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;
		/// <summary>
        /// Gets or sets the FiltroRepStateRule property value.
        /// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FiltroRepStateRule
		{
			 get
			 {
				return this._FiltroRepStateRule;
			 }

			 set
			 {
				if(this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			 }
		}

        /// <summary>
        /// Private Variable for TabelaRepStateRule property.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
		/// <summary>
        /// Gets or sets the TabelaRepStateRule property value.
        /// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TabelaRepStateRule
		{
			 get
			 {
				return this._TabelaRepStateRule;
			 }

			 set
			 {
				if(this._TabelaRepStateRule != value)
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			 }
		}
		#endregion
    }
}
