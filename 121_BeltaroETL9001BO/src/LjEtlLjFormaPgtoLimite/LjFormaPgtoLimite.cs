/*
 * Describes one row of the LJ_FORMA_PGTO_LIMITE table: a payment form and branch pair with its
 * optional transfer date and minimum and maximum values, plus two replication fields, FiltroRep
 * and TabelaRep. Each data property's setter validates the new value and raises changing and
 * changed notifications around the assignment. CreateMetaDataMaps ties the five table-backed
 * properties to their database columns. OnSearching narrows a query during an export so that only
 * rows queued in LJ_ETL_REPOSITORIO come back. VisualStateRule properties carry display state and
 * are left out of XML and data-contract serialization.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjFormaPgtoLimite
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Data.Objects;
	using Beltaro.POS9531.EDM	;
	using System.Data;
	using /*componentModel*/ System.ComponentModel.DataAnnotations;
	using /*componentModel*/ System.ComponentModel.DataAnnotations.Schema;
	using /*serialization*/ System.Runtime.Serialization;


			/// <summary>
			/// Class that represents the ability to carry data of the LjFormaPgtoLimite entity. Type: Entity
			/// </summary>
			[Serializable]
	  [FunctionalPoint(
	  		"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjFormaPgtoLimiteDomainService:LxStatusRegistro];CompositionHierarchy[LjFormaPgtoLimite];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_FORMA_PGTO_LIMITE];EdmParentEntityName[];IsIQueryable[true]"
	  	)]
	[DataContractAttribute(IsReference = false, Name = "LjFormaPgtoLimite")]
  [BeltaroPublicationView(PrimaryKeys = "LJ_FORMA_PGTO_LIMITE.COD_FORMA_PGTO,LJ_FORMA_PGTO_LIMITE.COD_FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")] 
  [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codFormaPgto == null) _codFormaPgto =  String.Empty;
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	public class LjFormaPgtoLimite : Entity
	{
		#region Attributes

		/// <summary>
		/// Backing fields for the data properties; the two key fields are normalized to
		/// String.Empty by their getters, while the others may stay null.
		/// </summary>
		private string _CodFormaPgto;
		private string _CodigoFilial;
		private DateTime? _DataParaTransferencia;
		private decimal? _ValorMaximo;
		private decimal? _ValorMinimo;
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// Backing fields for the display state rules, one per data property, each set and read
		/// only through its matching StateRule property.
		/// </summary>
		private VisualStateRule _CodFormaPgtoStateRule;
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _ValorMaximoStateRule;
		private VisualStateRule _ValorMinimoStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;


    /// <summary>
    /// CodFormaPgto is one half of the composite key (with CodigoFilial), is required, and is
    /// limited to 2 characters by BeltaroStringLength.
    /// </summary>
    [XmlAttribute]
    [BeltaroRequired(ErrorMessage="RequiredMessage")]
    [BeltaroStringLength(2)]
  	[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FORMA_PGTO_LIMITE.COD_FORMA_PGTO]")]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey="LJ_FORMA_PGTO_LIMITE.COD_FORMA_PGTO")] 
	    [DataMemberAttribute(IsRequired = true, Name = "CodFormaPgto", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Cod Forma Pgto", Description = "", GroupName = "", Order = 2)]
		[Key()]
		[RoundtripOriginal]
		public string CodFormaPgto
		{
			get 
		    {
		      // A value flagged by IsNullOrEmpty is replaced with String.Empty and stored back, so
		      // callers reading this key get an empty string in place of a null one.
		      if (_CodFormaPgto.IsNullOrEmpty())
		        _CodFormaPgto = String.Empty;
		 
		      return _CodFormaPgto;
		    } 
			set 
		    {
				// Only a real change goes on: validation runs first, then the changing
				// notification, then the assignment, then the changed notification, so a
				// validation failure that throws leaves the old value and raises no notifications.
				if(_CodFormaPgto != value)
				{
					ValidateProperty("CodFormaPgto", value);
					this.RaiseDataMemberChanging("CodFormaPgto");
					_CodFormaPgto = value;
					this.RaiseDataMemberChanged("CodFormaPgto");
				}
				
			} 
		}

	    /// <summary>
	    /// CodigoFilial is the other half of the composite key, is required, and is limited to 6
	    /// characters; its Display order of 1 puts it ahead of CodFormaPgto.
	    /// </summary>
	    [DataMemberAttribute(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
    [BeltaroRequired(ErrorMessage="RequiredMessage")]
    [BeltaroStringLength(6)]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey="LJ_FORMA_PGTO_LIMITE.COD_FILIAL")] 
		[Editable(true)]
		[Display(Name = "Cod Filial", Description = "", GroupName = "", Order = 1)]
		[Key()]
		[RoundtripOriginal]
    [XmlAttribute]
  	[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FORMA_PGTO_LIMITE.COD_FILIAL]")]
		public string CodigoFilial
		{
			get 
		    {
		      // Same normalization as CodFormaPgto: a flagged value is stored back as String.Empty
		      // before being returned.
		      if (_CodigoFilial.IsNullOrEmpty())
		        _CodigoFilial = String.Empty;
		 
		      return _CodigoFilial;
		    } 
			set 
		    {
				// Same order as the other setters: equal values are skipped, and validation
				// precedes both notifications.
				if(_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
				
			} 
		}

	    /// <summary>
	    /// Nullable date, shown with the short date format "d"; null is a valid value and goes
	    /// through the same change-and-validate path as any date.
	    /// </summary>
	    [DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
  	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FORMA_PGTO_LIMITE.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey="LJ_FORMA_PGTO_LIMITE.DATA_PARA_TRANSFERENCIA")] 
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", GroupName = "", Order = 3)]
		[RoundtripOriginal]
    [XmlAttribute]
		public DateTime? DataParaTransferencia
		{
			get 
		    {
		        return _DataParaTransferencia;
		    } 
			set 
		    {
		        if(_DataParaTransferencia != value)
		        {
		            ValidateProperty("DataParaTransferencia", value);
		            this.RaiseDataMemberChanging("DataParaTransferencia");
		            _DataParaTransferencia = value;
		            this.RaiseDataMemberChanged("DataParaTransferencia");
		        }
		    } 
		}


    /// <summary>
    /// Nullable amount with precision 14:2, shown with format N2; null is allowed.
    /// </summary>
    [XmlAttribute]
	    [DataMemberAttribute(Name = "ValorMaximo", EmitDefaultValue = true)]
  	[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FORMA_PGTO_LIMITE.VALOR_MAXIMO]")]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey="LJ_FORMA_PGTO_LIMITE.VALOR_MAXIMO")] 
		[Editable(true)]
		[Display(Name = "Valor Maximo", Description = "", GroupName = "", Order = 4)]
		[RoundtripOriginal]
		public decimal? ValorMaximo
		{
			get 
		    {
		        return _ValorMaximo;
		    } 
			set 
		    {
		        // The lifted != treats null and a number as different, so going from 5.00 to null
		        // still validates and raises both notifications.
		        if(_ValorMaximo != value)
		        {
		            ValidateProperty("ValorMaximo", value);
		            this.RaiseDataMemberChanging("ValorMaximo");
		            _ValorMaximo = value;
		            this.RaiseDataMemberChanged("ValorMaximo");
		        }
		    } 
		}


	    /// <summary>
	    /// Nullable lower amount with the same precision and format as ValorMaximo; nothing here
	    /// checks it against ValorMaximo.
	    /// </summary>
	    [DataMemberAttribute(Name = "ValorMinimo", EmitDefaultValue = true)]
    [XmlAttribute]
  	[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FORMA_PGTO_LIMITE.VALOR_MINIMO]")]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey="LJ_FORMA_PGTO_LIMITE.VALOR_MINIMO")] 
		[Editable(true)]
		[Display(Name = "Valor Minimo", Description = "", GroupName = "", Order = 5)]
		[RoundtripOriginal]
		public decimal? ValorMinimo
		{
			get 
		    {
		        return _ValorMinimo;
		    } 
			set 
		    {
		        if(_ValorMinimo != value)
		        {
		            ValidateProperty("ValorMinimo", value);
		            this.RaiseDataMemberChanging("ValorMinimo");
		            _ValorMinimo = value;
		            this.RaiseDataMemberChanged("ValorMinimo");
		        }
		    } 
		}


	    /// <summary>
	    /// Required replication filter, not editable on screen and excluded as a filter. Its
	    /// publication key builds the text "COD_FILIAL=" + branch + "{#}COD_FORMA_PGTO=" + payment
	    /// form, for example branch 000001 and form 01 give
	    /// "COD_FILIAL=000001{#}COD_FORMA_PGTO=01". OnSearching joins on this value.
	    /// </summary>
	    [BeltaroRequired(ErrorMessage="RequiredMessage")]
	    [DataMemberAttribute(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
  	[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COD_FILIAL=' + LJ_FORMA_PGTO_LIMITE.COD_FILIAL + '{#}COD_FORMA_PGTO=' + LJ_FORMA_PGTO_LIMITE.COD_FORMA_PGTO]")]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey="\"COD_FILIAL=\" + LJ_FORMA_PGTO_LIMITE.COD_FILIAL + \"{#}COD_FORMA_PGTO=\" + LJ_FORMA_PGTO_LIMITE.COD_FORMA_PGTO")] 
		[Editable(true)]
		[Display(Name = "", Description = "", GroupName = "", Order = 0)]
		[RoundtripOriginal]
		[XmlAttribute]
		public string FiltroRep
		{
			get 
		    {
		        return _FiltroRep;
		    } 
			set 
		    {
				if(_FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
				
			} 
		}


	    /// <summary>
	    /// Required replication table name; its publication key is the constant
	    /// "LJ_FORMA_PGTO_LIMITE", the same text OnSearching filters repository rows by.
	    /// </summary>
	    [BeltaroRequired(ErrorMessage="RequiredMessage")]
	    [DataMemberAttribute(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
  	[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_FORMA_PGTO_LIMITE']")]
		[BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "" , EdmKey="\"LJ_FORMA_PGTO_LIMITE\"")] 
		[Editable(true)]
		[Display(Name = "", Description = "", GroupName = "", Order = 0)]
		[RoundtripOriginal]
		[XmlAttribute]
		public string TabelaRep
		{
			get 
		    {
		        return _TabelaRep;
		    } 
			set 
		    {
				if(_TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
				
			} 
		}
		#endregion



		#region Methods

    		    
		/// <summary>
		/// Configures the mapping of properties in the database
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps and adds or extends the entry for this table.
			List<EdmEntityMetaData> metadataList = base.CreateMetaDataMaps();

			// Reuses an existing entry whose set name is "POS9531.LJ_FORMA_PGTO_LIMITE"; otherwise
			// builds a new one bound to the EDM type with CheckExistence set to false.
			var entityMetaData = metadataList.
			    Where(e => e.QualifiedEntitySetName == @"POS9531.LJ_FORMA_PGTO_LIMITE").FirstOrDefault()
				 ??
				new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9531.EDM	.LJ_FORMA_PGTO_LIMITE),
					QualifiedEntitySetName = @"POS9531.LJ_FORMA_PGTO_LIMITE"
				};

			// The entry is added only when it did not come from the list, so the list never holds
			// it twice through this method.
			if (!metadataList.Contains(entityMetaData))
				metadataList.Add(entityMetaData);

			// Five column maps are appended on each call, with CodigoFilial and CodFormaPgto
			// flagged as keys; FiltroRep and TabelaRep get no column map here.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "COD_FILIAL", TargetKeyName = "", QualifiedEntitySetName = @"POS9531.LJ_FORMA_PGTO_LIMITE", IsKey = true, IsFK = false, RelationPropertyName = "LJ_FORMA_PGTO_LIMITE"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorMaximo", Target = "VALOR_MAXIMO", QualifiedEntitySetName = @"POS9531.LJ_FORMA_PGTO_LIMITE", IsKey = false, IsFK = false, RelationPropertyName = "LJ_FORMA_PGTO_LIMITE"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorMinimo", Target = "VALOR_MINIMO", QualifiedEntitySetName = @"POS9531.LJ_FORMA_PGTO_LIMITE", IsKey = false, IsFK = false, RelationPropertyName = "LJ_FORMA_PGTO_LIMITE"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFormaPgto", Target = "COD_FORMA_PGTO", TargetKeyName = "", QualifiedEntitySetName = @"POS9531.LJ_FORMA_PGTO_LIMITE", IsKey = true, IsFK = false, RelationPropertyName = "LJ_FORMA_PGTO_LIMITE"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = @"POS9531.LJ_FORMA_PGTO_LIMITE", IsKey = false, IsFK = false, RelationPropertyName = "LJ_FORMA_PGTO_LIMITE"});
			// Returns the same list the base call produced, now holding this table's entry.
			return metadataList;
		}

		    



		/// <summary>
		/// Method called when the property has been changed
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Raises the PropertyChanged event
			base.OnPropertyChanged(e);

		}
		/// <summary>
		/// Takes the query by ref so the export branch can swap in a joined query that the caller
		/// then runs. Without an "Exporting" entry in searchList the query is left untouched. The
		/// context is read through the query's "Context" property and cast with as, so it is null
		/// when that property holds another type.
		/// </summary>
		public static void OnSearching(ref IQueryable< LjFormaPgtoLimite > searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
		{
			// Get context
		 	Beltaro.POS9531.EDM.ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;

			// Export
			EntitySearch entityExporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			// Defaults used when no export entry exists: not a full load, and a page size of zero.
			var isLoad = false;
			var take = 0;

			// Both values are cast directly, so the export entry must supply CARGA as a bool and
			// PAGINACAO_TAKE as an int, or the unboxing throws.
			if (!(entityExporting.IsNullOrEmpty()))
			{
				isLoad          = (bool) entityExporting.GetExpressionValue("CARGA", 1); 
				take            = (int) entityExporting.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			// A full load (CARGA true) keeps the original query and returns every row; only an
			// incremental export is narrowed to queued repository rows.
			if (!(entityExporting.IsNullOrEmpty()) && !isLoad)
			{
				// Cutoff time and version for the incremental export; like the values above, both
				// must be present with these types.
				DateTime dtHrLeituraRepositorio = (DateTime) entityExporting.GetExpressionValue("DATA_HORA_CRIACAO", 1); 
				// The new query takes repository rows for this table created at or before the
				// cutoff with a matching version, groups them into distinct FILTRO and TABELA
				// pairs, keeps the first take pairs, and joins entity rows whose FiltroRep and
				// TabelaRep equal a pair. Grouping means a filter queued three times still yields
				// its row once. A take of 0 returns no rows at all.
				String versao          = (String) entityExporting.GetExpressionValue("VERSAO", 1);
			
				//Modifica a query para buscar apenas filas do repositório
				
				searchDefinition = from entity0 in searchDefinition
								 join repositorio in (
								 (from entityA0 in context.LJ_ETL_REPOSITORIO
								  where entityA0.TABELA == "LJ_FORMA_PGTO_LIMITE" &&
									    entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
								  orderby entityA0.ID
								  select new {FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA})
								 .GroupBy(rg0 => new  {rg0.FiltroRep, rg0.TabelaRep})
								 .Select(rg0 => new  {FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep}).Take(take)
								 )
								 on new {FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep} equals new {FiltroRep = repositorio.FILTRO, TabelaRep = repositorio.TABELA}
								 select entity0;
			}
		}	

    

		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// Gets a reference to the manager responsible for control transactions created by business context.
		/// </summary>
    [XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null; no business context manager is attached to this entity.
			get
			{
				return null;
			}
		}





		#endregion

		#region VisualStateRule properties

		/// <summary>
		/// Gets or sets the state rule for the property CodFormaPgto
		/// </summary>
    [XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodFormaPgtoStateRule
		{
			get { return _CodFormaPgtoStateRule; }
			// Each state rule setter raises a notification only when the reference changes; unlike
			// the data properties it runs no validation and no changing notification.
			set
			{
				if (_CodFormaPgtoStateRule != value)
				{
					_CodFormaPgtoStateRule = value;
					this.RaisePropertyChanged("CodFormaPgtoStateRule");
				}
			}
		}
		/// <summary>
		/// Gets or sets the state rule for the property CodigoFilial
		/// </summary>
		[IgnoreDataMember]
    [XmlIgnore]
		public VisualStateRule CodigoFilialStateRule
		{
			get { return _CodigoFilialStateRule; }
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		/// <summary>
		/// Gets or sets the state rule for the property DataParaTransferencia
		/// </summary>
    [XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		/// <summary>
		/// Gets or sets the state rule for the property ValorMaximo
		/// </summary>
		[IgnoreDataMember]
    [XmlIgnore]
		public VisualStateRule ValorMaximoStateRule
		{
			get { return _ValorMaximoStateRule; }
			set
			{
				if (_ValorMaximoStateRule != value)
				{
					_ValorMaximoStateRule = value;
					this.RaisePropertyChanged("ValorMaximoStateRule");
				}
			}
		}
		/// <summary>
		/// Gets or sets the state rule for the property ValorMinimo
		/// </summary>
    [XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorMinimoStateRule
		{
			get { return _ValorMinimoStateRule; }
			set
			{
				if (_ValorMinimoStateRule != value)
				{
					_ValorMinimoStateRule = value;
					this.RaisePropertyChanged("ValorMinimoStateRule");
				}
			}
		}
		/// <summary>
		/// Gets or sets the state rule for the property FiltroRep
		/// </summary>
		[IgnoreDataMember]
    [XmlIgnore]
		public VisualStateRule FiltroRepStateRule
		{
			get { return _FiltroRepStateRule; }
			set
			{
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		/// <summary>
		/// Gets or sets the state rule for the property TabelaRep
		/// </summary>
    [XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get { return _TabelaRepStateRule; }
			// Same pattern as the other state rules: assigning the same reference again does
			// nothing and raises no event.
			set
			{
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		#endregion
	}
}
