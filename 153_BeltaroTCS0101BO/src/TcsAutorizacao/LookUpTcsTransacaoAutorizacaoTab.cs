/*
 * Shapes the TCS_TRANSACAO_AUTORIZACAO lookup as a tab listing: a form class name, a description
 * and a hidden Guid key. It shares the class-level FunctionalPoint mapping of
 * LookUpTcsTransacaoAutorizacao. It differs by adding ClasseNome and ordering its columns
 * differently.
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
	[FunctionalPoint("ClassDescription[Look Up TCS_TRANSACAO_AUTORIZACAO];DisplayName[Look Up TCS_TRANSACAO_AUTORIZACAO];Height[0];Width[0];Entities[TCS_TRANSACAO_AUTORIZACAO:UidTransacao];EdmEntityName[TCS_TRANSACAO_AUTORIZACAO]")] 
	[DataContract(IsReference = false)]
	public class LookUpTcsTransacaoAutorizacaoTab { 
			
		#region Propriedades 
			
		/// <summary>
		/// StringLength(40) lets validators reject names longer than 40 characters. The setter
		/// itself accepts any length, including null.
		/// </summary>
		private string _ClasseNome;
		[DataMember]
		[Editable(true)]
		[Display(Name = "Formulário", Order = 0)]
		[StringLength(40)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME]")]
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
		/// <summary>
		/// The description is capped at 60 characters for validators and is shown second, after the
		/// form name.
		/// </summary>
		private string _DescTransacao;
		[DataMember]
		[Editable(true)]
		[Display(Name = "Descrição", Order = 1)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")]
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
		/// <summary>
		/// Row key. AutoGenerateField = false hides it from generated columns, while it still
		/// travels in the DataContract and XML payloads.
		/// </summary>
		private Guid _UidTransacao;
		[DataMember]
		[Key]
		[Editable(true)]
		[Display(Name = "Uid Transacao", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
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
		#endregion
	}
}
