namespace Beltaro.POSConector.BM
{
	#region Entity POS_TABELA_PRECOConfiguration
	/// <summary>
	/// Classe de mapeamento do banco de dados para a Entidade POS_TABELA_PRECO. 
	/// </summary>
	/// <remarks>
	/// Esta classe pode ser sobreescrita e estendida explicitamente para customização e extensão do mapeamento desta Entidade.
	/// Utilize um arquivo de mapeamento parcial (partial map) para fácil manutenção. 
	/// 
	/// Suporta mapeamento para entidades e propriedades.
	///
	/// Expansão de entidades não é suportado por este template.
	/// </remarks>
	public class POS_TABELA_PRECOConfiguration :
	 System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<POS_TABELA_PRECO>
	{
	  #region Primitive Properties
	  /// <summary>
	  /// Nothing is configured. Only the attributes on POS_TABELA_PRECO drive the mapping.
	  /// </summary>
	  public POS_TABELA_PRECOConfiguration()
	  {
				
	  #endregion
	  }
	}
	#endregion
}
