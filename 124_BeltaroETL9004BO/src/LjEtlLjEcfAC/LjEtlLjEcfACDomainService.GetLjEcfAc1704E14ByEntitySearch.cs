namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Data.Common;
    using System.Collections.Generic;
    using Beltaro.POS9508.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// Representa serviço de domínio para o View/Entidade LjEtlLjEcfAC.
    /// </summary>
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
		#region Queries View LjEtlLjEcfAC

        /// <summary>
        /// Retorna os dados do View/Entidade LjEcfAc1704E14 com base nos filtros de pesquisa(EntitySearch).
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEcfAc1704E14QueryCustomAuthorization] // Custom Authorization BeforeQuery
        [LjEcfAc1704E14QueryCustomAuthorizationAuto]
        public IQueryable<LjEcfAc1704E14> GetLjEcfAc1704E14ByEntitySearch(string serializedEntitySearch)
        {
            // Runs the authorization attribute in code only when the operation-name check below
            // finds no match, and sets IsSecure so later queries on this instance skip the check.
            AuthorizationResult secureResult;

            // Verificar se ja passei pela autorizao
            if ((IsSecure == false))
            {
                // Verificar se a consulta foi realizada via relacionamento do Entity Framework (Apenas para DomainService GEN3)
                // No GEN3 os relacionamentos no realizam chamada ao mtodo da consulta pai com a respectiva autorizao criada na configurao do detalhe (C11)
                if (((AuthorizationContext == null)
                            || ((ServiceContext == null)
                            || ((ServiceContext.Operation == null)
                            || !(",GetLjEcfAc1704E14ByEntitySearch,GetJsonLjEcfAc1704E14ByEntitySearch,".Contains((("," + ServiceContext.Operation.Name) + ",")))))))
                {
                    // An operation name missing from the comma-delimited list, or a null context
                    // or operation, means the query arrived another way, so the same rule runs
                    // here. The list is wrapped in commas so only a whole name matches.
                    secureResult = new LjEcfAc1704E14QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((secureResult != AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed stops the query before the database is
                        // touched, and its message goes back to the caller.
                        throw new DomainException(secureResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A null or empty search string gives an empty filter list, which leads to the "true"
            // default below.
            List<EntitySearch> EntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
    		string entityFilter = string.Empty;
    		List<ObjectParameter> entityFilterParameter = new List<ObjectParameter>();
    		// Key fields of related entities are rewritten to FilterDataKey before the Entity SQL
    		// filter is built from this list. The business filter and OnSearching still get the
    		// original list.
    		List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(EntitySearchList, typeof(LjEcfAc1704E14), true); // Replace EntitySearch, para relacionamentos campos chave para: FilterDataKey
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref entityFilter, entityFilterParameter, string.Empty);
    
            // Definir where padro caso não exista critrio na consulta, somente uma fuceta no final da URL
    		if (entityFilter.IsNullOrEmpty())
            {
    			// Entity SQL Where needs a predicate, so "true" returns every row when no filter
    			// was given.
    			entityFilter = "true";
    		}
            
            ObjectQuery<LJ_ECF_AC1704_E14> query = this.ObjectContext.LJ_ECF_AC1704_E14.Where(entityFilter, entityFilterParameter.ToArray());
			// FiltroRep joins the replication key fields with "{#}". For SERIE_ECF "A1",
			// MF_ADICIONAL "M", USUARIO_ECF 3 and COO "10", it gives
			// "SERIE_ECF=A1{#}MF_ADICIONAL=M{#}USUARIO_ECF=3{#}COO=10". Trim removes the padding
			// that StringConvert adds.
			var query2 = query.Select(entity0 => new LjEcfAc1704E14 {
                AcresSubtotal = entity0.ACRES_SUBTOTAL,
                Ccf = entity0.CCF_,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Coo = entity0.COO,
                CpfCnpj = entity0.CPF_CNPJ,
                DataIniDoc = entity0.DATA_INI_DOC,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescontoSubtotal = entity0.DESCONTO_SUBTOTAL,
                DocCancelado = entity0.DOC_CANCELADO,
                ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                MfAdicional = entity0.MF_ADICIONAL,
                ModeloEcf = entity0.MODELO_ECF,
                NomeCliente = entity0.NOME_CLIENTE,
                OrdemAplicAcDesc = entity0.ORDEM_APLIC_AC_DESC,
                SerieEcf = entity0.SERIE_ECF,
                Subtotal = entity0.SUBTOTAL,
                Ticket = entity0.TICKET,
                TipoAcres = entity0.TIPO_ACRES,
                TipoDesconto = entity0.TIPO_DESCONTO,
                UsuarioEcf = entity0.USUARIO_ECF,
                ValorCancAcresSt = entity0.VALOR_CANC_ACRES_ST,
                ValorTotalLiq = entity0.VALOR_TOTAL_LIQ,
                FiltroRep = (((("SERIE_ECF=" + entity0.SERIE_ECF) 
                            + ("{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL)) 
                            + ("{#}USUARIO_ECF=" + SqlFunctions.StringConvert(((decimal?)((decimal)entity0.USUARIO_ECF))).Trim())) 
                            + ("{#}COO=" + entity0.COO)),
                TabelaRep = "LJ_ECF_AC1704_E14",
            });

            // Both business hooks receive query2 by ref and may replace it, so they must run
            // before the return.
            SetLjEcfAc1704E14BusinessFilter(ref query2, EntitySearchList);

            // Funo para filtros da regra de negcio, sendo necessrio editar o arquivo LjEtlLjEcfACDomainService.Shared.cs
            LjEcfAc1704E14.OnSearching(ref query2, false, EntitySearchList);

    		// The query is returned unexecuted, so the filters run in the database when it is
    		// enumerated.
    		return query2;
        }

        [LjEcfAc1704E14QueryCustomAuthorization] // Custom Authorization BeforeQuery
        [LjEcfAc1704E14QueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IQueryable<LjEcfAc1704E14> GetJsonLjEcfAc1704E14ByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			// These two attributes are enforced before the delegated call, and this path leaves
			// IsSecure unchanged.
			return GetLjEcfAc1704E14ByEntitySearchNoAssociations(serializedEntitySearch);
        }

		#endregion

    }
}
