/*
 * Carries one TCS_CONEXAO_DB lookup row, a connection name and its Guid key, as a plain
 * serializable data object for domain-service lookups. It holds no logic beyond storing these two
 * values.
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
	/// The FunctionalPoint string is a semicolon-separated list of Name[value] pairs. Its Entities
	/// pair ties this lookup to TCS_CONEXAO_DB through UidConexaoDb.
	/// </summary>
	[Serializable()]
	[FunctionalPoint("ClassDescription[Look Up TCS_CONEXAO_DB];DisplayName[Look Up TCS_CONEXAO_DB];Height[0];Width[0];Entities[TCS_CONEXAO_DB:UidConexaoDb];EdmEntityName[TCS_CONEXAO_DB]")] 
	[DataContract(IsReference = false)]
	public class LookUpTcsConexaoDb { 
			
		#region Propriedades 
			
		private string _NomeConexao;
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_CONEXAO_DB.NOME_CONEXAO]")]
		[DataMember]
		[Editable(true)]
		[Display(Name = "Nome Conexão", Order = 0)]
		[StringLength(250)]
		[XmlAttribute]
		public string NomeConexao {
			get {
				return _NomeConexao;
			}
			// Writes only when the value differs, and string comparison here is by content. No
			// change event is raised either way.
			set {
				if (_NomeConexao != value)
				{
					_NomeConexao = value;
				}
			}
		}
		private Guid _UidConexaoDb;
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_CONEXAO_DB.UID_CONEXAO_DB]")]
		[DataMember]
		[Key]
		[Editable(true)]
		[Display(Name = "Uid Conexao Db", Order = 1)]
		[XmlAttribute]
		public Guid UidConexaoDb {
			get {
				return _UidConexaoDb;
			}
			set {
				if (_UidConexaoDb != value)
				{
					_UidConexaoDb = value;
				}
			}
		}
		#endregion
	}
}
