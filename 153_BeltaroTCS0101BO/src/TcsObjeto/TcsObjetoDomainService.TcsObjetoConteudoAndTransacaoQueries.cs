/*
 * Exposes read-only queries over the TCS0101 entity model for object contents, transactions,
 * objects and layouts. Each query shapes Entity Framework rows into flat transfer types such as
 * TcsObjetoConteudo and TcsTransacao. The queries are composed as IQueryable and run only when the
 * result is enumerated, after the client's filters, sorting and paging are added. Each GetJson
 * method is a thin wrapper marked HasSideEffects = false that returns the matching query marked
 * HasSideEffects = true, so the same data can be requested as an HTTP GET or as a POST. Both
 * methods of each pair carry the same custom authorization attribute.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsObjeto
{
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.CompilerServices;
    using Beltaro.TCS0101.EDM;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// DomainService for entity TcsObjeto.
    /// </summary>
    public partial class TcsObjetoDomainService : LinqToEntitiesDomainService<TCS0101>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Gets TcsObjetoConteudo Entities.
        /// </summary>
        // Add additional supported methods by customizing partial TcsObjetoDomainService class.
        [TcsObjetoConteudoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsObjetoConteudo> GetTcsObjetoConteudo()
        {
            // Pairs each content row with its related TCS_OBJETO before filtering, so the final
            // select can read the object key through that navigation property.
            return from entity0 in this.ObjectContext.TCS_OBJETO_CONTEUDO
                   select new
                   {
                       entity0,
                       entity0Al1 = entity0.TCS_OBJETO
                   } into projection
                   where (projection.entity0.TCS_LAYOUT_LISTA.UID_OBJETO_CONTEUDO == null)
                   select new TcsObjetoConteudo()
                   {
                       // Only rows that pass the where clause reach this projection. Those are
                       // rows whose related TCS_LAYOUT_LISTA has a null UID_OBJETO_CONTEUDO, which
                       // in LINQ to Entities also covers content rows with no related layout list
                       // at all.
                       ConteudoXml = projection.entity0.CONTEUDO_XML,
                       UidObjeto = projection.entity0Al1.UID_OBJETO,
                       UidObjetoConteudo = projection.entity0.UID_OBJETO_CONTEUDO
                   };
        }
        
        /// <summary>
        /// Returns the same rows as GetTcsLayout, but declares no side effects so the client may
        /// issue it as a GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsLayoutQueryCustomAuthorization()]
        public IQueryable<TcsLayout> GetJsonTcsLayout()
        {
            return this.GetTcsLayout();
        }
        
        /// <summary>
        /// GET-friendly wrapper over GetTcsTransacao, with the same authorization.
        /// </summary>
        [TcsTransacaoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsTransacao> GetJsonTcsTransacao()
        {
            return this.GetTcsTransacao();
        }
        
        /// <summary>
        /// Gets TcsTransacao Entities.
        /// </summary>
        // Add additional supported methods by customizing partial TcsObjetoDomainService class.
        [Query(HasSideEffects = true)]
        [TcsTransacaoQueryCustomAuthorization()]
        public IQueryable<TcsTransacao> GetTcsTransacao()
        {
            // Maps every TCS_TRANSACAO row one to one with no filter. UidObjeto comes from the
            // transaction's own column, not through a navigation property.
            return from entity0 in this.ObjectContext.TCS_TRANSACAO
                   select new TcsTransacao()
                   {
                       ClasseNome = entity0.CLASSE_NOME,
                       CodTransacao = entity0.COD_TRANSACAO,
                       DescTransacao = entity0.DESC_TRANSACAO,
                       Inativo = entity0.INATIVO,
                       LxTipoTransacao = entity0.LX_TIPO_TRANSACAO,
                       UidObjeto = entity0.UID_OBJETO,
                       UidTransacao = entity0.UID_TRANSACAO
                   };
        }
        
        /// <summary>
        /// GET-friendly wrapper over GetTcsObjetoNoAssociations, with the same authorization.
        /// </summary>
        [TcsObjetoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsObjeto> GetJsonTcsObjetoNoAssociations()
        {
            return this.GetTcsObjetoNoAssociations();
        }
        
        /// <summary>
        /// Gets TcsObjeto Entities without Associations.
        /// </summary>
        // Add additional supported methods by customizing partial TcsObjetoDomainService class.
        [Query(HasSideEffects = true)]
        [TcsObjetoQueryCustomAuthorization()]
        public IQueryable<TcsObjeto> GetTcsObjetoNoAssociations()
        {
            // Maps every TCS_OBJETO row with no filter and copies only scalar columns, so no
            // related entities are loaded.
            return from entity0 in this.ObjectContext.TCS_OBJETO
                   select new TcsObjeto()
                   {
                       ClasseNome = entity0.CLASSE_NOME,
                       DescObjeto = entity0.DESC_OBJETO,
                       LxTipoObjeto = entity0.LX_TIPO_OBJETO,
                       PathObjeto = entity0.PATH_OBJETO,
                       UidObjeto = entity0.UID_OBJETO,
                       ObjetoBeltaro = false
                   };
        }
        
        /// <summary>
        /// GET-friendly wrapper over GetTcsObjetoConteudoNoAssociations.
        /// </summary>
        [TcsObjetoConteudoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsObjetoConteudo> GetJsonTcsObjetoConteudoNoAssociations()
        {
            return this.GetTcsObjetoConteudoNoAssociations();
        }
        
        /// <summary>
        /// Gets TcsObjetoConteudo Entities without Associations.
        /// </summary>
        // Add additional supported methods by customizing partial TcsObjetoDomainService class.
        [TcsObjetoConteudoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsObjetoConteudo> GetTcsObjetoConteudoNoAssociations()
        {
            // Uses the same projection and layout-list filter as GetTcsObjetoConteudo, so both
            // return the same rows; changing one without the other makes their results differ.
            return from entity0 in this.ObjectContext.TCS_OBJETO_CONTEUDO
                   select new
                   {
                       entity0,
                       entity0Al1 = entity0.TCS_OBJETO
                   } into projection
                   where (projection.entity0.TCS_LAYOUT_LISTA.UID_OBJETO_CONTEUDO == null)
                   select new TcsObjetoConteudo()
                   {
                       // UidObjeto is read through the TCS_OBJETO navigation, so it is the key of
                       // the related object row.
                       ConteudoXml = projection.entity0.CONTEUDO_XML,
                       UidObjeto = projection.entity0Al1.UID_OBJETO,
                       UidObjetoConteudo = projection.entity0.UID_OBJETO_CONTEUDO
                   };
        }

        /// <summary>
        /// Wraps GetTcsLayoutNoAssociations without side effects so it can be fetched with a GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsLayoutQueryCustomAuthorization()]
        public IQueryable<TcsLayout> GetJsonTcsLayoutNoAssociations()
        {
            return this.GetTcsLayoutNoAssociations();
        }
        
        /// <summary>
        /// Wraps GetTcsTransacaoNoAssociations without side effects so it can be fetched with a
        /// GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsTransacaoQueryCustomAuthorization()]
        public IQueryable<TcsTransacao> GetJsonTcsTransacaoNoAssociations()
        {
            return this.GetTcsTransacaoNoAssociations();
        }
    }
}
#pragma warning restore 1591
