/*
 * Builds and sends the printer commands for this printer, which register items and payments,
 * define non-fiscal titles, apply subtotal adjustments and issue X and Z reports. Every command
 * follows the same order on the shared command buffer: ClearBuffers, then AddCommand, then zero or
 * more AddParameter calls, then ExecuteCommand, whose result decides whether the method goes on.
 * Money and quantities are written with a fixed number of decimals and the decimal point removed,
 * so the printer gets implied-decimal integers. Product and service registration look the rate up
 * in Taxes, set LastFiscalTitle and then defer to the base class. Several overrides only store
 * values or return true without sending anything.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Beltaro.OmniPOS.FiscalPrinter
{
    /// <summary>
    /// Implementa chamadas de comandos específicos para ECF Meta 12, como comandos de venda ou pagamento, por 
    /// exemplo. As chamadas devem passar pela classe base e serem direcionadas para cà. Todos os protocolos de 
    /// leitura de informações do cupom como, total, sub total, TO e cabeçalho devem ser implementados na classe 
    /// base, pois, a classe base é a é classe única que conversa com os componentes.
    /// </summary>
    public partial class FiscNet : FiscalPrinterBase
    {
        /// <summary>
        /// Maps a negative printer return code to a Portuguese message prefixed by the code, so -8
        /// gives "-8 - Não existe redução executada na data informada."; codes -6 and -17 share the
        /// same text, and any code not listed, including zero or positive ones, falls to the
        /// default message.
        /// </summary>
        private string ReturnPrinterError(int printerReturn)
        {
            string printerMessage;
            switch (printerReturn)
            {
                case -1:
                    printerMessage = "Erro ao executar comando EmiteLeituraX.";
                    break;

                case -2:
                    printerMessage = "Erro ao executar comando EmiteLeituraMF.";
                    break;

                case -3:
                    printerMessage = "Erro ao executar comando EmiteLeituraFitaDetalhe.";
                    break;

                case -4:
                    printerMessage = "Comando Inexistente.";
                    break;

                case -5:
                    printerMessage = "Erro ao obter dados de impressão.";
                    break;

                case -6:
                    printerMessage = "Erro ao acessar o arquivo.";
                    break;

                case -7:
                    printerMessage = "Erro ao executar comando.Data inválida.";
                    break;

                case -8:
                    printerMessage = "Não existe redução executada na data informada.";
                    break;

                case -9:
                    printerMessage = "Modelo não permitido.";
                    break;

                case -10:
                    printerMessage = "Comando inválido.";
                    break;

                case -11:
                    printerMessage = "Biblioteca DLLG2.DLL não foi encontrada.";
                    break;

                case -12:
                    printerMessage = "Sem sinal de CTS.";
                    break;

                case -13:
                    printerMessage = "Nome do arquivo inválido.";
                    break;

                case -14:
                    printerMessage = "Data não permitida.";
                    break;

                case -15:
                    printerMessage = "Caminho de origem não permitido.";
                    break;

                case -16:
                    printerMessage = "Caminho de destino não permitido.";
                    break;

                case -17:
                    printerMessage = "Erro ao acessar o arquivo.";
                    break;

                default:
                    printerMessage = "Não permitido disponível.";
                    break;
            }

            return string.Format("{0} - " + printerMessage, printerReturn); ;
        }

		/// <summary>
		/// Chama o comando que registra um item no cupom.
		/// </summary>
		/// <param name="productCode">Código do item.</param>
		/// <param name="description">Descrição da mercadoria.</param>
		/// <param name="unit">Unidade da mercadoria.</param>
		/// <param name="taxPercent">Alíquota do item.</param>
		/// <param name="quantity">Quantidade da mercadoria.</param>
		/// <param name="unitValue">Valor unitário do item.</param>
		/// <param name="discountValue">Percentual de desconto 
		/// unitário do item.</param>
		/// <returns>Se o comando foi executado ou não.</returns>
		public override bool RegisterProduct(string productCode, string description, string unit, decimal taxPercent, decimal quantity, decimal unitValue, decimal discountValue)
		{
			// Ends up as the "CodAliquota=..." parameter for VendeItem; the printer title chosen
			// alongside it is kept in LastFiscalTitle.
			string taxInfo;

			if (taxPercent > 0.0m)
			{
				bool taxExis = false;
				int x = 0;

				// With the "00" format, a rate of 18 becomes "T18", which is compared against the
				// text from index 4 onward of each Taxes entry.
				taxInfo = string.Format("T{0}", (taxPercent).ToString("00", CultureInfo.CurrentCulture));

				// The search starts at index 1, so entry 0 of Taxes is never matched; x keeps the
				// position of the match and becomes the title prefix.
				for (x = 1; x < Taxes.Count; x++)
				{
					if (Taxes[x].Substring(4) == taxInfo)
					{
						taxExis = true;
						break;
					}
				}

				if (!taxExis)
				{
					SetLastError(string.Format("Alíquota de ICMS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)), true);
					return false;
				}

				// For a match at x = 3 with a rate of 18, this gives "03T1800".
				LastFiscalTitle = string.Format("{0:00}T{1:0000}", x, (taxPercent * 100m));

			}
			else
			{
				// The cast truncates toward zero, so a rate of -0.5 is handled as 0. The printer
				// codes are -3 for 0 (title I1), -2 for -1 (F1) and -4 for -2 (N1). Any other
				// value fails before a command is sent.
				switch ((int)taxPercent)
				{
					case 0:
						taxInfo = "-3";
						LastFiscalTitle = "I1";
						break;

					case -1:
						taxInfo = "-2";
						LastFiscalTitle = "F1";
						break;

					case -2:
						taxInfo = "-4";
						LastFiscalTitle = "N1";
						break;

					default:
						SetLastError(string.Format("Alíquota de ICMS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)), true);
						return false;

				}

			}

			// A positive rate drops the leading "T", so "T18" becomes "CodAliquota=18".
			// Non-positive rates pass their printer code unchanged, for example "CodAliquota=-3".
			taxInfo = string.Format("CodAliquota={0}", taxPercent > 0.0m ? taxInfo.Substring(1, 2) : taxInfo);

			// The base call only runs after the printer has accepted the item, and its own result
			// becomes the method's result.
			if (!RegisterItem(productCode, description, unit, taxInfo, quantity, unitValue, discountValue))
				return false;

			return base.RegisterProduct(productCode, description, unit, taxPercent, quantity, unitValue, discountValue);
		}

		/// <summary>
		/// Chama o comando que registra um item no cupom.
		/// </summary>
		/// <param name="productCode">Código do item.</param>
		/// <param name="description">Descrição da mercadoria.</param>
		/// <param name="unit">Unidade da mercadoria.</param>
		/// <param name="taxInfo">Parâmetro de alíquota do item.</param>
		/// <param name="quantity">Quantidade da mercadoria.</param>
		/// <param name="unitValue">Valor unitário do item.</param>
		/// <param name="discountValue">Percentual de desconto 
		/// unitário do item.</param>
		/// <returns>Se o comando foi executado ou não.</returns>
		private bool RegisterItem(string productCode, string description, string unit, string taxInfo, decimal quantity, decimal unitValue, decimal discountValue)
		{
			// Sends VendeItem and then, when a discount is given, a second AcresceItemFiscal
			// command. If that second command fails, the item stays registered on the printer even
			// though false is returned. A null code, description or unit throws before anything is
			// executed.
			ClearBuffers();
			AddCommand("VendeItem");
			AddParameter(taxInfo);
			// The code is cut to 14 characters before trimming, so trailing spaces inside those 14
			// are also dropped.
			AddParameter(string.Format("CodProduto=\"{0}\"", productCode.Substring(0, Math.Min(14, productCode.Length)).Trim()));
			// The description is limited to 200 characters, and line breaks become spaces so it
			// stays one quoted parameter value.
			AddParameter(string.Format("NomeProduto=\"{0}\"",
                           description.Substring(0, Math.Min(200, description.Length))
                                      .Replace("\n", " ")
                                      .Replace("\r", " ")
                                      .Trim()));
			// Three decimals with the point removed: a unit value of 12.5 becomes "12.500" and
			// then "PrecoUnitario=12500". A quantity of 2 likewise becomes "Quantidade=2000".
			AddParameter(string.Format("PrecoUnitario={0}", unitValue.ToString("F3", CultureInfo.InvariantCulture).Replace(".", ""), CultureInfo.CurrentCulture));
			AddParameter(string.Format("Quantidade={0}", quantity.ToString("F3", CultureInfo.InvariantCulture).Replace(".", ""), CultureInfo.CurrentCulture));
			// Only the first two characters of the unit are sent.
			AddParameter(string.Format("Unidade=\"{0}\"", unit.Substring(0, Math.Min(2, unit.Length))));

			if (!ExecuteCommand())
				return false;

			// A discount of 1.50 is sent negated as "ValorAcrescimo=-150", so the item surcharge
			// command lowers the price.
			if (discountValue != 0.0m)
			{
				ClearBuffers();
				AddCommand("AcresceItemFiscal");
				AddParameter("Cancelar=F");
				AddParameter(string.Format("ValorAcrescimo={0}", (discountValue * -1).ToString("F2", CultureInfo.InvariantCulture).Replace(".", ""), CultureInfo.CurrentCulture));

				if (!ExecuteCommand()) return false;
			}
			return true;
		}

		public override bool RegisterPayment(string paymentType, decimal paymentValue)
		{
			// The index is looked up before the empty check. When paymentType is empty, the method
			// returns false without sending PagaCupom.
			string index = GetPaymentTypeIndexString(paymentType);


			if (paymentType == string.Empty)
				return false;

			ClearBuffers();
			AddCommand("PagaCupom");
			AddParameter(string.Format("CodMeioPagamento={0}", index));
			// The point is removed from the whole formatted text: 25.5 becomes "Valor=25.50" and
			// then "Valor=2550".
			AddParameter(string.Format("Valor={0}",paymentValue.ToString("F2", CultureInfo.InvariantCulture),CultureInfo.CurrentCulture).Replace(".", ""));
			return ExecuteCommand();
		}

		/// <summary>
		/// Mirrors RegisterProduct but reports ISS instead of ICMS errors. Titles use "S": a match
		/// at x = 2 with a rate of 5 gives "02S0500", and the non-positive rates give Is1, FS1 or
		/// NS1.
		/// </summary>
		public override bool RegisterService(string serviceCode, string description, string unit, decimal taxPercent, decimal quantity, decimal unitValue, decimal discountValue)
		{
			string taxInfo;

			if (taxPercent > 0.0m)
			{
				bool taxExis = false;
				int x = 0;

				taxInfo = string.Format("T{0}", (taxPercent).ToString("00", CultureInfo.CurrentCulture));

				for (x = 1; x < Taxes.Count; x++)
				{
					if (Taxes[x].Substring(4) == taxInfo)
					{
						taxExis = true;
						break;
					}
				}

				if (!taxExis)
				{
					SetLastError(string.Format("Alíquota de ISS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)), true);
					return false;
				}

				LastFiscalTitle = string.Format("{0:00}S{1:0000}", x, (taxPercent * 100m));

			}
			else
			{
				switch ((int)taxPercent)
				{
					case 0:
						taxInfo = "-3";
						LastFiscalTitle = "Is1";
						break;

					case -1:
						taxInfo = "-2";
						LastFiscalTitle = "FS1";
						break;

					case -2:
						taxInfo = "-4";
						LastFiscalTitle = "NS1";
						break;

					default:
						SetLastError(string.Format("Alíquota de ISS de {0}% não cadastrada no ECF.", taxPercent.ToString("F2", Culture)), true);
						return false;

				}

			}

			taxInfo = string.Format("CodAliquota={0}", taxPercent > 0.0m ? taxInfo.Substring(1, 2) : taxInfo);

			if (!RegisterItem(serviceCode, description, unit, taxInfo, quantity, unitValue, discountValue))
				return false;

			return base.RegisterService(serviceCode, description, unit, taxPercent, quantity, unitValue, discountValue);
		}

		/// <summary>
		/// Sends ExpulsaDocumento with no parameters and returns the printer's result.
		/// </summary>
		public override bool ReleaseCheck()
		{
			ClearBuffers();
			AddCommand("ExpulsaDocumento");            
			return ExecuteCommand();
		}

		/// <summary>
		/// The list argument is not read. Nine fixed titles with codes 1 to 9 are defined in order,
		/// the first four with TipoNaoFiscal=F and the rest with T. The first failing command stops
		/// the sequence, and titles defined before it stay on the printer.
		/// </summary>
		public override bool ResetNonFiscalTitles(List<string> nonFiscalTitles)
		{
			ClearBuffers();
			AddCommand("DefineNaoFiscal");
			AddParameter("CodNaoFiscal=1 NomeNaoFiscal=\"SANGRIA\" TipoNaoFiscal=F");
			if (!ExecuteCommand()) return false;

			ClearBuffers();
			AddCommand("DefineNaoFiscal");
			AddParameter("CodNaoFiscal=2 NomeNaoFiscal=\"SUPRIMENTO\" TipoNaoFiscal=F");
			if (!ExecuteCommand()) return false;

			ClearBuffers();
			AddCommand("DefineNaoFiscal");
			AddParameter("CodNaoFiscal=3 NomeNaoFiscal=\"VALE\" TipoNaoFiscal=F");
			if (!ExecuteCommand()) return false;

			ClearBuffers();
			AddCommand("DefineNaoFiscal");
			AddParameter("CodNaoFiscal=4 NomeNaoFiscal=\"DESPESAS\" TipoNaoFiscal=F");
			if (!ExecuteCommand()) return false;

			ClearBuffers();
			AddCommand("DefineNaoFiscal");
			AddParameter("CodNaoFiscal=5 NomeNaoFiscal=\"PAGAMENTO VALE\" TipoNaoFiscal=T");
			if (!ExecuteCommand()) return false;

			ClearBuffers();
			AddCommand("DefineNaoFiscal");
			AddParameter("CodNaoFiscal=6 NomeNaoFiscal=\"TROCO\" TipoNaoFiscal=T");
			if (!ExecuteCommand()) return false;

			ClearBuffers();
			AddCommand("DefineNaoFiscal");
			AddParameter("CodNaoFiscal=7 NomeNaoFiscal=\"DIVERSOS\" TipoNaoFiscal=T");
			if (!ExecuteCommand()) return false;

			ClearBuffers();
			AddCommand("DefineNaoFiscal");
			AddParameter("CodNaoFiscal=8 NomeNaoFiscal=\"VALE PRODUTO\" TipoNaoFiscal=T");
			if (!ExecuteCommand()) return false;

			ClearBuffers();
			AddCommand("DefineNaoFiscal");
			AddParameter("CodNaoFiscal=9 NomeNaoFiscal=\"VALE PRESENTE\" TipoNaoFiscal=T");
			if (!ExecuteCommand()) return false;

			return true;
		}

		/// <summary>
		/// Returns true without sending any command.
		/// </summary>
		public override bool ResetPaymentTypes(List<string> paymentTypes)
		{
			return true;
		}

        public override bool ResetReports(List<string> reports)
		{
			return true;
		}

		public override bool SetCheckAdditionalInfo(string additionalInfo)
        {
            return true;
        }

        /// <summary>
        /// Only stores the values, cut to 20, 20, 30 and 80 characters. Nothing is sent to the
        /// printer here.
        /// </summary>
        public override bool SetCheckConfiguration(string singleCurrency, string multipleCurrency, string checkLocal, string checkCarrier, DateTime checkDate, DateTime depositDate)
        {
            SingleCurrency = singleCurrency.Substring(0, Math.Min(20, singleCurrency.Length));
            MultipleCurrency = multipleCurrency.Substring(0, Math.Min(20, multipleCurrency.Length));
            CheckLocal = checkLocal.Substring(0, Math.Min(30, checkLocal.Length));
            CheckCarrier = checkCarrier.Substring(0, Math.Min(80, checkCarrier.Length));
            CheckDate = checkDate;
            return true;
        }

		public override bool SetCheckFooter(string footerText)
        {
            return true;
        }
        
        /// <summary>
        /// Keeps the customer data in fields without sending a command.
        /// </summary>
        public override bool SetCustomerInfo(string customerCode, string customerName, string customerAddress)
        {
            _CustomerCode = customerCode;
            _CustomerName = customerName;
            _CustomerAddress = customerAddress;
            return true;
        }

        /// <summary>
        /// The sign is inverted for the printer. A value of 5.00 is sent as "ValorAcrescimo=-500",
        /// and -5.00 is sent as "ValorAcrescimo=500". Zero is sent as "0.00" negated, which formats
        /// as "000".
        /// </summary>
        public override bool TotalizeReceipt(decimal discountIncrease)
		{
			ClearBuffers();
			AddCommand("AcresceSubtotal");
			AddParameter("Cancelar=F");
			AddParameter(discountIncrease >= 0.0m ?
				string.Format("ValorAcrescimo={0}", (discountIncrease * -1).ToString("F2", CultureInfo.InvariantCulture).Replace(".", "")) :
				string.Format("ValorAcrescimo={0}", Math.Abs(discountIncrease).ToString("F2", CultureInfo.InvariantCulture).Replace(".", ""))
				);

			return ExecuteCommand();
		}

		public override bool XReport(bool skipMessage = false)
		{
			// When LowPaper reports anything other than Fail or False, the warning goes through
			// SetLastError. The report is abandoned only when that call returns false.
			if ((LowPaper != TriStateReturn.Fail) && (LowPaper != TriStateReturn.False))
			{
				if (!SetLastError("A impressora está com pouco papel.", false, true))
					return false;
			}

			ClearBuffers();
			AddCommand("EmiteLeituraX");

			if (!ExecuteCommand()) return false;

			// The paper is ejected only after EmiteLeituraX succeeds, and then the base report
			// logic runs.
			EjectPaper();
			return base.XReport(skipMessage);
		}

		public override bool XReport(string fileName)
		{
			// Destino="S" asks for the report to be read back rather than printed. The text is
			// then polled with LeImpressao.
			AddCommand("EmiteLeituraX");
			AddParameter("Destino=\"S\"");

			if (!ExecuteCommand()) return false;

			string returnReport="";

			// Each pass overwrites the file, so it ends up holding the first non-empty
			// TextoImpressao. The loop keeps polling for as long as the printer returns empty
			// text, and it stops with false if LeImpressao fails.
			do
			{
				ClearBuffers();
				AddCommand("LeImpressao");
				if (!ExecuteCommand()) return false;

				returnReport = GetString("TextoImpressao");
				File.WriteAllText(fileName, returnReport);
			}while (returnReport == string.Empty);
			return base.XReport(fileName);
		}
		public override bool ZReport(DateTime currentDateTime, bool adjustTime=false,bool transmit=true)
		{
			if ((LowPaper != TriStateReturn.Fail) && (LowPaper != TriStateReturn.False))
			{
				if (!SetLastError("A impressora está com pouco papel.", false, true))
					return false;
			}

			// The payment receipt counter is saved before the reduction, so the value from before
			// the Z report stays available afterwards.
			_LastPaymentReceiptCounter = PaymentReceiptCounter;

			ClearBuffers();
			AddCommand("EmiteReducaoZ");
			// The Hora parameter is added only when adjustTime is true. The time is wrapped in '#'
			// delimiters.
			if (adjustTime) AddParameter(string.Format("Hora=#{0}#", currentDateTime.ToString("HH:mm:ssss")));


			// After a failure, the reduction is tried once more with no Hora parameter. Only a
			// second failure returns false.
			if (!ExecuteCommand())
			{
				ClearBuffers();
				AddCommand("EmiteReducaoZ");
				if (!ExecuteCommand()) return false;
			}

			// On success the paper is ejected and true is returned, without calling the base
			// ZReport.
			EjectPaper();
			return true;
		}

		/// <summary>
		/// Returns the fixed date 1 January 1900 whatever the number is.
		/// </summary>
		public override DateTime GetZReportFiscalDate(int zReportNumber)
		{
			return new DateTime(1900,1,1);
		}

		/// <summary>
		/// Reports success without sending any command to the printer.
		/// </summary>
		public override bool ConfiguraVelocidade(int velocidade)
		{
			return true;
		}
    }
}
