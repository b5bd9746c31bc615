/*
 * Holds one service-detail row for a WCF RIA domain service. Each data property checks the new
 * value against the stored one. On a change, it calls ValidateProperty and then raises a
 * changing/changed notification pair around the field write. CreateMetaDataMaps ties the entity's
 * own columns and foreign keys to the MID6601.MID_SERVICO_DETALHE entity set. The save hooks work
 * in sequence: OnSavingContextChanges numbers inserted rows from the current maximum key,
 * OnSavingChanges runs service rules on inserts and updates, and OnTransactingContextChanges hands
 * inserted and updated entities to the ETL step. The lookup filter builders read the parent
 * MidServico and this row's Versao, so the parent reference must be set before they run.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Resources.Localization;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidServicoDS
{
    #region Beltaro.MID6601.BO.MidServicoDetalhe

    /// <summary>
    /// Representação do objeto MidServicoDetalhe
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidServicoDetalhe")]
    [BeltaroPublicationView(PrimaryKeys = "MID_SERVICO_DETALHE.ID_SERVICO_DETALHE", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdServicoDetalhe];ReadOnly[false];Entities[MID_SERVICO_DETALHE:IdServicoDetalhe|MID_SERVICO_TIPO:IdServicoTipo|MID_URL_CONSULTA:IdUrlConsulta];SubQueryInfo[Select 1 From MID_SERVICO_DETALHE as #Alias#  where #Alias#.MSERVICO.ID_SERVICO == #ParentAlias#.ID_SERVICO];EdmEntityName[MID_SERVICO_DETALHE];EdmParentEntityName[MID_SERVICO];IsIQueryable[true]")]
    public class MidServicoDetalhe : Beltaro.Data.Entity
    {
        #region Attributes
         
        /// <summary>
        /// Backing stores for the data-member properties. Outside the TemporaryIdServicoDetalhe
        /// getter, they are written only inside the setters, after the equality check and the
        /// ValidateProperty call.
        /// </summary>
        private string _DescrServicoTipo;
        private int _IdServico;
        private int _IdServicoDetalhe;
        private int _IdServicoTipo;
        /// <summary>
        /// A nullable short, so "no value" is null rather than zero. The value is sourced through
        /// the MID_URL_CONSULTA lookup (per its EdmKey) rather than from this table's own columns.
        /// </summary>
        private Nullable<short> _IdUfConsulta;
        /// <summary>
        /// A nullable foreign key, so a detail row can exist with no URL entry linked; null is kept
        /// as null, not turned into zero.
        /// </summary>
        private Nullable<int> _IdUrlConsulta;
        private bool _Inativo;
        /// <summary>
        /// A byte, so the stored group code is limited to 0 through 255.
        /// </summary>
        private byte _LxGrupoServico;
        private string _UrlComplementar;
        private string _UrlConsulta;
        private string _UrlConsultaHomologacao;
        private string _Versao;
        private string _VersaoConsulta;
        private string _VersaoSchema;
        /// <summary>
        /// Local temporary key, serialized under the name EntityKeyLocalRelation. The getter fills
        /// it lazily from _IdServicoDetalhe.
        /// </summary>
        private int _TemporaryIdServicoDetalhe;

        /// <summary>
        /// The parent service this detail belongs to. It stays null until assigned, and both lookup
        /// filter builders dereference it without a null check.
        /// </summary>
        private MidServico _MidServico;

        /// <summary>
        /// Presentation state for each field. These rules are marked IgnoreDataMember and
        /// XmlIgnore, so they are never sent with the entity or written to XML.
        /// </summary>
        private VisualStateRule _DescrServicoTipoStateRule;
        private VisualStateRule _IdServicoStateRule;
        private VisualStateRule _IdServicoDetalheStateRule;
        private VisualStateRule _IdServicoTipoStateRule;
        private VisualStateRule _IdUfConsultaStateRule;
        private VisualStateRule _IdUrlConsultaStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _LxGrupoServicoStateRule;
        private VisualStateRule _UrlComplementarStateRule;
        private VisualStateRule _UrlConsultaStateRule;
        private VisualStateRule _UrlConsultaHomologacaoStateRule;
        private VisualStateRule _VersaoStateRule;
        private VisualStateRule _VersaoConsultaStateRule;
        private VisualStateRule _VersaoSchemaStateRule;

        #endregion

        #region Public Properties

        /// <summary>
        /// DescrServicoTipo
        /// </summary>
        [DataMember(Name = "DescrServicoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrServicoTipo#false#::LookUpMservicoTipo##false#false#MSERVICO_TIPO#MID_SERVICO_TIPO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO")]
        [Display(Name = "Descrição Tipo de Serviço", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        public string DescrServicoTipo
        {
            get
            {
                return _DescrServicoTipo;
            }

            set
            {
                // C# string inequality compares contents. Assigning an equal string therefore
                // skips validation and both notifications, while null and an empty string count as
                // different values.
                if (_DescrServicoTipo != value)
                {
                    // ValidateProperty is called while the old value is still in the field, before
                    // any notification is raised.
                    ValidateProperty("DescrServicoTipo", value);
                    // The changing notification comes before the write and the changed
                    // notification after it; this bracket order lets listeners see the old value
                    // first and the new one last.
                    RaiseDataMemberChanging("DescrServicoTipo");
                    _DescrServicoTipo = value;
                    RaiseDataMemberChanged("DescrServicoTipo");
                }
            }
        }

        /// <summary>
        /// IdServico
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdServico", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO.ID_SERVICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_DETALHE.MSERVICO.ID_SERVICO")]
        [Display(Name = "Id. Serviço", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal]
        public int IdServico
        {
            get
            {
                return _IdServico;
            }

            set
            {
                // Only the foreign key changes here. The MidServico reference is left untouched,
                // so the two are kept in step only by whoever assigns them.
                if (_IdServico != value)
                {
                    ValidateProperty("IdServico", value);
                    RaiseDataMemberChanging("IdServico");
                    _IdServico = value;
                    RaiseDataMemberChanged("IdServico");
                }
            }
        }

        /// <summary>
        /// IdServicoDetalhe
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdServicoDetalhe", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_DETALHE.ID_SERVICO_DETALHE")]
        [Key]
        [Display(Name = "Id. Detalhe", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal]
        public int IdServicoDetalhe
        {
            get
            {
                return _IdServicoDetalhe;
            }

            set
            {
                // This primary key is written in two places: OnAfterAdd gives it a random
                // non-negative value, and OnSavingContextChanges gives inserted rows a sequential
                // value. Both writes go through this setter, so each triggers validation and
                // notifications.
                if (_IdServicoDetalhe != value)
                {
                    ValidateProperty("IdServicoDetalhe", value);
                    RaiseDataMemberChanging("IdServicoDetalhe");
                    _IdServicoDetalhe = value;
                    RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }

        /// <summary>
        /// IdServicoTipo
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdServicoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdServicoTipo#true#::LookUpMservicoTipo##false#false#MSERVICO_TIPO#MID_SERVICO_TIPO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO")]
        [Display(Name = "Tipo de Serviço", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal]
        public int IdServicoTipo
        {
            get
            {
                return _IdServicoTipo;
            }

            set
            {
                // A non-nullable foreign key to MID_SERVICO_TIPO, so an unassigned row holds the
                // int default of 0 rather than null.
                if (_IdServicoTipo != value)
                {
                    ValidateProperty("IdServicoTipo", value);
                    RaiseDataMemberChanging("IdServicoTipo");
                    _IdServicoTipo = value;
                    RaiseDataMemberChanged("IdServicoTipo");
                }
            }
        }

        /// <summary>
        /// IdUfConsulta
        /// </summary>
        [DataMember(Name = "IdUfConsulta", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MID_URL_CONSULTA.ID_UF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUfConsulta#false#::LookUpMidUrlConsulta##false#false#MID_URL_CONSULTA#MID_URL_CONSULTA#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MID_URL_CONSULTA.ID_UF")]
        [Display(Name = "Id Uf", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        public Nullable<short> IdUfConsulta
        {
            get
            {
                return _IdUfConsulta;
            }

            set
            {
                // This uses lifted nullable comparison. Null against null counts as equal, and
                // null against 5 counts as different, so clearing a set value to null still
                // validates and notifies.
                if (_IdUfConsulta != value)
                {
                    ValidateProperty("IdUfConsulta", value);
                    RaiseDataMemberChanging("IdUfConsulta");
                    _IdUfConsulta = value;
                    RaiseDataMemberChanged("IdUfConsulta");
                }
            }
        }

        /// <summary>
        /// IdUrlConsulta
        /// </summary>
        [DataMember(Name = "IdUrlConsulta", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MID_URL_CONSULTA.ID_URL_CONSULTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdUrlConsulta#true#::LookUpMidUrlConsulta##false#false#MID_URL_CONSULTA#MID_URL_CONSULTA#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MID_URL_CONSULTA.ID_URL_CONSULTA")]
        [Display(Name = "Id Url Consulta", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        public Nullable<int> IdUrlConsulta
        {
            get
            {
                return _IdUrlConsulta;
            }

            set
            {
                // A nullable foreign key to MID_URL_CONSULTA, mapped as ID_URL_CONSULTA in
                // CreateMetaDataMaps. The other URL fields of this row are lookup-sourced from
                // that table.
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
        /// Inativo
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_DETALHE.INATIVO")]
        [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }

            set
            {
                // Only a real true/false flip gets past this check; writing the same flag again
                // raises nothing.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// LxGrupoServico
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxGrupoServico", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxGrupoServico#false#::LookUpMservicoTipo##false#false#MSERVICO_TIPO#MID_SERVICO_TIPO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO")]
        [Display(Name = "Grupo de Serviço", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal]
        public byte LxGrupoServico
        {
            get
            {
                return _LxGrupoServico;
            }

            set
            {
                // This value is read from the service-type lookup. The lookup query itself is
                // filtered by the parent MidServico's LxGrupoServico, not by this property.
                if (_LxGrupoServico != value)
                {
                    ValidateProperty("LxGrupoServico", value);
                    RaiseDataMemberChanging("LxGrupoServico");
                    _LxGrupoServico = value;
                    RaiseDataMemberChanged("LxGrupoServico");
                }
            }
        }

        /// <summary>
        /// UrlComplementar
        /// </summary>
        [DataMember(Name = "UrlComplementar", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.URL_COMPLEMENTAR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#UrlComplementar#false#::LookUpMservicoTipo##false#false#MSERVICO_TIPO#MID_SERVICO_TIPO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MSERVICO_TIPO.URL_COMPLEMENTAR")]
        [Display(Name = "Url Complementar", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [Editable(true)]
        [RoundtripOriginal]
        public string UrlComplementar
        {
            get
            {
                return _UrlComplementar;
            }

            set
            {
                // The value is limited to 100 characters by BeltaroStringLength and sourced
                // through MSERVICO_TIPO; CreateMetaDataMaps gives it no column map of its own.
                if (_UrlComplementar != value)
                {
                    ValidateProperty("UrlComplementar", value);
                    RaiseDataMemberChanging("UrlComplementar");
                    _UrlComplementar = value;
                    RaiseDataMemberChanged("UrlComplementar");
                }
            }
        }

        /// <summary>
        /// UrlConsulta
        /// </summary>
        [DataMember(Name = "UrlConsulta", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MID_URL_CONSULTA.URL_CONSULTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#UrlConsulta#true#::LookUpMidUrlConsulta##false#false#MID_URL_CONSULTA#MID_URL_CONSULTA#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MID_URL_CONSULTA.URL_CONSULTA")]
        [BeltaroStringLength(256)]
        [Display(Name = "URL Consulta", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        public string UrlConsulta
        {
            get
            {
                return _UrlConsulta;
            }

            set
            {
                // The value is limited to 256 characters and sourced through MID_URL_CONSULTA
                // rather than from this table's columns.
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
        /// UrlConsultaHomologacao
        /// </summary>
        [DataMember(Name = "UrlConsultaHomologacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#UrlConsultaHomologacao#false#::LookUpMidUrlConsulta##false#false#MID_URL_CONSULTA#MID_URL_CONSULTA#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO")]
        [BeltaroStringLength(256)]
        [Display(Name = "URL Consulta Homologacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        public string UrlConsultaHomologacao
        {
            get
            {
                return _UrlConsultaHomologacao;
            }

            set
            {
                // This comes from the same MID_URL_CONSULTA lookup as UrlConsulta and carries the
                // same 256-character limit.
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
        /// Versao
        /// </summary>
        [DataMember(Name = "Versao", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.VERSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_DETALHE.VERSAO")]
        [BeltaroStringLength(10)]
        [Display(Name = "Versão Base", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        public string Versao
        {
            get
            {
                return _Versao;
            }

            set
            {
                // Maps to this table's own VERSAO column. BeforeGetLookUpMidUrlConsultaQuery also
                // uses it as the value to match, so a new Versao changes the URL lookup filter the
                // next time that filter is built.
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
        /// VersaoConsulta
        /// </summary>
        [DataMember(Name = "VersaoConsulta", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.MID_URL_CONSULTA.VERSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#VersaoConsulta#false#::LookUpMidUrlConsulta##false#false#MID_URL_CONSULTA#MID_URL_CONSULTA#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO_DETALHE.MID_URL_CONSULTA.VERSAO")]
        [BeltaroStringLength(10)]
        [Display(Name = "Versão Consulta", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        public string VersaoConsulta
        {
            get
            {
                return _VersaoConsulta;
            }

            set
            {
                // This is the lookup-side version; FiltroVersao compares it against this row's
                // Versao.
                if (_VersaoConsulta != value)
                {
                    ValidateProperty("VersaoConsulta", value);
                    RaiseDataMemberChanging("VersaoConsulta");
                    _VersaoConsulta = value;
                    RaiseDataMemberChanged("VersaoConsulta");
                }
            }
        }

        /// <summary>
        /// VersaoSchema
        /// </summary>
        [DataMember(Name = "VersaoSchema", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO_DETALHE.VERSAO_SCHEMA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO_DETALHE.VERSAO_SCHEMA")]
        [Display(Name = "Versão Schema", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        public string VersaoSchema
        {
            get
            {
                return _VersaoSchema;
            }

            set
            {
                // Maps to the VERSAO_SCHEMA column. Unlike Versao and VersaoConsulta, it carries
                // no BeltaroStringLength attribute.
                if (_VersaoSchema != value)
                {
                    ValidateProperty("VersaoSchema", value);
                    RaiseDataMemberChanging("VersaoSchema");
                    _VersaoSchema = value;
                    RaiseDataMemberChanged("VersaoSchema");
                }
            }
        }

        /// <summary>
        /// TemporaryIdServicoDetalhe
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id. Detalhe (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int TemporaryIdServicoDetalhe
        {
            get
            {
                // When the extension reports the temporary key as empty, it is seeded from the
                // real key. Reading this property can therefore change state, and after OnAfterAdd
                // it mirrors that random key until set otherwise.
                if ((_TemporaryIdServicoDetalhe).IsNullOrEmpty())
                {
                    _TemporaryIdServicoDetalhe = _IdServicoDetalhe;
                }

                return _TemporaryIdServicoDetalhe;
            }

            set
            {
                // This setter neither validates nor raises notifications, unlike the data-member
                // setters above.
                if (_TemporaryIdServicoDetalhe != value)
                {
                    _TemporaryIdServicoDetalhe = value;
                }
            }
        }

        /// <summary>
        /// MidServico
        /// </summary>
        [DataMember(Name = "MidServico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false)]
        [Association("FK_MidServico_MidServicoDetalhe", "IdServico", "IdServico", IsForeignKey = true)]
        [Include]
        [XmlIgnore]
        [SoapIgnore]
        public MidServico MidServico
        {
            get
            {
                return _MidServico;
            }

            set
            {
                // This is a reference comparison. The navigation property raises a plain
                // property-changed notification rather than the data-member pair, and skips
                // validation.
                if (_MidServico != value)
                {
                    _MidServico = value;
                    RaisePropertyChanged("MidServico");
                }
            }
        }

        /// <summary>
        /// Método resopnsável pela criação do mapa de metadados de cada entidade
        /// </summary>
        /// <returns>Lista de metadados</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Stays null until it is either found in the base maps or created below.
            EdmEntityMetaData edmEntityMetaData = null;
            // The base class supplies the starting list, and this entity's maps are appended to
            // it.
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();

            // Looks up an existing entry for this entity set first, so repeated setup reuses that
            // entry instead of adding a second one for the same set.
            edmEntityMetaData = result.Where(e => e.QualifiedEntitySetName == "MID6601.MID_SERVICO_DETALHE").FirstOrDefault();

            // When the base list has no entry for this set, a new one is created with
            // CheckExistence false and added to the result before the property maps are filled in.
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_SERVICO_DETALHE), QualifiedEntitySetName = "MID6601.MID_SERVICO_DETALHE" };
                result.Add(edmEntityMetaData);
            }
            // Own-column maps: each pairs a property name with its column in MID_SERVICO_DETALHE.
            // Lookup-sourced properties such as DescrServicoTipo or UrlConsulta have no map here.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Versao", Target = "VERSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO_DETALHE", RelationPropertyName = "MID_SERVICO_DETALHE" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO_DETALHE", RelationPropertyName = "MID_SERVICO_DETALHE" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VersaoSchema", Target = "VERSAO_SCHEMA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO_DETALHE", RelationPropertyName = "MID_SERVICO_DETALHE" });
            // This is the only map flagged IsKey, matching the [Key] attribute on
            // IdServicoDetalhe.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdServicoDetalhe", Target = "ID_SERVICO_DETALHE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO_DETALHE", RelationPropertyName = "MID_SERVICO_DETALHE" });
            // The foreign-key maps name the target entity set and the relation property; for
            // example, IdServico points to MID6601.MID_SERVICO through MSERVICO.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdServico", Target = "ID_SERVICO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName = "MSERVICO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdServicoTipo", Target = "ID_SERVICO_TIPO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_SERVICO_TIPO", RelationPropertyName = "MSERVICO_TIPO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdUrlConsulta", Target = "ID_URL_CONSULTA", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_URL_CONSULTA", RelationPropertyName = "MID_URL_CONSULTA" });          

            // The returned list still holds every base entry, with this entity's entry either
            // created or extended.
            return result;
        }

        /// <summary>
        /// Método executado antes de aplicar metódos de Insert e Update à Entidade
        /// </summary>
        /// <param name="context">Contexto</param>
        /// <param name="changeOperation">Tipo de operação</param>
        public void OnSavingChanges(MidServicoDSDomainService context, ChangeOperation changeOperation)
        {
            // Deletes skip the service rules; only inserts and updates are checked.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // A fresh rules instance is created on each call, so no rule state carries over
                // between entities.
                Classes.MidServicoRules midServicoRules = new Classes.MidServicoRules();
                // Passes this entity and the operation type, so the rule can tell an insert from
                // an update.
                midServicoRules.fvServicoDetalhe(this, changeOperation);
            }
        }

        /// <summary>
        /// Método executado antes de aplicar metódos de Insert e Update à Entidades
        /// </summary>
        /// <param name="context">Contexto</param>
        /// <param name="entities">Entidades manipuladas</param>
        public static void OnSavingContextChanges(MidServicoDSDomainService context, ChangeSetEntry[] entities)
        {
            // Criar próximo IdServicoDetalhe
            int itemCount = 0;
            // The count check guards Max, which fails on an empty sequence of int. With an empty
            // table, itemCount stays 0 and the first insert gets 1.
            if (context.GetMidServicoDetalhe().Count() > 0)
            {
                // The full entity set is queried again here to find the highest existing key.
                itemCount = context.GetMidServicoDetalhe().Max(f => f.IdServicoDetalhe);
            }
            // Moves to the first unused number. For example, if the highest existing key is 41,
            // the first insert gets 42.
            itemCount++;
            // Entries are numbered in change-set order. With a maximum of 41, three inserts get
            // 42, 43 and 44.
            foreach (ChangeSetEntry changeSetEntry in entities)
            {
                MidServicoDetalhe entity = changeSetEntry.Entity as MidServicoDetalhe;
                // Updates and deletes keep their keys, and the counter moves only on inserts. This
                // replaces any random key that OnAfterAdd set for these entries.
                if (changeSetEntry.Operation == DomainOperation.Insert)
                {
                    entity.IdServicoDetalhe = itemCount;
                    // Advancing after each assignment keeps the keys unique within one change set.
                    itemCount++;
                }
            }
        }

        /// <summary>
        /// Método executado na transação de Insert e Update das Entidades
        /// </summary>
        /// <param name="context">Contexto</param>
        /// <param name="entities">Entidades manipuladas</param>
        public static void OnTransactingContextChanges(MidServicoDSDomainService context, ChangeSetEntry[] entities)
        {
            // Runs inside the save transaction, after OnSavingContextChanges has assigned keys to
            // the inserts.
            foreach (var changeSetEntry in entities)
            {
                // Deleted entries are not passed to the ETL step.
                if (changeSetEntry.Operation == DomainOperation.Insert || changeSetEntry.Operation == DomainOperation.Update)
                {
                    // Each entity is passed as the base Entity type together with the context's
                    // EDM.
                    Classes.ETL.InsereDadosETL(changeSetEntry.Entity as Entity, context.GetEDM());
                }                   
            }
        }

        #endregion

        #region Lookup

        /// <summary>
        /// Metodo executado antes da execução do LookUp LookUpMidUrlConsulta do DomainService MidServicoDSDomainService
        /// </summary>
        /// <param name="searchDefinition">Query da Anotação DynamicDataValueField</param>
        /// <param name="propertyName">Nome da Propriedade da Anotação DynamicDataValueField</param>
        /// <param name="entitySearch">Filtro enviado pela grid</param>
        public static void OnLookUpingLookUpMidUrlConsulta(ref IQueryable<LookUpMidUrlConsulta> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        #endregion

        #region Business Rule Validations

        #region BeforeGetLookUpMidServicoTipoDS
        /// <summary>
        /// Metodo do tipo Filtro de view Atividade
        /// </summary>
        public EntitySearch BeforeGetLookUpMservicoTipoQuery()
        {
            // This search starts empty, so with no filter added the service-type lookup gets no
            // expressions from this method.
            EntitySearch eSearch = new EntitySearch();

            // Filters only when the parent has a group code. This line reads MidServico directly,
            // so the parent reference must be set before it runs.
            if (!MidServico.LxGrupoServico.IsNullOrEmpty())
            {
                // The three expressions are copied one by one into the search object's own
                // expression list.
                List<EntitySearchExpression> filtro = FiltroGrupoServico();
                foreach (var item in filtro)
                {
                    eSearch.Expressions.Add(item);
                }
            }
            // The result holds either zero or three expressions.
            return eSearch;
        }

        private List<EntitySearchExpression> FiltroGrupoServico()
        {
            // A field/operator/value triple forms one comparison: lookup LxGrupoServico == the
            // parent's LxGrupoServico.
            var filtro = new List<EntitySearchExpression>
            {
                new EntitySearchExpression("Field", "LxGrupoServico"),
                new EntitySearchExpression("Operator", "=="),
                new EntitySearchExpression("Value", MidServico.LxGrupoServico)
            };
            return filtro;
        }

        private List<EntitySearchExpression> FiltroUfServico()
        {
            // The same triple form: lookup IdUfConsulta == the parent MidServico's IdUf.
            var filtro = new List<EntitySearchExpression>
            {
                new EntitySearchExpression("Field", "IdUfConsulta"),
                new EntitySearchExpression("Operator", "=="),
                new EntitySearchExpression("Value", MidServico.IdUf)
            };
            return filtro;
        }

        private List<EntitySearchExpression> FiltroVersao()
        {
            // Matches the lookup's VersaoConsulta against this row's own Versao, not the parent's.
            var filtro = new List<EntitySearchExpression>
            {
                new EntitySearchExpression("Field", "VersaoConsulta"),
                new EntitySearchExpression("Operator", "=="),
                new EntitySearchExpression("Value", this.Versao)
            };
            return filtro;
        }

        /// <summary>
        /// Metodo do tipo Filtro de view Atividade
        /// </summary>
        public EntitySearch BeforeGetLookUpMidUrlConsultaQuery()
        {
            // Builds a URL lookup filter from up to two comparisons: state from the parent and
            // version from this row.
            EntitySearch eSearch = new EntitySearch();

            // The lists start empty, so a missing source value leaves its part out through Count,
            // with no null checks needed later.
            IList<EntitySearchExpression> filtroUf = new List<EntitySearchExpression>();
            IList<EntitySearchExpression> filtroVersao = new List<EntitySearchExpression>();
            IList<EntitySearchExpression> unionFiltros = new List<EntitySearchExpression>();
            // This reads MidServico directly, so it needs the parent reference set, just as the
            // service-type filter does.
            if (!MidServico.IdUf.IsNullOrEmpty())
            {
                filtroUf = this.FiltroUfServico();
            }

            // A Versao that the extension reports as empty adds no version comparison.
            if (!this.Versao.IsNullOrEmpty())
            {
                filtroVersao = this.FiltroVersao();
            }

            // The joining condition is added only when both parts exist. With just one part, the
            // result is that triple alone; with none, it is empty.
            if (filtroUf.Count > 0 && filtroVersao.Count > 0)
            {
                // Appending to the UF list places the && between the two triples, giving seven
                // expressions: UF field, operator, value, &&, version field, operator, value.
                filtroUf.Add(new EntitySearchExpression("Condition", "&&"));
            }

           
            // Union keeps the UF list's order and then the version list's, but it also drops any
            // element the default equality comparer considers a duplicate.
            unionFiltros = filtroUf.Union(filtroVersao).ToList();
            
            // The combined expressions are copied into the search object in that order.
            foreach (var item in unionFiltros)
            {
                eSearch.Expressions.Add(item);
            }

            // The result holds zero, three or seven expressions, depending on which source values
            // were present.
            return eSearch;
        }
        #endregion


        #endregion

        #region Triggers

        /// <summary>
        /// Método executado após uma inserção de dados pelo Framework de Controle
        /// </summary>
        public void OnAfterAdd()
        {
            // Takes the first four bytes of a new GUID as an int, and the & with int.MaxValue
            // clears the sign bit. For example, 0xFFFFFFFB (which is -5) becomes 2147483643, so
            // the key ranges from 0 through int.MaxValue.
            this.IdServicoDetalhe = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Método executado antes da exclusão de dados pelo Framework de Controle
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region Business Controls
        /// <summary>
        /// Controle de contexto de negócio ao qual esta instância pertence
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so callers get no business context from this entity.
                return null;
            }
        }
        #endregion

        #region VisualStateRules

        /// <summary>
        /// StateRule do field DescrServicoTipo
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescrServicoTipoStateRule
        {
            get
            {
                return _DescrServicoTipoStateRule;
            }

            set
            {
                // Reference comparison: assigning the same rule instance again raises nothing, and
                // assigning null over a set rule stores null and notifies.
                if (_DescrServicoTipoStateRule != value)
                {
                    _DescrServicoTipoStateRule = value;
                    RaisePropertyChanged("DescrServicoTipoStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field IdServico
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdServicoStateRule
        {
            get
            {
                return _IdServicoStateRule;
            }

            set
            {
                if (_IdServicoStateRule != value)
                {
                    _IdServicoStateRule = value;
                    RaisePropertyChanged("IdServicoStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field IdServicoDetalhe
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdServicoDetalheStateRule
        {
            get
            {
                return _IdServicoDetalheStateRule;
            }

            set
            {
                if (_IdServicoDetalheStateRule != value)
                {
                    _IdServicoDetalheStateRule = value;
                    RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field IdServicoTipo
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdServicoTipoStateRule
        {
            get
            {
                return _IdServicoTipoStateRule;
            }

            set
            {
                if (_IdServicoTipoStateRule != value)
                {
                    _IdServicoTipoStateRule = value;
                    RaisePropertyChanged("IdServicoTipoStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field IdUfConsulta
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdUfConsultaStateRule
        {
            get
            {
                return _IdUfConsultaStateRule;
            }

            set
            {
                if (_IdUfConsultaStateRule != value)
                {
                    _IdUfConsultaStateRule = value;
                    RaisePropertyChanged("IdUfConsultaStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field IdUrlConsulta
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdUrlConsultaStateRule
        {
            get
            {
                return _IdUrlConsultaStateRule;
            }

            set
            {
                if (_IdUrlConsultaStateRule != value)
                {
                    _IdUrlConsultaStateRule = value;
                    RaisePropertyChanged("IdUrlConsultaStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field Inativo
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }

            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field LxGrupoServico
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LxGrupoServicoStateRule
        {
            get
            {
                return _LxGrupoServicoStateRule;
            }

            set
            {
                if (_LxGrupoServicoStateRule != value)
                {
                    _LxGrupoServicoStateRule = value;
                    RaisePropertyChanged("LxGrupoServicoStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field UrlComplementar
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UrlComplementarStateRule
        {
            get
            {
                return _UrlComplementarStateRule;
            }

            set
            {
                if (_UrlComplementarStateRule != value)
                {
                    _UrlComplementarStateRule = value;
                    RaisePropertyChanged("UrlComplementarStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field UrlConsulta
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UrlConsultaStateRule
        {
            get
            {
                return _UrlConsultaStateRule;
            }

            set
            {
                if (_UrlConsultaStateRule != value)
                {
                    _UrlConsultaStateRule = value;
                    RaisePropertyChanged("UrlConsultaStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field UrlConsultaHomologacao
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UrlConsultaHomologacaoStateRule
        {
            get
            {
                return _UrlConsultaHomologacaoStateRule;
            }

            set
            {
                if (_UrlConsultaHomologacaoStateRule != value)
                {
                    _UrlConsultaHomologacaoStateRule = value;
                    RaisePropertyChanged("UrlConsultaHomologacaoStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field Versao
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VersaoStateRule
        {
            get
            {
                return _VersaoStateRule;
            }

            set
            {
                // These rule setters raise only the plain property-changed notification, with no
                // validation, because the rules are view state and not data members.
                if (_VersaoStateRule != value)
                {
                    _VersaoStateRule = value;
                    RaisePropertyChanged("VersaoStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field VersaoConsulta
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VersaoConsultaStateRule
        {
            get
            {
                return _VersaoConsultaStateRule;
            }

            set
            {
                if (_VersaoConsultaStateRule != value)
                {
                    _VersaoConsultaStateRule = value;
                    RaisePropertyChanged("VersaoConsultaStateRule");
                }
            }
        }

        /// <summary>
        /// StateRule do field VersaoSchema
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VersaoSchemaStateRule
        {
            get
            {
                return _VersaoSchemaStateRule;
            }

            set
            {
                if (_VersaoSchemaStateRule != value)
                {
                    // Like the other rules, this one stores whatever instance it is given, with no
                    // copy or check.
                    _VersaoSchemaStateRule = value;
                    RaisePropertyChanged("VersaoSchemaStateRule");
                }
            }
        }

        #endregion

    }

    #endregion
}
