/*
 * Holds one lookup row for the LJV_ATENDIMENTO_ITEM entity as two Guid identifiers, serialized as
 * a data contract and as XML attributes. Both properties carry [Key], so the pair together
 * identifies a row. The setters only store values and raise nothing, so instances carry no change
 * tracking.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using SolsaDex.BM;
namespace SolsaDex.BV.LjvEtlAtendimento
{
	/// <summary>
	/// Class corresponding to the business entity &lt;see cref="LookUpLjvAtendimentoItem1"&gt;Look Up LJV_ATENDIMENTO_ITEM&lt;/see&gt;.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up LJV_ATENDIMENTO_ITEM];DisplayName[Look Up LJV_ATENDIMENTO_ITEM];Height[0];Width[0];EdmEntityName[LJV_ATENDIMENTO_ITEM]")]
	public class LookUpLjvAtendimentoItem1
	{
		#region Fields
		/// <summary>
		/// Backing field for IdAtendimentoItem; it holds Guid.Empty until a value is assigned.
		/// </summary>
		private System.Guid _IdAtendimentoItem;
		/// <summary>
		/// Backing field for IdAtendimentoItemRef; it stays null until assigned.
		/// </summary>
		private System.Nullable<System.Guid> _IdAtendimentoItemRef;
		#endregion

		#region Primitive Properties
		/// <summary>
		/// Property corresponding to the database column LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM
		/// </summary>
		[DataMember]
		[Key]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true), Display(Name="Id Atendimento Item", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM]")]
		public System.Guid IdAtendimentoItem
		{
			get { return _IdAtendimentoItem; }
			set
			{
				// This guard only skips a redundant write, since nothing else happens on change.
				if (_IdAtendimentoItem != value)
				{
					_IdAtendimentoItem = value;
				}
			}
		}
		
		/// <summary>
		/// Property corresponding to the database column LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM
		/// </summary>
		[DataMember]
		[Key]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true), Display(Name="Id Atendimento Item", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM]")]
		public System.Nullable<System.Guid> IdAtendimentoItemRef
		{
			get { return _IdAtendimentoItemRef; }
			set
			{
				// Lifted != on Nullable<Guid> treats null versus null as equal, so assigning null
				// over null writes nothing, while any Guid over null is stored.
				if(_IdAtendimentoItemRef != value)
				{
					_IdAtendimentoItemRef = value;
				}
			}
		}
		#endregion
	}
}
