/*
 * Serves the rows of the LJ_ECF_AC1704_E12 entity set to Domain Services clients as LjEcfAc1704E12
 * objects, and adds a second query that returns the result of GetLjEcfAc1704E13 as it is. The
 * first query checks authorization by hand only when it is not itself the operation the host is
 * running, and records a pass in the instance-wide IsSecure flag so later calls on the same
 * service instance skip the check. It then builds a Select projection as an expression tree
 * assembled through reflection, lets LjEcfAc1704E12.OnSearching adjust that query, and returns it
 * unexecuted, so the database is read only when the result is enumerated.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// Classe de serviço utilizada para diminuir o trabalho e o tempo na criação
    /// de consultas que utilizam a tecnologia Domain Services da Microsoft
    /// </summary>
    [LjEtlLjEcfACDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Identifica a consulta GetLjEcfAc1704E12 sem nenhuma inclusão de associação
        /// </summary>
        [LjEcfAc1704E12QueryCustomAuthorization]
        [LjEcfAc1704E12QueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public global::System.Linq.IQueryable<LjEcfAc1704E12> GetLjEcfAc1704E12NoAssociations()
        {
            // IsSecure is state shared by the whole service instance. Once any check has passed
            // and set it, this entire block is skipped, so a call that arrives through an
            // operation already authorized on this instance is not checked again.
            if (!this.IsSecure)
            {
                // The manual check runs when there is no authorization or service context, when no
                // operation is known, or when the running operation is neither of the two named
                // here. The null tests come first so that short-circuiting keeps Operation.Name
                // from being read on a null object. Wrapping the name in commas makes Contains
                // match whole names only. For example, ",GetLjEcfAc1704E12NoAssociations," is
                // found and skips the check, while a plain ",GetLjEcfAc1704E12," is not a
                // substring of the list and forces the check.
                if ((this.AuthorizationContext == null)
                            || (this.ServiceContext == null)
                            || (this.ServiceContext.Operation == null)
                            || !",GetLjEcfAc1704E12NoAssociations,GetJsonLjEcfAc1704E12NoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // Only the automatic authorization attribute is evaluated here, by creating a
                    // new instance and passing this service as the object being authorized. The
                    // LjEcfAc1704E12QueryCustomAuthorization attribute on the method is not
                    // invoked on this path.
                    var valResult = new LjEcfAc1704E12QueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed counts as a denial, whatever message it
                    // carries.
                    if (valResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The denial is raised as a DomainException carrying the result's message.
                        // The query is never built, so the caller gets no partial data.
                        throw new DomainException(valResult.ErrorMessage);
                    }
                    else
                    {
                        // Caching the pass is why IsSecure must not be set anywhere before a real
                        // check succeeds, since every later query on this instance would then skip
                        // authorization.
                        this.IsSecure = true;
                    }
                }
            }

            // Taking the entity set only starts a query against the POS9508 context; no rows are
            // read at this point.
            var entitySet = this.ObjectContext.LJ_ECF_AC1704_E12;
            // This single parameter object has to be the one used in every property access below
            // and in the final Lambda call. Expression parameters are matched by reference, so a
            // second parameter that merely shares the name "entity0" would leave the tree unbound
            // and make translation fail.
            var entityParameter = System.Linq.Expressions.Expression.Parameter(typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12), "entity0");

            // Each LjEcfAc1704E12 setter is bound to the matching entity getter; for example, Coo
            // gets COO and DataEmissao gets DATA_EMISSAO. Getters are looked up as public or
            // non-public instance methods, and each pair's types must match exactly or Bind
            // throws. FiltroRep chains string.Concat into a key such as
            // "SERIE_ECF=A1{#}MF_ADICIONAL=B{#}USUARIO_ECF=7{#}CRZ=0012". USUARIO_ECF is widened
            // from short to decimal and then to decimal? because SqlFunctions.StringConvert has no
            // short overload, and Trim strips the padding that StringConvert adds. TabelaRep is
            // always the table name constant.
            System.Linq.IQueryable<LjEcfAc1704E12> valQuery = global::System.Linq.Queryable.Select(entitySet, (global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12, LjEcfAc1704E12>>(global::System.Linq.Expressions.Expression.MemberInit(global::System.Linq.Expressions.Expression.New(typeof(LjEcfAc1704E12).GetConstructor(new global::System.Type[0]), new global::System.Linq.Expressions.Expression[0]), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_Coo", new global::System.Type[] {
                        typeof(string)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_COO", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_CooInicial", new global::System.Type[] {
                        typeof(string)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_COO_INICIAL", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_Cro", new global::System.Type[] {
                        typeof(string)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_CRO", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_Crz", new global::System.Type[] {
                        typeof(string)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_CRZ", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_DataEmissao", new global::System.Type[] {
                        typeof(System.DateTime)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_DATA_EMISSAO", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_DataMovimento", new global::System.Type[] {
                        typeof(System.DateTime)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_DATA_MOVIMENTO", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_DataParaTransferencia", new global::System.Type[] {
                        typeof(System.DateTime)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_DATA_PARA_TRANSFERENCIA", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_ImportacaoConcluida", new global::System.Type[] {
                        typeof(bool)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_IMPORTACAO_CONCLUIDA", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_IndiceDescIssqn", new global::System.Type[] {
                        typeof(string)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_INDICE_DESC_ISSQN", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_LxStatusRegistro", new global::System.Type[] {
                        typeof(byte)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_LX_STATUS_REGISTRO", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_MfAdicional", new global::System.Type[] {
                        typeof(string)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_MF_ADICIONAL", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_ModeloEcf", new global::System.Type[] {
                        typeof(string)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_MODELO_ECF", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_QtdeE13", new global::System.Type[] {
                        typeof(int)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_QTDE_E13", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_QtdeE14", new global::System.Type[] {
                        typeof(int)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_QTDE_E14", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_QtdeE15", new global::System.Type[] {
                        typeof(int)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_QTDE_E15", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_QtdeE21", new global::System.Type[] {
                        typeof(int)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_QTDE_E21", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_SerieEcf", new global::System.Type[] {
                        typeof(string)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_SERIE_ECF", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_UsuarioEcf", new global::System.Type[] {
                        typeof(short)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_USUARIO_ECF", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_VendaBrutaDiaria", new global::System.Type[] {
                        typeof(decimal)}), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_VENDA_BRUTA_DIARIA", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_FiltroRep", new global::System.Type[] {
                        typeof(string)}), global::System.Linq.Expressions.Expression.Add(global::System.Linq.Expressions.Expression.Add(global::System.Linq.Expressions.Expression.Add(global::System.Linq.Expressions.Expression.Add(global::System.Linq.Expressions.Expression.Add(global::System.Linq.Expressions.Expression.Add(global::System.Linq.Expressions.Expression.Add(global::System.Linq.Expressions.Expression.Constant("SERIE_ECF=", typeof(string)), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_SERIE_ECF", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null)), typeof(string).GetMethod("Concat", new global::System.Type[] {
                        typeof(string),
                        typeof(string)})), global::System.Linq.Expressions.Expression.Constant("{#}MF_ADICIONAL=", typeof(string)), typeof(string).GetMethod("Concat", new global::System.Type[] {
                        typeof(string),
                        typeof(string)})), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_MF_ADICIONAL", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null)), typeof(string).GetMethod("Concat", new global::System.Type[] {
                        typeof(string),
                        typeof(string)})), global::System.Linq.Expressions.Expression.Constant("{#}USUARIO_ECF=", typeof(string)), typeof(string).GetMethod("Concat", new global::System.Type[] {
                        typeof(string),
                        typeof(string)})), global::System.Linq.Expressions.Expression.Call(global::System.Linq.Expressions.Expression.Call(null, typeof(global::System.Data.Objects.SqlClient.SqlFunctions).GetMethod("StringConvert", new global::System.Type[] {
                        typeof(decimal?)}), global::System.Linq.Expressions.Expression.Convert(global::System.Linq.Expressions.Expression.Convert(global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_USUARIO_ECF", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null)), typeof(decimal), typeof(decimal).GetMethod("op_Implicit", new global::System.Type[] {
                        typeof(short)})), typeof(decimal?))), typeof(string).GetMethod("Trim", new global::System.Type[0]), new global::System.Linq.Expressions.Expression[0]), typeof(string).GetMethod("Concat", new global::System.Type[] {
                        typeof(string),
                        typeof(string)})), global::System.Linq.Expressions.Expression.Constant("{#}CRZ=", typeof(string)), typeof(string).GetMethod("Concat", new global::System.Type[] {
                        typeof(string),
                        typeof(string)})), global::System.Linq.Expressions.Expression.Property(entityParameter, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_CRZ", (global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)), null, new global::System.Type[0], null)), typeof(string).GetMethod("Concat", new global::System.Type[] {
                        typeof(string),
                        typeof(string)}))), global::System.Linq.Expressions.Expression.Bind(typeof(LjEcfAc1704E12).GetMethod("set_TabelaRep", new global::System.Type[] {
                        typeof(string)}), global::System.Linq.Expressions.Expression.Constant("LJ_ECF_AC1704_E12", typeof(string)))), new global::System.Linq.Expressions.ParameterExpression[] {
                        entityParameter})));

            // The query is passed by reference, so OnSearching may replace it entirely, for
            // instance by adding filters. Whatever query it leaves in valQuery is what gets
            // returned.
            LjEcfAc1704E12.OnSearching(ref valQuery, true, null);

            // The query is returned as an IQueryable without being executed. Filtering, sorting or
            // paging that the client composes onto it is therefore added before it is translated
            // and run against the database.
            return valQuery;
        }

        /// <summary>
        /// Identifica a consulta GetJsonLjEcfAc1704E13
        /// </summary>
        [LjEcfAc1704E13QueryCustomAuthorizationAuto]
        [LjEcfAc1704E13QueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public global::System.Linq.IQueryable<LjEcfAc1704E13> GetJsonLjEcfAc1704E13()
        {
            // This method has no authorization code of its own and relies on the attributes above
            // being checked when the host invokes it. It returns the other query's result
            // unchanged, so any checks or filtering that GetLjEcfAc1704E13 applies also apply
            // here.
            return this.GetLjEcfAc1704E13();
        }
    }
}
