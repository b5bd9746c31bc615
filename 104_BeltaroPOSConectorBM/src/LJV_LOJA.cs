/*
 * Maps LJV_LOJA rows to an Entity Framework 6 entity keyed by the int ID_LOJA, with MaxLength
 * limits that EF validation checks on SaveChanges. Besides address, tax registration and flag
 * columns, each row exposes the LJV_PEDIDO and LJV_VENDEDOR rows that reference it through
 * InverseProperty. The configuration class restates the coordinate precision through the fluent
 * API, which takes priority over the attributes.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.POSConector.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    /// <summary>
    /// Store master data; it implements both IBeltaro and IGpecon, so it carries ID_BELTARO and
    /// ID_GPECON, and both are required.
    /// </summary>
    [Table("LJV_LOJA")]
    public class LJV_LOJA :IBeltaro, IGpecon
    {
        /// <summary>
        /// An int key with DatabaseGeneratedOption.None, so EF does not treat it as an identity
        /// column. The caller must pick a unique ID_LOJA before inserting, and an unset 0 is saved
        /// as is.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("ID_LOJA", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_LOJA { get; set; }


        /// <summary>
        /// Each string with MaxLength is checked by EF validation on SaveChanges. A seven-character
        /// COD_LOJA, for example, fails with a validation error instead of reaching the database.
        /// </summary>
        [Column("COD_LOJA", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [Precision(6), MaxLength(6)]
        public string COD_LOJA { get; set; }


        [Column("DESC_LOJA", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [Precision(60), MaxLength(60)]
        public string DESC_LOJA { get; set; }


        [Column("NOME_FANTASIA_APELIDO", Order = 3)]
        [Precision(40), MaxLength(40)]
        public string NOME_FANTASIA_APELIDO { get; set; }


        [Column("RAZAO_SOCIAL_NOME_COMPLETO", Order = 4)]
        [Precision(120), MaxLength(120)]
        public string RAZAO_SOCIAL_NOME_COMPLETO { get; set; }


        [Column("LX_PFJ_FISICA_JURIDICA", Order = 5)]
        [Precision(3)]
        public Nullable<byte> LX_PFJ_FISICA_JURIDICA { get; set; }


        [Column("CNPJ_CPF", Order = 6)]
        [Precision(20), MaxLength(20)]
        public string CNPJ_CPF { get; set; }


        [Column("INSCR_ESTADUAL", Order = 7)]
        [Precision(20), MaxLength(20)]
        public string INSCR_ESTADUAL { get; set; }


        [Column("INSCR_MUNICIPAL", Order = 8)]
        [Precision(20), MaxLength(20)]
        public string INSCR_MUNICIPAL { get; set; }


        [Column("INSCR_SUFRAMA", Order = 9)]
        [Precision(20), MaxLength(20)]
        public string INSCR_SUFRAMA { get; set; }


        [Column("LX_TIPO_LOGRADOURO", Order = 10)]
        [Precision(3)]
        public Nullable<byte> LX_TIPO_LOGRADOURO { get; set; }


        /// <summary>
        /// Required strings such as LOGRADOURO, DESC_UF and DESC_PAIS reject null but accept an
        /// empty string, so a row can be saved with no text in them.
        /// </summary>
        [Column("LOGRADOURO", Order = 11)]
        [Required(AllowEmptyStrings = true)]
        [Precision(60), MaxLength(60)]
        public string LOGRADOURO { get; set; }


        [Column("NUMERO", Order = 12)]
        [Precision(10), MaxLength(10)]
        public string NUMERO { get; set; }


        [Column("COMPLEMENTO", Order = 13)]
        [Precision(20), MaxLength(20)]
        public string COMPLEMENTO { get; set; }


        [Column("BAIRRO", Order = 14)]
        [Precision(40), MaxLength(40)]
        public string BAIRRO { get; set; }


        [Column("CIDADE", Order = 15)]
        [Precision(40), MaxLength(40)]
        public string CIDADE { get; set; }


        [Column("DESC_UF", Order = 16)]
        [Required(AllowEmptyStrings = true)]
        [Precision(10), MaxLength(10)]
        public string DESC_UF { get; set; }


        [Column("EMAIL", Order = 17)]
        [Precision(250), MaxLength(250)]
        public string EMAIL { get; set; }


        [Column("DESC_PAIS", Order = 18)]
        [Required(AllowEmptyStrings = true)]
        [Precision(60), MaxLength(60)]
        public string DESC_PAIS { get; set; }


        [Column("CEP", Order = 19)]
        [Precision(10), MaxLength(10)]
        public string CEP { get; set; }


        /// <summary>
        /// decimal(8,5) allows three digits before the point and five after. A value such as
        /// -23.55052 fits, and the range tops out at ±999.99999, which covers any latitude or
        /// longitude in degrees.
        /// </summary>
        [Column("LATITUDE", Order = 20)]
        [Precision(8), Scale(5)]
        public Nullable<decimal> LATITUDE { get; set; }


        [Column("LONGITUDE", Order = 21)]
        [Precision(8), Scale(5)]
        public Nullable<decimal> LONGITUDE { get; set; }


        [Column("INATIVO", Order = 22)]
        [Required]
        public bool INATIVO { get; set; }


        [Column("DATA_ABERTURA_LOJA", Order = 23)]
        public Nullable<System.DateTime> DATA_ABERTURA_LOJA { get; set; }


        [Column("DATA_FECHAMENTO_LOJA", Order = 24)]
        public Nullable<System.DateTime> DATA_FECHAMENTO_LOJA { get; set; }


        [Column("DDD", Order = 25)]
        [Precision(5), MaxLength(5)]
        public string DDD { get; set; }


        [Column("TELEFONE", Order = 26)]
        [Precision(20), MaxLength(20)]
        public string TELEFONE { get; set; }


        [Column("COD_REGIME_TRIBUTARIO", Order = 27)]
        [Precision(5), MaxLength(5)]
        public string COD_REGIME_TRIBUTARIO { get; set; }


        [Column("COD_CIDADE_IBGE", Order = 28)]
        [Precision(10), MaxLength(10)]
        public string COD_CIDADE_IBGE { get; set; }


        [Column("COD_UF_IBGE", Order = 29)]
        [Precision(10), MaxLength(10)]
        public string COD_UF_IBGE { get; set; }


        [Column("COD_PAIS_IBGE", Order = 30)]
        [Precision(10), MaxLength(10)]
        public string COD_PAIS_IBGE { get; set; }


        [Column("ID_BANDEIRA_REDE", Order = 31)]
        [Precision(10)]
        public Nullable<int> ID_BANDEIRA_REDE { get; set; }


        [Column("COD_BANDEIRA_REDE", Order = 32)]
        [Precision(25), MaxLength(25)]
        public string COD_BANDEIRA_REDE { get; set; }


        [Column("DESC_BANDEIRA_REDE", Order = 33)]
        [Precision(60), MaxLength(60)]
        public string DESC_BANDEIRA_REDE { get; set; }


        /// <summary>
        /// ID_BELTARO and ID_GPECON are both non-nullable ints, so Required cannot fail on them and
        /// an unset value is stored as 0.
        /// </summary>
        [Column("ID_BELTARO", Order = 34)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }


        [Column("ID_GPECON", Order = 35)]
        [Required]
        [Precision(10)]
        public int ID_GPECON { get; set; }


        /// <summary>
        /// A required int with no navigation, like ID_STK_DEPOSITO and ID_BANDEIRA_REDE, so EF maps
        /// no relationship for it.
        /// </summary>
        [Column("ID_FILIAL_PFJ", Order = 36)]
        [Required]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }


        [Column("ID_STK_DEPOSITO", Order = 37)]
        [Precision(10)]
        public Nullable<int> ID_STK_DEPOSITO { get; set; }


        /// <summary>
        /// Capped at 32 characters, unlike LX_HASH on LJV_ATENDIMENTO_PGTO, which has no length
        /// limit.
        /// </summary>
        [Column("LX_HASH", Order = 38)]
        [Precision(32), MaxLength(32)]
        public string LX_HASH { get; set; }
        
        /// <summary>
        /// InverseProperty pairs each collection with a navigation named LJV_LOJA on LJV_PEDIDO and
        /// LJV_VENDEDOR, so each relationship is mapped once from both ends. Because they are
        /// virtual, these lists can load lazily when proxies are enabled.
        /// </summary>
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_PEDIDO> LJV_PEDIDO_LISTA { get; set; }
        
        [InverseProperty("LJV_LOJA")]
        public virtual ICollection<LJV_VENDEDOR> LJV_VENDEDOR_LISTA { get; set; }
    }

    // ----------------------------------------------------------------------------------- 
    // 
    // 	Use as classes abaixo para implementar configurações do EntityFramework ou DataAnnotations nas classes geradas, nunca altere a classe gerada diretamente. 
    // 
    // ----------------------------------------------------------------------------------- 

    public class LJV_LOJAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_LOJA>
    {
        /// <summary>
        /// HasPrecision(8, 5) matches the attributes, and IsOptional keeps both columns nullable as
        /// their Nullable&lt;decimal&gt; types require. If the two ever differ, the fluent settings
        /// win.
        /// </summary>
        public LJV_LOJAConfiguration()
        {
            Property(p => p.LATITUDE).HasPrecision(8, 5).IsOptional();
            Property(p => p.LONGITUDE).HasPrecision(8, 5).IsOptional();
        }
    }
}
