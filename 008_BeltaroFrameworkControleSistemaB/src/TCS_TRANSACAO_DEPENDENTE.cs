using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Framework.ControleSistema.BM
{
	/// <summary>
	/// Objeto que representa a entidade TCS_TRANSACAO_DEPENDENTE.
	/// </summary>
	[Table("TCS_TRANSACAO_DEPENDENTE", Schema = "LX_TCS")]
	public class TCS_TRANSACAO_DEPENDENTE : IBeltaro
	{
		/// <summary>
		/// Propriedade correspondente ao campo ID_TRANSACAO_DEPENDENTE - Chave primária da tabela.
		/// </summary>
		[Key]
		[Column("ID_TRANSACAO_DEPENDENTE", TypeName = "bigint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		public long ID_TRANSACAO_DEPENDENTE { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo LX_POSICAO_DA_TRANSACAO - .
		/// </summary>
		[Column("LX_POSICAO_DA_TRANSACAO", TypeName = "tinyint", Order = 1)]
		[Required]
		[Precision(3)]
		[FunctionalPoint(@"DomainName[PosicaoDaTransacao]")]
		public byte LX_POSICAO_DA_TRANSACAO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo POSSUI_TOOLBAR - .
		/// </summary>
		[Column("POSSUI_TOOLBAR", TypeName = "bit", Order = 2)]
		[Required]
		[Precision(1)]
		public bool POSSUI_TOOLBAR { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo POSSUI_VISAO_TABULAR - .
		/// </summary>
		[Column("POSSUI_VISAO_TABULAR", TypeName = "bit", Order = 3)]
		[Required]
		[Precision(1)]
		public bool POSSUI_VISAO_TABULAR { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo PROPRIEDADES_DO_MESTRE - .
		/// </summary>
		[Column("PROPRIEDADES_DO_MESTRE", TypeName = "varchar", Order = 4)]
		[MaxLength(250)]
		public string PROPRIEDADES_DO_MESTRE { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo PROPRIEDADES_DO_DETALHE - .
		/// </summary>
		[Column("PROPRIEDADES_DO_DETALHE", TypeName = "varchar", Order = 5)]
		[MaxLength(250)]
		public string PROPRIEDADES_DO_DETALHE { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo COMPARTILHA_BO_PRINCIPAL - .
		/// </summary>
		[Column("COMPARTILHA_BO_PRINCIPAL", TypeName = "bit", Order = 6)]
		[Required]
		[Precision(1)]
		public bool COMPARTILHA_BO_PRINCIPAL { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo VISIVEL - .
		/// </summary>
		[Column("VISIVEL", TypeName = "bit", Order = 7)]
		[Required]
		[Precision(1)]
		public bool VISIVEL { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo LX_TIPO_LAYOUT - .
		/// </summary>
		[Column("LX_TIPO_LAYOUT", TypeName = "tinyint", Order = 8)]
		[Required]
		[Precision(3)]
		[FunctionalPoint(@"DomainName[TipoLayoutDependente]")]
		public byte LX_TIPO_LAYOUT { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo USA_FILTROS_DO_BO_PRINCIPAL - .
		/// </summary>
		[Column("USA_FILTROS_DO_BO_PRINCIPAL", TypeName = "bit", Order = 9)]
		[Required]
		[Precision(1)]
		public bool USA_FILTROS_DO_BO_PRINCIPAL { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo EXECUTA_PESQUISA - .
		/// </summary>
		[Column("EXECUTA_PESQUISA", TypeName = "bit", Order = 10)]
		[Required]
		[Precision(1)]
		public bool EXECUTA_PESQUISA { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo MOSTRA_BOTAO_LIMPA - .
		/// </summary>
		[Column("MOSTRA_BOTAO_LIMPA", TypeName = "bit", Order = 11)]
		[Required]
		[Precision(1)]
		public bool MOSTRA_BOTAO_LIMPA { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo MOSTRA_BOTAO_PESQUISA - .
		/// </summary>
		[Column("MOSTRA_BOTAO_PESQUISA", TypeName = "bit", Order = 12)]
		[Required]
		[Precision(1)]
		public bool MOSTRA_BOTAO_PESQUISA { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo MOSTRA_BOTAO_ADICAO - .
		/// </summary>
		[Column("MOSTRA_BOTAO_ADICAO", TypeName = "bit", Order = 13)]
		[Required]
		[Precision(1)]
		public bool MOSTRA_BOTAO_ADICAO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo MOSTRA_BOTAO_EDICAO - .
		/// </summary>
		[Column("MOSTRA_BOTAO_EDICAO", TypeName = "bit", Order = 14)]
		[Required]
		[Precision(1)]
		public bool MOSTRA_BOTAO_EDICAO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo MOSTRA_BOTAO_EXCLUSAO - .
		/// </summary>
		[Column("MOSTRA_BOTAO_EXCLUSAO", TypeName = "bit", Order = 15)]
		[Required]
		[Precision(1)]
		public bool MOSTRA_BOTAO_EXCLUSAO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo MOSTRA_BOTAO_PESQUISA_ESP - .
		/// </summary>
		[Column("MOSTRA_BOTAO_PESQUISA_ESP", TypeName = "bit", Order = 16)]
		[Required]
		[Precision(1)]
		public bool MOSTRA_BOTAO_PESQUISA_ESP { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo MOSTRA_BOTAO_LAYOUT - .
		/// </summary>
		[Column("MOSTRA_BOTAO_LAYOUT", TypeName = "bit", Order = 17)]
		[Required]
		[Precision(1)]
		public bool MOSTRA_BOTAO_LAYOUT { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo MOSTRA_BOTAO_NAVEGACAO - .
		/// </summary>
		[Column("MOSTRA_BOTAO_NAVEGACAO", TypeName = "bit", Order = 18)]
		[Required]
		[Precision(1)]
		public bool MOSTRA_BOTAO_NAVEGACAO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo MOSTRA_BOTAO_IMPRESSAO - .
		/// </summary>
		[Column("MOSTRA_BOTAO_IMPRESSAO", TypeName = "bit", Order = 19)]
		[Required]
		[Precision(1)]
		public bool MOSTRA_BOTAO_IMPRESSAO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_TRANSACAO - FK para a tabela TCS_TRANSACAO, que representa a transação do cenário.
		/// </summary>
		[Column("ID_TRANSACAO", TypeName = "bigint", Order = 20)]
		[Required]
		[ForeignKey("TCS_TRANSACAO")]
		public long ID_TRANSACAO_FK { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_TRANSACAO_RELACIONADA - FK para a tabela TCS_TRANSACAO, que representa a transação dependente.
		/// </summary>
		[Column("ID_TRANSACAO_RELACIONADA", TypeName = "bigint", Order = 21)]
		[Required]
		public long ID_TRANSACAO_RELACIONADA { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_BELTARO - .
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 22)]
		[Required]
		public int ID_BELTARO { get; set; }




		/// <summary>
		/// Navigation for the scenario transaction. The [ForeignKey("TCS_TRANSACAO")] on
		/// ID_TRANSACAO_FK binds it to that property, so the two names must stay in step.
		/// ID_TRANSACAO_RELACIONADA points at the same table but has no navigation or ForeignKey
		/// attribute, so Entity Framework maps it as a plain column and never loads or validates
		/// the related transaction through this model. Renaming this property without updating the
		/// attribute string breaks model building at startup.
		/// </summary>
		public virtual TCS_TRANSACAO TCS_TRANSACAO { get; set; }
        /// <summary>
        /// Parameterless constructor that Entity Framework uses to materialise rows. It sets
        /// nothing, so every bool flag starts false and both tinyint domain fields start at 0 until
        /// a value is loaded or assigned. A new row saved without setting them stores false and 0,
        /// which pass [Required] because value types are never null.
        /// </summary>
        public TCS_TRANSACAO_DEPENDENTE()
        {}
    }
}
