/*
 * Names service kinds, valued 0 to 3 in declared order.
 */
namespace Beltaro.AppCliente.BV.Util
{
    public enum EnumTipoServico
    {
        /// <summary>
        /// Value 0, so any unset field of this type reads None.
        /// </summary>
        None,
        UX,
        Ensemble,
        POS7
    }
}
