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
        OperadorAbertura = Both
    }
}
