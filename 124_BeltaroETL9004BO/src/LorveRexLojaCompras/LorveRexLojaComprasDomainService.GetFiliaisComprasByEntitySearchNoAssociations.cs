/*
 * Exposes two domain-service queries over the POS9508 entity context. The first checks
 * authorization unless the service is already marked secure, deserializes a list of search
 * criteria, maps them to database fields and filters FILIAIS with a parameterized where clause. It
 * then projects each row into a flat FiliaisCompras object and returns a deferred IQueryable. The
 * second returns CadastroCliFor results by passing its search string to
 * GetCadastroCliForByEntitySearch.
 */
using System;
using Beltaro.Data;
using System.Linq;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Security.Authentication;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
		/// <summary>
        /// Retorna uma lista de virtuais sem associations carregada
        /// </summary>
		[Query(HasSideEffects = true)]
		[FiliaisComprasQueryCustomAuthorization]
		[FiliaisComprasQueryCustomAuthorizationAuto]
        public IQueryable<FiliaisCompras> GetFiliaisComprasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			if (!this.IsSecure)
			{
				// The names are wrapped in commas so only whole names match: an operation named
				// "GetFiliais" gives ",GetFiliais,", which the list does not contain. On a match
				// this block runs no check and leaves IsSecure unchanged.
				if ((this.AuthorizationContext != null &&
				this.ServiceContext != null &&
				this.ServiceContext.Operation != null &&
				(","
				+ "GetFiliaisComprasByEntitySearchNoAssociations"
				+ ",GetJsonFiliaisComprasByEntitySearchNoAssociations,"
				).Contains("," + this.ServiceContext.Operation.Name + ",")))
				{

				}
				else
				{
					// Any result other than Allowed throws a DomainException carrying the result's
					// message, so the query is never built.
					AuthorizationResult authorizationResult = new FiliaisComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}

					// Once authorization passes, later calls on this service instance skip the
					// check at the top.
					this.IsSecure = true;
				}
			}

			// A null or empty string gives an empty criteria list, which filters nothing.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCommand = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			
			//Cria um novo entitySearch
			//percorre os entitySearch para substituir do objeto-template para o objeto do banco
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FiliaisCompras), true);
			//gera as condições do where
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereCommand, parameters);

            // With no criteria the predicate is "true", so every FILIAIS row matches.
            if (whereCommand.IsNullOrEmpty())
                whereCommand = "true";

            var qr = this.ObjectContext.FILIAIS.Where(whereCommand, parameters.ToArray());

			// Copies columns one by one into FiliaisCompras, with MATRIZ going to MatrizFk; no
			// associated entities are loaded.
			IQueryable<FiliaisCompras> result =
							qr.Select(
							entity0 =>
							new FiliaisCompras
							{
								CgcCpf = entity0.CGC_CPF,
								Clifor = entity0.CLIFOR,
								CodFilial = entity0.COD_FILIAL,
								DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
								Empresa = entity0.EMPRESA,
								EstoqueCtrlPeca = entity0.ESTOQUE_CTRL_PECA,
								EstoqueCtrlPecaUnica = entity0.ESTOQUE_CTRL_PECA_UNICA,
								Filial = entity0.FILIAL,
								FilialPropria = entity0.FILIAL_PROPRIA,
								IndicaFranquia = entity0.INDICA_FRANQUIA,
								MatrizFk = entity0.MATRIZ,
								NaoGeraEntradaLojaAuto = entity0.NAO_GERA_ENTRADA_LOJA_AUTO,
								RedeLojas = entity0.REDE_LOJAS,
								Regiao = entity0.REGIAO,
								SequenciaPecas = entity0.SEQUENCIA_PECAS,
								TempoAtendimento = entity0.TEMPO_ATENDIMENTO,
								TipoFilial = entity0.TIPO_FILIAL
							});

            return result;

        }


		/// <summary>
        /// Retorna uma lista de CadastroCliFor
        /// </summary>
        [Query(HasSideEffects = false)]
		[CadastroCliForQueryCustomAuthorization]
		[CadastroCliForQueryCustomAuthorizationAuto]
		public IQueryable<CadastroCliFor> GetJsonCadastroCliForByEntitySearch(string serializedEntitySearch)
        {
            // Passes the serialized criteria through unchanged, so this method returns whatever
            // GetCadastroCliForByEntitySearch returns.
            return GetCadastroCliForByEntitySearch(serializedEntitySearch);
        }



    }
}
