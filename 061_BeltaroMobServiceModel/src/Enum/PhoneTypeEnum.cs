namespace Beltaro.MobService.Model.Enum
{
    /// <summary>
    /// Byte-backed phone type. No member is zero, so an unset value is not a valid named type;
    /// Outros covers the rest.
    /// </summary>
    public enum PhoneTypeEnum : byte
    {
        /// <summary>
        /// É o telefone Residencial
        /// </summary>
        Residencial = 1,
        /// <summary>
        /// É o telefone Celular.
        /// </summary>
        Celular = 2,
        /// <summary>
        /// É o telefone Comercial
        /// </summary>
        Comercial = 3,
        /// <summary>
        /// Outros
        /// </summary>
        Outros = 4,
    }
}
