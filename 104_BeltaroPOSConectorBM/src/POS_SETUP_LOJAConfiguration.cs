namespace Beltaro.POSConector.BM
{
	#region Entity POS_SETUP_LOJAConfiguration
	/// <summary>
	/// Classe de mapeamento do banco de dados para a Entidade POS_SETUP_LOJA. 
	/// </summary>
	/// <remarks>
	/// Esta classe pode ser sobreescrita e estendida explicitamente para customização e extensão do mapeamento desta Entidade.
	/// Utilize um arquivo de mapeamento parcial (partial map) para fácil manutenção. 
	/// 
	/// Suporta mapeamento para entidades e propriedades.
	///
	/// Expansão de entidades não é suportado por este template.
	/// </remarks>
	public class POS_SETUP_LOJAConfiguration :
	 System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<POS_SETUP_LOJA>
	{
	  #region Primitive Properties
	  /// <summary>
	  /// Only decimal precision and optionality are set here. LIMITE_DESCONTO and
	  /// LIMITE_DESCONTO_ITEM keep two decimal places within 15 digits. The remaining limits and
	  /// gift values are mapped with precision 0 and scale 0.
	  /// </summary>
	  public POS_SETUP_LOJAConfiguration()
	  {
// Primitive Property mapping
			 this.Property(p => p.LIMITE_DESCONTO)
				.HasPrecision(15, 2)
				.IsOptional();
			 // The gift minimum, maximum and multiple share the same (0, 0) precision. Keep all
			 // three alike, or the way they are stored will differ.
			 this.Property(p => p.MOB_GIFT_VL_MINIMO)
				.HasPrecision(0, 0)
				.IsOptional();
			 this.Property(p => p.MOB_GIFT_VL_MAXIMO)
				.HasPrecision(0, 0)
				.IsOptional();
			 this.Property(p => p.MOB_GIFT_VL_MULTIPLO)
				.HasPrecision(0, 0)
				.IsOptional();
			 this.Property(p => p.LIMITE_DESCONTO_ITEM)
				.HasPrecision(15, 2)
				.IsOptional();
			 this.Property(p => p.LIMITE_DESCONTO_GERENTE)
				.HasPrecision(0, 0)
				.IsOptional();
			 this.Property(p => p.LIMITE_DESCONTO_GERENTE_ITEM)
				.HasPrecision(0, 0)
				.IsOptional();
			 this.Property(p => p.DESCONTO_OPERACAO_VENDA)
				.HasPrecision(0, 0)
				.IsOptional();
			 this.Property(p => p.MOB_OMS_SHW_MIN_FRETE_GRATIS)
				.HasPrecision(0, 0)
				.IsOptional();

	  #endregion
	  }
	}
	#endregion
}
