/*
 * Maps rows of LX_LJV.LJV_CAIXA_CTRL to an Entity Framework entity that holds a terminal, manager
 * and operator id with an opening time and an optional closing time. Each row belongs to one
 * LJV_CTRL record and owns closing rows and entry rows, which point back through their own
 * LJV_CAIXA_CTRL navigation.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace SolsaDex.BM
{
    [Table(name: "LJV_CAIXA_CTRL", Schema = "LX_LJV")]
    public class LJV_CAIXA_CTRL : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0), Required()][Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database does not generate this key, so code must assign it before saving.
        /// </summary>
        [Key()][Column("ID_CAIXA_CTRL", Order = 1)][DatabaseGenerated(DatabaseGeneratedOption.None)] [Required()]
        public Guid ID_CAIXA_CTRL { get; set; }

        [Column("ID_CONTROLE", Order = 2), Required()] [ForeignKey("LJV_CTRL")]
        public Guid ID_CONTROLE_FK { get; set; }

        [Column("ID_TERMINAL", Order = 3), Required()][Precision(10)]
        public int ID_TERMINAL { get; set; }

        [Column("ID_GERENTE_PERIODO", Order = 4), Required()][Precision(10)]
        public int ID_GERENTE_PERIODO { get; set; }

        [Column("ID_OPERADOR_CAIXA", Order = 5), Required()][Precision(10)]
        public int ID_OPERADOR_CAIXA { get; set; }

        [Column("DATA_HORA_ABERTURA", Order = 6), Required()][Precision(23)][Scale(3)]
        public DateTime DATA_HORA_ABERTURA { get; set; }

        /// <summary>
        /// Unlike the opening time this is nullable, so a row can exist with no closing time
        /// recorded.
        /// </summary>
        [Column("DATA_HORA_FECHAMENTO", Order = 7)][Precision(23)][Scale(3)]
        public DateTime? DATA_HORA_FECHAMENTO { get; set; }

        [Column("LX_APLICACAO_EXTERNA", Order = 8)]
        public byte? LX_APLICACAO_EXTERNA { get; set; }


        public virtual LJV_CTRL LJV_CTRL { get; set; }

        /// <summary>
        /// Pairs with the LJV_CAIXA_CTRL navigation on each closing row; the list below pairs the
        /// same way with entry rows.
        /// </summary>
        [InverseProperty("LJV_CAIXA_CTRL")]
        public virtual ICollection<LJV_CAIXA_FECHAMENTO> LJV_CAIXA_FECHAMENTO_LISTA { get; set; }

        [InverseProperty("LJV_CAIXA_CTRL")]
        public virtual ICollection<LJV_CAIXA_LANCAMENTO> LJV_CAIXA_LANCAMENTO_LISTA { get; set; }
    }


    public class LJV_CAIXA_CTRLConfiguration : EntityTypeConfiguration<LJV_CAIXA_CTRL>
    {
        /// <summary>
        /// Adds no fluent rules, so the attributes on the entity carry the whole mapping.
        /// </summary>
        public LJV_CAIXA_CTRLConfiguration()
        {
        }
    }
}
