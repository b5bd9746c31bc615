// ReSharper disable InconsistentNaming

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Beltaro.Tools;


namespace SolsaDex.BM
{	
	/// <summary>DESCRIÇÃO:	Totais da redução Z no ECF (ECF_REDUCAO).
	/// <para>Tabela: LJV_ECF_REDUCAO_TOTALIZADOR</para></summary>
	[Table(@"LJV_ECF_REDUCAO_TOTALIZADOR", Schema = "LX_LJV")]
	public class LJV_ECF_REDUCAO_TOTALIZADOR : IBeltaro
	{
		/// <summary>CAMPO: ID_BELTARO <para>Tabela: LJV_ECF_REDUCAO_TOTALIZADOR</para></summary>
		[Column("ID_BELTARO", Order = 0), Required, Precision(10)]
		public int ID_BELTARO { get; set; }
		
		/// <summary>DESCRIÇÃO:	ID (GUID) da tabela
		/// <para>CAMPO: ID_REDUCAO_TOTALIZADOR</para><para>Tabela: LJV_ECF_REDUCAO_TOTALIZADOR</para></summary>
		[Key, Column("ID_REDUCAO_TOTALIZADOR", Order = 1), Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public Guid ID_REDUCAO_TOTALIZADOR { get; set; }

        /// <summary>DESCRIÇÃO:	Chave estrangeira<para> - Tabela Origem: LJV_ECF_REDUCAO[ID_ECF_REDUCAO]</para>
        /// <para>CAMPO: ID_ECF_REDUCAO</para><para>Tabela: LJV_ECF_REDUCAO_TOTALIZADOR</para></summary>
        [Column("ID_ECF_REDUCAO", Order = 2), Required, ForeignKey("LJV_ECF_REDUCAO")]
        public Guid ID_ECF_REDUCAO_FK { get; set; }

        /// <summary>DESCRIÇÃO:	Tributação do ICMS associada (Arredondamento/Truncamento/Totalizador Parcial) 
        /// <para>CAMPO: LEGENDA_TOTALIZADOR</para><para>Tabela: LJV_ECF_REDUCAO_TOTALIZADOR</para></summary>
        [Column("LEGENDA_TOTALIZADOR", Order = 3), Required(AllowEmptyStrings = true), MaxLength(15)]
        public string LEGENDA_TOTALIZADOR { get; set; }

        /// <summary>DESCRIÇÃO:	Valor acumulado no totalizador, relativo à respectiva tributação 
        /// <para>CAMPO: VALOR_TOTALIZADOR</para><para>Tabela: LJV_ECF_REDUCAO_TOTALIZADOR</para></summary>
        [Column("VALOR_TOTALIZADOR", Order = 4), Precision(14), Scale(2)]
        public decimal? VALOR_TOTALIZADOR { get; set; }

        /// <summary>DESCRIÇÃO:	Sequência do Totalizador
        /// <para>CAMPO: SEQ_TOTALIZADOR</para><para>Tabela: LJV_ECF_REDUCAO_TOTALIZADOR</para></summary>
        [Column("SEQ_TOTALIZADOR", Order = 5), Required, Precision(3)]
        public byte SEQ_TOTALIZADOR { get; set; }

        /// <summary>DESCRIÇÃO:	Identificador da alíquota do imposto 
        /// <para>CAMPO: ID_IMPOSTO</para><para>Tabela: LJV_ECF_REDUCAO_TOTALIZADOR</para></summary>
        [Column("ID_IMPOSTO", Order = 6), Precision(5)]
        public short? ID_IMPOSTO { get; set; }

        /// <summary>DESCRIÇÃO:	Alíquota do imposto - número com 2 casas decimais<para> - Observação: Valores de 100% retornam 10000 via ECF</para>
        /// <para>CAMPO: ALIQUOTA_IMPOSTO</para><para>Tabela: LJV_ECF_REDUCAO_TOTALIZADOR</para></summary>
        [Column("ALIQUOTA_IMPOSTO", Order = 7), Precision(8), Scale(5)]
        public decimal? ALIQUOTA_IMPOSTO { get; set; }


		// Relacionamentos
		public virtual LJV_ECF_REDUCAO LJV_ECF_REDUCAO { get; set; } // Chave estrangeira para LJV_ECF_REDUCAO (ID_ECF_REDUCAO)
	}

	// Classes auxiliares
	public class LJV_ECF_REDUCAO_TOTALIZADORConfiguration : EntityTypeConfiguration<LJV_ECF_REDUCAO_TOTALIZADOR>
    {
        /// <summary>
        /// Entity Framework 6 ignores the Precision and Scale attributes on the entity and maps
        /// decimals as decimal(18,2) by default, so the fluent calls below carry the column sizes
        /// the database expects. The constructor only takes effect once it is added to the model
        /// builder's configurations.
        /// </summary>
        public LJV_ECF_REDUCAO_TOTALIZADORConfiguration()
        {
            // decimal(14,2) allows twelve integer digits, so the largest total that fits is
            // 999999999999.99. IsOptional keeps the column nullable, matching the decimal?
            // property.
            Property(p => p.VALOR_TOTALIZADOR).HasPrecision(14, 2).IsOptional();
            // decimal(8,5) leaves only three integer digits, so the maximum is 999.99999. A rate
            // such as 18.00 fits, but the raw value 10000 that the printer reports for 100% would
            // overflow unless it is scaled down before saving.
            Property(p => p.ALIQUOTA_IMPOSTO).HasPrecision(8, 5).IsOptional();
        }
	}
}
