/*
 * Represents one row of LJ_LIMITE_PARCELAMENTO as an entity whose mapped properties validate a new
 * value and raise changing and changed notifications around storing it. CreateMetaDataMaps ties
 * eight of those properties to their table columns, with IdLimite as the only key. OnSearching
 * narrows an export query: when an "Exporting" search entry asks for a partial load, it keeps only
 * rows whose FiltroRep and TabelaRep pair matches a page of entries read from LJ_ETL_REPOSITORIO.
 * OnAfterAdd gives a new row an id taken from the first four bytes of a new GUID with the sign bit
 * cleared. The ...StateRule properties sit outside serialization and raise only plain
 * property-changed events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLjLimiteParcelamento
{
	// Namespace Generation of Metadata:         
    //   + LJ_LIMITE_PARCELAMENTO

	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjLimiteParcelamentoDomainService:LxStatusRegistro];CompositionHierarchy[LjLimiteParcelamento];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdLimite];ReadOnly[false];Entities[LJ_LIMITE_PARCELAMENTO:IdLimite];SubQueryInfo[];EdmEntityName[LJ_LIMITE_PARCELAMENTO];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = @"LjLimiteParcelamento")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = @"LJ_LIMITE_PARCELAMENTO.ID_LIMITE", IsUpdatable = false, EdmName = @"Beltaro.POS9531.EDM.POS9531")]
    public class LjLimiteParcelamento : Entity     
    {
        // Fields
		#region Private Fields

		private string _CodFilial_Filiais;
		/// <summary>
		/// Held as a string; the attribute on its property declares a length of 2.
		/// </summary>
		private string _CodigoAdministradora;
		/// <summary>
		/// Nullable, so an empty date stays null rather than DateTime.MinValue.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		/// <summary>
		/// Key column; OnAfterAdd overwrites it with a non-negative id built from a GUID.
		/// </summary>
		private int _IdLimite;
		private Boolean _Inativo;
		/// <summary>
		/// A byte, so the stored count is limited to 0 through 255.
		/// </summary>
		private byte _MaximoParcelas;
		private string _TipoPgto;
		/// <summary>
		/// Decimal, so money values keep exact cents; the attribute declares precision 14 with 2
		/// decimals.
		/// </summary>
		private decimal _ValorMinimo;
		/// <summary>
		/// Holds "ID_LIMITE=" followed by the trimmed id, per the expression in its property
		/// attributes; OnSearching matches this text against the FILTRO column of the log.
		/// </summary>
		private string _FiltroRep;
		/// <summary>
		/// Holds the table name "LJ_LIMITE_PARCELAMENTO"; OnSearching pairs it with FiltroRep as
		/// the join key.
		/// </summary>
		private string _TabelaRep;
		/// <summary>
		/// Separate from _IdLimite; the TemporaryIdLimite getter may seed it from _IdLimite on
		/// read.
		/// </summary>
		private int _TemporaryIdLimite;

		// VisualState Fields
        
        private VisualStateRule _CodFilial_FiliaisStateRule;
        /// <summary>
        /// Each state rule field only backs its matching ...StateRule property and is not mapped to
        /// a column.
        /// </summary>
        private VisualStateRule _CodigoAdministradoraStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _IdLimiteStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _MaximoParcelasStateRule;
        private VisualStateRule _TipoPgtoStateRule;
        private VisualStateRule _ValorMinimoStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
		#endregion
        // Properties
		#region Public Properties

		// -------------------  Properties Mapping
        
		// LJ_LIMITE_PARCELAMENTO.COD_FILIAL --> CodFilial_Filiais
		[DataMember(Name = @"CodFilial_Filiais", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]		
		[BeltaroStringLengthAttribute(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LIMITE_PARCELAMENTO.COD_FILIAL]")]
        [BeltaroPublicationField(EdmKey = "LJ_LIMITE_PARCELAMENTO.COD_FILIAL", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginalAttribute()]
		[Display(Name = @"Cod Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = "")]
		public string CodFilial_Filiais
		{		
			// Returns the stored field as is; nothing is computed on read.
			get { return _CodFilial_Filiais;}
			set 
			{
				// Equal values return at once, so no validation and no notifications run; string
				// != compares text by ordinal, so "01" and "1" differ, and so do "a" and "A".
				if (_CodFilial_Filiais != value)
				{
					// Validation runs before the field changes; if ValidateProperty throws, the
					// old value stays and no changing or changed notice is raised.
					ValidateProperty("CodFilial_Filiais", value);
					// The changing notice fires while the old value is still stored, and the
					// changed notice fires after assignment, so listeners can see both states in
					// that order.
					RaiseDataMemberChanging("CodFilial_Filiais");
					_CodFilial_Filiais = value;
					RaiseDataMemberChanged("CodFilial_Filiais");
				}
			}
		}
        
        // LJ_LIMITE_PARCELAMENTO.CODIGO_ADMINISTRADORA --> CodigoAdministradora
		[DataMember(Name = @"CodigoAdministradora", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]		
		[BeltaroStringLengthAttribute(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LIMITE_PARCELAMENTO.CODIGO_ADMINISTRADORA]")]
        [BeltaroPublicationField(EdmKey = "LJ_LIMITE_PARCELAMENTO.CODIGO_ADMINISTRADORA", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginalAttribute()]
		[Display(Name = @"Codigo Administradora", Description = @"", Order = 2, AutoGenerateField = true, GroupName = "")]
		public string CodigoAdministradora
		{		
			// Plain read of the backing field.
			get { return _CodigoAdministradora;}
			set 
			{
				// Same guard as the other mapped setters: an unchanged value is ignored, and a
				// changed one is validated, then announced, stored and announced again.
				if (_CodigoAdministradora != value)
				{
					ValidateProperty("CodigoAdministradora", value);
					RaiseDataMemberChanging("CodigoAdministradora");
					_CodigoAdministradora = value;
					RaiseDataMemberChanged("CodigoAdministradora");
				}
			}
		}
        
        // LJ_LIMITE_PARCELAMENTO.DATA_PARA_TRANSFERENCIA --> DataParaTransferencia
		[DataMember(Name = @"DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]		
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LIMITE_PARCELAMENTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(EdmKey = "LJ_LIMITE_PARCELAMENTO.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginalAttribute()]
		[Display(Name = @"Data Para Transferencia", Description = @"", Order = 3, AutoGenerateField = true, GroupName = "")]
		public DateTime? DataParaTransferencia
		{		
			// Returns null when no transfer date is set.
			get { return _DataParaTransferencia;}
			set 
			{
				// The lifted != treats two nulls as equal and null against any date as different,
				// so clearing a set date still raises notifications.
				if (_DataParaTransferencia != value)
				{
					// The boxed nullable is passed, so a cleared date reaches ValidateProperty as
					// null.
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
        
        // LJ_LIMITE_PARCELAMENTO.ID_LIMITE --> IdLimite
		[DataMember(Name = @"IdLimite", IsRequired = true, EmitDefaultValue = true)]
		[Key]
		[XmlAttribute()]
		[Editable(true)]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LIMITE_PARCELAMENTO.ID_LIMITE]")]
        [BeltaroPublicationField(EdmKey = "LJ_LIMITE_PARCELAMENTO.ID_LIMITE", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginalAttribute()]
		[Display(Name = @"Id Limite", Description = @"", Order = 4, AutoGenerateField = true, GroupName = "")]
		public int IdLimite
		{		
			// Plain read of the key field.
			get { return _IdLimite;}
			set 
			{
				// Changing the key does not update _TemporaryIdLimite once that field holds a
				// value, so the two can differ after an edit.
				if (_IdLimite != value)
				{
					// The key passes through the same validation as other fields before it is
					// stored.
					ValidateProperty("IdLimite", value);
					RaiseDataMemberChanging("IdLimite");
					_IdLimite = value;
					RaiseDataMemberChanged("IdLimite");
				}
			}
		}
        
        // LJ_LIMITE_PARCELAMENTO.INATIVO --> Inativo
		[DataMember(Name = @"Inativo", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LIMITE_PARCELAMENTO.INATIVO]")]
        [BeltaroPublicationField(EdmKey = "LJ_LIMITE_PARCELAMENTO.INATIVO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginalAttribute()]
		[Display(Name = @"Inativo", Description = @"", Order = 5, AutoGenerateField = true, GroupName = "")]
		public Boolean Inativo
		{		
			// Plain read of the flag.
			get { return _Inativo;}
			set 
			{
				// Only a flip between true and false gets past this check, so assigning the
				// current flag does nothing.
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
        
        // LJ_LIMITE_PARCELAMENTO.MAXIMO_PARCELAS --> MaximoParcelas
		[DataMember(Name = @"MaximoParcelas", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LIMITE_PARCELAMENTO.MAXIMO_PARCELAS]")]
        [BeltaroPublicationField(EdmKey = "LJ_LIMITE_PARCELAMENTO.MAXIMO_PARCELAS", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginalAttribute()]
		[Display(Name = @"Maximo Parcelas", Description = @"", Order = 6, AutoGenerateField = true, GroupName = "")]
		public byte MaximoParcelas
		{		
			// Plain read of the byte field.
			get { return _MaximoParcelas;}
			set 
			{
				// Values come in as byte, so a caller with an int such as 300 must cast first; an
				// unchecked cast wraps it to 44.
				if (_MaximoParcelas != value)
				{
					ValidateProperty("MaximoParcelas", value);
					RaiseDataMemberChanging("MaximoParcelas");
					_MaximoParcelas = value;
					RaiseDataMemberChanged("MaximoParcelas");
				}
			}
		}
        
        // LJ_LIMITE_PARCELAMENTO.TIPO_PGTO --> TipoPgto
		[DataMember(Name = @"TipoPgto", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]		
		[BeltaroStringLengthAttribute(1)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LIMITE_PARCELAMENTO.TIPO_PGTO]")]
        [BeltaroPublicationField(EdmKey = "LJ_LIMITE_PARCELAMENTO.TIPO_PGTO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginalAttribute()]
		[Display(Name = @"Tipo Pgto", Description = @"", Order = 7, AutoGenerateField = true, GroupName = "")]
		public string TipoPgto
		{		
			// Plain read of the payment type text.
			get { return _TipoPgto;}
			set 
			{
				// Ordinal comparison, so "A" and "a" count as different payment types and both
				// trigger validation.
				if (_TipoPgto != value)
				{
					ValidateProperty("TipoPgto", value);
					RaiseDataMemberChanging("TipoPgto");
					_TipoPgto = value;
					RaiseDataMemberChanged("TipoPgto");
				}
			}
		}
        
        // LJ_LIMITE_PARCELAMENTO.VALOR_MINIMO --> ValorMinimo
		[DataMember(Name = @"ValorMinimo", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LIMITE_PARCELAMENTO.VALOR_MINIMO]")]
        [BeltaroPublicationField(EdmKey = "LJ_LIMITE_PARCELAMENTO.VALOR_MINIMO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginalAttribute()]
		[Display(Name = @"Valor Minimo", Description = @"", Order = 8, AutoGenerateField = true, GroupName = "")]
		public decimal ValorMinimo
		{		
			// Plain read of the minimum value.
			get { return _ValorMinimo;}
			set 
			{
				// Decimal equality ignores scale: with 10.0 stored, assigning 10.00 is treated as
				// no change, so the stored scale stays 10.0 and no events fire.
				if (_ValorMinimo != value)
				{
					// Validation sees the new amount before it replaces the old one.
					ValidateProperty("ValorMinimo", value);
					RaiseDataMemberChanging("ValorMinimo");
					_ValorMinimo = value;
					RaiseDataMemberChanged("ValorMinimo");
				}
			}
		}
        
                
        // LJ_LIMITE_PARCELAMENTO.FILTRO_REP --> FiltroRep
		[DataMember(Name = @"FiltroRep", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_LIMITE=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_LIMITE_PARCELAMENTO.ID_LIMITE)).Trim()]")]
        [BeltaroPublicationField(EdmKey = "\"ID_LIMITE=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_LIMITE_PARCELAMENTO.ID_LIMITE)).Trim()", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginalAttribute()]
		[Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "")]
		public string FiltroRep
		{		
			// Read-only in the UI per its attribute, yet the setter still accepts values.
			get { return _FiltroRep;}
			set 
			{
				// The value normally comes from the query expression rather than user input; for
				// IdLimite 42 it reads "ID_LIMITE=42", since StringConvert pads the number and
				// Trim strips the padding.
				if (_FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
        
                
        // LJ_LIMITE_PARCELAMENTO.TABELA_REP --> TabelaRep
		[DataMember(Name = @"TabelaRep", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_LIMITE_PARCELAMENTO']")]
        [BeltaroPublicationField(EdmKey = "\"LJ_LIMITE_PARCELAMENTO\"", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginalAttribute()]
		[Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "")]
		public string TabelaRep
		{		
			// Returns the table name text used as the second half of the join key.
			get { return _TabelaRep;}
			set 
			{
				// Same guarded set as FiltroRep; the expected value is the constant table name.
				if (_TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
        
		// Temporary Key Handling
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]		
		[Editable(true)]		
		[XmlAttribute()]
		[Display(Name = @"Id Limite (Tmp)", Description = @"Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "")]		 
		public int TemporaryIdLimite
		{
			// Reading this property can change state, since the first read may copy the real key
			// into the temporary field.
			get 
			{
				// Assign value to foreign side
				if (((object)_TemporaryIdLimite).IsNullOrEmpty())
				{ 
  						// When IsNullOrEmpty reports the boxed int as empty, the current IdLimite
  						// becomes the temporary key, so reading after OnAfterAdd yields the
  						// generated id.
  						_TemporaryIdLimite = _IdLimite;
				}

				// Later reads return the stored temporary value even if IdLimite has since
				// changed.
				return _TemporaryIdLimite;
			}
			// Unlike the mapped setters, this one runs no validation and raises no notifications.
			set
			{
				// The inequality check only skips a redundant write here, because nothing else
				// happens on assignment.
				if (_TemporaryIdLimite != value)
				{
					_TemporaryIdLimite = value;
				}
			}
		}
                
		#endregion	 
		// Create Metadata Maps
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{       
			// Starts from the base list so any maps it already supplies are kept and extended
			// rather than replaced.
			var entityMaps = base.CreateMetaDataMaps();

			// Create metadata entry for not mapped entity model
			var currentMap = entityMaps.Where(e => e.QualifiedEntitySetName == "POS9531.LJ_LIMITE_PARCELAMENTO").FirstOrDefault();

			// A null result means the base list has no entry for this entity set, so one is built
			// here.
			if (currentMap == null)
			{
				// The new entry ties the set name to the POS9531 LJ_LIMITE_PARCELAMENTO model
				// type, with CheckExistence set to false.
				currentMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.LJ_LIMITE_PARCELAMENTO), QualifiedEntitySetName = "POS9531.LJ_LIMITE_PARCELAMENTO" };
				// Adding the new entry to the list lets the property maps below land in the list
				// the method returns.
				entityMaps.Add(currentMap);
			}

			// Each entry pairs a property name (Source) with its column (Target); the order of
			// these adds does not follow the declaration order of the properties.
			currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_LIMITE_PARCELAMENTO", RelationPropertyName = "LJ_LIMITE_PARCELAMENTO" });
			// IdLimite is the only entry with IsKey true; no entry here is marked as a foreign
			// key.
			currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdLimite", Target = "ID_LIMITE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_LIMITE_PARCELAMENTO", RelationPropertyName = "LJ_LIMITE_PARCELAMENTO" });
			currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoPgto", Target = "TIPO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_LIMITE_PARCELAMENTO", RelationPropertyName = "LJ_LIMITE_PARCELAMENTO" });
			// The property name CodFilial_Filiais maps to the plain COD_FILIAL column.
			currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodFilial_Filiais", Target = "COD_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_LIMITE_PARCELAMENTO", RelationPropertyName = "LJ_LIMITE_PARCELAMENTO" });
			currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorMinimo", Target = "VALOR_MINIMO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_LIMITE_PARCELAMENTO", RelationPropertyName = "LJ_LIMITE_PARCELAMENTO" });
			currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MaximoParcelas", Target = "MAXIMO_PARCELAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_LIMITE_PARCELAMENTO", RelationPropertyName = "LJ_LIMITE_PARCELAMENTO" });
			currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoAdministradora", Target = "CODIGO_ADMINISTRADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_LIMITE_PARCELAMENTO", RelationPropertyName = "LJ_LIMITE_PARCELAMENTO" });
			// Eight columns are mapped in all; FiltroRep, TabelaRep and TemporaryIdLimite get no
			// entry.
			currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_LIMITE_PARCELAMENTO", RelationPropertyName = "LJ_LIMITE_PARCELAMENTO" });
			
			// Returns the base list with this entity's entry added or extended.
			return entityMaps;
		}

		
		/// <summary>
		/// Only forwards to the base handler, adding no work of its own.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {   
		    // Removing this call would stop property-changed handling done in the base class.
		    base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// The query is passed by ref, so assigning searchDefinition replaces the caller's query;
        /// with no "Exporting" entry, or with a full load, it comes back unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<LjLimiteParcelamento> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
           // Initialize variables
           var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
           // FirstOrDefault gives null when no entry is named "Exporting"; when there are several,
           // only the first one is read.
           var exportingSearchList = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
           // Incremental Load
           bool cargaTotal = false;
           // A full load is assumed until the Exporting entry says otherwise; with no entry these
           // defaults go unused.
           int paginacaoTake = 0;

           // CARGA and PAGINACAO_TAKE are read only when an Exporting entry exists.
           if (exportingSearchList.IsNullOrEmpty() == false)
           {
               // The direct casts unbox the returned object, so a null or a value of another type
               // throws here.
               cargaTotal = (bool)exportingSearchList.GetExpressionValue("CARGA", 1);
               paginacaoTake = (int)exportingSearchList.GetExpressionValue("PAGINACAO_TAKE", 1);
           }          
   
           // Incremental Load                  	           
           if ((exportingSearchList.IsNullOrEmpty() == false) && (cargaTotal == false))
           {                                     
			   // This branch runs only for an export with CARGA false; the timestamp and version
			   // read here bound which log rows count.
			   var dtHrLeituraRepositorio = (DateTime)exportingSearchList.GetExpressionValue("DATA_HORA_CRIACAO", 1);
               // The version must match exactly, so log rows written under another version are
               // left out.
               var versao = (string)exportingSearchList.GetExpressionValue("VERSAO", 1);
 
               // Builds the page of change-log rows for this table. It keeps only rows written at
               // or before the read timestamp and carrying the same version, so rows logged after
               // the export started wait for the next run. Grouping on filter and
               // table collapses repeated log entries into one key. Take caps how many keys one
               // call returns, and a take of zero yields no rows.
               var joinFilter = (from entityA0 in context.LJ_ETL_REPOSITORIO
                                where
                                    entityA0.TABELA == "LJ_LIMITE_PARCELAMENTO" &&
  									entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
  									entityA0.VERSAO == versao
                                 select entityA0).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { entityA0.FILTRO, entityA0.TABELA }).Select(rg0 => new { rg0.Key.FILTRO, rg0.Key.TABELA }).Take(paginacaoTake);

               // Both key selectors build anonymous types with the same property names and types,
               // so the two sides compare as one composite key; for example, entity 42 with
               // FiltroRep "ID_LIMITE=42" and TabelaRep "LJ_LIMITE_PARCELAMENTO" matches a log key
               // holding that same FILTRO and TABELA, and the result projects back to the entity
               // alone.
               searchDefinition = searchDefinition.Join(               
               joinFilter, 
                       entity0 => new 
                                  { 
                                     FiltroRep = entity0.FiltroRep, 
                                     TabelaRep = entity0.TabelaRep
                                  }, 
                       entity1 => new 
                                  { 
                                     FiltroRep = entity1.FILTRO, 
                                     TabelaRep = entity1.TABELA 
                                  }, 
                       (entity0, entity1) => entity0);                                        
           }
        }

		// Automatic Ids
		public void OnAfterAdd()
		{
			// AutoId 
			IdLimite = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// The attributes keep this property out of both data contract and XML serialization.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always returns null, so callers get no business context control from this
				// entity.
				return null;
			}
		}

		/// <summary>
		/// Empty hook, so deleting a row runs no extra steps from this class.
		/// </summary>
		public void OnBeforeDelete()
		{
			// Do nothing
		}
        
        // VisualState Properties

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodFilial_FiliaisStateRule
        {
            // The state rule properties are excluded from serialization and raise only
            // RaisePropertyChanged, not the data member changing and changed pair.
            get
            {
                return _CodFilial_FiliaisStateRule;
            }
            set
            {
                // Compares with != on VisualStateRule, so assigning the current rule again raises
                // no event.
                if (_CodFilial_FiliaisStateRule != value)
                {
                    _CodFilial_FiliaisStateRule = value;
                    // The notice uses the property's own name, so bindings to
                    // CodFilial_FiliaisStateRule refresh.
                    RaisePropertyChanged("CodFilial_FiliaisStateRule");
                }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoAdministradoraStateRule
        {
            get
            {
                // Returns null until a rule is assigned.
                return _CodigoAdministradoraStateRule;
            }
            set
            {
                // Guarded set: a change stores the rule and then notifies.
                if (_CodigoAdministradoraStateRule != value)
                {
                    _CodigoAdministradoraStateRule = value;
                    RaisePropertyChanged("CodigoAdministradoraStateRule");
                }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                // Returns the current rule for the date field, or null.
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // Same guard: only a different rule stores and notifies.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdLimiteStateRule
        {
            get
            {
                // Returns the rule for the key field, or null.
                return _IdLimiteStateRule;
            }
            set
            {
                // Guard keeps repeat assignments silent.
                if (_IdLimiteStateRule != value)
                {
                    _IdLimiteStateRule = value;
                    RaisePropertyChanged("IdLimiteStateRule");
                }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule InativoStateRule
        {
            get
            {
                // Returns the rule for the inactive flag, or null.
                return _InativoStateRule;
            }
            set
            {
                // Only a different rule gets past this check.
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule MaximoParcelasStateRule
        {
            get
            {
                // Returns the rule for the installment count, or null.
                return _MaximoParcelasStateRule;
            }
            set
            {
                // Guarded as the others; no validation runs for state rules.
                if (_MaximoParcelasStateRule != value)
                {
                    _MaximoParcelasStateRule = value;
                    RaisePropertyChanged("MaximoParcelasStateRule");
                }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TipoPgtoStateRule
        {
            get
            {
                // Returns the rule for the payment type, or null.
                return _TipoPgtoStateRule;
            }
            set
            {
                // A change stores the rule and raises the named notice.
                if (_TipoPgtoStateRule != value)
                {
                    _TipoPgtoStateRule = value;
                    RaisePropertyChanged("TipoPgtoStateRule");
                }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ValorMinimoStateRule
        {
            get
            {
                // Returns the rule for the minimum value, or null.
                return _ValorMinimoStateRule;
            }
            set
            {
                // Assigning the same rule twice leaves listeners unaware of the second write.
                if (_ValorMinimoStateRule != value)
                {
                    _ValorMinimoStateRule = value;
                    RaisePropertyChanged("ValorMinimoStateRule");
                }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                // Returns the rule for the filter text, or null.
                return _FiltroRepStateRule;
            }
            set
            {
                // Guarded set, as with the other state rules.
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            // Returns the rule for the table name text, or null.
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                // Last state rule property; like the rest, it stores the rule and raises one
                // notice when the rule changes.
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        
    }
}
