/*
 * Maps rows of LJV_OPERACAO_VENDA to an Entity Framework entity keyed by a caller-assigned
 * integer. Each row carries operation codes and descriptions, an optional activation window, a
 * price table id with its description, three nullable decimals with scale 2 and two flags. The
 * collection lists the PRM_PROMOCAO_FILTRO_OPERACAO_VENDA rows that point back through their
 * LJV_OPERACAO_VENDA navigation. The configuration sets the precision of the three decimals and
 * keeps them nullable.
 */
using System;
using Beltaro.Tools;

using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

using Location = System.Linq.Expressions.Expression;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace Beltaro.UXPromocao.BM {
    [Table("LJV_OPERACAO_VENDA")]
    public class LJV_OPERACAO_VENDA {

        /// <summary>
        /// None turns off the identity default for this single int key, so ID_OPERACAO_VENDA must
        /// be set before insert.
        /// </summary>
        [Key]
        [Column("ID_OPERACAO_VENDA", Order = 0)]
        [Precision(10)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int32 ID_OPERACAO_VENDA {
            get;
            set;
        }

        /// <summary>
        /// COD_OPERACAO has no Required and may be null, unlike DESC_OPERACAO, which may be empty
        /// but not null.
        /// </summary>
        [Column("COD_OPERACAO", Order = 1)]
        public string COD_OPERACAO {
            get;
            set;
        }

        [Column("DESC_OPERACAO", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_OPERACAO {
            get;
            set;
        }

        [Column("DESC_NATUREZA_OPERACAO", Order = 3)]
        public string DESC_NATUREZA_OPERACAO {
            get;
            set;
        }

        /// <summary>
        /// Both activation dates are nullable, so either may be missing from a row.
        /// </summary>
        [Column("DATA_ATIVAR", Order = 4)]
        public DateTime? DATA_ATIVAR {
            get;
            set;
        }

        [Column("DATA_DESATIVAR", Order = 5)]
        public DateTime? DATA_DESATIVAR {
            get;
            set;
        }

        /// <summary>
        /// ID_TAB_PRECO is a required int with no navigation property in this class, so EF creates
        /// no relationship for it.
        /// </summary>
        [Column("ID_TAB_PRECO", Order = 6)]
        [Precision(10)]
        [Required]
        public Int32 ID_TAB_PRECO {
            get;
            set;
        }

        [Column("DESC_TABELA_PRECO", Order = 7)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_TABELA_PRECO {
            get;
            set;
        }

        [Column("DESCONTO_OPERACAO", Order = 8)]
        [Precision(5)]
        [Scale(2)]
        public Decimal? DESCONTO_OPERACAO {
            get;
            set;
        }

        [Column("CLIENTE_OBRIGATORIO", Order = 9)]
        [Required]
        public bool CLIENTE_OBRIGATORIO {
            get;
            set;
        }

        [Column("LIMITE_DESCONTO", Order = 10)]
        [Precision(5)]
        [Scale(2)]
        public Decimal? LIMITE_DESCONTO {
            get;
            set;
        }

        [Column("LIMITE_DESCONTO_GERENTE", Order = 11)]
        [Precision(5)]
        [Scale(2)]
        public Decimal? LIMITE_DESCONTO_GERENTE {
            get;
            set;
        }

        [Column("PGTO_PERSONALIZADO", Order = 12)]
        [Required]
        public bool PGTO_PERSONALIZADO {
            get;
            set;
        }

        /// <summary>
        /// InverseProperty ties this collection to the LJV_OPERACAO_VENDA navigation on
        /// PRM_PROMOCAO_FILTRO_OPERACAO_VENDA, so both ends form one relationship.
        /// </summary>
        [InverseProperty("LJV_OPERACAO_VENDA")]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA> PRM_PROMOCAO_FILTRO_OPERACAO_VENDA_LISTA {
            get;
            set;
        }

        public LJV_OPERACAO_VENDA() {
        }
    }

    public class LJV_OPERACAO_VENDAConfiguration : EntityTypeConfiguration<LJV_OPERACAO_VENDA>{


        /// <summary>
        /// HasPrecision(5, 2) leaves 3 integer digits, so 999.99 is the largest value that fits in
        /// each of the three columns. IsOptional matches their decimal? type.
        /// </summary>
        public LJV_OPERACAO_VENDAConfiguration() {
            this.Property(p => p.DESCONTO_OPERACAO).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.LIMITE_DESCONTO).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.LIMITE_DESCONTO_GERENTE).HasPrecision(5, 2).IsOptional();
        }


    }
}
