/*
 * Exposes read-only query operations of the ETL domain service, arranged in pairs. In each pair, a
 * Json-prefixed method marked free of side effects delegates to the matching Get method marked
 * with side effects, so the framework can serve one over GET and the other over POST with the same
 * rows. The statistics and store-file queries project rows of LJ_ETL_ESTATISTICA and
 * LJ_ETL_ARQUIVO from the shared ObjectContext into flat objects. They return these as unexecuted
 * IQueryable, so the caller's filters, sorting and paging are translated into the database query.
 * The submit-parameter, submit-result and log-status bodies shown here build a new empty list and
 * return it, so they yield no rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.EDM;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    // Implements application logic using the ETL context.
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
				/// <summary>
				/// HasSideEffects = true makes the framework expose this query as a POST, so its
				/// parameterless call is never cached as a GET.
				/// </summary>
				[Query(HasSideEffects = true)]
				[SubmitLjEtlArquivoParametrosQueryCustomAuthorization]
        public IEnumerable<SubmitLjEtlArquivoParametros> GetSubmitLjEtlArquivoParametros()
        {
						// Returns a fresh empty List on every call, so callers get zero rows
						// rather than null and can enumerate without a null check.
						IEnumerable<SubmitLjEtlArquivoParametros> retorno = new List<SubmitLjEtlArquivoParametros>();
            return retorno;
        }

              
        /// <summary>
        /// Both members of this pair carry the same custom authorization attribute, so access is
        /// decided identically whichever endpoint the client uses.
        /// </summary>
        [Query(HasSideEffects = false)]
        [SubmitLjEtlArquivoParametrosQueryCustomAuthorization]
        public IEnumerable<SubmitLjEtlArquivoParametros> GetJsonSubmitLjEtlArquivoParametrosNoAssociations()
        {
            return this.GetSubmitLjEtlArquivoParametrosNoAssociations();
        }
        
        /// <summary>
        /// Has the same body as GetSubmitLjEtlArquivoParametros, so callers cannot tell the
        /// associated and no-associations variants apart by their results.
        /// </summary>
        [Query(HasSideEffects = true)]
        [SubmitLjEtlArquivoParametrosQueryCustomAuthorization]
        public IEnumerable<SubmitLjEtlArquivoParametros> GetSubmitLjEtlArquivoParametrosNoAssociations()
        {
						IEnumerable<SubmitLjEtlArquivoParametros> retorno = new List<SubmitLjEtlArquivoParametros>();
            return retorno;
        }

        /// <summary>
        /// The Json variant adds no logic, so any change to the projection belongs only in
        /// GetLjEtlEstatistica.
        /// </summary>
        [Query(HasSideEffects = false)]
				[LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatistica()
        {
            return this.GetLjEtlEstatistica();
        }
        
        /// <summary>
        /// Returns IQueryable without executing it; the SQL runs only when the framework enumerates
        /// the result after applying the client's query options.
        /// </summary>
        [Query(HasSideEffects = true)]
				[LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatistica()
        {
            // Projects into LjEtlEstatistica by member initialization, which Entity Framework
            // translates into a column list, so only these six columns are read. A new column on
            // LJ_ETL_ESTATISTICA appears here only if a matching assignment is added.
            return this.ObjectContext.LJ_ETL_ESTATISTICA.Select(p => new LjEtlEstatistica() 
            {
                CodigoFilial = p.CODIGO_FILIAL, 
                DataEstatistica = p.DATA_ESTATISTICA, 
                DataHoraUltimoProcesso = p.DATA_HORA_ULTIMO_PROCESSO, 
                IdEtlTipo = p.ID_ETL_TIPO, 
                QtdeErro = p.QTDE_ERRO, 
                QtdeProcessada = p.QTDE_PROCESSADA
            });
        }

        [Query(HasSideEffects = false)]
				[LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatisticaNoAssociations()
        {
            return this.GetLjEtlEstatisticaNoAssociations();
        }
        
        /// <summary>
        /// Its projection is identical to GetLjEtlEstatistica, so a column added there must be
        /// added here too or the two endpoints return different shapes.
        /// </summary>
        [Query(HasSideEffects = true)]
				[LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaNoAssociations()
        {
            return this.ObjectContext.LJ_ETL_ESTATISTICA.Select(p => new LjEtlEstatistica() 
            {
                CodigoFilial = p.CODIGO_FILIAL, 
                DataEstatistica = p.DATA_ESTATISTICA, 
                DataHoraUltimoProcesso = p.DATA_HORA_ULTIMO_PROCESSO, 
                IdEtlTipo = p.ID_ETL_TIPO, 
                QtdeErro = p.QTDE_ERRO, 
                QtdeProcessada = p.QTDE_PROCESSADA
            });
        }

        [Query(HasSideEffects = false)]
				[LjEtlArquivoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlArquivoLoja> GetJsonLjEtlArquivoLoja()
        {
            return this.GetLjEtlArquivoLoja();
        }
        
        /// <summary>
        /// Reads LJ_ETL_ARQUIVO; CODIGO_FILIAL_FK is exposed as CodigoFilialFk and keeps its
        /// foreign-key suffix, unlike CodigoFilial in the statistics projection.
        /// </summary>
        [Query(HasSideEffects = true)]
				[LjEtlArquivoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlArquivoLoja> GetLjEtlArquivoLoja()
        {
            // XML_ARQUIVO is selected for every row, so an unfiltered enumeration pulls the full
            // XML payload of the whole table.
            return this.ObjectContext.LJ_ETL_ARQUIVO.Select(p => new LjEtlArquivoLoja() 
            {
                CodigoFilialFk = p.CODIGO_FILIAL_FK, 
                DataHoraCriacao = p.DATA_HORA_CRIACAO, 
                DataHoraProximoProcesso = p.DATA_HORA_PROXIMO_PROCESSO, 
                IdEtlArquivo = p.ID_ETL_ARQUIVO, 
                IdEtlTipo = p.ID_ETL_TIPO, 
                Processado = p.PROCESSADO, 
                Versao = p.VERSAO, 
                XmlArquivo = p.XML_ARQUIVO
            });
        }

        [Query(HasSideEffects = false)]
				[LjEtlArquivoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlArquivoLoja> GetJsonLjEtlArquivoLojaNoAssociations()
        {
            return this.GetLjEtlArquivoLojaNoAssociations();
        }
        
        /// <summary>
        /// Has the same column mapping as GetLjEtlArquivoLoja; the two must be kept in step by
        /// hand.
        /// </summary>
        [Query(HasSideEffects = true)]
				[LjEtlArquivoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlArquivoLoja> GetLjEtlArquivoLojaNoAssociations()
        {
            return this.ObjectContext.LJ_ETL_ARQUIVO.Select(p => new LjEtlArquivoLoja() 
            {
                CodigoFilialFk = p.CODIGO_FILIAL_FK, 
                DataHoraCriacao = p.DATA_HORA_CRIACAO, 
                DataHoraProximoProcesso = p.DATA_HORA_PROXIMO_PROCESSO, 
                IdEtlArquivo = p.ID_ETL_ARQUIVO, 
                IdEtlTipo = p.ID_ETL_TIPO, 
                Processado = p.PROCESSADO, 
                Versao = p.VERSAO, 
                XmlArquivo = p.XML_ARQUIVO
            });
        }

        /// <summary>
        /// The return type is IEnumerable rather than IQueryable, so any client query options are
        /// applied in memory to the returned list rather than in SQL.
        /// </summary>
        [Query(HasSideEffects = false)]
				[SubmitParametrosQueryCustomAuthorization]
        public IEnumerable<SubmitParametros> GetJsonSubmitParametros()
        {
            return this.GetSubmitParametros();
        }
        
        [Query(HasSideEffects = true)]
				[SubmitParametrosQueryCustomAuthorization]
        public IEnumerable<SubmitParametros> GetSubmitParametros()
        {
						// Builds a new empty list, so this endpoint and its Json variant both
						// return zero rows.
						IEnumerable<SubmitParametros> retorno = new List<SubmitParametros>();
            return retorno;
        }

        [Query(HasSideEffects = false)]
				[SubmitParametrosQueryCustomAuthorization]
        public IEnumerable<SubmitParametros> GetJsonSubmitParametrosNoAssociations()
        {
            return this.GetSubmitParametrosNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
				[SubmitParametrosQueryCustomAuthorization]
        public IEnumerable<SubmitParametros> GetSubmitParametrosNoAssociations()
        {
						IEnumerable<SubmitParametros> retorno = new List<SubmitParametros>();
            return retorno;
        }

        /// <summary>
        /// Both SubmitResult pairs delegate through the same pattern; each Get method builds its
        /// own new empty list.
        /// </summary>
        [Query(HasSideEffects = false)]
				[SubmitResultQueryCustomAuthorization]
        public IEnumerable<SubmitResult> GetJsonSubmitResult()
        {
            return this.GetSubmitResult();
        }
        
        [Query(HasSideEffects = true)]
				[SubmitResultQueryCustomAuthorization]
        public IEnumerable<SubmitResult> GetSubmitResult()
        {
						IEnumerable<SubmitResult> retorno = new List<SubmitResult>();
            return retorno;
        }

        [Query(HasSideEffects = false)]
				[SubmitResultQueryCustomAuthorization]
        public IEnumerable<SubmitResult> GetJsonSubmitResultNoAssociations()
        {
            return this.GetSubmitResultNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
				[SubmitResultQueryCustomAuthorization]
        public IEnumerable<SubmitResult> GetSubmitResultNoAssociations()
        {
						IEnumerable<SubmitResult> retorno = new List<SubmitResult>();
            return retorno;
        }

        [Query(HasSideEffects = false)]
				[LjEtlLogStatusQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatus> GetJsonLjEtlLogStatus()
        {
            return this.GetLjEtlLogStatus();
        }
        
        /// <summary>
        /// Builds a new empty list on each call, so its Json variant returns zero LjEtlLogStatus
        /// rows as well.
        /// </summary>
        [Query(HasSideEffects = true)]
				[LjEtlLogStatusQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatus> GetLjEtlLogStatus()
        {
						IEnumerable<LjEtlLogStatus> retorno = new List<LjEtlLogStatus>();
            return retorno;
        }

        [Query(HasSideEffects = false)]
				[LjEtlLogStatusItemQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatusItem> GetJsonLjEtlLogStatusItem()
        {
            return this.GetLjEtlLogStatusItem();
        }
        
        /// <summary>
        /// LjEtlLogStatusItem uses its own authorization attribute, separate from LjEtlLogStatus,
        /// so the two can be granted independently.
        /// </summary>
        [Query(HasSideEffects = true)]
				[LjEtlLogStatusItemQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatusItem> GetLjEtlLogStatusItem()
        {
						IEnumerable<LjEtlLogStatusItem> retorno = new List<LjEtlLogStatusItem>();
            return retorno;
        }

        [Query(HasSideEffects = false)]
				[LjEtlLogStatusQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatus> GetJsonLjEtlLogStatusNoAssociations()
        {
            return this.GetLjEtlLogStatusNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
				[LjEtlLogStatusQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatus> GetLjEtlLogStatusNoAssociations()
        {
						IEnumerable<LjEtlLogStatus> retorno = new List<LjEtlLogStatus>();
            return retorno;
        }

        /// <summary>
        /// Delegates to GetLjEtlLogStatusItemNoAssociations and returns its result unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
				[LjEtlLogStatusItemQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatusItem> GetJsonLjEtlLogStatusItemNoAssociations()
        {
            return this.GetLjEtlLogStatusItemNoAssociations();
        }
    }
}
