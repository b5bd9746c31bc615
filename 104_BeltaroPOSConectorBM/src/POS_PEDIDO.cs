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
    /// Sales order as the POS screens show it, one row per LJV_PEDIDO row. Columns named "LJV_PEDIDO.X" are kept in LJV_PEDIDO's X when the save hooks
    /// write the view (GetUpdatableEntity).
    /// </summary>
    [Table("POS_PEDIDO", Schema = "dbo")]
    public partial class POS_PEDIDO
    {
        [Column("LJV_PEDIDO.COD_LOJA", Order = 0)]
        public string COD_LOJA { get; set; }
        [Column("CANCELADO", Order = 1)]
        public bool CANCELADO { get; set; }
        [Column("LJV_PEDIDO.CNPJ_INTERMEDIADOR", Order = 2)]
        public string CNPJ_INTERMEDIADOR { get; set; }
        [Column("COD_FORMA_PGTO", Order = 3)]
        public string COD_FORMA_PGTO { get; set; }
        [Column("CODIGO_FILIAL_RETIRADA", Order = 4)]
        public string CODIGO_FILIAL_RETIRADA { get; set; }
        [Column("CODIGO_PFJ", Order = 5)]
        public string CODIGO_PFJ { get; set; }
        [Column("CODIGO_TABELA_PRECO", Order = 6)]
        public string CODIGO_TABELA_PRECO { get; set; }
        [Column("COD_VENDEDOR", Order = 7)]
        public string COD_VENDEDOR { get; set; }
        [Column("LJV_PEDIDO.CPF_CNPJ", Order = 8)]
        public string CPF_CNPJ { get; set; }
        [Column("DATA_PARA_TRANSFERENCIA", Order = 9)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }
        [Column("LJV_PEDIDO.DATA_PEDIDO", Order = 10)]
        public DateTime DATA_PEDIDO { get; set; }
        [Column("DIGITACAO_ENCERRADA", Order = 11)]
        public bool? DIGITACAO_ENCERRADA { get; set; }
        [Column("EX_LX_TIPO_PRE_VENDA", Order = 12)]
        public byte? EX_LX_TIPO_PRE_VENDA { get; set; }
        [Column("EX_OPERACAO_VENDA", Order = 13)]
        public string EX_OPERACAO_VENDA { get; set; }
        [Column("EX_SEQUENCIAL_PRE_VENDA", Order = 14)]
        public string EX_SEQUENCIAL_PRE_VENDA { get; set; }
        [Column("EX_TIPO_PEDIDO", Order = 15)]
        public short EX_TIPO_PEDIDO { get; set; }
        [Column("LJV_PEDIDO.FIDELIDADE_IXRANO_UTILIZADOS", Order = 16)]
        public decimal? FIDELIDADE_IXRANO_UTILIZADOS { get; set; }
        [Column("LJV_PEDIDO.VOUCHER_PROMOCIONAL", Order = 17)]
        public string VOUCHER_PROMOCIONAL { get; set; }
        [Column("LJV_PEDIDO.IDENTIFICADOR_MOBILE", Order = 18)]
        public string IDENTIFICADOR_MOBILE { get; set; }
        [Column("FRETE", Order = 19)]
        public decimal? FRETE { get; set; }
        [Column("LJV_PEDIDO.ID_CANAL_VENDA_LOJA", Order = 20)]
        public int? ID_CANAL_VENDA_LOJA { get; set; }
        [Column("LJV_PEDIDO.ID_CRM_PFJ", Order = 21)]
        public int? ID_CRM_PFJ { get; set; }
        [Column("IDENTIFICACAO_PEDIDO_CLIENTE", Order = 22)]
        public string IDENTIFICACAO_PEDIDO_CLIENTE { get; set; }
        [Column("ID_ENTREGA_ORIGEM", Order = 23)]
        public string ID_ENTREGA_ORIGEM { get; set; }
        [Column("LJV_PEDIDO.ID_FILIAL_PFJ", Order = 24)]
        public int? ID_FILIAL_PFJ { get; set; }
        [Column("ID_INTERMEDIADOR", Order = 25)]
        public int? ID_INTERMEDIADOR { get; set; }
        [Column("LJV_PEDIDO.ID_LOJA", Order = 26)]
        public int ID_LOJA { get; set; }
        [Column("LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO", Order = 27)]
        public short? ID_MOTIVO_CANCELAMENTO { get; set; }
        [Column("LJV_PEDIDO.ID_OPERACAO_VENDA", Order = 28)]
        public int? ID_OPERACAO_VENDA { get; set; }
        [Column("ID_PEDIDO_ORIGEM", Order = 29)]
        public string ID_PEDIDO_ORIGEM { get; set; }
        [Column("LJV_PEDIDO.ID_TAB_PRECO", Order = 30)]
        public int? ID_TAB_PRECO { get; set; }
        [Column("ID_VENDEDOR", Order = 31)]
        public int? ID_VENDEDOR { get; set; }
        [Column("LJV_PEDIDO.INDICA_FIDELIDADE", Order = 32)]
        public bool? INDICA_FIDELIDADE { get; set; }
        [Column("INDICA_LINXPAY", Order = 33)]
        public bool INDICA_LINXPAY { get; set; }
        [Column("LJV_PEDIDO.LX_PEDIDO_ORIGEM", Order = 34)]
        public byte? LX_PEDIDO_ORIGEM { get; set; }
        [Column("LJV_PEDIDO.LX_STATUS_PEDIDO", Order = 35)]
        public byte LX_STATUS_PEDIDO { get; set; }
        [Column("LJV_PEDIDO.LX_TIPO_PEDIDO", Order = 36)]
        public byte LX_TIPO_PEDIDO { get; set; }
        [Column("LJV_PEDIDO.LX_TIPO_ENTREGA", Order = 37)]
        public int? LX_TIPO_ENTREGA { get; set; }
        [Column("LJV_PEDIDO.NOME_CLIENTE_VAREJO", Order = 38)]
        public string NOME_CLIENTE_VAREJO { get; set; }
        [Column("NOME_VENDEDOR", Order = 39)]
        public string NOME_VENDEDOR { get; set; }
        [Column("NSU_FIDELIDADE", Order = 40)]
        public string NSU_FIDELIDADE { get; set; }
        [Column("LJV_PEDIDO.NUMERO_PEDIDO", Order = 41)]
        public string NUMERO_PEDIDO { get; set; }
        [Column("OBS", Order = 42)]
        public string OBS { get; set; }
        [Column("EMAIL_RETORNO", Order = 43)]
        public string EMAIL_RETORNO { get; set; }
        [Column("PEDIDO", Order = 44)]
        public int PEDIDO { get; set; }
        [Column("LJV_PEDIDO.QTDE_ENTREGAR_TOTAL", Order = 45)]
        public decimal QTDE_ENTREGAR_TOTAL { get; set; }
        [Column("LJV_PEDIDO.QTDE_LIQUIDA_TOTAL", Order = 46)]
        public decimal QTDE_LIQUIDA_TOTAL { get; set; }
        [Column("LJV_PEDIDO.VALOR_TOTAL_BRUTO", Order = 47)]
        public decimal? VALOR_TOTAL_BRUTO { get; set; }
        [Column("LJV_PEDIDO.VALOR_TOTAL_LIQUIDO", Order = 48)]
        public decimal? VALOR_TOTAL_LIQUIDO { get; set; }
        [Column("LJV_PEDIDO.ID_MOTIVO_DESCONTO", Order = 49)]
        public short? ID_MOTIVO_DESCONTO { get; set; }
        [Column("LJV_PEDIDO.VALOR_DESCONTO", Order = 50)]
        public decimal? VALOR_DESCONTO { get; set; }
        [Column("LJV_PEDIDO.ID_PEDIDO", Order = 51)]
        public string ID_PEDIDO { get; set; }
        [Key]
        [Column("ID_CHAVE_PEDIDO", Order = 52)]
        public string ID_CHAVE_PEDIDO { get; set; }
        /// <summary>The order's image address; LJV_PEDIDO holds none.</summary>
        [Column("urlImg", Order = 53)]
        public string urlImg { get; set; }
        [Column("CODIGO_DESCONTO", Order = 54)]
        public string CODIGO_DESCONTO { get; set; }

        /// <summary>The order's items, deliveries, promotions and discounts (their views, by ID_CHAVE_PEDIDO).</summary>
        [NotMapped]
        public IEnumerable<POS_PEDIDO_ITEM> POS_PEDIDO_ITEM_LISTA { get; set; }
        [NotMapped]
        public IEnumerable<POS_PEDIDO_ENTREGA> POS_PEDIDO_ENTREGA_LISTA { get; set; }
        [NotMapped]
        public IEnumerable<POS_PEDIDO_VENDA_PROMOCAO> POS_PEDIDO_VENDA_PROMOCAO_LISTA { get; set; }
        [NotMapped]
        public IEnumerable<POS_PEDIDO_DESCONTO> POS_PEDIDO_DESCONTO_LISTA { get; set; }

        public static IQueryable<POS_PEDIDO> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

        /// <summary>
        /// Rows of LJV_PEDIDO as views, filtered by the predicate (see DynamicQueryable). The view's columns that LJV_PEDIDO
        /// holds none of read as empty (null, false, 0), so that queries over the view may name every column; those the
        /// kiosk reads as non-nullable (DIGITACAO_ENCERRADA, EX_LX_TIPO_PRE_VENDA) take false and 0, and the transfer date
        /// the order's own date (its saves stamp DATA_PARA_TRANSFERENCIA with the moment of saving).
        /// </summary>
        public static IQueryable<POS_PEDIDO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            IQueryable<POS_PEDIDO_ITEM> itens = POS_PEDIDO_ITEM.GetQuery(ctx);
            IQueryable<POS_PEDIDO_ENTREGA> entregas = POS_PEDIDO_ENTREGA.GetQuery(ctx);
            IQueryable<POS_PEDIDO_VENDA_PROMOCAO> promocoes = POS_PEDIDO_VENDA_PROMOCAO.GetQuery(ctx);
            IQueryable<POS_PEDIDO_DESCONTO> descontos = POS_PEDIDO_DESCONTO.GetQuery(ctx);
            IQueryable<POS_PEDIDO> query = ((ConectorPOS)ctx).LJV_PEDIDO.Select(s => new POS_PEDIDO { COD_LOJA = s.COD_LOJA, CNPJ_INTERMEDIADOR = s.CNPJ_INTERMEDIADOR, CPF_CNPJ = s.CPF_CNPJ, DATA_PEDIDO = s.DATA_PEDIDO, FIDELIDADE_IXRANO_UTILIZADOS = s.FIDELIDADE_IXRANO_UTILIZADOS, VOUCHER_PROMOCIONAL = s.VOUCHER_PROMOCIONAL, IDENTIFICADOR_MOBILE = s.IDENTIFICADOR_MOBILE, ID_CANAL_VENDA_LOJA = s.ID_CANAL_VENDA_LOJA, ID_CRM_PFJ = s.ID_CRM_PFJ, ID_FILIAL_PFJ = s.ID_FILIAL_PFJ, ID_LOJA = s.ID_LOJA, ID_MOTIVO_CANCELAMENTO = s.ID_MOTIVO_CANCELAMENTO, ID_OPERACAO_VENDA = s.ID_OPERACAO_VENDA, ID_TAB_PRECO = s.ID_TAB_PRECO, INDICA_FIDELIDADE = s.INDICA_FIDELIDADE, LX_PEDIDO_ORIGEM = s.LX_PEDIDO_ORIGEM, LX_STATUS_PEDIDO = s.LX_STATUS_PEDIDO, LX_TIPO_PEDIDO = s.LX_TIPO_PEDIDO, LX_TIPO_ENTREGA = s.LX_TIPO_ENTREGA, NOME_CLIENTE_VAREJO = s.NOME_CLIENTE_VAREJO, NUMERO_PEDIDO = s.NUMERO_PEDIDO, QTDE_ENTREGAR_TOTAL = s.QTDE_ENTREGAR_TOTAL, QTDE_LIQUIDA_TOTAL = s.QTDE_LIQUIDA_TOTAL, VALOR_TOTAL_BRUTO = s.VALOR_TOTAL_BRUTO, VALOR_TOTAL_LIQUIDO = s.VALOR_TOTAL_LIQUIDO, ID_MOTIVO_DESCONTO = s.ID_MOTIVO_DESCONTO, VALOR_DESCONTO = s.VALOR_DESCONTO, ID_PEDIDO = s.ID_PEDIDO, ID_CHAVE_PEDIDO = s.ID_PEDIDO, PEDIDO = 0, urlImg = null, CANCELADO = false, COD_FORMA_PGTO = null, CODIGO_FILIAL_RETIRADA = null, CODIGO_PFJ = null, CODIGO_TABELA_PRECO = null, COD_VENDEDOR = null, DATA_PARA_TRANSFERENCIA = s.DATA_PEDIDO, DIGITACAO_ENCERRADA = false, EX_LX_TIPO_PRE_VENDA = 0, EX_OPERACAO_VENDA = null, EX_SEQUENCIAL_PRE_VENDA = null, EX_TIPO_PEDIDO = 0, FRETE = null, IDENTIFICACAO_PEDIDO_CLIENTE = null, ID_ENTREGA_ORIGEM = null, ID_INTERMEDIADOR = null, ID_PEDIDO_ORIGEM = null, ID_VENDEDOR = null, INDICA_LINXPAY = false, NOME_VENDEDOR = null, NSU_FIDELIDADE = null, OBS = null, EMAIL_RETORNO = null, CODIGO_DESCONTO = null, POS_PEDIDO_ITEM_LISTA = itens.Where(i => i.ID_CHAVE_PEDIDO == s.ID_PEDIDO), POS_PEDIDO_ENTREGA_LISTA = entregas.Where(e => e.ID_CHAVE_PEDIDO == s.ID_PEDIDO), POS_PEDIDO_VENDA_PROMOCAO_LISTA = promocoes.Where(p => p.ID_CHAVE_PEDIDO == s.ID_PEDIDO), POS_PEDIDO_DESCONTO_LISTA = descontos.Where(d => d.ID_CHAVE_PEDIDO == s.ID_PEDIDO) });
            ComposedKey.Rewrite(ref predicate, ref parameters, "POS_PEDIDO", "ID_CHAVE_PEDIDO", "ID_PEDIDO");
            List<object> values = new List<object>();
            predicate = DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_PEDIDO), parameters, values);
            return query.Where(predicate, values.ToArray());
        }
    }
}
