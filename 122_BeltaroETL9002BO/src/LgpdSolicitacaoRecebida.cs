/*
 * Defines a serializable entity for LGPD_SOLICITACAO_RECEBIDA rows, with twelve data properties, a
 * temporary key, per-property visual state rules and hooks called by the surrounding data
 * framework. Every data property setter follows one order: it returns early when the value is
 * equal, then validates, raises changing, calls a partial hook, writes the field and raises
 * changed. CreateMetaDataMaps links ten of those properties to columns, while FiltroRep and
 * TabelaRep are defined by expressions in their attributes. OnSearching narrows an export query to
 * one page of requests listed in LJ_ETL_REPOSITORIO. OnReplicationImporting writes a received
 * status and message back onto the matching LGPD_SOLICITACAO_LOJA row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data;

using System.Transactions;
using System.Data.Entity;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO
{
    namespace LjEtlLgpdSolicitacaoLoja
    {
        /// <summary>
        /// No MetaData found for this entity.
        /// </summary>
        [Serializable()]
        [DataContract(IsReference = false, Name = "LgpdSolicitacaoRecebida")]
        [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LgpdSolicitacaoRecebida];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdLgpdSolicitacaoLoja];ReadOnly[false];Entities[LGPD_SOLICITACAO_RECEBIDA:IdLgpdSolicitacaoLoja];SubQueryInfo[];EdmEntityName[LGPD_SOLICITACAO_RECEBIDA];EdmParentEntityName[];IsIQueryable[true]")]
[BeltaroPublicationView(PrimaryKeys = "LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_SOLICITACAO_LOJA", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
        public  partial class LgpdSolicitacaoRecebida: Beltaro.Data.Entity
        {
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private string _CodigoFilial ;
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private System.Nullable<System.DateTime> _DataParaTransferencia ;
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private System.Nullable<System.DateTime> _DataProcessamento ;
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private System.DateTime _DataSolicitacao ;
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private string _Documento ;
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private int _IdLgpdSolicitacaoLoja ;
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private System.Nullable<int> _IdLgpdStatusProcessamento ;
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private int _IdLgpdTipoDocumento ;
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private string _MsgResultadoLoja ;
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private string _TipoSolicitacao ;
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private string _FiltroRep ;
              /// <summary>
              /// No master data avaiable for this metadata
              /// </summary>
              private string _TabelaRep ;
              /// <summary>
              /// Backing store for TemporaryIdLgpdSolicitacaoLoja, read and written only through
              /// that property. Unlike the other backing fields, it never passes through validation
              /// or change notification.
              /// </summary>
              private int _TemporaryIdLgpdSolicitacaoLoja;



              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _CodigoFilialStateRule;

              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _DataParaTransferenciaStateRule;

              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _DataProcessamentoStateRule;

              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _DataSolicitacaoStateRule;

              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _DocumentoStateRule;

              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _IdLgpdSolicitacaoLojaStateRule;

              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _IdLgpdStatusProcessamentoStateRule;

              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _IdLgpdTipoDocumentoStateRule;

              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _MsgResultadoLojaStateRule;

              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _TipoSolicitacaoStateRule;

              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _FiltroRepStateRule;

              /// <summary>
              /// No Metadata documentation available.
              /// </summary>
              private VisualStateRule _TabelaRepStateRule;

            /// <summary>
            /// Optional extension points. Each setter calls its hook after validation and the
            /// changing notification but before the field is written, so an implementation sees the
            /// new value while the property still returns the old one. If no other part of this
            /// partial class implements a hook, the compiler removes the call to it.
            /// </summary>
            partial void OnCodigoFilialChanging( string value    );
            partial void OnDataParaTransferenciaChanging( System.Nullable<System.DateTime> value    );
            partial void OnDataProcessamentoChanging( System.Nullable<System.DateTime> value    );
            partial void OnDataSolicitacaoChanging( System.DateTime value    );
            partial void OnDocumentoChanging( string value    );
            partial void OnIdLgpdSolicitacaoLojaChanging( int value    );
            partial void OnIdLgpdStatusProcessamentoChanging( System.Nullable<int> value    );
            partial void OnIdLgpdTipoDocumentoChanging( int value    );
            partial void OnMsgResultadoLojaChanging( string value    );
            partial void OnTipoSolicitacaoChanging( string value    );
            partial void OnFiltroRepChanging( string value    );
            partial void OnTabelaRepChanging( string value    );

        /// <summary>
        /// Required text of at most six characters, mapped to CODIGO_FILIAL. It also forms the tail
        /// of the FiltroRep text, so with filial 001 that text ends in CODIGO_FILIAL=001.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.CODIGO_FILIAL]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LGPD_SOLICITACAO_RECEBIDA.CODIGO_FILIAL")]
        [Editable(true)]
        [Display(GroupName = "", ResourceType = null, Name = "Codigo Filial", Description = "",  Order = 1, AutoGenerateField = true)]
        [BeltaroStringLength(6)]
                [XmlAttribute]
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
                    [RoundtripOriginal]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
                public string CodigoFilial
                {            
                    get { 
                         return _CodigoFilial;
                    }
                    set 
                    {
                        // String != is ordinal and case-sensitive, so assigning "ABC" over "abc"
                        // counts as a change. Assigning the same text, or null over null, skips
                        // validation and raises no events.
                        if (_CodigoFilial != value)
                        {
                             // Validation runs before any notification and before the write. If it
                             // throws, nothing below it runs and the field keeps its old value.
                             ValidateProperty("CodigoFilial", value);
                             // Raised while the old value is still in the field, so a handler of
                             // the changing notification can read the value being replaced.
                             RaiseDataMemberChanging("CodigoFilial");

                        // The hook runs after the changing notification and before the assignment,
                        // so it sees the incoming value while the old one is still stored.
                        OnCodigoFilialChanging(value);
                             _CodigoFilial = value;
                             // The changed notification comes after the write, so listeners that
                             // read CodigoFilial get the new value.
                             RaiseDataMemberChanged("CodigoFilial");
                        }
                    }
                }

        /// <summary>
        /// Optional date mapped to DATA_PARA_TRANSFERENCIA. It carries neither the required
        /// attribute nor IsRequired on its data member, so a payload may omit it and the property
        /// then stays null.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.DATA_PARA_TRANSFERENCIA]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LGPD_SOLICITACAO_RECEBIDA.DATA_PARA_TRANSFERENCIA")]
        [Editable(true)]
        [Display(GroupName = "", ResourceType = null, Name = "Data Para Transferencia", Description = "",  Order = 2, AutoGenerateField = true)]
                [XmlAttribute]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
                    [RoundtripOriginal]
                public System.Nullable<System.DateTime> DataParaTransferencia
                {            
                    get { 
                         return _DataParaTransferencia;
                    }
                    set 
                    {
                        // Lifted nullable comparison: null against null is equal and does nothing.
                        // Null against a date, or two different dates, counts as a change.
                        if (_DataParaTransferencia != value)
                        {
                             ValidateProperty("DataParaTransferencia", value);
                             RaiseDataMemberChanging("DataParaTransferencia");

                        OnDataParaTransferenciaChanging(value);
                             _DataParaTransferencia = value;
                             RaiseDataMemberChanged("DataParaTransferencia");
                        }
                    }
                }

        /// <summary>
        /// Optional date mapped to DATA_PROCESSAMENTO. OnReplicationImporting does not copy it onto
        /// the LGPD_SOLICITACAO_LOJA row.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.DATA_PROCESSAMENTO]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LGPD_SOLICITACAO_RECEBIDA.DATA_PROCESSAMENTO")]
        [Editable(true)]
        [Display(GroupName = "", ResourceType = null, Name = "Data Processamento", Description = "",  Order = 3, AutoGenerateField = true)]
                [XmlAttribute]
        [DataMember(Name="DataProcessamento", EmitDefaultValue=true)]
                    [RoundtripOriginal]
                public System.Nullable<System.DateTime> DataProcessamento
                {            
                    get { 
                         return _DataProcessamento;
                    }
                    set 
                    {
                        if (_DataProcessamento != value)
                        {
                             ValidateProperty("DataProcessamento", value);
                             RaiseDataMemberChanging("DataProcessamento");

                        OnDataProcessamentoChanging(value);
                             _DataProcessamento = value;
                             RaiseDataMemberChanged("DataProcessamento");
                        }
                    }
                }

        /// <summary>
        /// Required non-nullable date mapped to DATA_SOLICITACAO. A new instance holds
        /// DateTime.MinValue until it is assigned, since a DateTime field cannot be null.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.DATA_SOLICITACAO]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LGPD_SOLICITACAO_RECEBIDA.DATA_SOLICITACAO")]
        [Editable(true)]
        [Display(GroupName = "", ResourceType = null, Name = "Data Solicitacao", Description = "",  Order = 4, AutoGenerateField = true)]
                [XmlAttribute]
        [DataMember(IsRequired=true, Name="DataSolicitacao", EmitDefaultValue=true)]
                    [RoundtripOriginal]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
                public System.DateTime DataSolicitacao
                {            
                    get { 
                         return _DataSolicitacao;
                    }
                    set 
                    {
                        // DateTime equality compares ticks only and ignores Kind. The same instant
                        // assigned with a different Kind is therefore no change and raises
                        // nothing.
                        if (_DataSolicitacao != value)
                        {
                             ValidateProperty("DataSolicitacao", value);
                             RaiseDataMemberChanging("DataSolicitacao");

                        OnDataSolicitacaoChanging(value);
                             _DataSolicitacao = value;
                             RaiseDataMemberChanged("DataSolicitacao");
                        }
                    }
                }

        /// <summary>
        /// Required text of at most 200 characters, mapped to DOCUMENTO by CreateMetaDataMaps.
        /// OnReplicationImporting does not carry it across.
        /// </summary>
        [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.DOCUMENTO]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LGPD_SOLICITACAO_RECEBIDA.DOCUMENTO")]
        [Editable(true)]
        [Display(GroupName = "", ResourceType = null, Name = "Documento", Description = "",  Order = 5, AutoGenerateField = true)]
                [XmlAttribute]
        [DataMember(IsRequired=true, Name="Documento", EmitDefaultValue=true)]
                    [RoundtripOriginal]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(200)]
                public string Documento
                {            
                    get { 
                         return _Documento;
                    }
                    set 
                    {
                        if (_Documento != value)
                        {
                             ValidateProperty("Documento", value);
                             RaiseDataMemberChanging("Documento");

                        OnDocumentoChanging(value);
                             _Documento = value;
                             RaiseDataMemberChanged("Documento");
                        }
                    }
                }

        /// <summary>
        /// Entity key mapped to ID_LGPD_SOLICITACAO_LOJA, and the only map entry with IsKey set.
        /// OnAfterAdd fills it with a non-negative value. OnReplicationImporting finds its target
        /// row by it, and the FiltroRep expression embeds it as text.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_SOLICITACAO_LOJA]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_SOLICITACAO_LOJA")]
        [Editable(true)]
                [Key]
                [XmlAttribute]
        [Display(GroupName = "", ResourceType = null, Name = "Id Lgpd Solicitacao Loja", Description = "",  Order = 6, AutoGenerateField = true)]
        [DataMember(IsRequired=true, Name="IdLgpdSolicitacaoLoja", EmitDefaultValue=true)]
                    [RoundtripOriginal]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
                public int IdLgpdSolicitacaoLoja
                {            
                    get { 
                         return _IdLgpdSolicitacaoLoja;
                    }
                    set 
                    {
                        // Changing the key does not refresh TemporaryIdLgpdSolicitacaoLoja once
                        // that copy holds a value its getter treats as set. The temporary key
                        // keeps what it captured first.
                        if (_IdLgpdSolicitacaoLoja != value)
                        {
                             ValidateProperty("IdLgpdSolicitacaoLoja", value);
                             RaiseDataMemberChanging("IdLgpdSolicitacaoLoja");

                        OnIdLgpdSolicitacaoLojaChanging(value);
                             _IdLgpdSolicitacaoLoja = value;
                             RaiseDataMemberChanged("IdLgpdSolicitacaoLoja");
                        }
                    }
                }

        /// <summary>
        /// Nullable status mapped to ID_LGPD_STATUS_PROCESSAMENTO. OnReplicationImporting copies it
        /// as it is onto the matching row, so a null here clears the status there.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_STATUS_PROCESSAMENTO]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_STATUS_PROCESSAMENTO")]
        [Editable(true)]
                [XmlAttribute]
        [Display(GroupName = "", ResourceType = null, Name = "Id Lgpd Status Processamento", Description = "",  Order = 7, AutoGenerateField = true)]
        [DataMember(Name="IdLgpdStatusProcessamento", EmitDefaultValue=true)]
                    [RoundtripOriginal]
                public System.Nullable<int> IdLgpdStatusProcessamento
                {            
                    get { 
                         return _IdLgpdStatusProcessamento;
                    }
                    set 
                    {
                        if (_IdLgpdStatusProcessamento != value)
                        {
                             ValidateProperty("IdLgpdStatusProcessamento", value);
                             RaiseDataMemberChanging("IdLgpdStatusProcessamento");

                        OnIdLgpdStatusProcessamentoChanging(value);
                             _IdLgpdStatusProcessamento = value;
                             RaiseDataMemberChanged("IdLgpdStatusProcessamento");
                        }
                    }
                }

        /// <summary>
        /// Required int mapped to ID_LGPD_TIPO_DOCUMENTO. As a value type it holds 0 on a new
        /// instance until it is assigned.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_TIPO_DOCUMENTO]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_TIPO_DOCUMENTO")]
        [Editable(true)]
                [XmlAttribute]
        [Display(GroupName = "", ResourceType = null, Name = "Id Lgpd Tipo Documento", Description = "",  Order = 8, AutoGenerateField = true)]
                    [RoundtripOriginal]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired=true, Name="IdLgpdTipoDocumento", EmitDefaultValue=true)]
                public int IdLgpdTipoDocumento
                {            
                    get { 
                         return _IdLgpdTipoDocumento;
                    }
                    set 
                    {
                        if (_IdLgpdTipoDocumento != value)
                        {
                             ValidateProperty("IdLgpdTipoDocumento", value);
                             RaiseDataMemberChanging("IdLgpdTipoDocumento");

                        OnIdLgpdTipoDocumentoChanging(value);
                             _IdLgpdTipoDocumento = value;
                             RaiseDataMemberChanged("IdLgpdTipoDocumento");
                        }
                    }
                }

        /// <summary>
        /// Optional text mapped to MSG_RESULTADO_LOJA, with no length attribute.
        /// OnReplicationImporting copies it onto the matching row, null included.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.MSG_RESULTADO_LOJA]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LGPD_SOLICITACAO_RECEBIDA.MSG_RESULTADO_LOJA")]
        [Editable(true)]
        [Display(GroupName = "", ResourceType = null, Name = "Msg Resultado Loja", Description = "",  Order = 9, AutoGenerateField = true)]
                [XmlAttribute]
        [DataMember(Name="MsgResultadoLoja", EmitDefaultValue=true)]
                    [RoundtripOriginal]
                public string MsgResultadoLoja
                {            
                    get { 
                         return _MsgResultadoLoja;
                    }
                    set 
                    {
                        if (_MsgResultadoLoja != value)
                        {
                             ValidateProperty("MsgResultadoLoja", value);
                             RaiseDataMemberChanging("MsgResultadoLoja");

                        OnMsgResultadoLojaChanging(value);
                             _MsgResultadoLoja = value;
                             RaiseDataMemberChanged("MsgResultadoLoja");
                        }
                    }
                }

        /// <summary>
        /// Required code mapped to TIPO_SOLICITACAO, limited by its length attribute to a single
        /// character.
        /// </summary>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.TIPO_SOLICITACAO]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LGPD_SOLICITACAO_RECEBIDA.TIPO_SOLICITACAO")]
        [Editable(true)]
        [Display(GroupName = "", ResourceType = null, Name = "Tipo Solicitacao", Description = "",  Order = 10, AutoGenerateField = true)]
        [BeltaroStringLength(1)]
                [XmlAttribute]
        [DataMember(IsRequired=true, Name="TipoSolicitacao", EmitDefaultValue=true)]
                    [RoundtripOriginal]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
                public string TipoSolicitacao
                {            
                    get { 
                         return _TipoSolicitacao;
                    }
                    set 
                    {
                        if (_TipoSolicitacao != value)
                        {
                             ValidateProperty("TipoSolicitacao", value);
                             RaiseDataMemberChanging("TipoSolicitacao");

                        OnTipoSolicitacaoChanging(value);
                             _TipoSolicitacao = value;
                             RaiseDataMemberChanged("TipoSolicitacao");
                        }
                    }
                }

        /// <summary>
        /// Replication filter text that has no column map. The attributes build it as
        /// ID_LGPD_SOLICITACAO_LOJA=&lt;key&gt;{#}CODIGO_FILIAL=&lt;filial&gt;, and StringConvert
        /// pads the number with leading spaces, which Trim removes. Key 42 and filial 001 give
        /// ID_LGPD_SOLICITACAO_LOJA=42{#}CODIGO_FILIAL=001. OnSearching joins this text against
        /// FILTRO, so only repository rows holding exactly this text select the entity.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_LGPD_SOLICITACAO_LOJA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_SOLICITACAO_LOJA)).Trim() + '{#}CODIGO_FILIAL=' + LGPD_SOLICITACAO_RECEBIDA.CODIGO_FILIAL]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"ID_LGPD_SOLICITACAO_LOJA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_SOLICITACAO_LOJA)).Trim() + \"{#}CODIGO_FILIAL=\" + LGPD_SOLICITACAO_RECEBIDA.CODIGO_FILIAL")]
        [Editable(true)]
        [Display(GroupName = "", ResourceType = null, Name = "", Description = "", Order = 0, AutoGenerateField = true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
                [XmlAttribute]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
                    [RoundtripOriginal]
                public string FiltroRep
                {            
                    get { 
                         return _FiltroRep;
                    }
                    set 
                    {
                        if (_FiltroRep != value)
                        {
                             ValidateProperty("FiltroRep", value);
                             RaiseDataMemberChanging("FiltroRep");

                        OnFiltroRepChanging(value);
                             _FiltroRep = value;
                             RaiseDataMemberChanged("FiltroRep");
                        }
                    }
                }

        /// <summary>
        /// Replication table name, defined by its attribute as the constant LGPD_SOLICITACAO_LOJA
        /// rather than read from a column. It equals the TABELA value that OnSearching filters the
        /// repository on, which lets the composite join key match.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LGPD_SOLICITACAO_LOJA']")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"LGPD_SOLICITACAO_LOJA\"")]
        [Editable(true)]
        [Display(GroupName = "", ResourceType = null, Name = "", Description = "", Order = 0, AutoGenerateField = true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
                [XmlAttribute]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
                    [RoundtripOriginal]
                public string TabelaRep
                {            
                    get { 
                         return _TabelaRep;
                    }
                    set 
                    {
                        if (_TabelaRep != value)
                        {
                             ValidateProperty("TabelaRep", value);
                             RaiseDataMemberChanging("TabelaRep");

                        OnTabelaRepChanging(value);
                             _TabelaRep = value;
                             RaiseDataMemberChanged("TabelaRep");
                        }
                    }
                }

        /// <summary>
        /// Temporary key exchanged under the data-member name EntityKeyLocalRelation and hidden
        /// from generated fields. The class attribute names IdLgpdSolicitacaoLoja as its
        /// TemporaryKeyName.
        /// </summary>
        [Display(GroupName = "", ResourceType = null, Name = "Id Lgpd Solicitacao Loja (Tmp)", Description="Temporary Key",  Order = 6, AutoGenerateField = false)]
        [Editable(true)]
                [DataMember(EmitDefaultValue=true, Name="EntityKeyLocalRelation")]
                [XmlAttribute]
        public int TemporaryIdLgpdSolicitacaoLoja
        {
            get 
            {
                // When IsNullOrEmpty reports the stored value as unset, the getter copies the
                // current primary key and keeps it. Reading this property can therefore change the
                // object.
                if ( this._TemporaryIdLgpdSolicitacaoLoja.IsNullOrEmpty() )
                {
                    this._TemporaryIdLgpdSolicitacaoLoja = this._IdLgpdSolicitacaoLoja;
                }
                return this._TemporaryIdLgpdSolicitacaoLoja;
            }
            set 
            {
                // Plain assignment with no validation and no change notification, unlike the data
                // properties, so bound views are not told about a new temporary key.
                if (this._TemporaryIdLgpdSolicitacaoLoja != value)
                {
                    this._TemporaryIdLgpdSolicitacaoLoja = value;
                }
            }
        }

            /// <summary>
            /// Extends the base list of entity maps with this entity's column mapping and returns
            /// the same list. It first looks for an existing map named
            /// POS9502.LGPD_SOLICITACAO_RECEBIDA. Only when none exists does it create one, typed
            /// to the EDM class and with CheckExistence false, so the property entries below always
            /// land on a single map.
            /// </summary>
            public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
            {
                EdmEntityMetaData entityMap;

                var list = base.CreateMetaDataMaps();
                entityMap = list.Where(e => e.QualifiedEntitySetName == "POS9502.LGPD_SOLICITACAO_RECEBIDA").FirstOrDefault();
                if (entityMap == null){
                    entityMap = new Beltaro.Data.EdmEntityMetaData() { QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", EdmEntityType =  typeof(Beltaro.POS9502.EDM.LGPD_SOLICITACAO_RECEBIDA), CheckExistence = false }; 
                    list.Add(entityMap);
                }
            	// One entry per stored property, ten in all. FiltroRep and TabelaRep get none
            	// because their values come from attribute expressions. Entries are appended to
            	// whatever the map already holds, with no check for existing ones.
            	entityMap.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap { Source = "Documento", Target = "DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA" } );
            	entityMap.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA" } );
            	entityMap.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap { Source = "DataSolicitacao", Target = "DATA_SOLICITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA" } );
            	entityMap.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap { Source = "TipoSolicitacao", Target = "TIPO_SOLICITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA" } );
            	entityMap.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap { Source = "DataProcessamento", Target = "DATA_PROCESSAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA" } );
            	entityMap.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap { Source = "MsgResultadoLoja", Target = "MSG_RESULTADO_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA" } );
            	entityMap.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap { Source = "IdLgpdTipoDocumento", Target = "ID_LGPD_TIPO_DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA" } );
            	entityMap.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA" } );
            	// The only entry with IsKey true and the only one that sets TargetKeyName.
            	entityMap.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap { Source = "IdLgpdSolicitacaoLoja", Target = "ID_LGPD_SOLICITACAO_LOJA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA" } );
            	entityMap.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap { Source = "IdLgpdStatusProcessamento", Target = "ID_LGPD_STATUS_PROCESSAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA" } );

                return list;
            }
            

            /// <summary>
            /// Passes the notification straight to the base class; this override adds no reaction
            /// of its own.
            /// </summary>
            protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                base.OnPropertyChanged(e);

            }
            
            /// <summary>
            /// Narrows an export query in place through the ref parameter. With no Exporting entry
            /// in searchList, or when its CARGA value is true, the query is left unchanged.
            /// Otherwise only entities whose FiltroRep and TabelaRep appear among the first
            /// PAGINACAO_TAKE repository pairs remain. Nothing here runs the query; every step is
            /// composed into searchDefinition and runs when the caller enumerates it.
            /// </summary>
            public static void OnSearching(ref IQueryable<Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoRecebida> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
            {
                // The context is read from the query object by property name. The as cast gives
                // null when that value is not an ExtendedPOS9502, and the context is used only in
                // the export branch below.
                ExtendedPOS9502 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;

                // Only the first EntitySearch named Exporting counts. FirstOrDefault gives null
                // when there is none, and later entries with that name are ignored.
                var parametrosExporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
                var carga = false;
                var paginacao = 0;
                if ( !parametrosExporting.IsNullOrEmpty() )
                {
                    // These direct casts unbox, so GetExpressionValue must return a boxed bool and
                    // a boxed int for them to succeed. With no Exporting entry, carga and
                    // paginacao keep false and 0.
                    carga             = (bool) parametrosExporting.GetExpressionValue("CARGA", 1);
                    paginacao  =(int)  parametrosExporting.GetExpressionValue("PAGINACAO_TAKE", 1);
                }


            // A full load (CARGA true) skips the repository filter, so every row of the incoming
            // query stays in the result.
            if (!parametrosExporting.IsNullOrEmpty() && !carga)
            {
                // The read moment and version bound which repository rows belong to this export
                // round. Both are unboxed with direct casts, like the values above.
                var dtHrLeituraRepositorio =  (DateTime) parametrosExporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao =  (string) parametrosExporting.GetExpressionValue("VERSAO", 1);

                // Only repository rows for this table are considered. They must be created at or
                // before the read moment and belong to the same version, so rows added while a
                // page is being exported wait for a later read. Grouping by filter and table
                // collapses duplicate repository rows for one request into a single candidate.
                var registrosRepositorios =  context.LJ_ETL_REPOSITORIO.
                      Where( entityA0 => entityA0.TABELA == "LGPD_SOLICITACAO_LOJA" && entityA0.DATA_HORA_CRIACAO<=dtHrLeituraRepositorio && entityA0.VERSAO==versao). 
                      OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new {FiltroRep=entityA0.FILTRO, TabelaRep=entityA0.TABELA}).
                      Select(rg0 => new {rg0.Key.FiltroRep, rg0.Key.TabelaRep});
                        
                // Take limits a page to PAGINACAO_TAKE distinct filter/table pairs, not to that
                // many repository rows. For example, with PAGINACAO_TAKE 50 and 120 repository
                // rows collapsing to 80 pairs, the page holds 50 pairs. A value of 0 gives an
                // empty page.
                var filterReplicacao =  registrosRepositorios.
                      Take(paginacao).Select(entityA0t => new {entityA0t.FiltroRep, entityA0t.TabelaRep});

                // Inner join on the composite (FiltroRep, TabelaRep) key. An entity survives only
                // when a repository pair equals both its filter text and its table name, and the
                // final projection returns the entity side alone. Because the grouped pairs are
                // distinct and FiltroRep embeds the key, each entity appears at most once.
                searchDefinition = searchDefinition.Join(filterReplicacao,
                      entity0 => new {FiltroRep=entity0.FiltroRep, TabelaRep=entity0.TabelaRep},
                      entity1 => new {FiltroRep=entity1.FiltroRep, TabelaRep=entity1.TabelaRep},
                      (entity0, entity1) => new {entity0 = entity0, entity1 = entity1}).
                      Where(joined => joined.entity1.TabelaRep==joined.entity0.TabelaRep).
                      Select(joined => joined.entity0);
            }
        

            }
            
            /// <summary>
            /// Applies one received record to the LGPD_SOLICITACAO_LOJA table. It finds the row
            /// with the same ID_LGPD_SOLICITACAO_LOJA, overwrites its status and message, sets
            /// SOLICITACAO_FINALIZADO and saves at once.
            /// </summary>
            public Beltaro.Data.Entity OnReplicationImporting(ExtendedPOS9502 context, Beltaro.Data.Entity entity, out bool valResult, out string review)
            {
                // Both out values are set first and nothing below changes them. The caller
                // therefore sees success and an empty review whether or not a row was found.
                valResult = true;
                review = string.Empty;

            // The as cast gives null when entity is not a LgpdSolicitacaoRecebida.
            LgpdSolicitacaoRecebida reg = entity as LgpdSolicitacaoRecebida;



                // The target is chosen by key alone; CodigoFilial and the other received fields
                // play no part in picking the row.
                var original = context.LGPD_SOLICITACAO_LOJA.
                    Where(it => it.ID_LGPD_SOLICITACAO_LOJA.Equals(reg.IdLgpdSolicitacaoLoja)).FirstOrDefault();

                // When no row has that key, nothing is written and the method still returns
                // normally.
                if (!original.IsNullOrEmpty())
                {
                    // Only three columns change. Status and message come from the received entity,
                    // nulls included, and SOLICITACAO_FINALIZADO is set to true whatever status
                    // was received.
                    original.ID_LGPD_STATUS_PROCESSAMENTO = reg.IdLgpdStatusProcessamento;
                    original.MSG_RESULTADO_LOJA = reg.MsgResultadoLoja;
                    original.SOLICITACAO_FINALIZADO = true;
                    context.LGPD_SOLICITACAO_LOJA.ApplyCurrentValues(original);
                    // Each call saves on its own, so every imported record gets its own
                    // SaveChanges. AcceptAllChangesAfterSave accepts the tracked changes once the
                    // save succeeds. If SaveChanges throws, the exception leaves the method before
                    // AcceptAllChanges runs.
                    context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                    context.AcceptAllChanges();
                }


            // Returns the incoming entity unchanged, not the updated LGPD_SOLICITACAO_LOJA row.
            return entity;
            }  
            
            /// <summary>
            /// Gives a new entity its key on the client side. The key is taken from the first four
            /// bytes of a new GUID read as an Int32, then made non-negative. For example, the bytes
            /// FE FF FF FF read as -2 and become 2147483646.
            /// </summary>
            public void OnAfterAdd()
            {
                // The value goes through the property setter, so validation and the changing and
                // changed events fire for the new key. Masking with int.MaxValue clears only the
                // sign bit, so the bytes 00 00 00 80 read as int.MinValue and become 0. The
                // temporary key picks up the new value only if its getter still counts it as
                // unset.
                this.IdLgpdSolicitacaoLoja = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            }

            /// <summary>
            /// The body is empty, so this hook adds no work of its own.
            /// </summary>
            public void OnBeforeDelete()
            {
                
            }  
            
        /// <summary>
        /// Always returns null, and is kept out of both data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            // State rules are kept out of serialization and skip ValidateProperty. They raise the
            // plain PropertyChanged notification, not the data-member changing and changed pair.
            set
            {
                // Assigning the rule already held raises nothing; only a different value triggers
                // the notification.
                if (this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    // The notification names the rule property itself, not CodigoFilial, so
                    // listeners bound to the data value are not told.
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    // Like every rule setter, this one stores the value before raising the
                    // notification, so handlers read the new rule.
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataProcessamentoStateRule
        {
            get
            {
                return this._DataProcessamentoStateRule;
            }
            set
            {
                if (this._DataProcessamentoStateRule != value)
                {
                    this._DataProcessamentoStateRule = value;
                    this.RaisePropertyChanged("DataProcessamentoStateRule");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataSolicitacaoStateRule
        {
            get
            {
                return this._DataSolicitacaoStateRule;
            }
            set
            {
                if (this._DataSolicitacaoStateRule != value)
                {
                    // Replacing the rule leaves DataSolicitacao untouched; rules and data values
                    // change independently.
                    this._DataSolicitacaoStateRule = value;
                    this.RaisePropertyChanged("DataSolicitacaoStateRule");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DocumentoStateRule
        {
            get
            {
                return this._DocumentoStateRule;
            }
            set
            {
                if (this._DocumentoStateRule != value)
                {
                    this._DocumentoStateRule = value;
                    this.RaisePropertyChanged("DocumentoStateRule");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdLgpdSolicitacaoLojaStateRule
        {
            get
            {
                return this._IdLgpdSolicitacaoLojaStateRule;
            }
            set
            {
                if (this._IdLgpdSolicitacaoLojaStateRule != value)
                {
                    // Only the key has this rule; TemporaryIdLgpdSolicitacaoLoja has no state rule
                    // of its own.
                    this._IdLgpdSolicitacaoLojaStateRule = value;
                    this.RaisePropertyChanged("IdLgpdSolicitacaoLojaStateRule");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdLgpdStatusProcessamentoStateRule
        {
            get
            {
                return this._IdLgpdStatusProcessamentoStateRule;
            }
            set
            {
                if (this._IdLgpdStatusProcessamentoStateRule != value)
                {
                    // The rule is stored per instance, so each entity can show the status field
                    // differently.
                    this._IdLgpdStatusProcessamentoStateRule = value;
                    this.RaisePropertyChanged("IdLgpdStatusProcessamentoStateRule");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdLgpdTipoDocumentoStateRule
        {
            get
            {
                return this._IdLgpdTipoDocumentoStateRule;
            }
            set
            {
                if (this._IdLgpdTipoDocumentoStateRule != value)
                {
                    this._IdLgpdTipoDocumentoStateRule = value;
                    this.RaisePropertyChanged("IdLgpdTipoDocumentoStateRule");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule MsgResultadoLojaStateRule
        {
            get
            {
                return this._MsgResultadoLojaStateRule;
            }
            set
            {
                if (this._MsgResultadoLojaStateRule != value)
                {
                    // Setting a rule never calls the partial Changing hooks, which only the data
                    // setters use.
                    this._MsgResultadoLojaStateRule = value;
                    this.RaisePropertyChanged("MsgResultadoLojaStateRule");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TipoSolicitacaoStateRule
        {
            get
            {
                return this._TipoSolicitacaoStateRule;
            }
            set
            {
                if (this._TipoSolicitacaoStateRule != value)
                {
                    this._TipoSolicitacaoStateRule = value;
                    this.RaisePropertyChanged("TipoSolicitacaoStateRule");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    // FiltroRep has a rule even though its value comes from an attribute
                    // expression rather than a mapped column.
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    // TabelaRep's rule follows the same pattern as the others: store, then notify,
                    // only when the value differs.
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        }
    }
}
