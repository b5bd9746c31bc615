namespace Beltaro.OmniPOS.MonitorNfceNfe.Business
{
    /// <summary>
    /// The monitor's counters over a period: documents by kind, and by situation as the monitor's
    /// filters read it (with and without problems, cancellation pending).
    /// </summary>
    public class MonitorNfceNfeInfosBase : BindableBase
    {
        private int _Total;
        public int Total { get { return _Total; } set { SetProperty(ref _Total, value); } }

        private int _Nfce;
        public int Nfce { get { return _Nfce; } set { SetProperty(ref _Nfce, value); } }

        private int _Nfe;
        public int Nfe { get { return _Nfe; } set { SetProperty(ref _Nfe, value); } }

        private int _SAT;
        public int SAT { get { return _SAT; } set { SetProperty(ref _SAT, value); } }

        private int _WithProblem;
        public int WithProblem { get { return _WithProblem; } set { SetProperty(ref _WithProblem, value); } }

        private int _WithoutProblem;
        public int WithoutProblem { get { return _WithoutProblem; } set { SetProperty(ref _WithoutProblem, value); } }

        private int _Cancel;
        public int Cancel { get { return _Cancel; } set { SetProperty(ref _Cancel, value); } }
    }
}
