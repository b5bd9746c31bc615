using System.Data.Entity.ModelConfiguration.Conventions;

using Beltaro.POSConector.DA;

namespace Beltaro.POSConector.DA
{
  using System.Data.Entity.ModelConfiguration;
    
  /// <summary>
  /// Tabela de administradoras de cartões
  /// </summary>
  public class LJV_ADM_CARTAOConfiguration : EntityTypeConfiguration<LJV_ADM_CARTAO>
  {
    /// <summary>
    /// Configurações da model LJV_ADM_CARTAO
    /// </summary>
    public LJV_ADM_CARTAOConfiguration()       
    {
      // Sets decimal(8,3) for Entity Framework, e.g. up to 99999.999; the Precision and Scale
      // attributes on the property do not set it.
      this.Property(p => p.TAXA_JUROS_PARCELAMENTO).HasPrecision(8,3);
    }
  }
}
