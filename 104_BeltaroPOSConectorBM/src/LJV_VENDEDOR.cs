/*
 * Maps table LJV_VENDEDOR to an Entity Framework 6 entity keyed by an int the caller assigns. It
 * has a required link to LJV_LOJA, an optional link to another LJV_VENDEDOR row through
 * ID_SUPERVISOR, flags and optional dates. LJV_PEDIDO_VENDEDOR rows point here through their
 * ID_VENDEDOR column and are exposed by LJV_PEDIDO_VENDEDOR_LISTA.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Beltaro.Tools;
    
namespace Beltaro.POSConector.BM
{
    [Table("LJV_VENDEDOR")]
    public class LJV_VENDEDOR
    {
        [Key]
        [Column("ID_VENDEDOR", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }

        /// <summary>
        /// This is a self-reference: ForeignKey ties this column to the LJV_VENDEDOR1 navigation.
        /// Because the column is nullable, a row may have no supervisor, but a non-null value must
        /// match an existing ID_VENDEDOR.
        /// </summary>
        [Column("ID_SUPERVISOR", Order = 1)]
        [ForeignKey("LJV_VENDEDOR1")]
        [Precision(10)]
        public Nullable<int> ID_SUPERVISOR { get; set; }

        /// <summary>
        /// Non-nullable int, so the relationship to LJV_LOJA is required and every row must name an
        /// existing LJV_LOJA key.
        /// </summary>
        [Column("ID_LOJA", Order = 2)]
        [Required]
        [ForeignKey("LJV_LOJA")]
        [Precision(10)]
        public int ID_LOJA { get; set; }

        [Column("COD_VENDEDOR", Order = 3)]
        public string COD_VENDEDOR { get; set; }

        [Column("NOME_VENDEDOR", Order = 4)]
        public string NOME_VENDEDOR { get; set; }

        /// <summary>
        /// This flag and the two below are non-nullable bools, so unset values save as false.
        /// </summary>
        [Column("INATIVO", Order = 5)]
        [Required]
        public bool INATIVO { get; set; }

        [Column("INDICA_GERENTE", Order = 6)]
        [Required]
        public bool INDICA_GERENTE { get; set; }

        [Column("INDICA_OPERADOR_CAIXA", Order = 7)]
        [Required]
        public bool INDICA_OPERADOR_CAIXA { get; set; }

        [Column("SENHA", Order = 8)]
        public string SENHA { get; set; }

        [Column("VENDEDOR_APELIDO", Order = 9)]
        public string VENDEDOR_APELIDO { get; set; }

        [Column("DATA_NASCIMENTO", Order = 10)]
        public Nullable<DateTime> DATA_NASCIMENTO { get; set; }

        [Column("DATA_ATIVACAO", Order = 11)]
        public Nullable<DateTime> DATA_ATIVACAO { get; set; }

        [Column("DATA_DESATIVACAO", Order = 12)]
        public Nullable<DateTime> DATA_DESATIVACAO { get; set; }

        [Column("CPF", Order = 13)]
        public string CPF { get; set; }
        public virtual LJV_VENDEDOR LJV_VENDEDOR1 { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        [InverseProperty("LJV_VENDEDOR")]
        public virtual ICollection<LJV_PEDIDO_VENDEDOR> LJV_PEDIDO_VENDEDOR_LISTA { get; set; }
        public virtual ICollection<LJV_VENDEDOR> LJV_VENDEDOR_LISTA { get; set; }
    }

    public class LJV_VENDEDORConfiguration : EntityTypeConfiguration<LJV_VENDEDOR>
    {
        public LJV_VENDEDORConfiguration()
        {
        }
    }
}
