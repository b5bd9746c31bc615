namespace Beltaro.POSConector.BM
{
	#region Entity POS_SKU_PRECOConfiguration
	/// <summary>
	/// Classe de mapeamento do banco de dados para a Entidade POS_SKU_PRECO. 
	/// </summary>
	/// <remarks>
	/// Esta classe pode ser sobreescrita e estendida explicitamente para customização e extensão do mapeamento desta Entidade.
	/// Utilize um arquivo de mapeamento parcial (partial map) para fácil manutenção. 
	/// 
	/// Suporta mapeamento para entidades e propriedades.
	///
	/// Expansão de entidades não é suportado por este template.
	/// </remarks>
	public class POS_SKU_PRECOConfiguration :
	 System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<POS_SKU_PRECO>
	{
	  #region Primitive Properties
	  /// <summary>
	  /// These precisions must match the attributes on the properties. PRECO and PRECO_ORIGINAL use
	  /// (15, 3), so 123.456 fits. LIMITE_DESCONTO uses (8, 5), which allows at most three whole
	  /// digits, as in 100.00000.
	  /// </summary>
	  public POS_SKU_PRECOConfiguration()
	  {
// Primitive Property mapping
			 this.Property(p => p.PRECO)
				.HasPrecision(15, 3)
				.IsRequired();
			 this.Property(p => p.PRECO_ORIGINAL)
				.HasPrecision(15, 3)
				.IsRequired();
			 this.Property(p => p.LIMITE_DESCONTO)
				.HasPrecision(8, 5)
				.IsRequired();

	  #endregion
	  }
	}
	#endregion
}
