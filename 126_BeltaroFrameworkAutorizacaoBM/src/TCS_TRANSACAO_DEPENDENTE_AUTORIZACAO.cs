using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Common;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Framework.Autorizacao.BM
{
    /// <summary>
    /// Dependency link between two transactions, stored in TCS_TRANSACAO_DEPENDENTE_AUT rather than
    /// a table named after the class. Both ends point at TCS_TRANSACAO_AUTORIZACAO, so every row
    /// has two foreign keys into the same table. The owning transaction pairs with its
    /// TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_LISTA collection, and the related transaction with
    /// TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_LISTA1. With two paths to one table, Entity Framework
    /// cannot pair these navigations on its own. Renaming either navigation property here breaks
    /// the InverseProperty strings on the transaction class.
    /// </summary>
    [Table("TCS_TRANSACAO_DEPENDENTE_AUT", Schema = "LX_TCS")]
    public class TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO
    {
        /// <summary>
        /// Identity key assigned by the database. Keep it at zero on new rows and read it back
        /// after SaveChanges.
        /// </summary>
        [Column("ID_TRANSACAO_DEPENDENTE", TypeName = "bigint", Order = 0), Required, DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public long ID_TRANSACAO_DEPENDENTE { get; set; }

        /// <summary>
        /// Transaction that owns this dependency. It is required, so a row cannot exist without its
        /// parent transaction. The column is named ID_TRANSACAO while the property carries the _FK
        /// suffix, so queries in raw SQL must use the column name.
        /// </summary>
        [Column("ID_TRANSACAO", TypeName = "bigint", Order = 1), Required, ForeignKey("TCS_TRANSACAO_AUTORIZACAO")]
        public long ID_TRANSACAO_FK { get; set; }

        /// <summary>
        /// Identificador de uma transação que pode ser relacionada com outra.
        /// </summary>
        [Column("ID_TRANSACAO_RELACIONADA", TypeName = "bigint", Order = 2), Required, ForeignKey("TRANSACAO_RELACIONADA")]
        public long ID_TRANSACAO_RELACIONADA_FK { get; set; }

        /// <summary>
        /// O tipo está relacionado como forma de abertura de um formulário.
        /// </summary>
        [Column("LX_POSICAO_DA_TRANSACAO", TypeName = "tinyint", Order = 3), Required, Precision(3), FunctionalPoint("DomainName[PosicaoDaTransacao]")]
        public byte LX_POSICAO_DA_TRANSACAO { get; set; }

        /// <summary>
        /// Indica se o filho possui a toolbar de dependência com os botões Editar, Duplicar...
        /// </summary>
        [Column("POSSUI_TOOLBAR", TypeName = "bit", Order = 4), Required, Precision(1)]
        public bool POSSUI_TOOLBAR { get; set; }

        /// <summary>
        /// Indica se a transação possui grade de pesquisa para esta dependência.
        /// </summary>
        [Column("POSSUI_VISAO_TABULAR", TypeName = "bit", Order = 5), Required, Precision(1)]
        public bool POSSUI_VISAO_TABULAR { get; set; }

        /// <summary>
        /// Propriedades do mestre as quais a dependência deve possuir. Estas informações serão utilizadas para recuperar as informações de dependência do mestre.
        /// </summary>
        [Column("PROPRIEDADES_DO_MESTRE", TypeName = "varchar", Order = 6), MaxLength(250)]
        public string PROPRIEDADES_DO_MESTRE { get; set; }

        /// <summary>
        /// Propriedades do detalhe que devem ser recuperadas. Estas propriedades serão utilizadas como base de comparação para receber informações do mestre.
        /// </summary>
        [Column("PROPRIEDADES_DO_DETALHE", TypeName = "varchar", Order = 7), MaxLength(250)]
        public string PROPRIEDADES_DO_DETALHE { get; set; }

        /// <summary>
        /// Indica se a dependência compartilha o BO (evento de negócio) principal do formulário.
        /// </summary>
        [Column("COMPARTILHA_BO_PRINCIPAL", TypeName = "bit", Order = 8), Required, Precision(1)]
        public bool COMPARTILHA_BO_PRINCIPAL { get; set; }

        /// <summary>
        /// Indica se a dependência é visível ao usuário.
        /// </summary>
        [Column("VISIVEL", TypeName = "bit", Order = 9), Required, Precision(1)]
        public bool VISIVEL { get; set; }

        /// <summary>
        /// Tipo do layout da dependência
        /// </summary>
        [Column("LX_TIPO_LAYOUT", TypeName = "tinyint", Order = 10), Required, Precision(3), FunctionalPoint("DomainName[TipoLayoutDependente]")]
        public byte LX_TIPO_LAYOUT { get; set; }

        /// <summary>
        /// Indica se a dependência deve receber os filtros informados na grade de pesquisa do formulário principal.
        /// </summary>
        [Column("USA_FILTROS_DO_BO_PRINCIPAL", TypeName = "bit", Order = 11), Required, Precision(1)]
        public bool USA_FILTROS_DO_BO_PRINCIPAL { get; set; }

        /// <summary>
        /// Indica se a pesquisa deve ser executada
        /// </summary>
        [Column("EXECUTA_PESQUISA", TypeName = "bit", Order = 12), Required, Precision(1)]
        public bool EXECUTA_PESQUISA { get; set; }

        /// <summary>
        /// Indica se deve ser exibido o botão (Limpa)
        /// </summary>
        [Column("MOSTRA_BOTAO_LIMPA", TypeName = "bit", Order = 13), Required, Precision(1)]
        public bool MOSTRA_BOTAO_LIMPA { get; set; }

        /// <summary>
        /// Indica se deve ser exibido o botão (Pesquisar)
        /// </summary>
        [Column("MOSTRA_BOTAO_PESQUISA", TypeName = "bit", Order = 14), Required, Precision(1)]
        public bool MOSTRA_BOTAO_PESQUISA { get; set; }

        /// <summary>
        /// Indica se deve ser exibido o botão (Adicionar)
        /// </summary>
        [Column("MOSTRA_BOTAO_ADICAO", TypeName = "bit", Order = 15), Required, Precision(1)]
        public bool MOSTRA_BOTAO_ADICAO { get; set; }

        /// <summary>
        /// Indica se deve ser exibido o botão (Editar)
        /// </summary>
        [Column("MOSTRA_BOTAO_EDICAO", TypeName = "bit", Order = 16), Required, Precision(1)]
        public bool MOSTRA_BOTAO_EDICAO { get; set; }

        /// <summary>
        /// Indica se deve ser exibido o botão (Excluir)
        /// </summary>
        [Column("MOSTRA_BOTAO_EXCLUSAO", TypeName = "bit", Order = 17), Required, Precision(1)]
        public bool MOSTRA_BOTAO_EXCLUSAO { get; set; }

        /// <summary>
        /// Indica se deve ser exibido o botão (Pesquisar ESP)
        /// </summary>
        [Column("MOSTRA_BOTAO_PESQUISA_ESP", TypeName = "bit", Order = 18), Required, Precision(1)]
        public bool MOSTRA_BOTAO_PESQUISA_ESP { get; set; }

        /// <summary>
        /// Indica se deve ser exibido o botão (Layout)
        /// </summary>
        [Column("MOSTRA_BOTAO_LAYOUT", TypeName = "bit", Order = 19), Required, Precision(1)]
        public bool MOSTRA_BOTAO_LAYOUT { get; set; }

        /// <summary>
        /// Indica se deve ser exibido o botão (Navegação)
        /// </summary>
        [Column("MOSTRA_BOTAO_NAVEGACAO", TypeName = "bit", Order = 20), Required, Precision(1)]
        public bool MOSTRA_BOTAO_NAVEGACAO { get; set; }

        /// <summary>
        /// Indica se deve ser exibido o botão (Imprimir)
        /// </summary>
        [Column("MOSTRA_BOTAO_IMPRESSAO", TypeName = "bit", Order = 21), Required, Precision(1)]
        public bool MOSTRA_BOTAO_IMPRESSAO { get; set; }


        // Foreign keys

        /// <summary>
        /// Chave estrangeira da tabela TCS_TRANSACAO_AUTORIZACAO.
        /// </summary>
        public virtual TCS_TRANSACAO_AUTORIZACAO TCS_TRANSACAO_AUTORIZACAO { get; set; }
        /// <summary>
        /// Chave estrangeira da tabela TCS_TRANSACAO_AUTORIZACAO.
        /// </summary>
        public virtual TCS_TRANSACAO_AUTORIZACAO TRANSACAO_RELACIONADA { get; set; }
    }
}
