namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    /// <summary>
    /// The metadata class InventarioSaldoEstoque names (MetadataType): it adds no annotations of its own,
    /// the entity's properties carry theirs.
    /// </summary>
    internal sealed class InventarioSaldoEstoqueMetadata
    {
    }
}
