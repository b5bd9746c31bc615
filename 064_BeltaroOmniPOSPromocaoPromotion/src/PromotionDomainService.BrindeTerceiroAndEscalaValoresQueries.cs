/*
 * Projects rows of two promotion tables into flat PrmPromocao* objects, each taking the offer-type
 * id through the related PRM_PROMOCAO_TIPO_OFERTA row rather than from its own foreign-key column.
 * Both methods return an IQueryable, so no query runs until the caller enumerates it, and filters
 * added later become part of the same database query.
 */
using System.Linq;
using Beltaro.UXPromocao.BM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this public method from being exposed as a domain operation
        /// of the service.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiro()
        {
            // The first Select pairs each row with its navigation entity so that the second
            // projection can read the related offer-type key.
            return DbContext.PRM_PROMOCAO_BRINDE_TERCEIRO.Select(entity0 => new { entity0, entity0.PRM_PROMOCAO_TIPO_OFERTA }).Select(row => new Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoBrindeTerceiro
            {
                CodBrindeParceiro = row.entity0.COD_BRINDE_PARCEIRO, 
                DescBrindeParceiro = row.entity0.DESC_BRINDE_PARCEIRO, 
                IdParceiroEnvio = row.entity0.ID_PARCEIRO_ENVIO, 
                IdPrmPromocaoTipoOferta = row.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA, 
                IdPromocaoBrindeTerceiro = row.entity0.ID_PROMOCAO_BRINDE_TERCEIRO, 
                QtdePecas = row.entity0.QTDE_PECAS, 
                ValorCustoOferta = row.entity0.VALOR_CUSTO_OFERTA
            });
        }

        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValores()
        {
            // This uses the same two-step projection as the gift query above; every scale field is
            // copied as stored, with no computation.
            return DbContext.PRM_PROMOCAO_ESCALA_VALORES.Select(entity0 => new { entity0, entity0.PRM_PROMOCAO_TIPO_OFERTA }).Select(row => new Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoEscalaValores
            {
                FatorPontuacaoComissao = row.entity0.FATOR_PONTUACAO_COMISSAO, 
                IdPrmPromocaoTipoOferta = row.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA, 
                IdPromocaoEscala = row.entity0.ID_PROMOCAO_ESCALA, 
                PorcentagemDesconto = row.entity0.PORCENTAGEM_DESCONTO, 
                QtdeBrindeCupom = row.entity0.QTDE_BRINDE_CUPOM, 
                QtdeMinima = row.entity0.QTDE_MINIMA, 
                ValorDesconto = row.entity0.VALOR_DESCONTO, 
                ValorMinimo = row.entity0.VALOR_MINIMO, 
                ValorPontuacaoComissao = row.entity0.VALOR_PONTUACAO_COMISSAO
            });
        }
    }
}
