/*
 * Declares data-transfer classes that carry values between a Web API and its callers. Each
 * property wraps one private field, and its data-contract, XML-attribute and DataAnnotations
 * metadata control how serializers and display tools see it. Two classes nest others through
 * sequences: LjEtlLogStatus holds LjEtlLogStatusItem objects, and QueryResult holds
 * QueryResultFiles and QueryResultTypes objects. There are no methods besides accessors, no state
 * shared between instances and no required call order. Beyond plain storage there are three string
 * getters that replace a null or empty value with string.Empty and write it back to the field, and
 * two Guid setters that compare before assigning.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace SolsaDex.BV.LjEtlApi {
    /// <summary>
    /// Entidade WebAPI LjEtlProcesso.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name="LjEtlProcesso")]
    
    public partial class LjEtlProcesso
    {
        #region Campos

        /// <summary>
        /// These backing fields start at their type defaults (0, null, DateTime.MinValue), and the
        /// properties below expose them one-to-one without checks.
        /// </summary>
        int _CodRetorno;
        string _CriticaProcesso;
        DateTime _DataHoraProcesso;
        int _IdEtlArquivo;
        int _IdEtlProcesso;

        #endregion

        #region Propriedades

        /// <summary>
        /// EmitDefaultValue=true makes the data-contract serializer write this member even when it
        /// holds 0, so a receiver sees CodRetorno=0 rather than a missing element. The Display
        /// Order values 1 to 5 on this class set the order in which Display-aware tools list its
        /// five properties.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.COD_RETORNO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodRetorno", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="Cod Retorno", Description="", Order=1, AutoGenerateField = true, GroupName="")]
        public int CodRetorno
        {
            get
            {
                return _CodRetorno;
            }

            set
            {
                _CodRetorno = value;
            }
        }
        
        /// <summary>
        /// There is no null guard here: an unset CriticaProcesso reads as null, and because of
        /// EmitDefaultValue=true a data-contract payload carries an explicit nil for it instead of
        /// omitting it.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.CRITICA_PROCESSO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CriticaProcesso", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="Critica Processo", Description="", Order=2, AutoGenerateField = true, GroupName="")]
        public string CriticaProcesso
        {
            get
            {
                return _CriticaProcesso;
            }

            set
            {
                _CriticaProcesso = value;
            }
        }
        
        /// <summary>
        /// This is a non-nullable DateTime, so an unset value reads as DateTime.MinValue and is
        /// still serialized. Code looking for "not filled in" cannot tell that apart from an
        /// assigned MinValue.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.DATA_HORA_PROCESSO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraProcesso", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="Data Hora Processo", Description="", Order=3, AutoGenerateField = true, GroupName="")]
        public DateTime DataHoraProcesso
        {
            get
            {
                return _DataHoraProcesso;
            }

            set
            {
                _DataHoraProcesso = value;
            }
        }
        
        /// <summary>
        /// Its EdmKey has three dot-separated segments, where the class's other EdmKeys have two.
        /// The stored value is a plain int, and this class does not check that it refers to
        /// anything.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlArquivo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="Id Etl Arquivo", Description="", Order=4, AutoGenerateField = true, GroupName="")]
        public int IdEtlArquivo
        {
            get
            {
                return _IdEtlArquivo;
            }

            set
            {
                _IdEtlArquivo = value;
            }
        }
        
        /// <summary>
        /// [Key] marks IdEtlProcesso as the identity of an LjEtlProcesso for DataAnnotations-aware
        /// consumers. Nothing in this class keeps it unique or non-zero, and a new instance holds
        /// 0.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.ID_ETL_PROCESSO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlProcesso", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="Id Etl Processo", Description="", Order=5, AutoGenerateField = true, GroupName=""), Key]
        public int IdEtlProcesso
        {
            get
            {
                return _IdEtlProcesso;
            }

            set
            {
                _IdEtlProcesso = value;
            }
        }

        #endregion

    }

    /// <summary>
    /// Entidade WebAPI SubmitParametros.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name="SubmitParametros")]
    
    public partial class SubmitParametros
    {
        #region Campos

        /// <summary>
        /// Only _CodigoLoja is normalized when read. The other three strings come back exactly as
        /// stored, null included.
        /// </summary>
        string _CodigoLoja;
        string _DescParametro;
        string _Parametro;
        string _ValorAtual;

        #endregion

        #region Propriedades

        /// <summary>
        /// CodigoLoja is this class's [Key]. Every Display attribute in the class uses Order=0 and
        /// empty names, so they express no ordering among the properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodigoLoja", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName=""), Key]
        public string CodigoLoja
        {
            get
            {
                // Reading has a side effect: when IsNullOrEmpty reports true, the getter
                // overwrites the field with string.Empty. For example, after CodigoLoja = null and
                // one read, _CodigoLoja holds string.Empty. Serializers read through this getter,
                // so a null value is written as an empty string, never as nil.
                if (_CodigoLoja.IsNullOrEmpty()) _CodigoLoja = string.Empty;
                return _CodigoLoja;
            }

            set
            {
                // The setter stores null as given; the substitution happens only in the getter.
                _CodigoLoja = value;
            }
        }
        
        /// <summary>
        /// DescParametro, Parametro and ValorAtual are pass-through strings. A null assigned here
        /// stays null, and a data-contract payload writes it as nil because of
        /// EmitDefaultValue=true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescParametro", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string DescParametro
        {
            get
            {
                return _DescParametro;
            }

            set
            {
                _DescParametro = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Parametro", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string Parametro
        {
            get
            {
                return _Parametro;
            }

            set
            {
                _Parametro = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorAtual", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string ValorAtual
        {
            get
            {
                return _ValorAtual;
            }

            set
            {
                _ValorAtual = value;
            }
        }

        #endregion

    }

    /// <summary>
    /// Entidade WebAPI SubmitResult.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name="SubmitResult")]
    
    public partial class SubmitResult
    {
        #region Campos

        /// <summary>
        /// _Resultado starts as false, and with EmitDefaultValue=true that false is still written
        /// out, so a receiver always gets an explicit Resultado value.
        /// </summary>
        bool _Resultado;
        string _MensagemErro;
		/// <summary>
		/// _entityUniqueKey backs the [Key] property of SubmitResult. Nothing in this class
		/// generates a value for it, so it keeps the default Guid until a caller assigns one.
		/// </summary>
		private Guid _entityUniqueKey;

        #endregion

        #region Propriedades

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Resultado", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public bool Resultado
        {
            get
            {
                return _Resultado;
            }

            set
            {
                _Resultado = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="MensagemErro", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string MensagemErro
        {
            get
            {
                // This uses the same read-time substitution as SubmitParametros.CodigoLoja. A null
                // or empty message is rewritten in the field and returned, and therefore
                // serialized, as string.Empty.
                if (_MensagemErro.IsNullOrEmpty()) _MensagemErro = string.Empty;
                return _MensagemErro;
            }

            set
            {
                _MensagemErro = value;
            }
        }
        
		/// <summary>
		/// Unlike the other properties, EntityUniqueKey carries no Display attribute, so
		/// Display-based tools get no name or order metadata for it. It is still written as an XML
		/// attribute and as a data member.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true), XmlAttribute, Editable(true), Key]
		public Guid EntityUniqueKey
		{
			get
			{
				return _entityUniqueKey;
			}
			set
			{
				// Comparing first only skips the write when the value is unchanged. The field ends
				// up holding the same Guid as it would after a plain assignment.
				if (_entityUniqueKey != value) {_entityUniqueKey = value;}
			}
		}

        #endregion

    }

    /// <summary>
    /// Entidade WebAPI LjEtlLogStatus.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name="LjEtlLogStatus")]
    
    public partial class LjEtlLogStatus
    {
        #region Campos

        /// <summary>
        /// The scalar fields describe one record, and _LjEtlLogStatusItemList holds its items.
        /// Nothing here ties each item's IdEtlArquivo to this object's IdEtlArquivo.
        /// </summary>
        string _CodigoCliente;
        string _CodigoFilial;
        int _CodigoRetorno;
        int _IdEtlArquivo;
        string _XmlArquivo;
        /// <summary>
        /// IdEtlTipo is a short, so it holds -32768 to 32767. An int source needs a cast:
        /// unchecked, (short)40000 wraps to -25536, because 40000 - 65536 = -25536.
        /// </summary>
        short _IdEtlTipo;
        IEnumerable<LjEtlLogStatusItem> _LjEtlLogStatusItemList;

        #endregion

        #region Propriedades

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodigoCliente", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string CodigoCliente
        {
            get
            {
                return _CodigoCliente;
            }

            set
            {
                _CodigoCliente = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodigoFilial", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }

            set
            {
                _CodigoFilial = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodigoRetorno", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public int CodigoRetorno
        {
            get
            {
                return _CodigoRetorno;
            }

            set
            {
                _CodigoRetorno = value;
            }
        }
        
        /// <summary>
        /// Here IdEtlArquivo, not an Id or Guid field, is the [Key].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlArquivo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName=""), Key]
        public int IdEtlArquivo
        {
            get
            {
                return _IdEtlArquivo;
            }

            set
            {
                _IdEtlArquivo = value;
            }
        }
        
        /// <summary>
        /// XmlArquivo is a plain string written as an XML attribute. Any markup characters in it
        /// are escaped inside the attribute value, not nested as XML elements.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XmlArquivo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string XmlArquivo
        {
            get
            {
                return _XmlArquivo;
            }

            set
            {
                _XmlArquivo = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlTipo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public short IdEtlTipo
        {
            get
            {
                return _IdEtlTipo;
            }

            set
            {
                _IdEtlTipo = value;
            }
        }
        
        /// <summary>
        /// This property has no XmlAttribute because an XML attribute can carry only a simple
        /// value. Under the data-contract serializer the items are written as nested
        /// LjEtlLogStatusItem entries.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LjEtlLogStatusItemList", EmitDefaultValue=true)]
        public IEnumerable<LjEtlLogStatusItem> LjEtlLogStatusItemList
        {
            get
            {
                // This returns null when nothing was assigned, so callers enumerating it must
                // check first.
                return _LjEtlLogStatusItemList;
            }

            set
            {
                // The setter keeps the reference it is given without copying. Later changes a
                // caller makes to a list it passed in show up through this property.
                _LjEtlLogStatusItemList = value;
            }
        }

        #endregion

    }

    /// <summary>
    /// Entidade WebAPI LjEtlLogStatusItem.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name="LjEtlLogStatusItem")]
    
    public partial class LjEtlLogStatusItem
    {
        #region Campos

        /// <summary>
        /// Identity comes from _entityUniqueKey, not _IdEtlArquivo, so several items may share one
        /// IdEtlArquivo and one CodigoRetorno.
        /// </summary>
        int _CodigoRetorno;
        string _CriticaProcesso;
        int _IdEtlArquivo;
		private Guid _entityUniqueKey;

        #endregion

        #region Propriedades

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodigoRetorno", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public int CodigoRetorno
        {
            get
            {
                return _CodigoRetorno;
            }

            set
            {
                _CodigoRetorno = value;
            }
        }
        
        /// <summary>
        /// CriticaProcesso has no null guard; an unset value reads and serializes as null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CriticaProcesso", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string CriticaProcesso
        {
            get
            {
                return _CriticaProcesso;
            }

            set
            {
                _CriticaProcesso = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlArquivo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public int IdEtlArquivo
        {
            get
            {
                return _IdEtlArquivo;
            }

            set
            {
                _IdEtlArquivo = value;
            }
        }
        
		/// <summary>
		/// As in SubmitResult, this Guid is the only [Key] of LjEtlLogStatusItem and is never
		/// assigned by the class itself.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true), XmlAttribute, Editable(true), Key]
		public Guid EntityUniqueKey
		{
			get
			{
				return _entityUniqueKey;
			}
			set
			{
				// The comparison only avoids rewriting an equal Guid; the resulting state is the
				// same as a direct assignment.
				if (_entityUniqueKey != value) {_entityUniqueKey = value;}
			}
		}

        #endregion

    }

    /// <summary>
    /// Entidade WebAPI PostObject.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name="PostObject")]
    
    public partial class PostObject
    {
        #region Campos

        /// <summary>
        /// The whole payload of a PostObject is this one string.
        /// </summary>
        string _Content;

        #endregion

        #region Propriedades

        /// <summary>
        /// Content is both the only member and the [Key]. Its getter substitutes string.Empty for
        /// null or empty, as the other guarded getters do, so serializing a new PostObject writes
        /// an empty Content rather than nil.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Content", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName=""), Key]
        public string Content
        {
            get
            {
                // The getter writes the field, so even a read-only use such as logging changes
                // _Content from null to string.Empty.
                if (_Content.IsNullOrEmpty()) _Content = string.Empty;
                return _Content;
            }

            set
            {
                _Content = value;
            }
        }

        #endregion

    }

    /// <summary>
    /// Entidade WebAPI QueryResultFiles.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name="QueryResultFiles")]
    
    public partial class QueryResultFiles
    {
        #region Campos

        /// <summary>
        /// Unlike LjEtlLogStatus, which is keyed by IdEtlArquivo, each row here has its own _Id;
        /// IdEtlArquivo and IdEtlTipo are ordinary members.
        /// </summary>
        string _CodigoFilial;
        string _DescEad;
        string _DescEadDestino;
        string _DescEtlTipo;
        int _Id;
        int _IdEtlArquivo;
        short _IdEtlTipo;
        /// <summary>
        /// _Processado is a short rather than a bool, so it can hold values other than 0 and 1, and
        /// this class does not restrict them.
        /// </summary>
        short _Processado;
        string _XmlArquivo;

        #endregion

        #region Propriedades

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodigoFilial", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }

            set
            {
                _CodigoFilial = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescEad", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string DescEad
        {
            get
            {
                return _DescEad;
            }

            set
            {
                _DescEad = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescEadDestino", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string DescEadDestino
        {
            get
            {
                return _DescEadDestino;
            }

            set
            {
                _DescEadDestino = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescEtlTipo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string DescEtlTipo
        {
            get
            {
                return _DescEtlTipo;
            }

            set
            {
                _DescEtlTipo = value;
            }
        }
        
        /// <summary>
        /// Id is the [Key] of QueryResultFiles and starts at 0 when unset.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Id", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName=""), Key]
        public int Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlArquivo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public int IdEtlArquivo
        {
            get
            {
                return _IdEtlArquivo;
            }

            set
            {
                _IdEtlArquivo = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlTipo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public short IdEtlTipo
        {
            get
            {
                return _IdEtlTipo;
            }

            set
            {
                _IdEtlTipo = value;
            }
        }
        
        /// <summary>
        /// Processado is written as a number, so receivers get its stored value, such as 0 or 2,
        /// not a true/false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Processado", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public short Processado
        {
            get
            {
                return _Processado;
            }

            set
            {
                _Processado = value;
            }
        }
        
        /// <summary>
        /// XmlArquivo is carried as an escaped attribute string. A null value is left out of the
        /// XML attributes but appears as nil in a data-contract payload.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XmlArquivo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string XmlArquivo
        {
            get
            {
                return _XmlArquivo;
            }

            set
            {
                _XmlArquivo = value;
            }
        }

        #endregion

    }

    /// <summary>
    /// Entidade WebAPI QueryResult.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name="QueryResult")]
    
    public partial class QueryResult
    {
        #region Campos

        /// <summary>
        /// The scalar fields carry the outcome, and the two sequences carry the returned rows of
        /// each kind. Either sequence may stay null independently of Resultado.
        /// </summary>
        int _Id;
        bool _Resultado;
        string _MensagemErro;
        IEnumerable<QueryResultFiles> _QueryResultFilesList;
        IEnumerable<QueryResultTypes> _QueryResultTypesList;

        #endregion

        #region Propriedades

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Id", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName=""), Key]
        public int Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
            }
        }
        
        /// <summary>
        /// Resultado defaults to false and is always emitted because of EmitDefaultValue=true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Resultado", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public bool Resultado
        {
            get
            {
                return _Resultado;
            }

            set
            {
                _Resultado = value;
            }
        }
        
        /// <summary>
        /// Unlike SubmitResult.MensagemErro, this getter has no null guard, so an unset message
        /// reads and serializes as null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="MensagemErro", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string MensagemErro
        {
            get
            {
                return _MensagemErro;
            }

            set
            {
                _MensagemErro = value;
            }
        }
        
        /// <summary>
        /// This stores and returns the assigned reference, and stays null when unset.
        /// QueryResultFiles uses IsReference=false, so an object placed twice in the list is
        /// written out twice instead of being shared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QueryResultFilesList", EmitDefaultValue=true)]
        public IEnumerable<QueryResultFiles> QueryResultFilesList
        {
            get
            {
                return _QueryResultFilesList;
            }

            set
            {
                _QueryResultFilesList = value;
            }
        }
        
        /// <summary>
        /// This follows the same rules as QueryResultFilesList: no copy, null until assigned, and
        /// nested data-contract entries rather than XML attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QueryResultTypesList", EmitDefaultValue=true)]
        public IEnumerable<QueryResultTypes> QueryResultTypesList
        {
            get
            {
                return _QueryResultTypesList;
            }

            set
            {
                _QueryResultTypesList = value;
            }
        }

        #endregion

    }

    /// <summary>
    /// Entidade WebAPI QueryResultTypes.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name="QueryResultTypes")]
    
    public partial class QueryResultTypes
    {
        #region Campos

        /// <summary>
        /// Two nullable fields, _DataHoraUltimoLote and _PeriodoFechamentoLote, read null until
        /// set. The bool, short, byte and int fields instead read false or 0, so for those "not
        /// set" and "set to the default" look the same.
        /// </summary>
        DateTime? _DataHoraUltimoLote;
        string _DescEad;
        string _DescEadDestino;
        string _DescEtlTipo;
        bool _ExcluiProcessoConcluido;
        int _Id;
        short _IdEtlTipo;
        bool _Inativo;
        bool _IndicaSomenteMaster;
        bool _IndSomenteEntidadePrincipal;
        /// <summary>
        /// _Origem is a byte, so it holds 0 to 255. An unchecked (byte)256 wraps to 0.
        /// </summary>
        byte _Origem;
        int? _PeriodoFechamentoLote;

        #endregion

        #region Propriedades

        /// <summary>
        /// A null DataHoraUltimoLote is written as nil by the data-contract serializer because
        /// EmitDefaultValue=true, so receivers see the member as present but empty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraUltimoLote", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public DateTime? DataHoraUltimoLote
        {
            get
            {
                return _DataHoraUltimoLote;
            }

            set
            {
                _DataHoraUltimoLote = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescEad", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string DescEad
        {
            get
            {
                return _DescEad;
            }

            set
            {
                _DescEad = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescEadDestino", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string DescEadDestino
        {
            get
            {
                return _DescEadDestino;
            }

            set
            {
                _DescEadDestino = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescEtlTipo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public string DescEtlTipo
        {
            get
            {
                return _DescEtlTipo;
            }

            set
            {
                _DescEtlTipo = value;
            }
        }
        
        /// <summary>
        /// This and the three bool flags after Id all start false and are always emitted. The class
        /// attaches no behavior to them; it only stores what callers set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ExcluiProcessoConcluido", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public bool ExcluiProcessoConcluido
        {
            get
            {
                return _ExcluiProcessoConcluido;
            }

            set
            {
                _ExcluiProcessoConcluido = value;
            }
        }
        
        /// <summary>
        /// Id is the [Key] of QueryResultTypes, while IdEtlTipo is an ordinary short member beside
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Id", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName=""), Key]
        public int Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlTipo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public short IdEtlTipo
        {
            get
            {
                return _IdEtlTipo;
            }

            set
            {
                _IdEtlTipo = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Inativo", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }

            set
            {
                _Inativo = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IndicaSomenteMaster", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public bool IndicaSomenteMaster
        {
            get
            {
                return _IndicaSomenteMaster;
            }

            set
            {
                _IndicaSomenteMaster = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IndSomenteEntidadePrincipal", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public bool IndSomenteEntidadePrincipal
        {
            get
            {
                return _IndSomenteEntidadePrincipal;
            }

            set
            {
                _IndSomenteEntidadePrincipal = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Origem", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public byte Origem
        {
            get
            {
                return _Origem;
            }

            set
            {
                _Origem = value;
            }
        }
        
        /// <summary>
        /// PeriodoFechamentoLote keeps HasValue false until assigned. Reading .Value before that
        /// throws InvalidOperationException, so callers should test HasValue or use
        /// GetValueOrDefault.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PeriodoFechamentoLote", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="")]
        public int? PeriodoFechamentoLote
        {
            get
            {
                return _PeriodoFechamentoLote;
            }

            set
            {
                _PeriodoFechamentoLote = value;
            }
        }

        #endregion

    }

}
