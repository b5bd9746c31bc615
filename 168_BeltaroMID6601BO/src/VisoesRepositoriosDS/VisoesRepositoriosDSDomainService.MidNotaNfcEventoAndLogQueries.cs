/*
 * Exposes two read-only views, notification events and notification logs, as queryable projections
 * of Entity Framework tables, plus a JSON entry point for the lote view. Each pair pairs a
 * POST-style query (HasSideEffects=true) with a GET-friendly GetJson variant that simply delegates
 * to it. The main query first runs an authorization gate that uses the shared IsSecure flag and
 * the current operation name. It then builds a projection expression tree by reflection and
 * returns it unexecuted, so the database round trip happens only when the result is enumerated.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// HasSideEffects=false lets WCF RIA Services serve this query over HTTP GET. The framework
        /// evaluates both authorization attributes before the call, and the delegated method's own
        /// gate sees this operation name and skips its explicit check.
        /// </summary>
        [Query(HasSideEffects=false)]
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetJsonMidNotaNfcEvento() {
            // Any composition the client applies (Where, OrderBy, paging) is appended to the
            // returned IQueryable, so it still runs in the database.
            return this.GetMidNotaNfcEvento();
        }
        
        /// <summary>
        /// HasSideEffects=true makes RIA Services require POST for this query; the projection
        /// itself writes nothing.
        /// </summary>
        [Query(HasSideEffects=true)]
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEvento() {
            // IsSecure is instance state shared by every query on this service. Once one explicit
            // check has passed, later calls on the same instance skip all gates, including those
            // for other entity sets.
            if (!IsSecure) {
                // The whole condition is true only when the framework is running this query
                // directly as the current operation, so its attributes were already checked. Names
                // are wrapped in commas to stop partial matches. For example, operation
                // "GetJsonMidNotaNfcEvento" becomes ",GetJsonMidNotaNfcEvento,", which is found,
                // so no explicit check runs. A caller named "GetMidNota" becomes ",GetMidNota,",
                // which is not found. When this method is reached from another operation, or with
                // no context at all, the check below runs.
                if (((AuthorizationContext != null) 
                            && ((ServiceContext != null) 
                            && ((ServiceContext.Operation != null) 
                            && ",GetMidNotaNfcEvento,GetJsonMidNotaNfcEvento,".Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))) == false) {
                    // Only the Auto attribute is invoked here. A new attribute instance is created
                    // per check, and the service itself is passed as the context being authorized.
                    AuthorizationResult authRes = (new MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    // The casts force a reference comparison. Allowed is a single shared instance,
                    // so any other result object means denial, and its ErrorMessage explains why.
                    if ((object)authRes != (object)AuthorizationResult.Allowed) {
                        throw new DomainException(authRes.ErrorMessage);
                    }
                    // The flag is set only after an explicit check succeeds. The framework-checked
                    // path leaves it false, so a later internal call still checks.
                    IsSecure = true;
                }
            }
            // Reading the ObjectSet only defines a query root; no rows are loaded here.
            ObjectSet<Beltaro.MID6601.EDM.MID_NOTA_NFC_EVENTO> MID_NOTA_NFC_EVENTO = this.ObjectContext.MID_NOTA_NFC_EVENTO;
            IQueryable<MidNotaNfcEvento> result;
            // The single lambda parameter stands for one database row. Every property access in
            // the projection must use this same instance, or Expression.Lambda rejects the tree.
            ParameterExpression parameter0 = Expression.Parameter(typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_EVENTO), "entity0");
            // This builds the equivalent of entity0 => new MidNotaNfcEvento { IdNota =
            // entity0.ID_NOTA, IdServicoDetalhe = entity0.ID_SERVICO_DETALHE, ProtocoloEvento = …,
            // XmlEventoDistribuicao = … }. Setters and getters are looked up by name string. A
            // renamed property makes GetMethod return null, and Expression.Bind or
            // Expression.Property then throws at run time, not at compile time. Each setter's
            // parameter type must match its getter's return type, or Bind throws
            // ArgumentException. The parameterless constructor is required by the empty Type
            // array.
            MemberInitExpression expressionBody = Expression.MemberInit(Expression.New(typeof(MidNotaNfcEvento).GetConstructor(new Type[] {
                            }), new Expression[0]), new MemberBinding[] {
                        Expression.Bind(typeof(MidNotaNfcEvento).GetMethod("set_IdNota", new Type[] {
                                    typeof(Int32)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_EVENTO).GetMethod("get_ID_NOTA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcEvento).GetMethod("set_IdServicoDetalhe", new Type[] {
                                    typeof(Int32)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_EVENTO).GetMethod("get_ID_SERVICO_DETALHE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcEvento).GetMethod("set_ProtocoloEvento", new Type[] {
                                    typeof(String)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_EVENTO).GetMethod("get_PROTOCOLO_EVENTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcEvento).GetMethod("set_XmlEventoDistribuicao", new Type[] {
                                    typeof(String)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_EVENTO).GetMethod("get_XML_EVENTO_DISTRIBUICAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null)))});
            // Passing a typed Expression<Func<…>> to Select picks Queryable.Select, so LINQ to
            // Entities translates the projection into the SQL column list instead of running it in
            // memory.
            result = MID_NOTA_NFC_EVENTO.Select(Expression.Lambda<Func<Beltaro.MID6601.EDM.MID_NOTA_NFC_EVENTO, MidNotaNfcEvento>>(expressionBody, new ParameterExpression[] {
                            parameter0}));
            // The query is deferred. Authorization has already happened at call time, but database
            // errors surface only when the caller enumerates the result.
            return result;
        }
        
        /// <summary>
        /// This is the GET-accessible counterpart of GetMidNotaNfcLog. When invoked as the
        /// operation, its name is on the log gate's list, so the framework's attribute checks are
        /// the ones that apply.
        /// </summary>
        [Query(HasSideEffects=false)]
        [MidNotaNfcLogQueryCustomAuthorization()]
        [MidNotaNfcLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcLog> GetJsonMidNotaNfcLog() {
            // Delegating keeps a single definition of the log projection for both entry points.
            return this.GetMidNotaNfcLog();
        }
        
        /// <summary>
        /// Same gate-then-project sequence as the event query, using the log authorization
        /// attributes and the MID_NOTA_NFC_LOG table.
        /// </summary>
        [Query(HasSideEffects=true)]
        [MidNotaNfcLogQueryCustomAuthorization()]
        [MidNotaNfcLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLog() {
            // Shares IsSecure with the event query. A successful explicit event check on this
            // instance therefore also bypasses this gate.
            if (!IsSecure) {
                // This allows only GetMidNotaNfcLog and GetJsonMidNotaNfcLog. An event operation
                // calling into this method still triggers the explicit log check unless IsSecure
                // is already true.
                if (((AuthorizationContext != null) 
                            && ((ServiceContext != null) 
                            && ((ServiceContext.Operation != null) 
                            && ",GetMidNotaNfcLog,GetJsonMidNotaNfcLog,".Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))) == false) {
                    // Denial throws DomainException before any query object is built, so callers
                    // receive no IQueryable at all.
                    AuthorizationResult authRes = (new MidNotaNfcLogQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if ((object)authRes != (object)AuthorizationResult.Allowed) {
                        throw new DomainException(authRes.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The local is named after the table. It is only a query root and loads nothing by
            // itself.
            ObjectSet<Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG> MID_NOTA_NFC_LOG = this.ObjectContext.MID_NOTA_NFC_LOG;
            IQueryable<MidNotaNfcLog> result;
            ParameterExpression parameter0 = Expression.Parameter(typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG), "entity0");
            // This maps all 19 log columns one-to-one onto MidNotaNfcLog properties. Nullable
            // columns such as DATA_LOTE, QTDE_ENVIO and ID_TOKEN_FK bind to setters declared with
            // the matching Nullable type, since Bind does not convert between int and int?. A row
            // with null DATA_ENVIO_EMAIL yields DataEnvioEmail == null. Adding a column requires a
            // new Bind pair with matching names and types on both sides.
            MemberInitExpression expressionBody = Expression.MemberInit(Expression.New(typeof(MidNotaNfcLog).GetConstructor(new Type[] {
                            }), new Expression[0]), new MemberBinding[] {
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_CodStatus", new Type[] {
                                    typeof(String)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_COD_STATUS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_CodStatusNota", new Type[] {
                                    typeof(String)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_COD_STATUS_NOTA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_DataEnvioEmail", new Type[] {
                                    typeof(Nullable<DateTime>)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_DATA_ENVIO_EMAIL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_DataEnvioMov", new Type[] {
                                    typeof(Nullable<DateTime>)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_DATA_ENVIO_MOV", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_DataLote", new Type[] {
                                    typeof(Nullable<DateTime>)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_DATA_LOTE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_DataRetornoEmail", new Type[] {
                                    typeof(Nullable<DateTime>)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_DATA_RETORNO_EMAIL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_DataRetornoMov", new Type[] {
                                    typeof(Nullable<DateTime>)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_DATA_RETORNO_MOV", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_DescrStatus", new Type[] {
                                    typeof(String)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_DESCR_STATUS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_DescrStatusNota", new Type[] {
                                    typeof(String)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_DESCR_STATUS_NOTA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_EmailEnvio", new Type[] {
                                    typeof(String)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_EMAIL_ENVIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_IdNotaCcFk", new Type[] {
                                    typeof(Nullable<Int32>)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_ID_NOTA_CC_FK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_IdNotaFk", new Type[] {
                                    typeof(Int32)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_ID_NOTA_FK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_IdNotaNfcLog", new Type[] {
                                    typeof(Int32)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_ID_NOTA_NFC_LOG", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_IdServicoDetalheFk", new Type[] {
                                    typeof(Int32)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_ID_SERVICO_DETALHE_FK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_IdTokenFk", new Type[] {
                                    typeof(Nullable<Guid>)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_ID_TOKEN_FK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_NrRecibo", new Type[] {
                                    typeof(String)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_NR_RECIBO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_QtdeEnvio", new Type[] {
                                    typeof(Nullable<Int32>)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_QTDE_ENVIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_XmlLote", new Type[] {
                                    typeof(String)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_XML_LOTE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null))), 
                        Expression.Bind(typeof(MidNotaNfcLog).GetMethod("set_XmlRetorno", new Type[] {
                                    typeof(String)}), Expression.Property(parameter0, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG).GetMethod("get_XML_RETORNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                        }, null)))});
            // The typed lambda keeps the result an IQueryable. Filters the client adds later are
            // folded into the same SQL statement as this projection.
            result = MID_NOTA_NFC_LOG.Select(Expression.Lambda<Func<Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG, MidNotaNfcLog>>(expressionBody, new ParameterExpression[] {
                            parameter0}));
            // Nothing has executed yet. Enumeration, done by RIA Services when serializing or by
            // an internal caller, sends the query to the database.
            return result;
        }
        
        /// <summary>
        /// This is the GET-friendly entry for the lote view, guarded by the lote authorization
        /// attributes.
        /// </summary>
        [Query(HasSideEffects=false)]
        [MidNotaLoteQueryCustomAuthorization()]
        [MidNotaLoteQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLote> GetJsonMidNotaLote() {
            // The lote query's own gate recognizes this operation name only if its allowed-name
            // list includes GetJsonMidNotaLote.
            return this.GetMidNotaLote();
        }
    }
}
