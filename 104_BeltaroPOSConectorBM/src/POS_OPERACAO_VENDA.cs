/*
 * Lists sale operations from the LJV_OPERACAO_VENDA set of a ConectorPOS context that are not yet
 * deactivated. Each one is shaped into a POS_OPERACAO_VENDA, and the result is narrowed with a
 * predicate supplied by the caller. Only the ID, description, price table ID and discount limit
 * come from the row. Every other property gets a fixed value in the projection. GetQuery delegates
 * to GetQueryByParam with an empty predicate, and both return a query that runs only when
 * enumerated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlTypes;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// The Table attribute names POS_OPERACAO_VENDA, but GetQueryByParam builds instances from
    /// LJV_OPERACAO_VENDA rows rather than reading that table.
    /// </summary>
    [Table("POS_OPERACAO_VENDA", Schema = "dbo")]
    public class POS_OPERACAO_VENDA
    {
        /// <summary>
        /// Has an empty body, so calling it changes no property.
        /// </summary>
        public void RefreshComposedKeys()
        {
        }

        public static IQueryable<POS_OPERACAO_VENDA> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

        public static IQueryable<POS_OPERACAO_VENDA> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // The context must be a ConectorPOS, or the cast throws. An operation stays listed
            // through its deactivation day. If DATA_DESATIVAR is today, DateTime.Today <=
            // DATA_DESATIVAR holds and the row is kept. If it is yesterday, the test fails and the
            // row is dropped. A null DATA_DESATIVAR keeps the row in every case.
            IQueryable<POS_OPERACAO_VENDA> query = (from entity0 in ((ConectorPOS)ctx).LJV_OPERACAO_VENDA
                                       where entity0.DATA_DESATIVAR == null || DateTime.Today <= entity0.DATA_DESATIVAR
                                       select new POS_OPERACAO_VENDA()
                                       {
                                           // These constants are the same for every row, so a
                                           // predicate on them cannot tell rows apart. For
                                           // example, CODIGO_FILIAL == "" keeps every row,
                                           // LIMITE_DESCONTO_ITEM > 0 keeps none, and
                                           // ALTERA_DESCONTO is true for every result. The manager
                                           // limits, the item limit and DESCONTO_OPERACAO come out
                                           // as 0, not null.
                                           ALTERA_DESCONTO = true,
                                           CADASTRA_CLIENTE = false,
                                           CODIGO_FILIAL = "",
                                           CODIGO_TAB_PRECO = "",
                                           DESC_OPERACAO = entity0.DESC_OPERACAO,
                                           DESCONTO_OPERACAO = 0,
                                           ID_OPERACAO_VENDA = entity0.ID_OPERACAO_VENDA,
                                           ID_TAB_PRECO = entity0.ID_TAB_PRECO,
                                           LIMITE_DESCONTO = entity0.LIMITE_DESCONTO,
                                           LIMITE_DESCONTO_GERENTE = 0,
                                           LIMITE_DESCONTO_ITEM = 0,
                                           LIMITE_DESCONTO_ITEM_GERENTE = 0,
                                           OPERACAO_VENDA = ""
                                       });
            // Starts empty and is passed to ToDynamicLinqExpression along with the caller's
            // ObjectParameter values. Its contents afterwards are handed to Where as the values
            // for the converted predicate.
            List<object> parametros = new List<object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(POS_OPERACAO_VENDA), parameters, parametros);
            // Where runs on the already projected query, so the predicate must use
            // POS_OPERACAO_VENDA property names, including the fixed ones above.
            return query.Where(predicate, parametros.ToArray());
        }

        /// <summary>
        /// ID_OPERACAO_VENDA (Primary key)
        /// </summary>
        [Key]
        [Column("LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)] // int
        public int ID_OPERACAO_VENDA { get; set; }

        /// <summary>
        /// OPERACAO_VENDA
        /// </summary>
        [Column("OPERACAO_VENDA", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(3)]
        public string OPERACAO_VENDA { get; set; }

        /// <summary>
        /// DESC_OPERACAO
        /// </summary>
        [Column("LJV_OPERACAO_VENDA.DESC_OPERACAO", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [Precision(60)] // nvarchar
        [MaxLength(60)]
        public string DESC_OPERACAO { get; set; }

        /// <summary>
        /// ID_TAB_PRECO
        /// </summary>
        [Column("LJV_OPERACAO_VENDA.ID_TAB_PRECO", Order = 3)]
        [Required]
        [Precision(10)] // int
        public int ID_TAB_PRECO { get; set; }

        /// <summary>
        /// CODIGO_TAB_PRECO
        /// </summary>
        [Column("CODIGO_TAB_PRECO", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public string CODIGO_TAB_PRECO { get; set; }

        /// <summary>
        /// LIMITE_DESCONTO
        /// </summary>
        [Column("LJV_OPERACAO_VENDA.LIMITE_DESCONTO", Order = 5)]
        [Precision(5)] // decimal
        [Scale(2)]
        public decimal? LIMITE_DESCONTO { get; set; }

        /// <summary>
        /// CODIGO_FILIAL
        /// </summary>
        [Column("LOJA_OPERACAO_FILIAL.CODIGO_FILIAL", Order = 6)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string CODIGO_FILIAL { get; set; }

        /// <summary>
        /// LIMITE_DESCONTO_ITEM
        /// </summary>
        [Column("LIMITE_DESCONTO_ITEM", Order = 7)]
        [Precision(5)] // decimal
        [Scale(2)]
        public decimal? LIMITE_DESCONTO_ITEM { get; set; }

        /// <summary>
        /// CADASTRA_CLIENTE
        /// </summary>
        [Column("CADASTRA_CLIENTE", Order = 8)]
        [Required]
        public bool CADASTRA_CLIENTE { get; set; }

        /// <summary>
        /// LIMITE_DESCONTO_ITEM_GERENTE
        /// </summary>
        [Column("LOJA_OPERACOES_VENDA.LIMITE_DESCONTO_ITEM_GERENTE", Order = 9)]
        [Precision(5)] // decimal
        [Scale(2)]
        public decimal? LIMITE_DESCONTO_ITEM_GERENTE { get; set; }

        /// <summary>
        /// LIMITE_DESCONTO_GERENTE
        /// </summary>
        [Column("LOJA_OPERACOES_VENDA.LIMITE_DESCONTO_GERENTE", Order = 10)]
        [Precision(8)] // decimal
        [Scale(5)]
        public decimal? LIMITE_DESCONTO_GERENTE { get; set; }

        /// <summary>
        /// ALTERA_DESCONTO
        /// </summary>
        [Column("LOJA_OPERACOES_VENDA.ALTERA_DESCONTO", Order = 11)]
        [Required]
        [Precision(1)] // bit
        public bool ALTERA_DESCONTO { get; set; }

        /// <summary>
        /// DESCONTO_OPERACAO
        /// </summary>
        [Column("LOJA_OPERACOES_VENDA.DESCONTO_OPERACAO", Order = 12)]
        [Precision(5)] // decimal
        [Scale(2)]
        public decimal? DESCONTO_OPERACAO { get; set; }
    }
}
