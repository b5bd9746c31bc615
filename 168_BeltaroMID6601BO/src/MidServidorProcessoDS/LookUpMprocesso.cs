/*
 * Holds one lookup row for a process, an integer key and its description, as a plain object.
 * DataContract/DataMember, XmlAttribute and [Serializable] let it cross WCF, XML or binary
 * serialization. The Display, Key, StringLength and Editable annotations describe its two
 * properties to data-annotation consumers, and FunctionalPoint maps the class to MID_PROCESSO
 * keyed by IdProcesso.
 */
namespace Beltaro.MID6601.BO.MidServidorProcessoDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Resources.Localization;
    using Beltaro.Business.Tools;
    using System.Data.Entity;
    using Beltaro.Tools;
	

	using Beltaro.Data;

	/// <summary>
	///     Esta classe representa o EDMX da Entidade/Visão: Query_MidLookUpMprocesso.
	/// </summary>
	[FunctionalPoint("ClassDescription[Look Up MID_PROCESSO];DisplayName[Processo];Height[0];Width[0];Entities[MID_PROCESSO:IdProcesso];EdmEntityName[MID_PROCESSO]")]
	[DataContract(IsReference = false)]
	[Serializable]
    public class LookUpMprocesso
    {	
		/// <summary>
		/// Backing field for DescrProcesso; it stays null until set, and StringLength(100) is not
		/// checked here.
		/// </summary>
		private string _DescrProcesso;
		private int _IdProcesso;
		
		[Editable(true), XmlAttribute, DataMember]
		[Display(Name = "Descr Processo", Description="", Order = 0, AutoGenerateField = true)]
        [StringLength(100)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO.DESCR_PROCESSO]")]
		public string DescrProcesso 
		{
			get
			{
				return this._DescrProcesso;
			}
			set
			{
				if (this._DescrProcesso != value)
				{
					this._DescrProcesso = value;
				}
			}
		}
		
		
		/// <summary>
		/// Key makes IdProcesso the row identity, and Order 1 lists it after the description.
		/// </summary>
		[Display(Name = "Id Processo", Description="", Order = 1, AutoGenerateField = true), DataMember, Key, XmlAttribute, Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO.ID_PROCESSO]")]
		public int IdProcesso 
		{
			get
			{
				return this._IdProcesso;
			}
			set
			{
				if (this._IdProcesso != value)
				{
					this._IdProcesso = value;
				}
			}
		}
		

	}
}
