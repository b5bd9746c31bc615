/*
 * Int-backed contingency log reason: none 0, entry 1, exit 2, automatic 3, service outage 4.
 * Unlike the Argentine enums it is not byte-backed, so zero is a named member.
 */
namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Usado na propriedade MidLog.TipoLogMotivoContingencia
    /// </summary>
    public enum TipoLogMotivoContingencia
    {
        Nenhum = 0,

        Entrada = 1,

        Saida = 2,

        /// <summary>
        /// Entry into contingency made by the MID itself (048's sending); value chosen (no file gives it).
        /// </summary>
        Automatico = 3,

        /// <summary>
        /// Contingency motive when the SEFAZ is out of service (048's MID.LoteContingenciaAndProcessoIncompleto); value chosen (no file gives it).
        /// </summary>
        SEFAZ_FORA_DO_AR = 4,
    }
}
