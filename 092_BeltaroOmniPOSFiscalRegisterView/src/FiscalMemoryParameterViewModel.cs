using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel
{
    /// <summary>
    /// Backs the fiscal memory parameters dialog of menu options 02 (fiscal memory reading, Type 2)
    /// and 04 (MFD file, Type 4): a date range (UseDateTime) or a counter range, the whole memory
    /// (UseAll), a summary or complete reading and whether it goes to a file. The Is* flags say
    /// which choices the dialog offers; the dates are those of the sales file's dialog.
    /// </summary>
    public class FiscalMemoryParameterViewModel : FiscalSaleViewModel
    {
        private int _Type;
        private bool _UseDateTime;
        private bool _UseAll;
        private bool _Summary;
        private bool _SendToFile;
        private int _StartCounter;
        private int _EndCounter;
        private bool _IsComplete;
        private bool _IsByFile;
        private bool _IsUseAll;

        public int Type { get { return _Type; } set { SetProperty(ref _Type, value, "Type"); } }
        public bool UseDateTime { get { return _UseDateTime; } set { SetProperty(ref _UseDateTime, value, "UseDateTime"); } }
        public bool UseAll { get { return _UseAll; } set { SetProperty(ref _UseAll, value, "UseAll"); } }
        public bool Summary { get { return _Summary; } set { SetProperty(ref _Summary, value, "Summary"); } }
        public bool SendToFile { get { return _SendToFile; } set { SetProperty(ref _SendToFile, value, "SendToFile"); } }
        public int StartCounter { get { return _StartCounter; } set { SetProperty(ref _StartCounter, value, "StartCounter"); } }
        public int EndCounter { get { return _EndCounter; } set { SetProperty(ref _EndCounter, value, "EndCounter"); } }
        /// <summary>The complete/summary choice is offered (fiscal memory reading).</summary>
        public bool IsComplete { get { return _IsComplete; } set { SetProperty(ref _IsComplete, value, "IsComplete"); } }
        /// <summary>The choice of a file is offered (fiscal memory reading).</summary>
        public bool IsByFile { get { return _IsByFile; } set { SetProperty(ref _IsByFile, value, "IsByFile"); } }
        /// <summary>The whole memory may be asked for (MFD file of a printer that allows it).</summary>
        public bool IsUseAll { get { return _IsUseAll; } set { SetProperty(ref _IsUseAll, value, "IsUseAll"); } }

        /// <summary>
        /// The dates as the sales file's dialog checks them; by counters, both above zero and the
        /// first not above the last; the whole memory needs no range.
        /// </summary>
        public new bool VerifyDates()
        {
            if (UseDateTime)
                return base.VerifyDates();
            if (UseAll)
                return true;

            if (StartCounter < 1 || EndCounter < 1)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = StartCounter < 1 ? "O contador inicial é inválido." : "O contador final é inválido." });
                RaiseMoveFocus(StartCounter < 1 ? "StartCounter" : "EndCounter");
                return false;
            }

            if (StartCounter > EndCounter)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O contador inicial não pode ser maior que o contador final." });
                RaiseMoveFocus("StartCounter");
                return false;
            }

            return true;
        }
    }
}
