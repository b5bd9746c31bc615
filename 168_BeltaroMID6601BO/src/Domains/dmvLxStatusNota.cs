using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Domains
{
	/// <summary>
	/// Statuses of a note (LX_STATUS_NOTA of MID_NOTA_NFE and MID_NOTA_NFC). The codes are the ones the
	/// code beside it counts and writes: 2 authorized (COD_STATUS 100), 3 rejected, 4 cancelled,
	/// 5 voided, 6 denied, 8 to 10 contingency (MID.ConsultaNfSintetico's status totals, which leave out the pending 1
	/// and 7), 7 awaiting authorization (MidNotaNfeRules seeks it beside 1 or 3), 1 received, 8 sent to
	/// contingency and 10 incomplete process (as the Argentine note statuses number them), 11 and 12
	/// as in dmvLxStatusNotaInutilizacao, 9 and 14 to 24 the contingency return, consultation and SAT/SEFAZ
	/// statuses (see the comments at each). Compare by value, never by position.
	/// </summary>
	public class dmvLxStatusNota
    {
        /// <summary>
        /// Returns a new dictionary on each call, keyed by code, with the display text as value.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>()
			{
				{"1", "Recebida" },
				{"2", "Autorizado" },
				{"3", "Rejeitado" },
				{"4", "Cancelado" },
				{"5", "Inutilizado" },
				{"6", "Denegado" },
				{"7", "Aguardando Autorização" },
				{"8", "Enviar para Contingência" },
				{"9", "Aguardando Retorno Contingência" },
				{"10", "Processo Incompleto" },
				{"11", "Inutilização Reprovada" },
				{"12", "Aguardando Inutilização" },
				{"14", "Aguardando Consulta" },
				{"17", "Autorizado SAT" },
				{"18", "Autorizado SEFAZ" },
				{"19", "Cancelado SAT" },
				{"20", "Cancelado SEFAZ" },
				{"21", "Autorizado Somente SEFAZ" },
				{"22", "Cancelado Somente SEFAZ" },
				{"23", "Autorização Rejeitada SEFAZ" },
				{"24", "Cancelamento Rejeitado SEFAZ" }
			};
        }

		private static DomainKeyPair _RECEBIDA = new DomainKeyPair() { Value = "1", DisplayName = "Recebida" };
		
		[FunctionalPoint("Value[1];DisplayName[Recebida]")]
		public static DomainKeyPair RECEBIDA { get { return _RECEBIDA; } }
		
		private static DomainKeyPair _AUTORIZADO = new DomainKeyPair() { Value = "2", DisplayName = "Autorizado" };
		
		[FunctionalPoint("Value[2];DisplayName[Autorizado]")]
		public static DomainKeyPair AUTORIZADO { get { return _AUTORIZADO; } }
		
		private static DomainKeyPair _REJEITADO = new DomainKeyPair() { Value = "3", DisplayName = "Rejeitado" };
		
		[FunctionalPoint("Value[3];DisplayName[Rejeitado]")]
		public static DomainKeyPair REJEITADO { get { return _REJEITADO; } }
		
		private static DomainKeyPair _CANCELADO = new DomainKeyPair() { Value = "4", DisplayName = "Cancelado" };
		
		[FunctionalPoint("Value[4];DisplayName[Cancelado]")]
		public static DomainKeyPair CANCELADO { get { return _CANCELADO; } }
		
		private static DomainKeyPair _INUTILIZADO = new DomainKeyPair() { Value = "5", DisplayName = "Inutilizado" };
		
		[FunctionalPoint("Value[5];DisplayName[Inutilizado]")]
		public static DomainKeyPair INUTILIZADO { get { return _INUTILIZADO; } }
		
		private static DomainKeyPair _DENEGADO = new DomainKeyPair() { Value = "6", DisplayName = "Denegado" };
		
		[FunctionalPoint("Value[6];DisplayName[Denegado]")]
		public static DomainKeyPair DENEGADO { get { return _DENEGADO; } }
		
		private static DomainKeyPair _AGUARDANDO_AUTORIZACAO = new DomainKeyPair() { Value = "7", DisplayName = "Aguardando Autorização" };
		
		[FunctionalPoint("Value[7];DisplayName[Aguardando Autorização]")]
		public static DomainKeyPair AGUARDANDO_AUTORIZACAO { get { return _AGUARDANDO_AUTORIZACAO; } }
		
		private static DomainKeyPair _ENVIAR_PARA_CONTINGENCIA = new DomainKeyPair() { Value = "8", DisplayName = "Enviar para Contingência" };
		
		[FunctionalPoint("Value[8];DisplayName[Enviar para Contingência]")]
		public static DomainKeyPair ENVIAR_PARA_CONTINGENCIA { get { return _ENVIAR_PARA_CONTINGENCIA; } }
		
		private static DomainKeyPair _PROCESSO_INCOMPLETO = new DomainKeyPair() { Value = "10", DisplayName = "Processo Incompleto" };
		
		[FunctionalPoint("Value[10];DisplayName[Processo Incompleto]")]
		public static DomainKeyPair PROCESSO_INCOMPLETO { get { return _PROCESSO_INCOMPLETO; } }
		
		private static DomainKeyPair _INUTILIZACAO_REPROVADA = new DomainKeyPair() { Value = "11", DisplayName = "Inutilização Reprovada" };
		
		[FunctionalPoint("Value[11];DisplayName[Inutilização Reprovada]")]
		public static DomainKeyPair INUTILIZACAO_REPROVADA { get { return _INUTILIZACAO_REPROVADA; } }
		
		private static DomainKeyPair _AGUARDANDO_INUTILIZACAO = new DomainKeyPair() { Value = "12", DisplayName = "Aguardando Inutilização" };
		
		[FunctionalPoint("Value[12];DisplayName[Aguardando Inutilização]")]
		public static DomainKeyPair AGUARDANDO_INUTILIZACAO { get { return _AGUARDANDO_INUTILIZACAO; } }
		
		// 9: MID.ConsultaNfSintetico adds statuses 8, 9 and 10 into one contingency total; 8 and 10 stand above.
		private static DomainKeyPair _AGUARDANDO_RETORNO_CONTINGENCIA = new DomainKeyPair() { Value = "9", DisplayName = "Aguardando Retorno Contingência" };
		
		[FunctionalPoint("Value[9];DisplayName[Aguardando Retorno Contingência]")]
		public static DomainKeyPair AGUARDANDO_RETORNO_CONTINGENCIA { get { return _AGUARDANDO_RETORNO_CONTINGENCIA; } }
		
		// 14: MidNotaNfeRules.GetNotasNFe_Autorizadas_Rejeitadas seeks NF-e status 14 beside REJEITADO, where the NFC-e twin seeks AGUARDANDO_AUTORIZACAO (an NF-e batch awaits its consultation); inferred.
		private static DomainKeyPair _AGUARDANDO_CONSULTA = new DomainKeyPair() { Value = "14", DisplayName = "Aguardando Consulta" };
		
		[FunctionalPoint("Value[14];DisplayName[Aguardando Consulta]")]
		public static DomainKeyPair AGUARDANDO_CONSULTA { get { return _AGUARDANDO_CONSULTA; } }
		
		// 17 and 18: DashBoardRules counts SAT's authorized notes as LX_STATUS_NOTA IN(17,18); which of the two is SAT is chosen (IntegracaoNotaRules promotes AUTORIZADO_SAT to AUTORIZADO_SEFAZ).
		private static DomainKeyPair _AUTORIZADO_SAT = new DomainKeyPair() { Value = "17", DisplayName = "Autorizado SAT" };
		
		[FunctionalPoint("Value[17];DisplayName[Autorizado SAT]")]
		public static DomainKeyPair AUTORIZADO_SAT { get { return _AUTORIZADO_SAT; } }
		
		private static DomainKeyPair _AUTORIZADO_SEFAZ = new DomainKeyPair() { Value = "18", DisplayName = "Autorizado SEFAZ" };
		
		[FunctionalPoint("Value[18];DisplayName[Autorizado SEFAZ]")]
		public static DomainKeyPair AUTORIZADO_SEFAZ { get { return _AUTORIZADO_SEFAZ; } }
		
		// 19 to 24: values chosen (no file gives them), clear of the codes above.
		private static DomainKeyPair _CANCELADO_SAT = new DomainKeyPair() { Value = "19", DisplayName = "Cancelado SAT" };
		
		[FunctionalPoint("Value[19];DisplayName[Cancelado SAT]")]
		public static DomainKeyPair CANCELADO_SAT { get { return _CANCELADO_SAT; } }
		
		private static DomainKeyPair _CANCELADO_SEFAZ = new DomainKeyPair() { Value = "20", DisplayName = "Cancelado SEFAZ" };
		
		[FunctionalPoint("Value[20];DisplayName[Cancelado SEFAZ]")]
		public static DomainKeyPair CANCELADO_SEFAZ { get { return _CANCELADO_SEFAZ; } }
		
		private static DomainKeyPair _AUTORIZADO_SOMENTE_SEFAZ = new DomainKeyPair() { Value = "21", DisplayName = "Autorizado Somente SEFAZ" };
		
		[FunctionalPoint("Value[21];DisplayName[Autorizado Somente SEFAZ]")]
		public static DomainKeyPair AUTORIZADO_SOMENTE_SEFAZ { get { return _AUTORIZADO_SOMENTE_SEFAZ; } }
		
		private static DomainKeyPair _CANCELADO_SOMENTE_SEFAZ = new DomainKeyPair() { Value = "22", DisplayName = "Cancelado Somente SEFAZ" };
		
		[FunctionalPoint("Value[22];DisplayName[Cancelado Somente SEFAZ]")]
		public static DomainKeyPair CANCELADO_SOMENTE_SEFAZ { get { return _CANCELADO_SOMENTE_SEFAZ; } }
		
		private static DomainKeyPair _AUTORIZACAO_REJEITADO_SEFAZ = new DomainKeyPair() { Value = "23", DisplayName = "Autorização Rejeitada SEFAZ" };
		
		[FunctionalPoint("Value[23];DisplayName[Autorização Rejeitada SEFAZ]")]
		public static DomainKeyPair AUTORIZACAO_REJEITADO_SEFAZ { get { return _AUTORIZACAO_REJEITADO_SEFAZ; } }
		
		private static DomainKeyPair _CANCELAMENTO_REJEITADO_SEFAZ = new DomainKeyPair() { Value = "24", DisplayName = "Cancelamento Rejeitado SEFAZ" };
		
		[FunctionalPoint("Value[24];DisplayName[Cancelamento Rejeitado SEFAZ]")]
		public static DomainKeyPair CANCELAMENTO_REJEITADO_SEFAZ { get { return _CANCELAMENTO_REJEITADO_SEFAZ; } }
    }
}
