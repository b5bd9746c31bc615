/*
 * Holds one lookup row of MID_URL_CONSULTA as plain fields behind properties, with no other
 * behaviour. Attributes on each property set up three things: XML serialization as an attribute,
 * data contract serialization, and display metadata and length limits for other components to
 * read. Each setter writes its field only when the new value differs from the stored one.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

#endregion

namespace Beltaro.MID6601.BO.MidServicoDS
{
	/// <summary>
	/// Serializable LookUp Class for MID_URL_CONSULTA
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up MID_URL_CONSULTA];DisplayName[Look Up MID_URL_CONSULTA];Height[0];Width[0];EdmEntityName[MID_URL_CONSULTA]")]
	public class LookUpMidUrlConsulta
	{
		
		/// <summary>
		/// These are nullable backing fields, so either id can be absent. The string fields below
		/// also start as null.
		/// </summary>
		private System.Nullable<short> _IdUfConsulta;
		private System.Nullable<int> _IdUrlConsulta;
		private string _UrlConsulta;
		private string _UrlConsultaHomologacao;
		private string _VersaoConsulta;
		
		[XmlAttribute()]
		[DataMember()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL_CONSULTA.ID_UF]")]
		[Editable(true)]
		[Display(Name = "Id Uf", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
		public System.Nullable<short> IdUfConsulta
		{
			get
			{
				return this._IdUfConsulta;
			}
			set
			{
				System.Nullable<short> _IdUfConsulta_cVal = this._IdUfConsulta;
				System.Nullable<short> value_cVal = value;
				// Two nullables differ when their values or their HasValue flags differ. For
				// example, with a stored null and a new 0, GetValueOrDefault gives 0 for both, but
				// the HasValue check still lets the assignment happen.
				if (((_IdUfConsulta_cVal.GetValueOrDefault() != value_cVal.GetValueOrDefault()) 
							|| (_IdUfConsulta_cVal.HasValue != value_cVal.HasValue)))
				{
					this._IdUfConsulta = value;
				}
			}
		}
		
		/// <summary>
		/// UrlConsulta also carries [Key], so the two properties together form a composite key for
		/// the lookup row.
		/// </summary>
		[XmlAttribute()]
		[DataMember()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL_CONSULTA.ID_URL_CONSULTA]")]
		[Key()]
		[Editable(true)]
		[Display(Name = "Id Url Consulta", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
		public System.Nullable<int> IdUrlConsulta
		{
			get
			{
				return this._IdUrlConsulta;
			}
			set
			{
				System.Nullable<int> _IdUrlConsulta_cVal = this._IdUrlConsulta;
				System.Nullable<int> value_cVal = value;
				if (((_IdUrlConsulta_cVal.GetValueOrDefault() != value_cVal.GetValueOrDefault()) 
							|| (_IdUrlConsulta_cVal.HasValue != value_cVal.HasValue)))
				{
					this._IdUrlConsulta = value;
				}
			}
		}
		
		[XmlAttribute()]
		[DataMember()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL_CONSULTA.URL_CONSULTA]")]
		[Key()]
		[Editable(true)]
		[Display(Name = "URL Consulta", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[StringLength(256)]
		public string UrlConsulta
		{
			get
			{
				return this._UrlConsulta;
			}
			// The StringLength limit above is only metadata; this setter stores longer strings
			// unchanged.
			set
			{
				// String inequality compares contents, so null and an empty string count as
				// different, and the empty string gets stored.
				if ((this._UrlConsulta != value))
				{
					this._UrlConsulta = value;
				}
			}
		}
		
		[XmlAttribute()]
		[DataMember()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO]")]
		[Editable(true)]
		[Display(Name = "URL Consulta Homologacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[StringLength(256)]
		public string UrlConsultaHomologacao
		{
			get
			{
				return this._UrlConsultaHomologacao;
			}
			set
			{
				if ((this._UrlConsultaHomologacao != value))
				{
					this._UrlConsultaHomologacao = value;
				}
			}
		}
		
		[XmlAttribute()]
		[DataMember()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL_CONSULTA.VERSAO]")]
		[Editable(true)]
		[Display(Name = "Versão Consulta", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[StringLength(10)]
		public string VersaoConsulta
		{
			// The 10-character limit comes only from the StringLength metadata, not from this
			// property.
			get
			{
				return this._VersaoConsulta;
			}
			set
			{
				if ((this._VersaoConsulta != value))
				{
					this._VersaoConsulta = value;
				}
			}
		}
		
	}
}
