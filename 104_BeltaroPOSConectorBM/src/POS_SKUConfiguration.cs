namespace Beltaro.POSConector.BM
{
	#region Entity POS_SKUConfiguration
	/// <summary>
	/// Classe de mapeamento do banco de dados para a Entidade POS_SKU. 
	/// </summary>
	/// <remarks>
	/// Esta classe pode ser sobreescrita e estendida explicitamente para customização e extensão do mapeamento desta Entidade.
	/// Utilize um arquivo de mapeamento parcial (partial map) para fácil manutenção. 
	/// 
	/// Suporta mapeamento para entidades e propriedades.
	///
	/// Expansão de entidades não é suportado por este template.
	/// </remarks>
	public class POS_SKUConfiguration :
	 System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<POS_SKU>
	{
	  #region Primitive Properties
	  /// <summary>
	  /// Nothing is configured, so the mapping rests only on the attributes of POS_SKU. Precision
	  /// and length come from those annotations.
	  /// </summary>
	  public POS_SKUConfiguration()
	  {
				
	  #endregion
	  }
	}
	#endregion
}
