/*
 * Business entity for a database connection record, mapped onto the TCS_CONEXAO_DB entity of the
 * TCS0101_AUTORIZACAO data model and published as a non-updatable view keyed by UID_CONEXAO_DB.
 * Its two data properties validate and raise changing/changed notifications around each real
 * change, while CreateMetaDataMaps tells the base Entity how those properties map onto table
 * columns. OnAfterAdd gives a new record its Guid key, and TemporaryUidConexaoDb mirrors that key
 * until it is set separately. The state-rule properties carry per-field visual rules and are
 * excluded from serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Data;
using System.Data.Metadata.Edm;
using System.Data.Common;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{


    /// <summary>
    /// Classe que representa a entidade de negócio TcsConexaoDb.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="TcsConexaoDb")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "TCS_CONEXAO_DB.UID_CONEXAO_DB", IsUpdatable = false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsConexaoDb];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidConexaoDb];ReadOnly[false];Entities[TCS_CONEXAO_DB:UidConexaoDb];SubQueryInfo[];EdmEntityName[TCS_CONEXAO_DB];EdmParentEntityName[];IsIQueryable[true]")]
    public class TcsConexaoDb : global::Beltaro.Data.Entity
	{


        #region Primitive Properties

        /// <summary>
        /// Propriedade que representa o NomeConexao.
        /// </summary>
        [DataMember(Name="NomeConexao", IsRequired=true)]
        [BeltaroStringLength(250)]
        [Display(Description ="", AutoGenerateField=true, GroupName="", Name="EDM", Order=1, ResourceType=null)]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_CONEXAO_DB.NOME_CONEXAO]")]
		[BeltaroPublicationField(EdmKey="TCS_CONEXAO_DB.NOME_CONEXAO", IsSuggestion=false, LookUpInfo="")]
		public string NomeConexao
        {
            get { return _NomeConexao; }
            set
            {
                // Equal assignments are ignored, so no validation or notifications fire when the
                // value does not change.
                if (_NomeConexao != value)
                {
                     // The order is validation, then the changing notice, the write and the
                     // changed notice, so listeners see the old value during
                     // RaiseDataMemberChanging and the new one after it.
                     ValidateProperty("NomeConexao", value);
                    RaiseDataMemberChanging("NomeConexao");
                    _NomeConexao = value;
                    RaiseDataMemberChanged("NomeConexao");
                }
            }
        }
        /// <summary>
        /// Backing field for NomeConexao, limited to 250 characters and required by the attributes
        /// on the property.
        /// </summary>
        private string _NomeConexao;

        /// <summary>
        /// Propriedade que representa o UidConexaoDb.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMember(Name="UidConexaoDb", IsRequired=true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [KeyAttribute()]
        [Display(Description="", AutoGenerateField=false, GroupName="", Name="Uid Conexao Db", Order=2, ResourceType=null)]
		[XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_CONEXAO_DB.UID_CONEXAO_DB]")]
		[BeltaroPublicationField(EdmKey="TCS_CONEXAO_DB.UID_CONEXAO_DB", IsSuggestion=false, LookUpInfo="")]
		public Guid UidConexaoDb
        {
            get { return _UidConexaoDb; }
            set
            {
                // The same guard as NomeConexao applies: only a different Guid triggers validation
                // and notifications.
                if (_UidConexaoDb != value)
                {
                     ValidateProperty("UidConexaoDb", value);
                    RaiseDataMemberChanging("UidConexaoDb");
                    _UidConexaoDb = value;
                    RaiseDataMemberChanged("UidConexaoDb");
                }
            }
        }
        /// <summary>
        /// Primary key backing field, which holds Guid.Empty until OnAfterAdd or a caller assigns
        /// it.
        /// </summary>
        private System.Guid _UidConexaoDb;

        /// <summary>
        /// Propriedade que representa o TemporaryUidConexaoDb.
        /// </summary>
        [Display(Description="Temporary Key", AutoGenerateField=false, GroupName="", Name="Uid Conexao Db (Tmp)", Order=2, ResourceType=null)]
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public Guid TemporaryUidConexaoDb
		{
			get
			{
				// When ObjectExtension.IsNullOrEmpty reports the temporary key as unset, it is
				// copied from the real key, so a new entity reads back its UidConexaoDb here. Once
				// it holds a value that check accepts, later changes to UidConexaoDb no longer
				// reach it.
				if (ObjectExtension.IsNullOrEmpty(_TemporaryUidConexaoDb))
					_TemporaryUidConexaoDb = _UidConexaoDb;

				return _TemporaryUidConexaoDb;
			}
			set
			{
				// Unlike the data properties, this setter neither validates nor raises
				// notifications.
				if (_TemporaryUidConexaoDb != value)
					_TemporaryUidConexaoDb = value;
			}
		}
		private Guid _TemporaryUidConexaoDb;


		#endregion

		#region Metodos

		/// <summary>
		/// Extends the base metadata with the column mapping for TCS_CONEXAO_DB. A map the base
		/// already returned for that entity set is reused; otherwise one is created and appended to
		/// the list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
             EdmEntityMetaData firstMap;
            var maps = base.CreateMetaDataMaps();
           	firstMap = maps.Where(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_CONEXAO_DB").FirstOrDefault();
            
            if(firstMap == null)
            {
              // The map built here has CheckExistence set to false and points at the generated
              // TCS_CONEXAO_DB EDM type.
              firstMap = new EdmEntityMetaData()
              {
                CheckExistence = false,
                EdmEntityType = typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_CONEXAO_DB)
                                                                                              ,QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_CONEXAO_DB"
              };
              maps.Add(firstMap);
            }	
          
            
            // Each call appends both property maps to the chosen map: NomeConexao to NOME_CONEXAO,
            // and UidConexaoDb to UID_CONEXAO_DB flagged as the key. Neither is marked as a
            // foreign key.
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source= "NomeConexao", Target= "NOME_CONEXAO", IsKey=false, IsFK=false, QualifiedEntitySetName="TCS0101_AUTORIZACAO.TCS_CONEXAO_DB"
            , RelationPropertyName= "TCS_CONEXAO_DB"});
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap{Source= "UidConexaoDb", Target= "UID_CONEXAO_DB", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="TCS0101_AUTORIZACAO.TCS_CONEXAO_DB"
            , RelationPropertyName= "TCS_CONEXAO_DB"});
			
            return maps;
  			
         
        }
        #endregion

        public void OnAfterAdd()
        {
            // Each newly added entity gets a fresh Guid key through the property setter, so
            // validation and change notifications run for it.
            UidConexaoDb = Guid.NewGuid();
        }

        public void OnBeforeDelete()
        {
           
             
        }

        #region Local Entity Metadata


        /// <summary>
        /// Always returns null, and is excluded from both DataContract and XML serialization.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore()]
		public IBusinessContextControl BusinessControl { get { return null; } }
        
        #endregion
        
        #region UIStateRules

		[System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule NomeConexaoStateRule
		{
			get { return _NomeConexaoStateRule; }
			set
			{
				// State-rule changes skip validation and use RaisePropertyChanged instead of the
				// data-member changing/changed pair used by the data properties.
				if (_NomeConexaoStateRule != value)
				{
					_NomeConexaoStateRule = value;
				   	RaisePropertyChanged("NomeConexaoStateRule");
				}
			}
		}
        private global::Beltaro.Tools.VisualStateRule _NomeConexaoStateRule;
        
		[System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule UidConexaoDbStateRule
		{
			get { return _UidConexaoDbStateRule; }
			set
			{
				// Same pattern as NomeConexaoStateRule: only assigning a rule that compares
				// unequal raises the notification.
				if (_UidConexaoDbStateRule != value)
				{
					_UidConexaoDbStateRule = value;
				   	RaisePropertyChanged("UidConexaoDbStateRule");
				}
			}
		}
        private global::Beltaro.Tools.VisualStateRule _UidConexaoDbStateRule;
        #endregion
	}
}
