/*
 * Builds a filtered, flat query over the W_ETL_LOJA_VENDEDORES rows from a serialized list of
 * search criteria. The criteria become an Entity SQL predicate with parameters, which filters the
 * object set before each row is projected into a WEtlLojaVendedores with no associations loaded.
 * The projected query then passes through a business filter and a searching hook, both of which
 * can replace it. It is returned unexecuted.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Remoting.Contexts;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM; using Beltaro.ETL9002.BO;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [LjEtlLojaVendedoresDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendedoresDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<POS9522>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects makes RIA Services send this query by POST rather than GET, so a long
        /// serialized criteria string travels in the request body.
        /// </summary>
        [Query(HasSideEffects = true)]
        [WEtlLojaVendedoresQueryCustomAuthorization]
        public IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty input gives an empty criteria list rather than a deserialization
            // call, which later leaves the filter empty.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // This adjusted copy is used only to build the filter, while the untouched
            // lstEntitySearch is passed to the hooks further down.
            var lst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(WEtlLojaVendedores), true);
            // Fills filter and parameters through the ref string and the shared list, using "it",
            // the default alias that ObjectQuery.Where gives the current row.
            lst.GetEntityQueryExpression(ref filter, parameters, "", "it", 0);
            // With no criteria the predicate "true" matches every row, because Where cannot take
            // an empty predicate.
            if (filter.IsNullOrEmpty()) filter = "true";

			// FiltroRep is built per row from VENDEDOR, so a VENDEDOR of 15 gives "VENDEDOR=15",
			// and TabelaRep is a fixed name.
			var qryResult = ObjectContext.W_ETL_LOJA_VENDEDORES.Where(filter, parameters.ToArray()).
                            Select(entity0 => new WEtlLojaVendedores
                            {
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
                                Endereco = entity0.ENDERECO,
                                Gerente = entity0.GERENTE,
                                IdPerfil = entity0.ID_PERFIL,
                                NomeVendedor = entity0.NOME_VENDEDOR,
                                OperaCaixa = entity0.OPERA_CAIXA,
                                Rg = entity0.RG,
                                Senha = entity0.SENHA,
                                Telefone = entity0.TELEFONE,
                                Uf = entity0.UF,
                                Vendedor = entity0.VENDEDOR,
                                VendedorApelido = entity0.VENDEDOR_APELIDO,
                                FiltroRep = "VENDEDOR=" + entity0.VENDEDOR,
                                TabelaRep = "LOJA_VENDEDORES"
                            });
            // Both calls take the query by ref and may replace it, so the business filter is
            // applied before the searching hook sees the query.
            SetWEtlLojaVendedoresBusinessFilter(ref qryResult, lstEntitySearch);
            WEtlLojaVendedores.OnSearching(ref qryResult, true, lstEntitySearch);
            // Nothing has run yet, so any further composition is added before the database
            // executes the query.
            return qryResult;
        }
    }
}
