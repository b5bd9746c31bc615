namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// Esta classe é responsável por expor as rotinas CRUD da tabela LX_ADMINISTRADORAS_CARTAO. Para adicionar mais funcionalidades faça o mesmo conforme descrito abaixo:
	/// 
	/// 1. Crie um arquivo com o nome parcial da classe "lxAdministradorasCartaoDomainService" dentro do projeto "Beltaro.ETL9001.BO.SERVERApp".
	/// 2. Dentro do arquivo replique o código abaixo:
	/// 
	///		namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
	///		{
	///     	using System;
	///     	using System.Linq;
	///     	using System.ComponentModel;
	///     	using System.ServiceModel.DomainServices.Hosting;
	///     	using System.ServiceModel.DomainServices.Server;
	///     	using Beltaro.Data;
	///			using Beltaro.Tools;
	///	
	///			public partial class LjEtlLxAdministradorasCartaoDomainService : IDataServiceContext
	///			{
	///				// Adicione os eventos que você quer modificar ou as novas funcionalidades aqui
	///			}
	///     }
	/// </summary>
	public partial class LjEtlLxAdministradorasCartaoDomainService
	{
        /// <summary>
        /// Consulta dados da LxAdministradorasCartao
        /// </summary>
        [Query(HasSideEffects = true)]
        [LxAdministradorasCartaoQueryCustomAuthorizationAuto]
	    [LxAdministradorasCartaoQueryCustomAuthorization]
	    public IQueryable<LxAdministradorasCartao> GetLxAdministradorasCartaoByEntitySearch(string serializedEntitySearch)
		{ 
			// Verifica se a chamada já não veio por outra rotina com segurança habilitada
			if (!this.IsSecure)
			{
				// Se não for chamada como evento do próprio domain service, aplica as regras de segurança aqui
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
						!(",GetLxAdministradorasCartaoByEntitySearch,GetJsonLxAdministradorasCartaoByEntitySearch,").Contains($",{this.ServiceContext.Operation.Name},"))
				{
					// This path runs only when the call did not come through one of the two listed
					// operations. Their attributes have already authorized the request, so the
					// same rule is applied by hand here. The commas around each name keep a
					// partial name from matching.
					var authResult = new LxAdministradorasCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

					// Anything other than Allowed stops the query before any data is read. The
					// attribute's message is passed to the client.
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);

					// Marks the context as authorized so that nested queries on this service skip
					// the check instead of repeating it.
					this.IsSecure = true;
				}
			}

			// A null or empty string skips deserialization and gives an empty criteria list. The
			// data-key filter below still applies to that empty list.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String filtro = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			// Utiliza os campos DataKey como complemento dos EntitySearch recebidos para mostrar somente dados de acordo com as chaves do usuário que está logado
			List<EntitySearch> dataKeySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxAdministradorasCartao), true);

			// The predicate is written against the alias "it" because that is the name
			// ObjectQuery.Where gives the current row in Entity SQL. The parameters collected here
			// must be passed together with the filter text.
			dataKeySearchList.GetEntityQueryExpression(ref filtro, parameterList, String.Empty, "it", 0);

			// With no criteria the filter text stays empty. Where needs a valid Entity SQL
			// predicate, so "true" is used and every row matches.
			if (filtro.IsNullOrEmpty())
				filtro = "true";

			// Monta a consulta com os filtros recebidos
			var result = from entity0 in this.ObjectContext.LX_ADMINISTRADORAS_CARTAO.Where(filtro, parameterList.ToArray())
						 orderby entity0.DATA_PARA_TRANSFERENCIA
						 select new LxAdministradorasCartao()
						 {
        // FiltroRep identifies the row by its key. For example, code 12 gives
        // "LX_COD_ADMINISTRADORA=12".
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
        LxAdministradora = entity0.LX_ADMINISTRADORA,
        LxCodAdministradora = entity0.LX_COD_ADMINISTRADORA,
        FiltroRep = "LX_COD_ADMINISTRADORA="+entity0.LX_COD_ADMINISTRADORA,
        TabelaRep = "LX_ADMINISTRADORAS_CARTAO",
        AdministradorasCartaoList = this.ObjectContext.ADMINISTRADORAS_CARTAO.Where(entity1 => entity1.LX_COD_ADMINISTRADORA == entity0.LX_COD_ADMINISTRADORA).Select(entity1 => new AdministradorasCartao()
        {
            AceitaParcelamento = entity1.ACEITA_PARCELAMENTO,
            Administradora = entity1.ADMINISTRADORA,
            CartaoNossoNum = entity1.CARTAO_NOSSO_NUM,
            CartaoPreParcelas = entity1.CARTAO_PRE_PARCELAS,
            CartaoTelefone = entity1.CARTAO_TELEFONE,
            CartaoTelVoz = entity1.CARTAO_TEL_VOZ,
            CodAdmLinxpay = entity1.COD_ADM_LINXPAY,
            CodCredenciadora = entity1.COD_CREDENCIADORA,
            CodigoAdministradora = entity1.CODIGO_ADMINISTRADORA,
            CodRedeControladora = entity1.COD_REDE_CONTROLADORA,
            DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
            DiaAcerto = entity1.DIA_ACERTO,
            DiasEntreParcelas = entity1.DIAS_ENTRE_PARCELAS,
            Inativo = entity1.INATIVO,
            LxCodAdministradora = entity1.LX_COD_ADMINISTRADORA,
            ModalidadeQr = entity1.MODALIDADE_QR,
            ParcelasJurosLoja = entity1.PARCELAS_JUROS_LOJA,
            ParcelasMesFechado = entity1.PARCELAS_MES_FECHADO,
            RedeControladora = entity1.REDE_CONTROLADORA,
            SugestaoParcelamento = entity1.SUGESTAO_PARCELAMENTO,
            TaxaAdministracao = entity1.TAXA_ADMINISTRACAO,
            TipoCartao = entity1.TIPO_CARTAO
        })
					 };

			// Business filters get the original criteria, not the data-key list. The query is
			// still deferred, so these filters become part of the same SQL.
			this.SetLxAdministradorasCartaoBusinessFilter(ref result, entitySearchList);

            // This extension hook runs last, so it sees every filter already applied.
            LxAdministradorasCartao.OnSearching(ref result, false, entitySearchList);

            // The query has not run yet. The framework adds paging and the client's own query
            // options before it executes.
            return result;
		}

		/// <summary>
		/// Consulta dados da AdministradorasCartao no formato JSON
		/// </summary>
		[AdministradorasCartaoQueryCustomAuthorization]
		[AdministradorasCartaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<AdministradorasCartao> GetJsonAdministradorasCartaoByEntitySearch(string serializedEntitySearch)
		{
			// The JSON endpoint carries its own authorization attributes and then returns the same
			// query as the regular operation.
			return GetAdministradorasCartaoByEntitySearch(serializedEntitySearch);
		}
	}
}
