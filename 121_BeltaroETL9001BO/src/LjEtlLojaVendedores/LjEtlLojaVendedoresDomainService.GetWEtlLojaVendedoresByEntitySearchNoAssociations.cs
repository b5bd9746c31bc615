/*
 * Returns a filtered, projected query over the W_ETL_LOJA_VENDEDORES table for a serialized
 * search. It first authorizes the caller unless the instance is already marked secure, then
 * deserializes the search and turns it into an Entity SQL predicate with parameters. It applies
 * that predicate and maps each row to WEtlLojaVendedores, tagging each with replication fields. It
 * then lets the business-filter and OnSearching hooks adjust the query before returning it
 * unexecuted.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    public partial class LjEtlLojaVendedoresDomainService {

        [WEtlLojaVendedoresQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=true)]
        [WEtlLojaVendedoresQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch) {
            if (this.IsSecure == false) {
                // Each name is wrapped in commas so only a whole-name match counts. Operation
                // "GetWEtlLojaVendedoresByEntitySearchNoAssociations" becomes
                // ",GetWEtlLojaVendedoresByEntitySearchNoAssociations,", which is found, so this
                // explicit check is skipped. Any other operation, or a missing context or
                // operation, runs it.
                if ((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || ((this.ServiceContext.Operation == null) 
                            || ",GetWEtlLojaVendedoresByEntitySearchNoAssociations,GetJsonWEtlLojaVendedoresByEntitySearchNoAssociations,".Contains(("," 
                                + (this.ServiceContext.Operation.Name + ","))) == false))) {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new WEtlLojaVendedoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Marks this instance so later calls on it skip the authorization block.
                    this.IsSecure = true;
                }
            }
            // A blank argument gives an empty search list instead of being deserialized.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;
            System.Collections.Generic.List<ObjectParameter> queryParameters = new System.Collections.Generic.List<ObjectParameter>();
            // The server-side list is used only to build the predicate; the hooks below still
            // receive the deserialized list.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> serverEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlLojaVendedores), true);
            // "it" is the default Entity SQL alias of an ObjectQuery, so the generated expression
            // can refer to row fields through it.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(serverEntitySearch, ref entityQuery, queryParameters, "", "it", 0);
            if (entityQuery.IsNullOrEmpty()) {
                // With no criteria, "true" keeps the Where call valid and returns every row.
                entityQuery = "true";
            }
            // The predicate and its parameters are passed separately, so search values become
            // query parameters rather than part of the command text.
            ObjectQuery<Beltaro.POS9531.EDM.W_ETL_LOJA_VENDEDORES> query = this.ObjectContext.W_ETL_LOJA_VENDEDORES.Where(entityQuery, queryParameters.ToArray());
            // FiltroRep is built per row: VENDEDOR "12" gives "VENDEDOR=12".
            IQueryable<WEtlLojaVendedores> result123 = query.Select(entity0 => new WEtlLojaVendedores {
                AcessoGerencial = entity0.ACESSO_GERENCIAL,
                Cep = entity0.CEP,
                Checksum = entity0.CHECKSUM,
                Cidade = entity0.CIDADE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Comissao = entity0.COMISSAO,
                ComissaoClienteAusente = entity0.COMISSAO_CLIENTE_AUSENTE,
                Complemento = entity0.COMPLEMENTO,
                Cpf = entity0.CPF,
                DataAtivacao = entity0.DATA_ATIVACAO,
                DataDesativacao = entity0.DATA_DESATIVACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescCargo = entity0.DESC_CARGO,
                Email = entity0.EMAIL,
                Empresa = entity0.EMPRESA,
                Endereco = entity0.ENDERECO,
                Gerente = entity0.GERENTE,
                IdPerfil = entity0.ID_PERFIL,
                IdVendedor = entity0.ID_VENDEDOR,
                LxStatusVendedor = entity0.LX_STATUS_VENDEDOR,
                NomeVendedor = entity0.NOME_VENDEDOR,
                OperaCaixa = entity0.OPERA_CAIXA,
                Rg = entity0.RG,
                Senha = entity0.SENHA,
                Telefone = entity0.TELEFONE,
                Uf = entity0.UF,
                Vendedor = entity0.VENDEDOR,
                VendedorApelido = entity0.VENDEDOR_APELIDO,
                FiltroRep = ("VENDEDOR=" + entity0.VENDEDOR),
                TabelaRep = "LOJA_VENDEDORES"});
            // The query is passed by reference, so the filter can replace it.
            this.SetWEtlLojaVendedoresBusinessFilter(ref result123, entitySearch);
            Beltaro.ETL9001.BO.LjEtlLojaVendedores.WEtlLojaVendedores.OnSearching(ref result123, true, entitySearch);
            // The query is still deferred and runs only when the caller enumerates it.
            return result123;
        }
    }
}
