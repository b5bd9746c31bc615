namespace Beltaro.OmniPOS.Base.ViewModel
{
    public enum OperatorTypeEnum
    {
        /// <summary>
        /// Both equals Manager | Operator numerically (1 | 2 = 3), though the enum has no Flags
        /// attribute.
        /// </summary>
        Manager = 1, Operator = 2, Both = 3,
        /// <summary>The one who opens the drawer by hand: a manager or an operator.</summary>
        OperadorAbertura = Both,
        /// <summary>The administrator or supervisor the sale screen asks for an authorization: a manager.</summary>
        Administrador = Manager,
        Supervisor = Manager,
        /// <summary>The manager who authorizes an exchange, and a return whose NFC-e differs from the sale's, on the sale screen.</summary>
        Exchange = Manager, ReturnNfceDifferent = Manager
    }
}
