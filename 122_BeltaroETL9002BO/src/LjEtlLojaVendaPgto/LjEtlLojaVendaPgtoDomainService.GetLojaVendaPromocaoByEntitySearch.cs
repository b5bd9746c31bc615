/*
 * Builds filtered queries over store sale promotion records for a domain service. The search
 * method deserializes a list of search criteria and turns it into an Entity SQL where string with
 * parameters. It applies that to LOJA_VENDA_PROMOCAO, drops rows without a promotion id, and
 * projects each row with its matching coupons. The second query passes its argument straight on to
 * the coupon search.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects true makes RIA Services clients send this query by POST rather than GET,
        /// so a long serialized criteria string is not limited by URL length.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaPromocaoQueryCustomAuthorization]
        public IQueryable<LojaVendaPromocao> GetLojaVendaPromocaoByEntitySearch(string serializedEntitySearch)
        {
            // Geração da expressão do filtro em string
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // GetEntityQueryExpression fills this string through the ref argument.
            string whereExpression = string.Empty;
            // Collects the parameter values that the generated expression refers to, so both must
            // be passed together to Where.
            List<ObjectParameter> expressionsParameters = new List<ObjectParameter>();
            // Adapts the criteria to the LojaVendaPromocao type before the expression is built.
            var entitySearchTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaPromocao), true);
            entitySearchTemp.GetEntityQueryExpression(ref whereExpression, expressionsParameters);
            // A null or empty input gives an empty criteria list and so an empty expression, which
            // Where cannot take.
            if (whereExpression.IsNullOrEmpty())
            {
                // The literal predicate true matches every row, so no criteria means no filtering.
                whereExpression = "true";
            }

            IQueryable<global::Beltaro.POS9502.EDM.LOJA_VENDA_PROMOCAO> entitys = ObjectContext.LOJA_VENDA_PROMOCAO.Where(whereExpression, expressionsParameters.ToArray());
            // Composed on top of the string filter, so both conditions hold in the same database
            // query.
            entitys = entitys.Where(entity => entity.ID_PROMOCAO != null);
            // Each coupon list is correlated on branch, ticket, sale date and promotion id. For
            // example, a promotion row for branch 5, ticket 100 only gets coupons with those same
            // four values.
            return entitys.Select(entity => new LojaVendaPromocao
            {
                BaseCalculo = entity.BASE_CALCULO,
                Campanha = entity.CAMPANHA,
                CodigoFilial = entity.CODIGO_FILIAL,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity.DATA_VENDA,
                DescPromocao = entity.DESC_PROMOCAO,
                IdBeneficio = entity.ID_BENEFICIO,
                IdPromocao = entity.ID_PROMOCAO,
                Item = entity.ITEM,
                NsuTransacao = entity.NSU_TRANSACAO,
                PrecoUnitario = entity.PRECO_UNITARIO,
                Qtde = entity.QTDE,
                Ticket = entity.TICKET,
                TipoMotor = entity.TIPO_MOTOR,
                ValorDesconto = entity.VALOR_DESCONTO,
                VersaoMapa = entity.VERSAO_MAPA,
                LojaVendaPromocaoCupomList = this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM
                    .Where(entity1 => entity1.CODIGO_FILIAL == entity.CODIGO_FILIAL && entity1.TICKET == entity.TICKET && entity1.DATA_VENDA == entity.DATA_VENDA && entity1.ID_PROMOCAO == entity.ID_PROMOCAO)
                    .Select(entity1 => new LojaVendaPromocaoCupom
                    {
                        CodigoCupom = entity1.CODIGO_CUPOM,
                        CodigoFilial = entity1.CODIGO_FILIAL,
                        CouponId = entity1.COUPON_ID,
                        DataHora = entity1.DATA_HORA,
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity1.DATA_VENDA,
                        IdPromocao = entity1.ID_PROMOCAO,
                        MensagemRetorno = entity1.MENSAGEM_RETORNO,
                        PrefixoCupom = entity1.PREFIXO_CUPOM,
                        StatusCupom = entity1.STATUS_CUPOM,
                        Terminal = entity1.TERMINAL,
                        Ticket = entity1.TICKET,
                        VoucherNumber = entity1.VOUCHER_NUMBER,
                    })
            });
        }

        /// <summary>
        /// Marked side-effect free, so clients may issue it by GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaPromocaoCupomQueryCustomAuthorization]
        public IQueryable<LojaVendaPromocaoCupom> GetJsonLojaVendaPromocaoCupomByEntitySearch(string serializedEntitySearch)
        {
            // Returns the coupon query unchanged, so filtering follows that method's rules.
            return GetLojaVendaPromocaoCupomByEntitySearch(serializedEntitySearch);
        }
    }
}
