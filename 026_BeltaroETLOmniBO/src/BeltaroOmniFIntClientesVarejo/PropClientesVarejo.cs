/*
 * Maps one row of the PROP_CLIENTES_VAREJO stage table to an entity with validated,
 * change-notifying properties, and supplies the column map and query hooks around it.
 * CreateMetaDataMaps links seven properties to their columns. OnSearchingReplacement projects
 * table rows into entities and builds the FiltroRep and TabelaRep strings from key columns.
 * OnSearching then joins on those two strings to keep only rows recorded in LJ_ETL_REPOSITORIO for
 * a given time, version and page size. OnAfterAdd fills two of the four key parts with random
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Omni.Stage.ERP.EDM;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo
{
	/// <summary>
	/// Four columns form the primary key: CODIGO_CLIENTE, ITEM_PROPRIEDADE, ID_BELTARO and
	/// PROPRIEDADE. The injected GetIdentity snippet turns null client code and property name into
	/// empty strings, as the getters of CodigoCliente and Propriedade do here.
	/// </summary>
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PropClientesVarejo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PROP_CLIENTES_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="PropClientesVarejo")]
	[BeltaroPublicationView(PrimaryKeys="PROP_CLIENTES_VAREJO.CODIGO_CLIENTE,PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE,PROP_CLIENTES_VAREJO.ID_BELTARO,PROP_CLIENTES_VAREJO.PROPRIEDADE", IsUpdatable=false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;
            if (_propriedade == null) _propriedade =  String.Empty;")]
	public class PropClientesVarejo : Beltaro.Data.Entity
	{
		#region variables
		/// <summary>
		/// Backing fields for the mapped and computed properties; setters change them only through
		/// the validate-and-notify path, while the key string getters may overwrite them directly.
		/// </summary>
		private Nullable<int> _ChecksumOrigem;
		
		private string _CodigoCliente;
		
		private Nullable<System.DateTime> _DataParaTransferencia;
		
		private short _ItemPropriedade;
		
		private int _PrefixoErpOrigem;
		
		private string _Propriedade;
		
		private string _ValorPropriedade;
		
		private string _FiltroRep;
		
		private string _TabelaRep;
		
		/// <summary>
		/// Per-property visual state holders, kept apart from the data fields and never serialized.
		/// </summary>
		private VisualStateRule _ChecksumOrigemStateRule;
		
		private VisualStateRule _CodigoClienteStateRule;
		
		private VisualStateRule _DataParaTransferenciaStateRule;
		
		private VisualStateRule _ItemPropriedadeStateRule;
		
		private VisualStateRule _PrefixoErpOrigemStateRule;
		
		private VisualStateRule _PropriedadeStateRule;
		
		private VisualStateRule _ValorPropriedadeStateRule;
		
		private VisualStateRule _FiltroRepStateRule;
		
		private VisualStateRule _TabelaRepStateRule;


		#endregion

		/// <summary>
		/// Nullable column (IsNull true in its metadata); the setter's != is the lifted comparison,
		/// so going from null to 0 counts as a change and raises both events.
		/// </summary>
		[RoundtripOriginal()]
		[DataMember(Name="ChecksumOrigem", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.CHECKSUM_ORIGEM]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.CHECKSUM_ORIGEM")]
		[Editable(true)]
		[Display(Name="Checksum Origem", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		public Nullable<int> ChecksumOrigem
		{
			get
			{
				return this._ChecksumOrigem;
			}
			set
			{
				if ((this._ChecksumOrigem != value))
				{
					// Validation runs before the field is touched, and the changing and changed
					// notifications bracket the assignment; an equal value skips all three steps.
					this.ValidateProperty("ChecksumOrigem", value);
					this.RaiseDataMemberChanging("ChecksumOrigem");
					this._ChecksumOrigem = value;
					this.RaiseDataMemberChanged("ChecksumOrigem");
				}
			}
		}
		
		/// <summary>
		/// First key part, limited to 14 characters by BeltaroStringLength and required by
		/// BeltaroRequired.
		/// </summary>
		[RoundtripOriginal()]
		[Key()]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.CODIGO_CLIENTE]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.CODIGO_CLIENTE")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroStringLength((14))]
		[Editable(true)]
		[Display(Name="Codigo Cliente", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="CodigoCliente", EmitDefaultValue=true)]
		[XmlAttribute]
		public string CodigoCliente
		{
			get
			{
				// When ObjectExtension.IsNullOrEmpty reports the field, the getter stores
				// String.Empty into it directly, so the stored value changes on read without
				// validation or change events.
				if (ObjectExtension.IsNullOrEmpty( this._CodigoCliente))
				{
				this._CodigoCliente =  String.Empty;
				}
				return this._CodigoCliente;
			}
			set
			{
				// String != compares content, so assigning an equal but distinct string instance
				// raises nothing.
				if ((this._CodigoCliente != value))
				{
					this.ValidateProperty("CodigoCliente", value);
					this.RaiseDataMemberChanging("CodigoCliente");
					this._CodigoCliente = value;
					this.RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}
		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginal()]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[XmlAttribute]
		public Nullable<System.DateTime> DataParaTransferencia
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
		/// Second key part, a short; OnSearchingReplacement writes it as text into FiltroRep, so
		/// its formatting there must match what the repository holds.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE")]
		[RoundtripOriginal()]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE]")]
		[DataMember(IsRequired=true, Name="ItemPropriedade", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Item Propriedade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		public short ItemPropriedade
		{
			get
			{
				return this._ItemPropriedade;
			}
			set
			{
				if ((this._ItemPropriedade != value))
				{
					this.ValidateProperty("ItemPropriedade", value);
					this.RaiseDataMemberChanging("ItemPropriedade");
					this._ItemPropriedade = value;
					this.RaiseDataMemberChanged("ItemPropriedade");
				}
			}
		}
		
		/// <summary>
		/// Key part stored in ID_BELTARO; it is not part of FiltroRep, so rows that differ only
		/// here share one filter string and match the same repository group.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.ID_BELTARO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.ID_BELTARO")]
		[RoundtripOriginal()]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[DataMember(IsRequired=true, Name="PrefixoErpOrigem", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Beltaro", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[XmlAttribute]
		public int PrefixoErpOrigem
		{
			get
			{
				return this._PrefixoErpOrigem;
			}
			set
			{
				if ((this._PrefixoErpOrigem != value))
				{
					this.ValidateProperty("PrefixoErpOrigem", value);
					this.RaiseDataMemberChanging("PrefixoErpOrigem");
					this._PrefixoErpOrigem = value;
					this.RaiseDataMemberChanged("PrefixoErpOrigem");
				}
			}
		}
		
		/// <summary>
		/// Key part limited to 5 characters; like CodigoCliente, its getter stores String.Empty
		/// when the field is reported null or empty.
		/// </summary>
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.PROPRIEDADE")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[Key()]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.PROPRIEDADE]")]
		[Editable(true)]
		[Display(Name="Propriedade", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="Propriedade", EmitDefaultValue=true)]
		[BeltaroStringLength((5))]
		[XmlAttribute]
		public string Propriedade
		{
			get
			{
				if (ObjectExtension.IsNullOrEmpty( this._Propriedade))
				{
				this._Propriedade = string.Empty;
				}
				return this._Propriedade;
			}
			set
			{
				if ((this._Propriedade != value))
				{
					this.ValidateProperty("Propriedade", value);
					this.RaiseDataMemberChanging("Propriedade");
					this._Propriedade = value;
					this.RaiseDataMemberChanged("Propriedade");
				}
			}
		}
		
		/// <summary>
		/// Only non-key text column, up to 70 characters; unlike the key strings its getter returns
		/// a null field unchanged.
		/// </summary>
		[DataMember(Name="ValorPropriedade", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE]")]
		[Editable(true)]
		[Display(Name="Valor Propriedade", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength((70))]
		[XmlAttribute]
		public string ValorPropriedade
		{
			get
			{
				return this._ValorPropriedade;
			}
			set
			{
				if ((this._ValorPropriedade != value))
				{
					this.ValidateProperty("ValorPropriedade", value);
					this.RaiseDataMemberChanging("ValorPropriedade");
					this._ValorPropriedade = value;
					this.RaiseDataMemberChanged("ValorPropriedade");
				}
			}
		}
		
		/// <summary>
		/// Filled by the projection in OnSearchingReplacement and used as a join key in
		/// OnSearching; CreateMetaDataMaps gives it no column, so it is computed, not stored.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['EMPRESA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()]")]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"EMPRESA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()")]
		[DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[XmlAttribute]
		public string FiltroRep
		{
			get
			{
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
		/// Always set to the constant OMNI_PROP_CLIENTES_VAREJO by the projection; OnSearching
		/// filters the repository on the same literal, so the two must stay equal or the join
		/// returns nothing.
		/// </summary>
		[DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"EMPRESA\"")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['EMPRESA']")]
		[XmlAttribute]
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
		/// Takes the base list, finds or adds the entry for the Omni_Stage_ERP.PROP_CLIENTES_VAREJO
		/// entity set, then appends seven property-to-column maps: four key parts and three plain
		/// columns.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
			// Entries are matched by their qualified entity set name, so the string here and in
			// the new entry below must agree or a second entry would be created.
			var mapInfo = list.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PROP_CLIENTES_VAREJO").FirstOrDefault() ;
			if(mapInfo == null)
			{
				mapInfo = new EdmEntityMetaData {
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.PROP_CLIENTES_VAREJO),
					QualifiedEntitySetName = "Omni_Stage_ERP.PROP_CLIENTES_VAREJO"
				};
				
				// A newly created entry is added before its property maps are filled; the object
				// is shared by reference, so the Add calls below still reach the listed entry.
				list.Add(mapInfo);
			}
			// PrefixoErpOrigem is written to the ID_BELTARO column, matching the EdmKey on the
			// property.
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "PrefixoErpOrigem",
				Target = "ID_BELTARO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PROP_CLIENTES_VAREJO",
				RelationPropertyName = "PROP_CLIENTES_VAREJO"
			});
			
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "Propriedade",
				Target = "PROPRIEDADE",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PROP_CLIENTES_VAREJO",
				RelationPropertyName = "PROP_CLIENTES_VAREJO"
			});
			
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "CodigoCliente",
				Target = "CODIGO_CLIENTE",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PROP_CLIENTES_VAREJO",
				RelationPropertyName = "PROP_CLIENTES_VAREJO"
			});
			
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "ItemPropriedade",
				Target = "ITEM_PROPRIEDADE",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PROP_CLIENTES_VAREJO",
				RelationPropertyName = "PROP_CLIENTES_VAREJO"
			});
			
			
			// Non-key maps leave TargetKeyName at its default instead of setting it to an empty
			// string as the key maps do.
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "ChecksumOrigem",
				Target = "CHECKSUM_ORIGEM",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PROP_CLIENTES_VAREJO",
				RelationPropertyName = "PROP_CLIENTES_VAREJO"
			});
			
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "ValorPropriedade",
				Target = "VALOR_PROPRIEDADE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PROP_CLIENTES_VAREJO",
				RelationPropertyName = "PROP_CLIENTES_VAREJO"
			});
			
			mapInfo.PropertiesMap.Add(new EdmEntityPropertydMap {
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PROP_CLIENTES_VAREJO",
				RelationPropertyName = "PROP_CLIENTES_VAREJO"
			});
			
			// Returns the same list that came from the base call, now holding this entity's entry.
			return list;
		}

		/// <summary>
		/// Adds nothing to the base handler, so property-change events behave exactly as in
		/// Beltaro.Data.Entity.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}




		/// <summary>
		/// Builds a deferred query: rows are filtered by the text predicate dynQuery bound to
		/// parameters, then projected; nothing runs until the result is enumerated.
		/// </summary>
		public static IQueryable<PropClientesVarejo> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			// FiltroRep joins three key columns with {#}: for PROPRIEDADE COR, CODIGO_CLIENTE 123
			// and ITEM_PROPRIEDADE 2 it yields
			// PROPRIEDADE=COR{#}CODIGO_CLIENTE=123{#}ITEM_PROPRIEDADE=2. StringConvert maps to SQL
			// STR, which pads numbers to a fixed width, so Trim removes the leading spaces.
			IQueryable<PropClientesVarejo> x1 = context.PROP_CLIENTES_VAREJO.Where( dynQuery, parameters.ToArray()).Select(entity0 => new PropClientesVarejo(){ 
			 
				CodigoCliente =  entity0.CODIGO_CLIENTE, 
				DataParaTransferencia =  entity0.DATA_PARA_TRANSFERENCIA, 
				ItemPropriedade =  entity0.ITEM_PROPRIEDADE, 
				PrefixoErpOrigem = entity0.ID_BELTARO, 
				Propriedade =  entity0.PROPRIEDADE, 
				ValorPropriedade =  entity0.VALOR_PROPRIEDADE, 
				FiltroRep = "PROPRIEDADE=" + entity0.PROPRIEDADE + "{#}CODIGO_CLIENTE=" + entity0.CODIGO_CLIENTE + "{#}ITEM_PROPRIEDADE=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)((short)entity0.ITEM_PROPRIEDADE)).Trim(), 
				TabelaRep = "OMNI_PROP_CLIENTES_VAREJO"});
			return x1;
		}
		/// <summary>
		/// Narrows searchDefinition in place through ref; when searchList has no Exporting entry
		/// the query is left unchanged.
		/// </summary>
		public static void OnSearching(ref IQueryable<PropClientesVarejo> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The context is read from the query's Context property and cast with as, so a context
			// of another type yields null here.
			var cc = searchDefinition.GetPropertyValue("Context") as Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP;
			EntitySearch entitySearch;
			System.DateTime dtHrLeituraRepositorio;
			string versao;
			// Only the first search entry named Exporting is used; its expression values drive the
			// page size, time limit and version below.
			entitySearch = searchList.Where(e => e.EntityName=="Exporting").FirstOrDefault();
			int skip = 0;
			// The PAGINACAO_TAKE value is unboxed with an int cast, so the stored object must be a
			// boxed int; skip then limits how many repository groups Take keeps.
			if (!entitySearch.IsNullOrEmpty())
				skip = (int)entitySearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			if (!entitySearch.IsNullOrEmpty())
			{
				// DATA_HORA_CRIACAO and VERSAO are likewise unboxed as DateTime and string, and
				// set the upper time bound and exact version of repository rows.
				dtHrLeituraRepositorio = (System.DateTime)entitySearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				versao = (string)entitySearch.GetExpressionValue("VERSAO", 1);
				// Repository rows for this table, created at or before the read time and of the
				// same version, are grouped by filter and table and cut to skip groups. Grouping
				// makes each pair distinct, so the inner join keeps each entity at most once per
				// matching pair, and only entities whose computed FiltroRep and TabelaRep equal a
				// kept pair survive.
				searchDefinition = searchDefinition.Join(
					cc.LJ_ETL_REPOSITORIO
					                    .Where(entityA0 => entityA0.TABELA == "OMNI_PROP_CLIENTES_VAREJO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
					                    .OrderBy(entityA0 => entityA0.ID)
					                    .GroupBy(entityA0 => new
					                    				{
					                    					FiltroRep = entityA0.FILTRO,
					                    					TabelaRep = entityA0.TABELA
					                    				})
					                    .Take(skip)
					                    .Select(rg0 => new { 
					                    	FILTRO = rg0.Key.FiltroRep, 
					                    	TABELA = rg0.Key.TabelaRep
					                    }),
					entity0 => new { 
						FiltroRep = entity0.FiltroRep, 
						TabelaRep = entity0.TabelaRep
					},
					entity1 => new { 
						FiltroRep = entity1.FILTRO, 
						TabelaRep = entity1.TABELA
					}, 
					(entity0, entity1) => entity0 
					);
			}
		}

		/// <summary>
		/// Runs after a new entity is added and overwrites ItemPropriedade and PrefixoErpOrigem on
		/// each call; CodigoCliente and Propriedade are left as set, so only two of the four key
		/// parts are generated.
		/// </summary>
		public void OnAfterAdd()
		{
			// Random key parts come from the first bytes of fresh GUIDs, so ItemPropriedade falls
			// in 0..32767 (the sign bit is masked off).
			ItemPropriedade = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
			// PrefixoErpOrigem falls in 0..2147483647.
			PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}


		/// <summary>
		/// Empty, so deletion proceeds with no extra step from this class.
		/// </summary>
		public void OnBeforeDelete()
		{
		}




		/// <summary>
		/// Always returns null and is excluded from both data-contract and XML serialization.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// The state rule setters skip validation and the data member events, raising only
		/// RaisePropertyChanged, and their values are never serialized.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ChecksumOrigemStateRule
		{
			get
			{
				return this._ChecksumOrigemStateRule;
			}
			set
			{
				if ((this._ChecksumOrigemStateRule != value))
				{
					this._ChecksumOrigemStateRule = value;
					this.RaisePropertyChanged("ChecksumOrigemStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return this._CodigoClienteStateRule;
			}
			set
			{
				if ((this._CodigoClienteStateRule != value))
				{
					this._CodigoClienteStateRule = value;
					this.RaisePropertyChanged("CodigoClienteStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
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
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ItemPropriedadeStateRule
		{
			get
			{
				return this._ItemPropriedadeStateRule;
			}
			set
			{
				if ((this._ItemPropriedadeStateRule != value))
				{
					this._ItemPropriedadeStateRule = value;
					this.RaisePropertyChanged("ItemPropriedadeStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PrefixoErpOrigemStateRule
		{
			get
			{
				return this._PrefixoErpOrigemStateRule;
			}
			set
			{
				if ((this._PrefixoErpOrigemStateRule != value))
				{
					this._PrefixoErpOrigemStateRule = value;
					this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PropriedadeStateRule
		{
			get
			{
				return this._PropriedadeStateRule;
			}
			set
			{
				if ((this._PropriedadeStateRule != value))
				{
					this._PropriedadeStateRule = value;
					this.RaisePropertyChanged("PropriedadeStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorPropriedadeStateRule
		{
			get
			{
				return this._ValorPropriedadeStateRule;
			}
			set
			{
				if ((this._ValorPropriedadeStateRule != value))
				{
					this._ValorPropriedadeStateRule = value;
					this.RaisePropertyChanged("ValorPropriedadeStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule FiltroRepStateRule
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
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TabelaRepStateRule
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


		#region Construtor


		#endregion
	}
}
