using Beltaro.LinqExtensions.Dynamic;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// Promotion applied to an order, one row per LJV_PEDIDO_ACAO_PROMOCAO row. Columns named "LJV_PEDIDO_ACAO_PROMOCAO.X" are kept in LJV_PEDIDO_ACAO_PROMOCAO's X when the save hooks
    /// write the view (GetUpdatableEntity).
    /// </summary>
    [Table("POS_PEDIDO_VENDA_PROMOCAO", Schema = "dbo")]
    public partial class POS_PEDIDO_VENDA_PROMOCAO
    {
        [Column("BASE_CALCULO", Order = 0)]
        public decimal? BASE_CALCULO { get; set; }
        [Column("CAMPANHA", Order = 1)]
        public string CAMPANHA { get; set; }
        [Column("CODIGO_FILIAL_ORIGEM", Order = 2)]
        public string CODIGO_FILIAL_ORIGEM { get; set; }
        [Column("DESC_PROMOCAO", Order = 3)]
        public string DESC_PROMOCAO { get; set; }
        [Column("ID_CHAVE_PEDIDO", Order = 4)]
        public string ID_CHAVE_PEDIDO { get; set; }
        [Key]
        [Column("ID_CHAVE_PEDIDO_VENDA_PROMOCAO", Order = 5)]
        public string ID_CHAVE_PEDIDO_VENDA_PROMOCAO { get; set; }
        [Column("LJV_PEDIDO_ACAO_PROMOCAO.ID_PEDIDO", Order = 6)]
        public string ID_PEDIDO { get; set; }
        [Column("LJV_PEDIDO_ACAO_PROMOCAO.ID_PEDIDO_ACAO_PROMOCAO", Order = 7)]
        public string ID_PEDIDO_ACAO_PROMOCAO { get; set; }
        [Column("ITEM", Order = 8)]
        public string ITEM { get; set; }
        [Column("PRECO_UNITARIO", Order = 9)]
        public decimal? PRECO_UNITARIO { get; set; }
        [Column("VALOR_DESCONTO", Order = 10)]
        public decimal? VALOR_DESCONTO { get; set; }
        [Column("NSU_TRANSACAO", Order = 11)]
        public string NSU_TRANSACAO { get; set; }
        [Column("LJV_PEDIDO_ACAO_PROMOCAO.ID_PROMOCAO", Order = 12)]
        public int ID_PROMOCAO { get; set; }
        [Column("LJV_PEDIDO_ACAO_PROMOCAO.ID_SKU", Order = 13)]
        public int? ID_SKU { get; set; }
        [Column("QTDE", Order = 14)]
        public short? QTDE { get; set; }
        [Column("TIPO_MOTOR", Order = 15)]
        public int? TIPO_MOTOR { get; set; }
        [Column("VERSAO_MAPA", Order = 16)]
        public short VERSAO_MAPA { get; set; }
        [Column("ID_BENEFICIO", Order = 17)]
        public short ID_BENEFICIO { get; set; }
        [Column("PEDIDO", Order = 18)]
        public int PEDIDO { get; set; }

        public static IQueryable<POS_PEDIDO_VENDA_PROMOCAO> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

        /// <summary>
        /// Rows of LJV_PEDIDO_ACAO_PROMOCAO as views, filtered by the predicate (see DynamicQueryable).
        /// </summary>
        public static IQueryable<POS_PEDIDO_VENDA_PROMOCAO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            IQueryable<POS_PEDIDO_VENDA_PROMOCAO> query = ((ConectorPOS)ctx).LJV_PEDIDO_ACAO_PROMOCAO.Select(s => new POS_PEDIDO_VENDA_PROMOCAO { ID_PEDIDO = s.ID_PEDIDO, ID_PEDIDO_ACAO_PROMOCAO = s.ID_PEDIDO_ACAO_PROMOCAO, ID_PROMOCAO = s.ID_PROMOCAO, ID_SKU = s.ID_SKU, ID_CHAVE_PEDIDO_VENDA_PROMOCAO = s.ID_PEDIDO_ACAO_PROMOCAO, ID_CHAVE_PEDIDO = s.ID_PEDIDO });
            List<object> values = new List<object>();
            predicate = DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_PEDIDO_VENDA_PROMOCAO), parameters, values);
            return query.Where(predicate, values.ToArray());
        }
    }
}
