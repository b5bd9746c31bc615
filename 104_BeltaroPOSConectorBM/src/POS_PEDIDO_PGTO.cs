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
    /// Payment line of an order, one row per LJV_PEDIDO_PGTO row. Columns named "LJV_PEDIDO_PGTO.X" are kept in LJV_PEDIDO_PGTO's X when the save hooks
    /// write the view (GetUpdatableEntity).
    /// </summary>
    [Table("POS_PEDIDO_PGTO", Schema = "dbo")]
    public partial class POS_PEDIDO_PGTO
    {
        [Column("LJV_PEDIDO_PGTO.BIN_CARTAO", Order = 0)]
        public string BIN_CARTAO { get; set; }
        [Column("CHEQUE_CARTAO", Order = 1)]
        public string CHEQUE_CARTAO { get; set; }
        [Column("CODIGO_ADMINISTRADORA", Order = 2)]
        public string CODIGO_ADMINISTRADORA { get; set; }
        [Column("COD_LOJA", Order = 3)]
        public string COD_LOJA { get; set; }
        [Column("FINALIZACAO", Order = 4)]
        public string FINALIZACAO { get; set; }
        [Column("LJV_PEDIDO_PGTO.ID_BANDEIRA_TEF", Order = 5)]
        public string ID_BANDEIRA_TEF { get; set; }
        [Column("ID_CHAVE_PEDIDO", Order = 6)]
        public string ID_CHAVE_PEDIDO { get; set; }
        [Key]
        [Column("ID_CHAVE_PEDIDO_PGTO", Order = 7)]
        public string ID_CHAVE_PEDIDO_PGTO { get; set; }
        [Column("LJV_PEDIDO_PGTO.ID_PEDIDO", Order = 8)]
        public string ID_PEDIDO { get; set; }
        [Column("LJV_PEDIDO_PGTO.ID_PEDIDO_DIGITAL", Order = 9)]
        public string ID_PEDIDO_DIGITAL { get; set; }
        [Column("LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO", Order = 10)]
        public string ID_PEDIDO_PGTO { get; set; }
        [Column("LJV_PEDIDO_PGTO.ID_REDE_CONTROLADORA", Order = 11)]
        public string ID_REDE_CONTROLADORA { get; set; }
        [Column("LJV_PEDIDO_PGTO.ID_TRANSACAO", Order = 12)]
        public string ID_TRANSACAO { get; set; }
        [Column("LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO", Order = 13)]
        public byte LX_ID_TIPO_PGTO { get; set; }
        [Column("MOEDA", Order = 14)]
        public string MOEDA { get; set; }
        [Column("LJV_PEDIDO_PGTO.NOME_CLIENTE_CARTAO", Order = 15)]
        public string NOME_CLIENTE_CARTAO { get; set; }
        [Column("LJV_PEDIDO_PGTO.NSU_TEF", Order = 16)]
        public string NSU_TEF { get; set; }
        [Column("NUMERO_APROVACAO_CARTAO", Order = 17)]
        public string NUMERO_APROVACAO_CARTAO { get; set; }
        [Column("LJV_PEDIDO_PGTO.NUMERO_TITULO", Order = 18)]
        public string NUMERO_TITULO { get; set; }
        [Column("LJV_PEDIDO_PGTO.PARCELA", Order = 19)]
        public string PARCELA { get; set; }
        [Column("PARCELAS_CARTAO", Order = 20)]
        public short PARCELAS_CARTAO { get; set; }
        [Column("PEDIDO", Order = 21)]
        public int PEDIDO { get; set; }
        [Column("LJV_PEDIDO_PGTO.RETORNO_MFE", Order = 22)]
        public string RETORNO_MFE { get; set; }
        [Column("TIPO_PGTO", Order = 23)]
        public string TIPO_PGTO { get; set; }
        [Column("LJV_PEDIDO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO", Order = 24)]
        public string ULTIMOS_QUATRO_DIGITOS_CARTAO { get; set; }
        [Column("LJV_PEDIDO_PGTO.VALIDADE_CARTAO", Order = 25)]
        public string VALIDADE_CARTAO { get; set; }
        [Column("LJV_PEDIDO_PGTO.VALOR", Order = 26)]
        public decimal VALOR { get; set; }
        [Column("WALLET_CNPJ_QRLINX", Order = 27)]
        public string WALLET_CNPJ_QRLINX { get; set; }
        [Column("LJV_PEDIDO_PGTO.WALLET_PAYMENT_METHOD", Order = 28)]
        public string WALLET_PAYMENT_METHOD { get; set; }
        [Column("WALLET_TRADING_NAME_QRLINX", Order = 29)]
        public string WALLET_TRADING_NAME_QRLINX { get; set; }
        [Column("ID_END_TO_END", Order = 30)]
        public string ID_END_TO_END { get; set; }
        [Column("LJV_PEDIDO_PGTO.COD_LOJA_DESTINO", Order = 31)]
        public string COD_LOJA_DESTINO { get; set; }
        [Column("LJV_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM", Order = 32)]
        public string CNPJ_LOJA_ORIGEM { get; set; }
        [Column("LJV_PEDIDO_PGTO.UF_LOJA_ORIGEM", Order = 33)]
        public string UF_LOJA_ORIGEM { get; set; }
        [Column("LJV_PEDIDO_PGTO.COD_TERMINAL_ORIGEM", Order = 34)]
        public string COD_TERMINAL_ORIGEM { get; set; }
        [Column("LJV_PEDIDO_PGTO.DATA_HORA_TEF", Order = 35)]
        public Nullable<DateTime> DATA_HORA_TEF { get; set; }
        [Column("DATA_PARA_TRANSFERENCIA", Order = 36)]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        [Column("LJV_PEDIDO_PGTO.ID_ADM_CARTAO", Order = 37)]
        public Nullable<short> ID_ADM_CARTAO { get; set; }
        [Column("LJV_PEDIDO_PGTO.ID_CONDICAO_PAGAMENTO", Order = 38)]
        public Nullable<int> ID_CONDICAO_PAGAMENTO { get; set; }
        [Column("LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR", Order = 39)]
        public Nullable<short> ID_MOEDA_INDICADOR { get; set; }
        [Column("LJV_PEDIDO_PGTO.LX_PAY_HUB", Order = 40)]
        public short LX_PAY_HUB { get; set; }
        [Column("PARCELA_INT", Order = 41)]
        public Nullable<int> PARCELA_INT { get; set; }
        [Column("LJV_PEDIDO_PGTO.VENCIMENTO", Order = 42)]
        public DateTime VENCIMENTO { get; set; }
        [Column("LJV_PEDIDO_PGTO.TROCO", Order = 43)]
        public decimal TROCO { get; set; }
        [Column("LJV_PEDIDO_PGTO.DATA_PAGAMENTO", Order = 44)]
        public Nullable<DateTime> DATA_PAGAMENTO { get; set; }

        public static IQueryable<POS_PEDIDO_PGTO> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

        /// <summary>
        /// Rows of LJV_PEDIDO_PGTO as views, filtered by the predicate (see DynamicQueryable).
        /// </summary>
        public static IQueryable<POS_PEDIDO_PGTO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            IQueryable<POS_PEDIDO_PGTO> query = ((ConectorPOS)ctx).LJV_PEDIDO_PGTO.Select(s => new POS_PEDIDO_PGTO { BIN_CARTAO = s.BIN_CARTAO, ID_BANDEIRA_TEF = s.ID_BANDEIRA_TEF, ID_PEDIDO = s.ID_PEDIDO, ID_PEDIDO_DIGITAL = s.ID_PEDIDO_DIGITAL, ID_PEDIDO_PGTO = s.ID_PEDIDO_PGTO, ID_REDE_CONTROLADORA = s.ID_REDE_CONTROLADORA, ID_TRANSACAO = s.ID_TRANSACAO, LX_ID_TIPO_PGTO = s.LX_ID_TIPO_PGTO, NOME_CLIENTE_CARTAO = s.NOME_CLIENTE_CARTAO, NSU_TEF = s.NSU_TEF, NUMERO_TITULO = s.NUMERO_TITULO, RETORNO_MFE = s.RETORNO_MFE, ULTIMOS_QUATRO_DIGITOS_CARTAO = s.ULTIMOS_QUATRO_DIGITOS_CARTAO, VALIDADE_CARTAO = s.VALIDADE_CARTAO, VALOR = s.VALOR, WALLET_PAYMENT_METHOD = s.WALLET_PAYMENT_METHOD, COD_LOJA_DESTINO = s.COD_LOJA_DESTINO, CNPJ_LOJA_ORIGEM = s.CNPJ_LOJA_ORIGEM, UF_LOJA_ORIGEM = s.UF_LOJA_ORIGEM, COD_TERMINAL_ORIGEM = s.COD_TERMINAL_ORIGEM, ID_CHAVE_PEDIDO_PGTO = s.ID_PEDIDO_PGTO, ID_CHAVE_PEDIDO = s.ID_PEDIDO, DATA_HORA_TEF = s.DATA_HORA_TEF, ID_ADM_CARTAO = s.ID_ADM_CARTAO, ID_CONDICAO_PAGAMENTO = s.ID_CONDICAO_PAGAMENTO, ID_MOEDA_INDICADOR = s.ID_MOEDA_INDICADOR, LX_PAY_HUB = s.LX_PAY_HUB, PARCELA_INT = s.PARCELA, VENCIMENTO = s.VENCIMENTO, TROCO = s.TROCO, DATA_PAGAMENTO = s.DATA_PAGAMENTO });
            List<object> values = new List<object>();
            predicate = DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_PEDIDO_PGTO), parameters, values);
            return query.Where(predicate, values.ToArray());
        }
    }
}
