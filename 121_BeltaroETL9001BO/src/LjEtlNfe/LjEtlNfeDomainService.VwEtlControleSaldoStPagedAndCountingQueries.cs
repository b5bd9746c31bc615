using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;
namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    /// <summary>
    /// Define o serviço que expõe métodos genéricos para manipulação de dados de uma tabela, geralmente por meio de parâmetros do tipo "EntitySearch"
    /// Define o serviço que expõe métodos de manipulação de dados de uma tabela, geralmente por meio de parâmetros do tipo "EntitySearch"
    /// Define o serviço que expõe métodos para manipulação de dados de uma tabela, geralmente por meio de parâmetros do tipo "EntitySearch"
    /// </summary>
    public partial class LjEtlNfeDomainService
    {
        /// <summary>
        /// Representa uma consulta que retorna a listagem paginada de objetos "VwEtlControleSaldoSt" conforme os parâmetros de pesquisa e parâmetros de paginação
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetros de filtragem de dados</param>
        /// <param name="skip">Parâmetro para a paginação informando quantos registros devem ser pulados pela Query na paginação</param>
        /// <param name="take">Parâmetro para a paginação informando a quantidade de registros a ser retornada pela Query na paginação</param>
        /// <returns>Retorna um objeto do tipoVwEtlControleSaldoSt contendo a listagem dos dados conforme os parâmetros passados</returns>
        [QueryAttribute(HasSideEffects = true)]
        [VwEtlControleSaldoStQueryCustomAuthorizationAuto()]
        [VwEtlControleSaldoStQueryCustomAuthorization()]
        public IQueryable<VwEtlControleSaldoSt> GetPagedVwEtlControleSaldoSt(string serializedEntitySearch, int skip, int take)
        {
            ///FUNCTION: Valida automaticamente o usuário corrente pelas regras de acesso; o parâmetro IsSecure determina se os dados já foram validados.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetPagedVwEtlControleSaldoSt,GetJsonPagedVwEtlControleSaldoSt,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var result = new VwEtlControleSaldoStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }

                    this.IsSecure = true;
                }
            }

            List<EntitySearch> search = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> filterSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(VwEtlControleSaldoSt), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterSearch, ref queryExpression, parameters, "", "it", 0);
            if (queryExpression.IsNullOrEmpty()) { queryExpression = "true"; }

            IQueryable<VwEtlControleSaldoSt> query = from entity in
                                                         this.ObjectContext.VW_ETL_CONTROLE_SALDO_ST.Where(queryExpression, parameters.ToArray()).OrderBy(entity => entity.ID)
                                                     where entity.COD_TABELA_FILHA == "P"
                                                     select new VwEtlControleSaldoSt
                                                     {
                                                         AjusteManual = entity.AJUSTE_MANUAL,
                                                         BaseImposto = entity.BASE_IMPOSTO,
                                                         BaseImpostoUltNota = entity.BASE_IMPOSTO_ULT_NOTA,
                                                         CodTabelaFilha = entity.COD_TABELA_FILHA,
                                                         CorItem = entity.COR_ITEM,
                                                         DataFechamento = entity.DATA_FECHAMENTO,
                                                         DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                                         DataReprocessado = entity.DATA_REPROCESSADO,
                                                         Empresa = entity.EMPRESA,
                                                         Filial = entity.FILIAL,
                                                         Id = entity.ID,
                                                         IdImposto = entity.ID_IMPOSTO,
                                                         Item = entity.ITEM,
                                                         MediaBaseImposto = entity.MEDIA_BASE_IMPOSTO,
                                                         QtdeTotal = entity.QTDE_TOTAL,
                                                         Tamanho = entity.TAMANHO,
                                                         ValorUnIcmsSubstituto = entity.VALOR_UN_ICMS_SUBSTITUTO,
                                                         ValorUnIcmsSubstitutoUltNota = entity.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA,
                                                         FiltroRep = (("ID=")) + (SqlFunctions.StringConvert((decimal)entity.ID).Trim()),
                                                         TabelaRep = "CONTROLE_SALDO_ST"
                                                     };

            SetVwEtlControleSaldoStBusinessFilter(ref query, search);
            query = query.Skip(skip).Take(take);

            VwEtlControleSaldoSt.OnSearching(ref query, true, search);
            return query;
        }


        /// <summary>
        /// Recupera o total de registros dos dados conforme (opcionalmente) os parâmetros de pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetros de filtragem de dados</param>
        /// <returns>A quantidade/total de registros correspondentes ao filtro passado</returns>
        [InvokeAttribute(HasSideEffects = true)]
        [VwEtlControleSaldoStQueryCustomAuthorization()]
        [VwEtlControleSaldoStQueryCustomAuthorizationAuto()]
        public int GetVwEtlControleSaldoStCounting(string serializedEntitySearch)
        {
            List<EntitySearch> search = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            search = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(VwEtlControleSaldoSt), true);
            ObjectContextExtensions.GetEntityQueryExpression(search, ref queryExpression, parameters, "", "it", 0);
            if (queryExpression.IsNullOrEmpty()) { queryExpression = "true"; }

            ObjectQuery<VW_ETL_CONTROLE_SALDO_ST> query = this.ObjectContext.VW_ETL_CONTROLE_SALDO_ST.Where(queryExpression, parameters.ToArray());

            return (from entity in query
                    where entity.COD_TABELA_FILHA == "P"
                    select 1).Count();
        }

        /// <summary>
        /// Representa uma consulta que retorna a listagem paginada de objetos "VwEtlControleSaldoStUf" conforme os parâmetros de pesquisa e parâmetros de paginação. Este método expõe um clone da consulta 'GetPagedVwEtlControleSaldoStUf'
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetros de filtragem de dados</param>
        /// <param name="skip">Parâmetro para a paginação informando quantos registros devem ser pulados pela Query na paginação</param>
        /// <param name="take">Parâmetro para a paginação informando a quantidade de registros a ser retornada pela Query na paginação</param>
        /// <returns>Retorna um objeto do tipo VwEtlControleSaldoStUf contendo a listagem dos dados conforme os parâmetros passados</returns>
        [QueryAttribute(HasSideEffects = false)]
        [VwEtlControleSaldoStUfQueryCustomAuthorization()]
        [VwEtlControleSaldoStUfQueryCustomAuthorizationAuto()]
        public IQueryable<VwEtlControleSaldoStUf> GetJsonPagedVwEtlControleSaldoStUf(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedVwEtlControleSaldoStUf(serializedEntitySearch, skip, take);
        }
    }
}
