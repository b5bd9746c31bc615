/*
 * Defines two serializable parameter classes used with the LJ_ETL_ARQUIVO table. QueryParametros
 * holds the filters for searching files. SubmitLjEtlArquivoParametros holds the values sent with a
 * compressed item. Both only store values and carry metadata for WCF data contracts, XmlSerializer
 * attributes and DataAnnotations display and editing. The only logic is in the two CodigoLoja
 * getters, which can rewrite their backing field, and in a constructor overload that sets
 * QtdeRegistros.
 */
namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Parâmetros de Pesquisa de Arquivo(s) na tabela LJ_ETL_ARQUIVO.
    /// Campos usados na pesquisa de Arquivo(s).
    /// </summary>
    [DataContract(IsReference = false, Name = "QueryParametros")]
    [Serializable]
    public class QueryParametros
    {
        #region Struncture

        /// <summary>
        /// These private fields are what [Serializable] binary serialization writes, so renaming
        /// them changes that stored form even though the DataMember names stay fixed.
        /// </summary>
        private string _CodigoLoja;
        private string _Versao;
        private string _PrefixoErpOrigem;
        private Boolean _Prioridade;
        private bool _ConteudoArquivo;
        private string _UrlPrincipal;
        private int _IdEtlArquivo;
        private string _Bo;

        /// <summary>
        /// [Key] makes CodigoLoja the only identity member this type declares to DataAnnotations
        /// consumers. EmitDefaultValue true, used on every member in this file, makes the
        /// DataContractSerializer write a member even when it holds null, 0 or false.
        /// </summary>
        [DataMember(Name = "CodigoLoja", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [Key]
        [XmlAttribute()]
        public string CodigoLoja
        {
            get
            {
                // The getter writes as well as reads: when IsNullOrEmpty reports the field empty,
                // string.Empty is stored and then returned. For example, after CodigoLoja = null,
                // reading the property yields "" and the field itself now holds "".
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
        /// Unlike CodigoLoja, Versao, PrefixoErpOrigem, UrlPrincipal and Bo return exactly what was
        /// set, including null.
        /// </summary>
        [DataMember(Name = "Versao", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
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

        [DataMember(Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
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
        /// An unassigned bool reads false and is still serialized, so a receiver cannot tell an
        /// unset Prioridade or ConteudoArquivo from an explicit false.
        /// </summary>
        [DataMember(Name = "Prioridade", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public bool Prioridade
        {
            get { return _Prioridade; }
            set { _Prioridade = value; }
        }

        [DataMember(Name = "ConteudoArquivo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public bool ConteudoArquivo
        {
            get { return _ConteudoArquivo; }
            set { _ConteudoArquivo = value; }
        }


        [DataMember(Name = "UrlPrincipal", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string UrlPrincipal
        {
            get { return _UrlPrincipal; }
            set { _UrlPrincipal = value; }
        }

        /// <summary>
        /// Reads 0 when never assigned. The class adds no check, so 0 travels like any other
        /// identifier.
        /// </summary>
        [DataMember(Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public int IdEtlArquivo
        {
            get { return _IdEtlArquivo; }
            set { _IdEtlArquivo = value; }
        }

        [DataMember(Name = "Bo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public string Bo
        {
            get { return _Bo; }
            set { _Bo = value; }
        }

        #endregion
    }

    [DataContract(IsReference = false, Name = "SubmitLjEtlArquivoParametros")]
    [Serializable]
    public class SubmitLjEtlArquivoParametros
    {
        #region Structure

        /// <summary>
        /// Versao, PrefixoErpOrigem, Prioridade and CodigoLoja match the members of
        /// QueryParametros. This class adds a type id, a compressed payload and a record count.
        /// </summary>
        private Int16 _IdEtlTipo;
        private string _CodigoLoja;
        private byte[] _ItemComprimido;
        private string _Versao;
        private string _PrefixoErpOrigem;
        private Boolean _Prioridade;
        private int _QtdeRegistros;
        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless construction chains to the overload with setDefaults true.
        /// DataContractSerializer does not run constructors when deserializing, so anything set
        /// there applies only to instances built in code.
        /// </summary>
        public SubmitLjEtlArquivoParametros()
            : this(true)
        {
        }

        /// <summary>
        /// With false, every field keeps its CLR default (null, 0 or false). With true, only
        /// QtdeRegistros is assigned, to 0.
        /// </summary>
        public SubmitLjEtlArquivoParametros(bool setDefaults)
        {
            if (setDefaults)
            {
                this.QtdeRegistros = (int)(0);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// IdEtlTipo and CodigoLoja both carry [Key], so DataAnnotations consumers treat the pair
        /// as a composite identity rather than either member alone.
        /// </summary>
        [DataMember(Name = "IdEtlTipo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [Key]
        [XmlAttribute()]
        public Int16 IdEtlTipo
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

        [DataMember(Name = "CodigoLoja", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [Key]
        [XmlAttribute()]
        public string CodigoLoja
        {
            get
            {
                // Same normalisation as in QueryParametros: once read while empty, the field holds
                // string.Empty and no longer null.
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
        /// The setter keeps the caller's array reference, so later changes to that array show
        /// through this property. XmlSerializer writes a byte[] attribute as base64 text.
        /// </summary>
        [DataMember(Name = "ItemComprimido", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public byte[] ItemComprimido
        {
            get
            {
                return this._ItemComprimido;
            }
            set
            {
                this._ItemComprimido = value;
            }
        }

        [DataMember(Name = "Versao", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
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

        [DataMember(Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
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
        /// Display Order is 8 here while every other member uses 0, so generated UI that orders by
        /// it places Prioridade after them.
        /// </summary>
        [DataMember(Name = "Prioridade", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 8, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public Boolean Prioridade
        {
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
        /// Held exactly as given. There is no range check, so negative values are stored and
        /// serialized unchanged.
        /// </summary>
        [DataMember(Name = "QtdeRegistros", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        public int QtdeRegistros
        {
            get
            {
                return this._QtdeRegistros;
            }
            set
            {
                this._QtdeRegistros = value;
            }
        }
        #endregion
    }
}
