using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Spatial;

namespace Beltaro.POSConector.BM
{
	/// <summary>
	/// Entidade de acesso a dados da tabela FILIAIS.
	/// </summary>
    [Table("FILIAIS", Schema = "dbo")]
    public class FILIAIS
    {
	    /// <summary>
		/// Código de referência da filial do produto no sistema. 	 
		/// Tipo: VARCHAR(25)(primary key). 
		/// Propriedade mapeada FILIAL de coluna [FILIAL] da tabela [FILIAIS](primary key).
		/// </summary>
		[Key]
		[Column("FILIAL", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]		
        public string FILIAL { get; set; }		

	    /// <summary>
		/// Código de referência da filial no sistema. 	 
		/// Tipo: VARCHAR(6). 
		/// Propriedade mapeada COD_FILIAL de coluna [COD_FILIAL] da tabela [FILIAIS]. 
		/// </summary>
		[Column("COD_FILIAL", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]		
        public string COD_FILIAL { get; set; }		

	    /// <summary>
		/// Descrição da filial pertencente a empresa. 	 
		/// Tipo: VARCHAR(25). 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada TIPO_FILIAL de coluna [TIPO_FILIAL] da tabela [FILIAIS]. 
		/// </summary>
		[Column("TIPO_FILIAL", Order = 2)]
		[MaxLength(25)]		
        public string TIPO_FILIAL { get; set; }		

	    /// <summary>
		/// Registro da filial pertencente a empresa. 	 
		/// Tipo: VARCHAR(6). 	 
		/// Propriedade mapeada CLIFOR de coluna [CLIFOR] da tabela [FILIAIS]. 
		/// </summary>
		[Column("CLIFOR", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]		
        public string CLIFOR { get; set; }		

	    /// <summary>
		/// Identifação de uso do produto, se a filial é propria ou apenas se relaciona com ela para venda. 	 
		/// Tipo: BIT. 
		/// Propriedade mapeada FILIAL_PROPRIA de coluna [FILIAL_PROPRIA] da tabela [FILIAIS]. 
		/// </summary>
		[Column("FILIAL_PROPRIA", Order = 4)]
		[Required]
		[Precision(1)]
        public bool FILIAL_PROPRIA { get; set; }		

	    /// <summary>
		/// Registro de identificação da filial, se na é CNPJ ou CPF da cidade ou estado. 	 
		/// Tipo: VARCHAR(19). 	 
		/// Propriedade mapeada CGC_CPF de coluna [CGC_CPF] da tabela [FILIAIS]. 
		/// </summary>
		[Column("CGC_CPF", Order = 5)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(19)]		
        public string CGC_CPF { get; set; }		

	    /// <summary>
		/// Descrição do código da filial pertencente a empresa. 	 
		/// Tipo: VARCHAR(25). 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada MATRIZ de coluna [MATRIZ] da tabela [FILIAIS]. 
		/// </summary>
		[Column("MATRIZ", Order = 6)]
		[MaxLength(25)]		
        public string MATRIZ { get; set; }		

	    /// <summary>
		/// Descrição do código da regiao que a filial pertence. 	 
		/// Tipo: VARCHAR(25). 
		/// Propriedade mapeada REGIAO de coluna [REGIAO] da tabela [FILIAIS]. 
		/// </summary>
		[Column("REGIAO", Order = 7)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]		
        public string REGIAO { get; set; }		

	    /// <summary>
		/// Indicador de controle do estoque de peça única 	 
		/// Tipo: BIT. 
		/// Propriedade mapeada ESTOQUE_CTRL_PECA_UNICA de coluna [ESTOQUE_CTRL_PECA_UNICA] da tabela [FILIAIS]. 
		/// </summary>
		[Column("ESTOQUE_CTRL_PECA_UNICA", Order = 8)]
		[Required]
		[Precision(1)]
        public bool ESTOQUE_CTRL_PECA_UNICA { get; set; }		

	    /// <summary>
		/// Indicação se controla estoque neste campo 	 
		/// Tipo: BIT. 
		/// Propriedade mapeada ESTOQUE_CTRL_PECA de coluna [ESTOQUE_CTRL_PECA] da tabela [FILIAIS]. 
		/// </summary>
		[Column("ESTOQUE_CTRL_PECA", Order = 9)]
		[Required]
		[Precision(1)]
        public bool ESTOQUE_CTRL_PECA { get; set; }		

	    /// <summary>
		/// Sequencia de Controle de estoque 	 
		/// Tipo: VARCHAR(7). 	 
		/// Padrão: ((0)). 
		/// Propriedade mapeada SEQUENCIA_PECAS de coluna [SEQUENCIA_PECAS] da tabela [FILIAIS]. 
		/// </summary>
		[Column("SEQUENCIA_PECAS", Order = 10)]
		[MaxLength(7)]		
        public string SEQUENCIA_PECAS { get; set; }		

	    /// <summary>
		/// Tempo médio de Atendimento na loja 	 
		/// Tipo: SMALLINT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada TEMPO_ATENDIMENTO de coluna [TEMPO_ATENDIMENTO] da tabela [FILIAIS]. 
		/// </summary>
		[Column("TEMPO_ATENDIMENTO", Order = 11)]
		[Precision(5)]
        public short? TEMPO_ATENDIMENTO { get; set; }		

	    /// <summary>
		/// Rede de lojas da filial. 	 
		/// Tipo: VARCHAR(6). 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada REDE_LOJAS de coluna [REDE_LOJAS] da tabela [FILIAIS]. 
		/// </summary>
		[Column("REDE_LOJAS", Order = 12)]
		[MaxLength(6)]		
        public string REDE_LOJAS { get; set; }		

	    /// <summary>
		/// Padrão: ((1)). 
		/// Propriedade mapeada NAO_GERA_ENTRADA_LOJA_AUTO de coluna [NAO_GERA_ENTRADA_LOJA_AUTO] da tabela [FILIAIS]. 
		/// </summary>
		[Column("NAO_GERA_ENTRADA_LOJA_AUTO", Order = 13)]
		[Precision(5)]
        public short? NAO_GERA_ENTRADA_LOJA_AUTO { get; set; }		

	    /// <summary>
		/// Indica se a filial (Loja varejo) esta no regime de franquia. 	 
		/// Tipo: BIT. 	 
		/// Propriedade mapeada INDICA_FRANQUIA de coluna [INDICA_FRANQUIA] da tabela [FILIAIS]. 
		/// </summary>
		[Column("INDICA_FRANQUIA", Order = 14)]
		[Required]
		[Precision(1)]
        public bool INDICA_FRANQUIA { get; set; }		

	    /// <summary>
		/// Propriedade mapeada DATA_PARA_TRANSFERENCIA de coluna [DATA_PARA_TRANSFERENCIA] da tabela [FILIAIS]. 
		/// </summary>
		[Column("DATA_PARA_TRANSFERENCIA", Order = 15)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }		

	    /// <summary>
		/// Identificador da empresa. 	 
		/// Tipo: INT. 
		/// Propriedade mapeada EMPRESA de coluna [EMPRESA] da tabela [FILIAIS]. 
		/// </summary>
		[Column("EMPRESA", Order = 16)]
		[Required]
		[Precision(10)]
        public int EMPRESA { get; set; }		

	    /// <summary>
		/// Vincula o regime tributário em uso. 	 
		/// Tipo: TINYINT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada REGIME_TRIBUTACAO de coluna [REGIME_TRIBUTACAO] da tabela [FILIAIS]. 
		/// </summary>
		[Column("REGIME_TRIBUTACAO", Order = 17)]
		[Precision(3)]
        public byte? REGIME_TRIBUTACAO { get; set; }

        #region Navegação a partir de EntityGenerator
	    /// <summary>
        /// Represents the navigation property CLIENTES_VAREJO_LISTA.
        /// </summary>
				[InverseProperty("FILIAIS")]
        public virtual ICollection<CLIENTES_VAREJO> CLIENTES_VAREJO_LISTA { get; set; }
	    /// <summary>
        /// Represents the navigation property ESTOQUE_PRODUTOS_LISTA.
        /// </summary>
				[InverseProperty("FILIAIS")]
        public virtual ICollection<ESTOQUE_PRODUTOS> ESTOQUE_PRODUTOS_LISTA { get; set; }
	    /// <summary>
        /// Represents the navigation property LOJAS_VAREJO_LISTA.
        /// </summary>
				[InverseProperty("FILIAIS")]
        public virtual ICollection<LOJAS_VAREJO> LOJAS_VAREJO_LISTA { get; set; }
		#endregion
    }
	/// <summary>
	/// Configuration for FILIAIS. No fluent rules are added; FILIAL is the string key referenced by
	/// ESTOQUE_PRODUTOS, CLIENTES_VAREJO and LOJAS_VAREJO through their FILIAIS navigations.
	/// </summary>
	public class FILIAISConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FILIAIS>
    {
        /// <summary>
        /// Empty constructor. The required strings COD_FILIAL, CLIFOR, CGC_CPF and REGIAO accept an
        /// empty string but not null, so a new branch must set each of them before saving or
        /// validation rejects it.
        /// </summary>
        public FILIAISConfiguration()
        {
        }
    }
}
