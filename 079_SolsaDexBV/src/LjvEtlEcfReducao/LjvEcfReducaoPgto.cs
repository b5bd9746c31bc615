/*
 * Defines a data entity for one payment row of the LJV_ECF_REDUCAO_PGTO table, published as a view
 * with primary key ID_REDUCAO_PGTO. Each data property setter skips unchanged values, and
 * otherwise validates, raises a changing notification, stores the value and raises a changed
 * notification, in that order. The parent LjvEcfReducao reference is filled by LoadParent, which
 * queries the domain service by the current IdEcfReducao, so that key must be set before the call.
 * TemporaryIdReducaoPgto falls back to the primary key when it is empty. CreateMetaDataMaps maps
 * each property to its column, with the key and foreign-key flags the persistence layer reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.BM;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
namespace SolsaDex.BV.LjvEtlEcfReducao
{
    /// <summary>
    /// <para>Classe que representa a SolsaDex.BMMD [LjvEcfReducaoPgto].</para>
    /// </summary>
    [BeltaroPublicationView(
        PrimaryKeys = "LJV_ECF_REDUCAO_PGTO.ID_REDUCAO_PGTO",
        IsUpdatable = false,
        EdmName = "SolsaDex.BM.SolsaDex"
    )]
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdReducaoPgto];ReadOnly[false];Entities[LJV_ECF_REDUCAO_PGTO:IdReducaoPgto];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ECF_REDUCAO_PGTO_LISTA as #Alias#];EdmEntityName[LJV_ECF_REDUCAO_PGTO];EntityRelations[LJV_ECF_REDUCAO(LJV_ECF_REDUCAO)];EdmParentEntityName[LJV_ECF_REDUCAO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="LjvEcfReducaoPgto")]
    public class LjvEcfReducaoPgto : Beltaro.Data.Entity
    {
        #region Campos
        
        private string _DescPgto;
        private Guid _IdEcfReducao;
        private Guid _IdReducaoPgto;
        private System.Byte _SeqPgto;
        private Nullable<Decimal> _ValorPgto;
        /// <summary>
        /// Backing field for the temporary key; it stays unset until the getter copies
        /// IdReducaoPgto into it or a caller assigns it.
        /// </summary>
        private Guid _TemporaryIdReducaoPgto;
        /// <summary>
        /// Parent reference; only LoadParent or the LjvEcfReducao setter change it, and changing
        /// IdEcfReducao leaves it as it was.
        /// </summary>
        private LjvEcfReducao _LjvEcfReducao;
        #endregion
        #region Métodos

        /// <summary>
        /// Builds one search criterion, IdEcfReducao == current value, and asks the domain service
        /// for matching parents without associations. The result overwrites LjvEcfReducao, so the
        /// reference becomes null when nothing matches.
        /// </summary>
        public void LoadParent(LjvEtlEcfReducaoDomainService context)
        {
            // The service takes a list of searches; this one holds a single entry made of three
            // expressions: field, operator and value.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch entitySearchRelated = new EntitySearch("LjvEcfReducao");
            entitySearchRelated.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcfReducao"));
            entitySearchRelated.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchRelated.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdEcfReducao));
            entitySearch.Add(entitySearchRelated);

            // The service method accepts the search as a string, so the criterion list is
            // serialized before the call.
            string strEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Select(r => r) passes rows through unchanged; FirstOrDefault keeps only the first
            // match, or null when the result is empty.
            this.LjvEcfReducao = context.GetLjvEcfReducaoByEntitySearchNoAssociations(strEntitySearch, string.Empty).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new list that holds only this instance; the entity has no child collections to
        /// add, and derived classes may override this to add their own.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // A fresh list is built on each call, so callers may change it without affecting the
            // entity.
            List<object> objects = new List<object>{ this };
            
            return objects;
        }

        /// <summary>
        /// Has no body because this entity keeps no detail collections; it exists so derived
        /// classes can override it.
        /// </summary>
        public virtual void ResetDetails()
        { 
        }
        #endregion
        
        /// <summary>
		/// Descrição do [DescPgto].
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescPgto", EmitDefaultValue = (true))]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Desc Pgto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_PGTO.DESC_PGTO];IsMeasure[false]")] 
		[BeltaroPublicationField(
			IsSuggestion = false,
			LookUpInfo = "",
			EdmKey = "LJV_ECF_REDUCAO_PGTO.DESC_PGTO")]
		public string DescPgto
		{
			get
			{
				return _DescPgto;
			}
			set
			{
				// Assigning the current value does nothing: no validation runs and neither
				// notification is raised.
				if (_DescPgto != value)
				{
					// Validation runs before the changing notification and before the field is
					// written, so the field and both events are reached only after
					// ValidateProperty returns.
					this.ValidateProperty("DescPgto", value);
					this.RaiseDataMemberChanging("DescPgto");
					_DescPgto = value;
					this.RaiseDataMemberChanged("DescPgto");
				}
			}
		}
		/// <summary>
		/// Descrição do [IdEcfReducao].
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdEcfReducao", EmitDefaultValue = (true))]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Ecf Reducao", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.ID_ECF_REDUCAO];IsMeasure[false]")] 
		[BeltaroPublicationField(
			IsSuggestion = false,
			LookUpInfo = "",
			EdmKey = "LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.ID_ECF_REDUCAO")]
		public System.Guid IdEcfReducao
		{
			get
			{
				return _IdEcfReducao;
			}
			set
			{
				// A new parent key does not reload or clear LjvEcfReducao; call LoadParent again
				// to bring the reference in line with it.
				if (_IdEcfReducao != value)
				{
					this.ValidateProperty("IdEcfReducao", value);
					this.RaiseDataMemberChanging("IdEcfReducao");
					_IdEcfReducao = value;
					this.RaiseDataMemberChanged("IdEcfReducao");
				}
			}
		}
		/// <summary>
		/// Descrição do [IdReducaoPgto].
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdReducaoPgto", EmitDefaultValue = (true))]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Id Reducao Pgto", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
        
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_PGTO.ID_REDUCAO_PGTO];IsMeasure[false]")] 
		[BeltaroPublicationField(
			IsSuggestion = false,
			LookUpInfo = "",
			EdmKey = "LJV_ECF_REDUCAO_PGTO.ID_REDUCAO_PGTO")]
		public System.Guid IdReducaoPgto
		{
			get
			{
				return _IdReducaoPgto;
			}
			set
			{
				// This is the entity key; the view attribute and the metadata map both mark
				// ID_REDUCAO_PGTO as the primary key.
				if (_IdReducaoPgto != value)
				{
					this.ValidateProperty("IdReducaoPgto", value);
					this.RaiseDataMemberChanging("IdReducaoPgto");
					_IdReducaoPgto = value;
					this.RaiseDataMemberChanged("IdReducaoPgto");
				}
			}
		}
		/// <summary>
		/// Descrição do [SeqPgto].
		/// </summary>
		[DataMember(IsRequired = true, Name = "SeqPgto", EmitDefaultValue = (true))]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Seq Pgto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_PGTO.SEQ_PGTO];IsMeasure[false]")] 
		[BeltaroPublicationField(
			IsSuggestion = false,
			LookUpInfo = "",
			EdmKey = "LJV_ECF_REDUCAO_PGTO.SEQ_PGTO")]
		public System.Byte SeqPgto
		{
			get
			{
				return _SeqPgto;
			}
			set
			{
				// The byte type limits the sequence to 0 through 255, and larger values cannot be
				// stored in this field.
				if (_SeqPgto != value)
				{
					this.ValidateProperty("SeqPgto", value);
					this.RaiseDataMemberChanging("SeqPgto");
					_SeqPgto = value;
					this.RaiseDataMemberChanged("SeqPgto");
				}
			}
		}
		/// <summary>
		/// Descrição do [ValorPgto].
		/// </summary>
		[DataMember(Name = "ValorPgto", EmitDefaultValue = (true))]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Valor Pgto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_PGTO.VALOR_PGTO];IsMeasure[false]")] 
		[BeltaroPublicationField(
			IsSuggestion = false,
			LookUpInfo = "",
			EdmKey = "LJV_ECF_REDUCAO_PGTO.VALOR_PGTO")]
		public Nullable<Decimal> ValorPgto
		{
			get
			{
				return _ValorPgto;
			}
			set
			{
				// Lifted nullable comparison: null equals null, but null and 0m differ, so
				// changing null to 0m validates and raises both notifications.
				if (_ValorPgto != value)
				{
					this.ValidateProperty("ValorPgto", value);
					this.RaiseDataMemberChanging("ValorPgto");
					_ValorPgto = value;
					this.RaiseDataMemberChanged("ValorPgto");
				}
			}
		}
		/// <summary>
		/// Descrição do [TemporaryIdReducaoPgto].
		/// Chave temporária
		/// </summary>
		[DataMember(Name = "TemporaryIdReducaoPgto", EmitDefaultValue = (true))]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Id Reducao Pgto (Tmp)", Description = @"Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public System.Guid TemporaryIdReducaoPgto
		{
			get
			{
				// When IsNullOrEmpty reports the temporary key empty, it is copied from
				// IdReducaoPgto and kept. If the primary key is also empty, the copy stays empty
				// and the next read tries again.
				if (_TemporaryIdReducaoPgto.IsNullOrEmpty())
					_TemporaryIdReducaoPgto = _IdReducaoPgto;
				// Once a non-empty value has been copied, later changes to IdReducaoPgto no longer
				// reach this property.
				return _TemporaryIdReducaoPgto;
			}
			set
			{
				// Unlike the data properties, this setter skips validation and raises no change
				// notifications; it only stores a differing value.
				if (_TemporaryIdReducaoPgto != value)
					_TemporaryIdReducaoPgto = value;
			}
		}
		/// <summary>
		/// Descrição do [LjvEcfReducao].
		/// </summary>
		[DataMember(Name = "LjvEcfReducao", EmitDefaultValue = (true))]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LjvEcfReducao_LjvEcfReducaoPgto", "IdEcfReducao", "IdEcfReducao", IsForeignKey = true)]
		public LjvEcfReducao LjvEcfReducao
		{
			get
			{
				return _LjvEcfReducao;
			}
			set
			{
				// The test is reference identity, so assigning a different instance with equal
				// contents still replaces the field and raises the notification.
				if (!ReferenceEquals(_LjvEcfReducao, value))
				{
					_LjvEcfReducao = value;
					// Only RaisePropertyChanged is used here; the parent reference goes through no
					// validation and no changing event.
					this.RaisePropertyChanged("LjvEcfReducao");
				}
			}
		}

/// <summary>
/// Starts from the base class maps and finds or creates the map for this entity set. It then
/// appends five property maps, one per data column, and returns the whole list.
/// </summary>
public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var EdmEntityMaps = base.CreateMetaDataMaps();
            // Matches the map by its qualified entity set name; FirstOrDefault yields null when
            // the base list has no entry for this table.
            var EdmEntityMap = EdmEntityMaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ECF_REDUCAO_PGTO").FirstOrDefault();
            if (EdmEntityMap == null)
            {
                // A new map is created only when the base list lacks one; CheckExistence is set to
                // false and the type is LJV_ECF_REDUCAO_PGTO.
                EdmEntityMap = new EdmEntityMetaData()
                {
                     CheckExistence = false,
                     EdmEntityType = typeof(LJV_ECF_REDUCAO_PGTO),
                     QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_PGTO"
                };
                EdmEntityMaps.Add(EdmEntityMap);
            }
            // Entries are appended, never replaced; Source names the entity property and Target
            // the column, and default(bool) leaves the no-update, key and foreign-key flags false.
            EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                                                       EdmKey = "LJV_ECF_REDUCAO_PGTO.SEQ_PGTO",
                                                       Source = "SeqPgto",
                                                       Target = "SEQ_PGTO",
                                                       NoUpdatable = default(bool),
                                                       IsKey = default(bool),
                                                       IsFK = default(bool),
                                                       QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_PGTO",
            RelationPropertyName = "LJV_ECF_REDUCAO_PGTO"
            });
            EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                                                       EdmKey = "LJV_ECF_REDUCAO_PGTO.DESC_PGTO",
                                                       Source = "DescPgto",
                                                       Target = "DESC_PGTO",
                                                       NoUpdatable = default(bool),
                                                       IsKey = default(bool),
                                                       IsFK = default(bool),
                                                       QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_PGTO",
            RelationPropertyName = "LJV_ECF_REDUCAO_PGTO"
            });
            EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                                                       EdmKey = "LJV_ECF_REDUCAO_PGTO.VALOR_PGTO",
                                                       Source = "ValorPgto",
                                                       Target = "VALOR_PGTO",
                                                       NoUpdatable = default(bool),
                                                       IsKey = default(bool),
                                                       IsFK = default(bool),
                                                       QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_PGTO",
            RelationPropertyName = "LJV_ECF_REDUCAO_PGTO"
            });
            // The only entry with IsKey true, which ties IdReducaoPgto to ID_REDUCAO_PGTO as the
            // row key.
            EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                                                       EdmKey = "LJV_ECF_REDUCAO_PGTO.ID_REDUCAO_PGTO",
                                                       Source = "IdReducaoPgto",
                                                       Target = "ID_REDUCAO_PGTO",
                                                       TargetKeyName = "",
                                                       NoUpdatable = default(bool),
                                                       IsKey = true,
                                                       IsFK = default(bool),
                                                       QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_PGTO",
            RelationPropertyName = "LJV_ECF_REDUCAO_PGTO"
            });
            // The foreign-key entry lives in this entity's map but names the parent set
            // SolsaDex.LJV_ECF_REDUCAO and relation LJV_ECF_REDUCAO, with IsFK true, linking
            // IdEcfReducao to ID_ECF_REDUCAO.
            EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                                                       EdmKey = "LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.ID_ECF_REDUCAO",
                                                       Source = "IdEcfReducao",
                                                       Target = "ID_ECF_REDUCAO",
                                                       TargetKeyName = "",
                                                       NoUpdatable = default(bool),
                                                       IsKey = default(bool),
                                                       IsFK = true,
                                                       QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO",
            RelationPropertyName = "LJV_ECF_REDUCAO"
            });

            // Returns the base list, now with this entity's map and its five added property
            // entries.
            return EdmEntityMaps;
        }
    }
}
