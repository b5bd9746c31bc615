namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Operation.
    /// </summary>
    public enum Operation
    {
        /// <summary>
        /// Insert operation to MIDE.
        /// </summary>
        Insert = 1,

        /// <summary>
        /// Update operation to MIDE.
        /// </summary>
        Update = 2
    }
}
