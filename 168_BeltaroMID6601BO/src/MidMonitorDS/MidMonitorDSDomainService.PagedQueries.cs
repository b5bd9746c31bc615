namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System;
    using Beltaro.Data;
    
    /// <summary>
	/// Processador de overview para os MidMonitorDSDomainService's de interface.
	/// </summary>
    public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext
	{
        #region Query Methods

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'TokensExpirar'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de TokensExpirar, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[TokensExpirarQueryCustomAuthorization()]
        [TokensExpirarQueryCustomAuthorizationAuto]
        public IEnumerable<TokensExpirar> GetPagedTokensExpirar(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check is skipped only when all three contexts exist and the current
			// operation is this query or its Json wrapper. Any other entry, such as a direct call
			// from another operation, runs the check. Wrapping both sides in commas forces a
			// whole-name match: ",GetPagedTokensExpirar," cannot be matched by an operation named
			// "TokensExpirar" or "GetPagedTokensExpirarX".
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedTokensExpirar,GetJsonPagedTokensExpirar,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// A new attribute instance is built here because the declared attribute is not
				// evaluated on an internal call. It receives this service as the object being
				// authorized.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new TokensExpirarQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					// A denied result aborts the query before any filter is parsed. The caller
					// sees the authorization error message from the DomainException.
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// Marking the instance as secure makes later guarded queries on the same service
				// instance skip their own checks. Anything that sets this flag bypasses every
				// guard in this class.
				this.IsSecure = true;
			}

			// A null or empty search string yields an empty filter list, never null. Later code
			// can then enumerate the filters without a null check.
			List<EntitySearch> __filters = null;
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                // The search string must hold a serialized List of EntitySearch. Any other content
                // is handled by SerializationManager before results are built.
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<TokensExpirar> results = new List<TokensExpirar>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'FiliaisSemCertificado', sem efeitos colaterais, delegando a GetPagedFiliaisSemCertificado.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de FiliaisSemCertificado, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[FiliaisSemCertificadoQueryCustomAuthorization()]
        [FiliaisSemCertificadoQueryCustomAuthorizationAuto]
        public IEnumerable<FiliaisSemCertificado> GetJsonPagedFiliaisSemCertificado(string serializedEntitySearch, int skip, int take)
		{
			// This is the GET-capable entry point, because HasSideEffects is false on this method.
			// While it runs, the operation name is this wrapper's name, which the guarded method's
			// list contains. As a result, the explicit check in the guarded method is skipped for
			// this path.
			return this.GetPagedFiliaisSemCertificado(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'FiliaisSemCertificado'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de FiliaisSemCertificado, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[FiliaisSemCertificadoQueryCustomAuthorization()]
        [FiliaisSemCertificadoQueryCustomAuthorizationAuto]
        public IEnumerable<FiliaisSemCertificado> GetPagedFiliaisSemCertificado(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the call arrived as GetPagedFiliaisSemCertificado or
			// its Json wrapper with all contexts present. The comma-delimited list only matches
			// whole operation names.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedFiliaisSemCertificado,GetJsonPagedFiliaisSemCertificado,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this service directly, covering calls that do not
				// pass through the operation's declared attributes.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new FiliaisSemCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// This flag lets later guarded queries on this instance skip authorization.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// A null or empty search string produces an empty filter list, not null.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<FiliaisSemCertificado> results = new List<FiliaisSemCertificado>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'FiliaisSemToken', sem efeitos colaterais, delegando a GetPagedFiliaisSemToken.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de FiliaisSemToken, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[FiliaisSemTokenQueryCustomAuthorization()]
        [FiliaisSemTokenQueryCustomAuthorizationAuto]
        public IEnumerable<FiliaisSemToken> GetJsonPagedFiliaisSemToken(string serializedEntitySearch, int skip, int take)
		{
			// HasSideEffects is false, so this wrapper can be called with GET. Its operation name
			// is listed in the guarded method, so the explicit check there is skipped.
			return this.GetPagedFiliaisSemToken(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'FiliaisSemToken'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de FiliaisSemToken, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[FiliaisSemTokenQueryCustomAuthorization()]
        [FiliaisSemTokenQueryCustomAuthorizationAuto]
        public IEnumerable<FiliaisSemToken> GetPagedFiliaisSemToken(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedFiliaisSemToken or its Json
			// wrapper and the authorization, service and operation contexts are all set. Comma
			// delimiters keep partial names from matching.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedFiliaisSemToken,GetJsonPagedFiliaisSemToken,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// This authorizes this service instance through the auto attribute when the call
				// did not come in as one of the listed operations.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new FiliaisSemTokenQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// Once set, this flag suppresses the explicit check in every guarded query on this
				// instance.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<FiliaisSemToken> results = new List<FiliaisSemToken>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'TempoMedioAutorizacaoUF', sem efeitos colaterais, delegando a GetPagedTempoMedioAutorizacaoUF.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de TempoMedioAutorizacaoUF, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[TempoMedioAutorizacaoUFQueryCustomAuthorization()]
        [TempoMedioAutorizacaoUFQueryCustomAuthorizationAuto]
        public IEnumerable<TempoMedioAutorizacaoUF> GetJsonPagedTempoMedioAutorizacaoUF(string serializedEntitySearch, int skip, int take)
		{
			// This is the GET-capable wrapper, since HasSideEffects is false. The guarded method
			// recognizes its operation name and skips the explicit check.
			return this.GetPagedTempoMedioAutorizacaoUF(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'TempoMedioAutorizacaoUF'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de TempoMedioAutorizacaoUF, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[TempoMedioAutorizacaoUFQueryCustomAuthorization()]
        [TempoMedioAutorizacaoUFQueryCustomAuthorizationAuto]
        public IEnumerable<TempoMedioAutorizacaoUF> GetPagedTempoMedioAutorizacaoUF(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedTempoMedioAutorizacaoUF or
			// its Json wrapper with all contexts present. The names are compared whole, between
			// commas.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedTempoMedioAutorizacaoUF,GetJsonPagedTempoMedioAutorizacaoUF,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this instance for internal or unlisted entry
				// paths.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new TempoMedioAutorizacaoUFQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// The instance counts as authorized for the rest of its guarded queries.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<TempoMedioAutorizacaoUF> results = new List<TempoMedioAutorizacaoUF>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'ContingenciaOFFLine', sem efeitos colaterais, delegando a GetPagedContingenciaOFFLine.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de ContingenciaOFFLine, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[ContingenciaOFFLineQueryCustomAuthorization()]
        [ContingenciaOFFLineQueryCustomAuthorizationAuto]
        public IEnumerable<ContingenciaOFFLine> GetJsonPagedContingenciaOFFLine(string serializedEntitySearch, int skip, int take)
		{
			// The Json wrapper allows GET, because HasSideEffects is false. Its name is in the
			// guarded method's list.
			return this.GetPagedContingenciaOFFLine(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'ContingenciaOFFLine'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de ContingenciaOFFLine, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[ContingenciaOFFLineQueryCustomAuthorization()]
        [ContingenciaOFFLineQueryCustomAuthorizationAuto]
        public IEnumerable<ContingenciaOFFLine> GetPagedContingenciaOFFLine(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedContingenciaOFFLine or its
			// Json wrapper with all contexts set. The case-sensitive whole-name match comes from
			// the surrounding commas.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedContingenciaOFFLine,GetJsonPagedContingenciaOFFLine,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// This authorizes this instance when the operation name does not mark a direct
				// client call to this query.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new ContingenciaOFFLineQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// After this point, other guarded queries on this instance skip their checks.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<ContingenciaOFFLine> results = new List<ContingenciaOFFLine>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'ClientesContingencia', sem efeitos colaterais, delegando a GetPagedClientesContingencia.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de ClientesContingencia, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[ClientesContingenciaQueryCustomAuthorization()]
        [ClientesContingenciaQueryCustomAuthorizationAuto]
        public IEnumerable<ClientesContingencia> GetJsonPagedClientesContingencia(string serializedEntitySearch, int skip, int take)
		{
			// The Json wrapper allows GET, because HasSideEffects is false. Its name is in the
			// guarded method's list.
			return this.GetPagedClientesContingencia(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'ClientesContingencia'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de ClientesContingencia, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[ClientesContingenciaQueryCustomAuthorization()]
        [ClientesContingenciaQueryCustomAuthorizationAuto]
        public IEnumerable<ClientesContingencia> GetPagedClientesContingencia(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedClientesContingencia or its
			// Json wrapper with all contexts present.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedClientesContingencia,GetJsonPagedClientesContingencia,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this instance for entry paths not covered by the
				// operation list.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new ClientesContingenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// This flag suppresses later explicit checks on this instance.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<ClientesContingencia> results = new List<ClientesContingencia>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'ErrosPorProcesso', sem efeitos colaterais, delegando a GetPagedErrosPorProcesso.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de ErrosPorProcesso, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[ErrosPorProcessoQueryCustomAuthorization()]
        [ErrosPorProcessoQueryCustomAuthorizationAuto]
        public IEnumerable<ErrosPorProcesso> GetJsonPagedErrosPorProcesso(string serializedEntitySearch, int skip, int take)
		{
			// The Json wrapper allows GET, because HasSideEffects is false. Its name is in the
			// guarded method's list.
			return this.GetPagedErrosPorProcesso(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'ErrosPorProcesso'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de ErrosPorProcesso, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[ErrosPorProcessoQueryCustomAuthorization()]
        [ErrosPorProcessoQueryCustomAuthorizationAuto]
        public IEnumerable<ErrosPorProcesso> GetPagedErrosPorProcesso(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedErrosPorProcesso or its Json
			// wrapper with all contexts present.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedErrosPorProcesso,GetJsonPagedErrosPorProcesso,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this instance for unlisted entry paths.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new ErrosPorProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// This flag suppresses later explicit checks on this instance.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<ErrosPorProcesso> results = new List<ErrosPorProcesso>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'Rejeicoes', sem efeitos colaterais, delegando a GetPagedRejeicoes.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de Rejeicoes, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[RejeicoesQueryCustomAuthorization()]
        [RejeicoesQueryCustomAuthorizationAuto]
        public IEnumerable<Rejeicoes> GetJsonPagedRejeicoes(string serializedEntitySearch, int skip, int take)
		{
			// The Json wrapper allows GET, because HasSideEffects is false. Its name is in the
			// guarded method's list.
			return this.GetPagedRejeicoes(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'Rejeicoes'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de Rejeicoes, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[RejeicoesQueryCustomAuthorization()]
        [RejeicoesQueryCustomAuthorizationAuto]
        public IEnumerable<Rejeicoes> GetPagedRejeicoes(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedRejeicoes or its Json
			// wrapper with all contexts present.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedRejeicoes,GetJsonPagedRejeicoes,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this instance for unlisted entry paths.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new RejeicoesQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// This flag suppresses later explicit checks on this instance.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<Rejeicoes> results = new List<Rejeicoes>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'Servidores', sem efeitos colaterais, delegando a GetPagedServidores.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de Servidores, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[ServidoresQueryCustomAuthorization()]
        [ServidoresQueryCustomAuthorizationAuto]
        public IEnumerable<Servidores> GetJsonPagedServidores(string serializedEntitySearch, int skip, int take)
		{
			// The Json wrapper allows GET, because HasSideEffects is false. Its name is in the
			// guarded method's list.
			return this.GetPagedServidores(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'Servidores'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de Servidores, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[ServidoresQueryCustomAuthorization()]
        [ServidoresQueryCustomAuthorizationAuto]
        public IEnumerable<Servidores> GetPagedServidores(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedServidores or its Json
			// wrapper with all contexts present.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedServidores,GetJsonPagedServidores,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this instance for unlisted entry paths.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new ServidoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// This flag suppresses later explicit checks on this instance.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<Servidores> results = new List<Servidores>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'StatusProdutoEmissor', sem efeitos colaterais, delegando a GetPagedStatusProdutoEmissor.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de StatusProdutoEmissor, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[StatusProdutoEmissorQueryCustomAuthorization()]
        [StatusProdutoEmissorQueryCustomAuthorizationAuto]
        public IEnumerable<StatusProdutoEmissor> GetJsonPagedStatusProdutoEmissor(string serializedEntitySearch, int skip, int take)
		{
			// The Json wrapper allows GET, because HasSideEffects is false. Its name is in the
			// guarded method's list.
			return this.GetPagedStatusProdutoEmissor(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'StatusProdutoEmissor'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de StatusProdutoEmissor, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[StatusProdutoEmissorQueryCustomAuthorization()]
        [StatusProdutoEmissorQueryCustomAuthorizationAuto]
        public IEnumerable<StatusProdutoEmissor> GetPagedStatusProdutoEmissor(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedStatusProdutoEmissor or its
			// Json wrapper with all contexts present.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedStatusProdutoEmissor,GetJsonPagedStatusProdutoEmissor,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this instance for unlisted entry paths.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StatusProdutoEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// This flag suppresses later explicit checks on this instance.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<StatusProdutoEmissor> results = new List<StatusProdutoEmissor>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'Produto', sem efeitos colaterais, delegando a GetPagedProduto.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de Produto, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[ProdutoQueryCustomAuthorization()]
        [ProdutoQueryCustomAuthorizationAuto]
        public IEnumerable<Produto> GetJsonPagedProduto(string serializedEntitySearch, int skip, int take)
		{
			// The Json wrapper allows GET, because HasSideEffects is false. Its name is in the
			// guarded method's list.
			return this.GetPagedProduto(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'Produto'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de Produto, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[ProdutoQueryCustomAuthorization()]
        [ProdutoQueryCustomAuthorizationAuto]
        public IEnumerable<Produto> GetPagedProduto(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedProduto or its Json wrapper
			// with all contexts present. Because of the commas, ",GetPagedProdutoX," would not
			// match.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedProduto,GetJsonPagedProduto,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this instance for unlisted entry paths.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new ProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// This flag suppresses later explicit checks on this instance.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<Produto> results = new List<Produto>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'UltimaConexaoEmissor', sem efeitos colaterais, delegando a GetPagedUltimaConexaoEmissor.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de UltimaConexaoEmissor, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[UltimaConexaoEmissorQueryCustomAuthorization()]
        [UltimaConexaoEmissorQueryCustomAuthorizationAuto]
        public IEnumerable<UltimaConexaoEmissor> GetJsonPagedUltimaConexaoEmissor(string serializedEntitySearch, int skip, int take)
		{
			// The Json wrapper allows GET, because HasSideEffects is false. Its name is in the
			// guarded method's list.
			return this.GetPagedUltimaConexaoEmissor(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'UltimaConexaoEmissor'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de UltimaConexaoEmissor, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[UltimaConexaoEmissorQueryCustomAuthorization()]
        [UltimaConexaoEmissorQueryCustomAuthorizationAuto]
        public IEnumerable<UltimaConexaoEmissor> GetPagedUltimaConexaoEmissor(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedUltimaConexaoEmissor or its
			// Json wrapper with all contexts present.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedUltimaConexaoEmissor,GetJsonPagedUltimaConexaoEmissor,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this instance for unlisted entry paths.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new UltimaConexaoEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// This flag suppresses later explicit checks on this instance.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<UltimaConexaoEmissor> results = new List<UltimaConexaoEmissor>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'SituacaoClientProduto', sem efeitos colaterais, delegando a GetPagedSituacaoClientProduto.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de SituacaoClientProduto, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[SituacaoClientProdutoQueryCustomAuthorization()]
        [SituacaoClientProdutoQueryCustomAuthorizationAuto]
        public IEnumerable<SituacaoClientProduto> GetJsonPagedSituacaoClientProduto(string serializedEntitySearch, int skip, int take)
		{
			// The Json wrapper allows GET, because HasSideEffects is false. Its name is in the
			// guarded method's list.
			return this.GetPagedSituacaoClientProduto(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'SituacaoClientProduto'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de SituacaoClientProduto, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[SituacaoClientProdutoQueryCustomAuthorization()]
        [SituacaoClientProdutoQueryCustomAuthorizationAuto]
        public IEnumerable<SituacaoClientProduto> GetPagedSituacaoClientProduto(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedSituacaoClientProduto or its
			// Json wrapper with all contexts present.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedSituacaoClientProduto,GetJsonPagedSituacaoClientProduto,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this instance for unlisted entry paths.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new SituacaoClientProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// This flag suppresses later explicit checks on this instance.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<SituacaoClientProduto> results = new List<SituacaoClientProduto>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'Emissores', sem efeitos colaterais, delegando a GetPagedEmissores.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de Emissores, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[EmissoresQueryCustomAuthorization()]
        [EmissoresQueryCustomAuthorizationAuto]
        public IEnumerable<Emissores> GetJsonPagedEmissores(string serializedEntitySearch, int skip, int take)
		{
			// The Json wrapper allows GET, because HasSideEffects is false. Its name is in the
			// guarded method's list.
			return this.GetPagedEmissores(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'Emissores'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de Emissores, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[EmissoresQueryCustomAuthorization()]
        [EmissoresQueryCustomAuthorizationAuto]
        public IEnumerable<Emissores> GetPagedEmissores(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedEmissores or its Json
			// wrapper with all contexts present.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedEmissores,GetJsonPagedEmissores,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this instance for unlisted entry paths.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new EmissoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// This flag suppresses later explicit checks on this instance.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<Emissores> results = new List<Emissores>();
			return results;
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'QtdeProdOffDpec', sem efeitos colaterais, delegando a GetPagedQtdeProdOffDpec.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de QtdeProdOffDpec, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = false)]
		[QtdeProdOffDpecQueryCustomAuthorization()]
        [QtdeProdOffDpecQueryCustomAuthorizationAuto]
        public IEnumerable<QtdeProdOffDpec> GetJsonPagedQtdeProdOffDpec(string serializedEntitySearch, int skip, int take)
		{
			// The Json wrapper allows GET, because HasSideEffects is false. Its name is in the
			// guarded method's list.
			return this.GetPagedQtdeProdOffDpec(serializedEntitySearch, skip, take);
		}

        /// <summary>
        /// Efetua a busca paginada de registros na tabela 'QtdeProdOffDpec'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados</param>
        /// <param name="skip">Quantidade de registros a pular</param>
        /// <param name="take">Quantidade de registros a tomar</param>
        /// <returns>IEnumerable de QtdeProdOffDpec, contendo os resultados da pesquisa corrente.</returns>
		[Query(HasSideEffects = true)]
		[QtdeProdOffDpecQueryCustomAuthorization()]
        [QtdeProdOffDpecQueryCustomAuthorizationAuto]
        public IEnumerable<QtdeProdOffDpec> GetPagedQtdeProdOffDpec(string serializedEntitySearch, int skip, int take)
		{
			// The explicit check runs unless the operation is GetPagedQtdeProdOffDpec or its Json
			// wrapper with all contexts present.
			if (!this.IsSecure && (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedQtdeProdOffDpec,GetJsonPagedQtdeProdOffDpec,".Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
			{
				// The auto attribute authorizes this instance for unlisted entry paths.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new QtdeProdOffDpecQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// This flag suppresses later explicit checks on this instance.
				this.IsSecure = true;
			}

			List<EntitySearch> __filters = null;
			// Null or empty input gives an empty filter list.
			if (!serializedEntitySearch.IsNullOrEmpty())
			{
                __filters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}
			else
			{
                __filters = new List<EntitySearch>();
			}

            IEnumerable<QtdeProdOffDpec> results = new List<QtdeProdOffDpec>();
			return results;
		}

        /// <summary>
        /// Efetua a contagem de registros na tabela 'MidMonitor'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados.</param>
        /// <returns>Int contendo as quantidade de registros encontrados pela pesquisa corrente.</returns>
		[Invoke(HasSideEffects = true)]
        public int GetMidMonitorCounting(string serializedEntitySearch)
		{
            int result = 1;
			return result;
		}

        /// <summary>
        /// Efetua a contagem de registros na tabela 'QtdeNotasPorStatus'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados.</param>
        /// <returns>Int contendo as quantidade de registros encontrados pela pesquisa corrente.</returns>
		[Invoke(HasSideEffects = true)]
        public int GetQtdeNotasPorStatusCounting(string serializedEntitySearch)
		{
            int result = 1;
			return result;
		}

        /// <summary>
        /// Efetua a contagem de registros na tabela 'CertificadosExpirar'.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo os indexadores da pesquisa corrente a serem usados na filtragem de resultados.</param>
        /// <returns>Int contendo as quantidade de registros encontrados pela pesquisa corrente.</returns>
		[Invoke(HasSideEffects = true)]
        public int GetCertificadosExpirarCounting(string serializedEntitySearch)
		{
            int result = 1;
			return result;
		}

		#endregion
	}
}
