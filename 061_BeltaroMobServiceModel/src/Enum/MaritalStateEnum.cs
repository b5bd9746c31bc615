namespace Beltaro.MobService.Model.Enum
{
    /// <summary>
    /// Byte-backed marital status code. Zero means not registered, so a default-initialised field
    /// reads as NaoCadastrado rather than a real state.
    /// </summary>
    public enum MaritalStateEnum : byte
    {
        /// <summary>
        /// Estado Civil Não cadastrado
        /// </summary>
        NaoCadastrado = 0,
        /// <summary>
        /// Estado Civil Solteiro
        /// </summary>
        Solteiro = 1,
        /// <summary>
        /// Estado Civil Casado
        /// </summary>
        Casado = 2,
        /// <summary>
        /// Estado Civil Divorciado
        /// </summary>
        Divorciado = 3,
        /// <summary>
        /// Estado Civil Viuvo
        /// </summary>
        Viuvo = 4,
    }
}
