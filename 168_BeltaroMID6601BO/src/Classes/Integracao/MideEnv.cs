namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Environment from MIDEs.
    /// </summary>
    public enum MideEnv
    {
        /// <summary>
        /// Environment for Mide Homologação.
        /// </summary>
        Homologacao = 0,

        /// <summary>
        /// Environment for MIDE4.
        /// </summary>
        MIDE4 = 1,

        /// <summary>
        /// Environment for MIDE5.
        /// </summary>
        MIDE5 = 2,

        /// <summary>
        /// Environment for MIDE6.
        /// </summary>
        MIDE6 = 3,

        /// <summary>
        /// Environment for MIDE Uberlândia.
        /// </summary>
        Uberlandia = 4
    }
}
