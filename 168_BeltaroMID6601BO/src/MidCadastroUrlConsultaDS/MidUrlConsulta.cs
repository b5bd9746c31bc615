/*
 * Represents one row of the MID_URL_CONSULTA table as a serializable entity built on
 * Beltaro.Data.Entity. The row holds a key, a state reference (IdUf and SiglaUf, looked up from
 * GEO_UNIDADE_FEDERACAO), two URLs and a version text. Each data property setter acts only on a
 * real change: it validates, raises the changing event, stores the value, then raises the changed
 * event. CreateMetaDataMaps ties the properties to EDM columns. OnSavingChanges,
 * OnTransactedContextChanges and OnAfterAdd run rule checks, change logging and key assignment
 * around saves and adds. The VisualStateRule properties carry per-field display rules and are kept
 * out of XML and data-contract payloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using Beltaro.MID6601.BO.Classes.Contracts;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidCadastroUrlConsultaDS
{
	/// <summary>
    /// 'Descrição da tabela MidUrlConsulta'
    /// </summary>
    [Serializable()]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidUrlConsulta];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdUrlConsulta];ReadOnly[false];Entities[MID_URL_CONSULTA:IdUrlConsulta];SubQueryInfo[];EdmEntityName[MID_URL_CONSULTA];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "MID_URL_CONSULTA.ID_URL_CONSULTA", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [DataContract(IsReference=false, Name="MidUrlConsulta")]
    public class MidUrlConsulta : global::Beltaro.Data.Entity
    {
        #region States rules
        
        /// <summary>
        /// Each of these fields backs the matching StateRule property below, one per data property,
        /// and starts as null until a rule is assigned.
        /// </summary>
        private VisualStateRule _IdUfStateRule;
        private VisualStateRule _IdUrlConsultaStateRule;
        private VisualStateRule _SiglaUfStateRule;
        private VisualStateRule _UrlConsultaStateRule;
        private VisualStateRule _UrlConsultaHomologacaoStateRule;
        private VisualStateRule _VersaoStateRule;

        /// <summary>
        /// Unlike the data properties, the rule properties raise only RaisePropertyChanged and skip
        /// validation and the data-member changing/changed pair. Assigning a rule therefore runs
        /// none of the data-member hooks.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdUfStateRule
        {
			get { return _IdUfStateRule; }
            set
            {
                // Assigning the rule that is already stored raises no notification. The same guard
                // is used by every rule property in this region.
                if (_IdUfStateRule != value)
                {
                    _IdUfStateRule = value;
                    RaisePropertyChanged("IdUfStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdUrlConsultaStateRule
        {
			get { return _IdUrlConsultaStateRule; }
            set
            {
                if (_IdUrlConsultaStateRule != value)
                {
                    _IdUrlConsultaStateRule = value;
                    RaisePropertyChanged("IdUrlConsultaStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule SiglaUfStateRule
        {
			get { return _SiglaUfStateRule; }
            set
            {
                if (_SiglaUfStateRule != value)
                {
                    _SiglaUfStateRule = value;
                    RaisePropertyChanged("SiglaUfStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UrlConsultaStateRule
        {
			get { return _UrlConsultaStateRule; }
            set
            {
                if (_UrlConsultaStateRule != value)
                {
                    _UrlConsultaStateRule = value;
                    RaisePropertyChanged("UrlConsultaStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UrlConsultaHomologacaoStateRule
        {
			get { return _UrlConsultaHomologacaoStateRule; }
            set
            {
                if (_UrlConsultaHomologacaoStateRule != value)
                {
                    _UrlConsultaHomologacaoStateRule = value;
                    RaisePropertyChanged("UrlConsultaHomologacaoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule VersaoStateRule
        {
			get { return _VersaoStateRule; }
            set
            {
                if (_VersaoStateRule != value)
                {
                    _VersaoStateRule = value;
                    RaisePropertyChanged("VersaoStateRule");
                }
            }
        }
        #endregion
        
        #region Public properties
        
        /// <summary>
        /// These backing fields hold the mapped column values. The string fields are null until
        /// they are set or deserialized, and IdUf and IdUrlConsulta start at 0.
        /// </summary>
        private Int16 _IdUf;
        private Int32 _IdUrlConsulta;
        private String _SiglaUf;
        private String _UrlConsulta;
        private String _UrlConsultaHomologacao;
        private String _Versao;

        /// <summary>
        /// 'UF'
        /// </summary>
        [RoundtripOriginal()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_CONSULTA.GEO_UNIDADE_FEDERACAO.ID_UF]")]    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="UF", Description="", Order=4, AutoGenerateField=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int16#IdUf#true#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidCadastroUrlConsultaDS#IQueryable", EdmKey="MID_URL_CONSULTA.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdUf")]
        public Int16 IdUf
        {
            // IdUf is the foreign key to GEO_UNIDADE_FEDERACAO. CreateMetaDataMaps maps it with
            // IsFK true, and the UI fills it through the LookUpGeoUnidadeFederacao lookup.
            get { return _IdUf; }
            set
            {
                // The order matters: validation runs before the changing event and before the
                // store. Whatever ValidateProperty does with a bad value therefore happens while
                // the old value is still in the field.
                if (_IdUf != value)
                {
                    ValidateProperty("IdUf", value);
                    RaiseDataMemberChanging("IdUf");
                    _IdUf = value;
                    RaiseDataMemberChanged("IdUf");
                }
            }
        }



        /// <summary>
        /// 'Identificador'
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_CONSULTA.ID_URL_CONSULTA]")]    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id", Description="", Order=2, AutoGenerateField=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_URL_CONSULTA.ID_URL_CONSULTA")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdUrlConsulta")]
        public Int32 IdUrlConsulta
        {
            // IdUrlConsulta is the entity key and the only property mapped with IsKey true. For
            // new entities, OnAfterAdd fills it with a random value.
            get { return _IdUrlConsulta; }
            set
            {
                if (_IdUrlConsulta != value)
                {
                    ValidateProperty("IdUrlConsulta", value);
                    RaiseDataMemberChanging("IdUrlConsulta");
                    _IdUrlConsulta = value;
                    RaiseDataMemberChanged("IdUrlConsulta");
                }
            }
        }



        /// <summary>
        /// 'Sigla UF'
        /// </summary>
        [RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdUf];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_CONSULTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(10)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Sigla UF", Description="", Order=7, AutoGenerateField=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#SiglaUf#false#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidCadastroUrlConsultaDS#IQueryable", EdmKey="MID_URL_CONSULTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="SiglaUf")]
        public String SiglaUf
        {
            // SiglaUf is tied to IdUf through ConnectedField[IdUf] and shares its lookup. Unlike
            // the other data properties, it gets no entry in CreateMetaDataMaps.
            get { return _SiglaUf; }
            set
            {
                // String != compares text, so assigning an equal string does nothing. Switching
                // between null and "" does count as a change and goes through validation.
                if (_SiglaUf != value)
                {
                    ValidateProperty("SiglaUf", value);
                    RaiseDataMemberChanging("SiglaUf");
                    _SiglaUf = value;
                    RaiseDataMemberChanged("SiglaUf");
                }
            }
        }



        /// <summary>
        /// 'URL Consulta'
        /// </summary>
        [RoundtripOriginal()]
		[FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_CONSULTA.URL_CONSULTA]")]    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(256)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="URL Consulta", Description="", Order=3, AutoGenerateField=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_URL_CONSULTA.URL_CONSULTA")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="UrlConsulta")]
        public String UrlConsulta
        {
            // UrlConsulta is capped at 256 characters by BeltaroStringLength and is marked
            // required. Both limits are checked through ValidateProperty in the setter.
            get { return _UrlConsulta; }
            set
            {
                if (_UrlConsulta != value)
                {
                    ValidateProperty("UrlConsulta", value);
                    RaiseDataMemberChanging("UrlConsulta");
                    _UrlConsulta = value;
                    RaiseDataMemberChanged("UrlConsulta");
                }
            }
        }



        /// <summary>
        /// 'URL Consulta Homologação'
        /// </summary>
        [RoundtripOriginal()]
		[FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO]")]    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(256)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="URL Consulta Homologação", Description="", Order=4, AutoGenerateField=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="UrlConsultaHomologacao")]
        public String UrlConsultaHomologacao
        {
            // UrlConsultaHomologacao has the same 256-character cap and required rule as
            // UrlConsulta. It is mapped to its own URL_CONSULTA_HOMOLOGACAO column.
            get { return _UrlConsultaHomologacao; }
            set
            {
                if (_UrlConsultaHomologacao != value)
                {
                    ValidateProperty("UrlConsultaHomologacao", value);
                    RaiseDataMemberChanging("UrlConsultaHomologacao");
                    _UrlConsultaHomologacao = value;
                    RaiseDataMemberChanged("UrlConsultaHomologacao");
                }
            }
        }



        /// <summary>
        /// 'Versão'
        /// </summary>
        [RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_CONSULTA.VERSAO]")]    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(10)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Versão", Description="", Order=5, AutoGenerateField=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_URL_CONSULTA.VERSAO")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="Versao")]
        public String Versao
        {
            // Versao is limited to 10 characters and is required. It maps to the VERSAO column.
            get { return _Versao; }
            set
            {
                if (_Versao != value)
                {
                    ValidateProperty("Versao", value);
                    RaiseDataMemberChanging("Versao");
                    _Versao = value;
                    RaiseDataMemberChanged("Versao");
                }
            }
        }

		/// <summary>
		/// This field is the temporary key that travels under the data-member name
		/// EntityKeyLocalRelation. While it is unset it mirrors IdUrlConsulta.
		/// </summary>
		private Int32 _TemporaryIdUrlConsulta;
	
		[XmlAttribute]
        [Display(Name="Id (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false)]
		[DataMember(Name="EntityKeyLocalRelation")]
		[Editable(true)]
		public Int32 TemporaryIdUrlConsulta
        {
			get 
			{
				// When IsNullOrEmpty reports the temporary key as unset, the getter copies the
				// current IdUrlConsulta into it. Later reads return the stored copy while it
				// counts as set, even if IdUrlConsulta changes afterwards. For example, reading it
				// before OnAfterAdd and again after can give different results depending on what
				// was captured.
				if (_TemporaryIdUrlConsulta.IsNullOrEmpty())
				{
					_TemporaryIdUrlConsulta = _IdUrlConsulta;
				}
				return _TemporaryIdUrlConsulta; 
			}
			// This setter stores the value without validation and without any change event, unlike
			// the mapped data properties.
			set
            {
                if (_TemporaryIdUrlConsulta != value)
                {
                    _TemporaryIdUrlConsulta = value;
                }
            }
        }

		#endregion
		
		#region Member functions


        /// <summary>
        /// The method extends the base metadata list. It finds the entry for the
        /// MID6601.MID_URL_CONSULTA entity set, or creates one, then appends one property map per
        /// mapped property and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metadataList = base.CreateMetaDataMaps();
            // The (string) cast makes == compare the set name as text. FirstOrDefault returns null
            // when the base list has no matching entry.
            var metaData = (from e in metadataList
                            where (string)e.QualifiedEntitySetName == "MID6601.MID_URL_CONSULTA"
                            select e).FirstOrDefault();
            
            // With no matching entry from the base, a new one is added with CheckExistence false,
            // so the maps below always have an entry to attach to.
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_URL_CONSULTA),
                    QualifiedEntitySetName = "MID6601.MID_URL_CONSULTA"
                };
                metadataList.Add(metaData);
            }

            // Each map pairs an entity property (Source) with its EDM column (Target). Four of the
            // maps belong to MID_URL_CONSULTA itself, and nothing here checks whether a map for
            // that Source already exists.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Versao",
                Target = "VERSAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_URL_CONSULTA",
                RelationPropertyName = "MID_URL_CONSULTA"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UrlConsulta",
                Target = "URL_CONSULTA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_URL_CONSULTA",
                RelationPropertyName = "MID_URL_CONSULTA"
            });
            // IdUrlConsulta is the only map with IsKey true, which marks ID_URL_CONSULTA as the
            // key column for this entity set.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdUrlConsulta",
                Target = "ID_URL_CONSULTA",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_URL_CONSULTA",
                RelationPropertyName = "MID_URL_CONSULTA"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UrlConsultaHomologacao",
                Target = "URL_CONSULTA_HOMOLOGACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_URL_CONSULTA",
                RelationPropertyName = "MID_URL_CONSULTA"
            });
            // IdUf is added to the MID_URL_CONSULTA entry but names the GEO_UNIDADE_FEDERACAO
            // entity set and relation, with IsFK true. This is how the row links to its state
            // record.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdUf",
                Target = "ID_UF",
                TargetKeyName = "",
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.GEO_UNIDADE_FEDERACAO",
                RelationPropertyName = "GEO_UNIDADE_FEDERACAO"
            });
            return metadataList;
        }        

		/// <summary>
		/// Only inserts and updates reach the rules check. Other change operations, such as
		/// deletes, return without running any validation here.
		/// </summary>
		public void OnSavingChanges(MidCadastroUrlConsultaDSDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation.Equals(ChangeOperation.Insert) || changeOperation.Equals(ChangeOperation.Update))
            {
				// A new rules object is created for each save and disposed by the using block,
				// including when Validade throws.
				using (Beltaro.MID6601.BO.Classes.Contracts.IMidCadastroUrlConsultaRules ditemInterface = new Beltaro.MID6601.BO.Classes.MidCadastroUrlConsultaRules())
                {
                    ditemInterface.Validade(changeOperation, this);
                }
            }
        }

        /// <summary>
        /// The method is static and receives the whole change set. It passes the entries to the
        /// generic logging helper together with a fixed description text and the key property name
        /// "IdUrlConsulta".
        /// </summary>
        public static void OnTransactedContextChanges(MidCadastroUrlConsultaDSDomainService context, ChangeSetEntry[] entities)
        {
            Beltaro.MID6601.BO.Classes.Util.SalvaLogModificacoesGeneric<MidCadastroUrlConsultaDSDomainService,MidUrlConsulta>(context, entities, "Modificação em Cadastro de URL Consulta", "IdUrlConsulta");
        }
        
		/// <summary>
		/// The new key is assigned through the IdUrlConsulta setter, so validation and the
		/// data-member change events fire. The value can be 0, and if it equals the current key the
		/// setter does nothing.
		/// </summary>
		public void OnAfterAdd()
        {
			// The new key comes from the first four bytes of a fresh Guid, read as a little-endian
			// Int32, with the sign bit masked off so the key is never negative. For example, bytes
			// 01 00 00 80 read as -2147483647 and are stored as 1. Keys are random, not
			// sequential, so their order says nothing about when a record was added.
			IdUrlConsulta = (int)(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue);
        }

		public void OnBeforeDelete()
        {
        }

		/// <summary>
		/// This property is kept out of XML and data-contract serialization. Its getter always
		/// returns null, so callers never get a business context control from this entity.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion
	}
}
