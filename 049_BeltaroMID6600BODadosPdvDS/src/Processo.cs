/*
 * Describes one server process entry: its process and server ids and names, the related product, a
 * run interval and three status flags. It also holds two child lists of schedule and state
 * records, all shaped for WCF data contracts and XmlSerializer. Scalar properties are plain field
 * accessors, and both child lists are created empty on first read so callers and the serializer
 * never see null. ProcessoGeracaoLog and ProcessoNotas each embed one Processo, so changes to its
 * members alter their serialized shape too.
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
    
    #region Processo
	
	[DataContract(IsReference=false, Name="Processo" )]
	[Serializable()]
    public class Processo
    {

		/// <summary>
		/// ProcessoAgendaList is exposed as a concrete List, so callers can Add to the returned
		/// instance directly. Because the getter caches the list it creates, an Add after a read
		/// that found null is kept. The setter stores the given reference, so later changes made
		/// through either reference are seen by both.
		/// </summary>
		[DataMember(Name = "ProcessoAgendaList", EmitDefaultValue=true)]
        public List<MID6600.BO.DadosPdvDS.ProcessoAgenda> ProcessoAgendaList { get { if (_ProcessoAgendaList == null) _ProcessoAgendaList = new System.Collections.Generic.List<MID6600.BO.DadosPdvDS.ProcessoAgenda>(); return _ProcessoAgendaList; } set { _ProcessoAgendaList = value;} }

		/// <summary>
		/// ProcessoEstadoList is typed IEnumerable, while its lazily created default is a List.
		/// Code must not assume a List after a setter call. Any enumerable can be assigned,
		/// including a lazy query that re-runs on each enumeration.
		/// </summary>
		[DataMember(Name = "ProcessoEstadoList", EmitDefaultValue=true)]
        public IEnumerable<MID6600.BO.DadosPdvDS.ProcessoEstado> ProcessoEstadoList { get { if (_ProcessoEstadoList == null) _ProcessoEstadoList = new System.Collections.Generic.List<MID6600.BO.DadosPdvDS.ProcessoEstado>(); return _ProcessoEstadoList; } set { _ProcessoEstadoList = value;} }
		
		#region Initialization
		
        public Processo() 
		{
        }
		#endregion Initialization
		
        /// <summary>
        /// IDProcessoServidor alone is the Key. Two instances with the same IDProcesso and
        /// IDServidor but different IDProcessoServidor are separate entities. Equal
        /// IDProcessoServidor values mean the same entity regardless of the other ids.
        /// </summary>
        [DataMember(Name = "IDProcessoServidor", EmitDefaultValue=true)]
        [Editable(true), Key()]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public int IDProcessoServidor
        {
            get
            {
                return _IDProcessoServidor;
            }
            set
            {
                _IDProcessoServidor = value;
            }
        }        
        [DataMember(Name = "DescricaoProcessoServidor", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public string DescricaoProcessoServidor
        {
            get
            {
                return _DescricaoProcessoServidor;
            }
            set
            {
                _DescricaoProcessoServidor = value;
            }
        }        
        [DataMember(Name = "IDProcesso", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public int IDProcesso
        {
            get
            {
                return _IDProcesso;
            }
            set
            {
                _IDProcesso = value;
            }
        }        
        [DataMember(Name = "DescricaoProcesso", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public string DescricaoProcesso
        {
            get
            {
                return _DescricaoProcesso;
            }
            set
            {
                _DescricaoProcesso = value;
            }
        }        
        [DataMember(Name = "IDServidor", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public int IDServidor
        {
            get
            {
                return _IDServidor;
            }
            set
            {
                _IDServidor = value;
            }
        }        
        /// <summary>
        /// Servidor is a name carried alongside IDServidor, as DescricaoProcesso is beside
        /// IDProcesso. Nothing here keeps a name and its id in step, so code that changes one must
        /// set the other itself.
        /// </summary>
        [DataMember(Name = "Servidor", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public string Servidor
        {
            get
            {
                return _Servidor;
            }
            set
            {
                _Servidor = value;
            }
        }        
        [DataMember(Name = "Produto", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public string Produto
        {
            get
            {
                return _Produto;
            }
            set
            {
                _Produto = value;
            }
        }        
        /// <summary>
        /// IntervaloProcesso is a plain int with no range check. Zero and negative values are
        /// stored as given.
        /// </summary>
        [DataMember(Name = "IntervaloProcesso", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public int IntervaloProcesso
        {
            get
            {
                return _IntervaloProcesso;
            }
            set
            {
                _IntervaloProcesso = value;
            }
        }        
        /// <summary>
        /// IndicaProcessoParado, Inativo and IndicaProcessoInativo are independent flags, and no
        /// code here derives one from another. Every combination can be set and will be serialized,
        /// such as Inativo false with IndicaProcessoInativo true.
        /// </summary>
        [DataMember(Name = "IndicaProcessoParado", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public bool IndicaProcessoParado
        {
            get
            {
                return _IndicaProcessoParado;
            }
            set
            {
                _IndicaProcessoParado = value;
            }
        }        
        [DataMember(Name = "Inativo", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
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
        [DataMember(Name = "IndicaProcessoInativo", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public bool IndicaProcessoInativo
        {
            get
            {
                return _IndicaProcessoInativo;
            }
            set
            {
                _IndicaProcessoInativo = value;
            }
        }        
        /// <summary>
        /// IdProduto is nullable here, while ProcessoNotas.IdProduto is a non-nullable int. Copying
        /// into ProcessoNotas needs an explicit null case, since reading Value on a null IdProduto
        /// throws InvalidOperationException.
        /// </summary>
        [DataMember(Name = "IdProduto", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public Nullable<int> IdProduto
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
        private int _IDProcessoServidor;
        private string _DescricaoProcessoServidor;
        private int _IDProcesso;
        private string _DescricaoProcesso;
        private int _IDServidor;
        private string _Servidor;
        private string _Produto;
        private int _IntervaloProcesso;
        private bool _IndicaProcessoParado;
        private bool _Inativo;
        private bool _IndicaProcessoInativo;
        private Nullable<int> _IdProduto;

		#region Anonymous Types
		#endregion Anonymous Types
		
		/// <summary>
		/// The child-list backing fields stay null until first read or assignment. Read them only
		/// through the properties to get the empty-list default.
		/// </summary>
		private List<MID6600.BO.DadosPdvDS.ProcessoAgenda> _ProcessoAgendaList;
		
		private IEnumerable<MID6600.BO.DadosPdvDS.ProcessoEstado> _ProcessoEstadoList;

    }
	#endregion Processo
}
