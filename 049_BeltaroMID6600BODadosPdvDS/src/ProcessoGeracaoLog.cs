/*
 * Wraps one Processo and a list of LoteDelete entries under a single Id, so a process and the
 * batch records to remove travel as one WCF or XmlSerializer message. Processo is a plain
 * reference that may be null, while LoteDeleteList is created empty on first read.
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
    
    #region ProcessoGeracaoLog
	
	[DataContract(IsReference=false, Name="ProcessoGeracaoLog" )]
	[Serializable()]
    public class ProcessoGeracaoLog
    {

		/// <summary>
		/// Unlike the list, Processo has no lazy default and stays null until assigned. With
		/// IsReference=false, a Processo shared by several wrappers is written out once per
		/// wrapper.
		/// </summary>
		[DataMember(Name = "Processo", EmitDefaultValue=true)]
        public MID6600.BO.DadosPdvDS.Processo Processo { get { return _Processo; } set { _Processo = value; } }

		[DataMember(Name = "LoteDeleteList", EmitDefaultValue=true)]
        public IEnumerable<MID6600.BO.DadosPdvDS.LoteDelete> LoteDeleteList { get { if (_LoteDeleteList == null) _LoteDeleteList = new System.Collections.Generic.List<MID6600.BO.DadosPdvDS.LoteDelete>(); return _LoteDeleteList; } set { _LoteDeleteList = value;} }
		
		#region Initialization
		
        public ProcessoGeracaoLog() 
		{
        }
		#endregion Initialization
		
        /// <summary>
        /// Id is the sole Key, so the contained process and batch entries play no part in identity.
        /// </summary>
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
        private int _Id;

		#region Anonymous Types
		#endregion Anonymous Types
		
		private MID6600.BO.DadosPdvDS.Processo _Processo;
		
		private IEnumerable<MID6600.BO.DadosPdvDS.LoteDelete> _LoteDeleteList;

    }
	#endregion ProcessoGeracaoLog
}
