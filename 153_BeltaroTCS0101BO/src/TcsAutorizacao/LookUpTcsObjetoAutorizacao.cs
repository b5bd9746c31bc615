/*
 * Describes one TCS_OBJETO_AUTORIZACAO lookup row: a description, a class name and the Guid key
 * UidObjeto. It is serialized by value through DataContract and as XML attributes. The class only
 * stores values; the 60- and 250-character limits are metadata for validators, not checks run on
 * assignment.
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
	[FunctionalPoint("ClassDescription[Look Up TCS_OBJETO_AUTORIZACAO];DisplayName[Look Up TCS_OBJETO_AUTORIZACAO];Height[0];Width[0];Entities[TCS_OBJETO_AUTORIZACAO:UidObjeto];EdmEntityName[TCS_OBJETO_AUTORIZACAO]")] 
	[DataContract(IsReference = false)]
	public class LookUpTcsObjetoAutorizacao { 
			
		#region Propriedades 
			
		private string _DescObjeto;
		[DataMember]
		[Editable(true)]
		[Display(Name = "Classe BO", Order = 0)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_OBJETO_AUTORIZACAO.DESC_OBJETO]")]
		[XmlAttribute]
		public string DescObjeto {
			get {
				return _DescObjeto;
			}
			set {
				if (_DescObjeto != value)
				{
					_DescObjeto = value;
				}
			}
		}
		/// <summary>
		/// The FilterDataKey names the CLASSE_NOME column, which differs from the property name
		/// ObjetoClasseNome.
		/// </summary>
		private string _ObjetoClasseNome;
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_OBJETO_AUTORIZACAO.CLASSE_NOME]")]
		[DataMember]
		[Editable(true)]
		[Display(Name = "Classe Nome", Order = 1)]
		[StringLength(250)]
		[XmlAttribute]
		public string ObjetoClasseNome {
			get {
				return _ObjetoClasseNome;
			}
			set {
				if (_ObjetoClasseNome != value)
				{
					_ObjetoClasseNome = value;
				}
			}
		}
		/// <summary>
		/// Holds Guid.Empty until assigned. As the only Key member, it alone identifies the row.
		/// </summary>
		private Guid _UidObjeto;
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_OBJETO_AUTORIZACAO.UID_OBJETO]")]
		[DataMember]
		[Key]
		[Editable(true)]
		[Display(Name = "Uid Objeto", Order = 2)]
		[XmlAttribute]
		public Guid UidObjeto {
			get {
				return _UidObjeto;
			}
			set {
				if (_UidObjeto != value)
				{
					_UidObjeto = value;
				}
			}
		}
		#endregion
	}
}
