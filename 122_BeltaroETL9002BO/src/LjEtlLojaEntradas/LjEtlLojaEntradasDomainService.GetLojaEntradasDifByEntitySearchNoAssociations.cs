/*
 * Turns a serialized list of search criteria into an Entity SQL filter over LOJA_ENTRADAS_DIF
 * rows, projects the matches into LojaEntradasDif objects without loading associated entities, and
 * then applies a business filter. The Json-prefixed queries are marked HasSideEffects = false and
 * pass the same string unchanged to the matching queries marked HasSideEffects = true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9503.EDM.POS9503>, Beltaro.Data.IDataServiceContext
    {
                /// <summary>
                /// Adds no logic of its own; authorization and the result come from the query it
                /// delegates to.
                /// </summary>
                [LojaEntradasDifQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDifByEntitySearchNoAssociations(string serializedEntitySearch)
        {
              return GetLojaEntradasDifByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [Query(HasSideEffects = true)]
        [LojaEntradasDifQueryCustomAuthorization()]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string yields an empty criteria list, so the query matches every
            // row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);   
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryExpressionParameters = new List<ObjectParameter>();
            // The rewritten list is used only to build the Entity SQL; the business filter below
            // still receives the original list.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LojaEntradasDif),true);
            // Writes the filter text into entityQueryExpression through ref and appends its values
            // to the parameter list; "it" is the Entity SQL alias for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entityQueryExpression, entityQueryExpressionParameters,"","it");


            // With no criteria the expression stays empty, so the literal "true" is used as a
            // filter that keeps every row.
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }

 
        var queryResult = this.ObjectContext.LOJA_ENTRADAS_DIF.Where(entityQueryExpression,entityQueryExpressionParameters.ToArray());
            // LxStatusEntrada is set to the constant 3 for every row instead of being read from
            // the table.
            IQueryable<LojaEntradasDif> returnQuery = queryResult.Select(entity0 => new LojaEntradasDif{CgcFornecedor=entity0.CGC_FORNECEDOR,ChaveNfe=entity0.CHAVE_NFE,CodigoCliente=entity0.CODIGO_CLIENTE,CodigoTabPreco=entity0.CODIGO_TAB_PRECO,DataEntradaConferida=entity0.DATA_ENTRADA_CONFERIDA,DataParaTransferencia=entity0.DATA_PARA_TRANSFERENCIA,DataSaida=entity0.DATA_SAIDA,DescTipoEntradaSaida=entity0.DESC_TIPO_ENTRADA_SAIDA,Emissao=entity0.EMISSAO,EntradaCancelada=entity0.ENTRADA_CANCELADA,EntradaConferida=entity0.ENTRADA_CONFERIDA,EntradaPor=entity0.ENTRADA_POR,EntradaSemProdutos=entity0.ENTRADA_SEM_PRODUTOS,FatorPreco=entity0.FATOR_PRECO,Filial=entity0.FILIAL,FilialOrigem=entity0.FILIAL_ORIGEM,Fornecedor=entity0.FORNECEDOR,LxStatusEntrada=(Byte)3,NumeroNfTransferencia=entity0.NUMERO_NF_TRANSFERENCIA,Obs=entity0.OBS,PedidoStatusLoja=entity0.PEDIDO_STATUS_LOJA,QtdeNaoConferida=entity0.QTDE_NAO_CONFERIDA,QtdeTotal=entity0.QTDE_TOTAL,Responsavel=entity0.RESPONSAVEL,RomaneioNfSaida=entity0.ROMANEIO_NF_SAIDA,RomaneioProduto=entity0.ROMANEIO_PRODUTO,SerieNfEntrada=entity0.SERIE_NF_ENTRADA,StatusTransito=entity0.STATUS_TRANSITO,TipoEntradaSaida=entity0.TIPO_ENTRADA_SAIDA,ValorNaoConferido=entity0.VALOR_NAO_CONFERIDO,ValorTotal=entity0.VALOR_TOTAL});
            
            // Takes the query by ref so it can replace it with a further-filtered query.
            SetLojaEntradasDifBusinessFilter(ref returnQuery, entitySearchList);
                return returnQuery;

        }

        /// <summary>
        /// Follows the same delegation pattern for LojaEntradasProdutoDif.
        /// </summary>
        [LojaEntradasProdutoDifQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaEntradasProdutoDif> GetJsonLojaEntradasProdutoDifByEntitySearchNoAssociations(string serializedEntitySearch)
        {
              return GetLojaEntradasProdutoDifByEntitySearchNoAssociations(serializedEntitySearch);
        }



    }
}
