/*
 * Holds one LJ_ETL_ARQUIVO row together with a set of columns whose EdmKeys point at the parent
 * LJ_LX_ETL_TIPO row, as an entity built on Beltaro.Data.Entity. Each public property wraps a
 * private field. Its setter returns at once when the value is unchanged. Otherwise it calls
 * ValidateProperty, then RaiseDataMemberChanging, then stores the value, then calls
 * RaiseDataMemberChanged, always in that order. Attributes on each property carry column metadata,
 * serialization names and display settings. CreateMetaDataMaps takes the base class's list of
 * entity maps and adds the column mappings for the nine LJ_ETL_ARQUIVO properties, including the
 * foreign key to LJ_LX_ETL_TIPO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
 using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Objects.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.BM;


namespace SolsaDex.BV.LjvEtl{
	 /// <summary>
	 /// The class-level FunctionalPoint string is a semicolon-separated list of Key[value] entries.
	 /// It names LJ_ETL_ARQUIVO as the EDM entity, with IdEtlArquivo as both its key and its
	 /// temporary key, and LJ_LX_ETL_TIPO as the parent entity and the single entity relation.
	 /// SubQueryInfo holds a SELECT template whose #ParentAlias# and #Alias# placeholders are left
	 /// for substitution. DataContract with IsReference=false makes the DataContractSerializer
	 /// write every referenced object in full, without reference ids. Serializable also opens the
	 /// type to runtime serialization of its fields.
	 /// </summary>
	 [DataContract(IsReference = false, Name = "LjEtlArquivo")]
[FunctionalPoint("ClassDescription[ ];" + 
"DisplayName[];" + 
"SizeGridConfigurations[];" + 
"ReplicationKey[];" + 
"CompositionHierarchy[];" + 
"IsOlap[false];" + 
"OlapCatalogName[];" + 
"CubeName[];" + 
"IsAggregationView[false];" + 
"ForceAggregationPaging[false];" + 
"HasLocalResultEntityAdapters[false];" + 
"TemporaryKeyName[IdEtlArquivo];" + 
"ReadOnly[false];" + 
"Entities[LJ_ETL_ARQUIVO:IdEtlArquivo];" + 
"SubQueryInfo[Select 1 From #ParentAlias#.LJ_ETL_ARQUIVO_LISTA as #Alias#];" + 
"EdmEntityName[LJ_ETL_ARQUIVO];" + 
"EntityRelations[LJ_LX_ETL_TIPO(LJ_LX_ETL_TIPO)];" + 
"EdmParentEntityName[LJ_LX_ETL_TIPO];" + 
"IsIQueryable[true]"
)]

	[Serializable()]
	public class LjEtlArquivoParentComposition : Beltaro.Data.Entity
	{
		#region Propriedades

        /// <summary>
        /// Propriedade do tipo System.String
        /// </summary>
		string _CodigoFilial;
        /// <summary>
        /// Propriedade do tipo System.DateTime
        /// </summary>
		DateTime _DataHoraCriacao;
        /// <summary>
        /// Propriedade do tipo Nullable<System.DateTime>
        /// </summary>
		private Nullable<DateTime> _DataHoraProximoProcesso;
        /// <summary>
        /// Propriedade do tipo System.Int32
        /// </summary>
		private int _IdEtlArquivo;
        /// <summary>
        /// Propriedade do tipo System.Int16
        /// </summary>
		private short _IdEtlTipo;
        /// <summary>
        /// Propriedade do tipo Nullable<System.Int32>
        /// </summary>
		private Nullable<int> _IdMsgEnsemble;
        /// <summary>
        /// Propriedade do tipo System.String
        /// </summary>
		private string _PrefixoErpOrigem;
        /// <summary>
        /// Propriedade do tipo System.Int16
        /// </summary>
		private short _Processado;
        /// <summary>
        /// Propriedade do tipo System.String
        /// </summary>
		private string _Versao;
        /// <summary>
        /// Propriedade do tipo System.String
        /// </summary>
		private string _XmlArquivo;
        /// <summary>
        /// Propriedade do tipo Nullable<System.DateTime>
        /// </summary>
		private Nullable<DateTime> _DataHoraUltimoLote;
        /// <summary>
        /// Propriedade do tipo System.String
        /// </summary>
		private string _DescEad;
        /// <summary>
        /// Propriedade do tipo System.String
        /// </summary>
		private string _DescEadDestino;
        /// <summary>
        /// Propriedade do tipo System.String
        /// </summary>
		private string _DescEtlTipo;
        /// <summary>
        /// Propriedade do tipo System.Boolean
        /// </summary>
		private bool _ExcluiProcessoConcluido;
        /// <summary>
        /// Propriedade do tipo System.Boolean
        /// </summary>
		private bool _Inativo;
        /// <summary>
        /// Propriedade do tipo Nullable<System.Boolean>
        /// </summary>
		private Nullable<bool> _IndicaSomenteMaster;
        /// <summary>
        /// Propriedade do tipo Nullable<System.Boolean>
        /// </summary>
		private Nullable<bool> _IndSomenteEntidadePrincipal;
        /// <summary>
        /// Propriedade do tipo System.Byte
        /// </summary>
		private byte _Ordem;
        /// <summary>
        /// Propriedade do tipo System.Byte
        /// </summary>
		private byte _Origem;
        /// <summary>
        /// Propriedade do tipo Nullable<System.Int32>
        /// </summary>
		private Nullable<int> _PeriodoFechamentoLote;
		#endregion

        /// <summary>
        /// CodigoFilial - 
        /// </summary>
        [FunctionalPoint(@"Precision[20:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[TextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[false];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.CODIGO_FILIAL];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_ETL_ARQUIVO.CODIGO_FILIAL"
        )]
        [DataMember(IsRequired= true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            // CodigoFilial is required (IsRequired, IsNull[false]) and limited to 20 characters by
            // BeltaroStringLength(20). The guard below uses the string != operator, which compares
            // contents and not references. An equal string held in a different instance therefore
            // raises no events and does not run validation. Null counts as its own value, so going
            // from null to any string, or back to null, passes the guard.
            set
            {
                if (_CodigoFilial != value)
                {
                    // Validation runs before any notice and before the store. If ValidateProperty
                    // throws, RaiseDataMemberChanging is never reached and _CodigoFilial keeps its
                    // previous value, so a rejected value leaves the entity as it was.
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// DataHoraCriacao - 
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[d];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[DateTimeTextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[false];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO"
        )]
        [DataMember(IsRequired= true, Name = "DataHoraCriacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Hora Criacao", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public DateTime DataHoraCriacao
        {
            get
            {
                return _DataHoraCriacao;
            }
            // A new instance starts with DateTime.MinValue here, because the field is never
            // initialised in this class. The column is declared non-null and required.
            set
            {
                // DateTime inequality compares Ticks only and ignores Kind. A value with Kind Utc
                // assigned over one with the same Ticks but Kind Local is therefore treated as
                // unchanged. The stored Kind stays Local, and no notices are raised.
                if (_DataHoraCriacao != value)
                {
                    ValidateProperty("DataHoraCriacao", value);
                    RaiseDataMemberChanging("DataHoraCriacao");
                    _DataHoraCriacao = value;
                    RaiseDataMemberChanged("DataHoraCriacao");
                }
            }
        }
        /// <summary>
        /// DataHoraProximoProcesso - 
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[true];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[d];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[DateTimeTextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[false];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO"
        )]
        [DataMember(IsRequired= false, Name = "DataHoraProximoProcesso", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Hora Proximo Processo", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataHoraProximoProcesso
        {
            get
            {
                return _DataHoraProximoProcesso;
            }
            // The nullable comparison below is the lifted != operator. If the current value is
            // null and null is assigned, the result is false and nothing happens. If one side is
            // null and the other has a value, the result is true and the full sequence runs. If
            // both sides have values, their Ticks decide, as for DataHoraCriacao.
            set
            {
                if (_DataHoraProximoProcesso != value)
                {
                    ValidateProperty("DataHoraProximoProcesso", value);
                    RaiseDataMemberChanging("DataHoraProximoProcesso");
                    _DataHoraProximoProcesso = value;
                    RaiseDataMemberChanged("DataHoraProximoProcesso");
                }
            }
        }
        /// <summary>
        /// IdEtlArquivo - 
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[true];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[NumericTextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[false];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO"
        )]
        [DataMember(IsRequired= true, Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Id Etl Arquivo", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public int IdEtlArquivo
        {
            get
            {
                return _IdEtlArquivo;
            }
            // IdEtlArquivo is the entity key: it carries [Key] here, and its map in
            // CreateMetaDataMaps sets IsKey=true. Its FunctionalPoint marks it
            // IsAutomaticSequency[true]. A new instance holds 0 until a value is assigned. The
            // setter handles the key like any other field, and nothing in it refuses a change once
            // a key is set.
            set
            {
                if (_IdEtlArquivo != value)
                {
                    ValidateProperty("IdEtlArquivo", value);
                    RaiseDataMemberChanging("IdEtlArquivo");
                    _IdEtlArquivo = value;
                    RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }
        /// <summary>
        /// IdEtlTipo - FK
        /// </summary>
        [FunctionalPoint(@"Precision[6:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[LookUpTextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[false];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ID_ETL_TIPO];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ID_ETL_TIPO"
        )]
        [DataMember(IsRequired= true, Name = "IdEtlTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Etl Tipo", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public short IdEtlTipo
        {
            get
            {
                return _IdEtlTipo;
            }
            // IdEtlTipo is the foreign key to LJ_LX_ETL_TIPO (IsFK=true in CreateMetaDataMaps) and
            // holds a short, from -32768 to 32767. Changing it does not touch the parent-side
            // properties further down, such as DescEtlTipo or Ordem. Those are separate fields,
            // each assigned through its own setter.
            set
            {
                if (_IdEtlTipo != value)
                {
                    ValidateProperty("IdEtlTipo", value);
                    RaiseDataMemberChanging("IdEtlTipo");
                    _IdEtlTipo = value;
                    RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }
        /// <summary>
        /// IdMsgEnsemble - 
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[true];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[NumericTextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[false];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE"
        )]
        [DataMember(IsRequired= false, Name = "IdMsgEnsemble", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Msg Ensemble", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public Nullable<int> IdMsgEnsemble
        {
            get
            {
                return _IdMsgEnsemble;
            }
            // IdMsgEnsemble is optional (IsRequired=false, IsNull[true]). Because
            // EmitDefaultValue=true, the DataContractSerializer still writes the member when it is
            // null. Assigning null over a stored number passes the lifted != guard and runs
            // validation and both notices.
            set
            {
                if (_IdMsgEnsemble != value)
                {
                    ValidateProperty("IdMsgEnsemble", value);
                    RaiseDataMemberChanging("IdMsgEnsemble");
                    _IdMsgEnsemble = value;
                    RaiseDataMemberChanged("IdMsgEnsemble");
                }
            }
        }
        /// <summary>
        /// PrefixoErpOrigem - 
        /// </summary>
        [FunctionalPoint(@"Precision[5:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[TextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[false];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM"
        )]
        [DataMember(IsRequired= true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(5)]
        [Editable(true)]
        [Display(Name = "Prefixo Erp Origem", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public string PrefixoErpOrigem
        {
            get
            {
                return _PrefixoErpOrigem;
            }
            set
            {
                // PrefixoErpOrigem is limited to 5 characters by BeltaroStringLength(5). That
                // attribute is among those available to ValidateProperty in the next step.
                if (_PrefixoErpOrigem != value)
                {
                    ValidateProperty("PrefixoErpOrigem", value);
                    // The changing notice is raised only after validation has accepted the value.
                    // The changed notice follows the store, so a handler of the second notice
                    // reading PrefixoErpOrigem through the getter sees the new value.
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        /// <summary>
        /// Processado - 
        /// </summary>
        [FunctionalPoint(@"Precision[6:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[NumericTextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[false];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.PROCESSADO];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_ETL_ARQUIVO.PROCESSADO"
        )]
        [DataMember(IsRequired= true, Name = "Processado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Processado", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public short Processado
        {
            get
            {
                return _Processado;
            }
            // Processado is a required short. The setter sets no range of its own: it stores any
            // short that ValidateProperty does not reject. For example, assigning 1 over 0 runs
            // the full sequence, and assigning 1 again afterwards does nothing.
            set
            {
                if (_Processado != value)
                {
                    ValidateProperty("Processado", value);
                    RaiseDataMemberChanging("Processado");
                    _Processado = value;
                    RaiseDataMemberChanged("Processado");
                }
            }
        }
        /// <summary>
        /// Versao - 
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[true];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[TextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[false];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.VERSAO];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_ETL_ARQUIVO.VERSAO"
        )]
        [DataMember(IsRequired= false, Name = "Versao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [Editable(true)]
        [Display(Name = "Versao", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public string Versao
        {
            get
            {
                return _Versao;
            }
            // Versao is optional (IsNull[true], IsRequired=false) and limited to 10 characters by
            // BeltaroStringLength(10). Null and an empty string are different values for the
            // guard, so switching between them raises the notices.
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
        /// XmlArquivo - 
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[EditBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[false];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.XML_ARQUIVO];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_ETL_ARQUIVO.XML_ARQUIVO"
        )]
        [DataMember(IsRequired= true, Name = "XmlArquivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Xml Arquivo", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public string XmlArquivo
        {
            get
            {
                return _XmlArquivo;
            }
            // XmlArquivo holds the whole XML text as one string, and the guard compares it in
            // full. When both strings are the same instance the check ends at once. When their
            // lengths differ it also ends at once. When the lengths match, characters are compared
            // up to the first difference, which on large text can mean a long scan for every
            // assignment.
            set
            {
                if (_XmlArquivo != value)
                {
                    ValidateProperty("XmlArquivo", value);
                    RaiseDataMemberChanging("XmlArquivo");
                    _XmlArquivo = value;
                    RaiseDataMemberChanged("XmlArquivo");
                }
            }
        }
        #region Campos de Relacionamentos ou Propriedades de Classe
		/// <summary>
		/// DataHoraUltimoLote - 
		/// </summary>
        [FunctionalPoint(@"Precision[10:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[true];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[d];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[DateTimeTextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[true];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE"
        )]
        [DataMember(IsRequired= false, Name = "DataHoraUltimoLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Hora Ultimo Lote", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataHoraUltimoLote 
        {  
              get {
                  return _DataHoraUltimoLote; 
              }
              // DataHoraUltimoLote belongs to the parent row: its EdmKey is
              // LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE and ExcludedAsFilter is true. No entry for it
              // is added in CreateMetaDataMaps, so it is not among the columns mapped there. The
              // setter follows the same guard-validate-notify-store order as the table's own
              // properties.
              set {
                if (_DataHoraUltimoLote != value)
                {
                    ValidateProperty("DataHoraUltimoLote", value);
                    RaiseDataMemberChanging("DataHoraUltimoLote");
                      _DataHoraUltimoLote = value;
                    RaiseDataMemberChanged("DataHoraUltimoLote");
                }
			}
		}
		/// <summary>
		/// DescEad - 
		/// </summary>
        [FunctionalPoint(@"Precision[150:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[true];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[TextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[true];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_LX_ETL_TIPO.DESC_EAD"
        )]
        [DataMember(IsRequired= false, Name = "DescEad", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(150)]
        [Editable(true)]
        [Display(Name = "Desc Ead", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public string DescEad 
        {  
              get {
                  return _DescEad; 
              }
              // DescEad comes from the parent LJ_LX_ETL_TIPO row, is optional and is limited to
              // 150 characters by BeltaroStringLength(150). Like the other parent columns, it gets
              // no property map in CreateMetaDataMaps.
              set {
                if (_DescEad != value)
                {
                    ValidateProperty("DescEad", value);
                    RaiseDataMemberChanging("DescEad");
                      _DescEad = value;
                    RaiseDataMemberChanged("DescEad");
                }
			}
		}
		/// <summary>
		/// DescEadDestino - 
		/// </summary>
        [FunctionalPoint(@"Precision[150:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[true];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[TextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[true];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD_DESTINO];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_LX_ETL_TIPO.DESC_EAD_DESTINO"
        )]
        [DataMember(IsRequired= false, Name = "DescEadDestino", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(150)]
        [Editable(true)]
        [Display(Name = "Desc Ead Destino", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public string DescEadDestino 
        {  
              get {
                  return _DescEadDestino; 
              }
              // DescEadDestino mirrors DescEad: it is a parent column, optional, and limited to
              // 150 characters. Null and text are distinct for the guard, so clearing it to null
              // raises both notices.
              set {
                if (_DescEadDestino != value)
                {
                    ValidateProperty("DescEadDestino", value);
                    RaiseDataMemberChanging("DescEadDestino");
                      _DescEadDestino = value;
                    RaiseDataMemberChanged("DescEadDestino");
                }
			}
		}
		/// <summary>
		/// DescEtlTipo - 
		/// </summary>
        [FunctionalPoint(@"Precision[40:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[TextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[true];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_LX_ETL_TIPO.DESC_ETL_TIPO"
        )]
        [DataMember(IsRequired= true, Name = "DescEtlTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(40)]
        [Editable(true)]
        [Display(Name = "Desc Etl Tipo", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public string DescEtlTipo 
        {  
              get {
                  return _DescEtlTipo; 
              }
              // DescEtlTipo is a parent column that is nevertheless marked required
              // (IsRequired=true, IsNull[false]) and limited to 40 characters. It is not derived
              // from IdEtlTipo in this class, so the two can disagree unless both are assigned.
              set {
                if (_DescEtlTipo != value)
                {
                    ValidateProperty("DescEtlTipo", value);
                    RaiseDataMemberChanging("DescEtlTipo");
                      _DescEtlTipo = value;
                    RaiseDataMemberChanged("DescEtlTipo");
                }
			}
		}
		/// <summary>
		/// ExcluiProcessoConcluido - 
		/// </summary>
        [FunctionalPoint(@"Precision[0:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[CheckBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[true];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO"
        )]
        [DataMember(IsRequired= true, Name = "ExcluiProcessoConcluido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Exclui Processo Concluido", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public bool ExcluiProcessoConcluido 
        {  
              get {
                  return _ExcluiProcessoConcluido; 
              }
              // A bool has only two values, so the guard lets only a real toggle through. A new
              // instance starts at false, and assigning false to it raises nothing. Assigning true
              // runs validation and both notices.
              set {
                if (_ExcluiProcessoConcluido != value)
                {
                    ValidateProperty("ExcluiProcessoConcluido", value);
                    RaiseDataMemberChanging("ExcluiProcessoConcluido");
                      _ExcluiProcessoConcluido = value;
                    RaiseDataMemberChanged("ExcluiProcessoConcluido");
                }
			}
		}
		/// <summary>
		/// Inativo - 
		/// </summary>
        [FunctionalPoint(@"Precision[0:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[CheckBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[true];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.INATIVO];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_LX_ETL_TIPO.INATIVO"
        )]
        [DataMember(IsRequired= true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public bool Inativo 
        {  
              get {
                  return _Inativo; 
              }
              // Inativo is a required parent-side flag shown as a CheckBox. Like
              // ExcluiProcessoConcluido, only a change between false and true reaches
              // ValidateProperty.
              set {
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
		/// IndicaSomenteMaster - 
		/// </summary>
        [FunctionalPoint(@"Precision[0:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[true];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[CheckBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[true];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER"
        )]
        [DataMember(IsRequired= false, Name = "IndicaSomenteMaster", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Somente Master", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public Nullable<bool> IndicaSomenteMaster 
        {  
              get {
                  return _IndicaSomenteMaster; 
              }
              // IndicaSomenteMaster has three states: null, false and true. The lifted != treats
              // each pair of different states as a change. For example, null to false runs the
              // full sequence, while false to false does not.
              set {
                if (_IndicaSomenteMaster != value)
                {
                    ValidateProperty("IndicaSomenteMaster", value);
                    RaiseDataMemberChanging("IndicaSomenteMaster");
                      _IndicaSomenteMaster = value;
                    RaiseDataMemberChanged("IndicaSomenteMaster");
                }
			}
		}
		/// <summary>
		/// IndSomenteEntidadePrincipal - 
		/// </summary>
        [FunctionalPoint(@"Precision[0:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[true];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[CheckBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[true];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL"
        )]
        [DataMember(IsRequired= false, Name = "IndSomenteEntidadePrincipal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ind Somente Entidade Principal", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public Nullable<bool> IndSomenteEntidadePrincipal 
        {  
              get {
                  return _IndSomenteEntidadePrincipal; 
              }
              // IndSomenteEntidadePrincipal is another optional three-state parent flag, handled
              // exactly like IndicaSomenteMaster. EmitDefaultValue=true keeps a null value present
              // in serialized data.
              set {
                if (_IndSomenteEntidadePrincipal != value)
                {
                    ValidateProperty("IndSomenteEntidadePrincipal", value);
                    RaiseDataMemberChanging("IndSomenteEntidadePrincipal");
                      _IndSomenteEntidadePrincipal = value;
                    RaiseDataMemberChanged("IndSomenteEntidadePrincipal");
                }
			}
		}
		/// <summary>
		/// Ordem - 
		/// </summary>
        [FunctionalPoint(@"Precision[3:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[NumericTextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[true];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORDEM];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_LX_ETL_TIPO.ORDEM"
        )]
        [DataMember(IsRequired= true, Name = "Ordem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ordem", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public byte Ordem 
        {  
              get {
                  return _Ordem; 
              }
              // Ordem is a byte, so it holds 0 to 255. Assigning from an int needs an explicit
              // cast, and in an unchecked context (byte)256 wraps to 0 before this setter ever
              // sees it.
              set {
                if (_Ordem != value)
                {
                    ValidateProperty("Ordem", value);
                    RaiseDataMemberChanging("Ordem");
                      _Ordem = value;
                    RaiseDataMemberChanged("Ordem");
                }
			}
		}
		/// <summary>
		/// Origem - 
		/// </summary>
        [FunctionalPoint(@"Precision[3:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[false];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[NumericTextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[true];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORIGEM];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_LX_ETL_TIPO.ORIGEM"
        )]
        [DataMember(IsRequired= true, Name = "Origem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Origem", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public byte Origem 
        {  
              get {
                  return _Origem; 
              }
              // Origem is also a byte from the parent row, with the same 0 to 255 range as Ordem.
              // It is required and non-null, so a new instance reports 0 until it is set.
              set {
                if (_Origem != value)
                {
                    ValidateProperty("Origem", value);
                    RaiseDataMemberChanging("Origem");
                      _Origem = value;
                    RaiseDataMemberChanged("Origem");
                }
			}
		}
		/// <summary>
		/// PeriodoFechamentoLote - 
		/// </summary>
        [FunctionalPoint(@"Precision[12:0];" + 
					@"IsEditable[true];" + 
					@"CustomMediaTable[];" + 
					@"IsAutomaticSequency[false];" + 
					@"IsNull[true];" + 
					@"DomainName[];" + 
					@"KpiName[];" + 
					@"KpiRelatedAttribute[];" + 
					@"DefaultValue[];" + 
					@"DataFormatString[];" + 
					@"OrderByOrientation[Ascending];" + 
					@"OrderBySequence[-1];" + 
					@"AggregationFunction[None];" + 
					@"ObjectClass[NumericTextBox];" + 
					@"ConnectedField[];" + 
					@"Mask[];" + 
					@"MaskType[];" + 
					@"ExcludedAsFilter[true];" + 
					@"FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE];" + 
					@"IsMeasure[false]"
        )]
        [BeltaroPublicationField(
					IsSuggestion = false, 
					LookUpInfo=@"", 
					EdmKey=@"LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE"
        )]
        [DataMember(IsRequired= false, Name = "PeriodoFechamentoLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Periodo Fechamento Lote", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal()]
        public Nullable<int> PeriodoFechamentoLote 
        {  
              get {
                  return _PeriodoFechamentoLote; 
              }
              // PeriodoFechamentoLote is an optional int from the parent row. Null and 0 are
              // different to the lifted != guard, so replacing null with 0 raises both notices.
              set {
                if (_PeriodoFechamentoLote != value)
                {
                    ValidateProperty("PeriodoFechamentoLote", value);
                    RaiseDataMemberChanging("PeriodoFechamentoLote");
                      _PeriodoFechamentoLote = value;
                    RaiseDataMemberChanged("PeriodoFechamentoLote");
                }
			}
		}
		#endregion
        #region BeltaroEntity Members
        #region CreateMetaDataMaps
        /// <summary>
        /// Builds the metadata list by starting from the base class's list and making sure it has
        /// an entry for the SolsaDex.LJ_ETL_ARQUIVO entity set. It then appends one property map
        /// for each of the nine LJ_ETL_ARQUIVO columns this class exposes. Each map links a
        /// property (Source) to a column (Target) under the same EdmKey as that property's
        /// BeltaroPublicationField.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list comes first, so whatever entries the base class supplies stay in the
            // returned list, and the maps below are added to it.
            var mapList = base.CreateMetaDataMaps();
            // Where followed by FirstOrDefault returns the first entry whose
            // QualifiedEntitySetName matches, or null when there is none. Matching is an exact,
            // case-sensitive string comparison.
            var entityMap = mapList.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJ_ETL_ARQUIVO").FirstOrDefault();
            // When the base list already has an entry for this set, that entry is reused, and the
            // property maps below are appended to its existing PropertiesMap. No check is made for
            // a map with the same EdmKey already being present.
            if (entityMap == null)
            {
                // A new entry names the LJ_ETL_ARQUIVO type as its EDM entity type and sets
                // CheckExistence to false.
                entityMap = new Beltaro.Data.EdmEntityMetaData 
                {  
                    CheckExistence = false,
                    EdmEntityType = typeof(LJ_ETL_ARQUIVO),
                    QualifiedEntitySetName = "SolsaDex.LJ_ETL_ARQUIVO"
                };
                // The new entry is added to the list before the property maps are filled in. The
                // maps are then added to the same object the list now holds.
                mapList.Add(entityMap);
            }




            // Every table-column map sets NoUpdatable=false, and every map except IdEtlArquivo
            // sets IsKey=false. Each also uses LJ_ETL_ARQUIVO as both its entity set and its
            // relation property name. The order of Add calls decides the order of PropertiesMap
            // but is otherwise unrelated to the Display Order values.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
            {  
                EdmKey = "LJ_ETL_ARQUIVO.VERSAO", 
                Source = "Versao", 
                Target = "VERSAO", 
                NoUpdatable=false,
                IsKey=false,
                IsFK=false,
                QualifiedEntitySetName = "SolsaDex.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });


            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
            {  
                EdmKey = "LJ_ETL_ARQUIVO.PROCESSADO", 
                Source = "Processado", 
                Target = "PROCESSADO", 
                NoUpdatable=false,
                IsKey=false,
                IsFK=false,
                QualifiedEntitySetName = "SolsaDex.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });


            // XmlArquivo is mapped as a plain string. Its FunctionalPoint declares Precision[0:0]
            // and the property carries no BeltaroStringLength, so no length rule is set for it
            // here.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
            {  
                EdmKey = "LJ_ETL_ARQUIVO.XML_ARQUIVO", 
                Source = "XmlArquivo", 
                Target = "XML_ARQUIVO", 
                NoUpdatable=false,
                IsKey=false,
                IsFK=false,
                QualifiedEntitySetName = "SolsaDex.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });


            // CodigoFilial maps to CODIGO_FILIAL. The property declares BeltaroStringLength(20)
            // and IsNull[false] for that column.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
            {  
                EdmKey = "LJ_ETL_ARQUIVO.CODIGO_FILIAL", 
                Source = "CodigoFilial", 
                Target = "CODIGO_FILIAL", 
                NoUpdatable=false,
                IsKey=false,
                IsFK=false,
                QualifiedEntitySetName = "SolsaDex.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });


            // This is the only map with IsKey=true, matching the [Key] attribute on IdEtlArquivo.
            // It is also one of only two maps, with the IdEtlTipo map below, that set
            // TargetKeyName.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
            {  
                EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", 
                Source = "IdEtlArquivo", 
                Target = "ID_ETL_ARQUIVO", 
                TargetKeyName = "" ,
                NoUpdatable=false,
                IsKey=true,
                IsFK=false,
                QualifiedEntitySetName = "SolsaDex.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });


            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
            {  
                EdmKey = "LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE", 
                Source = "IdMsgEnsemble", 
                Target = "ID_MSG_ENSEMBLE", 
                NoUpdatable=false,
                IsKey=false,
                IsFK=false,
                QualifiedEntitySetName = "SolsaDex.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });


            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
            {  
                EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO", 
                Source = "DataHoraCriacao", 
                Target = "DATA_HORA_CRIACAO", 
                NoUpdatable=false,
                IsKey=false,
                IsFK=false,
                QualifiedEntitySetName = "SolsaDex.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });


            // PrefixoErpOrigem maps to PREFIXO_ERP_ORIGEM. The property declares
            // BeltaroStringLength(5) and IsNull[false] for that column.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
            {  
                EdmKey = "LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM", 
                Source = "PrefixoErpOrigem", 
                Target = "PREFIXO_ERP_ORIGEM", 
                NoUpdatable=false,
                IsKey=false,
                IsFK=false,
                QualifiedEntitySetName = "SolsaDex.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });


            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
            {  
                EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO", 
                Source = "DataHoraProximoProcesso", 
                Target = "DATA_HORA_PROXIMO_PROCESSO", 
                NoUpdatable=false,
                IsKey=false,
                IsFK=false,
                QualifiedEntitySetName = "SolsaDex.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });


            // The foreign-key map differs from the rest. Its EdmKey runs through LJ_LX_ETL_TIPO,
            // IsFK is true, and both its QualifiedEntitySetName and RelationPropertyName point at
            // LJ_LX_ETL_TIPO. It is still added to the LJ_ETL_ARQUIVO entry, because the
            // ID_ETL_TIPO column is stored in that table.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
            {  
                EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ID_ETL_TIPO", 
                Source = "IdEtlTipo", 
                Target = "ID_ETL_TIPO", 
                TargetKeyName = "" ,
                NoUpdatable=false,
                IsKey=false,
                IsFK=true,
                QualifiedEntitySetName = "SolsaDex.LJ_LX_ETL_TIPO",
                RelationPropertyName = "LJ_LX_ETL_TIPO"
            });
            // The returned list holds the base entries plus this class's single LJ_ETL_ARQUIVO
            // entry. The parent-side properties such as DescEtlTipo or Ordem have no property maps
            // in it.
            return mapList;
        }
        #endregion
        #endregion        
        #region Construtor

		/// <summary>
        /// Construtor da classe.
		/// </summary>
		public LjEtlArquivoParentComposition() : 
                base()
        {
		}
        #endregion

    }

}
