#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
	using Beltaro.Tools;
	
    // A atualização de um registro deste Domain Service depende de informar os atributos que compõe a chaves estrangeiras.
    // Este comportamento pode ser alterado através da alteração do valor da propriedade DomainManagerQueryAttribute.FlattenResults
    /// <summary>
    /// Classe responsável pelo gerenciamento (Inserir / Alterar / Apagar) as instancias do 'LorveRexLojaCompras'.
    /// </summary>
    public partial class LorveRexLojaComprasDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
                #region GetComprasProdCanceladaByEntitySearch
        /// <summary>
        /// Retorna resulutados da entidade 'ComprasProdCancelada' filtrados a partir da entidade 'ComprasProdCancelada'.
        /// Entidade do tipo não rastreavel.
        /// </summary>
        // Não funciona o Linq Dinâmico, pois pela entidade de filtro vai utilizar campos que a entidade principal
        // (por exemplo) pode não conter, ocasionando um erro e consequentemente não funcionando.
        [ComprasProdCanceladaQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        [ComprasProdCanceladaQueryCustomAuthorization]
        public IQueryable<ComprasProdCancelada> GetComprasProdCanceladaByEntitySearch(string serializedEntitySearch)
        {
            // Este trecho esta momentaneamente sendo utilizado para contornar o problema do "Authorize" de propriedades de coleção não funcionar adequadamente.
            if (!this.IsSecure)
            {
                // Both the list and the operation name are wrapped in commas, so only a whole name
                // matches; a name that is merely part of a listed one, such as
                // "ProdCanceladaByEntitySearch", gets no match and falls through to the explicit
                // check below. For the two listed operations the check is skipped here, and every
                // null guard must hold before the name is read.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetComprasProdCanceladaByEntitySearch,GetJsonComprasProdCanceladaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
                {
                }
                else
                {
                    // The authorization attribute is applied by hand, for calls that reach this
                    // method through any operation other than the two listed ones.
                    ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute auth = new ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute();
                    // The service instance itself is passed as the context being authorized.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = auth.Authorize(this);
                    // Any result other than Allowed stops the query, so no filter is parsed and no
                    // query is built.
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// The denial message from the attribute is passed through to the client as
						// a DomainException.
						throw new DomainException(authorized.ErrorMessage);
					}
					// Marking the instance secure makes later calls on this same service instance
					// skip both branches above.
					IsSecure = true;
				}
            }
			// Varíavel utilizada para receber os filtros.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // This starts empty and is filled through ref by GetEntityQueryExpression, using "it"
            // as the Entity SQL alias for the row.
            string sqlWhere = string.Empty;
            // These parameters are filled alongside sqlWhere and must stay paired with the names
            // used in that expression.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Faz o tratamento da chave do campo da entidade EntitySearch.
            List<EntitySearch> serializedEntitySearchWithFilerDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ComprasProdCancelada), true);
            // Monta a expressão de filtro e os parâmetros a partir da entidade EntitySearch.
            ObjectContextExtensions.GetEntityQueryExpression(serializedEntitySearchWithFilerDataKey, ref sqlWhere, parameters, string.Empty, "it", 0); 

            // With no criteria, or with criteria that produce no expression, Where still needs a
            // valid predicate, so "true" returns every row of COMPRAS_PROD_CANCELADA.
            if (sqlWhere.IsNullOrEmpty())           
                sqlWhere = "true";

            // Coloca os filtros passados pela entitySearch na consulta da "Queryable".
            ObjectQuery<Beltaro.POS9508.EDM.COMPRAS_PROD_CANCELADA> qr = ObjectContext.COMPRAS_PROD_CANCELADA.Where(sqlWhere, parameters.ToArray()); // Repositorio de COMPRAS_PROD_CANCELADA (ObjectQuery<COMPRAS_PROD_CANCELADA>).

            // A expressão Lambda a seguir executa uma consulta do tipo "select new" , trás todos os campos de uma tabela a outra.
            // EX:  select new {codigo=tabela.codigo,nome=tabela.nome} from tabela as tabela where (true)
            // Isso foi necessário para trazer os campos filtrados do COMPRAS_PROD_CANCELADA para a entidade COMPRAS_PROD_CANCELADA.
			return qr.Select(entity0 => new ComprasProdCancelada()
						{
							Co1 = entity0.CO1,
							Co10 = entity0.CO10,
							Co11 = entity0.CO11,
							Co12 = entity0.CO12,
							Co13 = entity0.CO13,
							Co14 = entity0.CO14,
							Co15 = entity0.CO15,
							Co16 = entity0.CO16,
							Co17 = entity0.CO17,
							Co18 = entity0.CO18,
							Co19 = entity0.CO19,
							Co2 = entity0.CO2,
							Co20 = entity0.CO20,
							Co21 = entity0.CO21,
							Co22 = entity0.CO22,
							Co23 = entity0.CO23,
							Co24 = entity0.CO24,
							Co25 = entity0.CO25,
							Co26 = entity0.CO26,
							Co27 = entity0.CO27,
							Co28 = entity0.CO28,
							Co29 = entity0.CO29,
							Co3 = entity0.CO3,
							Co30 = entity0.CO30,
							Co31 = entity0.CO31,
							Co32 = entity0.CO32,
							Co33 = entity0.CO33,
							Co34 = entity0.CO34,
							Co35 = entity0.CO35,
							Co36 = entity0.CO36,
							Co37 = entity0.CO37,
							Co38 = entity0.CO38,
							Co39 = entity0.CO39,
							Co4 = entity0.CO4,
							Co40 = entity0.CO40,
							Co41 = entity0.CO41,
							Co42 = entity0.CO42,
							Co43 = entity0.CO43,
							Co44 = entity0.CO44,
							Co45 = entity0.CO45,
							Co46 = entity0.CO46,
							Co47 = entity0.CO47,
							Co48 = entity0.CO48,
							Co5 = entity0.CO5,
							Co6 = entity0.CO6,
							Co7 = entity0.CO7,
							Co8 = entity0.CO8,
							Co9 = entity0.CO9,
							CodigoMotivo = entity0.CODIGO_MOTIVO,
							CorProduto = entity0.COR_PRODUTO,
							Data = entity0.DATA,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Entrega = entity0.ENTREGA,
							Item = entity0.ITEM,
							Pedido = entity0.PEDIDO,
							Produto = entity0.PRODUTO,
							QtdeCancelada = entity0.QTDE_CANCELADA
						});
		}
		#endregion
	}
}
