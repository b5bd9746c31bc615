/*
 * Serves pages of LOJA_SAIDAS_ROMANEIO rows as LojaSaidasRomaneio entities.
 * GetPagedLojaSaidasRomaneio checks authorization, turns the serialized searches into a
 * parameterized where clause, sorts, projects, applies the business filter and paging, and finally
 * lets OnSearching adjust the query. IsSecure is instance state: once one call passes the check,
 * later calls on the same instance skip it. GetJsonPagedLojaSaidasRomaneioProduto is a thin
 * pass-through to GetPagedLojaSaidasRomaneioProduto.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
/// <summary>
 /// Classe de serviço de dados para a entidade <see cref="LojaSaidasRomaneio" />.
 /// </summary>
[EnableClientAccess()]
[DomainIdentifier("ProcessorOverviewLjEtlLojaSaidasRomaneioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
[LjEtlLojaSaidasRomaneioDomainServiceCustomAuthorization]
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Obtém a página de <see cref="LojaSaidasRomaneio" />.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro de pesquisa serializado.</param>
        /// <param name="skip">Parâmetro de página.</param>
        /// <param name="take">Tamanho da página.</param>
        /// <returns>Página de entidade.</returns>
        /// <exception cref="DomainException">Autenticação falhou.</exception>
[LojaSaidasRomaneioQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
[LojaSaidasRomaneioQueryCustomAuthorizationAuto]
public IQueryable<LojaSaidasRomaneio> GetPagedLojaSaidasRomaneio(string serializedEntitySearch, int skip, int take)
        {
            // The explicit check runs only when IsSecure is false and either a context or
            // operation is missing or the operation is not one of the two listed names. Wrapping
            // the name in commas forces a whole-name match, so "GetPaged" does not match
            // ",GetPaged,".
            if(!IsSecure
 && (AuthorizationContext == null 
 || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLojaSaidasRomaneio,GetJsonPagedLojaSaidasRomaneio,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))) {
System.ComponentModel.DataAnnotations.AuthorizationResult secureResult= (new LojaSaidasRomaneioQueryCustomAuthorizationAutoAttribute()).Authorize(this);
if (secureResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
// Any result other than Allowed throws with that result's message; IsSecure is set only after
// success.
throw new DomainException((secureResult as System.ComponentModel.DataAnnotations.AuthorizationResult).ErrorMessage); }  IsSecure = true; }
// A null or empty string yields no searches, and an empty filter becomes "true" so every row
// matches. Sorting by FILIAL then ROMANEIO_PRODUTO comes before Skip/Take, which Entity Framework
// needs for paging. FiltroRep pads FILIAL with spaces and takes the first 25 characters, so "A1"
// becomes "A1" plus 23 spaces. The business filter is applied before paging, so pages count only
// filtered rows.
var searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); var filter = string.Empty; var parameters = new List<ObjectParameter>(); var searchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LojaSaidasRomaneio), true); ObjectContextExtensions.GetEntityQueryExpression(searchFiltered, ref filter, parameters, "", "it", 0); if (filter.IsNullOrEmpty()) { filter = "true"; }var queryable = ObjectContext.LOJA_SAIDAS_ROMANEIO.Where(filter, parameters.ToArray()).OrderBy( entity0 => entity0.FILIAL).ThenBy( entity0 => entity0.ROMANEIO_PRODUTO); var select = queryable.Select( entity0 => new LojaSaidasRomaneio{AgrupamentoNf=entity0.AGRUPAMENTO_NF, CodigoTabPreco=entity0.CODIGO_TAB_PRECO, DataParaTransferencia=entity0.DATA_PARA_TRANSFERENCIA, Emissao=entity0.EMISSAO, Filial=entity0.FILIAL, IdRomaneioStatus=entity0.ID_ROMANEIO_STATUS, IdRomaneioStatusLast=entity0.ID_ROMANEIO_STATUS_LAST, JustificativaRejeicao=entity0.JUSTIFICATIVA_REJEICAO, NomeClifor=entity0.NOME_CLIFOR, Responsavel=entity0.RESPONSAVEL, ResponsavelMatriz=entity0.RESPONSAVEL_MATRIZ, RetornoLoja=entity0.RETORNO_LOJA, RomaneioProduto=entity0.ROMANEIO_PRODUTO, SolicitaAprovacao=entity0.SOLICITA_APROVACAO, TipoEntradaSaida=entity0.TIPO_ENTRADA_SAIDA, FiltroRep="ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO + "{#}" + "FILIAL=" + EntityFunctions.Left((entity0.FILIAL + "                         "), 25L), TabelaRep="LOJA_SAIDAS_ROMANEIO"} );SetLojaSaidasRomaneioBusinessFilter(ref select, searches);select = select.Skip(skip).Take(take);LojaSaidasRomaneio.OnSearching(ref select, true, searches); return select;}

[LojaSaidasRomaneioProdutoQueryCustomAuthorization]
[LojaSaidasRomaneioProdutoQueryCustomAuthorizationAuto]
[Query(HasSideEffects = false)]
public IQueryable<LojaSaidasRomaneioProduto> GetJsonPagedLojaSaidasRomaneioProduto(string serializedEntitySearch, int skip, int take)
{
    // Forwards all three arguments unchanged and returns whatever
    // GetPagedLojaSaidasRomaneioProduto returns.
    return this.GetPagedLojaSaidasRomaneioProduto(serializedEntitySearch, skip, take);
}

    }
}
