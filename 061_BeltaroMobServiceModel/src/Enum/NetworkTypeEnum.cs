namespace Beltaro.MobService.Model.Enum
{
    /// <summary>
    /// Byte-backed contact channel type. Numbering starts at one, so a default zero matches no
    /// named member; Other covers unlisted networks.
    /// </summary>
    public enum NetworkTypeEnum : byte
    {
        /// <summary>
        /// E-Mail
        /// </summary>
        Email = 1,
        /// <summary>
        /// Facebook
        /// </summary>
        Facebook = 2,
        /// <summary>
        /// Instagram
        /// </summary>
        Instagram = 3,
        /// <summary>
        /// Twitter
        /// </summary>
        Twitter = 4,
        /// <summary>
        /// Outra Rede Social
        /// </summary>
        Other = 5,
    }
}
