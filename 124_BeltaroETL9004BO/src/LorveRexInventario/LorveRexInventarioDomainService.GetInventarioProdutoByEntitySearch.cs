/*
 * Exposes a client-callable, filtered query over inventory-product rows. The method first runs an
 * authorization check unless IsSecure is already set, and on success sets that shared flag. It
 * then deserializes the caller's search criteria and maps them onto the entity's filter keys.
 * Those criteria become an Entity SQL predicate with parameters, which filters INVENTARIO_PRODUTO,
 * and each matching row is projected into an InventarioProduto.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Linq.Expressions;
using System.ServiceModel;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
    
        #region [InventarioProduto]

	    #region [GetInventarioProdutoByEntitySearch]
            /// <summary>
            /// With HasSideEffects set, RIA Services invokes this query through HTTP POST instead
            /// of GET.
            /// </summary>
            [Query(HasSideEffects = true)]
            [InventarioProdutoQueryCustomAuthorization]
            [InventarioProdutoQueryCustomAuthorizationAuto]
            public IQueryable<InventarioProduto> GetInventarioProdutoByEntitySearch(string serializedEntitySearch)
            {
                if (!IsSecure)
                {
                    // Wrapping the operation name in commas makes the match exact, so only a whole
                    // listed name counts. When both contexts exist and the operation is one of
                    // these two names, the check is skipped and IsSecure stays false.
                    if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetInventarioProdutoByEntitySearch,GetJsonInventarioProdutoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                    { 
                var validationResult = new InventarioProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);	

                    
                    	if (validationResult != AuthorizationResult.Allowed)
                    	{
                    		
                        // A refusal ends the request here, before any criteria are parsed or rows
                        // are read.
                        throw new DomainException(validationResult.ErrorMessage);
                    	}
                    
                        // Set only after a successful check, so later calls on this instance skip
                        // the whole block.
                        IsSecure = true;
                    }
                }
                    
                
                // A null or empty argument yields an empty list, which leads to an unfiltered
                // query.
                List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

                string query = String.Empty;
                List<ObjectParameter> parameterList = new List<ObjectParameter>();
                // The criteria are mapped against the InventarioProduto type before the predicate
                // is built, so the predicate uses the translated fields.
                List<EntitySearch> entitySearchListTranslated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioProduto), true);
                // Fills query and parameterList together by reference. "it" is the default alias
                // that ObjectQuery builder methods use for the current row, so the predicate must
                // refer to fields through it.
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchListTranslated, ref query, parameterList, string.Empty, "it", 0);

                if (query.IsNullOrEmpty())
                {
                    // A literal true predicate matches every row, because Where cannot take an
                    // empty string.
                    query = "true";
                }
                
                #region [LightSpeed.EntityFramework.EntityFramework].ToETOQueryHook"
                    // The predicate text and its parameters go to the database as Entity SQL, so
                    // criterion values stay in ObjectParameters and are not spliced into the text.
                    var _qr = this.ObjectContext.INVENTARIO_PRODUTO.Where(query, parameterList.ToArray());
                    // Maps each uppercase column to its property one to one. The result is
                    // returned as an unexecuted IQueryable, so further query operators can still
                    // be composed before it runs.
                    return _qr.Select(entity0 => new InventarioProduto()
                    {
                        CodigoInventario = entity0.CODIGO_INVENTARIO,
                        CorProduto = entity0.COR_PRODUTO,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        En1 = entity0.EN1,
                        En10 = entity0.EN10,
                        En11 = entity0.EN11,
                        En12 = entity0.EN12,
                        En13 = entity0.EN13,
                        En14 = entity0.EN14,
                        En15 = entity0.EN15,
                        En16 = entity0.EN16,
                        En17 = entity0.EN17,
                        En18 = entity0.EN18,
                        En19 = entity0.EN19,
                        En2 = entity0.EN2,
                        En20 = entity0.EN20,
                        En21 = entity0.EN21,
                        En22 = entity0.EN22,
                        En23 = entity0.EN23,
                        En24 = entity0.EN24,
                        En25 = entity0.EN25,
                        En26 = entity0.EN26,
                        En27 = entity0.EN27,
                        En28 = entity0.EN28,
                        En29 = entity0.EN29,
                        En3 = entity0.EN3,
                        En30 = entity0.EN30,
                        En31 = entity0.EN31,
                        En32 = entity0.EN32,
                        En33 = entity0.EN33,
                        En34 = entity0.EN34,
                        En35 = entity0.EN35,
                        En36 = entity0.EN36,
                        En37 = entity0.EN37,
                        En38 = entity0.EN38,
                        En39 = entity0.EN39,
                        En4 = entity0.EN4,
                        En40 = entity0.EN40,
                        En41 = entity0.EN41,
                        En42 = entity0.EN42,
                        En43 = entity0.EN43,
                        En44 = entity0.EN44,
                        En45 = entity0.EN45,
                        En46 = entity0.EN46,
                        En47 = entity0.EN47,
                        En48 = entity0.EN48,
                        En5 = entity0.EN5,
                        En6 = entity0.EN6,
                        En7 = entity0.EN7,
                        En8 = entity0.EN8,
                        En9 = entity0.EN9,
                        Filial = entity0.FILIAL,
                        Produto = entity0.PRODUTO,
                        Qtde = entity0.QTDE,
                    });
                #endregion
            }
        
        #endregion
    
        #endregion
    
    }
}
