/*
 * Packs a set of summary figures into one serializable object: int counters, lists of DashBoardUF
 * entries that each carry a UF, a Modelo and a Qtde, and a MensagemErro string. Several lists are
 * followed by an int whose name ends in Alerta, and each list and its int are set independently;
 * nothing here sums a list into a counter or checks that they agree. Ints are XML attributes and
 * lists are XmlArray elements, so XmlSerializer puts the counters on the root element and writes
 * each list as a wrapper of DashBoardUF children. Every member starts at 0 or null.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion Directives

    /// <summary>
    /// No DataMember sets an Order, so the data contract serializer writes members alphabetically
    /// rather than in declaration order. IsReference = false writes a DashBoardUF shared by two
    /// lists once in each list.
    /// </summary>
    [DataContract(Name = "DashBoardTotais", IsReference = false)]
    [Serializable()]
    public class DashBoardTotais
    {

        #region Fields

        /// <summary>
        /// A string set beside the figures. It starts null, and setting it does not clear or change
        /// any other member.
        /// </summary>
        private string _MensagemErro;
        private int _certificadosExpirados;
        /// <summary>
        /// None of the six lists is created here, so each is null until assigned. Code that calls
        /// Add on one must first assign a new List&lt;DashBoardUF&gt;.
        /// </summary>
        private List<DashBoardUF> _aguardandoContingencia;
        private int _aguardandoContingenciaAlerta;
        private List<DashBoardUF> _aguardandoRetornoContingencia;
        private int _aguardandoRetornoContingenciaAlerta;
        private int _emailPendente;
        private int _emailPendenteAlerta;
        private List<DashBoardUF> _processoIncompleto;
        private int _processoIncompletoAlerta;
        private List<DashBoardUF> _autorizadasDia;
        private List<DashBoardUF> _rejeicoesDia;
        private List<DashBoardUF> _pendentesIntegracao;
        /// <summary>
        /// Unlike most members it starts with a capital, and its DataMember name matches it
        /// exactly, so the wire name keeps that casing.
        /// </summary>
        private int _DownloadPendente;

		#endregion Fields

        #region Properties

		[XmlAttribute]
		[DataMember(Name = "MensagemErro", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string MensagemErro
        {
			get { return _MensagemErro; }
			set { _MensagemErro = value; }
        }

		[XmlAttribute]
		[DataMember(Name = "certificadosExpirados", EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
		public int certificadosExpirados
        {
			get { return _certificadosExpirados; }
			set { _certificadosExpirados = value; }
        }

		/// <summary>
		/// XmlArray writes an element named after the property, with one DashBoardUF element per
		/// entry. XmlSerializer leaves out a null list but writes an empty list as an empty
		/// wrapper.
		/// </summary>
		[XmlArray]
		[DataMember(Name = "aguardandoContingencia", EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
		public List<DashBoardUF> aguardandoContingencia
        {
			get { return _aguardandoContingencia; }
			set { _aguardandoContingencia = value; }
        }

        #endregion Properties
		
        #region Properties

		/// <summary>
		/// A second Properties region starts here. Regions only fold code in the editor and do not
		/// affect member order or serialization. This int is kept apart from the
		/// aguardandoContingencia list and is not derived from its Qtde values, so whoever builds
		/// the object fills in both.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "aguardandoContingenciaAlerta", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public int aguardandoContingenciaAlerta
        {
			get { return _aguardandoContingenciaAlerta; }
			set { _aguardandoContingenciaAlerta = value; }
        }

		[XmlArray]
		[DataMember(Name = "aguardandoRetornoContingencia", EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
		public List<DashBoardUF> aguardandoRetornoContingencia
        {
			get { return _aguardandoRetornoContingencia; }
			set { _aguardandoRetornoContingencia = value; }
        }

		[XmlAttribute]
		[DataMember(Name = "aguardandoRetornoContingenciaAlerta", EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
		public int aguardandoRetornoContingenciaAlerta
        {
			get { return _aguardandoRetornoContingenciaAlerta; }
			set { _aguardandoRetornoContingenciaAlerta = value; }
        }

		[XmlAttribute]
		[DataMember(Name = "emailPendente", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public int emailPendente
        {
			get { return _emailPendente; }
			set { _emailPendente = value; }
        }

		[XmlAttribute]
		[DataMember(Name = "emailPendenteAlerta", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public int emailPendenteAlerta
        {
			get { return _emailPendenteAlerta; }
			set { _emailPendenteAlerta = value; }
        }

		[XmlArray]
		[DataMember(Name = "processoIncompleto", EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
		public List<DashBoardUF> processoIncompleto
        {
			get { return _processoIncompleto; }
			set { _processoIncompleto = value; }
        }

		[XmlAttribute]
		[DataMember(Name = "processoIncompletoAlerta", EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
		public int processoIncompletoAlerta
        {
			get { return _processoIncompletoAlerta; }
			set { _processoIncompletoAlerta = value; }
        }

		/// <summary>
		/// autorizadasDia, rejeicoesDia and pendentesIntegracao have no Alerta partner, unlike the
		/// lists declared before them.
		/// </summary>
		[XmlArray]
		[DataMember(Name = "autorizadasDia", EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
		public List<DashBoardUF> autorizadasDia
        {
			get { return _autorizadasDia; }
			set { _autorizadasDia = value; }
        }

		[XmlArray]
		[DataMember(Name = "rejeicoesDia", EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
		public List<DashBoardUF> rejeicoesDia
        {
			get { return _rejeicoesDia; }
			set { _rejeicoesDia = value; }
        }

		[XmlArray]
		[DataMember(Name = "pendentesIntegracao", EmitDefaultValue = true)]
		[Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
		public List<DashBoardUF> pendentesIntegracao
        {
			get { return _pendentesIntegracao; }
			set { _pendentesIntegracao = value; }
        }


        /// <summary>
        /// An int counter set on its own, like certificadosExpirados and emailPendente. Its default
        /// of 0 serializes the same as a real count of zero.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DownloadPendente", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public int DownloadPendente
        {
            get { return _DownloadPendente; }
            set { _DownloadPendente = value; }
        }
		
		#endregion Properties
    }
}
