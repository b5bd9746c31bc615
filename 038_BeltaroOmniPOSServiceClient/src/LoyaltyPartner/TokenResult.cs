using System;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
	/// <summary>
	/// Token reply. The lower-case properties match the fields of the service's answer.
	/// </summary>
	public class TokenResult
    {
        /// <summary>
        /// Token de autenticação
        /// </summary>
        public string access_token { get; set; }
        /// <summary>
        /// O Token Type
        /// </summary>
        public string token_type { get; set; }
        /// <summary>
        /// Data de expiração do token em segundos
        /// </summary>
        public int expires_in { get; set; }
        /// <summary>
        /// Nome do usuário que requereu o token
        /// </summary>
        public string username { get; set; }
        /// <summary>
        /// Email do usuário que requereu o token
        /// </summary>
        public string UserEmail { get; set; }
        /// <summary>
        /// Data que foi criado o Token
        /// </summary>
        public DateTime IssuedDateTime { get; set; }

        /// <summary>
        /// Data que expira o Token
        /// </summary>
        public DateTime ExpiresDateTime { get; set; }
    }
}
