/*
 * Represents one row of the LOJA_MOTIVO_CONSERTO table as a serializable entity derived from
 * Beltaro.Data.Entity, with attributes that carry its key, columns, display order and publication
 * settings. Each data property setter runs validation and the changing and changed notifications,
 * but only when the value really changes. CreateMetaDataMaps ties four properties to columns of
 * the POS9531 entity set. During a non-load export, OnSearching narrows a query to the rows
 * recorded in LJ_ETL_REPOSITORIO. OnAfterAdd gives a new record a random non-negative key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;

// Modelo: LojaMotivoConserto
// Tabela:  (LOJA_MOTIVO_CONSERTO)
// Chave: LOJA_MOTIVO_CONSERTO.COD_MOTIVO_CONSERTO

// ReSharper disable InconsistentNaming
namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoConserto
{
	/// <summary>
	/// The publication view is keyed on COD_MOTIVO_CONSERTO and marked IsUpdatable = false. Its
	/// FunctionalPoint string names CodMotivoConserto as the temporary key, which matches the
	/// TemporaryCodMotivoConserto property below.
	/// </summary>
	[DataContract(Name = "LojaMotivoConserto", IsReference=false)]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_MOTIVO_CONSERTO.COD_MOTIVO_CONSERTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaMotivoConsertoDomainService:LxStatusRegistro];CompositionHierarchy[LojaMotivoConserto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[CodMotivoConserto];ReadOnly[false];Entities[LOJA_MOTIVO_CONSERTO:CodMotivoConserto];SubQueryInfo[];EdmEntityName[LOJA_MOTIVO_CONSERTO];EdmParentEntityName[];IsIQueryable[true]")]
	
	public class LojaMotivoConserto : Beltaro.Data.Entity {
		
		#region Private Fields

		/// <summary>
		/// Backing fields are written only through their property setters, except in
		/// TemporaryCodMotivoConserto's getter, which copies _CodMotivoConserto into
		/// _TemporaryCodMotivoConserto.
		/// </summary>
		private int _CodMotivoConserto;
		private DateTime? _DataParaTransferencia;
		private string _DescMotivoConserto;
		private bool _Inativo;
		/// <summary>
		/// FiltroRep and TabelaRep are not columns of the table. Their publication attributes
		/// describe them as computed expressions, and OnSearching joins on them.
		/// </summary>
		private string _FiltroRep;
		private string _TabelaRep;
		private int _TemporaryCodMotivoConserto;

		/// <summary>
		/// Each StateRule field holds a visual rule for the matching data property. These fields
		/// are excluded from both XML and data contract serialization.
		/// </summary>
		private VisualStateRule _CodMotivoConsertoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DescMotivoConsertoStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;

		#endregion Private Fields

		#region Public Properties

		///	<summary>
		/// Cod Motivo Conserto.
		///	</summary>
		[DataMember(Name="CodMotivoConserto", IsRequired = true, EmitDefaultValue = true)]
		[Key]
		[XmlAttribute]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cod Motivo Conserto", Order =1)]
		[RoundtripOriginalAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVO_CONSERTO.COD_MOTIVO_CONSERTO]")]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="LOJA_MOTIVO_CONSERTO.COD_MOTIVO_CONSERTO", LookUpInfo = "", IsSuggestion = false )]
		public int CodMotivoConserto {
			get { return _CodMotivoConserto; }
			set {
				// The guard makes an assignment of the current value a no-op, so validation and
				// notifications fire only on real changes. The same pattern repeats in every data
				// property below.
				if ((_CodMotivoConserto != value)) {
					// Validation runs before the Changing notification and before the field is
					// written. If ValidateProperty throws, the old value stays in place and no
					// notification is raised.
					ValidateProperty("CodMotivoConserto", value);
					RaiseDataMemberChanging("CodMotivoConserto");
					_CodMotivoConserto = value;
					RaiseDataMemberChanged("CodMotivoConserto");
				}
			}
		}
		///	<summary>
		/// Data Para Transferencia.
		///	</summary>
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Para Transferencia", Order =2)]
		[RoundtripOriginalAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVO_CONSERTO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(EdmKey="LOJA_MOTIVO_CONSERTO.DATA_PARA_TRANSFERENCIA", LookUpInfo = "", IsSuggestion = false )]
		public DateTime? DataParaTransferencia {
			get { return _DataParaTransferencia; }
			set {
				// For a nullable DateTime, != is the lifted comparison. Going from null to a date,
				// or from a date to null, counts as a change, while null to null does not.
				if ((_DataParaTransferencia != value)) {
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		///	<summary>
		/// Desc Motivo Conserto.
		///	</summary>
		[DataMember(Name="DescMotivoConserto", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Desc Motivo Conserto", Order =3)]
		[RoundtripOriginalAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVO_CONSERTO.DESC_MOTIVO_CONSERTO]")]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="LOJA_MOTIVO_CONSERTO.DESC_MOTIVO_CONSERTO", LookUpInfo = "", IsSuggestion = false )]
		[BeltaroStringLength(40)]
		public string DescMotivoConserto {
			get { return _DescMotivoConserto; }
			set {
				// String != compares by content, so assigning an equal string held in another
				// instance raises no notification.
				if ((_DescMotivoConserto != value)) {
					ValidateProperty("DescMotivoConserto", value);
					RaiseDataMemberChanging("DescMotivoConserto");
					_DescMotivoConserto = value;
					RaiseDataMemberChanged("DescMotivoConserto");
				}
			}
		}
		///	<summary>
		/// Inativo.
		///	</summary>
		[DataMember(Name="Inativo", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Inativo", Order =4)]
		[RoundtripOriginalAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_MOTIVO_CONSERTO.INATIVO]")]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="LOJA_MOTIVO_CONSERTO.INATIVO", LookUpInfo = "", IsSuggestion = false )]
		public bool Inativo {
			get { return _Inativo; }
			set {
				if ((_Inativo != value)) {
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
		/// <summary>
		/// FiltroRep.
		/// </summary>
		[DataMember(Name="FiltroRep", IsRequired = true, EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order =0)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired( ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COD_MOTIVO_CONSERTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_MOTIVO_CONSERTO.COD_MOTIVO_CONSERTO)).Trim()]")]
		[BeltaroPublicationField(EdmKey="\"COD_MOTIVO_CONSERTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_MOTIVO_CONSERTO.COD_MOTIVO_CONSERTO)).Trim()", LookUpInfo = "", IsSuggestion = false )]
		public string FiltroRep {
			// Through its EdmKey expression, this value is built as the text
			// "COD_MOTIVO_CONSERTO=" plus the trimmed key. For example, key 42 gives
			// "COD_MOTIVO_CONSERTO=42", which is the form OnSearching matches against the
			// repository FILTRO column.
			get { return _FiltroRep; }
			set {
				if ((_FiltroRep != value)) {
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		/// <summary>
		/// TabelaRep.
		/// </summary>
		[DataMember(Name="TabelaRep", IsRequired = true, EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order =0)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired( ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_MOTIVO_CONSERTO']")]
		[BeltaroPublicationField(EdmKey="\"LOJA_MOTIVO_CONSERTO\"", LookUpInfo = "", IsSuggestion = false )]
		public string TabelaRep {
			// Through its EdmKey expression, this value is the constant table name
			// "LOJA_MOTIVO_CONSERTO". It lets the join in OnSearching compare it with the
			// repository TABELA column.
			get { return _TabelaRep; }
			set {
				if ((_TabelaRep != value)) {
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		///	<summary>
		/// Cod Motivo Conserto (Tmp).
		///	</summary>
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(AutoGenerateField = false, Description = "Temporary Key", GroupName = "", Name = "Cod Motivo Conserto (Tmp)", Order =1)]
		[Editable(true)]
		public int TemporaryCodMotivoConserto {
			get { 
				// The getter writes to the field. While the extension reports the temporary value
				// as null-or-empty, each read copies the current CodMotivoConserto into it. Once
				// the field holds a value, later key changes no longer show here.
				if (_TemporaryCodMotivoConserto.IsNullOrEmpty())
				{
					_TemporaryCodMotivoConserto = _CodMotivoConserto; 
				}
				return _TemporaryCodMotivoConserto; }
			// Unlike the data properties, this setter skips validation and raises no change
			// notification.
			set {
				if ((_TemporaryCodMotivoConserto != value)) {
					_TemporaryCodMotivoConserto = value;
				}
			}
		}
		#endregion Public Properties

		#region Public Constructor

		public LojaMotivoConserto() {
		}

		#endregion Public Constructor

		#region Public Methods

		/// <summary>
		/// Reuses the entry for POS9531.LOJA_MOTIVO_CONSERTO when the base list already holds one,
		/// and creates and appends it otherwise. It then adds the column maps for that entry.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();

			EdmEntityMetaData entity = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_MOTIVO_CONSERTO").FirstOrDefault();
			if (entity == null) {
				entity = new EdmEntityMetaData();
				entity.CheckExistence = false;
				entity.EdmEntityType = typeof (Beltaro.POS9531.EDM.LOJA_MOTIVO_CONSERTO);
				entity.QualifiedEntitySetName = "POS9531.LOJA_MOTIVO_CONSERTO";
				metaDataList.Add(entity);
			}

			// Only Inativo, CodMotivoConserto, DescMotivoConserto and DataParaTransferencia are
			// mapped to columns here. CodMotivoConserto is the only one flagged IsKey. FiltroRep,
			// TabelaRep and the temporary key get no map.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVO_CONSERTO", RelationPropertyName = "LOJA_MOTIVO_CONSERTO"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodMotivoConserto", Target = "COD_MOTIVO_CONSERTO", TargetKeyName = String.Empty, IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVO_CONSERTO", RelationPropertyName = "LOJA_MOTIVO_CONSERTO"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescMotivoConserto", Target = "DESC_MOTIVO_CONSERTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVO_CONSERTO", RelationPropertyName = "LOJA_MOTIVO_CONSERTO"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_MOTIVO_CONSERTO", RelationPropertyName = "LOJA_MOTIVO_CONSERTO"});
			return metaDataList;
		}
		/// <summary>
		/// Only forwards to the base implementation and adds no behaviour of its own.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
			base.OnPropertyChanged(e);
		}
		/// <summary>
		/// The query is passed by ref, so the caller's query is replaced only when the filter
		/// applies. With no "Exporting" entry, or with CARGA true, searchDefinition is left as it
		/// came in.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaMotivoConserto> searchDefinition, bool noAssociations, List<EntitySearch> searchList) {

		    // The context comes from the query object's "Context" value through GetPropertyValue.
		    // It is needed to reach LJ_ETL_REPOSITORIO in the same query.
		    ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
		    // FirstOrDefault yields null when searchList has no "Exporting" entry, and the
		    // IsNullOrEmpty checks below guard against that case.
		    var exporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

		    Boolean isCarga = false;
            int PaginacaoTake = 0;
		    if (!exporting.IsNullOrEmpty())
            {
                // These casts unbox the expression values directly. CARGA must be stored as a bool
                // and PAGINACAO_TAKE as an int, or the cast throws.
                isCarga = (Boolean)exporting.GetExpressionValue("CARGA");
                PaginacaoTake = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");
            }

            // A load (CARGA true) takes the whole table, while any other export takes only the
            // repository-listed rows.
            if (!exporting.IsNullOrEmpty() && !isCarga)
            {
                // DATA_HORA_CRIACAO must be a DateTime and VERSAO a string. Only repository
                // entries created at or before that time with exactly that version are taken.
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)exporting.GetExpressionValue("VERSAO");

                // Keeps only rows that have a repository entry for this table at or before the
                // read timestamp and with the same version. The entries are grouped by filter
                // and table, so a record changed several times appears once, whatever its
                // types, and Take limits how many of those groups one page can hold.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in
                                       (from entityA0 in context.LJ_ETL_REPOSITORIO
                                        where ((entityA0.TABELA == ("LOJA_MOTIVO_CONSERTO")) && (entityA0.DATA_HORA_CRIACAO <= (dtHrLeituraRepositorio)) && (entityA0.VERSAO == (versao)))
                                        orderby entityA0.ID
                                        group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                        select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(PaginacaoTake)
                                   on new { entity0.FiltroRep, entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   select entity0;
			}
		}

		/// <summary>
		/// The key is assigned through the property setter, so validation and the changed
		/// notifications run for it. For example, if the first four Guid bytes read as -5
		/// (0xFFFFFFFB), masking with int.MaxValue clears the sign bit and gives 0x7FFFFFFB =
		/// 2147483643.
		/// </summary>
		public void OnAfterAdd()
		{
			// Derives a key from the first four bytes of a new Guid and makes it non-negative.
			// Different records may still get the same value.
			CodMotivoConserto = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// The body is empty, so deleting a record runs no extra step here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}


		#endregion Public Methods

		#region Public Contract

		/// <summary>
		/// Always returns null, so this entity supplies no business context control.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl {
			get { return null; }
		}
		
		/// <summary>
		/// The StateRule properties raise only RaisePropertyChanged. They skip ValidateProperty and
		/// the data member changing/changed pair, so setting one does not mark record data as
		/// changed.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodMotivoConsertoStateRule {
			get { return _CodMotivoConsertoStateRule; }
			
			set {
				// The reference comparison means that assigning the same rule object again raises
				// nothing.
				if(_CodMotivoConsertoStateRule!=value) {
					_CodMotivoConsertoStateRule = value;
					RaisePropertyChanged("CodMotivoConsertoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule {
			get { return _DataParaTransferenciaStateRule; }
			
			set {
				if(_DataParaTransferenciaStateRule!=value) {
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescMotivoConsertoStateRule {
			get { return _DescMotivoConsertoStateRule; }
			
			set {
				if(_DescMotivoConsertoStateRule!=value) {
					_DescMotivoConsertoStateRule = value;
					RaisePropertyChanged("DescMotivoConsertoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule InativoStateRule {
			get { return _InativoStateRule; }
			
			set {
				if(_InativoStateRule!=value) {
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}

		/// <summary>
		/// FiltroRepStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule {
			get { return _FiltroRepStateRule; }
			set {
				if(_FiltroRepStateRule!=value) {
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		/// <summary>
		/// TabelaRepStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule {
			get { return _TabelaRepStateRule; }
			set {
				if(_TabelaRepStateRule!=value) {
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		#endregion Public Contract
	} // End of class LojaMotivoConserto
} // End of namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoConserto
