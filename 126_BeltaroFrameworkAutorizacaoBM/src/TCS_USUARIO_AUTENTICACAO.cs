/*
 * Maps one user authentication row of table LX_TCS.TCS_USUARIO_AUTENTICACAO to an Entity Framework
 * entity, with column order, SQL types, lengths and required flags all set by attributes. Each
 * user belongs to one TCS_EMPRESA_AUTENTICACAO through ID_BELTARO_GPECON, and the collection
 * properties hold rows of other tables that point back at this user. A new instance gets a fresh
 * UID_USUARIO in its constructor, while the database assigns ID_USUARIO on insert.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    /// <summary>
    /// The table is placed in schema LX_TCS, not in the context's default schema.
    /// </summary>
    [Table("TCS_USUARIO_AUTENTICACAO", Schema="LX_TCS")]
    public class TCS_USUARIO_AUTENTICACAO
    {
        /// <summary>
        /// This is an identity column, so the value stays 0 on a new object until SaveChanges,
        /// after which EF writes back the value the database generated.
        /// </summary>
        [Key]
        [Column("ID_USUARIO", Order=0, TypeName="bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public long ID_USUARIO { get; set; }
    
        /// <summary>
        /// The database does not generate this value; the constructor fills it, so a stored row
        /// keeps whatever Guid was on the object at insert.
        /// </summary>
        [Column("UID_USUARIO", Order=1, TypeName="uniqueidentifier")]
        [Required]
        public System.Guid UID_USUARIO { get; set; }
    
        /// <summary>
        /// AllowEmptyStrings lets validation accept "" but still reject null, and a value longer
        /// than 250 characters fails validation.
        /// </summary>
        [Column("NOME_AUTENTICACAO", Order=2, TypeName="varchar")]
        [MaxLength(250)]
        [Required(AllowEmptyStrings = true)]
        public string NOME_AUTENTICACAO { get; set; }
    
        [Column("NOME_CURTO_USUARIO", Order=3, TypeName="varchar")]
        [MaxLength(60)]
        [Required(AllowEmptyStrings = true)]
        public string NOME_CURTO_USUARIO { get; set; }
    
        [Column("NOME_USUARIO", Order=4, TypeName="varchar")]
        [MaxLength(250)]
        [Required(AllowEmptyStrings = true)]
        public string NOME_USUARIO { get; set; }
    
        [Column("INATIVO", Order=5, TypeName="bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
    
        /// <summary>
        /// Precision 23 and scale 3 match SQL Server datetime, which keeps three digits of
        /// milliseconds. A DateTime left at its default of year 1 is below datetime's 1753 minimum,
        /// so each of these three required dates needs a value before saving.
        /// </summary>
        [Column("VIGENCIA_INICIAL", Order=6, TypeName="datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime VIGENCIA_INICIAL { get; set; }
    
        [Column("VIGENCIA_FINAL", Order=7, TypeName="datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime VIGENCIA_FINAL { get; set; }
    
        [Column("DATA_EXPIRACAO_SENHA", Order=8, TypeName="datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_EXPIRACAO_SENHA { get; set; }
    
        [Column("EMAIL", Order=9, TypeName="varchar")]
        [MaxLength(250)]
        [Required(AllowEmptyStrings = true)]
        public string EMAIL { get; set; }
    
        /// <summary>
        /// The foreign key names the navigation property TCS_EMPRESA_AUTENTICACAO, so EF treats the
        /// two as one relationship, and the int type has to match the company's key type.
        /// </summary>
        [Column("ID_BELTARO_GPECON", Order=10, TypeName="int")]
        [Required]
        [ForeignKey("TCS_EMPRESA_AUTENTICACAO")]
        public int ID_BELTARO_GPECON { get; set; }
    
        /// <summary>
        /// The column is nullable, so a missing value is stored as NULL, and it has no length or
        /// required rule.
        /// </summary>
        [Column("LX_PFJ_FISICA_JURIDICA", Order=11, TypeName="tinyint")]
        [FunctionalPoint("DomainName[LX_PFJ_FISICA_JURIDICA]")]
        public Nullable<byte> LX_PFJ_FISICA_JURIDICA { get; set; }
    
        [Column("CNPJ_CPF", Order=12, TypeName="varchar")]
        [MaxLength(20)]
        public string CNPJ_CPF { get; set; }
    
        [Column("INSCR_ESTADUAL_RG", Order=13, TypeName="varchar")]
        [MaxLength(20)]
        public string INSCR_ESTADUAL_RG { get; set; }
    
        [Column("LX_TIPO_LOGRADOURO", Order=14, TypeName="tinyint")]
        [FunctionalPoint("DomainName[LxTipoLogradouro]")]
        public Nullable<byte> LX_TIPO_LOGRADOURO { get; set; }
    
        [Column("LOGRADOURO", Order=15, TypeName="varchar")]
        [MaxLength(60)]
        public string LOGRADOURO { get; set; }
    
        [Column("NUMERO", Order=16, TypeName="varchar")]
        [MaxLength(60)]
        public string NUMERO { get; set; }
    
        [Column("COMPLEMENTO", Order=17, TypeName="varchar")]
        [MaxLength(60)]
        public string COMPLEMENTO { get; set; }
    
        [Column("BAIRRO", Order=18, TypeName="varchar")]
        [MaxLength(60)]
        public string BAIRRO { get; set; }
    
        [Column("MUNICIPIO", Order=19, TypeName="varchar")]
        [MaxLength(60)]
        public string MUNICIPIO { get; set; }
    
        [Column("UF", Order=20, TypeName="varchar")]
        [MaxLength(4)]
        public string UF { get; set; }
    
        [Column("CEP", Order=21, TypeName="varchar")]
        [MaxLength(10)]
        public string CEP { get; set; }
    
        [Column("OBS_ENDERECO", Order=22, TypeName="varchar")]
        [MaxLength(250)]
        public string OBS_ENDERECO { get; set; }
    
        [Column("FONE_CELULAR", Order=23, TypeName="varchar")]
        [MaxLength(20)]
        public string FONE_CELULAR { get; set; }
    
        [Column("FONE_FIXO", Order=24, TypeName="varchar")]
        [MaxLength(20)]
        public string FONE_FIXO { get; set; }
    
        [Column("RAMAL", Order=25, TypeName="varchar")]
        [MaxLength(6)]
        public string RAMAL { get; set; }
    
        /// <summary>
        /// Both audit dates are nullable, and nothing in this class sets them.
        /// </summary>
        [Column("DATA_CADASTRO", Order=26, TypeName="datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> DATA_CADASTRO { get; set; }
    
        [Column("DATA_ALTERACAO", Order=27, TypeName="datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> DATA_ALTERACAO { get; set; }
    
        [Column("AUTENTICACAO_WINDOWS", Order=28, TypeName="bit")]
        [Required]
        public bool AUTENTICACAO_WINDOWS { get; set; }
    
        [Column("INDICA_ACESSO_SUPORTE", Order=29, TypeName="bit")]
        [Required]
        public bool INDICA_ACESSO_SUPORTE { get; set; }
    
        /// <summary>
        /// Resolved through ID_BELTARO_GPECON.
        /// </summary>
        public virtual TCS_EMPRESA_AUTENTICACAO TCS_EMPRESA_AUTENTICACAO { get; set; }
    
        [InverseProperty("TCS_USUARIO_AUTENTICACAO")]
        public virtual System.Collections.Generic.ICollection<TCS_CARGA_ORIGEM> TCS_CARGA_ORIGEM_LISTA { get; set; }
    
        [InverseProperty("TCS_USUARIO_AUTENTICACAO")]
        public virtual System.Collections.Generic.ICollection<TCS_IDENTIDADE_EXTERNA> TCS_IDENTIDADE_EXTERNA_LISTA { get; set; }
    
        [InverseProperty("TCS_USUARIO_AUTENTICACAO")]
        public virtual System.Collections.Generic.ICollection<TCS_LOG_ERROS> TCS_LOG_ERROS_LISTA { get; set; }
    
        [InverseProperty("TCS_USUARIO_AUTENTICACAO")]
        public virtual System.Collections.Generic.ICollection<TCS_SERVICO_INTEGRACAO> TCS_SERVICO_INTEGRACAO_LISTA { get; set; }
    
        /// <summary>
        /// There are two collections of TCS_SUPORTE_ACESSO_LOG because that entity refers to a user
        /// twice. InverseProperty pairs this list with USUARIO_SUPORTE and the next one with
        /// USUARIO_ACESSO; without it, EF could not tell which foreign key each list follows.
        /// </summary>
        [InverseProperty("USUARIO_SUPORTE")]
        public virtual System.Collections.Generic.ICollection<TCS_SUPORTE_ACESSO_LOG> TCS_SUPORTE_ACESSO_LOG_LISTA { get; set; }
    
        [InverseProperty("USUARIO_ACESSO")]
        public virtual System.Collections.Generic.ICollection<TCS_SUPORTE_ACESSO_LOG> TCS_SUPORTE_ACESSO_LOG_LISTA1 { get; set; }
    
        [InverseProperty("TCS_USUARIO_AUTENTICACAO")]
        public virtual System.Collections.Generic.ICollection<TCS_USUARIO_ACESSO> TCS_USUARIO_ACESSO_LISTA { get; set; }
        
        /// <summary>
        /// The constructor sets only UID_USUARIO and AUTENTICACAO_WINDOWS, so the collections stay
        /// null on an object made with new until they are assigned. EF also runs this constructor
        /// when it loads a row, then overwrites the new Guid with the stored one.
        /// </summary>
        public TCS_USUARIO_AUTENTICACAO()
        {
            this.UID_USUARIO = System.Guid.NewGuid();
            this.AUTENTICACAO_WINDOWS = false;
        }
    }
}
