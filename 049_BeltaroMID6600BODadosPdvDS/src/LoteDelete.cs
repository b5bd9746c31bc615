/*
 * Carries the identifiers of one invoice batch entry so the receiving side can locate it for
 * deletion. It is serialized for WCF data contracts and XmlSerializer. All properties are plain
 * reads and writes of backing fields with no validation.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    #region LoteDelete
	
	/// <summary>
	/// One invoice batch record to delete. IdNotaLote, IdNotaLoteMov and IdNota form the RIA key, so entries
	/// sharing a batch but differing in movement or invoice stay distinct on a RIA client.
	/// </summary>
	[DataContract(IsReference=false, Name="LoteDelete" )]
	[Serializable()]
    public class LoteDelete
    {
		#region Initialization
		
        public LoteDelete() 
		{
        }
		#endregion Initialization
		
        /// <summary>
        /// All three key parts default to zero. Instances left unset therefore share the key (0, 0,
        /// 0) and are treated as the same entity.
        /// </summary>
        [DataMember(Name = "IdNotaLote", EmitDefaultValue=true)]
        [Editable(true), Key()]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public int IdNotaLote
        {
            get
            {
                return _IdNotaLote;
            }
            set
            {
                _IdNotaLote = value;
            }
        }        
        [DataMember(Name = "IdNotaLoteMov", EmitDefaultValue=true)]
        [Editable(true), Key()]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public int IdNotaLoteMov
        {
            get
            {
                return _IdNotaLoteMov;
            }
            set
            {
                _IdNotaLoteMov = value;
            }
        }        
        /// <summary>
        /// IdNotaLoteMovEmail is the only optional id and is not part of the key. A null value is
        /// written as an xsi:nil element rather than an attribute. Two entries that differ only
        /// here still share a key.
        /// </summary>
        [DataMember(Name = "IdNotaLoteMovEmail", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlElement(IsNullable = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public Nullable<int> IdNotaLoteMovEmail
        {
            get
            {
                return _IdNotaLoteMovEmail;
            }
            set
            {
                _IdNotaLoteMovEmail = value;
            }
        }        
        [DataMember(Name = "IdNota", EmitDefaultValue=true)]
        [Editable(true), Key()]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public int IdNota
        {
            get
            {
                return _IdNota;
            }
            set
            {
                _IdNota = value;
            }
        }
        /// <summary>
        /// Nothing initializes these fields, because the constructor is empty. They hold zero and
        /// null until the setters run or a serializer fills them.
        /// </summary>
        private int _IdNotaLote;
        private int _IdNotaLoteMov;
        private Nullable<int> _IdNotaLoteMovEmail;
        private int _IdNota;

		#region Anonymous Types
		#endregion Anonymous Types
		
		
    }
	#endregion LoteDelete
}
