/*
 * Holds one lookup row that joins a module menu with its parent module: a description and an
 * inactive flag for each, plus the two Guids that together identify the row. Values come in
 * through the setters and leave through DataContract or XML-attribute serialization. The class
 * runs no validation itself; StringLength and Display are metadata that consumers read.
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
	/// <summary>
	/// Unlike the other lookups in this namespace, this FunctionalPoint string gives no Entities
	/// pair, only EdmEntityName.
	/// </summary>
	[Serializable()]
	[FunctionalPoint("ClassDescription[Look Up TCS_MODULO_MENU_AUTORIZACAO];DisplayName[Look Up TCS_MODULO_MENU_AUTORIZACAO];Height[0];Width[0];EdmEntityName[TCS_MODULO_MENU_AUTORIZACAO]")] 
	[DataContract(IsReference = false)]
	public class LookUpTcsModuloMenuAutorizacao { 
			
		#region Propriedades 
			
		private string _DescModulo;
		/// <summary>
		/// Display Order places the six properties in columns 0 to 5. StringLength(60) caps the
		/// description length for validators, not in the setter.
		/// </summary>
		[DataMember]
		[Editable(true)]
		[Display(Name = "Módulo", Order = 0)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.DESC_MODULO]")]
		[XmlAttribute]
		public string DescModulo {
			get {
				return _DescModulo;
			}
			set {
				if (_DescModulo != value)
				{
					_DescModulo = value;
				}
			}
		}
		private string _DescModuloMenu;
		[DataMember]
		[Editable(true)]
		[Display(Name = "Menu", Order = 1)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU]")]
		[XmlAttribute]
		public string DescModuloMenu {
			get {
				return _DescModuloMenu;
			}
			set {
				if (_DescModuloMenu != value)
				{
					_DescModuloMenu = value;
				}
			}
		}
		/// <summary>
		/// Defaults to false until set. A bool can never hold null, so an absent value and an
		/// explicit false cannot be told apart.
		/// </summary>
		private bool _Inativo;
		[DataMember]
		[Editable(true)]
		[Display(Name = "Inativo", Order = 2)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.INATIVO]")]
		[XmlAttribute]
		public bool Inativo {
			get {
				return _Inativo;
			}
			set {
				if (_Inativo != value)
				{
					_Inativo = value;
				}
			}
		}
		private bool _InativoModulo;
		[DataMember]
		[Editable(true)]
		[Display(Name = "Inativo", Order = 3)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.INATIVO]")]
		[XmlAttribute]
		public bool InativoModulo {
			get {
				return _InativoModulo;
			}
			set {
				if (_InativoModulo != value)
				{
					_InativoModulo = value;
				}
			}
		}
		/// <summary>
		/// Both UidModulo and UidModuloMenu carry Key, so a row is identified by the pair of Guids,
		/// not by either one alone. AutoGenerateField = false keeps both out of generated column
		/// lists.
		/// </summary>
		private Guid _UidModulo;
		[DataMember]
		[Key]
		[Editable(true)]
		[Display(Name = "Uid Modulo", Order = 4, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.UID_MODULO]")]
		[XmlAttribute]
		public Guid UidModulo {
			get {
				return _UidModulo;
			}
			set {
				if (_UidModulo != value)
				{
					_UidModulo = value;
				}
			}
		}
		private Guid _UidModuloMenu;
		[DataMember]
		[Key]
		[Editable(true)]
		[Display(Name = "Uid Modulo Menu", Order = 5, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU]")]
		[XmlAttribute]
		public Guid UidModuloMenu {
			get {
				return _UidModuloMenu;
			}
			set {
				if (_UidModuloMenu != value)
				{
					_UidModuloMenu = value;
				}
			}
		}
		#endregion
	}
}
