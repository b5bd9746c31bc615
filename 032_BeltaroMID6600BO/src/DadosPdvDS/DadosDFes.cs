/*
 * Holds plain serializable data objects: each class keeps its values in private fields behind
 * get/set properties with no validation, defaults or side effects. Some types carry lists of note
 * identifiers (series and number) as input values, and others wrap a status text with a list of
 * per-note result rows. The same classes are marked for DataContractSerializer, XmlSerializer and
 * the [Serializable] formatters, so each member name can be part of up to three wire formats. No
 * constructor or initializer sets any field, so every list starts null, every string starts null
 * and every number or flag starts at zero or false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS {
    /// <summary>
    /// Bundles an XML payload with identification and credential values (cuit, token, sign, a
    /// certificate and its password) plus an optional simulation switch. No member checks or
    /// derives anything, so a caller must fill every value it needs before passing the object on.
    /// With no Order on any DataMember, DataContractSerializer writes members in ordinal name
    /// order, not declaration order: certificado, certificadoSenha, cuit, sign,
    /// simularAutenticacao, token, xml.
    /// </summary>
    [DataContractAttribute(Name = "DadosARG", IsReference = false)]
    [Serializable()]
    public class DadosARG {
        
		/// <summary>
		/// Keeps the payload as raw text; nothing in this class parses it, so malformed XML is not
		/// detected here.
		/// </summary>
		private string _xml;
        /// <summary>
        /// A 64-bit number, so any leading zeros of the identifier are not kept; reads 0 until set.
        /// </summary>
        private long _cuit;
		/// <summary>
		/// Token and sign are stored as given; both stay null until assigned.
		/// </summary>
		private string _token;
		private string _sign;
		/// <summary>
		/// Keeps the certificate as raw bytes; the property stores and hands out the same array
		/// reference, so changes a caller makes to the array after setting it are visible through
		/// this object.
		/// </summary>
		private byte[] _certificado;
        /// <summary>
        /// Stored as a plain string next to the certificate bytes, and serialized like every other
        /// member, since no attribute here excludes it from any of the three formats.
        /// </summary>
        private string _certificadoSenha;
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: null when never set, true and false; code that
        /// reads it must decide what null means.
        /// </summary>
        private Nullable<bool> _simularAutenticacao;
        /// <summary>
        /// XmlAttribute() with no name makes XmlSerializer use the property name, so renaming the
        /// property changes the XML form, while the DataMember Name keeps the data-contract form
        /// unchanged. The Display and Editable attributes, repeated on every property in this file,
        /// are passive metadata for data-annotation-aware tools and change nothing about how the
        /// value is stored.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "xml", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string xml {
            get {
                return this._xml;
            }
            set {
                this._xml = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "cuit", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public long cuit {
            get {
                return this._cuit;
            }
            set {
                this._cuit = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "token", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string token {
            get {
                return this._token;
            }
            set {
                this._token = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "sign", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string sign {
            get {
                return this._sign;
            }
            set {
                this._sign = value;
            }
        }
        /// <summary>
        /// A byte array is written as base64 text in both XML forms, so the serialized size is
        /// about four thirds of the byte count; for example 3000 bytes become 4000 characters.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "certificado", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public byte[] certificado {
            get {
                return this._certificado;
            }
            set {
                this._certificado = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "certificadoSenha", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string certificadoSenha {
            get {
                return this._certificadoSenha;
            }
            set {
                this._certificadoSenha = value;
            }
        }
        /// <summary>
        /// XmlElement(IsNullable = true) makes XmlSerializer write a null value as an empty element
        /// marked xsi:nil="true" instead of leaving it out, so a reader can tell an explicit null
        /// from a missing member; EmitDefaultValue = true likewise keeps the null member in the
        /// data-contract output.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [DataMemberAttribute(Name = "simularAutenticacao", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Nullable<bool> simularAutenticacao {
            get {
                return this._simularAutenticacao;
            }
            set {
                this._simularAutenticacao = value;
            }
        }
    }

    /// <summary>
    /// Records one occurrence as a numeric kind plus the JSON text that was sent and received; both
    /// JSON values stay opaque strings and nothing here parses them. Data-contract order is
    /// JsonEnvio, JsonRetorno, TipoOcorrencia, because the uppercase names sort ordinally.
    /// </summary>
    [DataContractAttribute(Name = "Ocorrencias", IsReference = false)]
    [Serializable()]
    public class Ocorrencias {
        /// <summary>
        /// No enumeration backs this value in this class, so any int is accepted; it reads 0 before
        /// assignment.
        /// </summary>
        private int _TipoOcorrencia;
        /// <summary>
        /// Holds a whole JSON document as text; because the property is an XML attribute,
        /// XmlSerializer escapes characters such as quotes and ampersands when writing it.
        /// </summary>
        private string _JsonEnvio;
        private string _JsonRetorno;
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "TipoOcorrencia", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int TipoOcorrencia {
            get {
                return this._TipoOcorrencia;
            }
            set {
                this._TipoOcorrencia = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "JsonEnvio", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string JsonEnvio {
            get {
                return this._JsonEnvio;
            }
            set {
                this._JsonEnvio = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "JsonRetorno", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string JsonRetorno {
            get {
                return this._JsonRetorno;
            }
            set {
                this._JsonRetorno = value;
            }
        }
    }

    /// <summary>
    /// One per-note result row: a status code and description alongside the note number and series,
    /// plus a separate int status. It shares serieNF and numeroNF with DadosConsultaRangeNota, so a
    /// row can be paired with a requested note by that pair, although this class does no matching
    /// itself.
    /// </summary>
    [DataContractAttribute(Name = "RetornoNotasRange", IsReference = false)]
    [Serializable()]
    public class RetornoNotasRange {
        /// <summary>
        /// The status code is text, not a number, so comparisons are string comparisons: "01" and
        /// "1" are different values.
        /// </summary>
        private string _cod_status;
        private string _descr_status;
        /// <summary>
        /// The number is a long while the series is a string, so a series such as "001" keeps its
        /// leading zeros and a number does not.
        /// </summary>
        private long _numeroNF;
        private string _serieNF;
        /// <summary>
        /// A second status held as an int next to the textual cod_status; nothing here keeps the
        /// two consistent.
        /// </summary>
        private int _lxStatusNota;
        /// <summary>
        /// Data-contract order for this class is cod_status, descr_status, lxStatusNota, numeroNF,
        /// serieNF.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "cod_status", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string cod_status {
            get {
                return this._cod_status;
            }
            set {
                this._cod_status = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "descr_status", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string descr_status {
            get {
                return this._descr_status;
            }
            set {
                this._descr_status = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "numeroNF", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public long numeroNF {
            get {
                return this._numeroNF;
            }
            set {
                this._numeroNF = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "serieNF", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string serieNF {
            get {
                return this._serieNF;
            }
            set {
                this._serieNF = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "lxStatusNota", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int lxStatusNota {
            get {
                return this._lxStatusNota;
            }
            set {
                this._lxStatusNota = value;
            }
        }
    }

    /// <summary>
    /// Carries a cnpj string, a produto int and the list of series and number pairs to look up. The
    /// list is kept through IList by reference, so whatever implementation the caller assigns is
    /// kept as-is; if an array is assigned, calling Add on it throws NotSupportedException.
    /// </summary>
    [DataContractAttribute(Name = "DadosConsultaRange", IsReference = false)]
    [Serializable()]
    public class DadosConsultaRange {
        /// <summary>
        /// Any formatting of this string, digits only or with punctuation, is whatever the caller
        /// supplies; no check is made.
        /// </summary>
        private string _cnpj;
        private int _produto;
        /// <summary>
        /// Starts null, so code that reads it must handle null as well as an empty list.
        /// </summary>
        private System.Collections.Generic.IList<DadosConsultaRangeNota> _listaNotas;
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "cnpj", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string cnpj {
            get {
                return this._cnpj;
            }
            set {
                this._cnpj = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "produto", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int produto {
            get {
                return this._produto;
            }
            set {
                this._produto = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "listaNotas", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.Collections.Generic.IList<DadosConsultaRangeNota> listaNotas {
            get {
                return this._listaNotas;
            }
            set {
                this._listaNotas = value;
            }
        }
    }

    /// <summary>
    /// Identifies one note by series and number. The class overrides neither Equals nor
    /// GetHashCode, so equality is by reference and two instances holding the same pair are
    /// distinct keys in a dictionary or set.
    /// </summary>
    [DataContractAttribute(Name = "DadosConsultaRangeNota", IsReference = false)]
    [Serializable()]
    public class DadosConsultaRangeNota {
        private string _serieNF;
        private long _numeroNF;
        /// <summary>
        /// Data-contract order is numeroNF then serieNF, the reverse of declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "serieNF", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string serieNF {
            get {
                return this._serieNF;
            }
            set {
                this._serieNF = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "numeroNF", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public long numeroNF {
            get {
                return this._numeroNF;
            }
            set {
                this._numeroNF = value;
            }
        }
    }

    /// <summary>
    /// Wraps an overall Status and its description around the list of RetornoNotasRange rows. The
    /// overall status and each row's cod_status are independent fields; nothing derives one from
    /// the other.
    /// </summary>
    [DataContractAttribute(Name = "RetornoNotasRangeStatus", IsReference = false)]
    [Serializable()]
    public class RetornoNotasRangeStatus {
        private string _Status;
        private string _Status_Descricao;
        /// <summary>
        /// Holds RetornoNotasRange objects, not JSON text; starts null. Data-contract order is
        /// RetornoNotasRangeJson, Status, Status_Descricao, since R sorts before S.
        /// </summary>
        private System.Collections.Generic.IList<RetornoNotasRange> _RetornoNotasRangeJson;
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "Status", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Status {
            get {
                return this._Status;
            }
            set {
                this._Status = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "Status_Descricao", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Status_Descricao {
            get {
                return this._Status_Descricao;
            }
            set {
                this._Status_Descricao = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "RetornoNotasRangeJson", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.Collections.Generic.IList<RetornoNotasRange> RetornoNotasRangeJson {
            get {
                return this._RetornoNotasRangeJson;
            }
            set {
                this._RetornoNotasRangeJson = value;
            }
        }
    }

    /// <summary>
    /// Same shape as RetornoNotasRangeStatus, with Status and Status_Descricao strings around a
    /// list, here of RetornoNotasCanceladasInutilizadasRange rows. The two classes share no base
    /// type, so code handling both must treat them separately.
    /// </summary>
    [DataContractAttribute(Name = "RetornoNotasCanceladasInutilizadas", IsReference = false)]
    [Serializable()]
    public class RetornoNotasCanceladasInutilizadas {
        private string _Status;
        private string _Status_Descricao;
        /// <summary>
        /// Starts null until assigned; an unset list and an empty list are different states.
        /// </summary>
        private System.Collections.Generic.IList<RetornoNotasCanceladasInutilizadasRange> _RetornoNotas;
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "Status", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Status {
            get {
                return this._Status;
            }
            set {
                this._Status = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "Status_Descricao", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Status_Descricao {
            get {
                return this._Status_Descricao;
            }
            set {
                this._Status_Descricao = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "RetornoNotas", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.Collections.Generic.IList<RetornoNotasCanceladasInutilizadasRange> RetornoNotas {
            get {
                return this._RetornoNotas;
            }
            set {
                this._RetornoNotas = value;
            }
        }
    }

    /// <summary>
    /// Mirrors RetornoNotasRange without lxStatusNota. The four shared members use the same
    /// DataMember names, so they serialize to the same member names, though the two types have
    /// different contract names and cannot be swapped in a data contract.
    /// </summary>
    [DataContractAttribute(Name = "RetornoNotasCanceladasInutilizadasRange", IsReference = false)]
    [Serializable()]
    public class RetornoNotasCanceladasInutilizadasRange {
        /// <summary>
        /// A text code again, compared as a string rather than as a number.
        /// </summary>
        private string _cod_status;
        private string _descr_status;
        private long _numeroNF;
        private string _serieNF;
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "cod_status", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string cod_status {
            get {
                return this._cod_status;
            }
            set {
                this._cod_status = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "descr_status", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string descr_status {
            get {
                return this._descr_status;
            }
            set {
                this._descr_status = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "numeroNF", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public long numeroNF {
            get {
                return this._numeroNF;
            }
            set {
                this._numeroNF = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "serieNF", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string serieNF {
            get {
                return this._serieNF;
            }
            set {
                this._serieNF = value;
            }
        }
    }

    /// <summary>
    /// Chooses, by cnpj and produto, which series to query, with canceladas and inutilizadas as two
    /// independent flags. This class accepts all four flag combinations, including both false.
    /// </summary>
    [DataContractAttribute(Name = "DadosConsultaCanceladaInutilizada", IsReference = false)]
    [Serializable()]
    public class DadosConsultaCanceladaInutilizada {
        private string _cnpj;
        private int _produto;
        /// <summary>
        /// Both flags default to false; with EmitDefaultValue = true a false value is still
        /// written, so a reader sees an explicit false rather than a missing member.
        /// </summary>
        private bool _canceladas;
        private bool _inutilizadas;
        /// <summary>
        /// Wraps each series in a DadosConsultaSerieNF object rather than holding strings directly;
        /// starts null. Data-contract order is canceladas, cnpj, inutilizadas, produto, serieNfs,
        /// since "ca" sorts before "cn".
        /// </summary>
        private System.Collections.Generic.IList<DadosConsultaSerieNF> _serieNfs;
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "cnpj", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string cnpj {
            get {
                return this._cnpj;
            }
            set {
                this._cnpj = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "produto", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int produto {
            get {
                return this._produto;
            }
            set {
                this._produto = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "canceladas", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public bool canceladas {
            get {
                return this._canceladas;
            }
            set {
                this._canceladas = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "inutilizadas", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public bool inutilizadas {
            get {
                return this._inutilizadas;
            }
            set {
                this._inutilizadas = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "serieNfs", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.Collections.Generic.IList<DadosConsultaSerieNF> serieNfs {
            get {
                return this._serieNfs;
            }
            set {
                this._serieNfs = value;
            }
        }
    }

    /// <summary>
    /// Single-member wrapper around a series string; it is the item type of
    /// DadosConsultaCanceladaInutilizada.serieNfs.
    /// </summary>
    [DataContractAttribute(Name = "DadosConsultaSerieNF", IsReference = false)]
    [Serializable()]
    public class DadosConsultaSerieNF {
        private string _serieNF;
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "serieNF", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string serieNF {
            get {
                return this._serieNF;
            }
            set {
                this._serieNF = value;
            }
        }
    }

    /// <summary>
    /// Returns a numeric code, a message and a list of ListaNfEntradaRetorno items. Unlike the
    /// other list holders in this file, it exposes a concrete List&lt;T&gt; and marks that property
    /// as an XML array.
    /// </summary>
    [DataContractAttribute(Name = "DadosNfEntradaRetorno", IsReference = false)]
    [Serializable()]
    public class DadosNfEntradaRetorno {
        /// <summary>
        /// A byte, so the code can hold only 0 to 255; a value of 256 or more cannot be stored in
        /// this member.
        /// </summary>
        private byte _codigo;
        private string _mensagem;
        private System.Collections.Generic.List<ListaNfEntradaRetorno> _listaNotas;
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "codigo", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public byte codigo {
            get {
                return this._codigo;
            }
            set {
                this._codigo = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "mensagem", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string mensagem {
            get {
                return this._mensagem;
            }
            set {
                this._mensagem = value;
            }
        }
        /// <summary>
        /// XmlArray makes XmlSerializer write a listaNotas wrapper element with one child element
        /// per item; a null list is left out and an empty list produces an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArray()]
        [DataMemberAttribute(Name = "listaNotas", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.Collections.Generic.List<ListaNfEntradaRetorno> listaNotas {
            get {
                return this._listaNotas;
            }
            set {
                this._listaNotas = value;
            }
        }
    }


    /// <summary>
    /// Holds a single flag parameter; an unset PendentesIntegracao reads false, and
    /// EmitDefaultValue = true still writes that false.
    /// </summary>
    [DataContractAttribute(Name = "ParametrosDashBoard", IsReference = false)]
    [Serializable()]
    public class ParametrosDashBoard {
        private bool _PendentesIntegracao;
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "PendentesIntegracao", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public bool PendentesIntegracao {
            get {
                return this._PendentesIntegracao;
            }
            set {
                this._PendentesIntegracao = value;
            }
        }
    }

    /// <summary>
    /// One count row keyed by the UF and Modelo strings, with an int Qtde. Nothing here enforces a
    /// unique UF and Modelo pair or a non-negative count. Data-contract order is Modelo, Qtde, UF.
    /// </summary>
    [DataContractAttribute(Name = "DashBoardUF", IsReference = false)]
    [Serializable()]
    public class DashBoardUF {
        private string _UF;
        private string _Modelo;
        /// <summary>
        /// An int, so counts above 2,147,483,647 cannot be held; reads 0 before assignment.
        /// </summary>
        private int _Qtde;
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "UF", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string UF {
            get {
                return this._UF;
            }
            set {
                this._UF = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "Modelo", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string Modelo {
            get {
                return this._Modelo;
            }
            set {
                this._Modelo = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        [DataMemberAttribute(Name = "Qtde", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int Qtde {
            get {
                return this._Qtde;
            }
            set {
                this._Qtde = value;
            }
        }
    }

}
