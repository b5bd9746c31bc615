/*
 * Checks authorization, turns a serialized list of search criteria into an Entity SQL filter over
 * W_ETL_LGPD_CLIENTES_VAREJO, and projects the matching rows into WEtlLgpdClientesVarejo objects.
 * The instance's IsSecure flag is shared state: once an inline check passes, later calls on the
 * same service skip it. The projected query then goes through the business filter and the
 * OnSearching hook, both of which may replace it, and is returned without being run.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Tools;

    /// <summary>
    /// There are no comments for Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.LjEtlClientesVarejoLgpdDomainService.
    /// </summary>
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9531.EDM.POS9531>, global::Beltaro.Data.IDataServiceContext
    {
        #region Supporting Query Methods

        /// <summary>
        /// There are no comments for GetWEtlLgpdClientesVarejoByEntitySearch.
        /// </summary>
        [WEtlLgpdClientesVarejoQueryCustomAuthorization()]
		[WEtlLgpdClientesVarejoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.WEtlLgpdClientesVarejo> GetWEtlLgpdClientesVarejoByEntitySearch(string serializedEntitySearch)
        {
			if (!this.IsSecure)
			{
				// The name is wrapped in commas so that only whole names match; a name that is a
				// prefix of a listed one, such as ",GetWEtlLgpdClientesVarejo,", is not a
				// substring of the list. For these two operations the inline check is skipped and
				// IsSecure is left unchanged.
				if (base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && ",GetWEtlLgpdClientesVarejoByEntitySearch,GetJsonWEtlLgpdClientesVarejoByEntitySearch,".Contains(string.Concat(",", base.ServiceContext.Operation.Name, ",")))
				{
				}
				else
				{
					AuthorizationResult authorizationResult = new WEtlLgpdClientesVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed stops the query with its error message, and
					// IsSecure stays false.
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // An empty string yields an empty criteria list, so no filter is built.
            List<global::Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<global::Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = String.Empty;
            List<global::System.Data.Objects.ObjectParameter> objectParameters = new List<global::System.Data.Objects.ObjectParameter>();
            // Only this converted copy feeds the database filter. The original entitySearch is
            // kept for the business filter and the OnSearching hook below.
            List<global::Beltaro.Tools.EntitySearch> entitySearchInData = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlLgpdClientesVarejo), true);
            global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchInData, ref filterExpression, objectParameters);
            // With no criteria, "true" gives Where a valid predicate that matches every row.
            if (filterExpression.IsNullOrEmpty())
            {
                filterExpression = "true";
            }
            // Filters with the Entity SQL string and its parameters. The query is deferred, so
            // nothing is read from the database yet.
            global::System.Data.Objects.ObjectQuery<global::Beltaro.POS9531.EDM.W_ETL_LGPD_CLIENTES_VAREJO> iWEtlLgpdClientesVarejo = this.ObjectContext.W_ETL_LGPD_CLIENTES_VAREJO.Where(filterExpression, objectParameters.ToArray());
			// This runs after the database filter is built, so the date formatting affects only
			// the later business filter and OnSearching, not the Where above.
			EntitySearch.FormatDateTimeBusinessTimeZone(ref entitySearch);
			
			// FiltroRep is built per row: a CODIGO_CLIENTE of 123 gives "CODIGO_CLIENTE=123".
			// TabelaRep is the same constant for every row.
			IQueryable<global::Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.WEtlLgpdClientesVarejo> queryResult = iWEtlLgpdClientesVarejo.Select((entity0) => new WEtlLgpdClientesVarejo()
			{
				Aniversario = ((entity0.ANIVERSARIO)),
				Apelido = ((entity0.APELIDO)),
				Bairro = ((entity0.BAIRRO)),
				Cadastramento = ((entity0.CADASTRAMENTO)),
				CartaoAfinidade = ((entity0.CARTAO_AFINIDADE)),
				Celular = ((entity0.CELULAR)),
				Cep = ((entity0.CEP)),
				Cidade = ((entity0.CIDADE)),
				ClienteVarejo = ((entity0.CLIENTE_VAREJO)),
				CodigoCliente = ((entity0.CODIGO_CLIENTE)),
				CodigoContato = ((entity0.CODIGO_CONTATO)),
				Complemento = ((entity0.COMPLEMENTO)),
				Conceito = ((entity0.CONCEITO)),
				CpfCgc = ((entity0.CPF_CGC)),
				DataParaTransferencia = ((entity0.DATA_PARA_TRANSFERENCIA)),
				Ddd = ((entity0.DDD)),
				DddCelular = ((entity0.DDD_CELULAR)),
				Email = ((entity0.EMAIL)),
				Empresa = ((entity0.EMPRESA)),
				Endereco = ((entity0.ENDERECO)),
				EstadoCivil = ((entity0.ESTADO_CIVIL)),
				Fax = ((entity0.FAX)),
				Filial = ((entity0.FILIAL)),
				FilialOrig = ((entity0.FILIAL_ORIG)),
				LimiteCredito = ((entity0.LIMITE_CREDITO)),
				LimiteCreditoTotal = ((entity0.LIMITE_CREDITO_TOTAL)),
				NaoConsultaCheque = ((entity0.NAO_CONSULTA_CHEQUE)),
				Numero = ((entity0.NUMERO)),
				Obs = ((entity0.OBS)),
				Pais = ((entity0.PAIS)),
				PfPj = ((entity0.PF_PJ)),
				Pontualidade = ((entity0.PONTUALIDADE)),
				Profissao = ((entity0.PROFISSAO)),
				RgIe = ((entity0.RG_IE)),
				SemCredito = ((entity0.SEM_CREDITO)),
				Sexo = ((entity0.SEXO)),
				Status = ((entity0.STATUS)),
				Telefone = ((entity0.TELEFONE)),
				TipoBloqueio = ((entity0.TIPO_BLOQUEIO)),
				TipoLogradouro = ((entity0.TIPO_LOGRADOURO)),
				TipoTelefone = ((entity0.TIPO_TELEFONE)),
				TipoVarejo = ((entity0.TIPO_VAREJO)),
				Uf = ((entity0.UF)),
				UltimaCompra = ((entity0.ULTIMA_COMPRA)),
				Vendedor = ((entity0.VENDEDOR)),
				FiltroRep = (("CODIGO_CLIENTE=") + (entity0.CODIGO_CLIENTE)),
				TabelaRep = ("CLIENTES_VAREJO"),
			});
			
			// Both calls take the query by ref and may replace it with a further composed query.
			this.SetWEtlLgpdClientesVarejoBusinessFilter(ref queryResult, entitySearch);
			WEtlLgpdClientesVarejo.OnSearching(ref queryResult, false, entitySearch);
            return queryResult;
        }

        #endregion Supporting Query Methods
    }
}
