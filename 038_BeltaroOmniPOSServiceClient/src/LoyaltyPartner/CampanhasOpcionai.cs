using System;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
	/// <summary>
	/// An optional campaign offered to the customer. The type name is used as it stands.
	/// </summary>
	public class CampanhasOpcionai
	{
		/// <summary>
		/// Id da Campanha
		/// </summary>
		public Int32 IdCampanha { get; set; }
		/// <summary>
		/// Nome da Campanha
		/// </summary>
		public String Nome { get; set; }
		/// <summary>
		/// Descrição Interna da Campanha
		/// </summary>
		public String Descricao { get; set; }
		/// <summary>
		/// Descrição Comercial
		/// </summary>
		public String DescricaoComercial { get; set; }
		/// <summary>
		/// Data de Vencimento da Campanha
		/// </summary>
		public DateTime? Vencimento { get; set; }
		/// <summary>
		/// Indica se a Campanha utiliza divulgação por Promocode
		/// </summary>
		public Boolean Promocode { get; set; }
		/// <summary>
		/// Indica a exclusividade da Campanha
		/// </summary>
		public Boolean Exclusiva { get; set; }
		/// <summary>
		/// Indica se é uma Campanha dentro de uma Campanha de campanha
		/// </summary>
		public Boolean Restrita { get; set; }
		/// <summary>
		/// Valor de Desconto Calculado
		/// </summary>
		public Decimal ValorDesconto { get; set; }
		/// <summary>
		/// Percentual de Desconto Calculado
		/// </summary>
		public Decimal PercentualDesconto { get; set; }
		/// <summary>
		/// Indica se a Campanha está desabilitada via configuração
		/// </summary>
		public Boolean InibeResgate { get; set; }
		/// <summary>
		/// Indica se a Campanha necessita de token
		/// </summary>
		public Boolean SolicitaTokenApp { get; set; }
		/// <summary>
		/// True - Campanha opcional habilitada
		/// Opcionais
		/// </summary>
		public Boolean Result { get; set; }
		/// <summary>
		/// Campos Opcionais
		/// </summary>
		public String Message { get; set; }
		/// <summary>
		/// Campos Opcionais
		/// </summary>
		public Boolean indicaHabilitada { get; set; }
		/// <summary>
		/// Campos Opcionais
		/// </summary>
		public Boolean IndicaOpcional { get; set; }
	}
}
