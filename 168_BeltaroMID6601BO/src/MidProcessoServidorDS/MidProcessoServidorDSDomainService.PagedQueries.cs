using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;


// Implementa√ß√£o do Dom√≠nio de Neg√≥cio
namespace Beltaro.MID6601.BO.MidProcessoServidorDS {
    /// <summary>
    /// Business Object para o dom√≠nio de neg√≥cios: MidProcessoServidorDS
    /// </summary>
    public partial class MidProcessoServidorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext {



        #region GetPaged Query MidProcessoServidorAgenda


        
        /// <summary>
        /// M√©todo que obt√©m uma p√°gina com uma determinada quantidade de registros da entidade 'Mid processo servidor agenda'.
        /// </summary>
        [MidProcessoServidorAgendaQueryCustomAuthorization, MidProcessoServidorAgendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=true)]
        public IQueryable<MidProcessoServidorAgenda> GetPagedMidProcessoServidorAgenda(string serializedEntitySearch, int skip, int take) {

            if (!IsSecure)
            {
                // The check runs only when this method is reached from some other domain
                // operation. When the current operation is this method or its Json variant, the
                // authorization attributes have already run. Commas wrap both the list and the
                // name, so only a whole name matches: a longer operation name that merely contains
                // one of these names will not skip the check.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !",GetPagedMidProcessoServidorAgenda,GetJsonPagedMidProcessoServidorAgenda,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // The auto authorization attribute is invoked by hand here, because attributes
                    // are evaluated only for the operation the client actually called.
                    AuthorizationResult result = new MidProcessoServidorAgendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
						
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
						
                    // This marks the service instance as authorized, so later nested calls on the
                    // same instance skip the check. Nothing in this method resets the flag.
                    IsSecure = true;
                }
            }
						

