/*
 * Supplies the Entity Framework configuration for POS_PEDIDO_VENDEDOR; it adds no fluent mappings,
 * so the entity's own attributes define its table, key and columns.
 */
#pragma warning disable 1591

using System.Data.Entity.ModelConfiguration;


namespace Beltaro.POSConector.BM
{
	// Generated from a model
      
    /// <summary>
    ///  VIEW LJV_PEDIDO_VENDEDOR
    /// </summary>
    public class POS_PEDIDO_VENDEDORConfiguration : EntityTypeConfiguration<POS_PEDIDO_VENDEDOR>
    {
        #region Constructors
        /// <summary>
        /// The empty body registers no rules.
        /// </summary>
        public POS_PEDIDO_VENDEDORConfiguration()
        {
        }
        #endregion //Constructors
    }
}
#pragma warning restore 1591
