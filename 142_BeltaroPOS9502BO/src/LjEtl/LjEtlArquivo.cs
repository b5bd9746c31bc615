/*
 * Defines a data entity for one row of the LJ_ETL_ARQUIVO table: a stored XML payload plus its
 * creation time, branch code, type, processing status and version, along with descriptive columns
 * read from the LJ_LX_ETL_TIPO lookup. Each mapped property setter validates the incoming value
 * and raises changing and changed notifications around the store. FillDetails loads the child
 * LjEtlProcesso rows for this key, and AdjustHierarchyForSaving wires loose children found in a
 * save change set back to this parent through index-based associations. CreateMetaDataMaps tells
 * the data layer which property feeds which column. OnSearching adds a default version filter, and
 * a separate set of visual state rules, including a nested one for the child list, carries display
 * state per field without being serialized.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data;
using System.Data.SqlClient;
using System.Data.EntityClient;
using System.Data.Common;
using Beltaro.Data;

namespace Beltaro.POS9502.BO.LjEtl
{
    /// <summary>
    /// The publication attribute names ID_ETL_ARQUIVO as the primary key and marks the view as not
    /// updatable. The functional-point string declares a two-level composition from this entity to
    /// LjEtlProcesso, loads details on demand, and names IdEtlArquivo as the temporary key that the
    /// TemporaryIdEtlArquivo property backs.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlArquivo,LjEtlArquivo.LjEtlProcesso];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlArquivo];ReadOnly[false];Entities[LJ_ETL_ARQUIVO:IdEtlArquivo];SubQueryInfo[];EdmEntityName[LJ_ETL_ARQUIVO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjEtlArquivo")]
    [Serializable()]
	public class LjEtlArquivo: Beltaro.Data.Entity
    {
        #region Attributes

        /// <summary>
        /// Backing fields for the mapped columns. Each is written only through its property setter,
        /// so validation and change notification always run together with the store.
        /// </summary>
        private string _CodigoFilialFk;

        private DateTime _DataHoraCriacao;

        /// <summary>
        /// Nullable because the column allows no value. A null here is a legitimate state, not a
        /// missing load.
        /// </summary>
        private Nullable<DateTime> _DataHoraProximoProcesso;

        /// <summary>
        /// This field and the next four, through _Origem, hold values whose EDM keys point into the
        /// LJ_LX_ETL_TIPO lookup. None of them has an entry in CreateMetaDataMaps.
        /// </summary>
        private string _DescEad;

        private string _DescEadDestino;

        private string _DescEtlTipo;

        /// <summary>
        /// Entity key. FillDetails and AdjustHierarchyForSaving both match children against it, so
        /// it must hold its final value before either of them runs.
        /// </summary>
        private int _IdEtlArquivo;

        /// <summary>
        /// Holds the type id stored on this table's own row. The following field holds the same
        /// column name, but as seen through the lookup table.
        /// </summary>
        private short _IdEtlTipo;

        private short _IdEtlTipoFk;

        private bool _Inativo;

        private byte _Origem;

        private string _PrefixoErpOrigem;

        /// <summary>
        /// A short, not a bool, so more than two processing states fit in this column.
        /// </summary>
        private short _Processado;

        private string _Versao;

        /// <summary>
        /// The XML payload text. Unlike the other string columns, no length attribute limits it.
        /// </summary>
        private string _XmlArquivo;

        /// <summary>
        /// Local key used before the row has a stored id. Its getter copies _IdEtlArquivo into it
        /// on demand.
        /// </summary>
        private int _TemporaryIdEtlArquivo;

        #endregion

        #region View Data

        /// <summary>
        /// Cached child rows. The property getter replaces a null here with an empty list, so
        /// readers never see null.
        /// </summary>
        private IEnumerable<LjEtlProcesso> _LjEtlProcessoList;

        #endregion

        #region Methods
        #region FillDetails			
        /// <summary>
        /// Method responsible for Filling data details.
        /// </summary>
        /// <param name="context">LjEtlDomainService</param>
        public virtual void FillDetails(LjEtlDomainService context, String serializedEntitySearch = null)
        {
             // Runs the domain service's child search with the serialized filter, which may be
             // null, and keeps only rows whose IdEtlArquivo equals this entity's key. ToArray
             // fixes the result as a snapshot, so later changes in the source do not show up in
             // this list.
             LjEtlProcessoList = context.GetLjEtlProcessoByEntitySearchNoAssociations(serializedEntitySearch)
				.Where(r => (r.IdEtlArquivo==this.IdEtlArquivo)).ToArray();
}
						#endregion
        #region AdjustHierarchyForSaving

		/// <summary>
		/// Links child LjEtlProcesso entries that arrived in the same change set without any parent
		/// wiring. It returns true only when it created that wiring. After a successful call, the
		/// children carry associations and the list is no longer empty, so a second call with the
		/// same change set finds nothing and returns false.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool processed = false;

			// A child qualifies only if it has no parent reference, no associations, no original
			// associations, and the same IdEtlArquivo. Entries the client already wired are left
			// untouched.
			var cseList = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlProcesso &&
				(((LjEtlProcesso)e.Entity).LjEtlArquivo == null) &&
				e.Associations == null &&
				e.OriginalAssociations == null &&
       ((LjEtlProcesso)e.Entity).IdEtlArquivo == this.IdEtlArquivo).ToList();

			// The list getter never returns null, so Count() is safe. If this parent already holds
			// children, for example after FillDetails, no rewiring happens even when loose entries
			// exist.
			if (cseList.Count > 0 && this.LjEtlProcessoList.Count() == 0)
			{
                // Replaces the parent's list with exactly the qualifying children, in change-set
                // order.
                LjEtlProcessoList = cseList.Select(e => (LjEtlProcesso)e.Entity).ToList();


				// Collects each child's position in the change set. These positions become the
				// parent's list association.
				List<int> masterIndexes = new List<int>();
				// This parent's own position in the change set. Every child points back to it.
				Int32 currentEntityindex = changeSet.ChangeSetEntries.IndexOf(entity);

                                            
				foreach (var cse in cseList)
				{
					// Example: with the parent at index 0 and two children at 1 and 2,
					// masterIndexes becomes [1, 2]. Each child receives {"LjEtlArquivo": [0]}.
					masterIndexes.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((LjEtlProcesso)cse.Entity).LjEtlArquivo = this;
					// Safe to create here: the filter above admits only entries whose Associations
					// was null.
					cse.Associations = new Dictionary<string, int[]>();
					cse.Associations.Add("LjEtlArquivo", new[] { currentEntityindex });
				}

				// Marked before the parent's own dictionary is touched, so the flag only reflects
				// that children were found and wired.
				processed = true;

				// The parent may already carry associations to other relations. A new dictionary
				// is made only when none exists.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Dictionary.Add throws if the key is already present, so the parent must not
				// already hold a "LjEtlProcessoList" association when this branch runs.
				entity.Associations.Add("LjEtlProcessoList", masterIndexes.ToArray());
			}
			// False means the change set offered nothing to wire, or this parent already had
			// children.
			return processed;
		}
		#endregion

        #region FilterDataKeyProperties
        /// <summary>
        /// RoundtripOriginal asks the framework to send the original value back with updates. The
        /// required attribute and the functional-point string both mark this column as not
        /// nullable.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Codigo Filial Fk", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK]")]
		[DataMember(IsRequired = true, Name = "CodigoFilialFk", EmitDefaultValue = true)]
        [XmlAttribute]
        public string CodigoFilialFk
        {
            get
            {
                return this._CodigoFilialFk;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string raises no events and
                // runs no validation.
                if((this._CodigoFilialFk != value))
                {
					// Validation runs on the incoming value before any notification is raised or
					// anything is stored. The order is validate, changing, store, changed.
					this.ValidateProperty("CodigoFilialFk", value);
                    this.RaiseDataMemberChanging("CodigoFilialFk");
                    this._CodigoFilialFk = value;
                    this.RaiseDataMemberChanged("CodigoFilialFk");
				}
            }
        }

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Data Hora Criacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "DataHoraCriacao", EmitDefaultValue = true)]
        [XmlAttribute]
        public DateTime DataHoraCriacao
        {
            get
            {
                return this._DataHoraCriacao;
            }
            set
            {
                // DateTime equality compares ticks, so changing only the Kind of an otherwise
                // equal value is not treated as a change.
                if((this._DataHoraCriacao != value))
                {
					this.ValidateProperty("DataHoraCriacao", value);
                    this.RaiseDataMemberChanging("DataHoraCriacao");
                    this._DataHoraCriacao = value;
                    this.RaiseDataMemberChanged("DataHoraCriacao");
				}
            }
        }

        /// <summary>
        /// Has no required attribute, and its DataMember is not marked IsRequired, unlike
        /// DataHoraCriacao, which matches the nullable column.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO")]
		[Editable(true)]
		[Display(Name = "Data Hora Proximo Processo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO]")]
		[RoundtripOriginal]
		[DataMember(Name = "DataHoraProximoProcesso", EmitDefaultValue = true)]
        [XmlAttribute]
        public Nullable<DateTime> DataHoraProximoProcesso
        {
            get
            {
                return this._DataHoraProximoProcesso;
            }
            set
            {
                // Comparison is lifted over Nullable: null against a value counts as a change, and
                // null against null does not.
                if((this._DataHoraProximoProcesso != value))
                {
					this.ValidateProperty("DataHoraProximoProcesso", value);
                    this.RaiseDataMemberChanging("DataHoraProximoProcesso");
                    this._DataHoraProximoProcesso = value;
                    this.RaiseDataMemberChanged("DataHoraProximoProcesso");
				}
            }
        }

        /// <summary>
        /// The EDM key goes through LJ_LX_ETL_TIPO, and IsEditable is false in the functional-point
        /// string, even though the Editable attribute says true. The setter itself imposes no such
        /// restriction.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD")]
		[Editable(true)]
		[Display(Name = "Desc Ead", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[150:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD]")]
		[RoundtripOriginal]
		[BeltaroStringLength(150)]
		[DataMember(Name = "DescEad", EmitDefaultValue = true)]
        [XmlAttribute]
        public string DescEad
        {
            get
            {
                return this._DescEad;
            }
            set
            {
                if((this._DescEad != value))
                {
					this.ValidateProperty("DescEad", value);
                    this.RaiseDataMemberChanging("DescEad");
                    this._DescEad = value;
                    this.RaiseDataMemberChanged("DescEad");
				}
            }
        }

        /// <summary>
        /// Like DescEad, this value comes from the type lookup, and its declared length limit is
        /// 150 characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD_DESTINO")]
		[Editable(true)]
		[Display(Name = "Desc Ead Destino", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[150:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD_DESTINO]")]
		[RoundtripOriginal]
		[BeltaroStringLength(150)]
		[DataMember(Name = "DescEadDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        public string DescEadDestino
        {
            get
            {
                return this._DescEadDestino;
            }
            set
            {
                if((this._DescEadDestino != value))
                {
					this.ValidateProperty("DescEadDestino", value);
                    this.RaiseDataMemberChanging("DescEadDestino");
                    this._DescEadDestino = value;
                    this.RaiseDataMemberChanged("DescEadDestino");
				}
            }
        }

        /// <summary>
        /// Declared as required with a 40-character limit, while also marked non-editable. Either a
        /// value from the lookup or an explicit one must be present for required-field checks.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Desc Etl Tipo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
		[RoundtripOriginal]
		[BeltaroStringLength(40)]
		[DataMember(IsRequired = true, Name = "DescEtlTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        public string DescEtlTipo
        {
            get
            {
                return this._DescEtlTipo;
            }
            set
            {
                if((this._DescEtlTipo != value))
                {
					this.ValidateProperty("DescEtlTipo", value);
                    this.RaiseDataMemberChanging("DescEtlTipo");
                    this._DescEtlTipo = value;
                    this.RaiseDataMemberChanged("DescEtlTipo");
				}
            }
        }

        /// <summary>
        /// Key marks this as the entity identity for the domain service. IsAutomaticSequency[true]
        /// and OrderBySequence[1] make it the default sort column.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO")]
		[Key()]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Id Etl Arquivo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO]")]
		[DataMember(IsRequired = true, Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [XmlAttribute]
        public int IdEtlArquivo
        {
            get
            {
                return this._IdEtlArquivo;
            }
            set
            {
                // The key setter follows the same validate-and-notify path as ordinary fields.
                // Changing it after FillDetails leaves the loaded children keyed to the old value.
                if((this._IdEtlArquivo != value))
                {
					this.ValidateProperty("IdEtlArquivo", value);
                    this.RaiseDataMemberChanging("IdEtlArquivo");
                    this._IdEtlArquivo = value;
                    this.RaiseDataMemberChanged("IdEtlArquivo");
				}
            }
        }

        /// <summary>
        /// Stored on this row. CreateMetaDataMaps maps it to ID_ETL_TIPO in the ETL.LJ_ETL_ARQUIVO
        /// set.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_TIPO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Id Etl Tipo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_TIPO]")]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        public short IdEtlTipo
        {
            get
            {
                return this._IdEtlTipo;
            }
            set
            {
                if((this._IdEtlTipo != value))
                {
					this.ValidateProperty("IdEtlTipo", value);
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this._IdEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
				}
            }
        }

        /// <summary>
        /// Shares the display name "Id Etl Tipo" with IdEtlTipo but has a distinct DataMember name,
        /// IdEtlTipoFk. It is the only property mapped as a foreign key into ETL.LJ_LX_ETL_TIPO.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ID_ETL_TIPO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Id Etl Tipo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ID_ETL_TIPO]")]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "IdEtlTipoFk", EmitDefaultValue = true)]
        [XmlAttribute]
        public short IdEtlTipoFk
        {
            get
            {
                return this._IdEtlTipoFk;
            }
            set
            {
                if((this._IdEtlTipoFk != value))
                {
					this.ValidateProperty("IdEtlTipoFk", value);
                    this.RaiseDataMemberChanging("IdEtlTipoFk");
                    this._IdEtlTipoFk = value;
                    this.RaiseDataMemberChanged("IdEtlTipoFk");
				}
            }
        }

        /// <summary>
        /// A bool from the lookup table. The null-equality guard still applies, so setting the same
        /// flag again raises nothing.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.INATIVO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.INATIVO]")]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if((this._Inativo != value))
                {
					this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
				}
            }
        }

        /// <summary>
        /// A byte, so only 0 to 255 fit. Precision[3:0] in the metadata matches that range.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORIGEM")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Origem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORIGEM]")]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "Origem", EmitDefaultValue = true)]
        [XmlAttribute]
        public byte Origem
        {
            get
            {
                return this._Origem;
            }
            set
            {
                if((this._Origem != value))
                {
					this.ValidateProperty("Origem", value);
                    this.RaiseDataMemberChanging("Origem");
                    this._Origem = value;
                    this.RaiseDataMemberChanged("Origem");
				}
            }
        }

        /// <summary>
        /// Required, with a declared limit of 5 characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Prefixo Erp Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM]")]
		[RoundtripOriginal]
		[BeltaroStringLength(5)]
		[DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        public string PrefixoErpOrigem
        {
            get
            {
                return this._PrefixoErpOrigem;
            }
            set
            {
                if((this._PrefixoErpOrigem != value))
                {
					this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
				}
            }
        }

        /// <summary>
        /// A numeric status. Values outside short's range cannot be assigned without an explicit
        /// conversion.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PROCESSADO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Processado", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PROCESSADO]")]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "Processado", EmitDefaultValue = true)]
        [XmlAttribute]
        public short Processado
        {
            get
            {
                return this._Processado;
            }
            set
            {
                if((this._Processado != value))
                {
					this.ValidateProperty("Processado", value);
                    this.RaiseDataMemberChanging("Processado");
                    this._Processado = value;
                    this.RaiseDataMemberChanged("Processado");
				}
            }
        }

        /// <summary>
        /// Optional, with a 10-character limit. OnSearching filters on this property when a search
        /// carries no Versao expression.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.VERSAO")]
		[Editable(true)]
		[Display(Name = "Versao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.VERSAO]")]
		[RoundtripOriginal]
		[BeltaroStringLength(10)]
		[DataMember(Name = "Versao", EmitDefaultValue = true)]
        [XmlAttribute]
        public string Versao
        {
            get
            {
                return this._Versao;
            }
            set
            {
                if((this._Versao != value))
                {
					this.ValidateProperty("Versao", value);
                    this.RaiseDataMemberChanging("Versao");
                    this._Versao = value;
                    this.RaiseDataMemberChanged("Versao");
				}
            }
        }

        /// <summary>
        /// Required and rendered as a multi-line edit box. With no length attribute, large payloads
        /// are only bounded by the column.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.XML_ARQUIVO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Xml Arquivo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.XML_ARQUIVO]")]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = "XmlArquivo", EmitDefaultValue = true)]
        [XmlAttribute]
        public string XmlArquivo
        {
            get
            {
                return this._XmlArquivo;
            }
            set
            {
                if((this._XmlArquivo != value))
                {
					this.ValidateProperty("XmlArquivo", value);
                    this.RaiseDataMemberChanging("XmlArquivo");
                    this._XmlArquivo = value;
                    this.RaiseDataMemberChanged("XmlArquivo");
				}
            }
        }

        #endregion

        #region Relations
        #region TemporaryKeys        
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Etl Arquivo (Tmp)", Description = "Temporary Key", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int32 TemporaryIdEtlArquivo
		{
			get
			{
				// When the extension reports the stored value as empty, the getter adopts the
				// current key. Once it holds a non-empty value, later key changes no longer reach
				// it.
				if (this._TemporaryIdEtlArquivo.IsNullOrEmpty())
				{
					this._TemporaryIdEtlArquivo = this._IdEtlArquivo;
				}
				return this._TemporaryIdEtlArquivo;
			}
			set
			{
				// Unlike the mapped fields, this setter runs no validation and raises no
				// notification.
				if (_TemporaryIdEtlArquivo != value)
				{
					this._TemporaryIdEtlArquivo = value;
				}
			}
		}

        #endregion      

        #region LjEtlProcessoList

		/// <summary>
		/// Declares the one-to-many link by IdEtlArquivo on both sides, with this entity as the
		/// principal because IsForeignKey is false. Composition and Include make the children
		/// travel and save together with the parent.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Association("FK_LjEtlArquivo_LjEtlProcesso", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey = false)]
		[System.ComponentModel.DataAnnotations.Composition()]
		[XmlIgnore, SoapIgnore]
		[DataMember(Name = "LjEtlProcessoList", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false)]		
		[Include()]
		[XmlAttribute]
		public IEnumerable<LjEtlProcesso> LjEtlProcessoList
		{
			get
			{
                // Lazy creation guarantees a non-null, empty list. AdjustHierarchyForSaving
                // depends on this when it calls Count().
                if (this._LjEtlProcessoList == null)
                {
                    this._LjEtlProcessoList = new List<LjEtlProcesso>();
                }
				return this._LjEtlProcessoList;
			}
			set
			{
				// Compares by reference: assigning a different collection with equal contents
				// still notifies. Only the plain property-changed event is raised, not the
				// data-member pair.
				if (!Object.ReferenceEquals(this._LjEtlProcessoList, value))
				{
					this._LjEtlProcessoList = value;
					this.RaisePropertyChanged("LjEtlProcessoList");
				}
			}
		}

        #endregion

        #endregion

        #region EDM
        #region Create EdmEntityMetaDataMap

		/// <summary>
		/// Extends the base metadata with this entity's column map. The returned list is the same
		/// one the base call produced, with at most one entry added.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData eemd = null;


			// Starts from whatever the base type registered, so earlier entries are kept.
			List<EdmEntityMetaData> meta = base.CreateMetaDataMaps();

			// Looks for an existing entry for this entity set, so that a base-registered entry is
			// reused rather than duplicated.
			eemd = meta.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_ARQUIVO").FirstOrDefault();

			if (eemd == null)
			{
				// A new entry is created with CheckExistence false, bound to the generated
				// LJ_ETL_ARQUIVO EDM type.
				eemd = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_ARQUIVO), 
					QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO"
				};
				meta.Add(eemd);
			}

			// Each map pairs an entity property (Source) with a column (Target) in the named
			// entity set. Ten entries follow, and the lookup-derived properties have none.
			eemd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Versao", 
				Target = "VERSAO", 
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
				RelationPropertyName = "LJ_ETL_ARQUIVO"
			});
			eemd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Processado", 
				Target = "PROCESSADO", 
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
				RelationPropertyName = "LJ_ETL_ARQUIVO"
			});
			eemd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdEtlTipo", 
				Target = "ID_ETL_TIPO", 
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
				RelationPropertyName = "LJ_ETL_ARQUIVO"
			});
			eemd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "XmlArquivo", 
				Target = "XML_ARQUIVO", 
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
				RelationPropertyName = "LJ_ETL_ARQUIVO"
			});
			// The only entry with IsKey true. It ties IdEtlArquivo to ID_ETL_ARQUIVO, with an
			// empty TargetKeyName.
			eemd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdEtlArquivo", 
				Target = "ID_ETL_ARQUIVO", 
				TargetKeyName = "", 
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
				RelationPropertyName = "LJ_ETL_ARQUIVO"
			});
			eemd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodigoFilialFk", 
				Target = "CODIGO_FILIAL_FK", 
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
				RelationPropertyName = "LJ_ETL_ARQUIVO"
			});
			eemd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataHoraCriacao", 
				Target = "DATA_HORA_CRIACAO", 
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
				RelationPropertyName = "LJ_ETL_ARQUIVO"
			});
			eemd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
					Source = "PrefixoErpOrigem", 
					Target = "PREFIXO_ERP_ORIGEM", 
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
					RelationPropertyName = "LJ_ETL_ARQUIVO"
				});
			eemd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
					Source = "DataHoraProximoProcesso", 
					Target = "DATA_HORA_PROXIMO_PROCESSO", 
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
					RelationPropertyName = "LJ_ETL_ARQUIVO"
				});
			// The only entry with IsFK true and the only one pointing at ETL.LJ_LX_ETL_TIPO. It
			// uses the same Target column name as the IdEtlTipo entry, but in the other set.
			eemd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
					Source = "IdEtlTipoFk", 
					Target = "ID_ETL_TIPO", 
					TargetKeyName = "", 
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO",
					RelationPropertyName = "LJ_LX_ETL_TIPO"
				});

			// Callers receive the base list with this entity's entry added or extended.
			return meta;
		}

		#endregion
		#endregion
		#region Search

		/// <summary>
		/// Narrows the caller's query in place through ref. With a null or empty search list, the
		/// query passes through unchanged and no version filter is added.
		/// </summary>
		public static void OnSearching(ref IQueryable<LjEtlArquivo> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            if (searchList != null )
            {
                if (searchList.Count > 0)
                {
                // Only the first search in the list is consulted, and the argument 1 is passed
                // through as given.
                var CSVersao = searchList[0].GetExpressionValue("Versao", 1);
                // When no Versao expression is present, the query is limited to rows whose Versao
                // equals the fixed literal. Searches that do name a version get no default filter.
                if (CSVersao == null)
                    searchDefinition = searchDefinition.Where(e => e.Versao == "1.0.0.3");
                }
            }
        }

		#endregion
        #region OnAfterAdd

        /// <summary>
        /// Builds a new key from a fresh Guid. The first four bytes of the Guid are read as a
        /// little-endian Int32, and the sign bit is then masked off. For example, if those
        /// bytes read as -123456, the id becomes 2147360192. The value is not checked against
        /// existing rows.
        /// </summary>
        public void OnAfterAdd()
        {
            // Masking off the sign bit keeps the stored id non-negative, in line with the
            // numeric key column.
            this.IdEtlArquivo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;

        }

        #endregion

		#region OnBeforeDelete

		public void OnBeforeDelete()
		{
		}

		#endregion
		#region BusinessControl
		#region BusinessControl Attributes		

		/// <summary>
		/// Excluded from both data-contract and XML serialization. The getter returns null on every
		/// call, and there is no setter.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		#endregion
		#endregion
        #region States

		#region Entity States
        #region CodigoFilialFkStateRule

		/// <summary>
		/// State rules for the mapped fields follow one pattern: a private field plus a property
		/// that raises the plain property-changed event when the value changes. None is serialized.
		/// </summary>
		private VisualStateRule _CodigoFilialFkStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule CodigoFilialFkStateRule
        {
            get
            {
                return this._CodigoFilialFkStateRule;
            }
            set
            {
                // Uses the type's inequality, so assigning the same rule again raises nothing.
                if (this._CodigoFilialFkStateRule != value)
                {
                    this._CodigoFilialFkStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialFkStateRule");
                }
            }
        }

		#endregion
		#region DataHoraCriacaoStateRule

		private VisualStateRule _DataHoraCriacaoStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule DataHoraCriacaoStateRule
        {
            get
            {
                return this._DataHoraCriacaoStateRule;
            }
            set
            {
                if (this._DataHoraCriacaoStateRule != value)
                {
                    this._DataHoraCriacaoStateRule = value;
                    this.RaisePropertyChanged("DataHoraCriacaoStateRule");
                }
            }
        }

		#endregion
		#region DataHoraProximoProcessoStateRule

		private VisualStateRule _DataHoraProximoProcessoStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule DataHoraProximoProcessoStateRule
        {
            get
            {
                return this._DataHoraProximoProcessoStateRule;
            }
            set
            {
                if (this._DataHoraProximoProcessoStateRule != value)
                {
                    this._DataHoraProximoProcessoStateRule = value;
                    this.RaisePropertyChanged("DataHoraProximoProcessoStateRule");
                }
            }
        }

		#endregion
		#region DescEadStateRule

		private VisualStateRule _DescEadStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule DescEadStateRule
        {
            get
            {
                return this._DescEadStateRule;
            }
            set
            {
                if (this._DescEadStateRule != value)
                {
                    this._DescEadStateRule = value;
                    this.RaisePropertyChanged("DescEadStateRule");
                }
            }
        }

		#endregion
		#region DescEadDestinoStateRule

		private VisualStateRule _DescEadDestinoStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule DescEadDestinoStateRule
        {
            get
            {
                return this._DescEadDestinoStateRule;
            }
            set
            {
                if (this._DescEadDestinoStateRule != value)
                {
                    this._DescEadDestinoStateRule = value;
                    this.RaisePropertyChanged("DescEadDestinoStateRule");
                }
            }
        }

		#endregion
		#region DescEtlTipoStateRule

		private VisualStateRule _DescEtlTipoStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule DescEtlTipoStateRule
        {
            get
            {
                return this._DescEtlTipoStateRule;
            }
            set
            {
                if (this._DescEtlTipoStateRule != value)
                {
                    this._DescEtlTipoStateRule = value;
                    this.RaisePropertyChanged("DescEtlTipoStateRule");
                }
            }
        }

		#endregion
		#region IdEtlArquivoStateRule

		/// <summary>
		/// The rule for the key field is held apart from the key's value, so changing the rule does
		/// not trigger key validation.
		/// </summary>
		private VisualStateRule _IdEtlArquivoStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule IdEtlArquivoStateRule
        {
            get
            {
                return this._IdEtlArquivoStateRule;
            }
            set
            {
                if (this._IdEtlArquivoStateRule != value)
                {
                    this._IdEtlArquivoStateRule = value;
                    this.RaisePropertyChanged("IdEtlArquivoStateRule");
                }
            }
        }

		#endregion
		#region IdEtlTipoStateRule

		private VisualStateRule _IdEtlTipoStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule IdEtlTipoStateRule
        {
            get
            {
                return this._IdEtlTipoStateRule;
            }
            set
            {
                if (this._IdEtlTipoStateRule != value)
                {
                    this._IdEtlTipoStateRule = value;
                    this.RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }

		#endregion
		#region IdEtlTipoFkStateRule

		private VisualStateRule _IdEtlTipoFkStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule IdEtlTipoFkStateRule
        {
            get
            {
                return this._IdEtlTipoFkStateRule;
            }
            set
            {
                if (this._IdEtlTipoFkStateRule != value)
                {
                    this._IdEtlTipoFkStateRule = value;
                    this.RaisePropertyChanged("IdEtlTipoFkStateRule");
                }
            }
        }

		#endregion
		#region InativoStateRule

		private VisualStateRule _InativoStateRule;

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
                if (this._InativoStateRule != value)
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

		#endregion
		#region OrigemStateRule

		private VisualStateRule _OrigemStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule OrigemStateRule
        {
            get
            {
                return this._OrigemStateRule;
            }
            set
            {
                if (this._OrigemStateRule != value)
                {
                    this._OrigemStateRule = value;
                    this.RaisePropertyChanged("OrigemStateRule");
                }
            }
        }

		#endregion
		#region PrefixoErpOrigemStateRule

		private VisualStateRule _PrefixoErpOrigemStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return this._PrefixoErpOrigemStateRule;
            }
            set
            {
                if (this._PrefixoErpOrigemStateRule != value)
                {
                    this._PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

		#endregion
		#region ProcessadoStateRule

		/// <summary>
		/// Like the other rule properties, it starts as null until it is assigned.
		/// </summary>
		private VisualStateRule _ProcessadoStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule ProcessadoStateRule
        {
            get
            {
                return this._ProcessadoStateRule;
            }
            set
            {
                if (this._ProcessadoStateRule != value)
                {
                    this._ProcessadoStateRule = value;
                    this.RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }

		#endregion
		#region VersaoStateRule

		private VisualStateRule _VersaoStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule VersaoStateRule
        {
            get
            {
                return this._VersaoStateRule;
            }
            set
            {
                if (this._VersaoStateRule != value)
                {
                    this._VersaoStateRule = value;
                    this.RaisePropertyChanged("VersaoStateRule");
                }
            }
        }

		#endregion
		#region XmlArquivoStateRule

		private VisualStateRule _XmlArquivoStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
        public VisualStateRule XmlArquivoStateRule
        {
            get
            {
                return this._XmlArquivoStateRule;
            }
            set
            {
                if (this._XmlArquivoStateRule != value)
                {
                    this._XmlArquivoStateRule = value;
                    this.RaisePropertyChanged("XmlArquivoStateRule");
                }
            }
        }

		#endregion

		#endregion
		#region Relations States

		#region LjEtlProcessoListStateRule

		/// <summary>
		/// Holds per-column display rules for the child list. It is created on first read, so each
		/// parent gets its own instance.
		/// </summary>
		private LjEtlProcessoVisualStateRule _LjEtlProcessoListStateRule;

        [IgnoreDataMember]
		[XmlIgnore]
		public LjEtlProcessoVisualStateRule LjEtlProcessoListStateRule
		{
			get
			{
                // The property has no setter, so this lazy creation is the only way the field is
                // ever filled.
                if (this._LjEtlProcessoListStateRule == null)
                {
                    this._LjEtlProcessoListStateRule = new LjEtlProcessoVisualStateRule();
                }
				return this._LjEtlProcessoListStateRule;
			}
		}

		/// <summary>
		/// A self-contained notifier. Its properties raise its own PropertyChanged event, not the
		/// parent entity's.
		/// </summary>
		public class LjEtlProcessoVisualStateRule : INotifyPropertyChanged
		{
			#region INotifyPropertyChanged Implementation

			public event PropertyChangedEventHandler PropertyChanged;

			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				// The null check skips raising when no handler is attached.
				if (!this.PropertyChanged.IsNull())
				{
					this.PropertyChanged(this, e);
				}
			}

			/// <summary>
			/// Wraps a property name in the event arguments and routes it through the virtual
			/// OnPropertyChanged, so a derived class can intercept every notification.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			#endregion

			#region Attributes

			/// <summary>
			/// One rule field for the list as a whole, then one each for the child columns listed
			/// below. All start as null.
			/// </summary>
			private VisualStateRule _All;

			private VisualStateRule _CodRetorno;

			private VisualStateRule _CriticaProcesso;

			private VisualStateRule _DataHoraProcesso;

			private VisualStateRule _IdEtlArquivo;

			private VisualStateRule _IdEtlProcesso;

			#endregion

			#region Visual States

			#region All

            /// <summary>
            /// Like its siblings, it is excluded from serialization and notifies only on an actual
            /// change.
            /// </summary>
            [IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					if (this._All != value)
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}

			#endregion

			#region CodRetorno

            [IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule CodRetorno
			{
				get
				{
					return this._CodRetorno;
				}
				set
				{
					if (this._CodRetorno != value)
					{
						this._CodRetorno = value;
						this.RaisePropertyChanged("CodRetorno");
					}
				}
			}

			#endregion

			#region CriticaProcesso

            [IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule CriticaProcesso
			{
				get
				{
					return this._CriticaProcesso;
				}
				set
				{
					if (this._CriticaProcesso != value)
					{
						this._CriticaProcesso = value;
						this.RaisePropertyChanged("CriticaProcesso");
					}
				}
			}

			#endregion

			#region DataHoraProcesso

            [IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule DataHoraProcesso
			{
				get
				{
					return this._DataHoraProcesso;
				}
				set
				{
					if (this._DataHoraProcesso != value)
					{
						this._DataHoraProcesso = value;
						this.RaisePropertyChanged("DataHoraProcesso");
					}
				}
			}

			#endregion

			#region IdEtlArquivo

            [IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule IdEtlArquivo
			{
				get
				{
					return this._IdEtlArquivo;
				}
				set
				{
					if (this._IdEtlArquivo != value)
					{
						this._IdEtlArquivo = value;
						this.RaisePropertyChanged("IdEtlArquivo");
					}
				}
			}

			#endregion

			#region IdEtlProcesso

            [IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule IdEtlProcesso
			{
				get
				{
					return this._IdEtlProcesso;
				}
				set
				{
					if (this._IdEtlProcesso != value)
					{
						this._IdEtlProcesso = value;
						this.RaisePropertyChanged("IdEtlProcesso");
					}
				}
			}

			#endregion

			#endregion
		}

		#endregion

		#endregion


		#endregion


		#endregion

		#region Constructors
		/// <summary>
		/// Default ctor.
		/// </summary>
		public LjEtlArquivo()
		{
		}
		#endregion
    }
}
