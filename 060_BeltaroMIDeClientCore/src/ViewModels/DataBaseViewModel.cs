using Beltaro.MIDe.Client.Core.Models;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Helpers;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MIDe.Client.Core.ViewModels
{
	public class DataBaseViewModel
	{
		/// <summary>
		/// The catalog is fixed and cannot be changed from the form.
		/// </summary>
		private readonly string _initialCatalog = "ClientDB";

		/// <summary>
		/// LoginModelDB is never null after construction.
		/// </summary>
		public DataBaseViewModel() => LoginModelDB = new LoginModel();

		/// <summary>
		/// Parâmetro para informar por qual IP será realizado o login
		/// </summary>
		[DefaultValue(null)]
		[Display(Name = "Data Source")]
		[MaxLength(128, ErrorMessage = "Máximo de 128 dígitos!")]
		public string DataSourceSQLServer { get; set; }

		/// <summary>
		/// The form binds the chosen database type from the enum values.
		/// </summary>
		[Display(Name = "Banco de Dados")]
		[EnumDataType(typeof(DataBaseType))]
		public DataBaseType DBType { get; set; }

		[Display(Name = "Initial Catalog")]
		public string InitialCatalogSQLServer => _initialCatalog;

		public LoginModel LoginModelDB { get; set; }

		/// <summary>
		/// Parâmetro para informar o Password de acesso ao banco de dados
		/// </summary>
		[DefaultValue(null)]
		[Display(Name = "Password")]
		[MaxLength(32, ErrorMessage = "Máximo de 32 dígitos!")]
		public string PasswordSQLServer { get; set; }

		/// <summary>
		/// Parâmetro para informar o Usuário de acesso ao banco de dados
		/// </summary>
		[Display(Name = "User Id")]
		[MaxLength(128, ErrorMessage = "Máximo de 128 dígitos!")]
		public string UserIdSQLServer { get; set; }
	}
}
