/*
 * Holds one flat record of note data: product, registrant, note numbers and series, issue and
 * cancellation dates, status codes, XML text, access keys and selection flags. Each value sits in
 * a private field behind a property with a plain getter and setter. The attributes make the class
 * serializable by the data contract serializer, the XmlSerializer and binary serialization, and
 * give DomainServices a key and UI labels. No member reads another, so properties can be set in
 * any order. Nothing checks ranges or links between fields, such as NfNumeroFinal not being below
 * NfNumero.
 */
namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    #region Usings

    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Tools;

    #endregion Usings


    #region Entity classes

    /// <summary>
    /// Entity class 'NOTAS'.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="Notas")]
    [BeltaroPublicationView(IsUpdatable=false, EdmName="", PrimaryKeys="Notas.EntityUniqueKey")]
    public class Notas
    {
        #region Fields

        /// <summary>
        /// Non-nullable int, so a new instance carries 0 here until set. EmitDefaultValue=true
        /// makes the data contract serializer still write that 0 instead of leaving the member out.
        /// </summary>
        private int _IdProduto;
        /// <summary>
        /// Every Display attribute in the class uses Order=0, so Order puts no field ahead of
        /// another. Where Name is empty, the label shown is not set here.
        /// </summary>
        [DataMember(Name="IdProduto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public int IdProduto
        {
            get
            {
                // Getters return the backing field as stored, with no computation or default
                // substitution; the same holds for every property below.
                return this._IdProduto;
            }
            set
            {
                // Setters store the value as given. They do no validation, trimming or change
                // notification, here or in any other property of the class.
                this._IdProduto = value;
            }
        }
        
        /// <summary>
        /// A reference type that starts as null. With EmitDefaultValue=true the data contract
        /// serializer writes a null string as a nil element, not as an empty one.
        /// </summary>
        private string _DescrProduto;
        [DataMember(Name="DescrProduto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Produto", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string DescrProduto
        {
            get
            {
                return this._DescrProduto;
            }
            set
            {
                this._DescrProduto = value;
            }
        }
        
        /// <summary>
        /// Nullable, so a missing registrant id (null) stays distinct from an id of 0. Compare
        /// IdProduto, which cannot tell the two apart.
        /// </summary>
        private System.Nullable<int> _IdMidPfj;
        [DataMember(Name="IdMidPfj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Id. Cadastro", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public System.Nullable<int> IdMidPfj
        {
            get
            {
                return this._IdMidPfj;
            }
            set
            {
                this._IdMidPfj = value;
            }
        }
        
        /// <summary>
        /// Plain string; no length limit or format is enforced on it here.
        /// </summary>
        private string _RazaoSocialNomeCompleto;
        [DataMember(Name="RazaoSocialNomeCompleto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Razao Social", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return this._RazaoSocialNomeCompleto;
            }
            set
            {
                this._RazaoSocialNomeCompleto = value;
            }
        }
        
        /// <summary>
        /// IdNota is the only property with [Key], so it is the identity DomainServices use to tell
        /// Notas instances apart. Two instances with the same IdNota therefore count as the same
        /// entity, and a default 0 on several new rows would collide.
        /// </summary>
        private int _IdNota;
        [DataMember(Name="IdNota", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Id. Nota", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [XmlAttribute()]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
            set
            {
                this._IdNota = value;
            }
        }
        
        /// <summary>
        /// NfNumero and NfNumeroFinal are labelled as initial and final note numbers. Both are
        /// nullable long, so either end may be missing. No ordering is enforced: NfNumero=100 with
        /// NfNumeroFinal=50 is stored as-is.
        /// </summary>
        private System.Nullable<long> _NfNumero;
        [DataMember(Name="NfNumero", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Nr. Nota Inicial", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public System.Nullable<long> NfNumero
        {
            get
            {
                return this._NfNumero;
            }
            set
            {
                this._NfNumero = value;
            }
        }
        
        /// <summary>
        /// Independent of NfNumero; setting one never changes the other.
        /// </summary>
        private System.Nullable<long> _NfNumeroFinal;
        [DataMember(Name="NfNumeroFinal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Nr. Nota Final", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public System.Nullable<long> NfNumeroFinal
        {
            get
            {
                return this._NfNumeroFinal;
            }
            set
            {
                this._NfNumeroFinal = value;
            }
        }
        
        /// <summary>
        /// Series is kept as a string, so any formatting such as leading zeros survives as given.
        /// </summary>
        private string _NfSerie;
        [DataMember(Name="NfSerie", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Série Nf", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string NfSerie
        {
            get
            {
                return this._NfSerie;
            }
            set
            {
                this._NfSerie = value;
            }
        }
        
        /// <summary>
        /// NfEmissao shares the label "Emissão" with NfEmissaoDe and NfEmissaoAte, so a generated
        /// UI cannot tell the three apart by label alone.
        /// </summary>
        private System.Nullable<System.DateTime> _NfEmissao;
        [DataMember(Name="NfEmissao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Emissão", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> NfEmissao
        {
            get
            {
                return this._NfEmissao;
            }
            set
            {
                this._NfEmissao = value;
            }
        }
        
        /// <summary>
        /// Nullable int; null means no economic group was given, as opposed to group 0.
        /// </summary>
        private System.Nullable<int> _IdGpecon;
        [DataMember(Name="IdGpecon", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Grupo Econômico", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public System.Nullable<int> IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                this._IdGpecon = value;
            }
        }
        
        /// <summary>
        /// Kept as a string, not a number, so punctuation and leading zeros in the document number
        /// are preserved exactly as supplied.
        /// </summary>
        private string _CnpjCpf;
        [DataMember(Name="CnpjCpf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Cnpj", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                this._CnpjCpf = value;
            }
        }
        
        /// <summary>
        /// Nullable byte, so the status is null or a value from 0 to 255. No meaning for the codes
        /// is defined in this class.
        /// </summary>
        private System.Nullable<byte> _LxStatusNota;
        [DataMember(Name="LxStatusNota", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Status Nota", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public System.Nullable<byte> LxStatusNota
        {
            get
            {
                return this._LxStatusNota;
            }
            set
            {
                this._LxStatusNota = value;
            }
        }
        
        /// <summary>
        /// XmlDistribuicao, XmlRecebido and XmlEventoDistribuicao hold XML text as plain strings.
        /// Because they are marked XmlAttribute, the XmlSerializer writes each whole document into
        /// an attribute value, escaping characters such as &lt; and &amp;.
        /// </summary>
        private string _XmlDistribuicao;
        [DataMember(Name="XmlDistribuicao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string XmlDistribuicao
        {
            get
            {
                return this._XmlDistribuicao;
            }
            set
            {
                this._XmlDistribuicao = value;
            }
        }
        
        /// <summary>
        /// Not parsed or checked for well-formedness here; any string, including null, is accepted.
        /// </summary>
        private string _XmlRecebido;
        [DataMember(Name="XmlRecebido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string XmlRecebido
        {
            get
            {
                return this._XmlRecebido;
            }
            set
            {
                this._XmlRecebido = value;
            }
        }
        
        /// <summary>
        /// Independent of the other two XML fields; none of them is derived from another.
        /// </summary>
        private string _XmlEventoDistribuicao;
        [DataMember(Name="XmlEventoDistribuicao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string XmlEventoDistribuicao
        {
            get
            {
                return this._XmlEventoDistribuicao;
            }
            set
            {
                this._XmlEventoDistribuicao = value;
            }
        }
        
        /// <summary>
        /// Nullable; null here cannot be told apart from an unknown time without other fields.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraCancelamento;
        [DataMember(Name="DataHoraCancelamento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> DataHoraCancelamento
        {
            get
            {
                return this._DataHoraCancelamento;
            }
            set
            {
                this._DataHoraCancelamento = value;
            }
        }
        
        /// <summary>
        /// The four chk flags are plain bools that default to false. Nothing makes them exclusive,
        /// so any combination, all true or none, can be stored.
        /// </summary>
        private bool _chkNFC;
        [DataMember(Name="chkNFC", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public bool chkNFC
        {
            get
            {
                return this._chkNFC;
            }
            set
            {
                this._chkNFC = value;
            }
        }
        
        /// <summary>
        /// Independent of chkNFC and chkNFEntrada; setting one never clears another.
        /// </summary>
        private bool _chkNFE;
        [DataMember(Name="chkNFE", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public bool chkNFE
        {
            get
            {
                return this._chkNFE;
            }
            set
            {
                this._chkNFE = value;
            }
        }
        
        /// <summary>
        /// Defaults to false on a new instance, and EmitDefaultValue=true means that false is still
        /// serialized.
        /// </summary>
        private bool _chkNFEntrada;
        [DataMember(Name="chkNFEntrada", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public bool chkNFEntrada
        {
            get
            {
                return this._chkNFEntrada;
            }
            set
            {
                this._chkNFEntrada = value;
            }
        }
        
        /// <summary>
        /// A bool, so it carries no third state: an unset instance reads as not selected.
        /// </summary>
        private bool _chkSelecionar;
        [DataMember(Name="chkSelecionar", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public bool chkSelecionar
        {
            get
            {
                return this._chkSelecionar;
            }
            set
            {
                this._chkSelecionar = value;
            }
        }
        
        /// <summary>
        /// ChaveAcessoRecebida and ChaveAcessoMid are separate strings, and nothing here compares
        /// them or keeps them equal.
        /// </summary>
        private string _ChaveAcessoRecebida;
        [DataMember(Name="ChaveAcessoRecebida", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string ChaveAcessoRecebida
        {
            get
            {
                return this._ChaveAcessoRecebida;
            }
            set
            {
                this._ChaveAcessoRecebida = value;
            }
        }
        
        /// <summary>
        /// NfEmissaoDe and NfEmissaoAte bound a date span by their names, but nothing checks that
        /// De is not after Ate. For example, De set to a later day than Ate is stored unchanged.
        /// </summary>
        private System.Nullable<System.DateTime> _NfEmissaoDe;
        [DataMember(Name="NfEmissaoDe", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Emissão", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> NfEmissaoDe
        {
            get
            {
                return this._NfEmissaoDe;
            }
            set
            {
                this._NfEmissaoDe = value;
            }
        }
        
        /// <summary>
        /// Nullable, so an open-ended span can be expressed by leaving this null; the class itself
        /// does not interpret it.
        /// </summary>
        private System.Nullable<System.DateTime> _NfEmissaoAte;
        [DataMember(Name="NfEmissaoAte", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Emissão", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> NfEmissaoAte
        {
            get
            {
                return this._NfEmissaoAte;
            }
            set
            {
                this._NfEmissaoAte = value;
            }
        }
        
        /// <summary>
        /// A separate nullable byte from LxStatusNota; the two status values are stored and
        /// serialized independently.
        /// </summary>
        private System.Nullable<byte> _LxStatusDownload;
        [DataMember(Name="LxStatusDownload", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Status Download", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public System.Nullable<byte> LxStatusDownload
        {
            get
            {
                return this._LxStatusDownload;
            }
            set
            {
                this._LxStatusDownload = value;
            }
        }
        
        /// <summary>
        /// No address format check is made; any string, empty or null, is accepted.
        /// </summary>
        private string _EmailSolicitante;
        [DataMember(Name="EmailSolicitante", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Email Solicitante", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string EmailSolicitante
        {
            get
            {
                return this._EmailSolicitante;
            }
            set
            {
                this._EmailSolicitante = value;
            }
        }
        
        /// <summary>
        /// Stored only as text; nothing in this class creates, checks or writes to this path.
        /// </summary>
        private string _XmlExportPath;
        [DataMember(Name="XmlExportPath", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string XmlExportPath
        {
            get
            {
                return this._XmlExportPath;
            }
            set
            {
                this._XmlExportPath = value;
            }
        }
        
        /// <summary>
        /// Kept apart from ChaveAcessoRecebida; either may be null while the other is set.
        /// </summary>
        private string _ChaveAcessoMid;
        [DataMember(Name="ChaveAcessoMid", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public string ChaveAcessoMid
        {
            get
            {
                return this._ChaveAcessoMid;
            }
            set
            {
                this._ChaveAcessoMid = value;
            }
        }
        
        /// <summary>
        /// DateTime values keep the DateTimeKind the caller gives them, and the data contract
        /// serializer uses that Kind to decide whether an offset or UTC marker is written.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraRecepcao;
        [DataMember(Name="DataHoraRecepcao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> DataHoraRecepcao
        {
            get
            {
                return this._DataHoraRecepcao;
            }
            set
            {
                this._DataHoraRecepcao = value;
            }
        }
        
        #endregion Fields
    }
    #endregion Entity classes
}
