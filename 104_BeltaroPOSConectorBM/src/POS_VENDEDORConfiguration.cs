namespace Beltaro.POSConector.BM
{
	#region Entity POS_VENDEDORConfiguration
	/// <summary>
	/// Classe de mapeamento do banco de dados para a Entidade POS_VENDEDOR. 
	/// </summary>
	/// <remarks>
	/// Esta classe pode ser sobreescrita e estendida explicitamente para customização e extensão do mapeamento desta Entidade.
	/// Utilize um arquivo de mapeamento parcial (partial map) para fácil manutenção. 
	/// 
	/// Suporta mapeamento para entidades e propriedades.
	///
	/// Expansão de entidades não é suportado por este template.
	/// </remarks>
	public class POS_VENDEDORConfiguration :
	 System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<POS_VENDEDOR>
	{
	  #region Primitive Properties
	  /// <summary>
	  /// Nothing is configured. The key and lengths come from the attributes on POS_VENDEDOR.
	  /// </summary>
	  public POS_VENDEDORConfiguration()
	  {
				
	  #endregion
	  }
	}
	#endregion
}
