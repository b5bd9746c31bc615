/*
 * Pairs one Processo with the Nota records to handle for it, plus the issuer id, product id and
 * CNPJ that scope them. It is shaped for WCF data-contract and XmlSerializer transport. Processo
 * is a plain reference that may be null, while NotaList is created empty on first read and cached.
 * Id is the sole Key, so the process and notes inside do not affect identity.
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
    
    #region ProcessoNotas
	
	[DataContract(IsReference=false, Name="ProcessoNotas" )]
	[Serializable()]
    public class ProcessoNotas
    {

		[DataMember(Name = "Processo", EmitDefaultValue=true)]
        public MID6600.BO.DadosPdvDS.Processo Processo { get { return _Processo; } set { _Processo = value; } }

		/// <summary>
		/// As with DadosProcessar.NotaList, the getter turns a null field into a cached empty List.
		/// Serializing an instance therefore never emits a nil list.
		/// </summary>
		[DataMember(Name = "NotaList", EmitDefaultValue=true)]
        public IEnumerable<MID6600.BO.DadosPdvDS.Nota> NotaList { get { if (_NotaList == null) _NotaList = new System.Collections.Generic.List<MID6600.BO.DadosPdvDS.Nota>(); return _NotaList; } set { _NotaList = value;} }
		
		#region Initialization
		
        public ProcessoNotas() 
		{
        }
		#endregion Initialization
		
        [DataMember(Name = "Id", EmitDefaultValue=true)]
        [Editable(true), Key()]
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
        /// <summary>
        /// IdCadastroEmissor is nullable here but is a non-nullable int key in DadosProcessar.
        /// Copying a value there needs a choice for null: Value on null throws, and
        /// GetValueOrDefault gives zero.
        /// </summary>
        [DataMember(Name = "IdCadastroEmissor", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public Nullable<int> IdCadastroEmissor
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
        /// <summary>
        /// IdProduto is a non-nullable int that defaults to zero. Unlike the nullable IdProduto on
        /// Processo, an unset product id here cannot be told apart from zero.
        /// </summary>
        [DataMember(Name = "IdProduto", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public int IdProduto
        {
            get
            {
                return _IdProduto;
            }
            set
            {
                _IdProduto = value;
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
        private int _Id;
        private Nullable<int> _IdCadastroEmissor;
        private int _IdProduto;
        private string _CNPJ;

		#region Anonymous Types
		#endregion Anonymous Types
		
		private MID6600.BO.DadosPdvDS.Processo _Processo;
		
		private IEnumerable<MID6600.BO.DadosPdvDS.Nota> _NotaList;

    }
	#endregion ProcessoNotas
}
