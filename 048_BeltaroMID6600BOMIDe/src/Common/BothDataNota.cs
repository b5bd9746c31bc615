using System;

namespace Beltaro.MID6600.BO.MIDe.Common
{
	/// <summary>
	/// Pairs the access key produced by MID with the key the client sent, plus issuer and status
	/// data, so the two can be compared.
	/// </summary>
	public class BothDataNota
	{
		/// <summary>
		/// Chave de Acesso retornada pelo MID
		/// </summary>
		public string ChaveAcessoMid { get; set; }
		/// <summary>
		/// Chave de Acesso informada pelo Cliente
		/// </summary>
		public string ChaveAcessoRecebida { get; set; }
		/// <summary>
		/// Cnpj do Emitente nota
		/// </summary>
		public string Cnpj { get; set; }
		/// <summary>
		/// Data de Inutilização da Nota (caso cancelada e autorizada a inutilização)
		/// </summary>
		public Nullable<DateTime> DhInutilizacao { get; set; }
		/// <summary>
		/// Indica o Status da Nota
		/// </summary>
		public short StatusNota { get; set; }
		/// <summary>
		/// Xml da NF-e (caso assincrono e autorizado)
		/// </summary>
		public string Xml { get; set; }
	}
}
