/*
 * Exposes queries over two card administrator tables, each driven by a serialized list of search
 * criteria. Each search query first authorizes the caller unless an earlier check set IsSecure or
 * the call arrived through one of its own listed operations. It then deserializes the criteria,
 * turns them into an Entity SQL predicate with parameters, and projects the matching rows into
 * client-side objects. The Json variants forward to their non-Json counterparts. The
 * LxAdministradorasCartao search also sorts by transfer date and passes the projected query
 * through a business filter and a searching hook before returning it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
    [EnableClientAccess()]
    [LjEtlLxAdministradorasCartaoDomainServiceCustomAuthorization]
    public partial class LjEtlLxAdministradorasCartaoDomainService
    {

        [Query(HasSideEffects = true)]
        [AdministradorasCartaoQueryCustomAuthorization]
        [AdministradorasCartaoQueryCustomAuthorizationAuto]
        public IQueryable<AdministradorasCartao> GetAdministradorasCartaoByEntitySearch(string serializedEntitySearch)
        {
            // Both the list and the operation name are wrapped in commas, so only a whole name
            // matches. For example, ",GetAdministradorasCartaoByEntitySearch," is found in the
            // list, while a name that is only the start of a listed name is not. A call through a
            // listed operation skips this inline check and is left to the method's authorization
            // attributes.
            if (!IsSecure
                && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetAdministradorasCartaoByEntitySearch,GetJsonAdministradorasCartaoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // A call from other server code runs the same auto attribute by hand, and any
                // result other than Allowed throws a DomainException carrying the attribute's
                // message.
                var authorizationResult = new AdministradorasCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Setting IsSecure lets later query calls on this service instance skip the inline
                // check.
                IsSecure = true;
            }

            // A null or empty string gives an empty list, which means no filtering.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string q = String.Empty;
            var parameters = new List<ObjectParameter>();

            // Field names in the criteria are mapped to filter data keys for the
            // AdministradorasCartao type before the predicate is built.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(AdministradorasCartao), true);
            // The predicate text is appended to q and its values are added to parameters, using
            // "it" as the Entity SQL row alias.
            entitySearchList.GetEntityQueryExpression(ref q, parameters, "", "it", 0);

            // With no criteria, q stays empty, so "true" gives Where a valid predicate that
            // matches every row.
            if (q.IsNullOrEmpty()) q = "true";

            var query = this.ObjectContext.ADMINISTRADORAS_CARTAO.Where(q, parameters.ToArray());

            // The projection is part of the returned IQueryable, so nothing runs until the caller
            // enumerates it.
            return query.Select(entity0 => new AdministradorasCartao
            {
                AceitaParcelamento = entity0.ACEITA_PARCELAMENTO,
                Administradora = entity0.ADMINISTRADORA,
                CartaoNossoNum = entity0.CARTAO_NOSSO_NUM,
                CartaoPreParcelas = entity0.CARTAO_PRE_PARCELAS,
                CartaoTelefone = entity0.CARTAO_TELEFONE,
                CartaoTelVoz = entity0.CARTAO_TEL_VOZ,
                CodAdmLinxpay = entity0.COD_ADM_LINXPAY,
                CodCredenciadora = entity0.COD_CREDENCIADORA,
                CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                CodRedeControladora = entity0.COD_REDE_CONTROLADORA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DiaAcerto = entity0.DIA_ACERTO,
                DiasEntreParcelas = entity0.DIAS_ENTRE_PARCELAS,
                Inativo = entity0.INATIVO,
                LxCodAdministradora = entity0.LX_COD_ADMINISTRADORA,
                ModalidadeQr = entity0.MODALIDADE_QR,
                ParcelasJurosLoja = entity0.PARCELAS_JUROS_LOJA,
                ParcelasMesFechado = entity0.PARCELAS_MES_FECHADO,
                RedeControladora = entity0.REDE_CONTROLADORA,
                SugestaoParcelamento = entity0.SUGESTAO_PARCELAMENTO,
                TaxaAdministracao = entity0.TAXA_ADMINISTRACAO,
                TipoCartao = entity0.TIPO_CARTAO
            });
        }

        [Query(HasSideEffects = false)]
        [LxAdministradorasCartaoQueryCustomAuthorization]
        [LxAdministradorasCartaoQueryCustomAuthorizationAuto]
        public IQueryable<LxAdministradorasCartao> GetJsonLxAdministradorasCartaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Uses the same authorization attributes as the search it forwards to, but is declared
            // without side effects.
            return this.GetLxAdministradorasCartaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LxAdministradorasCartaoQueryCustomAuthorization]
        [LxAdministradorasCartaoQueryCustomAuthorizationAuto]
        public IQueryable<LxAdministradorasCartao> GetLxAdministradorasCartaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!IsSecure
                && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLxAdministradorasCartaoByEntitySearchNoAssociations,GetJsonLxAdministradorasCartaoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var authorizationResult = new LxAdministradorasCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string q = String.Empty;
            var parameters = new List<ObjectParameter>();

            // The rewritten list is kept apart because the business filter and OnSearching below
            // receive the deserialized entitySearchList.
            var filterDataKeySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxAdministradorasCartao), true);
            filterDataKeySearchList.GetEntityQueryExpression(ref q, parameters, "", "it", 0);

            if (q.IsNullOrEmpty()) q = "true";

            // Rows are sorted ascending by DATA_PARA_TRANSFERENCIA before projection.
            var query = this.ObjectContext.LX_ADMINISTRADORAS_CARTAO.Where(q, parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);

            var resultQuery = query.Select(entity0 => new LxAdministradorasCartao
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                LxAdministradora = entity0.LX_ADMINISTRADORA,
                LxCodAdministradora = entity0.LX_COD_ADMINISTRADORA,
                FiltroRep = "LX_COD_ADMINISTRADORA=" + entity0.LX_COD_ADMINISTRADORA,
                TabelaRep = "LX_ADMINISTRADORAS_CARTAO"
            });
			
			// The business filter takes the projected query by ref, so it can replace it with a
			// narrower query.
			SetLxAdministradorasCartaoBusinessFilter(ref resultQuery, entitySearchList);
			
			// The searching hook runs last, so it sees the query after the business filter.
			LxAdministradorasCartao.OnSearching(ref resultQuery, true, entitySearchList);
			
			return resultQuery;
        }

        [Query(HasSideEffects = false)]
        [AdministradorasCartaoQueryCustomAuthorization]
        [AdministradorasCartaoQueryCustomAuthorizationAuto]
        public IQueryable<AdministradorasCartao> GetJsonAdministradorasCartaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Forwards the criteria string unchanged.
            return this.GetAdministradorasCartaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
