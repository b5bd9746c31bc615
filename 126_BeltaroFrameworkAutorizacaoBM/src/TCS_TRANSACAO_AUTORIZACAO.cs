using System;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Common;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Framework.Autorizacao.BM
{
    /// <summary>
    /// Transação com regra de autorização
    /// </summary>
    [Table("TCS_TRANSACAO_AUTORIZACAO", Schema = "LX_TCS")]
    public class TCS_TRANSACAO_AUTORIZACAO
    {
        /// <summary>
        /// Identificador
        /// </summary>
        [Column("ID_TRANSACAO", TypeName = "bigint", Order = 0), Required, DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public long ID_TRANSACAO { get; set; }

        /// <summary>
        /// Identificador do Objeto de Autorizacao. FK da tabela TCS_OBJETO_AUTORIZACAO
        /// </summary>
        [Column("ID_OBJETO", TypeName = "bigint", Order = 1), Required, ForeignKey("TCS_OBJETO_AUTORIZACAO")]
        public long ID_OBJETO_FK { get; set; }

        /// <summary>
        /// Identificador do Módulo Base
        /// </summary>
        [Column("ID_MODULO_BASE", TypeName = "bigint", Order = 2), ForeignKey("TCS_MODULO_AUTORIZACAO")]
        public System.Nullable<long> ID_MODULO_BASE { get; set; }

        /// <summary>
        /// Classe que recupera a transacao
        /// </summary>
        [Column("CLASSE_NOME", TypeName = "varchar", Order = 3), Required(AllowEmptyStrings = true), MaxLength(400)]
        public string CLASSE_NOME { get; set; }

        /// <summary>
        /// Código da transação
        /// </summary>
        [Column("COD_TRANSACAO", TypeName = "char", Order = 4), Required(AllowEmptyStrings = true), MaxLength(10)]
        public string COD_TRANSACAO { get; set; }

        /// <summary>
        /// Descrição para a transacao
        /// </summary>
        [Column("DESC_TRANSACAO", TypeName = "varchar", Order = 5), Required(AllowEmptyStrings = true), MaxLength(100)]
        public string DESC_TRANSACAO { get; set; }

        /// <summary>
        /// Nome curto da transação
        /// </summary>
        [Column("NOME_CURTO", TypeName = "varchar", Order = 6), Required(AllowEmptyStrings = true), MaxLength(40)]
        public string NOME_CURTO { get; set; }

        /// <summary>
        /// Cor de Fundo
        /// </summary>
        [Column("LX_COR_FUNDO", TypeName = "int", Order = 7), FunctionalPoint("DomainName[CorFundo]")]
        public System.Nullable<int> LX_COR_FUNDO { get; set; }

        /// <summary>
        /// Ícone
        /// </summary>
        [Column("ICONE", TypeName = "varchar", Order = 8), MaxLength(40)]
        public string ICONE { get; set; }

        /// <summary>
        /// Indica se a transação está inativa
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 9), Required, Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// Tipo de Transação
        /// </summary>
        [Column("LX_TIPO_TRANSACAO", TypeName = "tinyint", Order = 10), Required, Precision(3), FunctionalPoint("DomainName[TipoTransacao]")]
        public byte LX_TIPO_TRANSACAO { get; set; }


        // Foreign keys

        /// <summary>
        /// Chave estrangeira da tabela TCS_MODULO_AUTORIZACAO.
        /// </summary>
        public virtual TCS_MODULO_AUTORIZACAO TCS_MODULO_AUTORIZACAO { get; set; }
        /// <summary>
        /// Chave estrangeira da tabela TCS_OBJETO_AUTORIZACAO.
        /// </summary>
        public virtual TCS_OBJETO_AUTORIZACAO TCS_OBJETO_AUTORIZACAO { get; set; }


        // Reverse navigation

        /// <summary>
        /// Coleção de TCS_PARAMETRO_TRANSACAO. Referenciado por la propriedade TCS_PARAMETRO_TRANSACAO_LISTA da classe TCS_TRANSACAO_AUTORIZACAO em TCS_PARAMETRO_TRANSACAO.
        /// </summary>
        [InverseProperty("TCS_TRANSACAO_AUTORIZACAO")]
        public virtual ICollection<TCS_PARAMETRO_TRANSACAO> TCS_PARAMETRO_TRANSACAO_LISTA { get; set; }
        /// <summary>
        /// Coleção de TCS_TABELA_AUTORIZACAO. Referenciado por la propriedade TCS_TABELA_AUTORIZACAO_LISTA da classe TCS_TRANSACAO_AUTORIZACAO em TCS_TABELA_AUTORIZACAO.
        /// </summary>
        [InverseProperty("TCS_TRANSACAO_AUTORIZACAO")]
        public virtual ICollection<TCS_TABELA_AUTORIZACAO> TCS_TABELA_AUTORIZACAO_LISTA { get; set; }
        /// <summary>
        /// Coleção de TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO. Referenciado por la propriedade TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_LISTA da classe TCS_TRANSACAO_AUTORIZACAO em TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.
        /// </summary>
        [InverseProperty("TCS_TRANSACAO_AUTORIZACAO")]
        public virtual ICollection<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO> TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_LISTA { get; set; }
        /// <summary>
        /// Coleção de TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO. Referenciado por la propriedade TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_LISTA1 da classe TCS_TRANSACAO_AUTORIZACAO em TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.
        /// </summary>
        [InverseProperty("TRANSACAO_RELACIONADA")]
        public virtual ICollection<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO> TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO_LISTA1 { get; set; }
        /// <summary>
        /// Coleção de TCS_TRANSACAO_MENU_AUTORIZACAO. Referenciado por la propriedade TCS_TRANSACAO_MENU_AUTORIZACAO_LISTA da classe TCS_TRANSACAO_AUTORIZACAO em TCS_TRANSACAO_MENU_AUTORIZACAO.
        /// </summary>
        [InverseProperty("TCS_TRANSACAO_AUTORIZACAO")]
        public virtual ICollection<TCS_TRANSACAO_MENU_AUTORIZACAO> TCS_TRANSACAO_MENU_AUTORIZACAO_LISTA { get; set; }
    }
}
