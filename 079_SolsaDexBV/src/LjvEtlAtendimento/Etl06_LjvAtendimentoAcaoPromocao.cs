/*
 * Defines an entity for one LJV_ATENDIMENTO_ACAO_PROMOCAO row, linked to a parent LjvAtendimento
 * through IdAtendimento, for publication through LjvEtlAtendimentoDomainService. Each persisted
 * property setter skips equal values; otherwise it calls ValidateProperty before the field changes
 * and brackets the assignment with the changing and changed calls. LoadParent builds a serialized
 * search from the current IdAtendimento and fills the LjvAtendimento property from the service.
 * CreateMetaDataMaps adds one entry per persisted property, pairing it with its column so the base
 * Entity machinery can map between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlAtendimento
{
		/// <summary>
		/// The class attribute names IdAtendimentoAcaoPromocao as the temporary key and
		/// LJV_ATENDIMENTO as the parent entity, and the publication view marks the single primary
		/// key with IsUpdatable set to false.
		/// </summary>
		[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoAcaoPromocao];ReadOnly[false];Entities[LJV_ATENDIMENTO_ACAO_PROMOCAO:IdAtendimentoAcaoPromocao];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_ACAO_PROMOCAO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_ACAO_PROMOCAO];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys= "LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ATENDIMENTO_ACAO_PROMOCAO", IsUpdatable=false, EdmName="SolsaDex.BM.SolsaDex")]
	[Serializable]
	[DataContract(IsReference = false, Name="Etl06_LjvAtendimentoAcaoPromocao")]
	public class Etl06_LjvAtendimentoAcaoPromocao : Entity
    {	
        #region LocalProperties
        /// <summary>
        /// Fills LjvAtendimento by asking the domain service for the parent whose IdAtendimento
        /// equals this row's IdAtendimento. It reads IdAtendimento at call time, so that property
        /// must be set before this runs.
        /// </summary>
        public void LoadParent(LjvEtlAtendimentoDomainService context)
        {
        	// The service takes a list of searches, so the one search goes into a list of one
        	// element.
        	List<EntitySearch> splqe = new List<EntitySearch>();
			   EntitySearch MainsplqeList = new EntitySearch("LjvAtendimento");
		   // The three expressions are read in order as field, operator and value, giving the
		   // condition IdAtendimento == this.IdAtendimento.
		   MainsplqeList.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
		MainsplqeList.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		MainsplqeList.Expressions.Add(new EntitySearchExpression( EntitySearchExpressionName.Value, IdAtendimento));
		   splqe.Add(MainsplqeList);
	// The service method takes the search as a string, so the list is serialized before the call.
	string resultsplqe = SerializationManager<List<EntitySearch>>.ObjectToString(splqe);
					// FirstOrDefault keeps the first match; with no match it assigns null, which
					// the setter applies only if a parent was previously set. The identity Select
					// does not change the results, and the second argument is passed as an empty
					// string.
					this.LjvAtendimento =  context.GetLjvAtendimentoByEntitySearchNoAssociations(resultsplqe, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Returns a new list holding only this instance, because the class has no detail
        /// collections to flatten; it is virtual so a derived type can add more objects.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
        	List<object> flatEntities = new List<object> { this };
        	return flatEntities;
        }
        /// <summary>
        /// Empty because this entity has no detail collections to clear; derived types may override
        /// it.
        /// </summary>
        public virtual void ResetDetails()
         {
            }
        
       #endregion LocalProperties

        #region Persistence Properties

		/// <summary>
		/// Backing field for a coupon code limited to 1000 characters by BeltaroStringLength; the
		/// metadata allows null.
		/// </summary>
		private String _CodigoCupom;
		[DataMember(Name="CodigoCupom" , EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Cupom", Description = "", Order = 1, AutoGenerateField=true, GroupName = "", ResourceType = null )]
								[BeltaroStringLength(1000)]
        [RoundtripOriginalAttribute]
		[FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ACAO_PROMOCAO.CODIGO_CUPOM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.CODIGO_CUPOM")]
        public String CodigoCupom
        {
            get { return _CodigoCupom; }
            set {
                // String != compares by value, so assigning an equal string runs no validation and
                // raises no change calls.
                if (_CodigoCupom != value)
                    {
						// Validation runs before the field is written, so if ValidateProperty
						// throws, the old value stays and no changing or changed call is made.
						ValidateProperty("CodigoCupom", value);
						RaiseDataMemberChanging("CodigoCupom");
						_CodigoCupom = value;
                   		RaiseDataMemberChanged("CodigoCupom");
                    }
            }
        }
		/// <summary>
		/// Nullable campaign action id; the lifted != treats two nulls as equal, so setting null
		/// over null does nothing.
		/// </summary>
		private int? _IdAcaoCampanha;
		[DataMember(Name="IdAcaoCampanha" , EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Acao Campanha", Description = "", Order = 1, AutoGenerateField=true, GroupName = "", ResourceType = null )]
        [RoundtripOriginalAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ACAO_CAMPANHA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ACAO_CAMPANHA")]
        public int? IdAcaoCampanha
        {
            get { return _IdAcaoCampanha; }
            set {
                if (_IdAcaoCampanha != value)
                    {
						ValidateProperty("IdAcaoCampanha", value);
						RaiseDataMemberChanging("IdAcaoCampanha");
						_IdAcaoCampanha = value;
                   		RaiseDataMemberChanged("IdAcaoCampanha");
                    }
            }
        }
		/// <summary>
		/// Foreign key to the parent LjvAtendimento. LoadParent and the Association attribute on
		/// LjvAtendimento both use it, and its metadata marks it not null and not editable even
		/// though Editable is true.
		/// </summary>
		private Guid _IdAtendimento;
		[DataMember(IsRequired = true, Name="IdAtendimento" , EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento", Description = "", Order = 8, AutoGenerateField=true, GroupName = "", ResourceType = null )]
        [RoundtripOriginalAttribute]
		[FunctionalPoint("Precision[36:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ACAO_PROMOCAO.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.LJV_ATENDIMENTO.ID_ATENDIMENTO")]
        public Guid IdAtendimento
        {
            get { return _IdAtendimento; }
            set {
                // Guid values compare by value, so reassigning the same id skips validation and
                // notifications.
                if (_IdAtendimento != value)
                    {
						ValidateProperty("IdAtendimento", value);
						RaiseDataMemberChanging("IdAtendimento");
						_IdAtendimento = value;
                   		RaiseDataMemberChanged("IdAtendimento");
                    }
            }
        }
		/// <summary>
		/// Backing field for the primary key, which carries [Key] and is flagged as automatically
		/// sequenced in the functional metadata.
		/// </summary>
		private Guid _IdAtendimentoAcaoPromocao;
		[DataMember(IsRequired = true, Name="IdAtendimentoAcaoPromocao" , EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento Acao Promocao", Description = "", Order = 3, AutoGenerateField=true, GroupName = "", ResourceType = null )]
		        [Key]
        [RoundtripOriginalAttribute]
		[FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ATENDIMENTO_ACAO_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ATENDIMENTO_ACAO_PROMOCAO")]
        public Guid IdAtendimentoAcaoPromocao
        {
            get { return _IdAtendimentoAcaoPromocao; }
            set {
                if (_IdAtendimentoAcaoPromocao != value)
                    {
						ValidateProperty("IdAtendimentoAcaoPromocao", value);
						RaiseDataMemberChanging("IdAtendimentoAcaoPromocao");
						_IdAtendimentoAcaoPromocao = value;
                   		RaiseDataMemberChanged("IdAtendimentoAcaoPromocao");
                    }
            }
        }
		/// <summary>
		/// Nullable promotion id, handled by the same equality guard and validation order as the
		/// other properties.
		/// </summary>
		private int? _IdPromocao;
		[DataMember(Name="IdPromocao" , EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Promocao", Description = "", Order = 5, AutoGenerateField=true, GroupName = "", ResourceType = null )]
        [RoundtripOriginalAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_PROMOCAO")]
        public int? IdPromocao
        {
            get { return _IdPromocao; }
            set {
                if (_IdPromocao != value)
                    {
						ValidateProperty("IdPromocao", value);
						RaiseDataMemberChanging("IdPromocao");
						_IdPromocao = value;
                   		RaiseDataMemberChanged("IdPromocao");
                    }
            }
        }
		/// <summary>
		/// A nullable bool, so the offline flag can be true, false or unset, and null counts as a
		/// distinct value for the change guard.
		/// </summary>
		private bool? _IndicaAtendimentoOffline;
		[DataMember(Name="IndicaAtendimentoOffline" , EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Atendimento Offline", Description = "", Order = 5, AutoGenerateField=true, GroupName = "", ResourceType = null )]
        [RoundtripOriginalAttribute]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ACAO_PROMOCAO.INDICA_ATENDIMENTO_OFFLINE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.INDICA_ATENDIMENTO_OFFLINE")]
        public bool? IndicaAtendimentoOffline
        {
            get { return _IndicaAtendimentoOffline; }
            set {
                if (_IndicaAtendimentoOffline != value)
                    {
						ValidateProperty("IndicaAtendimentoOffline", value);
						RaiseDataMemberChanging("IndicaAtendimentoOffline");
						_IndicaAtendimentoOffline = value;
                   		RaiseDataMemberChanged("IndicaAtendimentoOffline");
                    }
            }
        }
		/// <summary>
		/// Nullable pincode count; no range check exists in this class, so any limits come from
		/// ValidateProperty.
		/// </summary>
		private int? _QtdePincodes;
		[DataMember(Name="QtdePincodes" , EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Pincodes", Description = "", Order = 6, AutoGenerateField=true, GroupName = "", ResourceType = null )]
        [RoundtripOriginalAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ACAO_PROMOCAO.QTDE_PINCODES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.QTDE_PINCODES")]
        public int? QtdePincodes
        {
            get { return _QtdePincodes; }
            set {
                if (_QtdePincodes != value)
                    {
						ValidateProperty("QtdePincodes", value);
						RaiseDataMemberChanging("QtdePincodes");
						_QtdePincodes = value;
                   		RaiseDataMemberChanged("QtdePincodes");
                    }
            }
        }
		/// <summary>
		/// Temporary key with no map entry in CreateMetaDataMaps. Its setter skips ValidateProperty
		/// and the change calls used by the persisted properties.
		/// </summary>
		private Guid _TemporaryIdAtendimentoAcaoPromocao;
		[DataMember(Name="TemporaryIdAtendimentoAcaoPromocao" , EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento Acao Promocao (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField=false, GroupName = "", ResourceType = null )]
        public Guid TemporaryIdAtendimentoAcaoPromocao
        {
            get { 
				// Lazy fallback: while the temporary key is empty, the getter copies the current
				// primary key and stores it. For example, if IdAtendimentoAcaoPromocao is K when
				// this getter first runs, it returns K and keeps K, so a later change of the
				// primary key does not change the temporary key.
				if (_TemporaryIdAtendimentoAcaoPromocao.IsNullOrEmpty())
					_TemporaryIdAtendimentoAcaoPromocao = _IdAtendimentoAcaoPromocao;
				return _TemporaryIdAtendimentoAcaoPromocao; 
			}
            set {
                // The setter only assigns; it calls no validation and raises no change
                // notification, unlike the persisted properties.
                if (_TemporaryIdAtendimentoAcaoPromocao != value)
                    _TemporaryIdAtendimentoAcaoPromocao = value; 
            }
        }

        #endregion Persistence Properties

        #region Parent Properties

		/// <summary>
		/// Holds the parent record loaded by LoadParent or assigned from outside; it is not in the
		/// metadata map.
		/// </summary>
		private LjvAtendimento _LjvAtendimento;

		/// <summary>
		/// [Include] lets the parent travel with this entity, and the Association pairs this
		/// entity's IdAtendimento with the parent's IdAtendimento as a foreign key.
		/// </summary>
		[DataMember(Name="LjvAtendimento" , EmitDefaultValue = true)]
		[XmlAttribute]
		[Include]
		[Display(AutoGenerateField=false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LjvAtendimento_Etl06_LjvAtendimentoAcaoPromocao", "IdAtendimento", "IdAtendimento", IsForeignKey =  true )]
        public LjvAtendimento LjvAtendimento
        {
            get { return _LjvAtendimento; }
            set {
                if (_LjvAtendimento != value)
                {
                    _LjvAtendimento = value; 
                    // Uses RaisePropertyChanged rather than the changing and changed pair, and
                    // runs no ValidateProperty, so replacing the parent goes through a different
                    // path from a data member change.
                    RaisePropertyChanged("LjvAtendimento");
                }
            }
        }
		#endregion Parent Properties
#region Metadata
        /// <summary>
        /// Extends the base metadata list with this entity's column maps. It reuses an existing
        /// entry for the SolsaDex.LJV_ATENDIMENTO_ACAO_PROMOCAO entity set when the base list
        /// already has one; otherwise it creates and adds a new entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			var dic =  base.CreateMetaDataMaps();
			EdmEntityMetaData dc;
			dc = dic.Where( e =>  e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_ACAO_PROMOCAO").FirstOrDefault();
			if (dc == null)
			{
				// A new entry is tied to the SolsaDex.BM.LJV_ATENDIMENTO_ACAO_PROMOCAO type with
				// CheckExistence set to false, and it is added to the list before any property
				// maps go in.
				dc = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_ACAO_PROMOCAO), QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ACAO_PROMOCAO"};
				dic.Add(dc);
				}
												// These five maps pair each plain property (Source)
												// with its column (Target); none is a key or a
												// foreign key, and all are updatable.
												dc.PropertiesMap.Add( new EdmEntityPropertydMap(){ EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_PROMOCAO", Source = "IdPromocao", Target = "ID_PROMOCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ACAO_PROMOCAO", RelationPropertyName = "LJV_ATENDIMENTO_ACAO_PROMOCAO"});
								dc.PropertiesMap.Add( new EdmEntityPropertydMap(){ EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.CODIGO_CUPOM", Source = "CodigoCupom", Target = "CODIGO_CUPOM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ACAO_PROMOCAO", RelationPropertyName = "LJV_ATENDIMENTO_ACAO_PROMOCAO"});
								dc.PropertiesMap.Add( new EdmEntityPropertydMap(){ EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.QTDE_PINCODES", Source = "QtdePincodes", Target = "QTDE_PINCODES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ACAO_PROMOCAO", RelationPropertyName = "LJV_ATENDIMENTO_ACAO_PROMOCAO"});
								dc.PropertiesMap.Add( new EdmEntityPropertydMap(){ EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ACAO_CAMPANHA", Source = "IdAcaoCampanha", Target = "ID_ACAO_CAMPANHA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ACAO_PROMOCAO", RelationPropertyName = "LJV_ATENDIMENTO_ACAO_PROMOCAO"});
								dc.PropertiesMap.Add( new EdmEntityPropertydMap(){ EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.INDICA_ATENDIMENTO_OFFLINE", Source = "IndicaAtendimentoOffline", Target = "INDICA_ATENDIMENTO_OFFLINE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ACAO_PROMOCAO", RelationPropertyName = "LJV_ATENDIMENTO_ACAO_PROMOCAO"});
																// The key map is the only one with IsKey true,
																// pairing IdAtendimentoAcaoPromocao with the
																// ID_ATENDIMENTO_ACAO_PROMOCAO column.
																dc.PropertiesMap.Add( new EdmEntityPropertydMap(){ EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ATENDIMENTO_ACAO_PROMOCAO", Source = "IdAtendimentoAcaoPromocao", Target = "ID_ATENDIMENTO_ACAO_PROMOCAO" , TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ACAO_PROMOCAO", RelationPropertyName = "LJV_ATENDIMENTO_ACAO_PROMOCAO"});
				// The foreign key map is added to this same entry but names the parent entity set
				// SolsaDex.LJV_ATENDIMENTO and the relation LJV_ATENDIMENTO, unlike the other
				// maps, which name this entity's own set.
				dc.PropertiesMap.Add( new EdmEntityPropertydMap(){ EdmKey = "LJV_ATENDIMENTO_ACAO_PROMOCAO.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source = "IdAtendimento", Target = "ID_ATENDIMENTO" , TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO"});

			// Returns the whole list, which holds any entries from the base call together with the
			// entry updated here.
			return dic;
        }
#endregion
	}
}
