/*
 * Carries a batch of Nota records together with issuer and authentication data, shaped for both
 * WCF data-contract and XmlSerializer transport. Every scalar property reads and writes its own
 * backing field with no checks. NotaList creates an empty list on first read, so consumers can
 * enumerate it without a null test. The class is partial, so the compiler merges it with any other
 * declaration of DadosProcessar in the same namespace and assembly.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    #region DadosProcessar
	
	[DataContract(IsReference=false, Name="DadosProcessar" )]
	[Serializable()]
    public partial class DadosProcessar
    {

		/// <summary>
		/// Never returns null. A null field is replaced by a new empty List, which is cached and
		/// returned on later reads. This covers a field that was never set, was set to null, or was
		/// left unset by a DataContractSerializer that skips constructors. Because serialization
		/// reads through this getter, an absent list goes out as an empty one rather than nil. The
		/// setter keeps the caller's reference as given.
		/// </summary>
		[DataMember(Name = "NotaList", EmitDefaultValue=true)]
        public IEnumerable<MID6600.BO.DadosPdvDS.Nota> NotaList { get { if (_NotaList == null) _NotaList = new System.Collections.Generic.List<MID6600.BO.DadosPdvDS.Nota>(); return _NotaList; } set { _NotaList = value;} }
		
		#region Initialization
		
        public DadosProcessar() 
		{
        }
		#endregion Initialization
		
        /// <summary>
        /// IdCadastroEmissor, not Id, carries the Key attribute. Two instances with the same issuer
        /// id but different Id values therefore count as the same entity wherever that key is used.
        /// </summary>
        [DataMember(Name = "IdCadastroEmissor", EmitDefaultValue=true)]
        [Editable(true), Key()]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public int IdCadastroEmissor
        {
            get
            {
                return _IdCadastroEmissor;
            }
            set
            {
                _IdCadastroEmissor = value;
            }
        }        
        [DataMember(Name = "Id", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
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
        [DataMember(Name = "Erro_Autenticacao", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public string Erro_Autenticacao
        {
            get
            {
                return _Erro_Autenticacao;
            }
            set
            {
                _Erro_Autenticacao = value;
            }
        }        
        [DataMember(Name = "CNPJ", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public string CNPJ
        {
            get
            {
                return _CNPJ;
            }
            set
            {
                _CNPJ = value;
            }
        }        
        [DataMember(Name = "Aguardar_Processamento", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public bool Aguardar_Processamento
        {
            get
            {
                return _Aguardar_Processamento;
            }
            set
            {
                _Aguardar_Processamento = value;
            }
        }
        private int _IdCadastroEmissor;
        private int _Id;
        private string _Erro_Autenticacao;
        private string _CNPJ;
        private bool _Aguardar_Processamento;

		#region Anonymous Types
		#endregion Anonymous Types
		
		private IEnumerable<MID6600.BO.DadosPdvDS.Nota> _NotaList;


    }
	#endregion DadosProcessar
}
