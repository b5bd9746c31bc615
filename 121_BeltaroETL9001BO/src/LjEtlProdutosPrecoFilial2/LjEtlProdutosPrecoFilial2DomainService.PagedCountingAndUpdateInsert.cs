#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    
    
    public partial class LjEtlProdutosPrecoFilial2DomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        [WEtlProdutosPrecoFilialQueryCustomAuthorizationAuto()]
        [WEtlProdutosPrecoFilialQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<WEtlProdutosPrecoFilial> GetPagedWEtlProdutosPrecoFilial(String serializedEntitySearch, int skip, int take) {
            // This code block runs if the authorization has not been done yet.
            if(!this.IsSecure) {
                // This condition indicates that the method is not in an authorization execution process (through OnAuthorization method), in which normal rules of the flow shall be ignored, so the authorization method can be executed correctly.
                if (((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetPagedWEtlProdutosPrecoFilial,GetJsonPagedWEtlProdutosPrecoFilial,".Contains(("," + ServiceContext.Operation.Name) + ",") == false))) {
                    AuthorizationResult authorizationResult = new WEtlProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // If the operation was not allowed for the user, it reports the cause back to the client application as a Domain Exception.
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                } 
            }
            
            //The 'serializedEntitySearch' argument is declared with 'string' type in order to prevent users from generating an exception when passing null argument in JSON requests.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereStatement = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlProdutosPrecoFilial), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref whereStatement, parameters);
            if(whereStatement.IsNullOrEmpty()) {
                whereStatement = "true";
            }
            var query = this.ObjectContext.W_ETL_PRODUTOS_PRECO_FILIAL.Where(whereStatement, parameters.ToArray()).OrderBy(entity => entity.CODIGO_TAB_PRECO).ThenBy(entity => entity.COR_PRODUTO).ThenBy(entity => entity.ENVIA_LOJA_VAREJO).ThenBy(entity => entity.INATIVO).ThenBy(entity => entity.LX_STATUS_REGISTRO).ThenBy(entity => entity.PRODUTO).Where(entity => ((entity.ENVIA_LOJA_VAREJO == true) && ((entity.TIPO_STATUS_PRODUTO == 3) || (entity.INATIVO == true)))).Select(entity => new WEtlProdutosPrecoFilial {
                CodigoTabPreco = entity.CODIGO_TAB_PRECO, 
                CorProduto = entity.COR_PRODUTO, 
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA, 
                EnviaLojaVarejo = entity.ENVIA_LOJA_VAREJO, 
                FatorPrecoBase = entity.FATOR_PRECO_BASE, 
                Filial = entity.FILIAL, 
                FimPromocao = entity.FIM_PROMOCAO, 
                Inativo = entity.INATIVO, 
                InicioPromocao = entity.INICIO_PROMOCAO, 
                LxHash = entity.LX_HASH, 
                LxStatusRegistro = entity.LX_STATUS_REGISTRO, 
                MarkUpPrevisto = entity.MARK_UP_PREVISTO, 
                Preco1 = entity.PRECO1, 
                Preco2 = entity.PRECO2, 
                Preco3 = entity.PRECO3, 
                Preco4 = entity.PRECO4, 
                PrecoLiquido1 = entity.PRECO_LIQUIDO1, 
                PrecoLiquido2 = entity.PRECO_LIQUIDO2, 
                PrecoLiquido3 = entity.PRECO_LIQUIDO3, 
                PrecoLiquido4 = entity.PRECO_LIQUIDO4, 
                Produto = entity.PRODUTO, 
                PromocaoDesconto = entity.PROMOCAO_DESCONTO, 
                RedeLojas = entity.REDE_LOJAS, 
                TipoStatusProduto = entity.TIPO_STATUS_PRODUTO, 
                FiltroRep = "CODIGO_TAB_PRECO=" + entity.CODIGO_TAB_PRECO + "{#}COR_PRODUTO=" + entity.COR_PRODUTO + "{#}FILIAL=" + entity.FILIAL + "{#}PRODUTO=" + entity.PRODUTO, 
                TabelaRep = "PRODUTOS_PRECO_FILIAL"
            });
            SetWEtlProdutosPrecoFilialBusinessFilter(ref query, entitySearch); 
            query = query.Skip(skip).Take(take);
            WEtlProdutosPrecoFilial.OnSearching(ref query, true, entitySearch);
            return query;
        }


        [InvokeAttribute(HasSideEffects=true)]
        [WEtlProdutosPrecoFilialQueryCustomAuthorization()]
        [WEtlProdutosPrecoFilialQueryCustomAuthorizationAuto()]
        public Int32 GetWEtlProdutosPrecoFilialCounting(string serializedEntitySearch) { 
            //The 'serializedEntitySearch' argument is declared with 'string' type in order to prevent users from generating an exception when passing null argument in JSON requests.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereStatement = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlProdutosPrecoFilial), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref whereStatement, parameters);
            if(whereStatement.IsNullOrEmpty()) {
                whereStatement = "true";
            }
            var query = this.ObjectContext.W_ETL_PRODUTOS_PRECO_FILIAL.Where(whereStatement, parameters.ToArray()).Where(entity => ((entity.ENVIA_LOJA_VAREJO == true) && ((entity.TIPO_STATUS_PRODUTO == 3) || (entity.INATIVO == true))));
            return query.Select(entity => 1).Count();
        }


        [ProdutosPrecoFilialUpdateCustomAuthorizationAuto()]
        [ProdutosPrecoFilialUpdateCustomAuthorization()]
        [UpdateAttribute]
        public void UpdateProdutosPrecoFilial(ProdutosPrecoFilial entity) {
            // This code block runs if the authorization has not been done yet.
            if(!this.IsSecure) {
                // This condition indicates that the method is not in an authorization execution process (through OnAuthorization method), in which normal rules of the flow shall be ignored, so the authorization method can be executed correctly.
                if (((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "UpdateProdutosPrecoFilial"))) {
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // If the operation was not allowed for the user, it reports the cause back to the client application as a Domain Exception.
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                } 
            }
            entity.ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Update, (Beltaro.Data.Entity)null);
        }
        
        [ProdutosPrecoFilialInsertCustomAuthorization()]
        [ProdutosPrecoFilialInsertCustomAuthorizationAuto()]
        [InsertAttribute]
        public void InsertProdutosPrecoFilial(ProdutosPrecoFilial entity) {
            // This code block runs if the authorization has not been done yet.
            if(!this.IsSecure) {
                // This condition indicates that the method is not in an authorization execution process (through OnAuthorization method), in which normal rules of the flow shall be ignored, so the authorization method can be executed correctly.
                if (((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "InsertProdutosPrecoFilial"))) {
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    // If the operation was not allowed for the user, it reports the cause back to the client application as a Domain Exception.
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                } 
            }
            entity.ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, (Beltaro.Data.Entity)null);
        }
    }
}

#pragma warning restore 1591
