/*
 * Serves lote movement and movement email records by delegating to the MidNotaLoteMovDS and
 * MidNotaLoteMovEmailDS domain services. Each full query may first run its authorization attribute
 * inline, then builds a child service on the same EDM context and headers, orders the child's rows
 * by DataRetorno and copies the fields into the type this service returns. The GetJson variants
 * forward to a matching query, so their operation names appear in that query's skip list. IsSecure
 * is shared instance state: once set, the inline check is skipped here and in each child service
 * built afterwards. The returned IQueryable stays deferred until a caller enumerates it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    public partial class MidNotaLoteDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        #region domainservice
        /// <summary>
        /// Returns movement rows ordered by DataRetorno, taken from the movement service's
        /// no-associations query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [MidNotaLoteMovQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMov()
        {
            #region Autorização: Executa o método se esse metodo Não veio de uma query aninhada (Ou Seja, pirata) e não passou pelo autorizador por ser um método(Query, Insert, Update, Delete)

            //Autorização da query, colocando IsSecure true, impedindo que a autorização execute novamente na query aninhada e causando erro nos contextos
            if (!IsSecure)
            {
                // The inline check runs only when there is no service operation context or when
                // the current operation is not one of the two listed names. Wrapping the name in
                // commas prevents partial matches: an operation named "GetJsonMidNotaLoteMov"
                // becomes ",GetJsonMidNotaLoteMov," and is found, so the check is skipped. A name
                // such as "NotaLoteMov" becomes ",NotaLoteMov," and is not found, even though it
                // is a substring of the list.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteMov,GetJsonMidNotaLoteMov,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // The attribute is created and called directly with this service as its
                    // argument, because this path is not covered by the attributes on the method.
                    AuthorizationResult result = new MidNotaLoteMovQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (!(result == AuthorizationResult.Allowed))
                    {
                        // A denied result stops the query before any child service or query is
                        // built, and the attribute's message goes back to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }

                    // This is set only after a successful check. It then travels to the child
                    // service through the initializer below, so the child does not authorize the
                    // same request a second time.
                    IsSecure = true;

                }
            }
            #endregion

            //Criar uma instância do domainservice da query passada, mapeando o mesmo contexto
            Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMovDSDomainService midnotaloterep1 = new Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMovDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };


            // The child reuses this service's EDM context and headers. The sort is ascending by
            // DataRetorno and is added to the child's query, not run here.
            var query1 = midnotaloterep1.GetMidNotaLoteMovNoAssociations().OrderBy(p => p.DataRetorno)
                               ;



            IQueryable<Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov> _Table = query1;
            // Each property is copied into a new object inside Select, so the projection remains
            // part of the composed IQueryable and is not done in memory.
            return
                _Table.Select(p => new MidNotaLoteMov
                {
                    CodStatus = p.CodStatus,
                    CodStatusNota = p.CodStatusNota,
                    DataEnvio = p.DataEnvio,
                    DataRetorno = p.DataRetorno,
                    DescrStatus = p.DescrStatus,
                    DescrStatusNota = p.DescrStatusNota,
                    IdGpecon = p.IdGpecon,
                    IdNotaLote = p.IdNotaLote,
                    IdNotaLoteMov = p.IdNotaLoteMov,
                    IdProduto = p.IdProduto,
                    LxStatusLoteMov = p.LxStatusLoteMov,
                    QtdeEnvio = p.QtdeEnvio,
                    XmlRetorno = p.XmlRetorno
                })
                            ;

        }


        /// <summary>
        /// This is a side-effect-free entry point for the email query. Its own name is in the skip
        /// list checked inside GetMidNotaLoteMovEmail, so calling it as an operation does not start
        /// the inline authorization.
        /// </summary>
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmail()
        {
            return this.GetMidNotaLoteMovEmail();
        }

        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmail()
        {
            #region Autorização: Executa o método se esse metodo Não veio de uma query aninhada (Ou Seja, pirata) e não passou pelo autorizador por ser um método(Query, Insert, Update, Delete)

            //Autorização da query, colocando IsSecure true, impedindo que a autorização execute novamente na query aninhada e causando erro nos contextos
            if (!IsSecure)
            {
                // This uses the same comma-delimited match as the movement query, but lists the
                // two email operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteMovEmail,GetJsonMidNotaLoteMovEmail,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult result = new MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (!(result == AuthorizationResult.Allowed))
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    // As in the movement query, this flag is set only after authorization succeeds
                    // and is passed to the email child service.
                    IsSecure = true;

                }
            }
            #endregion

            //Criar uma instância do domainservice da query passada, mapeando o mesmo contexto
            Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService midnotaloterep1 = new Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };


            // The email rows come from the email service's no-associations query, sorted ascending
            // by DataRetorno and still deferred.
            var query1 = midnotaloterep1.GetMidNotaLoteMovEmailNoAssociations().OrderBy(p => p.DataRetorno)
                               ;



            IQueryable<Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail> _Table = query1;
            // The listed email fields are copied one by one into the returned type within the
            // query expression.
            return
                _Table.Select(p => new MidNotaLoteMovEmail
                {
                    DataEnvio = p.DataEnvio,
                    DataRetorno = p.DataRetorno,
                    EmailEnvio = p.EmailEnvio,
                    IdGpecon = p.IdGpecon,
                    IdNota = p.IdNota,
                    IdNotaLoteMov = p.IdNotaLoteMov,
                    IdNotaLoteMovEmail = p.IdNotaLoteMovEmail,
                    IdServicoDetalhe = p.IdServicoDetalhe,
                    LxStatusEmail = p.LxStatusEmail,
                    Obs = p.Obs
                })
                            ;

        }

        /// <summary>
        /// This forwards to GetMidNotaLoteNoAssociations on this service and adds only its own
        /// attributes and side-effect-free query declaration.
        /// </summary>
        [MidNotaLoteQueryCustomAuthorization]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteNoAssociations()
        
        {
            return this.GetMidNotaLoteNoAssociations();
        }

        /// <summary>
        /// This forwards to the movement no-associations query below, whose skip list includes this
        /// method's name.
        /// </summary>
        [MidNotaLoteMovQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteMov> GetJsonMidNotaLoteMovNoAssociations()
        
        {
            return this.GetMidNotaLoteMovNoAssociations();
        }

        /// <summary>
        /// The body matches GetMidNotaLoteMov: the same child call, ordering and projection. Only
        /// the pair of operation names in its skip list differs.
        /// </summary>
        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [MidNotaLoteMovQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovNoAssociations()
        {
            #region Autorização: Executa o método se esse metodo Não veio de uma query aninhada (Ou Seja, pirata) e não passou pelo autorizador por ser um método(Query, Insert, Update, Delete)

            //Autorização da query, colocando IsSecure true, impedindo que a autorização execute novamente na query aninhada e causando erro nos contextos
            if (!IsSecure)
            {
                // Only GetMidNotaLoteMovNoAssociations and GetJsonMidNotaLoteMovNoAssociations
                // skip the inline check here. Reaching this method from GetMidNotaLoteMov while
                // IsSecure is still false runs the attribute, because that outer operation's name
                // is not in this list.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteMovNoAssociations,GetJsonMidNotaLoteMovNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult result = new MidNotaLoteMovQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (!(result == AuthorizationResult.Allowed))
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    IsSecure = true;

                }
            }
            #endregion

            //Criar uma instância do domainservice da query passada, mapeando o mesmo contexto
            Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMovDSDomainService midnotaloterep1 = new Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMovDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };


            // The child service's method has the same name as this one, but it runs on the child's
            // own instance, with IsSecure copied from here.
            var query1 = midnotaloterep1.GetMidNotaLoteMovNoAssociations().OrderBy(p => p.DataRetorno)
                               ;



            IQueryable<Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov> _Table = query1;
            return
                _Table.Select(p => new MidNotaLoteMov
                {
                    CodStatus = p.CodStatus,
                    CodStatusNota = p.CodStatusNota,
                    DataEnvio = p.DataEnvio,
                    DataRetorno = p.DataRetorno,
                    DescrStatus = p.DescrStatus,
                    DescrStatusNota = p.DescrStatusNota,
                    IdGpecon = p.IdGpecon,
                    IdNotaLote = p.IdNotaLote,
                    IdNotaLoteMov = p.IdNotaLoteMov,
                    IdProduto = p.IdProduto,
                    LxStatusLoteMov = p.LxStatusLoteMov,
                    QtdeEnvio = p.QtdeEnvio,
                    XmlRetorno = p.XmlRetorno
                })
                            ;

        }

        /// <summary>
        /// This is a side-effect-free wrapper that forwards to GetMidNotaLoteMovEmailNoAssociations
        /// on this service.
        /// </summary>
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmailNoAssociations()
        {
            return this.GetMidNotaLoteMovEmailNoAssociations();
        }
        #endregion
    }
}
