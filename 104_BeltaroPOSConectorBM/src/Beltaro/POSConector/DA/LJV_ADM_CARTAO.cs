using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Beltaro.Tools;
using Beltaro.POSConector.BM;

namespace Beltaro.POSConector.DA
{
  /// <summary>
  /// Tabela de administradoras de cartões
  /// </summary>
  [Table("LJV_ADM_CARTAO")]
  public class LJV_ADM_CARTAO
  {


    /// <summary>
    /// ID da administradora de cartões
    /// </summary>
    [Key]
    [Column(Order = 0)]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Precision(5)]
    [Required]
    public short ID_ADM_CARTAO { get; set; }
      
    /// <summary>
    /// ID da tarifa
    /// </summary>
    [Column(Order = 1)]
    [Precision(10)]
    [Required]
    public int ID_TARIFA { get; set; }
      
    /// <summary>
    /// ID do COD_TEF_BANDEIRA
    /// </summary>
    [Column(Order = 2)]
    [Required(AllowEmptyStrings = true)]
    public String ID_COD_TEF_BANDEIRA { get; set; }
      
    /// <summary>
    /// LX_COD_TEF_REDE da administradora de cartões
    /// </summary>
    [Column(Order = 3)]
    [Required(AllowEmptyStrings = true)]
    public String LX_COD_TEF_REDE { get; set; }
      
    /// <summary>
    /// Código da administradora
    /// </summary>
    [Column(Order = 4)]
    [Required(AllowEmptyStrings = true)]
    public String COD_ADM_CARTAO { get; set; }
      
    /// <summary>
    /// Descrição da administradora
    /// </summary>
    [Column(Order = 5)]
    [Required(AllowEmptyStrings = true)]
    public String DESC_ADM_CARTAO { get; set; }
      
    /// <summary>
    /// Tipo do cartão
    /// </summary>
    [Column(Order = 6)]
    [Precision(3)]
    [Required]
    public Byte LX_TIPO_CARTAO { get; set; }
      
    /// <summary>
    /// Parcelas sem juros para a loja
    /// </summary>
    [Column(Order = 7)]
    [Precision(5)]
    public Int16? PARCELAS_JUROS_LOJA { get; set; }
      
    /// <summary>
    /// Parcelas sem juros para a administradora do cartão
    /// </summary>
    [Column(Order = 8)]
    [Precision(5)]
    public Int16? PARCELAS_JUROS_ADM_CARTAO { get; set; }
      
    /// <summary>
    /// Taxa de juros para parcelamento no cartão 
    /// </summary>
    [Column(Order = 9)]
    [Precision(8)]
    [Scale(3)]
    public Decimal? TAXA_JUROS_PARCELAMENTO { get; set; }
      
    /// <summary>
    /// Inativo?
    /// </summary>
    [Column(Order = 10)]
    [Required]
    public Boolean INATIVO { get; set; }
      
    /// <summary>
    /// ID_CREDENCIADORA_CARTAO
    /// </summary>
    [Column(Order = 11)]
    [Precision(10)]
    public Int32? ID_CREDENCIADORA_CARTAO { get; set; }
      
    /// <summary>
    /// Indica o cartão para divisão do pagamento por carteira digital
    /// </summary>
    [Column(Order = 12)]
    [Required]
    public Boolean INDICA_CARTEIRA_DIGITAL { get; set; }
      
    /// <summary>
    /// CNPJ da administradora do cartão
    /// </summary>
    [Column(Order = 13)]
    [Required(AllowEmptyStrings = true)]
    public String COD_CNPJ { get; set; }
    
    /// <summary>
    /// Navigation property para LJV_PEDIDO_PGTO
    /// </summary>
    [InverseProperty("LJV_ADM_CARTAO")]
    public virtual ICollection<LJV_PEDIDO_PGTO> LJV_PEDIDO_PGTO_LISTA { get; set; }
  }
}
