/*
 * Models a dependent-transaction lookup row with a Guid key, a description and a form name. Its
 * class-level and key-level FunctionalPoint strings name no entity or column, so nothing here
 * binds the row to a table. Values only pass through the setters and serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Resources.Localization;
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
	[Serializable()]
	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTransacao];EdmEntityName[]")] 
	[DataContract(IsReference = false)]
	public class LookUpTcsTransacaoDependente { 
			
		#region Propriedades 
			
		private Guid _UidTransacao;
		/// <summary>
		/// Here the key comes first, at Order 0 and hidden, whereas in the sibling lookups the key
		/// is listed last.
		/// </summary>
		[Key]
		[Editable(true)]
		[Display(Name = "", Order = 0, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
		[DataMember]
		[XmlAttribute]
		public Guid UidTransacao {
			get {
				return _UidTransacao;
			}
			set {
				if (_UidTransacao != value)
				{
					_UidTransacao = value;
				}
			}
		}
		/// <summary>
		/// Validators limit this value to 6 characters and ClasseNome to 4. The setters store
		/// strings of any length.
		/// </summary>
		private string _DescTransacao;
		[DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
		[Editable(true)]
		[Display(Name = "Transação", Order = 1)]
		[StringLength(6)]
		[XmlAttribute]
		public string DescTransacao {
			get {
				return _DescTransacao;
			}
			set {
				if (_DescTransacao != value)
				{
					_DescTransacao = value;
				}
			}
		}
		private string _ClasseNome;
		[DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
		[Editable(true)]
		[Display(Name = "Formulário", Order = 2)]
		[StringLength(4)]
		[XmlAttribute]
		public string ClasseNome {
			get {
				return _ClasseNome;
			}
			set {
				if (_ClasseNome != value)
				{
					_ClasseNome = value;
				}
			}
		}
		#endregion
	}
}
