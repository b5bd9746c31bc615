/*
 * Describes one schedule entry: its key IDProcessoServidorAgenda, the IDProcessoServidor it refers
 * to, a start date and an optional end date, a type code, a start time held as text, a minutes
 * count, one flag per weekday, a DataFinalProcesso date, a Processando flag and an interval. The
 * class only stores and serializes these values; how the type code, time text and counts are
 * interpreted is left to the code that reads the object. Scalar members become XML attributes,
 * while the two nullable dates are XML elements marked IsNullable, so a missing date is written as
 * an explicit nil element.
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
    [Serializable]
    [DataContract(Name = "ProcessoAgenda", IsReference = false)]
    public class ProcessoAgenda
    {
		#region Private Attributes

		        /// <summary>
		        /// IDProcessoServidorAgenda identifies this entry, and IDProcessoServidor holds a
		        /// second id. Both are ints, so an unassigned id reads as 0.
		        /// </summary>
		        private int _IDProcessoServidorAgenda;
        
        private int _IDProcessoServidor;
        
        /// <summary>
        /// DataInicio is a non-nullable DateTime, so if it is never set it holds DateTime.MinValue
        /// (0001-01-01), and that value, not an absence, is what gets serialized. DataFinal is
        /// nullable and may be left open.
        /// </summary>
        private System.DateTime _DataInicio;
        
        private System.Nullable<System.DateTime> _DataFinal;
        
        /// <summary>
        /// TipoAgendamento is a raw int code with no enum or range check, so any integer is
        /// accepted.
        /// </summary>
        private int _TipoAgendamento;
        
        /// <summary>
        /// HoraInicio is stored as text, not as a TimeSpan or DateTime, so its format is not
        /// checked when it is set.
        /// </summary>
        private string _HoraInicio;
        
        private int _QtdeMinutosFinal;
        
        /// <summary>
        /// The seven weekday flags, Domingo through Sabado, are independent bools that all start
        /// false. Nothing forces at least one of them to be true, so an entry with every flag false
        /// is valid to this class.
        /// </summary>
        private bool _Domingo;
        
        private bool _Segunda;
        
        private bool _Terca;
        
        private bool _Quarta;
        
        private bool _Quinta;
        
        private bool _Sexta;
        
        private bool _Sabado;
        
        /// <summary>
        /// DataFinalProcesso is separate from DataFinal and is also nullable; null means no value
        /// has been recorded.
        /// </summary>
        private System.Nullable<System.DateTime> _DataFinalProcesso;
        
        /// <summary>
        /// Processando is a plain bool. Any coordination around it happens in the code that sets
        /// and reads it.
        /// </summary>
        private bool _Processando;
        
        /// <summary>
        /// IntervaloProcesso and QtdeMinutosFinal are unbounded ints, so zero and negative values
        /// are accepted as given.
        /// </summary>
        private int _IntervaloProcesso;
        
		#endregion

		#region Public Attributes


        		/// <summary>
        		/// [Key] marks this member as the identifier for DataAnnotations consumers;
        		/// uniqueness is not enforced here.
        		/// </summary>
        		[DataMember(Name = "IDProcessoServidorAgenda", EmitDefaultValue = true)]
		[Key]
		
		[XmlAttribute()]
		[Display(Name = "IDProcessoServidorAgenda", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public int IDProcessoServidorAgenda
        {
            get { return _IDProcessoServidorAgenda; }
            set { _IDProcessoServidorAgenda = value; }
        }
        
        		[DataMember(Name = "IDProcessoServidor", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "IDProcessoServidor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public int IDProcessoServidor
        {
            get { return _IDProcessoServidor; }
            set { _IDProcessoServidor = value; }
        }
        
        		[DataMember(Name = "DataInicio", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public System.DateTime DataInicio
        {
            get { return _DataInicio; }
            set { _DataInicio = value; }
        }
        
        		/// <summary>
        		/// XmlElement(IsNullable = true) writes a null DataFinal as an element with
        		/// xsi:nil="true" instead of omitting it. A nullable DateTime cannot be an XML
        		/// attribute, which is why this date is an element while DataInicio is an
        		/// attribute.
        		/// </summary>
        		[DataMember(Name = "DataFinal", EmitDefaultValue = true)]
		
		[XmlElement(IsNullable = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public System.Nullable<System.DateTime> DataFinal
        {
            get { return _DataFinal; }
            set { _DataFinal = value; }
        }
        
        		/// <summary>
        		/// The Display name is "Tipo", which differs from the property name, so readers of
        		/// DisplayAttribute see the shorter caption.
        		/// </summary>
        		[DataMember(Name = "TipoAgendamento", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "Tipo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public int TipoAgendamento
        {
            get { return _TipoAgendamento; }
            set { _TipoAgendamento = value; }
        }
        
        		[DataMember(Name = "HoraInicio", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string HoraInicio
        {
            get { return _HoraInicio; }
            set { _HoraInicio = value; }
        }
        
        		[DataMember(Name = "QtdeMinutosFinal", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public int QtdeMinutosFinal
        {
            get { return _QtdeMinutosFinal; }
            set { _QtdeMinutosFinal = value; }
        }
        
        		[DataMember(Name = "Domingo", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "Domingo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool Domingo
        {
            get { return _Domingo; }
            set { _Domingo = value; }
        }
        
        		[DataMember(Name = "Segunda", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "Segunda", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool Segunda
        {
            get { return _Segunda; }
            set { _Segunda = value; }
        }
        
        		[DataMember(Name = "Terca", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "Terca", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool Terca
        {
            get { return _Terca; }
            set { _Terca = value; }
        }
        
        		[DataMember(Name = "Quarta", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "Quarta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool Quarta
        {
            get { return _Quarta; }
            set { _Quarta = value; }
        }
        
        		[DataMember(Name = "Quinta", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "Quinta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool Quinta
        {
            get { return _Quinta; }
            set { _Quinta = value; }
        }
        
        		[DataMember(Name = "Sexta", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool Sexta
        {
            get { return _Sexta; }
            set { _Sexta = value; }
        }
        
        		[DataMember(Name = "Sabado", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "Sabado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool Sabado
        {
            get { return _Sabado; }
            set { _Sabado = value; }
        }
        
        		[DataMember(Name = "DataFinalProcesso", EmitDefaultValue = true)]
		
		[XmlElement(IsNullable = true)]
		[Display(Name = "DataFinalProcesso", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public System.Nullable<System.DateTime> DataFinalProcesso
        {
            get { return _DataFinalProcesso; }
            set { _DataFinalProcesso = value; }
        }
        
        		[DataMember(Name = "Processando", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "Processando", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public bool Processando
        {
            get { return _Processando; }
            set { _Processando = value; }
        }
        
        		[DataMember(Name = "IntervaloProcesso", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "IntervaloProcesso", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public int IntervaloProcesso
        {
            get { return _IntervaloProcesso; }
            set { _IntervaloProcesso = value; }
        }
        
		#endregion

    }
}
