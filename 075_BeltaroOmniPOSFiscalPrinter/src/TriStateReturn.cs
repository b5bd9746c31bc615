namespace Beltaro.OmniPOS.FiscalPrinter
{
    /// <summary>
    /// Fail is distinct from False: the call failed, not a negative answer.
    /// </summary>
    public enum TriStateReturn {True, False, Fail,
        /// <summary>The names the fiscal menu gives: Okay a positive answer, Error and Cancel a failed call.</summary>
        Okay = True, Error = Fail, Cancel = Fail,
        /// <summary>The printer is not online, as the cash screen's Z reduction checks it.</summary>
        ECOnline = False}
}
