/*
 * Maps the LX_TCS profile tables and the transaction table to Entity Framework 6 entities using
 * data annotations alone. TCS_PERFIL is the principal side: each child entity carries an ID_PERFIL
 * foreign key plus a TCS_PERFIL navigation, and the matching collection on TCS_PERFIL names that
 * navigation through InverseProperty, so both ends describe one relationship. Key values come
 * either from database identity or, for the link tables, from values the caller must set before
 * insert. Every configuration class has an empty constructor, so the attributes are the whole
 * mapping.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

// EF6
namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Profile row. Every entity here except TCS_PERFIL_FILIAL implements IBeltaro and carries a
    /// required ID_BELTARO column.
    /// </summary>
    [Table("TCS_PERFIL", Schema = "LX_TCS")]
    public class TCS_PERFIL : IBeltaro
    {
        /// <summary>
        /// Identity key: the database assigns it on insert and EF6 writes it back to the entity
        /// after SaveChanges, so any value set beforehand is not stored. Children added through the
        /// collections below get this value copied into their foreign key once the insert runs.
        /// </summary>
        [Key]
        [Column("ID_PERFIL", TypeName = "bigint", Order = 0)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public long ID_PERFIL { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings lets validation accept an empty description but still
        /// reject null. MaxLength(60) rejects longer text before it reaches the varchar column.
        /// </summary>
        [Column("DESC_PERFIL", TypeName = "varchar", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_PERFIL { get; set; }

        [Column("INDICA_PERFIL_BELTARO", TypeName = "bit", Order = 2)]
        [Required]
        [Precision(1)]
        public bool INDICA_PERFIL_BELTARO { get; set; }

        [Column("PERFIL_AUTENTICACAO", TypeName = "varchar", Order = 3)]
        [MaxLength(250)]
        public string PERFIL_AUTENTICACAO { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 4)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 5)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// None of these collections is initialized in the class, so on a TCS_PERFIL built with new
        /// they are null until assigned. Each InverseProperty names the TCS_PERFIL navigation on
        /// the child type, which pairs the collection with that child's foreign key instead of
        /// leaving EF to infer the pairing.
        /// </summary>
        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<TCS_OBJETO_PERMISSAO> TCS_OBJETO_PERMISSAO_LISTA { get; set; }

        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<TCS_PERFIL_FILIAL> TCS_PERFIL_FILIAL_LISTA { get; set; }

        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<TCS_PERFIL_REGRA_COLUNA> TCS_PERFIL_REGRA_COLUNA_LISTA { get; set; }

        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<TCS_PERFIL_REGRA_MODULO> TCS_PERFIL_REGRA_MODULO_LISTA { get; set; }

        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<TCS_PERFIL_REGRA_TRANSACAO> TCS_PERFIL_REGRA_TRANSACAO_LISTA { get; set; }

        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<TCS_USUARIO_PERFIL> TCS_USUARIO_PERFIL_LISTA { get; set; }

        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<TCS_PERFIL_TRANSACAO_FILTRO> TCS_PERFIL_TRANSACAO_FILTRO_LISTA { get; set; }

        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<TCS_USUARIO_TRANSACAO_FILTRO> TCS_USUARIO_TRANSACAO_FILTRO_LISTA { get; set; }

        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<TCS_PERFIL_BANDEIRA_REDE> TCS_PERFIL_BANDEIRA_REDE_LISTA { get; set; }

        [InverseProperty("TCS_PERFIL")]
        public virtual ICollection<TCS_LAYOUT_PERFIL> TCS_LAYOUT_PERFIL_LISTA { get; set; }
    }
    /// <summary>
    /// The constructor adds no fluent rules, so registering this configuration changes nothing
    /// beyond the attributes on TCS_PERFIL. The same holds for every configuration class below.
    /// </summary>
    public class TCS_PERFILConfiguration
           : EntityTypeConfiguration<TCS_PERFIL>
    {
        public TCS_PERFILConfiguration()
        {
        }
    }
}

// EF6
namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Link between a profile and a TBC_BANDEIRA_REDE row, keyed by the pair of ids, so each pair
    /// can be stored only once.
    /// </summary>
    [Table("TCS_PERFIL_BANDEIRA_REDE", Schema = "LX_TCS")]
    public class TCS_PERFIL_BANDEIRA_REDE : IBeltaro
    {
        /// <summary>
        /// Composite key member. The Column Order values (0 here, 1 on ID_PERFIL) fix the key order
        /// EF6 uses, for example Find(idBandeiraRede, idPerfil). DatabaseGeneratedOption.None means
        /// the caller must set both values before insert.
        /// </summary>
        [Key]
        [Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        public int ID_BANDEIRA_REDE { get; set; }

        [Key]
        [Column("ID_PERFIL", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_PERFIL")]
        public long ID_PERFIL { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 2)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Navigation named by the ForeignKey attribute on ID_PERFIL. Setting it to a tracked
        /// profile lets EF fill ID_PERFIL during SaveChanges, including a profile whose identity is
        /// generated in the same save.
        /// </summary>
        public virtual TCS_PERFIL TCS_PERFIL { get; set; }

        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
    }
    public class TCS_PERFIL_BANDEIRA_REDEConfiguration
           : EntityTypeConfiguration<TCS_PERFIL_BANDEIRA_REDE>
    {
        public TCS_PERFIL_BANDEIRA_REDEConfiguration()
        {
        }
    }
}

// EF6
namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Unlike the other entities here, this one neither implements IBeltaro nor maps ID_BELTARO.
    /// </summary>
    [Table("TCS_PERFIL_FILIAL", Schema = "LX_TCS")]
    public class TCS_PERFIL_FILIAL
    {
        /// <summary>
        /// Surrogate identity key. The branch and profile ids are ordinary columns, so nothing in
        /// this mapping makes the pair unique.
        /// </summary>
        [Key]
        [Column("ID_TCS_PERFIL_FILIAL", TypeName = "bigint", Order = 0)]
        [Display(Name = "Id Tcs Perfil Filial")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public long ID_TCS_PERFIL_FILIAL { get; set; }

        /// <summary>
        /// ForeignKey("TBC_FILIAL") names the navigation property below, tying this column to the
        /// TBC_FILIAL entity.
        /// </summary>
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 1)]
        [Required]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }

        [Column("ID_PERFIL", TypeName = "bigint", Order = 2)]
        [Required]
        [ForeignKey("TCS_PERFIL")]
        [Precision(10)]
        public long ID_PERFIL { get; set; }

        public virtual TCS_PERFIL TCS_PERFIL { get; set; }

        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
    }
    public class TCS_PERFIL_FILIALConfiguration
           : EntityTypeConfiguration<TCS_PERFIL_FILIAL>
    {
        public TCS_PERFIL_FILIALConfiguration()
        {
        }
    }
}

// EF6
namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Column-level access rule for a profile: a TRANSACAO_COLUNA text together with a tinyint rule
    /// value and the owning transaction id.
    /// </summary>
    [Table("TCS_PERFIL_REGRA_COLUNA", Schema = "LX_TCS")]
    public class TCS_PERFIL_REGRA_COLUNA : IBeltaro
    {
        [Key]
        [Column("ID_PERFIL_REGRA_COLUNA", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public long ID_PERFIL_REGRA_COLUNA { get; set; }

        /// <summary>
        /// The property is called ID_PERFIL_FK but maps to column ID_PERFIL. The ForeignKey
        /// attribute naming TCS_PERFIL is what links it to the navigation, because EF6 conventions
        /// would not match this property name.
        /// </summary>
        [Column("ID_PERFIL", TypeName = "bigint", Order = 1)]
        [Required]
        [ForeignKey("TCS_PERFIL")]
        [Precision(10)]
        public long ID_PERFIL_FK { get; set; }

        [Column("TRANSACAO_COLUNA", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string TRANSACAO_COLUNA { get; set; }

        /// <summary>
        /// Stored as tinyint, which matches the byte range of 0 to 255.
        /// </summary>
        [Column("LX_REGRA_ACESSO_COLUNA", TypeName = "tinyint", Order = 3)]
        [Required]
        [Precision(3)]
        public byte LX_REGRA_ACESSO_COLUNA { get; set; }

        [Column("REGRA_TRANSACAO", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string REGRA_TRANSACAO { get; set; }

        /// <summary>
        /// ID_TRANSACAO has no navigation or ForeignKey here, so the model treats it as a plain
        /// value and EF does not check that a TCS_TRANSACAO with that id exists.
        /// </summary>
        [Column("ID_TRANSACAO", TypeName = "bigint", Order = 5)]
        [Required]
        public long ID_TRANSACAO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 6)]
        [Required]
        public int ID_BELTARO { get; set; }

        public virtual TCS_PERFIL TCS_PERFIL { get; set; }
    }
    public class TCS_PERFIL_REGRA_COLUNAConfiguration
           : EntityTypeConfiguration<TCS_PERFIL_REGRA_COLUNA>
    {
        public TCS_PERFIL_REGRA_COLUNAConfiguration()
        {
        }
    }
}

// EF6
namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Module-level access rule for a profile. It has the same shape as the column rule, but the
    /// target is ID_MODULO instead of a transaction column.
    /// </summary>
    [Table("TCS_PERFIL_REGRA_MODULO", Schema = "LX_TCS")]
    public class TCS_PERFIL_REGRA_MODULO : IBeltaro
    {
        [Key]
        [Column("ID_PERFIL_REGRA_MODULO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public long ID_PERFIL_REGRA_MODULO { get; set; }

        [Column("ID_PERFIL", TypeName = "bigint", Order = 1)]
        [Required]
        [ForeignKey("TCS_PERFIL")]
        [Precision(10)]
        public long ID_PERFIL_FK { get; set; }

        /// <summary>
        /// Tagged with the RegraAcesso domain name, as LX_REGRA_ACESSO_TRANSACAO also is.
        /// </summary>
        [Column("LX_REGRA_ACESSO_MODULO", TypeName = "tinyint", Order = 2)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[RegraAcesso]")]
        public byte LX_REGRA_ACESSO_MODULO { get; set; }

        [Column("REGRA_TRANSACAO", TypeName = "varchar", Order = 3)]
        [MaxLength(60)]
        public string REGRA_TRANSACAO { get; set; }

        /// <summary>
        /// Like ID_TRANSACAO on the column rule, this is a plain value with no relationship in the
        /// model.
        /// </summary>
        [Column("ID_MODULO", TypeName = "bigint", Order = 4)]
        [Required]
        public long ID_MODULO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 5)]
        [Required]
        public int ID_BELTARO { get; set; }

        public virtual TCS_PERFIL TCS_PERFIL { get; set; }
    }
    public class TCS_PERFIL_REGRA_MODULOConfiguration
           : EntityTypeConfiguration<TCS_PERFIL_REGRA_MODULO>
    {
        public TCS_PERFIL_REGRA_MODULOConfiguration()
        {
        }
    }
}

// EF6
namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Transaction-level access rule for a profile. Here the foreign key property keeps the column
    /// name ID_PERFIL, unlike the _FK properties on the column and module rules.
    /// </summary>
    [Table("TCS_PERFIL_REGRA_TRANSACAO", Schema = "LX_TCS")]
    public class TCS_PERFIL_REGRA_TRANSACAO : IBeltaro
    {
        [Key]
        [Column("ID_PERFIL_REGRA_TRANSACAO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public long ID_PERFIL_REGRA_TRANSACAO { get; set; }

        [Column("ID_PERFIL", TypeName = "bigint", Order = 1)]
        [Required]
        [ForeignKey("TCS_PERFIL")]
        [Precision(10)]
        public long ID_PERFIL { get; set; }

        [Column("LX_REGRA_ACESSO_TRANSACAO", TypeName = "tinyint", Order = 2)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[RegraAcesso]")]
        public byte LX_REGRA_ACESSO_TRANSACAO { get; set; }

        [Column("REGRA_TRANSACAO", TypeName = "varchar", Order = 3)]
        [MaxLength(60)]
        public string REGRA_TRANSACAO { get; set; }

        [Column("ID_TRANSACAO", TypeName = "bigint", Order = 4)]
        [Required]
        public long ID_TRANSACAO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 5)]
        [Required]
        public int ID_BELTARO { get; set; }

        public virtual TCS_PERFIL TCS_PERFIL { get; set; }
    }
    public class TCS_PERFIL_REGRA_TRANSACAOConfiguration
           : EntityTypeConfiguration<TCS_PERFIL_REGRA_TRANSACAO>
    {
        public TCS_PERFIL_REGRA_TRANSACAOConfiguration()
        {
        }
    }
}

// EF6
namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Filter attached to a profile for one transaction. The key is the triple (ID_PERFIL,
    /// ID_FILTRO, ID_TRANSACAO), so the same filter may be attached to the same profile once per
    /// transaction.
    /// </summary>
    [Table("TCS_PERFIL_TRANSACAO_FILTRO", Schema = "LX_TCS")]
    public class TCS_PERFIL_TRANSACAO_FILTRO : IBeltaro
    {
        [Key]
        [Column("ID_PERFIL", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_PERFIL")]
        public long ID_PERFIL { get; set; }

        [Key]
        [Column("ID_FILTRO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        [ForeignKey("TCS_FILTRO")]
        public long ID_FILTRO { get; set; }

        /// <summary>
        /// Third key member with no ForeignKey, so only ID_PERFIL and ID_FILTRO form relationships.
        /// Find takes the three values in the Order sequence 0, 1, 2.
        /// </summary>
        [Key]
        [Column("ID_TRANSACAO", TypeName = "bigint", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public long ID_TRANSACAO { get; set; }

        /// <summary>
        /// No Required attribute, so a null parameter is stored as NULL. Non-null text is limited
        /// to 250 characters by validation.
        /// </summary>
        [Column("PARAMETRO_FILTRO", TypeName = "varchar", Order = 3)]
        [MaxLength(250)]
        public string PARAMETRO_FILTRO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 4)]
        [Required]
        public int ID_BELTARO { get; set; }

        public virtual TCS_FILTRO TCS_FILTRO { get; set; }

        public virtual TCS_PERFIL TCS_PERFIL { get; set; }
    }
    public class TCS_PERFIL_TRANSACAO_FILTROConfiguration
           : EntityTypeConfiguration<TCS_PERFIL_TRANSACAO_FILTRO>
    {
        public TCS_PERFIL_TRANSACAO_FILTROConfiguration()
        {
        }
    }
}

// EF6
namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Transaction row. ID_OBJETO is a required plain value with no navigation, so EF does not
    /// check that a matching object exists.
    /// </summary>
    [Table("TCS_TRANSACAO", Schema = "LX_TCS")]
    public class TCS_TRANSACAO : IBeltaro
    {
        [Key]
        [Column("ID_TRANSACAO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public long ID_TRANSACAO { get; set; }

        [Column("ID_OBJETO", TypeName = "bigint", Order = 1)]
        [Required]
        public long ID_OBJETO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 2)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Column("CLASSE_NOME", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(400)]
        public string CLASSE_NOME { get; set; }

        /// <summary>
        /// TypeName char with MaxLength(10) makes a fixed-width column. SQL Server pads shorter
        /// codes with trailing spaces, so a code read back can differ from the string written, for
        /// example "AB" returning as "AB" followed by eight spaces.
        /// </summary>
        [Column("COD_TRANSACAO", TypeName = "char", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string COD_TRANSACAO { get; set; }

        [Column("DESC_TRANSACAO", TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string DESC_TRANSACAO { get; set; }

        [Column("NOME_CURTO", TypeName = "varchar", Order = 6)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string NOME_CURTO { get; set; }

        [Column("ICONE", TypeName = "varchar", Order = 7)]
        [MaxLength(40)]
        public string ICONE { get; set; }

        /// <summary>
        /// The only nullable scalar in these entities: int? with no Required, so null is stored as
        /// NULL rather than failing validation.
        /// </summary>
        [Column("LX_COR_FUNDO", TypeName = "int", Order = 8)]
        [FunctionalPoint("DomainName[CorFundo]")]
        public int? LX_COR_FUNDO { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 9)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        [Column("LX_TIPO_TRANSACAO", TypeName = "tinyint", Order = 10)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[TipoTransacao]")]
        public byte LX_TIPO_TRANSACAO { get; set; }

        /// <summary>
        /// Pairs with a TCS_TRANSACAO navigation on TCS_TRANSACAO_DEPENDENTE. It stays null on a
        /// newly constructed instance until it is assigned.
        /// </summary>
        [InverseProperty("TCS_TRANSACAO")]
        public virtual ICollection<TCS_TRANSACAO_DEPENDENTE> TCS_TRANSACAO_DEPENDENTE_LISTA { get; set; }
    }
    public class TCS_TRANSACAOConfiguration
           : EntityTypeConfiguration<TCS_TRANSACAO>
    {
        public TCS_TRANSACAOConfiguration()
        {
        }
    }
}
