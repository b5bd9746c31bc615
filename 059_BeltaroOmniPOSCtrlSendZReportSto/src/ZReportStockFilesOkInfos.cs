/*
 * Holds details about one file as settable properties with no logic of its own, so each value
 * keeps its type default until a caller assigns it.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Beltaro.OmniPOS.CtrlSendZReportStock
{
	public class ZReportStockFilesOkInfos
	{
		public string File { get; set; }
		public string Message { get; set; }
		public string Key { get; set; }
		public string Path { get; set; }
		/// <summary>
		/// Being an int, this holds at most 2,147,483,647, so a byte count above about 2 GB does
		/// not fit.
		/// </summary>
		public int Size { get; set; }
		public DateTime Creation { get; set; }
		public DateTime Stamp { get; set; }
		public ZReportStockTypeEnum Type { get; set; }
		public string ReceiptNumber { get; set; }
		public bool DetalhesArquivo { get; set; }
		public bool Displayed { get; set; }
		public bool SkipType { get; set; }

	    /// <summary>
		///     Construtor
		/// </summary>
		public ZReportStockFilesOkInfos()
		{
		}
	}
}
