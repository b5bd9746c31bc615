using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Beltaro.Business;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq.Expressions;
using Beltaro.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.TCS0101.BO;
using Beltaro.Resources.Localization;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    /// <summary>
    /// Classe de processamento de métodos de negócio para estruturas de entidades de visões e repositórios.
    /// </summary>	
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Métodos

        [MidNotaQueryCustomAuthorization, MidNotaQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IQueryable<MidNota> GetJsonMidNotaByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Delegates to the secured query so both entry points return the same rows and
            // filters.
            var resultado = this.GetMidNotaByEntitySearchNoAssociations(serializedEntitySearch);
            return resultado;
        }
        [MidNotaQueryCustomAuthorizationAuto, MidNotaQueryCustomAuthorization, Query(HasSideEffects = true)]
        public IQueryable<MidNota> GetMidNotaByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult auth;
            // The explicit check runs only when the call did not come through one of the two named
            // operations, whose attributes already authorize it; commas around the name stop a
            // partial match such as a shorter operation name inside a longer one.
            if (IsSecure == false)
            if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaByEntitySearchNoAssociations,GetJsonMidNotaByEntitySearchNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
            {
                auth = new MidNotaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(auth.ErrorMessage);
                }
                // Once set, IsSecure skips the check on later calls to this service instance.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty search list, so the query is then limited
            // only by the economic-group filter.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //(Por comparação) Primeiro é testado se a entidade pesquisa foi informada como parâmetro na chamada do método. 
            //Caso não tenha sido é inicializada uma lista vazia. 
        string entityFilter = string.Empty;

            var parameters = new List<ObjectParameter>();

            //#002 - Criação de automático de parametro para case nao sensitive para filtros com "ToLower".
            var entitySearchesAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(MidNota), true);
            entitySearchesAux.GetEntityQueryExpression(ref entityFilter, parameters);

            //Obtém os filtros de autorização do grupo econômico.
            var queryFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(
                this.ObjectContext,
                "MID_NOTA",  //#001 - Alteração para utilizar o nome correto da entidade no banco de dados.
                "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", //#001 - Alteração para utilizar o path correto da entidade.
                entitySearches != null && entitySearches.Count > 0 ? entitySearches.First().EconomicGroups : "");

            // The group filter is ANDed after the client filter, and the client filter is wrapped
            // in parentheses so an Or inside it cannot escape the group restriction.
            if (queryFilter != "true")
            entityFilter = (entityFilter.IsNullOrEmpty() ? string.Empty : "(" + entityFilter + ") And ") + queryFilter;

            //#002 - Para manter consistencia quando ocorre um filtro sem definições.
            if (entityFilter.IsNullOrEmpty())
            entityFilter = "true";

            // The projection reads the group id through CADASTRO_EMISSOR, so it is resolved in the
            // same database query and no navigation properties are returned.
            IQueryable<MidNota> list = ObjectContext.MID_NOTA.Where(entityFilter, parameters.ToArray()).Select(p => new { p, p.CADASTRO_EMISSOR}).Select(it => new MidNota { CnpjEmissorNfeEntrada = it.p.CNPJ_EMISSOR_NFE_ENTRADA, IdCadastroEmissorFk = it.p.ID_CADASTRO_EMISSOR_FK, IdGpeconFk = it.CADASTRO_EMISSOR.ID_GPECON_FK, IdNota = it.p.ID_NOTA, IdNotaFilaFk = it.p.ID_NOTA_FILA_FK, IdProdutoFk = it.p.ID_PRODUTO_FK, LxModeloNf = it.p.LX_MODELO_NF, NfEmailTerceiro = it.p.NF_EMAIL_TERCEIRO, NfNumero = it.p.NF_NUMERO, NfNumeroFinal = it.p.NF_NUMERO_FINAL, NfSerie = it.p.NF_SERIE });
            return list;

        }
        [MidNotaNfcQueryCustomAuthorization, MidNotaNfcQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IQueryable<MidNotaNfc> GetJsonMidNotaNfcByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion Métodos
	}
}
