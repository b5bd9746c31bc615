/*
 * Reads counters, totals and identification data from the fiscal printer and exposes them as
 * read-only overrides. Most getters read one named value through ReadInt, ReadDecimal, ReadByte or
 * ReadString and fall back to zero, "0" or the current time when the read fails. UserGrandTotal
 * and UserRestartCounter work through the shared command buffer in a fixed order: ClearBuffers,
 * AddCommand, AddParameter, ExecuteCommand. They request an "EmiteLeituraMF" reading for the
 * current Z report, then collect its text by repeating "LeImpressao" until an empty chunk comes
 * back. The remaining getters return inherited cached fields or fixed values without contacting
 * the printer.
 */
using System;
using System.Linq;
using System.Diagnostics;

namespace Beltaro.OmniPOS.FiscalPrinter
{
    public partial class FiscNet : FiscalPrinterBase
    {
        /// <summary>
        /// Hidden from the debugger because evaluating these getters would send commands to the
        /// printer each time the object is inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override decimal SaleTotal
        {
            get
            {
                // The local is filled by ReadDecimal on success; a failed read and a true zero
                // total both come back as zero, so callers cannot tell them apart.
                decimal erro = 0m;
                if (!ReadDecimal("TotalDiaVendaBruta", ref erro))
                    return decimal.Zero;
                else
                    return erro;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override decimal UserGrandTotal
        {
            get
            {
                // Both range bounds use the current CRZ value, so the reading covers a single
                // reduction; if the counter read fails, both bounds become 0.
                int reducaoZ = ZReportCounter;
                ClearBuffers();

                AddCommand("EmiteLeituraMF");
                AddParameter(string.Format("ReducaoInicial={0}", reducaoZ.ToString()));
                AddParameter(string.Format("ReducaoFinal={0}", reducaoZ.ToString()));
                AddParameter("LeituraSimplificada=T");
                AddParameter("Destino=\"S\"");

                if (!ExecuteCommand())
                    return decimal.Zero;

                string relatorio = "";
                string buffer;

                // The reading's text arrives in chunks; each "LeImpressao" call returns the next
                // chunk, and an empty chunk ends the loop. A failed call mid-loop returns at once,
                // and the text gathered so far is discarded.
                do
                {
                    ClearBuffers();
                    AddCommand("LeImpressao");

                    if (!ExecuteCommand())
                        return decimal.Zero;

                    buffer = GetString("TextoImpressao");
                    relatorio += buffer;

                } while (buffer != "");

                return decimal.Zero;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int FiscalReceiptCounter
        {
            get
            {
                // The counter getters from here on return 0 both when the read fails and when the
                // printer reports a genuine zero count.
                int erro = 0;

                if (!ReadInt("CCF", ref erro))
                    return 0;
                else
                    return erro;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int ManagementReportCounter
        {
            get
            {
                int erro = 0;

                if (!ReadInt("CRG", ref erro))
                    return 0;
                else
                    return erro;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int NonFiscalCounter
        {
            get
            {
                int erro = 0;

                if (!ReadInt("CDC", ref erro))
                    return 0;
                else
                    return erro;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int OperationCounter
        {
            get
            {
                int erro = 0;

                if (!ReadInt("COO", ref erro))
                    return 0;
                else
                    return erro;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int PaymentReceiptCounter
        {
            get
            {
                int erro = 0;

                if (!ReadInt("CDC", ref erro))
                    return 0;
                else
                    return erro;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override byte PrinterID
        {
            get
            {
                // ReadByte writes straight into the inherited field, so a successful read also
                // caches the printer number for base-class code.
                if (!ReadByte("ECF", ref base._PrinterID))
                    return 0;
                else
                    return base._PrinterID;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int RestartCounter
        {
            get
            {
                int erro = 0;

                if (!ReadInt("CRO", ref erro))
                {
                    return 0;
                }

                // The inherited field is refreshed only after a successful read; on failure it
                // keeps its earlier value.
                base._RestartCounter = erro;
                return erro;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int UserNumber
        {
            get
            {
                int erro = 0;

                if (!ReadInt("ContadorProprietarios", ref erro))
                {
                    return 0;
                }

                return erro;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int UserRestartCounter
        {
            get
            {
                // Same single-reduction reading as UserGrandTotal: both bounds are the current Z
                // report number, and the full text is gathered before parsing.
                int reducaoZ = ZReportCounter;

                AddCommand("EmiteLeituraMF");
                AddParameter(string.Format("ReducaoInicial={0}", reducaoZ.ToString()));
                AddParameter(string.Format("ReducaoFinal={0}", reducaoZ.ToString()));
                AddParameter("LeituraSimplificada=T");
                AddParameter("Destino=\"S\"");

                if (!ExecuteCommand())
                    return 0;

                string relatorio = "";
                string buffer;

                do
                {
                    ClearBuffers();
                    AddCommand("LeImpressao");

                    if (!ExecuteCommand())
                        return 0;

                    buffer = GetString("TextoImpressao");
                    relatorio += buffer;

                } while (buffer != "");

                // Each pass cuts the text to start at the next "Usuario:" and copies that line, up
                // to its newline, into buffer. The rest of the text then continues from that
                // newline. With two such lines, the first pass copies the first one and the second
                // pass the second, so buffer ends with the last match.
                while (relatorio.Contains("Usuario:"))
                {
                    relatorio = relatorio.Substring(relatorio.IndexOf("Usuario:"));
                    buffer = relatorio.Substring(0, relatorio.IndexOf("\n"));
                    relatorio = relatorio.Substring(relatorio.IndexOf("\n"));
                }

                // The counter is the four characters starting at index 16 of the last "Usuario:"
                // line, parsed as an integer.
                return int.Parse(buffer.Substring(16, 4));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int ZReportCounter
        {
            get
            {
                int erro = 0;

                if (!ReadInt("CRZ", ref erro))
                    return 0;
                else
                    return erro;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override DateTime LastFiscalDate
        {
            get
            {
                string erro = "";

                // On a failed read the current time is returned rather than an error. On success
                // the whole string is parsed with DateTime.Parse, which uses the current culture
                // and throws FormatException if the text is not a date.
                if (!ReadString("DadosUltimaReducaoZ", ref erro))
                    return DateTime.Now;
                else
                {
                    return DateTime.Parse(erro);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override decimal LastSaleTotal
        {
            get
            {
                return decimal.Zero;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override string FirmwareVersion
        {
            get
            {
                string erro = "";

                // A failed read yields the string "0" instead of an empty or null version.
                if (!ReadString("VersaoSW", ref erro))
                    return "0";
                else
                {
                    return erro;
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override decimal InitialGrandTotal
        {
            get
            {
                // Returns the inherited cached value as it stands; no printer read happens here,
                // and InitialOperation and FinalOperation below work the same way.
                return _InitialGrandTotal;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int InitialOperation
        {
            get
            {
                return _InitialOperation;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int FinalOperation
        {
            get
            {
                return _FinalOperation;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override DocumentTypeName PrintingDocument
        {
            get
            {
                // This getter and every getter after it return fixed values: an undefined document
                // type, no status, and zero for the cancel, discount, increase and count totals.
                return DocumentTypeName.Indefinido;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override PrinterStatus PrinterState
        {
            get
            {
                return PrinterStatus.SemStatus;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override decimal NonFiscalCancelTotal
        {
            get
            {
                return decimal.Zero;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int FiscalCancelTotal
        {
            get
            {
                return 0;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override decimal NonFiscalDiscountTotal
        {
            get
            {
                return decimal.Zero;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override decimal NonFiscalIncreaseTotal
        {
            get
            {
                return decimal.Zero;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override int NonFiscalCancelCounterTotal
        {
            get
            {
                return 0;
            }
        }
    }
}
