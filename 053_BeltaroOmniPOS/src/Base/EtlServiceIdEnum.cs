namespace Beltaro.OmniPOS.Base
{
    /// <summary>
    /// Upload types (LJ_LX_ETL_TIPO) of the repository rows the services queue by name.
    /// </summary>
    public enum EtlServiceIdEnum : short
    {
        /// <summary>A sale with its fiscal documents (the sale's upload type, whose lists go with it).</summary>
        LjvAtendimentoDocFiscal = 1006
    }
}
