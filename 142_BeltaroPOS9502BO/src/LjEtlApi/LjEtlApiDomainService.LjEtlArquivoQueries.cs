using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.EDM;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    /// <summary>
    /// The main queries of LjEtlArquivo, which the service's other slices (by id, by example, JSON and the client's
    /// GetPagedLjEtlArquivo) call. They return the files that are waiting for the store, under the same rule that
    /// GetLjEtlArquivoCounting counts: next processing time unset or past, type active, type origin 2 or 4 and
    /// PROCESSADO below 3; ordered by type and file (the entity's order sequence).
    /// </summary>
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        /// <summary>The files waiting for the store that match the serialized search, with no further projection.</summary>
        private IQueryable<LJ_ETL_ARQUIVO> GetLjEtlArquivoPending(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string linqWhereClause = string.Empty;
            List<ObjectParameter> linqWhereParams = new List<ObjectParameter>();
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlArquivo));
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref linqWhereClause, linqWhereParams);
            if (linqWhereClause.IsNullOrEmpty()) { linqWhereClause = "true"; }
            DateTime now = DateTime.Now;
            return ObjectContext.LJ_ETL_ARQUIVO.Where(linqWhereClause, linqWhereParams.ToArray())
                .Where(entity => (entity.DATA_HORA_PROXIMO_PROCESSO == null || entity.DATA_HORA_PROXIMO_PROCESSO < now) &&
                                 entity.LJ_LX_ETL_TIPO.INATIVO == false &&
                                 (entity.LJ_LX_ETL_TIPO.ORIGEM == 2 || entity.LJ_LX_ETL_TIPO.ORIGEM == 4) &&
                                 entity.PROCESSADO < 3)
                .OrderBy(entity => entity.ID_ETL_TIPO).ThenBy(entity => entity.ID_ETL_ARQUIVO);
        }

        private IQueryable<LjEtlArquivo> SelectLjEtlArquivo(IQueryable<LJ_ETL_ARQUIVO> query, bool withAssociations)
        {
            if (!withAssociations)
                return query.Select(entity0 => new LjEtlArquivo
                {
                    CodigoFilialFk = entity0.CODIGO_FILIAL_FK,
                    DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
                    DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,
                    DescEad = entity0.LJ_LX_ETL_TIPO.DESC_EAD,
                    DescEadDestino = entity0.LJ_LX_ETL_TIPO.DESC_EAD_DESTINO,
                    DescEtlTipo = entity0.LJ_LX_ETL_TIPO.DESC_ETL_TIPO,
                    IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                    IdEtlTipo = entity0.ID_ETL_TIPO,
                    Inativo = entity0.LJ_LX_ETL_TIPO.INATIVO,
                    Origem = entity0.LJ_LX_ETL_TIPO.ORIGEM,
                    PrefixoErpOrigem = entity0.PREFIXO_ERP_ORIGEM,
                    Prioridade = entity0.PRIORIDADE,
                    Processado = entity0.PROCESSADO,
                    QtdeRegistros = entity0.QTDE_REGISTROS,
                    Versao = entity0.VERSAO,
                    XmlArquivo = entity0.XML_ARQUIVO,
                });
            return query.Select(entity0 => new LjEtlArquivo
            {
                CodigoFilialFk = entity0.CODIGO_FILIAL_FK,
                DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
                DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,
                DescEad = entity0.LJ_LX_ETL_TIPO.DESC_EAD,
                DescEadDestino = entity0.LJ_LX_ETL_TIPO.DESC_EAD_DESTINO,
                DescEtlTipo = entity0.LJ_LX_ETL_TIPO.DESC_ETL_TIPO,
                IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                Inativo = entity0.LJ_LX_ETL_TIPO.INATIVO,
                Origem = entity0.LJ_LX_ETL_TIPO.ORIGEM,
                PrefixoErpOrigem = entity0.PREFIXO_ERP_ORIGEM,
                Prioridade = entity0.PRIORIDADE,
                Processado = entity0.PROCESSADO,
                QtdeRegistros = entity0.QTDE_REGISTROS,
                Versao = entity0.VERSAO,
                XmlArquivo = entity0.XML_ARQUIVO,
                LjEtlProcessoList = ObjectContext.LJ_ETL_PROCESSO.Where(entity1 => entity1.ID_ETL_ARQUIVO == entity0.ID_ETL_ARQUIVO).Select(entity1 => new LjEtlProcesso
                {
                    CodRetorno = entity1.COD_RETORNO,
                    CriticaProcesso = entity1.CRITICA_PROCESSO,
                    DataHoraProcesso = entity1.DATA_HORA_PROCESSO,
                    IdEtlArquivo = entity1.ID_ETL_ARQUIVO,
                    IdEtlProcesso = entity1.ID_ETL_PROCESSO,
                }),
            });
        }

        [Query(HasSideEffects = true)]
        [LjEtlArquivoQueryCustomAuthorization]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivo()
        {
            return SelectLjEtlArquivo(GetLjEtlArquivoPending(null), true);
        }

        [Query(HasSideEffects = true)]
        [LjEtlArquivoQueryCustomAuthorization]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearch(string serializedEntitySearch)
        {
            return SelectLjEtlArquivo(GetLjEtlArquivoPending(serializedEntitySearch), true);
        }

        [Query(HasSideEffects = true)]
        [LjEtlArquivoQueryCustomAuthorization]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return SelectLjEtlArquivo(GetLjEtlArquivoPending(serializedEntitySearch), false);
        }

        /// <summary>
        /// A page of the files waiting for the store (the query the client pages with GetLjEtlArquivoCounting).
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlArquivoQueryCustomAuthorization]
        public IQueryable<LjEtlArquivo> GetPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take)
        {
            return SelectLjEtlArquivo(GetLjEtlArquivoPending(serializedEntitySearch), true).Skip(skip).Take(take);
        }
    }
}
