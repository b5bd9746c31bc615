/*
 * Defines LookUpTcsTransacaoMenu, a serializable lookup row made of a transaction Guid key plus a
 * description and a code string. Each value is a data-contract member written as an XML attribute
 * and has a setter that assigns only when the value changes.
 */
namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    /// <summary>
    /// The class-level descriptive entries are empty, which leaves only the UidTransacao key named
    /// in Entities.
    /// </summary>
    [Serializable()]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[];" +
					 "DisplayName[];" +
					 "Height[0];" +
					 "Width[0];" +
					 "Entities[:UidTransacao];" +
					 "EdmEntityName[]")]
	public class LookUpTcsTransacaoMenu {
		
		private Guid _UidTransacao;
		
		/// <summary>
		/// Hidden from generated fields and given an empty Display name. Because it is the Key, a
		/// row that was never assigned has Guid.Empty as its identity.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(AutoGenerateField=false, 
			     Description="", 
			     GroupName="",
			     Name="",
			     Order=0)]
		[Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
		[Key()]
		public Guid UidTransacao {
			get {
				return this._UidTransacao;
			}
			set {
				if ((this._UidTransacao != value)) {
					this._UidTransacao = value;
				}
			}
		}
		
		private string _DescTransacao;

		/// <summary>
		/// Shown first as 'Transação'; StringLength(6) is validation metadata and is not checked by
		/// the setter.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(AutoGenerateField=true, 
			     Description="", 
			     GroupName="",
			     Name="Transação",
			     Order=1)]
		[Editable(true)]
		[StringLength(6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
		public string DescTransacao {
			get {
				return this._DescTransacao;
			}
			set {
				if ((this._DescTransacao != value)) {
					this._DescTransacao = value;
				}
			}
		}
		private string _ClasseNome;

		/// <summary>
		/// Shown second as 'Código Transação', with a four-character limit declared for validators
		/// only.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Display(AutoGenerateField=true, 
			     Description="", 
			     GroupName="",
			     Name="Código Transação",
			     Order=2)]
		[Editable(true)]
		[StringLength(4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
		public string ClasseNome {
			get {
				return this._ClasseNome;
			}
			set {
				if ((this._ClasseNome != value)) {
					this._ClasseNome = value;
				}
			}
		}
	}
}
