namespace Beltaro.OmniPOS
{
    /// <summary>
    /// LX_ETL_TIPO of the records queued for the back office (LjEtlRepositorio.InsertNew), by the
    /// names the point of sale's screens give them: 1005 is the Z reduction (LjvEcfReducao.Save
    /// queues it so).
    /// </summary>
    public enum TipoCargaEnum : short
    {
        ReducaoZ = 1005
    }
}
