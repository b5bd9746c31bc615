/*
 * Defines MidUrlSolucao, a data entity that links a solution row (IdSolucao) to a URL row (IdUrl)
 * and keeps an order value and its own key; it also carries several read-through fields whose
 * mapping keys reach into MID_URL. Every scalar property stores a private backing field, and its
 * setter runs the same sequence on a real change: validate, announce the change, write the field,
 * announce the change is done. CreateMetaDataMaps tells the data layer which properties go to
 * which columns. OnAfterAdd gives a new row a random positive key, and OnTransactedContextChanges
 * passes saved changes to a shared logging helper. MidSolucaoDSServiceProvider wraps one domain
 * service instance and hands it out to callers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Data.Metadata.Edm;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Dynamic;
using Beltaro.MID6601.BO.Classes;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;
using System.Transactions;
using Beltaro.Resources.Localization;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
// Modelo Temporário
namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    /// <summary>
    /// The attributes mark the class as a publication view keyed on MID_URL_SOLUCAO.ID_URL_SOLUCAO
    /// with IsUpdatable set to false. SubQueryInfo ties each row to its parent MID_SOLUCAO through
    /// ID_SOLUCAO, and LoadDetailsOnDemand is set to true.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "MidUrlSolucao")][BeltaroPublicationView(PrimaryKeys = "MID_URL_SOLUCAO.ID_URL_SOLUCAO", EdmName = "Beltaro.MID6601.EDM.MID6601", IsUpdatable = false)]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[URLs da Solução];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MID_URL_SOLUCAO as #Alias#  where #Alias#.MID_SOLUCAO.ID_SOLUCAO == #ParentAlias#.ID_SOLUCAO];EdmEntityName[MID_URL_SOLUCAO];EdmParentEntityName[MID_SOLUCAO];IsIQueryable[true]")]
    public class MidUrlSolucao : global::Beltaro.Data.Entity
    {

        #region Simple Scalar Properties
        /// <summary>
        /// A byte, so the value can only be 0 to 255, which matches Precision[3:0]. Its EdmKey
        /// points at MID_SOLUCAO.ID_SOLUCAO, and the MidSolucao association below joins on this
        /// property.
        /// </summary>
        private byte _IdSolucao;


        /// <summary>
        /// The property is required both in the data contract (IsRequired) and through
        /// BeltaroRequired. RoundtripOriginal sends the original value back with updates.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSolucao")]        [XmlAttribute]        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_URL_SOLUCAO.MID_SOLUCAO.ID_SOLUCAO")]
        [Editable(true), Display(Name = "Id Solucao",Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPointAttribute("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_SOLUCAO.MID_SOLUCAO.ID_SOLUCAO]")]
        public byte IdSolucao
        {
            get { return _IdSolucao; }
            set
            {
                // The equality guard means that assigning the current value again runs no
                // validation and raises no events.
                if(_IdSolucao != value)
                {
                    // ValidateProperty runs before any notification or write, so a validation that
                    // throws leaves the old value and raises no events.
                    ValidateProperty("IdSolucao", value);
                    RaiseDataMemberChanging("IdSolucao");
                    _IdSolucao = value;
                    RaiseDataMemberChanged("IdSolucao");
                }
            }
        }

        /// <summary>
        /// A short key that refers to MID_URL.ID_URL. LookUpInfo attaches it to the LookUpMidUrl
        /// lookup, which is why the control type is LookUpTextBox.
        /// </summary>
        private short _IdUrl;


        [DataMember(IsRequired = true, Name = "IdUrl")]        [XmlAttribute]        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdUrl#true#::LookUpMidUrl##false#false#MID_URL#MID_URL#Beltaro.MID6601.BO.MidSolucaoDS#IQueryable", EdmKey = "MID_URL_SOLUCAO.MID_URL.ID_URL")]
        [Editable(true), Display(Name = "Id URL",Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_SOLUCAO.MID_URL.ID_URL]")]
        public short IdUrl
        {
            get { return _IdUrl; }
            set
            {
                // Value comparison on short, so only a different number starts the validate/notify
                // sequence.
                if(_IdUrl != value)
                {
                    ValidateProperty("IdUrl", value);
                    RaiseDataMemberChanging("IdUrl");
                    _IdUrl = value;
                    RaiseDataMemberChanged("IdUrl");
                }
            }
        }

        /// <summary>
        /// This is the entity key ([Key]). IsAutomaticSequency[true] in its functional point
        /// metadata agrees with OnAfterAdd, which fills it in for new rows.
        /// </summary>
        private short _IdUrlSolucao;


        [DataMember(IsRequired = true, Name = "IdUrlSolucao")]        [XmlAttribute]        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_URL_SOLUCAO.ID_URL_SOLUCAO")]
        [Key, Editable(true), Display(Name = "Id URL Solucao",Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_SOLUCAO.ID_URL_SOLUCAO]")]
        public short IdUrlSolucao
        {
            get { return _IdUrlSolucao; }
            set
            {
                if(_IdUrlSolucao != value)
                {
                    ValidateProperty("IdUrlSolucao", value);
                    RaiseDataMemberChanging("IdUrlSolucao");
                    _IdUrlSolucao = value;
                    RaiseDataMemberChanged("IdUrlSolucao");
                }
            }
        }

        /// <summary>
        /// A nullable flag. Its EdmKey goes through MID_URL (MID_URL.INDICA_PDE), so the value
        /// belongs to the linked URL row. The functional point metadata marks it IsEditable[false]
        /// even though [Editable(true)] is also present.
        /// </summary>
        private Nullable<bool> _IndicaPde;


        /// <summary>
        /// Property name - IndicaPde
        /// </summary>
        [DataMember(Name = "IndicaPde")]
[XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Boolean>#IndicaPde#false#::LookUpMidUrl##false#false#MID_URL#MID_URL#Beltaro.MID6601.BO.MidSolucaoDS#IQueryable", EdmKey = "MID_URL_SOLUCAO.MID_URL.INDICA_PDE")]
        [Editable(true), Display(Name = "Indica Pde", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
        
        [FunctionalPointAttribute("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_SOLUCAO.MID_URL.INDICA_PDE]")]
        public Nullable<bool> IndicaPde
        {
            get { return _IndicaPde; }
            set
            {
                // Lifted comparison on bool?: null against null counts as equal, but null against
                // false counts as different. So a move from null to false does raise the change
                // events.
                if(_IndicaPde != value)
                {
                    ValidateProperty("IndicaPde", value);
                    RaiseDataMemberChanging("IndicaPde");
                    _IndicaPde = value;
                    RaiseDataMemberChanged("IndicaPde");
                }
            }
        }

        /// <summary>
        /// A byte, so the order value is limited to 0 to 255. It is the only scalar field apart
        /// from the keys that maps to a column of MID_URL_SOLUCAO itself.
        /// </summary>
        private byte _Ordem;


        [DataMember(IsRequired = true, Name = "Ordem")]        [XmlAttribute]        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_URL_SOLUCAO.ORDEM")]
        [Editable(true), Display(Name = "Ordem",Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPointAttribute("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_SOLUCAO.ORDEM]")]
        public byte Ordem
        {
            get { return _Ordem; }
            set
            {
                if(_Ordem != value)
                {
                    ValidateProperty("Ordem", value);
                    RaiseDataMemberChanging("Ordem");
                    _Ordem = value;
                    RaiseDataMemberChanged("Ordem");
                }
            }
        }

        /// <summary>
        /// Like IndicaPde, this nullable flag is read through MID_URL (SERVIDOR_ATUAL) and is
        /// marked IsEditable[false] in the functional point metadata.
        /// </summary>
        private Nullable<bool> _ServidorAtual;


        /// <summary>
        /// Property name - ServidorAtual
        /// </summary>
        [DataMember(Name = "ServidorAtual")]
[XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Boolean>#ServidorAtual#false#::LookUpMidUrl##false#false#MID_URL#MID_URL#Beltaro.MID6601.BO.MidSolucaoDS#IQueryable", EdmKey = "MID_URL_SOLUCAO.MID_URL.SERVIDOR_ATUAL")]
        [Editable(true), Display(Name = "Servidor Atual", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
        
        [FunctionalPointAttribute("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_SOLUCAO.MID_URL.SERVIDOR_ATUAL]")]
        public Nullable<bool> ServidorAtual
        {
            get { return _ServidorAtual; }
            set
            {
                if(_ServidorAtual != value)
                {
                    ValidateProperty("ServidorAtual", value);
                    RaiseDataMemberChanging("ServidorAtual");
                    _ServidorAtual = value;
                    RaiseDataMemberChanged("ServidorAtual");
                }
            }
        }

        /// <summary>
        /// A nullable int read through MID_URL.TIPO_PROCESSAMENTO_URL. Precision[12:0] here is
        /// metadata only; the int type sets the real range.
        /// </summary>
        private Nullable<int> _TipoProcessamentoUrl;


        /// <summary>
        /// Property name - TipoProcessamentoUrl
        /// </summary>
        [DataMember(Name = "TipoProcessamentoUrl")]
[XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int32>#TipoProcessamentoUrl#false#::LookUpMidUrl##false#false#MID_URL#MID_URL#Beltaro.MID6601.BO.MidSolucaoDS#IQueryable", EdmKey = "MID_URL_SOLUCAO.MID_URL.TIPO_PROCESSAMENTO_URL")]
        [Editable(true), Display(Name = "Tipo Processamento URL", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
        
        [FunctionalPointAttribute("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_SOLUCAO.MID_URL.TIPO_PROCESSAMENTO_URL]")]
        public Nullable<int> TipoProcessamentoUrl
        {
            get { return _TipoProcessamentoUrl; }
            set
            {
                // With int?, null and 0 are different values, so clearing a 0 to null raises the
                // change events.
                if(_TipoProcessamentoUrl != value)
                {
                    ValidateProperty("TipoProcessamentoUrl", value);
                    RaiseDataMemberChanging("TipoProcessamentoUrl");
                    _TipoProcessamentoUrl = value;
                    RaiseDataMemberChanged("TipoProcessamentoUrl");
                }
            }
        }

        /// <summary>
        /// A nullable int read through MID_URL.TIPO_SERVIDOR. It uses the same non-editable lookup
        /// metadata as the other MID_URL fields.
        /// </summary>
        private Nullable<int> _TipoServidor;


        /// <summary>
        /// Property name - TipoServidor
        /// </summary>
        [DataMember(Name = "TipoServidor")]
[XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int32>#TipoServidor#false#::LookUpMidUrl##false#false#MID_URL#MID_URL#Beltaro.MID6601.BO.MidSolucaoDS#IQueryable", EdmKey = "MID_URL_SOLUCAO.MID_URL.TIPO_SERVIDOR")]
        [Editable(true), Display(Name = "Tipo Servidor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
        
        [FunctionalPointAttribute("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_SOLUCAO.MID_URL.TIPO_SERVIDOR]")]
        public Nullable<int> TipoServidor
        {
            get { return _TipoServidor; }
            set
            {
                if(_TipoServidor != value)
                {
                    ValidateProperty("TipoServidor", value);
                    RaiseDataMemberChanging("TipoServidor");
                    _TipoServidor = value;
                    RaiseDataMemberChanged("TipoServidor");
                }
            }
        }

        /// <summary>
        /// The text of the linked URL, taken from MID_URL.URL. It is limited to 100 characters by
        /// BeltaroStringLength and marked required, though its functional point metadata says
        /// IsEditable[false].
        /// </summary>
        private string _Url;


        [DataMember(IsRequired = true, Name = "Url")]        [XmlAttribute]        
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Url#true#::LookUpMidUrl##false#false#MID_URL#MID_URL#Beltaro.MID6601.BO.MidSolucaoDS#IQueryable", EdmKey = "MID_URL_SOLUCAO.MID_URL.URL")]
        [Editable(true), Display(Name = "URL",Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(100)]
        [FunctionalPointAttribute("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL_SOLUCAO.MID_URL.URL]")]
        public string Url
        {
            get { return _Url; }
            set
            {
                // The string != operator compares contents by ordinal value, so assigning an equal
                // string held in a different instance does nothing. A change between null and
                // empty does count as a change.
                if(_Url != value)
                {
                    ValidateProperty("Url", value);
                    RaiseDataMemberChanging("Url");
                    _Url = value;
                    RaiseDataMemberChanged("Url");
                }
            }
        }

        #endregion

        #region Navigation Properties


        /// <summary>
        /// Reference to the parent solution, joined on IdSolucao in both entities through the
        /// FK_MidSolucao_MidUrlSolucao association.
        /// </summary>
        private MidSolucao _MidSolucao;


        /// <summary>
        /// Property name - MidSolucao
        /// </summary>
        [DataMember(Name = "MidSolucao")]
[XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [XmlIgnore]
        [Association("FK_MidSolucao_MidUrlSolucao", "IdSolucao", "IdSolucao", IsForeignKey = true)]
        
        
        public MidSolucao MidSolucao
        {
            get { return _MidSolucao; }
            set
            {
                // Reference comparison.
                if(_MidSolucao != value)
                {
                    // Unlike the scalar setters, this path skips ValidateProperty and the
                    // DataMember changing/changed pair and raises only RaisePropertyChanged.
                    _MidSolucao = value;
                    RaisePropertyChanged("MidSolucao");
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts from the maps built by the base class, finds or creates the entry for
        /// MID6601.MID_URL_SOLUCAO, and adds column maps for the four properties that belong to
        /// this table or its keys. The fields read through MID_URL get no map here.
        /// </summary>
        public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<global::Beltaro.Data.EdmEntityMetaData> retorno = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when the base list has no entry for this entity set, and
            // that null sends control into the create branch.
            var MidUrlSolucaoEdmMetaData = retorno.Where(e => e.QualifiedEntitySetName == "MID6601.MID_URL_SOLUCAO").FirstOrDefault();
            if (MidUrlSolucaoEdmMetaData == null)
            {
                // The new entry is tied to the EDM type MID_URL_SOLUCAO and added to the list, so
                // the additions below always have an entry to go into.
                MidUrlSolucaoEdmMetaData = new Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.MID6601.EDM.MID_URL_SOLUCAO),
                    QualifiedEntitySetName = "MID6601.MID_URL_SOLUCAO"
                };
                retorno.Add(MidUrlSolucaoEdmMetaData);
            } //if (MidUrlSolucaoEdmMetaData == null)
            // Each map is appended without checking whether one with the same Source is already
            // there. Ordem maps to ORDEM in this table; IdUrl is a foreign key into MID_URL;
            // IdUrlSolucao is the key; IdSolucao is a foreign key into MID_SOLUCAO.
            MidUrlSolucaoEdmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { Source = "Ordem", Target = "ORDEM", IsKey = false, IsFK  = false, QualifiedEntitySetName = "MID6601.MID_URL_SOLUCAO", RelationPropertyName = "MID_URL_SOLUCAO"});
            MidUrlSolucaoEdmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { Source = "IdUrl", Target = "ID_URL", TargetKeyName = "", IsKey = false, IsFK  = true, QualifiedEntitySetName = "MID6601.MID_URL", RelationPropertyName = "MID_URL"});
            MidUrlSolucaoEdmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { Source = "IdUrlSolucao", Target = "ID_URL_SOLUCAO", TargetKeyName = "", IsKey = true, IsFK  = false, QualifiedEntitySetName = "MID6601.MID_URL_SOLUCAO", RelationPropertyName = "MID_URL_SOLUCAO"});
            MidUrlSolucaoEdmMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { Source = "IdSolucao", Target = "ID_SOLUCAO", TargetKeyName = "", IsKey = false, IsFK  = true, QualifiedEntitySetName = "MID6601.MID_SOLUCAO", RelationPropertyName = "MID_SOLUCAO"});
            // The same list object that came from the base class is returned, now including this
            // entity's entry and maps.
            return retorno;
        }
        /// <Summary>
        /// Método OnTransactedContextChanges
        /// </Summary>
        /// <Param name="context"></Param>
        /// <Param name="entities"></Param>
        public static void OnTransactedContextChanges(MidSolucaoDSDomainService context, ChangeSetEntry[] entities)
        {
            global::Beltaro.MID6601.BO.Classes.Util.SalvaLogModificacoesGeneric<MidSolucaoDSDomainService, MidUrlSolucao>(context, entities, "Modificação em Cadastro de Solução URL", "IdUrlSolucao");
        }
        public void OnAfterAdd()
        {
            // Reads the first two bytes of a new Guid as an Int16 and masks off the sign bit, so
            // the key falls between 0 and 32767. The & promotes the value to int, which is why the
            // (short) cast is needed. For example, on a little-endian machine the bytes 0x34 0xA2
            // give 0xA234 (-24012), and 0xA234 & 0x7FFF gives 0x2234, which is 8756.
            IdUrlSolucao = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }
        public void OnBeforeDelete()
        {
        }

        #region ObjectConstructor

        /// <Summary>
        /// Construtor de MidUrlSolucao
        /// </Summary>
        public MidUrlSolucao()
        {
        }
        #endregion


        #region Editable

        /// <summary>
        /// Kept out of both data contract and XML serialization. The getter returns null in every
        /// case.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }

        /// <summary>
        /// Each scalar property has a matching VisualStateRule field. These fields are marked
        /// IgnoreDataMember and XmlIgnore, so they stay on the local instance and are never
        /// serialized.
        /// </summary>
        private VisualStateRule _IdSolucaoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdSolucaoStateRule
        {
            get { return _IdSolucaoStateRule; }
            set
            {
                // Like the navigation setter, these setters skip validation and the
                // changing/changed pair and raise only RaisePropertyChanged when the value differs
                // under !=.
                if (_IdSolucaoStateRule != value)
                {
                    _IdSolucaoStateRule = value;
                    RaisePropertyChanged("IdSolucaoStateRule");
                }
            }
        }

        private VisualStateRule _IdUrlStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdUrlStateRule
        {
            get { return _IdUrlStateRule; }
            set
            {
                if (_IdUrlStateRule != value)
                {
                    _IdUrlStateRule = value;
                    RaisePropertyChanged("IdUrlStateRule");
                }
            }
        }

        private VisualStateRule _IdUrlSolucaoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdUrlSolucaoStateRule
        {
            get { return _IdUrlSolucaoStateRule; }
            set
            {
                if (_IdUrlSolucaoStateRule != value)
                {
                    _IdUrlSolucaoStateRule = value;
                    RaisePropertyChanged("IdUrlSolucaoStateRule");
                }
            }
        }

        private VisualStateRule _IndicaPdeStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IndicaPdeStateRule
        {
            get { return _IndicaPdeStateRule; }
            set
            {
                if (_IndicaPdeStateRule != value)
                {
                    _IndicaPdeStateRule = value;
                    RaisePropertyChanged("IndicaPdeStateRule");
                }
            }
        }

        private VisualStateRule _OrdemStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule OrdemStateRule
        {
            get { return _OrdemStateRule; }
            set
            {
                if (_OrdemStateRule != value)
                {
                    _OrdemStateRule = value;
                    RaisePropertyChanged("OrdemStateRule");
                }
            }
        }

        private VisualStateRule _ServidorAtualStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ServidorAtualStateRule
        {
            get { return _ServidorAtualStateRule; }
            set
            {
                if (_ServidorAtualStateRule != value)
                {
                    _ServidorAtualStateRule = value;
                    RaisePropertyChanged("ServidorAtualStateRule");
                }
            }
        }

        private VisualStateRule _TipoProcessamentoUrlStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TipoProcessamentoUrlStateRule
        {
            get { return _TipoProcessamentoUrlStateRule; }
            set
            {
                if (_TipoProcessamentoUrlStateRule != value)
                {
                    _TipoProcessamentoUrlStateRule = value;
                    RaisePropertyChanged("TipoProcessamentoUrlStateRule");
                }
            }
        }

        private VisualStateRule _TipoServidorStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TipoServidorStateRule
        {
            get { return _TipoServidorStateRule; }
            set
            {
                if (_TipoServidorStateRule != value)
                {
                    _TipoServidorStateRule = value;
                    RaisePropertyChanged("TipoServidorStateRule");
                }
            }
        }

        private VisualStateRule _UrlStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UrlStateRule
        {
            get { return _UrlStateRule; }
            set
            {
                if (_UrlStateRule != value)
                {
                    _UrlStateRule = value;
                    RaisePropertyChanged("UrlStateRule");
                }
            }
        }
        #endregion

    }

    /// <summary>
    /// Gives code that asks an IServiceProvider for a service access to the domain service.
    /// </summary>
    public class MidSolucaoDSServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every call to GetService returns this
        /// same object.
        /// </summary>
        private MidSolucaoDSDomainService instance;
        public MidSolucaoDSServiceProvider(MidSolucaoDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // serviceType is ignored: the wrapped service, or null if null was passed to the
            // constructor, is returned for any type asked for.
            return instance;
        }
    }
}
