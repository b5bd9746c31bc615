namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Flags travel as 0 and 1, so send these, never bool.
    /// </summary>
    public static class StatusBoolToInt
    {
        // somente para desoclar o true e false da documentacao
        public const int False = 0;
        public const int True = 1;
    }
}
