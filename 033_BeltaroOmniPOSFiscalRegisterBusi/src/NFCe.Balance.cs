using System;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public partial class NFCe
    {
        /// <summary>
        /// The receipt of a cash entry (supply or withdrawal) printed on the non-fiscal printer:
        /// the entry type, the store and terminal, the cash operator, the value and the time. Its
        /// layout is nowhere in the tree: this is the plainest receipt.
        /// </summary>
        public static string BalanceInformation(string operatorName, string entryType, decimal value)
        {
            const int columns = 48;
            var line = new string('-', columns);
            return string.Join("\n", new[]
            {
                line,
                (entryType ?? "").ToUpper().PadCenter(columns),
                line,
                "Loja: " + Parameter.GetParameter<int>("ID_LOJA") + "   Terminal: " + Parameter.GetParameter<int>("ID_TERMINAL"),
                "Operador: " + (operatorName ?? "").Trim(),
                "Valor: " + value.ToString("N2"),
                "Data: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"),
                line,
                "",
                "",
                "_______________________________________".PadCenter(columns),
                "Assinatura".PadCenter(columns),
                line
            });
        }
    }
}
