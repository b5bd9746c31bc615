namespace Beltaro.MobService.Model.Enum
{
    /// <summary>
    /// Byte-backed gender code. Zero, the default, means not registered.
    /// </summary>
    public enum GenderEnum : byte
    {
        /// <summary>
        /// Sexo Não cadastrado
        /// </summary>
        NaoCadastrado = 0,
        /// <summary>
        /// Sexo Masculino
        /// </summary>
        Masculino = 1,
        /// <summary>
        /// Sexo Feminino
        /// </summary>
        Feminino = 2,
    }
}
