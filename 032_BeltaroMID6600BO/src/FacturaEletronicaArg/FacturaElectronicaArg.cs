/*
 * Plain data holders for an Argentine electronic-invoice result, with no logic beyond one
 * constructor default. RetornoPadraoArgentina gathers an outcome code and description, error and
 * event lists, authorization fields and the raw JsonFactura text, and can carry a FECAEAGet or a
 * FECAERegInformativo. JsonRetornoPadraoArgentina holds per-invoice fields, with dates as strings
 * and amounts as doubles.
 */
using System.Collections.Generic;

namespace Beltaro.MID6600.BO.FacturaEletronicaArg {
	public class RetornoPadraoArgentina {
		/// <summary>
		/// Sets tempoComunicacao to the string "0,00", which uses a decimal comma, so it is never
		/// null even if no time is recorded.
		/// </summary>
		public RetornoPadraoArgentina() {
			this.tempoComunicacao = "0,00";
		}
		/// <summary>
		/// Obter ou definir o ID da nota que foi autorizada.
		/// </summary>
		/// <value>O ID da nota fiscal.</value>
		public long idNota { get; set; }

		public string codigo { get; set; }
		public string descricao { get; set; }

		/// <summary>
		/// erros and events share one element type, each entry being an int code and a msg text;
		/// both lists stay null until assigned.
		/// </summary>
		public List<RetornoPadraoArgentinaErros> erros { get; set; }

		public List<RetornoPadraoArgentinaErros>  events { get; set; }

		public string CAE { get; set; }

		public string CAEFchVto { get; set; }

		public long CbteNro { get; set; }

		public string Protocolo { get; set; }

		public string tempoComunicacao { get; set; }

		public string JsonFactura { get; set; }

		public FECAEAGet FECAEAGet { get; set; }

        public FECAERegInformativo feCAERegInformativo { get; set; }
    }

	public class RetornoPadraoArgentinaErros {

		public int code { get; set; }

		public string msg { get; set; }

    }

	public class JsonRetornoPadraoArgentina {
		public string Resultado { get; set; }

		public string CodAutorizacion { get; set; }

		public string EmisionTipo { get; set; }

		public string FchVto { get; set; }

		public string FchProceso { get; set; }

		public List<RetornoPadraoArgentinaErros> Observaciones { get; set; }

		public int PtoVta { get; set; }

		public int CbteTipo { get; set; }

		public int Concepto { get; set; }

		public int DocTipo { get; set; }

		public long DocNro { get; set; }

		public long CbteDesde { get; set; }

		public long CbteHasta { get; set; }

		/// <summary>
		/// Dates here are kept as strings, and nothing in this class parses or checks them.
		/// </summary>
		public string CbteFch { get; set; }

		/// <summary>
		/// Amounts are doubles, so sums may show binary rounding error.
		/// </summary>
		public double ImpTotal { get; set; }

		public double ImpTotConc { get; set; }

		public double ImpNeto { get; set; }

		public double ImpOpEx { get; set; }

		public double ImpTrib { get; set; }

		public double ImpIVA { get; set; }

		public string FchServDesde { get; set; }

		public string FchServHasta { get; set; }

		public string FchVtoPago { get; set; }

		public string MonId { get; set; }

		public double MonCotiz { get; set; }

		public IList<CbteAsoc> CbtesAsoc { get; set; }

		public IList<Tributo> Tributos { get; set; }

		public IList<AlicIva> Iva { get; set; }

		public IList<Opcional> Opcionales { get; set; }

		public IList<Comprador> Compradores { get; set; }
	}

	#region FEMain

	/// <summary>
	/// Pairs one header response with an array of detail responses; the array stays null until set.
	/// </summary>
	public class FECAERegInformativo {
		public FECAEACabResponse feCabResp { get; set; }

		public FECAEADetResponse[] feDetResp { get; set; }

    }

	public class FECAEACabResponse {
		public string fchProceso { get; set; }

		public string reproceso { get; set; }

    }

	#endregion
}