            // A null or empty string becomes an empty list, which means no filter: every row
            // matches.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // Como 'IsViewManualMapped' √© 'True' iremos alterar os campos de 'FilterDataKey' para mapear os campos reais da 'strutura vinda do EDM'.
            List<EntitySearch> modifiedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(MidProcessoServidorAgenda), true);


            // The helper fills the string with an Entity SQL predicate and appends its values
            // to queryParameters. The parameter names in the string must match the names in that
            // list.
            ObjectContextExtensions.GetEntityQueryExpression(modifiedEntitySearchs, ref query, queryParameters, "");

            // An empty predicate is not valid Entity SQL, so the literal "true" is used to match
            // all rows.
            if (query.IsNullOrEmpty()) {
                query = "true";
            }


            // Consulta principal.
            

    
            var entities = ObjectContext.MID_PROCESSO_SERVIDOR_AGENDA.Where(query, queryParameters.ToArray());

            // Skip requires an ordered query in LINQ to Entities. Ordering by the key also keeps
            // pages stable from one call to the next. The ordering must stay ahead of Skip/Take.
            var FilteredEntities =
			    from entity0 in entities
			    let entity0Al1 = entity0.MPROCESSO_SERVIDOR
			    
			    orderby entity0.ID_PROCESSO_SERVIDOR_AGENDA 
			    select new MidProcessoServidorAgenda
				{

					DataFinal = entity0.DATA_FINAL, 
					DataFinalProcesso = entity0.DATA_FINAL_PROCESSO, 
					DataInicio = entity0.DATA_INICIO, 
					HoraInicio = entity0.HORA_INICIO, 
					IdProcessoServidor = entity0Al1.ID_PROCESSO_SERVIDOR, 
					IdProcessoServidorAgenda = entity0.ID_PROCESSO_SERVIDOR_AGENDA, 
					IndicaDomingo = entity0.INDICA_DOMINGO, 
					IndicaProcessando = entity0.INDICA_PROCESSANDO, 
					IndicaQuarta = entity0.INDICA_QUARTA, 
					IndicaQuinta = entity0.INDICA_QUINTA, 
					IndicaSabado = entity0.INDICA_SABADO, 
					IndicaSegunda = entity0.INDICA_SEGUNDA, 
					IndicaSexta = entity0.INDICA_SEXTA, 
					IndicaTerca = entity0.INDICA_TERCA, 
					LxTipoAgendamento = entity0.LX_TIPO_AGENDAMENTO, 
					QtdeMinutosFinal = entity0.QTDE_MINUTOS_FINAL
				};
				
        // Paging happens last, on the server. For example, skip 40 and take 20 return rows 41 to
        // 60 of the filtered, ordered set.
        return FilteredEntities.Skip(skip).Take(take);
        }
        #endregion



        #region GetPaged Query MidProcessoServidorEstado


        
        /// <summary>
        /// M√©todo que obt√©m uma p√°gina com uma determinada quantidade de registros da entidade 'Mid processo servidor Estado' que possuem algum registro em outra tabela.
        /// </summary>
        [MidProcessoServidorEstadoQueryCustomAuthorization, MidProcessoServidorEstadoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<MidProcessoServidorEstado> GetJsonPagedMidProcessoServidorEstado(string serializedEntitySearch, int skip, int take) {

            // This delegates to GetPagedMidProcessoServidorEstado. Its operation name is the one
            // that reaches any name check there.
            return GetPagedMidProcessoServidorEstado(serializedEntitySearch, skip, take);

        }

        #endregion



        #region GetPaged Query MidProcessoServidorGpcon


        
        /// <summary>
        /// M√©todo que obt√©m uma p√°gina com uma determinada quantidade de registros da entidade 'Mid processo servidor gpcon' que possuem algum registro em outra tabela.
        /// </summary>
        [MidProcessoServidorGpconQueryCustomAuthorization, MidProcessoServidorGpconQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<MidProcessoServidorGpcon> GetJsonPagedMidProcessoServidorGpcon(string serializedEntitySearch, int skip, int take) {
            // Delegates to the paged method. This operation name appears in that method's skip
            // list, so the inner check does not run a second time.
            return GetPagedMidProcessoServidorGpcon(serializedEntitySearch, skip, take);
        }
        /// <summary>
        /// M√©todo que obt√©m uma p√°gina com uma determinada quantidade de registros da entidade 'Mid processo servidor gpcon' que possuem algum registro em outra tabela.
        /// </summary>
        [Query(HasSideEffects=true)]
        [MidProcessoServidorGpconQueryCustomAuthorization, MidProcessoServidorGpconQueryCustomAuthorizationAuto]

        public IQueryable<MidProcessoServidorGpcon> GetPagedMidProcessoServidorGpcon(String serializedEntitySearch, int skip, int take) {
            if (!IsSecure)
            {
                // The same rule as the agenda query: the check applies only to calls from other
                // operations, and names are matched as whole comma-delimited entries.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !",GetPagedMidProcessoServidorGpcon,GetJsonPagedMidProcessoServidorGpcon,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult result = new MidProcessoServidorGpconQueryCustomAuthorizationAutoAttribute().Authorize(this);
						
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
						
                    IsSecure = true;
                }
            }
						

            // A null or empty string gives an empty list and no filter.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // Como 'IsViewManualMapped' √© 'True' iremos alterar os campos de 'FilterDataKey' para mapear os campos reais da 'strutura vinda do EDM'.
            List<EntitySearch> modifiedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(MidProcessoServidorGpcon), true);


            ObjectContextExtensions.GetEntityQueryExpression(modifiedEntitySearchs, ref query, queryParameters, "");

            // The literal "true" stands in for an empty predicate, so all rows match.
            if (query.IsNullOrEmpty()) {
                query = "true";
            }


            // Consulta principal.
            

    
            var entities = ObjectContext.MID_PROCESSO_SERVIDOR_GPCON.Where(query, queryParameters.ToArray
        ());


            // Ordering by the key is needed for Skip and gives stable paging.
            var FilteredEntities = 
			    from entity0 in entities
			    
			    orderby entity0.ID_PROCESSO_SERVIDOR_GPCON 
			    select new MidProcessoServidorGpcon
				{

					IdGpecon = entity0.ID_GPECON, 
					IdProcessoServidor = entity0.ID_PROCESSO_SERVIDOR, 
					IdProcessoServidorGpcon = entity0.ID_PROCESSO_SERVIDOR_GPCON, 
					DescGpecon = ""
				};

			// The business filter gets the original search list, not the list remapped to EDM
			// field names.
			SetMidProcessoServidorGpconBusinessFilter(ref FilteredEntities, entitySearchs);
					// Both hooks run before paging, so the skip and take values apply to the fully
					// filtered set.
					MidProcessoServidorGpcon.OnSearching(ref FilteredEntities, true, entitySearchs);
        return FilteredEntities.Skip(skip).Take(take);
        }
        #endregion







    
    }





}
