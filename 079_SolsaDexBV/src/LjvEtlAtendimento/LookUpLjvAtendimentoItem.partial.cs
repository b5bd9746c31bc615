/*
 * Declares two lookup types, each carrying a single nullable Guid key for a row of an attendance
 * item view or an attendance payment view. Neither type inherits from Entity, so its setter only
 * stores the value, with no validation and no change notification.
 */
#region Using directives

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.LinqExtensions;

using SolsaDex.BV.LjvEtlAtendimento;
using SolsaDex.BM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

#endregion

namespace SolsaDex.BV.LjvEtlAtendimento
{
	#region Classe Parcial

	/// <summary>
	/// FunctionalPoint gives this lookup zero height and width and names LJV_ATENDIMENTO_ITEM as
	/// its EDM entity.
	/// </summary>
	[DataContract(IsReference = false), Serializable, FunctionalPoint (@"ClassDescription[Look Up LJV_ATENDIMENTO_ITEM];DisplayName[Look Up LJV_ATENDIMENTO_ITEM];Height[0];Width[0];EdmEntityName[LJV_ATENDIMENTO_ITEM]")]
	public class LookUpLjvAtendimentoItem
	{

		#region Construtores

		public LookUpLjvAtendimentoItem()
		{
		}

		#endregion

		#region Propriedades

		/// <summary>
		/// Stays null until a key is assigned, so null means no item is referenced.
		/// </summary>
		private Nullable<System.Guid> _IdAtendimentoItem = null;

		/// <summary>
		/// DataMember with default settings makes this member optional for the serializer.
		/// KeyAttribute marks it as the lookup's identity.
		/// </summary>
		[XmlAttribute, Editable(true)]
		[Display(Name = "Id Atendimento Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[KeyAttribute]
		[DataMember]
		/// <summary>
		///  Unique ID for registered items in the database.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM]")]
		public Nullable<System.Guid> IdAtendimentoItem
		{
			get
			{
				return _IdAtendimentoItem;
			}
			set
			{
				// Nullable != treats two nulls as equal. Because the assignment would store the
				// same value anyway, the check only skips a redundant write.
				if (_IdAtendimentoItem != value)
					_IdAtendimentoItem = value;
			}
		}

		#endregion

	}

	/// <summary>
	/// Has the same shape as LookUpLjvAtendimentoItem, but is tied to LJV_ATENDIMENTO_PGTO.
	/// </summary>
	[DataContract(IsReference = false), Serializable, FunctionalPoint (@"ClassDescription[Look Up LJV_ATENDIMENTO_PGTO];DisplayName[Look Up LJV_ATENDIMENTO_PGTO];Height[0];Width[0];EdmEntityName[LJV_ATENDIMENTO_PGTO]")]
	public class LookUpLjvAtendimentoPgto
	{

		#region Construtores

		public LookUpLjvAtendimentoPgto()
		{
		}

		#endregion

		#region Propriedades

		private Nullable<System.Guid> _IdAtendimentoPgto = null;

		[XmlAttribute, Editable(true)]
		[Display(Name = "Id Atendimento Pgto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[KeyAttribute]
		[DataMember]
		/// <summary>
		///  Unique ID for registered items in the database.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO]")]
		public Nullable<System.Guid> IdAtendimentoPgto
		{
			get
			{
				return _IdAtendimentoPgto;
			}
			set
			{
				if (_IdAtendimentoPgto != value)
					_IdAtendimentoPgto = value;
			}
		}

		#endregion

	}
	#endregion
}
