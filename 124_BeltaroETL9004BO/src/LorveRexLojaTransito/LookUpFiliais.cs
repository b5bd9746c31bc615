/*
 * Carries one branch code for a lookup over the FILIAIS entity, marked for both XML and
 * data-contract serialization. The FunctionalPoint text ties the property to the
 * FILIAIS.COD_FILIAL filter key.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System;
using Beltaro.Data;
using System.Data.Entity;
using System.ComponentModel;
using Beltaro.Business.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
	#region LookUpFiliais

	/// <summary>
	/// FP 0 - ClassDescription[Look Up FILIAIS];DisplayName[Look Up FILIAIS];Height[0];Width[0];EdmEntityName[FILIAIS]
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up FILIAIS];DisplayName[Look Up FILIAIS];Height[0];Width[0];EdmEntityName[FILIAIS]")]
	public class LookUpFiliais
	{
		#region CodFilial
		
		/// <summary>
		/// Backing field; it stays null until a value is assigned.
		/// </summary>
		private String _CodFilial;
		
		/// <summary>
		/// FP 3 - IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.COD_FILIAL]
		/// </summary>
		[XmlAttribute]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.COD_FILIAL]")]
		[StringLength(6)]
		[Display(Name = "Cod Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember]
		[EditableAttribute(true)]
		public String CodFilial
		{
			get
			{
				return this._CodFilial;
			}
			// The setter does not enforce the six-character limit; StringLength applies only when
			// data-annotation validation is run.
			set
			{
				// Equal strings skip the write, and no change notification is raised either way.
				if(this._CodFilial != value)
				{
					this._CodFilial = value;
				}
			}
		}
		#endregion
	}
	#endregion
}
