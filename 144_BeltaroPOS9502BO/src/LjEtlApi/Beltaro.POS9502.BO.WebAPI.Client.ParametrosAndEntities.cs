#pragma warning disable 1591

namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System;
    using System.Net.Http;
    using Beltaro.Tools;
    using System.Net.Http.Headers;

    /// <summary>
    /// Query parameter object, filled through its setters and serialized as a whole. With
    /// IsReference=false the DataContractSerializer writes each object inline by value and keeps no
    /// object identity, so an instance referenced twice in a graph is written twice. No constructor
    /// is declared, so every field starts at its type default until assigned.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="QueryParametros")]
    public class QueryParametros
    {
        /// <summary>
        /// Backing field for CodigoLoja. It can hold null, because the setter stores whatever it
        /// receives; only the getter replaces null with an empty string.
        /// </summary>
        private string _CodigoLoja;
        private string _Versao;
        /// <summary>
        /// Plain string fields such as this one are not normalized. A read before any set returns
        /// null, and that null is what a serializer emits.
        /// </summary>
        private string _PrefixoErpOrigem;
        /// <summary>
        /// The two bool fields default to false. Because EmitDefaultValue is true on their data
        /// members, false is still written out rather than omitted, so the receiver sees an
        /// explicit value.
        /// </summary>
        private bool _Prioridade;
        private bool _ConteudoArquivo;
        private string _UrlPrincipal;
        /// <summary>
        /// Defaults to 0 when not assigned. Nothing in this class distinguishes that default from
        /// an explicitly set 0, so the two look identical once serialized.
        /// </summary>
        private int _IdEtlArquivo;
        private string _Bo;

        /// <summary>
        /// CodigoLoja
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoLoja", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CodigoLoja
        {
            // Worked example: on a fresh instance the field is null, so the test passes, the field
            // becomes string.Empty and "" is returned. A later read finds "" and returns it again.
            // A value set to "0101" comes back unchanged. The Key attribute marks this property as
            // the key of the type for annotation-aware tooling.
            get
            {
                // IsNullOrEmpty is the Beltaro.Tools extension. It is called on a possibly null
                // field, so it has to tolerate a null receiver for this getter to avoid throwing.
                if (this._CodigoLoja.IsNullOrEmpty())
                {
                    // Writing the empty string back into the field, rather than only returning it,
                    // means the getter changes stored state. Once read, the field is no longer
                    // null, and a serializer reading through this getter sends "" instead of a
                    // null value.
                    this._CodigoLoja = string.Empty;
                }
                return this._CodigoLoja;
            }
            // The setter does no validation or trimming, so null and empty values are accepted and
            // only normalized when the getter runs. Data contract deserialization assigns through
            // this setter, so a null arriving from the wire is also stored as null until the first
            // read.
            set
            {
                this._CodigoLoja = value;
            }
        }

        /// <summary>
        /// Versao
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Versao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Versao
        {
            // Returns the field as stored, including null when never set. There is no empty-string
            // substitution here, unlike CodigoLoja, so callers that compare or concatenate this
            // value must cope with null.
            get
            {
                return this._Versao;
            }
            set
            {
                this._Versao = value;
            }
        }

        /// <summary>
        /// PrefixoErpOrigem
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="PrefixoErpOrigem", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string PrefixoErpOrigem
        {
            get
            {
                return this._PrefixoErpOrigem;
            }
            set
            {
                this._PrefixoErpOrigem = value;
            }
        }

        /// <summary>
        /// Prioridade
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Prioridade", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public bool Prioridade
        {
            // Plain accessor over a bool. The unset value false is serialized explicitly because
            // EmitDefaultValue is true.
            get
            {
                return this._Prioridade;
            }
            set
            {
                this._Prioridade = value;
            }
        }

        /// <summary>
        /// ConteudoArquivo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ConteudoArquivo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public bool ConteudoArquivo
        {
            // Plain accessor. Like Prioridade it defaults to false and is written out even when
            // false.
            get
            {
                return this._ConteudoArquivo;
            }
            set
            {
                this._ConteudoArquivo = value;
            }
        }

        /// <summary>
        /// UrlPrincipal
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="UrlPrincipal", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string UrlPrincipal
        {
            // Returns the stored string as is, or null when unassigned. The wire name comes from
            // the DataMember Name argument, not from the property identifier, so renaming the
            // property alone leaves the serialized name unchanged.
            get
            {
                return this._UrlPrincipal;
            }
            set
            {
                this._UrlPrincipal = value;
            }
        }

        /// <summary>
        /// IdEtlArquivo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlArquivo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int IdEtlArquivo
        {
            // Plain int accessor. It reads 0 until assigned, and that 0 is emitted as a value
            // because defaults are not suppressed.
            get
            {
                return this._IdEtlArquivo;
            }
            set
            {
                this._IdEtlArquivo = value;
            }
        }

        /// <summary>
        /// Bo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Bo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Bo
        {
            // Plain accessor over the last field. The data members declare no Order, so the data
            // contract serializer writes them alphabetically. Bo therefore comes before CodigoLoja
            // on the wire, whatever the declaration order.
            get
            {
                return this._Bo;
            }
            set
            {
                this._Bo = value;
            }
        }
    }

    /// <summary>
    /// Submission parameter object that pairs the ItemComprimido byte array with IdEtlTipo,
    /// CodigoLoja, Versao, PrefixoErpOrigem, Prioridade and QtdeRegistros. Two members, IdEtlTipo
    /// and CodigoLoja, carry the Key attribute and together form a composite key for
    /// annotation-aware tooling. Like the other classes, it is serialized by value with
    /// IsReference=false.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="SubmitLjEtlArquivoParametros")]
    public class SubmitLjEtlArquivoParametros
    {
        /// <summary>
        /// A short, so values range from -32768 to 32767. IdEtlTipo is also a short in
        /// LjEtlEstatistica and LjEtlArquivoLoja, so values move between these classes without
        /// casts.
        /// </summary>
        private short _IdEtlTipo;
        private string _CodigoLoja;
        /// <summary>
        /// Holds an array reference, not a copy. The getter and setter pass the same reference
        /// through, so changes a caller makes to the array after setting it show up in this object.
        /// </summary>
        private byte[] _ItemComprimido;
        private string _Versao;
        private string _PrefixoErpOrigem;
        private bool _Prioridade;
        /// <summary>
        /// Defaults to 0. Nothing here ties this count to the contents of ItemComprimido; the
        /// caller sets the two independently.
        /// </summary>
        private int _QtdeRegistros;

        /// <summary>
        /// IdEtlTipo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlTipo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public short IdEtlTipo
        {
            // Plain accessor for the first part of the two-part key. An instance whose IdEtlTipo
            // was never set carries 0 as that key part.
            get
            {
                return this._IdEtlTipo;
            }
            set
            {
                this._IdEtlTipo = value;
            }
        }

        /// <summary>
        /// CodigoLoja
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoLoja", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CodigoLoja
        {
            get
            {
                // Same null-to-empty rule as in QueryParametros: a null field becomes string.Empty
                // on first read and stays so. For example, an instance never given a CodigoLoja
                // serializes it as "" rather than null.
                if (this._CodigoLoja.IsNullOrEmpty())
                {
                    this._CodigoLoja = string.Empty;
                }
                return this._CodigoLoja;
            }
            set
            {
                this._CodigoLoja = value;
            }
        }

        /// <summary>
        /// ItemComprimido
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ItemComprimido", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public byte[] ItemComprimido
        {
            // Returns the stored reference, which is null when no payload was set. With
            // EmitDefaultValue true, a null array is emitted as a null member rather than left
            // out.
            get
            {
                return this._ItemComprimido;
            }
            set
            {
                this._ItemComprimido = value;
            }
        }

        /// <summary>
        /// Versao
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Versao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Versao
        {
            // Returns null when unset; no substitution occurs here, unlike CodigoLoja.
            get
            {
                return this._Versao;
            }
            set
            {
                this._Versao = value;
            }
        }

        /// <summary>
        /// PrefixoErpOrigem
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="PrefixoErpOrigem", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string PrefixoErpOrigem
        {
            get
            {
                return this._PrefixoErpOrigem;
            }
            set
            {
                this._PrefixoErpOrigem = value;
            }
        }

        /// <summary>
        /// Prioridade
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Prioridade", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 8, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public bool Prioridade
        {
            // Display Order is 8 here while the other members of this class use 0, so display
            // tooling that sorts by Order places Prioridade after them. Serialization order is not
            // affected, since the serializer does not read Display attributes.
            get
            {
                return this._Prioridade;
            }
            set
            {
                this._Prioridade = value;
            }
        }

        /// <summary>
        /// QtdeRegistros
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeRegistros", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int QtdeRegistros
        {
            // Plain int accessor. Zero and negative counts are stored as given, because the setter
            // has no range check.
            get
            {
                return this._QtdeRegistros;
            }
            set
            {
                this._QtdeRegistros = value;
            }
        }
    }

    /// <summary>
    /// LjEtlEstatistica
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjEtlEstatistica")]
    public class LjEtlEstatistica
    {
        /// <summary>
        /// First of three key fields. CodigoFilial, DataEstatistica and IdEtlTipo all carry the Key
        /// attribute, so a record is identified by the three together, and instances that differ in
        /// any one of them have distinct keys.
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// A non-nullable DateTime defaults to DateTime.MinValue when never set. Because defaults
        /// are emitted, that minimum value is what gets serialized as part of the key.
        /// </summary>
        private System.DateTime _DataEstatistica;
        /// <summary>
        /// Nullable, unlike DataEstatistica. HasValue false is a state distinct from any date, so
        /// an absent value is null rather than a sentinel date.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraUltimoProcesso;
        private short _IdEtlTipo;
        /// <summary>
        /// Both counters default to 0 and accept any int. No relation between QtdeErro and
        /// QtdeProcessada is enforced here.
        /// </summary>
        private int _QtdeErro;
        private int _QtdeProcessada;

        /// <summary>
        /// CodigoFilial
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoFilial", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Codigo Filial", Description="", GroupName = "", ResourceType = null, Order = 1, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CodigoFilial
        {
            // Normalizes a null field to string.Empty on read and stores it, the same rule every
            // string key property in this file follows. For example, a record deserialized with a
            // null CodigoFilial reports "" here.
            get
            {
                if (this._CodigoFilial.IsNullOrEmpty())
                {
                    this._CodigoFilial = string.Empty;
                }
                return this._CodigoFilial;
            }
            set
            {
                this._CodigoFilial = value;
            }
        }

        /// <summary>
        /// DataEstatistica
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataEstatistica", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.DATA_ESTATISTICA", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Data Estatistica", Description="", GroupName = "", ResourceType = null, Order = 2, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.DateTime DataEstatistica
        {
            // Plain accessor. An unset value reads as DateTime.MinValue (year 1) rather than null,
            // so this property alone cannot tell an unset date from that minimum.
            get
            {
                return this._DataEstatistica;
            }
            set
            {
                this._DataEstatistica = value;
            }
        }

        /// <summary>
        /// DataHoraUltimoProcesso
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraUltimoProcesso", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Data Hora Ultimo Processo", Description="", GroupName = "", ResourceType = null, Order = 3, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.Nullable<System.DateTime> DataHoraUltimoProcesso
        {
            // Returns null when nothing was assigned. Its EdmKey annotation names the
            // LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO column, one of the table-qualified keys
            // that tie each property of this class to a column.
            get
            {
                return this._DataHoraUltimoProcesso;
            }
            set
            {
                this._DataHoraUltimoProcesso = value;
            }
        }

        /// <summary>
        /// IdEtlTipo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlTipo", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.ID_ETL_TIPO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Etl Tipo", Description="", GroupName = "", ResourceType = null, Order = 4, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public short IdEtlTipo
        {
            // Third key part. It shares the short type with the IdEtlTipo members of the other
            // classes, so the same value can be copied across without conversion.
            get
            {
                return this._IdEtlTipo;
            }
            set
            {
                this._IdEtlTipo = value;
            }
        }

        /// <summary>
        /// QtdeErro
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeErro", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.QTDE_ERRO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Qtde Erro", Description="", GroupName = "", ResourceType = null, Order = 5, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int QtdeErro
        {
            // Plain accessor over an int counter. Its Display Order of 5 places it before
            // QtdeProcessada (6) in display tooling.
            get
            {
                return this._QtdeErro;
            }
            set
            {
                this._QtdeErro = value;
            }
        }

        /// <summary>
        /// QtdeProcessada
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeProcessada", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.QTDE_PROCESSADA", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Qtde Processada", Description="", GroupName = "", ResourceType = null, Order = 6, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int QtdeProcessada
        {
            // Plain accessor for the last of six members, whose Display Order values run from 1 to
            // 6 in declaration order.
            get
            {
                return this._QtdeProcessada;
            }
            set
            {
                this._QtdeProcessada = value;
            }
        }
    }

    /// <summary>
    /// LjEtlArquivoLoja
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjEtlArquivoLoja")]
    public class LjEtlArquivoLoja
    {
        /// <summary>
        /// CodigoFilialFk is not marked as a key, and its getter does not normalize null, unlike
        /// the key string properties elsewhere in this file. It reads as null until set.
        /// </summary>
        private string _CodigoFilialFk;
        /// <summary>
        /// Non-nullable, so an unset creation time reads as DateTime.MinValue.
        /// DataHoraProximoProcesso below is nullable and reads null instead.
        /// </summary>
        private System.DateTime _DataHoraCriacao;
        private System.Nullable<System.DateTime> _DataHoraProximoProcesso;
        /// <summary>
        /// IdEtlArquivo is the only Key member of this class. An int of the same name appears in
        /// QueryParametros and LjEtlProcesso, so a value read here can be placed in those objects
        /// without conversion.
        /// </summary>
        private int _IdEtlArquivo;
        private short _IdEtlTipo;
        /// <summary>
        /// Processado is a short, not a bool, so it can hold values other than 0 and 1; nothing in
        /// this class restricts it.
        /// </summary>
        private short _Processado;
        private string _Versao;
        /// <summary>
        /// XmlArquivo holds its content as one string. No parsing or checking of that text happens
        /// in this class.
        /// </summary>
        private string _XmlArquivo;

        /// <summary>
        /// CodigoFilialFk
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoFilialFk", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Codigo Filial Fk", Description="", GroupName = "", ResourceType = null, Order = 1, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CodigoFilialFk
        {
            // Returns the stored value, null included. Its EdmKey names
            // LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK, and every EdmKey in this class points at that same
            // LJ_ETL_ARQUIVO table.
            get
            {
                return this._CodigoFilialFk;
            }
            set
            {
                this._CodigoFilialFk = value;
            }
        }

        /// <summary>
        /// DataHoraCriacao
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraCriacao", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Data Hora Criacao", Description="", GroupName = "", ResourceType = null, Order = 2, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.DateTime DataHoraCriacao
        {
            get
            {
                return this._DataHoraCriacao;
            }
            set
            {
                this._DataHoraCriacao = value;
            }
        }

        /// <summary>
        /// DataHoraProximoProcesso
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraProximoProcesso", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Data Hora Proximo Processo", Description="", GroupName = "", ResourceType = null, Order = 3, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.Nullable<System.DateTime> DataHoraProximoProcesso
        {
            get
            {
                return this._DataHoraProximoProcesso;
            }
            set
            {
                this._DataHoraProximoProcesso = value;
            }
        }

        /// <summary>
        /// IdEtlArquivo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlArquivo", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Etl Arquivo", Description="", GroupName = "", ResourceType = null, Order = 4, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int IdEtlArquivo
        {
            // Plain accessor over the key. It is 0 when unassigned, and that 0 is serialized.
            get
            {
                return this._IdEtlArquivo;
            }
            set
            {
                this._IdEtlArquivo = value;
            }
        }

        /// <summary>
        /// IdEtlTipo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlTipo", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.ID_ETL_TIPO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Etl Tipo", Description="", GroupName = "", ResourceType = null, Order = 5, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public short IdEtlTipo
        {
            get
            {
                return this._IdEtlTipo;
            }
            set
            {
                this._IdEtlTipo = value;
            }
        }

        /// <summary>
        /// Processado
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Processado", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.PROCESSADO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Processado", Description="", GroupName = "", ResourceType = null, Order = 6, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public short Processado
        {
            // Returns the raw short. No constants or checks are defined here for what its values
            // mean.
            get
            {
                return this._Processado;
            }
            set
            {
                this._Processado = value;
            }
        }

        /// <summary>
        /// Versao
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Versao", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.VERSAO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Versao", Description="", GroupName = "", ResourceType = null, Order = 7, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Versao
        {
            get
            {
                return this._Versao;
            }
            set
            {
                this._Versao = value;
            }
        }

        /// <summary>
        /// XmlArquivo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="XmlArquivo", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.XML_ARQUIVO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Xml Arquivo", Description="", GroupName = "", ResourceType = null, Order = 8, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string XmlArquivo
        {
            // Returns the whole string as stored. A serializer writes it in full, so a long value
            // enlarges every payload that carries this object.
            get
            {
                return this._XmlArquivo;
            }
            set
            {
                this._XmlArquivo = value;
            }
        }
    }

    /// <summary>
    /// LjEtlProcesso
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjEtlProcesso")]
    public class LjEtlProcesso
    {
        /// <summary>
        /// CodRetorno is a plain int with no set of allowed values defined in this class, so an
        /// unset instance carries 0.
        /// </summary>
        private int _CodRetorno;
        /// <summary>
        /// CriticaProcesso is an unnormalized string and reads null when never set.
        /// </summary>
        private string _CriticaProcesso;
        private System.DateTime _DataHoraProcesso;
        private int _IdEtlArquivo;
        private int _IdEtlProcesso;

        /// <summary>
        /// CodRetorno
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodRetorno", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_PROCESSO.COD_RETORNO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Cod Retorno", Description="", GroupName = "", ResourceType = null, Order = 1, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int CodRetorno
        {
            get
            {
                return this._CodRetorno;
            }
            set
            {
                this._CodRetorno = value;
            }
        }

        /// <summary>
        /// CriticaProcesso
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CriticaProcesso", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_PROCESSO.CRITICA_PROCESSO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Critica Processo", Description="", GroupName = "", ResourceType = null, Order = 2, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CriticaProcesso
        {
            get
            {
                return this._CriticaProcesso;
            }
            set
            {
                this._CriticaProcesso = value;
            }
        }

        /// <summary>
        /// DataHoraProcesso
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraProcesso", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_PROCESSO.DATA_HORA_PROCESSO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Data Hora Processo", Description="", GroupName = "", ResourceType = null, Order = 3, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.DateTime DataHoraProcesso
        {
            // Non-nullable DateTime, so it reads DateTime.MinValue if the caller never sets it.
            get
            {
                return this._DataHoraProcesso;
            }
            set
            {
                this._DataHoraProcesso = value;
            }
        }

        /// <summary>
        /// IdEtlArquivo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlArquivo", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_PROCESSO.ID_ETL_ARQUIVO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Etl Arquivo", Description="", GroupName = "", ResourceType = null, Order = 4, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int IdEtlArquivo
        {
            // Plain accessor that is not a key here; only IdEtlProcesso is. Several LjEtlProcesso
            // instances can therefore hold the same IdEtlArquivo value.
            get
            {
                return this._IdEtlArquivo;
            }
            set
            {
                this._IdEtlArquivo = value;
            }
        }

        /// <summary>
        /// IdEtlProcesso
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdEtlProcesso", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_PROCESSO.ID_ETL_PROCESSO", IsSuggestion=false, LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Etl Processo", Description="", GroupName = "", ResourceType = null, Order = 5, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int IdEtlProcesso
        {
            // The single key of LjEtlProcesso, 0 until set.
            get
            {
                return this._IdEtlProcesso;
            }
            set
            {
                this._IdEtlProcesso = value;
            }
        }
    }

    /// <summary>
    /// Parameter object carrying the Parametro, DescParametro and ValorAtual strings alongside
    /// CodigoLoja, a communication time, a build string, an Inativo flag and a URL string.
    /// CodigoLoja is its only Key member, and each data member is emitted even when it holds a
    /// default.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="SubmitParametros")]
    public class SubmitParametros
    {
        private string _CodigoLoja;
        private string _DescParametro;
        private string _Parametro;
        private string _ValorAtual;
        /// <summary>
        /// This field and its property are camel-cased. Data contract member names are matched
        /// case-sensitively, so the wire name is exactly "dataHoraComunicacao", and changing the
        /// case in the Name argument changes the element name both produced and accepted.
        /// </summary>
        private System.Nullable<System.DateTime> _dataHoraComunicacao;
        private string _VersaoBuild;
        /// <summary>
        /// Defaults to false and is emitted explicitly, like every bool in this file.
        /// </summary>
        private bool _Inativo;
        private string _UrlCommunicator;

        /// <summary>
        /// CodigoLoja
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoLoja", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string CodigoLoja
        {
            // Same getter rule as the other key strings: null becomes "" on first read and stays
            // "". A caller that sets CodigoLoja to null and reads it back gets "", not null.
            get
            {
                if (this._CodigoLoja.IsNullOrEmpty())
                {
                    this._CodigoLoja = string.Empty;
                }
                return this._CodigoLoja;
            }
            set
            {
                this._CodigoLoja = value;
            }
        }

        /// <summary>
        /// DescParametro
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescParametro", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string DescParametro
        {
            get
            {
                return this._DescParametro;
            }
            set
            {
                this._DescParametro = value;
            }
        }

        /// <summary>
        /// Parametro
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Parametro", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Parametro
        {
            get
            {
                return this._Parametro;
            }
            set
            {
                this._Parametro = value;
            }
        }

        /// <summary>
        /// ValorAtual
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorAtual", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string ValorAtual
        {
            get
            {
                return this._ValorAtual;
            }
            set
            {
                this._ValorAtual = value;
            }
        }

        /// <summary>
        /// dataHoraComunicacao
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="dataHoraComunicacao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.Nullable<System.DateTime> dataHoraComunicacao
        {
            // Returns the nullable value as stored; null means no time was assigned.
            get
            {
                return this._dataHoraComunicacao;
            }
            set
            {
                this._dataHoraComunicacao = value;
            }
        }

        /// <summary>
        /// VersaoBuild
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersaoBuild", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string VersaoBuild
        {
            // Plain string accessor that returns null until set.
            get
            {
                return this._VersaoBuild;
            }
            set
            {
                this._VersaoBuild = value;
            }
        }

        /// <summary>
        /// Inativo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Inativo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                this._Inativo = value;
            }
        }

        /// <summary>
        /// UrlCommunicator
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="UrlCommunicator", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="", Description="", GroupName = "", ResourceType = null, Order = 0, AutoGenerateField = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string UrlCommunicator
        {
            // Returns the stored string unchanged. The class does no URL parsing or checking, so
            // any text, null included, passes through to serialization.
            get
            {
                return this._UrlCommunicator;
            }
            set
            {
                this._UrlCommunicator = value;
            }
        }
    }
}

#pragma warning restore 1591
