using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using EDM = Beltaro.POS9502.EDM;

namespace Beltaro.POS9502.BO.LjEtlVersaoLoja
{
    /// <summary>
    /// A versão do ETL de uma loja (tabela LJ_ETL_VERSAO_LOJA do modelo POS9502), como o serviço a projeta e grava.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlVersaoLoja];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_VERSAO_LOJA];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjEtlVersaoLoja")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_ETL_VERSAO_LOJA.ID_VERSAO_LOJA", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [Serializable()]
    public class LjEtlVersaoLoja : Entity
    {
        private Int32 _IdVersaoLoja;
        private String _Versao;
        private String _CodigoFilial;
        private String _Filial;
        private Nullable<Boolean> _Inativo;
        private Nullable<DateTime> _DataHoraComunicacao;
        private String _Versaobuild;
        private String _UrlCommunicator;

        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_VERSAO_LOJA.ID_VERSAO_LOJA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_VERSAO_LOJA.ID_VERSAO_LOJA")]
        [Display(Name = "IdVersaoLoja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "IdVersaoLoja", EmitDefaultValue = true, IsRequired = true)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        public Int32 IdVersaoLoja
        {
            get { return _IdVersaoLoja; }
            set
            {
                if (_IdVersaoLoja != value)
                {
                    ValidateProperty("IdVersaoLoja", value);
                    RaiseDataMemberChanging("IdVersaoLoja");
                    _IdVersaoLoja = value;
                    RaiseDataMemberChanged("IdVersaoLoja");
                }
            }
        }

        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_VERSAO_LOJA.VERSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_VERSAO_LOJA.VERSAO")]
        [Display(Name = "Versao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "Versao", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        public String Versao
        {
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

        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_VERSAO_LOJA.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_VERSAO_LOJA.CODIGO_FILIAL")]
        [Display(Name = "CodigoFilial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true, IsRequired = true)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        public String CodigoFilial
        {
            get { return _CodigoFilial; }
            set
            {
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_VERSAO_LOJA.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_VERSAO_LOJA.FILIAL")]
        [Display(Name = "Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "Filial", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        public String Filial
        {
            get { return _Filial; }
            set
            {
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_VERSAO_LOJA.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_VERSAO_LOJA.INATIVO")]
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        public Nullable<Boolean> Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_VERSAO_LOJA.DATA_HORA_COMUNICACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_VERSAO_LOJA.DATA_HORA_COMUNICACAO")]
        [Display(Name = "DataHoraComunicacao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "DataHoraComunicacao", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        public Nullable<DateTime> DataHoraComunicacao
        {
            get { return _DataHoraComunicacao; }
            set
            {
                if (_DataHoraComunicacao != value)
                {
                    ValidateProperty("DataHoraComunicacao", value);
                    RaiseDataMemberChanging("DataHoraComunicacao");
                    _DataHoraComunicacao = value;
                    RaiseDataMemberChanged("DataHoraComunicacao");
                }
            }
        }

        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_VERSAO_LOJA.VERSAOBUILD]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_VERSAO_LOJA.VERSAOBUILD")]
        [Display(Name = "Versaobuild", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "Versaobuild", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        public String Versaobuild
        {
            get { return _Versaobuild; }
            set
            {
                if (_Versaobuild != value)
                {
                    ValidateProperty("Versaobuild", value);
                    RaiseDataMemberChanging("Versaobuild");
                    _Versaobuild = value;
                    RaiseDataMemberChanged("Versaobuild");
                }
            }
        }

        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_VERSAO_LOJA.URL_COMMUNICATOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_VERSAO_LOJA.URL_COMMUNICATOR")]
        [Display(Name = "UrlCommunicator", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "UrlCommunicator", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        public String UrlCommunicator
        {
            get { return _UrlCommunicator; }
            set
            {
                if (_UrlCommunicator != value)
                {
                    ValidateProperty("UrlCommunicator", value);
                    RaiseDataMemberChanging("UrlCommunicator");
                    _UrlCommunicator = value;
                    RaiseDataMemberChanged("UrlCommunicator");
                }
            }
        }

        /// <summary>
        /// Builds the mapping from the entity's properties to the columns of LJ_ETL_VERSAO_LOJA; ID_VERSAO_LOJA is the key.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaData = base.CreateMetaDataMaps();
            var primaryMetaData = (from e in metaData
                                   where e.QualifiedEntitySetName == "POS9502.LJ_ETL_VERSAO_LOJA"
                                   select e).FirstOrDefault();
            if (primaryMetaData == null)
            {
                primaryMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(EDM.LJ_ETL_VERSAO_LOJA), QualifiedEntitySetName = "POS9502.LJ_ETL_VERSAO_LOJA" };
                metaData.Add(primaryMetaData);
            }

            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdVersaoLoja", Target = "ID_VERSAO_LOJA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_VERSAO_LOJA", RelationPropertyName = "LJ_ETL_VERSAO_LOJA" });
            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Versao", Target = "VERSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_VERSAO_LOJA", RelationPropertyName = "LJ_ETL_VERSAO_LOJA" });
            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_VERSAO_LOJA", RelationPropertyName = "LJ_ETL_VERSAO_LOJA" });
            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_VERSAO_LOJA", RelationPropertyName = "LJ_ETL_VERSAO_LOJA" });
            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_VERSAO_LOJA", RelationPropertyName = "LJ_ETL_VERSAO_LOJA" });
            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraComunicacao", Target = "DATA_HORA_COMUNICACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_VERSAO_LOJA", RelationPropertyName = "LJ_ETL_VERSAO_LOJA" });
            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Versaobuild", Target = "VERSAOBUILD", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_VERSAO_LOJA", RelationPropertyName = "LJ_ETL_VERSAO_LOJA" });
            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UrlCommunicator", Target = "URL_COMMUNICATOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_VERSAO_LOJA", RelationPropertyName = "LJ_ETL_VERSAO_LOJA" });

            return metaData;
        }

        public void OnAfterAdd()
        {

        }

        public void OnBeforeDelete()
        {

        }

        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
    }
}
