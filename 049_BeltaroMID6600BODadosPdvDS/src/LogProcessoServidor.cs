/*
 * Describes one log entry from a server process: a title, a detail text, an optional invoice id
 * and a one-byte type code, for transfer over WCF data contracts and XmlSerializer. Each property
 * simply reads or writes its backing field. Nothing is validated or defaulted beyond the CLR
 * defaults of zero, null and false.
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
    
    #region LogProcessoServidor
	
	/// <summary>
	/// IsReference=false makes the data-contract serializer write each instance inline by value.
	/// The same object reached twice is written twice rather than referenced.
	/// </summary>
	[DataContract(IsReference=false, Name="LogProcessoServidor" )]
	[Serializable()]
[Beltaro.Tools.BeltaroPublicationView(IsUpdatable = false, EdmName = "",PrimaryKeys = @"LogProcessoServidor.EntityUniqueKey")]

    public class LogProcessoServidor
    {
		#region Initialization
		
        public LogProcessoServidor() 
		{
        }
		#endregion Initialization
		
        /// <summary>
        /// This is the only member marked Key. Two log instances with the same IdProcessoServidor
        /// are keyed as the same entity even if their title, detail or type code differ.
        /// </summary>
        [DataMember(Name = "IdProcessoServidor", EmitDefaultValue=true)]
        [Editable(true), Key()]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
[Beltaro.Tools.BeltaroPublicationField(EdmKey = ""
	, IsSuggestion = false
	, LookUpInfo = ""
)]
public int IdProcessoServidor
        {
            get
            {
                return _IdProcessoServidor;
            }
            set
            {
                _IdProcessoServidor = value;
            }
        }        
        [DataMember(Name = "LogTitulo", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
[Beltaro.Tools.BeltaroPublicationField(EdmKey = ""
	, IsSuggestion = false
	, LookUpInfo = ""
)]
public string LogTitulo
        {
            get
            {
                return _LogTitulo;
            }
            set
            {
                _LogTitulo = value;
            }
        }        
        [DataMember(Name = "LogDetalhe", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
[Beltaro.Tools.BeltaroPublicationField(EdmKey = ""
	, IsSuggestion = false
	, LookUpInfo = ""
)]
public string LogDetalhe
        {
            get
            {
                return _LogDetalhe;
            }
            set
            {
                _LogDetalhe = value;
            }
        }        
        /// <summary>
        /// IdNota is nullable, so it is mapped as an XML element with IsNullable=true. A null value
        /// is written as an element flagged xsi:nil instead of an attribute, which keeps a missing
        /// invoice id distinguishable from zero.
        /// </summary>
        [DataMember(Name = "IdNota", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlElement(IsNullable = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
[Beltaro.Tools.BeltaroPublicationField(EdmKey = ""
	, IsSuggestion = false
	, LookUpInfo = ""
)]
public Nullable<int> IdNota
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
        /// Stored as a byte, so any code assigned here must fit 0 to 255. A wider int must be cast
        /// explicitly, and unchecked casts wrap silently; for example, 256 becomes 0 and 300
        /// becomes 44.
        /// </summary>
        [DataMember(Name = "LxTipoProcessoServidorLog", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
[Beltaro.Tools.BeltaroPublicationField(EdmKey = ""
	, IsSuggestion = false
	, LookUpInfo = ""
)]
public byte LxTipoProcessoServidorLog
        {
            get
            {
                return _LxTipoProcessoServidorLog;
            }
            set
            {
                _LxTipoProcessoServidorLog = value;
            }
        }
        /// <summary>
        /// Backing fields start at zero, null and false, because the constructor is empty and sets
        /// nothing.
        /// </summary>
        private int _IdProcessoServidor;
        private string _LogTitulo;
        private string _LogDetalhe;
        private Nullable<int> _IdNota;
        private byte _LxTipoProcessoServidorLog;

		#region Anonymous Types
		#endregion Anonymous Types
		
		
    }
	#endregion LogProcessoServidor
}
