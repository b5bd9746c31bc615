/*
 * Implements the reading side of a fiscal printer driver that talks to the device through text
 * commands over a serial port. Each Read helper clears the buffers, queues a command name and one
 * quoted NomeX="..." parameter, runs ExecuteCommand and then parses the typed value out of the
 * reply text held in Return. The Get helpers do that parsing by locating a name in Return and
 * reading the text that follows its '=' sign. The AddParameter overrides set the separators used
 * to build every outgoing command line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO.Ports;
using System.Media;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.FiscalPrinter
{
    public partial class FiscNet : FiscalPrinterBase
    {
        #region Data Fields

        private int _Sequence = 0;
        private string _CustomerCode;
        private string _CustomerName;
        private string _CustomerAddress;
        private bool _SendFullReport = true;
        private string _PaperEject = "Avanco=175";
        private Dictionary<string, BankInfo> _BankList;

        /// <summary>
        /// Native entry points bound by P/Invoke; strings are marshalled as ANSI by default, and
        /// the int results are handed back to callers unchanged.
        /// </summary>
        [DllImport("DLLG2_Gerador.dll")]
        public static extern int Gera_AtoCotepe1704(string comPort, string printerModel, string fileName, string date);

        [DllImport("DLLG2_Gerador.dll")]
        public static extern int Gera_Conversor1704(string sourceFileName, string destinationFileName, string printerModel);

        #endregion

        #region Construtor

        public FiscNet()
        {
            // Serial settings for this printer: 115200 baud with even parity, replacing the base
            // defaults.
            DefaultBaudRate = 115200;
            Parity = Parity.Even;
            FiscalFileGenerationOptionAll = false;
        }

        #endregion

        #region Comunicação

        protected override void AddParameter(byte[] parameter)
        {
            // The first parameter is set off from the command by ';' and later ones by a space, so
            // two parameters give a line like ;A="1" B=2. The separator is written before the base
            // call so it precedes the value.
            Parameters += Parameters == "" ? ";" : " ";
            base.AddParameter(parameter);
        }

        protected override void AddParameter(string parameter)
        {
            Parameters += Parameters == "" ? ";" : " ";
            base.AddParameter(parameter);
        }

        #endregion

        #region Aux. Funcs

        private string GetString(string variable)
        {
            // Adding 2 skips both the '=' and the opening quote. For ValorTexto="ABC" the value is
            // read from just after the quote up to the next quote, giving ABC.
            int index = Return.IndexOf(variable) + variable.Length + 2;
            if (index == 0) { return ""; }
            return Return.Substring(index,
                Return.IndexOf('\"', index) - index);
        }

        private int GetInt(string variable)
        {
            // Adding 1 skips the '='. The value runs up to the next ';', so ValorInteiro=42;
            // yields 42.
            int index = Return.IndexOf(variable) + variable.Length + 1;
            if (index < 0) { return -1; }
            return int.Parse(Return.Substring(index,
                Return.IndexOf(';', index) - index));
        }

        private bool GetBoolean(string variable)
        {
            int index = Return.IndexOf(variable) + variable.Length + 1;
            if (index < 0) { return false; }
            // Only the first character after '=' is checked, so any value starting with Y or T, in
            // either case, counts as true.
            return Return.Substring(index, 1).ToUpper().Contains('Y') || Return.Substring(index, 1).ToUpper().Contains('T');
        }

        private decimal GetDecimal(string variable)
        {
            int index = Return.IndexOf(variable) + variable.Length + 1;
            if (index < 0) { return 0; }
            // Dots are removed before parsing, so they are treated as thousands separators. Under
            // a culture with a comma decimal separator, 1.234,56 becomes 1234,56 and parses as
            // 1234.56.
            return decimal.Parse(
                string.Format
                (
                    Return.Substring(index, Return.IndexOf(';', index) - index), CultureInfo.CurrentCulture).Replace(".", ""));
        }

        private DateTime GetDate(string variable)
        {
            // The date is read as exactly the 10 characters after the opening quote, in dd/MM/yyyy
            // form.
            int index = Return.IndexOf(variable) + variable.Length + 2;
            return checked
            (
                index < 0 ? new DateTime(1900, 1, 1) : DateTime.ParseExact(Return.Substring(index, 10).Trim(), "dd/MM/yyyy", CultureInfo.CurrentCulture));
        }

        private TimeSpan GetTime(string variable)
        {
            int index = Return.IndexOf(variable) + variable.Length + 2;
            // The time is read as the 8 characters after the opening quote in HH:mm:ss form, and
            // only its time of day is kept.
            return checked(index < 0 ? new TimeSpan() : DateTime.ParseExact(Return.Substring(index, 8).Trim(), "HH:mm:ss", CultureInfo.CurrentCulture).TimeOfDay);
        }

        private bool ReadBoolean(string variable, ref bool bReturn)
        {
            ClearBuffers();
            AddCommand("LeIndicador");
            AddParameter($"NomeIndicador=\"{variable}\"");
            if (!ExecuteCommand()) { return false; }
            // The indicator is true only when its numeric value is exactly 1; any other number
            // gives false.
            bReturn = GetInt("ValorNumericoIndicador") == 1;
            return true;
        }

        private bool ReadDecimal(string variable, ref decimal dReturn)
        {
            ClearBuffers();
            AddCommand("LeMoeda");
            AddParameter($"NomeDadoMonetario=\"{variable}\"");
            if (!ExecuteCommand()) { return false; }
            dReturn = GetDecimal("ValorMoeda");
            return true;
        }

        private bool ReadDate(string variable, ref DateTime dtReturn)
        {
            ClearBuffers();
            AddCommand("LeData");
            AddParameter($"NomeData=\"{variable}\"");
            if (!ExecuteCommand()) { return false; }
            dtReturn = GetDate("ValorData");
            return true;
        }

        private bool ReadTime(string variable, ref TimeSpan dtReturn)
        {
            ClearBuffers();
            AddCommand("LeHora");
            AddParameter($"NomeHora=\"{variable}\"");
            if (!ExecuteCommand()) { return false; }
            dtReturn = GetTime("ValorHora");
            return true;
        }

        private bool ReadInt(string variable, ref int iReturn)
        {
            ClearBuffers();
            AddCommand("LeInteiro");
            AddParameter($"NomeInteiro=\"{variable}\"");
            if (!ExecuteCommand()) { return false; }
            iReturn = GetInt("ValorInteiro");
            return true;
        }

        private bool ReadByte(string variable, ref byte iReturn)
        {
            ClearBuffers();
            AddCommand("LeInteiro");
            AddParameter($"NomeInteiro=\"{variable}\"");
            if (!ExecuteCommand()) { return false; }
            // The int result is cast to byte, which keeps only its low 8 bits; a reply of 300
            // would give 44.
            iReturn = (byte)GetInt("ValorInteiro");
            return true;
        }

        private bool ReadString(string variable, ref string sReturn)
        {
            ClearBuffers();
            AddCommand("LeTexto");
            AddParameter($"NomeTexto=\"{variable}\"");
            if (!ExecuteCommand()) { return false; }
            sReturn = GetString("ValorTexto");
            return true;
        }

        private string GetPaymentTypeIndexString(string paymentType)
        {
            for (int i = 0; i < PaymentTypes.Count; i++)
            {
                // Each entry holds a two-character index, one separator character, and then the
                // name. For an entry like 03 CARTAO, a case-insensitive match on CARTAO returns
                // 03.
                if (PaymentTypes[i].Substring(3).ToUpper() == paymentType.Trim().ToUpper()) { return PaymentTypes[i].Substring(0, 2); }
            }

            // If the name is not found, VALE PRESENTE falls back to the VALE PRODUTO entry. The
            // recursive call uses a different name, so it ends after at most one extra pass.
            if (paymentType.ToUpper() == "VALE PRESENTE")
            {
                return GetPaymentTypeIndexString("VALE PRODUTO");
            }

            SetLastError(string.Format("Forma de pagamento {0} não cadastrada na impressora.", paymentType.Trim()), true, false, false);
            // On failure the error is recorded and "-1" is returned in place of an index.
            return "-1";
        }

        private bool EjectPaper()
        {
            // Sends a fixed paper advance of 175 and returns whether the command succeeded.
            AddCommand("AvancaPapel");
            AddParameter("Avanco=175");
            if (!ExecuteCommand()) { return false; }
            return true;
        }

        #endregion
    }
}
