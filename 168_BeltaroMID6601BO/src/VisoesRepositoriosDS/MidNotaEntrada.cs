using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;


namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
#region Model Class
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA_ENTRADA:IdNota];SubQueryInfo[Select 1 From MID_NOTA_ENTRADA as #Alias#  where #Alias#.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_ENTRADA];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="MID_NOTA_ENTRADA.ID_NOTA", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
#if (!SILVERLIGHT)
	[DataContract(Name = "MidNotaEntrada", IsReference = false)]
#endif
    public class MidNotaEntrada: Beltaro.Data.Entity
    {
        #region Entity Metadata
        
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var res = base.CreateMetaDataMaps();
            var map = res.Where(e => e.QualifiedEntitySetName == @"MID6601.MID_NOTA_ENTRADA").FirstOrDefault();
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_ENTRADA), QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA" };
                res.Add(map);
            }
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfSerie", Target = "NF_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodStatus", Target = "COD_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfEmissao", Target = "NF_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescrStatus", Target = "DESCR_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DigestValue", Target = "DIGEST_VALUE", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdGpeconFk", Target = "ID_GPECON_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlRecebido", Target = "XML_RECEBIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusNota", Target = "LX_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfCnpjTerceiro", Target = "NF_CNPJ_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraRetorno", Target = "DATA_HORA_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfEmailTerceiro", Target = "NF_EMAIL_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraRecepcao", Target = "DATA_HORA_RECEPCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusHubfiscal", Target = "LX_STATUS_HUBFISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveAcessoRecebida", Target = "CHAVE_ACESSO_RECEBIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraAutorizacao", Target = "DATA_HORA_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocoloAutorizacao", Target = "PROTOCOLO_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraContingencia", Target = "DATA_HORA_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocoloCancelamento", Target = "PROTOCOLO_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "JustificativaContingencia", Target = "JUSTIFICATIVA_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastroDestinatarioFk", Target = "ID_CADASTRO_DESTINATARIO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MID_NOTA_ENTRADA" });
            return res;
        }
        
        #endregion
        
        #region Constructor
        
        public MidNotaEntrada() 
		{
        }
        
        #endregion
        
        #region Attributes
        
		private string _ChaveAcessoRecebida;
		private string _CodStatus;
		private DateTime? _DataHoraAutorizacao;
		private DateTime? _DataHoraCancelamento;
		private DateTime? _DataHoraContingencia;
		private DateTime? _DataHoraRecepcao;
		private DateTime? _DataHoraRetorno;
		private string _DescrStatus;
		private string _DigestValue;
		private int _IdCadastroDestinatarioFk;
		private int _IdGpeconFk;
		private int _IdNota;
		private string _JustificativaContingencia;
		private byte _LxStatusHubfiscal;
		private byte _LxStatusNota;
		private string _NfCnpjTerceiro;
		private string _NfEmailTerceiro;
		private DateTime _NfEmissao;
		private long? _NfNumero;
		private string _NfSerie;
		private string _ProtocoloAutorizacao;
		private string _ProtocoloCancelamento;
		private string _XmlRecebido;
		private int _TemporaryIdNota;
		private MidNota _MidNota;

        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.CHAVE_ACESSO_RECEBIDA")]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.CHAVE_ACESSO_RECEBIDA]")]
            [BeltaroStringLength(100)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Chave Acesso Recebida", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMemberAttribute(Name = "ChaveAcessoRecebida", EmitDefaultValue = true)][RoundtripOriginal]
        public string ChaveAcessoRecebida
        {
            get { return _ChaveAcessoRecebida; }
            set
            {
                if (_ChaveAcessoRecebida != value)
                {
                    ValidateProperty("ChaveAcessoRecebida", value);
                    RaiseDataMemberChanging("ChaveAcessoRecebida");
                    _ChaveAcessoRecebida = value;
                    RaiseDataMemberChanged("ChaveAcessoRecebida");
                }
            }
        }
        #endregion
        #region Orderly attributes
		[Editable(true)]
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.COD_STATUS")]
        [Display(Name = @"Cod Status", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [DataMemberAttribute(Name = "CodStatus", EmitDefaultValue = true)][RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.COD_STATUS]")]
        [BeltaroStringLength(10)]
        public string CodStatus
        {
            get { return _CodStatus; }
            set
            {
                if (_CodStatus != value)
                {
                    ValidateProperty("CodStatus", value);
                    RaiseDataMemberChanging("CodStatus");
                    _CodStatus = value;
                    RaiseDataMemberChanged("CodStatus");
                }
            }
        }
        #endregion
        #region Orderly attributes
		[Editable(true)]
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.DATA_HORA_AUTORIZACAO")]
        [XmlAttribute]
        [Display(Name = @"Data Hora Autorizacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMemberAttribute(Name = "DataHoraAutorizacao", EmitDefaultValue = true)][RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.DATA_HORA_AUTORIZACAO]")]
        public DateTime? DataHoraAutorizacao
        {
            get { return _DataHoraAutorizacao; }
            set
            {
                if (_DataHoraAutorizacao != value)
                {
                    ValidateProperty("DataHoraAutorizacao", value);
                    RaiseDataMemberChanging("DataHoraAutorizacao");
                    _DataHoraAutorizacao = value;
                    RaiseDataMemberChanged("DataHoraAutorizacao");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.DATA_HORA_CANCELAMENTO")]
        [XmlAttribute]
        [Display(Name = @"Data Hora Cancelamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMemberAttribute(Name = "DataHoraCancelamento", EmitDefaultValue = true)][RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.DATA_HORA_CANCELAMENTO]")]
        [Editable(true)]
        public DateTime? DataHoraCancelamento
        {
            get { return _DataHoraCancelamento; }
            set
            {
                if (_DataHoraCancelamento != value)
                {
                    ValidateProperty("DataHoraCancelamento", value);
                    RaiseDataMemberChanging("DataHoraCancelamento");
                    _DataHoraCancelamento = value;
                    RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.DATA_HORA_CONTINGENCIA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Data Hora Contingencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMemberAttribute(Name = "DataHoraContingencia", EmitDefaultValue = true)][RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.DATA_HORA_CONTINGENCIA]")]
        public DateTime? DataHoraContingencia
        {
            get { return _DataHoraContingencia; }
            set
            {
                if (_DataHoraContingencia != value)
                {
                    ValidateProperty("DataHoraContingencia", value);
                    RaiseDataMemberChanging("DataHoraContingencia");
                    _DataHoraContingencia = value;
                    RaiseDataMemberChanged("DataHoraContingencia");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.DATA_HORA_RECEPCAO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Data Hora Recepcao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMemberAttribute(Name = "DataHoraRecepcao", EmitDefaultValue = true)][RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.DATA_HORA_RECEPCAO]")]
        public DateTime? DataHoraRecepcao
        {
            get { return _DataHoraRecepcao; }
            set
            {
                if (_DataHoraRecepcao != value)
                {
                    ValidateProperty("DataHoraRecepcao", value);
                    RaiseDataMemberChanging("DataHoraRecepcao");
                    _DataHoraRecepcao = value;
                    RaiseDataMemberChanged("DataHoraRecepcao");
                }
            }
        }
        #endregion
        #region Orderly attributes
		[Editable(true)]
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.DATA_HORA_RETORNO")]
        [XmlAttribute]
        [Display(Name = @"Data Hora Retorno", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMemberAttribute(Name = "DataHoraRetorno", EmitDefaultValue = true)][RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.DATA_HORA_RETORNO]")]
        public DateTime? DataHoraRetorno
        {
            get { return _DataHoraRetorno; }
            set
            {
                if (_DataHoraRetorno != value)
                {
                    ValidateProperty("DataHoraRetorno", value);
                    RaiseDataMemberChanging("DataHoraRetorno");
                    _DataHoraRetorno = value;
                    RaiseDataMemberChanged("DataHoraRetorno");
                }
            }
        }
        #endregion
        #region Orderly attributes
		[Editable(true)]
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.DESCR_STATUS")]
        [Display(Name = @"Descr Status", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [DataMemberAttribute(Name = "DescrStatus", EmitDefaultValue = true)][RoundtripOriginal]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.DESCR_STATUS]")]
        [BeltaroStringLength(250)]
        public string DescrStatus
        {
            get { return _DescrStatus; }
            set
            {
                if (_DescrStatus != value)
                {
                    ValidateProperty("DescrStatus", value);
                    RaiseDataMemberChanging("DescrStatus");
                    _DescrStatus = value;
                    RaiseDataMemberChanged("DescrStatus");
                }
            }
        }
        #endregion
        #region Orderly attributes
		[Editable(true)]
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.DIGEST_VALUE")]
        [XmlAttribute]
		[DataMemberAttribute(Name = "DigestValue", EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Digest Value", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[28:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.DIGEST_VALUE]")]
        [BeltaroStringLength(28)]
        public string DigestValue
        {
            get { return _DigestValue; }
            set
            {
                if (_DigestValue != value)
                {
                    ValidateProperty("DigestValue", value);
                    RaiseDataMemberChanging("DigestValue");
                    _DigestValue = value;
                    RaiseDataMemberChanged("DigestValue");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.ID_CADASTRO_DESTINATARIO_FK")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.ID_CADASTRO_DESTINATARIO_FK]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [XmlAttribute]
        [DataMemberAttribute(Name = "IdCadastroDestinatarioFk", IsRequired = true, EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Id Cadastro Destinatario Fk", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdCadastroDestinatarioFk
        {
            get { return _IdCadastroDestinatarioFk; }
            set
            {
                if (_IdCadastroDestinatarioFk != value)
                {
                    ValidateProperty("IdCadastroDestinatarioFk", value);
                    RaiseDataMemberChanging("IdCadastroDestinatarioFk");
                    _IdCadastroDestinatarioFk = value;
                    RaiseDataMemberChanged("IdCadastroDestinatarioFk");
                }
            }
        }
        #endregion
        #region Orderly attributes
		[Editable(true)]
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.ID_GPECON_FK")]
        [XmlAttribute]
		[DataMemberAttribute(Name = "IdGpeconFk", IsRequired = true, EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Id Gpecon Fk", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.ID_GPECON_FK]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int IdGpeconFk
        {
            get { return _IdGpeconFk; }
            set
            {
                if (_IdGpeconFk != value)
                {
                    ValidateProperty("IdGpeconFk", value);
                    RaiseDataMemberChanging("IdGpeconFk");
                    _IdGpeconFk = value;
                    RaiseDataMemberChanged("IdGpeconFk");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.ID_NOTA")]
        [XmlAttribute]
        [Editable(true)]
        [DataMemberAttribute(Name = "IdNota", IsRequired = true, EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Id Nota", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.ID_NOTA]")]
        public int IdNota
        {
            get { return _IdNota; }
            set
            {
                if (_IdNota != value)
                {
                    ValidateProperty("IdNota", value);
                    RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    RaiseDataMemberChanged("IdNota");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.JUSTIFICATIVA_CONTINGENCIA")]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.JUSTIFICATIVA_CONTINGENCIA]")]
            [BeltaroStringLength(100)]
        [DataMemberAttribute(Name = "JustificativaContingencia", EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Justificativa Contingencia", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string JustificativaContingencia
        {
            get { return _JustificativaContingencia; }
            set
            {
                if (_JustificativaContingencia != value)
                {
                    ValidateProperty("JustificativaContingencia", value);
                    RaiseDataMemberChanging("JustificativaContingencia");
                    _JustificativaContingencia = value;
                    RaiseDataMemberChanged("JustificativaContingencia");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.LX_STATUS_HUBFISCAL")]
        [XmlAttribute]
        [DataMemberAttribute(Name = "LxStatusHubfiscal", IsRequired = true, EmitDefaultValue = true)][RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.LX_STATUS_HUBFISCAL]")]
        [Editable(true)]
        [Display(Name = @"Lx Status Hubfiscal", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public byte LxStatusHubfiscal
        {
            get { return _LxStatusHubfiscal; }
            set
            {
                if (_LxStatusHubfiscal != value)
                {
                    ValidateProperty("LxStatusHubfiscal", value);
                    RaiseDataMemberChanging("LxStatusHubfiscal");
                    _LxStatusHubfiscal = value;
                    RaiseDataMemberChanged("LxStatusHubfiscal");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.LX_STATUS_NOTA")]
        [XmlAttribute]
        [Editable(true)]
		[DataMemberAttribute(Name = "LxStatusNota", IsRequired = true, EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Lx Status Nota", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.LX_STATUS_NOTA]")]
        public byte LxStatusNota
        {
            get { return _LxStatusNota; }
            set
            {
                if (_LxStatusNota != value)
                {
                    ValidateProperty("LxStatusNota", value);
                    RaiseDataMemberChanging("LxStatusNota");
                    _LxStatusNota = value;
                    RaiseDataMemberChanged("LxStatusNota");
                }
            }
        }
        #endregion
        #region Orderly attributes
		[Editable(true)]
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.NF_CNPJ_TERCEIRO")]
        [XmlAttribute]
		[DataMemberAttribute(Name = "NfCnpjTerceiro", IsRequired = true, EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Nf Cnpj Terceiro", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.NF_CNPJ_TERCEIRO]")]
        [BeltaroStringLength(14)]
        public string NfCnpjTerceiro
        {
            get { return _NfCnpjTerceiro; }
            set
            {
                if (_NfCnpjTerceiro != value)
                {
                    ValidateProperty("NfCnpjTerceiro", value);
                    RaiseDataMemberChanging("NfCnpjTerceiro");
                    _NfCnpjTerceiro = value;
                    RaiseDataMemberChanged("NfCnpjTerceiro");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.NF_EMAIL_TERCEIRO")]
        [XmlAttribute]
        [Editable(true)]
		[DataMemberAttribute(Name = "NfEmailTerceiro", EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Nf Email Terceiro", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(1000)]
        [FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.NF_EMAIL_TERCEIRO]")]
        public string NfEmailTerceiro
        {
            get { return _NfEmailTerceiro; }
            set
            {
                if (_NfEmailTerceiro != value)
                {
                    ValidateProperty("NfEmailTerceiro", value);
                    RaiseDataMemberChanging("NfEmailTerceiro");
                    _NfEmailTerceiro = value;
                    RaiseDataMemberChanged("NfEmailTerceiro");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.NF_EMISSAO")]
        [XmlAttribute]
        [DataMemberAttribute(Name = "NfEmissao", IsRequired = true, EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Nf Emissao", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.NF_EMISSAO]")]
        [Editable(true)]
        public DateTime NfEmissao
        {
            get { return _NfEmissao; }
            set
            {
                if (_NfEmissao != value)
                {
                    ValidateProperty("NfEmissao", value);
                    RaiseDataMemberChanging("NfEmissao");
                    _NfEmissao = value;
                    RaiseDataMemberChanged("NfEmissao");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.NF_NUMERO")]
        [XmlAttribute]
        [Editable(true)]
        [DataMemberAttribute(Name = "NfNumero", EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Nf Numero", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.NF_NUMERO]")]
        public long? NfNumero
        {
            get { return _NfNumero; }
            set
            {
                if (_NfNumero != value)
                {
                    ValidateProperty("NfNumero", value);
                    RaiseDataMemberChanging("NfNumero");
                    _NfNumero = value;
                    RaiseDataMemberChanged("NfNumero");
                }
            }
        }
        #endregion
        #region Orderly attributes
		[Editable(true)]
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.NF_SERIE")]
        [XmlAttribute]
        [DataMemberAttribute(Name = "NfSerie", IsRequired = true, EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Nf Serie", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.NF_SERIE]")]
        public string NfSerie
        {
            get { return _NfSerie; }
            set
            {
                if (_NfSerie != value)
                {
                    ValidateProperty("NfSerie", value);
                    RaiseDataMemberChanging("NfSerie");
                    _NfSerie = value;
                    RaiseDataMemberChanged("NfSerie");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.PROTOCOLO_AUTORIZACAO")]
        [XmlAttribute]
		[Editable(true)]
        [DataMemberAttribute(Name = "ProtocoloAutorizacao", EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Protocolo Autorizacao", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.PROTOCOLO_AUTORIZACAO]")]
        public string ProtocoloAutorizacao
        {
            get { return _ProtocoloAutorizacao; }
            set
            {
                if (_ProtocoloAutorizacao != value)
                {
                    ValidateProperty("ProtocoloAutorizacao", value);
                    RaiseDataMemberChanging("ProtocoloAutorizacao");
                    _ProtocoloAutorizacao = value;
                    RaiseDataMemberChanged("ProtocoloAutorizacao");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.PROTOCOLO_CANCELAMENTO")]
        [XmlAttribute]
		[Editable(true)]
        [DataMemberAttribute(Name = "ProtocoloCancelamento", EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Protocolo Cancelamento", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.PROTOCOLO_CANCELAMENTO]")]
        public string ProtocoloCancelamento
        {
            get { return _ProtocoloCancelamento; }
            set
            {
                if (_ProtocoloCancelamento != value)
                {
                    ValidateProperty("ProtocoloCancelamento", value);
                    RaiseDataMemberChanging("ProtocoloCancelamento");
                    _ProtocoloCancelamento = value;
                    RaiseDataMemberChanged("ProtocoloCancelamento");
                }
            }
        }
        #endregion
        #region Orderly attributes
            [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA.XML_RECEBIDO")]
        [XmlAttribute]
        [DataMemberAttribute(Name = "XmlRecebido", EmitDefaultValue = true)][RoundtripOriginal]
        [Display(Name = @"Xml Recebido", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA.XML_RECEBIDO]")]
        public string XmlRecebido
        {
            get { return _XmlRecebido; }
            set
            {
                if (_XmlRecebido != value)
                {
                    ValidateProperty("XmlRecebido", value);
                    RaiseDataMemberChanging("XmlRecebido");
                    _XmlRecebido = value;
                    RaiseDataMemberChanged("XmlRecebido");
                }
            }
        }
        #endregion
        /// <summary>
        /// Campo para armazenar a chave de forma temporária,
        /// caso a chave primária seja autoincrement no banco
        /// </summary>
        [Display(Name = @"Id Nota (Tmp)", Description = "Temporary Key", Order = 12, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute]
		[DataMemberAttribute(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true)]
        public int TemporaryIdNota
        {
            get 
            { 
                if(_TemporaryIdNota.IsNullOrEmpty())
                {
				    _TemporaryIdNota = _IdNota;
                }

                return _TemporaryIdNota; 
            }
            set
            {
                if (_TemporaryIdNota != value)
                {
                    _TemporaryIdNota = value;
                }
            }
        }
        #region Orderly attributes
        [Display(AutoGenerateField = false)]
        [Association("FK_MidNota_MidNotaEntrada", "IdNota", "IdNota", IsForeignKey = true)]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute(Name = "MidNota", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include()]
        public MidNota MidNota
        {
            get { return _MidNota; }
            set
            {
                if (_MidNota != value)
                {
                    _MidNota = value;
                    RaisePropertyChanged("MidNota");
                }
            }
        }
        #endregion
        
        #region Explicits Actions
        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
        #endregion
        
        #endregion

        #region Non Table members
        
        #region Business Control
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region Visual State Rules
        private VisualStateRule _ChaveAcessoRecebidaStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule ChaveAcessoRecebidaStateRule
        {
            get { return _ChaveAcessoRecebidaStateRule; }
            set 
            {
                if (_ChaveAcessoRecebidaStateRule != value)
                {
                    _ChaveAcessoRecebidaStateRule = value;
                    RaisePropertyChanged("ChaveAcessoRecebidaStateRule");
                }
            }
        }
		private VisualStateRule _CodStatusStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodStatusStateRule
        {
            get { return _CodStatusStateRule; }
            set 
            {
                if (_CodStatusStateRule != value)
                {
                    _CodStatusStateRule = value;
                    RaisePropertyChanged("CodStatusStateRule");
                }
            }
        }
		private VisualStateRule _DataHoraAutorizacaoStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataHoraAutorizacaoStateRule
        {
            get { return _DataHoraAutorizacaoStateRule; }
            set 
            {
                if (_DataHoraAutorizacaoStateRule != value)
                {
                    _DataHoraAutorizacaoStateRule = value;
                    RaisePropertyChanged("DataHoraAutorizacaoStateRule");
                }
            }
        }
		private VisualStateRule _DataHoraCancelamentoStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataHoraCancelamentoStateRule
        {
            get { return _DataHoraCancelamentoStateRule; }
            set 
            {
                if (_DataHoraCancelamentoStateRule != value)
                {
                    _DataHoraCancelamentoStateRule = value;
                    RaisePropertyChanged("DataHoraCancelamentoStateRule");
                }
            }
        }
		private VisualStateRule _DataHoraContingenciaStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataHoraContingenciaStateRule
        {
            get { return _DataHoraContingenciaStateRule; }
            set 
            {
                if (_DataHoraContingenciaStateRule != value)
                {
                    _DataHoraContingenciaStateRule = value;
                    RaisePropertyChanged("DataHoraContingenciaStateRule");
                }
            }
        }
		private VisualStateRule _DataHoraRecepcaoStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataHoraRecepcaoStateRule
        {
            get { return _DataHoraRecepcaoStateRule; }
            set 
            {
                if (_DataHoraRecepcaoStateRule != value)
                {
                    _DataHoraRecepcaoStateRule = value;
                    RaisePropertyChanged("DataHoraRecepcaoStateRule");
                }
            }
        }
		private VisualStateRule _DataHoraRetornoStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataHoraRetornoStateRule
        {
            get { return _DataHoraRetornoStateRule; }
            set 
            {
                if (_DataHoraRetornoStateRule != value)
                {
                    _DataHoraRetornoStateRule = value;
                    RaisePropertyChanged("DataHoraRetornoStateRule");
                }
            }
        }
		private VisualStateRule _DescrStatusStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DescrStatusStateRule
        {
            get { return _DescrStatusStateRule; }
            set 
            {
                if (_DescrStatusStateRule != value)
                {
                    _DescrStatusStateRule = value;
                    RaisePropertyChanged("DescrStatusStateRule");
                }
            }
        }
		private VisualStateRule _DigestValueStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DigestValueStateRule
        {
            get { return _DigestValueStateRule; }
            set 
            {
                if (_DigestValueStateRule != value)
                {
                    _DigestValueStateRule = value;
                    RaisePropertyChanged("DigestValueStateRule");
                }
            }
        }
		private VisualStateRule _IdCadastroDestinatarioFkStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdCadastroDestinatarioFkStateRule
        {
            get { return _IdCadastroDestinatarioFkStateRule; }
            set 
            {
                if (_IdCadastroDestinatarioFkStateRule != value)
                {
                    _IdCadastroDestinatarioFkStateRule = value;
                    RaisePropertyChanged("IdCadastroDestinatarioFkStateRule");
                }
            }
        }
		private VisualStateRule _IdGpeconFkStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdGpeconFkStateRule
        {
            get { return _IdGpeconFkStateRule; }
            set 
            {
                if (_IdGpeconFkStateRule != value)
                {
                    _IdGpeconFkStateRule = value;
                    RaisePropertyChanged("IdGpeconFkStateRule");
                }
            }
        }
		private VisualStateRule _IdNotaStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdNotaStateRule
        {
            get { return _IdNotaStateRule; }
            set 
            {
                if (_IdNotaStateRule != value)
                {
                    _IdNotaStateRule = value;
                    RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
		private VisualStateRule _JustificativaContingenciaStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule JustificativaContingenciaStateRule
        {
            get { return _JustificativaContingenciaStateRule; }
            set 
            {
                if (_JustificativaContingenciaStateRule != value)
                {
                    _JustificativaContingenciaStateRule = value;
                    RaisePropertyChanged("JustificativaContingenciaStateRule");
                }
            }
        }
		private VisualStateRule _LxStatusHubfiscalStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule LxStatusHubfiscalStateRule
        {
            get { return _LxStatusHubfiscalStateRule; }
            set 
            {
                if (_LxStatusHubfiscalStateRule != value)
                {
                    _LxStatusHubfiscalStateRule = value;
                    RaisePropertyChanged("LxStatusHubfiscalStateRule");
                }
            }
        }
		private VisualStateRule _LxStatusNotaStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule LxStatusNotaStateRule
        {
            get { return _LxStatusNotaStateRule; }
            set 
            {
                if (_LxStatusNotaStateRule != value)
                {
                    _LxStatusNotaStateRule = value;
                    RaisePropertyChanged("LxStatusNotaStateRule");
                }
            }
        }
		private VisualStateRule _NfCnpjTerceiroStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NfCnpjTerceiroStateRule
        {
            get { return _NfCnpjTerceiroStateRule; }
            set 
            {
                if (_NfCnpjTerceiroStateRule != value)
                {
                    _NfCnpjTerceiroStateRule = value;
                    RaisePropertyChanged("NfCnpjTerceiroStateRule");
                }
            }
        }
		private VisualStateRule _NfEmailTerceiroStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NfEmailTerceiroStateRule
        {
            get { return _NfEmailTerceiroStateRule; }
            set 
            {
                if (_NfEmailTerceiroStateRule != value)
                {
                    _NfEmailTerceiroStateRule = value;
                    RaisePropertyChanged("NfEmailTerceiroStateRule");
                }
            }
        }
		private VisualStateRule _NfEmissaoStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NfEmissaoStateRule
        {
            get { return _NfEmissaoStateRule; }
            set 
            {
                if (_NfEmissaoStateRule != value)
                {
                    _NfEmissaoStateRule = value;
                    RaisePropertyChanged("NfEmissaoStateRule");
                }
            }
        }
		private VisualStateRule _NfNumeroStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NfNumeroStateRule
        {
            get { return _NfNumeroStateRule; }
            set 
            {
                if (_NfNumeroStateRule != value)
                {
                    _NfNumeroStateRule = value;
                    RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }
		private VisualStateRule _NfSerieStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NfSerieStateRule
        {
            get { return _NfSerieStateRule; }
            set 
            {
                if (_NfSerieStateRule != value)
                {
                    _NfSerieStateRule = value;
                    RaisePropertyChanged("NfSerieStateRule");
                }
            }
        }
		private VisualStateRule _ProtocoloAutorizacaoStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule ProtocoloAutorizacaoStateRule
        {
            get { return _ProtocoloAutorizacaoStateRule; }
            set 
            {
                if (_ProtocoloAutorizacaoStateRule != value)
                {
                    _ProtocoloAutorizacaoStateRule = value;
                    RaisePropertyChanged("ProtocoloAutorizacaoStateRule");
                }
            }
        }
		private VisualStateRule _ProtocoloCancelamentoStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule ProtocoloCancelamentoStateRule
        {
            get { return _ProtocoloCancelamentoStateRule; }
            set 
            {
                if (_ProtocoloCancelamentoStateRule != value)
                {
                    _ProtocoloCancelamentoStateRule = value;
                    RaisePropertyChanged("ProtocoloCancelamentoStateRule");
                }
            }
        }
		private VisualStateRule _XmlRecebidoStateRule;
		
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule XmlRecebidoStateRule
        {
            get { return _XmlRecebidoStateRule; }
            set 
            {
                if (_XmlRecebidoStateRule != value)
                {
                    _XmlRecebidoStateRule = value;
                    RaisePropertyChanged("XmlRecebidoStateRule");
                }
            }
        }

        #endregion
        
        #endregion
    }
#endregion
}
