/*
 * Carries one lookup row for the LJV_ATENDIMENTO_PGTO entity as a required Guid and an optional
 * destination Guid, both marked [Key] and exposed as data members and XML attributes. Each
 * property reads and writes only its own private field. The setters raise no notification, so
 * objects are passive serializable values.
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
	/// Class corresponding to the business entity &lt;see cref="LookUpLjvAtendimentoPgto1"&gt;Look Up LJV_ATENDIMENTO_PGTO&lt;/see&gt;.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up LJV_ATENDIMENTO_PGTO];DisplayName[Look Up LJV_ATENDIMENTO_PGTO];Height[0];Width[0];EdmEntityName[LJV_ATENDIMENTO_PGTO]")]
	public class LookUpLjvAtendimentoPgto1
	{
		#region Fields
		/// <summary>
		/// Backing field for IdAtendimentoPgto; it is Guid.Empty until assigned.
		/// </summary>
		private System.Guid _IdAtendimentoPgto;
		/// <summary>
		/// Backing field for IdAtendimentoPgtoDestino; null means no destination has been set.
		/// </summary>
		private System.Nullable<System.Guid> _IdAtendimentoPgtoDestino;
		#endregion

		#region Primitive Properties
		/// <summary>
		/// Property corresponding to the database column LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO
		/// </summary>
		[DataMember]
		[Key]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true), Display(Name="Id Atendimento Pgto", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO]")]
		public System.Guid IdAtendimentoPgto
		{
			get { return _IdAtendimentoPgto; }
			set
			{
				// Equal values are skipped, but since the setter has no other effect, storing
				// unconditionally would behave the same.
				if (_IdAtendimentoPgto != value)
				{
					_IdAtendimentoPgto = value;
				}
			}
		}
		
		/// <summary>
		/// Property corresponding to the database column LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO
		/// </summary>
		[DataMember]
		[Key]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true), Display(Name="Id Atendimento Pgto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO]")]
		public System.Nullable<System.Guid> IdAtendimentoPgtoDestino
		{
			get { return _IdAtendimentoPgtoDestino; }
			set
			{
				// With Nullable<Guid>, null compared to null is not unequal, so clearing an
				// already empty destination writes nothing; null against a Guid is unequal and
				// assigns.
				if(_IdAtendimentoPgtoDestino != value)
				{
					_IdAtendimentoPgtoDestino = value;
				}
			}
		}
		#endregion
	}
}
