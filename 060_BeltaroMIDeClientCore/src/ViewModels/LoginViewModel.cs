using Beltaro.MIDe.Client.Core.Helpers;
using Beltaro.MIDe.Client.Core.Helpers.Validators;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MIDe.Client.Core.ViewModels
{
	/// <summary>
	/// Login form data: the portal credentials, the main issuer's CNPJ and optional proxy settings.
	/// </summary>
	public class LoginViewModel
	{
		/// <summary>
		/// Parâmetro para informar o Usuario do Domínio
		/// </summary>
		[Display(Name = "Domínio")]
		public string DominioProxy { get; set; }

		/// <summary>
		/// Parâmetro para informar o CNPJ do emissor
		/// </summary>
		[Required]
		[Display(Name = "CNPJ")]
		[CNPJ(ErrorMessage = "CNPJ inválido!")]
		[MaxLength(14, ErrorMessage = "Máximo de 14 dígitos!")]
		public string EmissorPrincipalCNPJ { get; set; }

		/// <summary>
		/// Parâmetro para informar se o sistema usará Proxy
		/// </summary>
		[Display(Name = "Ativar Proxy")]
		public bool EnableProxy { get; set; }

		/// <summary>
		/// True only when both user name and password are non-empty; whitespace counts as filled.
		/// </summary>
		public bool HasLoginCredentials() => !string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(Password);

		/// <summary>
		/// Parâmetro para informar a Senha ou Token do usuário
		/// </summary>
		[Required]
		[Display(Name = "Senha")]
		public string Password { get; set; }

		/// <summary>
		/// Parâmetro para informar o Porta do Proxy
		/// </summary>
		[Display(Name = "Porta")]
		public int? PortaProxy { get; set; }

		/// <summary>
		/// Parâmetro para informar a Senha do Proxy
		/// </summary>
		[Display(Name = "Senha")]
		public string SenhaProxy { get; set; }

		/// <summary>
		/// Parâmetro para informar o Servidor do Proxy
		/// </summary>
		[Display(Name = "Servidor")]
		public string ServidorProxy { get; set; }

		/// <summary>
		/// Parâmetro para informar o ambiente de dados a ser usado para o login
		/// </summary>
		[Display(Name = "Ambiente")]
		[EnumDataType(typeof(UrlConnectionEnv))]
		public UrlConnectionEnv UrlConnection { get; set; }

		/// <summary>
		/// Parâmetro para informar o Usuario do Portal
		/// </summary>
		[Required]
		[Display(Name = "Usuário")]
		public string UserName { get; set; }

		/// <summary>
		/// Parâmetro para informar o Usuario do Proxy
		/// </summary>
		[Display(Name = "Usuário")]
		public string UsuarioProxy { get; set; }
	}
}
