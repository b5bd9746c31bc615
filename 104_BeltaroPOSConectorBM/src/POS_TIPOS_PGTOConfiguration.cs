namespace Beltaro.POSConector.BM
{
	#region Entity POS_TIPOS_PGTOConfiguration
	/// <summary>
	/// Classe de mapeamento do banco de dados para a Entidade POS_TIPOS_PGTO. 
	/// </summary>
	/// <remarks>
	/// Esta classe pode ser sobreescrita e estendida explicitamente para customização e extensão do mapeamento desta Entidade.
	/// Utilize um arquivo de mapeamento parcial (partial map) para fácil manutenção. 
	/// 
	/// Suporta mapeamento para entidades e propriedades.
	///
	/// Expansão de entidades não é suportado por este template.
	/// </remarks>
	public class POS_TIPOS_PGTOConfiguration :
	 System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<POS_TIPOS_PGTO>
	{
	  #region Primitive Properties
	  /// <summary>
	  /// Nothing is configured. The column attributes of POS_TIPOS_PGTO alone apply.
	  /// </summary>
	  public POS_TIPOS_PGTOConfiguration()
	  {
				
	  #endregion
	  }
	}
	#endregion
}
