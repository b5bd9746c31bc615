using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Spatial;

namespace Beltaro.POSConector.BM
{
	/// <summary>
	/// Entidade de acesso a dados da tabela CLIENTE_VAR_TIPOS.
	/// </summary>
    [Table("CLIENTE_VAR_TIPOS", Schema = "dbo")]
    public class CLIENTE_VAR_TIPOS
    {
	    /// <summary>
		/// É a tabela de tipos que determinam benefícios para os clientes associados. 	 
		/// Tipo: VARCHAR(25) 
		/// Propriedade mapeada TIPO_VAREJO de coluna [TIPO_VAREJO] da tabela [CLIENTE_VAR_TIPOS](primary key).
		/// </summary>
		[Key]
		[Column("TIPO_VAREJO", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]		
        public string TIPO_VAREJO { get; set; }		

	    /// <summary>
		/// Tipo: DATETIME. 	 
		/// Propriedade mapeada DATA_PARA_TRANSFERENCIA de coluna [DATA_PARA_TRANSFERENCIA] da tabela [CLIENTE_VAR_TIPOS]. 
		/// </summary>
		[Column("DATA_PARA_TRANSFERENCIA", Order = 1)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }		

	    /// <summary>
		/// Indica se o vendedor pode alterar o tipo de varejo no ato da venda. 	 
		/// Tipo: BIT. 	 
		/// Padrão: ((0)). 
		/// Propriedade mapeada PERMITE_ALTERAR_NA_LOJA de coluna [PERMITE_ALTERAR_NA_LOJA] da tabela [CLIENTE_VAR_TIPOS]. 
		/// </summary>
		[Column("PERMITE_ALTERAR_NA_LOJA", Order = 2)]
		[Required]
		[Precision(1)]
        public bool PERMITE_ALTERAR_NA_LOJA { get; set; }		

	    /// <summary>
		/// Indicador seta no NFe de acordo com o tipo selecionado. 
		/// Tipo: TINYINT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada INDICADOR_FISCAL_TERCEIRO de coluna [INDICADOR_FISCAL_TERCEIRO] da tabela [CLIENTE_VAR_TIPOS]. 
		/// </summary>
		[Column("INDICADOR_FISCAL_TERCEIRO", Order = 3)]
		[Precision(3)]
        public byte? INDICADOR_FISCAL_TERCEIRO { get; set; }		

	    /// <summary>
		/// Indica se o tipo de varejo do cliente esta inativo. 
		/// Tipo: BIT. 	 
		/// </summary>
		[Column("INATIVO", Order = 4)]
		[Required]
		[Precision(1)]
        public bool INATIVO { get; set; }		

	    /// <summary>
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada LX_STATUS_REGISTRO de coluna [LX_STATUS_REGISTRO] da tabela [CLIENTE_VAR_TIPOS]. 
		/// </summary>
		[Column("LX_STATUS_REGISTRO", Order = 5)]
		[Precision(10)]
        public int? LX_STATUS_REGISTRO { get; set; }

        #region Navegação a partir de EntityGenerator
	    /// <summary>
        /// Represents the navigation property CLIENTES_VAREJO_LISTA.
        /// </summary>
				[InverseProperty("CLIENTE_VAR_TIPOS")]
        public virtual ICollection<CLIENTES_VAREJO> CLIENTES_VAREJO_LISTA { get; set; }
	#endregion
    }
	/// <summary>
	/// Configuration for CLIENTE_VAR_TIPOS. It adds no fluent rules, so the key TIPO_VAREJO, the
	/// required bit columns and the link to CLIENTES_VAREJO come only from the attributes on the
	/// entity.
	/// </summary>
	public class CLIENTE_VAR_TIPOSConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CLIENTE_VAR_TIPOS>
    {
        /// <summary>
        /// Empty constructor: PERMITE_ALTERAR_NA_LOJA and INATIVO are non-nullable bool. A newly
        /// created instance therefore sends false for both unless set, rather than relying on the
        /// column default.
        /// </summary>
        public CLIENTE_VAR_TIPOSConfiguration()
        {
        }
    }
}
