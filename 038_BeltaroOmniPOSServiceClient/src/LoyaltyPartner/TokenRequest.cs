namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
	/// <summary>
	/// Body for the password grant that requests a loyalty token. The lower-case names are used as
	/// they stand because they are the field names the service expects.
	/// </summary>
	public class TokenRequest
	{
		/// <summary>
		/// Grant Type 
		/// Valor fixo 'password'
		/// </summary>
		public string grant_type { get; set; }
		/// <summary>
		/// Username 
		/// Nome de Usuário
		/// </summary>
		public string username { get; set; }
		/// <summary>
		/// Password 
		/// Senha
		/// </summary>
		public string password { get; set; }
	}
}
