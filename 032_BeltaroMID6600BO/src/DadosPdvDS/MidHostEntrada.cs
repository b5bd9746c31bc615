/*
 * Holds one mail configuration made of two groups of settings: host, port, user, password and SSL
 * flag without a prefix, and a parallel group prefixed Smtp with host, port, credentials, flags,
 * sender address and display name. An integer Id and a Servidor string complete it.
 * EmailsEntradaPorGruposAcesso gathers these objects per access group in its MidHostsEntrada
 * collection. Every value is a plain get/set pair with no validation, so ports, hosts and
 * credentials are stored exactly as assigned.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.MID6600.BO.DadosPdvDS;
namespace Beltaro.MID6600.BO.DadosPdvDS

{
    /// <summary>
    /// Parâmetros de e-mail
    /// </summary>
    [Serializable]
    [DataContract(Name = "MidHostEntrada", IsReference = false)]
    public class MidHostEntrada
    {
		#region Private Attributes

		        /// <summary>
		        /// The unprefixed group and the Smtp group are stored side by side, but nothing in
		        /// this class links or copies one to the other, so each must be filled in
		        /// separately.
		        /// </summary>
		        private string _Host;
        
        /// <summary>
        /// Porta is a plain int, so an unset port reads as 0 rather than null. SmtpPorta, by
        /// contrast, is nullable and can show that no SMTP port was given.
        /// </summary>
        private int _Porta;
        
        private string _Usuario;
        
        private string _Senha;
        
        /// <summary>
        /// HabilitaSSL defaults to false, so a new instance reports SSL as off until the flag is
        /// set. The Smtp group keeps its own separate flag in SmtpIndicaSsl.
        /// </summary>
        private bool _HabilitaSSL;
        
        /// <summary>
        /// Id is a value type and reads 0 until it is assigned.
        /// </summary>
        private int _Id;
        
        private string _SmtpHost;
        
        /// <summary>
        /// Nullable, so a missing SMTP port stays null instead of reading as 0.
        /// </summary>
        private System.Nullable<int> _SmtpPorta;
        
        private string _SmtpUsuario;
        
        private string _SmtpSenhaUsuario;
        
        /// <summary>
        /// SmtpIndicaCredencial and SmtpIndicaSsl are separate bools that both start false. The
        /// class does not require SmtpUsuario or SmtpSenhaUsuario to be set when
        /// SmtpIndicaCredencial is true.
        /// </summary>
        private bool _SmtpIndicaCredencial;
        
        private bool _SmtpIndicaSsl;
        
        /// <summary>
        /// SmtpEmailDe and SmtpDisplayName are independent strings. Either may be null or empty,
        /// and no address format is enforced here.
        /// </summary>
        private string _SmtpEmailDe;
        
        private string _SmtpDisplayName;
        
        /// <summary>
        /// Servidor is a separate string from Host and SmtpHost and is not derived from either.
        /// </summary>
        private string _Servidor;
        
		#endregion

		#region Public Attributes


        		/// <summary>
        		/// Each member carries DataMember with EmitDefaultValue = true, so defaults such as
        		/// null strings, 0 ports and false flags are still written by the data-contract
        		/// serializer. IsReference = false on the class means instances are serialized by
        		/// value, so one object reached twice is written twice.
        		/// </summary>
        		[DataMember(Name = "Host", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string Host
        {
            get { return _Host; }
            set { _Host = value; }
        }
        
        		[DataMember(Name = "Porta", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public int Porta
        {
            get { return _Porta; }
            set { _Porta = value; }
        }
        
        		[DataMember(Name = "Usuario", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        
        		[DataMember(Name = "Senha", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string Senha
        {
            get { return _Senha; }
            set { _Senha = value; }
        }
        
        		[DataMember(Name = "HabilitaSSL", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool HabilitaSSL
        {
            get { return _HabilitaSSL; }
            set { _HabilitaSSL = value; }
        }
        
        		/// <summary>
        		/// [Key] marks Id as the identifying property for components that read
        		/// DataAnnotations; the class itself does nothing to keep ids unique.
        		/// </summary>
        		[DataMember(Name = "Id", EmitDefaultValue = true)]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        		[DataMember(Name = "SmtpHost", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string SmtpHost
        {
            get { return _SmtpHost; }
            set { _SmtpHost = value; }
        }
        
        		[DataMember(Name = "SmtpPorta", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public System.Nullable<int> SmtpPorta
        {
            get { return _SmtpPorta; }
            set { _SmtpPorta = value; }
        }
        
        		[DataMember(Name = "SmtpUsuario", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string SmtpUsuario
        {
            get { return _SmtpUsuario; }
            set { _SmtpUsuario = value; }
        }
        
        		[DataMember(Name = "SmtpSenhaUsuario", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string SmtpSenhaUsuario
        {
            get { return _SmtpSenhaUsuario; }
            set { _SmtpSenhaUsuario = value; }
        }
        
        		[DataMember(Name = "SmtpIndicaCredencial", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool SmtpIndicaCredencial
        {
            get { return _SmtpIndicaCredencial; }
            set { _SmtpIndicaCredencial = value; }
        }
        
        		[DataMember(Name = "SmtpIndicaSsl", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool SmtpIndicaSsl
        {
            get { return _SmtpIndicaSsl; }
            set { _SmtpIndicaSsl = value; }
        }
        
        		[DataMember(Name = "SmtpEmailDe", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string SmtpEmailDe
        {
            get { return _SmtpEmailDe; }
            set { _SmtpEmailDe = value; }
        }
        
        		[DataMember(Name = "SmtpDisplayName", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string SmtpDisplayName
        {
            get { return _SmtpDisplayName; }
            set { _SmtpDisplayName = value; }
        }
        
        		[DataMember(Name = "Servidor", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string Servidor
        {
            get { return _Servidor; }
            set { _Servidor = value; }
        }
        
		#endregion

    }
}
