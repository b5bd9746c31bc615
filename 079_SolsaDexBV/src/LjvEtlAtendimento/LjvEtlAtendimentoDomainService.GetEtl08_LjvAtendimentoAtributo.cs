/*
 * Builds an authorized query that joins attendance-attribute rows to their parent attendance rows
 * and projects them into Etl08_LjvAtendimentoAtributo objects. The authorization check runs in
 * code and then sets IsSecure. Rows are limited to the context's IdGpecon only when
 * HasGpeconControl is set.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;

using SolsaDex.BM;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;


namespace SolsaDex.BV.LjvEtlAtendimento
{
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        [Etl08_LjvAtendimentoAtributoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl08_LjvAtendimentoAtributo> GetEtl08_LjvAtendimentoAtributo()
        {
            // Checks in code when IsSecure is false, or when the current operation has another
            // name, so the query's rule also applies when another operation reaches it.
            if (IsSecure == false || (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetEtl08_LjvAtendimentoAtributo"))
            {
                var l_AttrCheckAuth = new Etl08_LjvAtendimentoAtributoQueryCustomAuthorizationAutoAttribute();
                var l_ResultCheckAuth = l_AttrCheckAuth.Authorize(this);
                // A denial throws with the result's message, so no query is built.
                if (l_ResultCheckAuth != AuthorizationResult.Allowed) throw new DomainException(l_ResultCheckAuth.ErrorMessage);
                IsSecure = true;
            }
            // This is an inner join, so attribute rows with no matching attendance are dropped.
            IQueryable<Etl08_LjvAtendimentoAtributo> query =
                from entity0 in DbContext.LJV_ATENDIMENTO_ATRIBUTO
                join entity0Al1 in DbContext.LJV_ATENDIMENTO on entity0.ID_ATENDIMENTO equals entity0Al1.ID_ATENDIMENTO
                where (!HasGpeconControl || entity0Al1.ID_GPECON == DbContext.IdGpecon)
                select new Etl08_LjvAtendimentoAtributo
                {
                    IdAtendimento = entity0Al1.ID_ATENDIMENTO,
                    IdAtendimentoAtributo = entity0.ID_ATENDIMENTO_ATRIBUTO,
                    LxTipoValor = entity0.LX_TIPO_VALOR,
                    ValorAtributo = entity0.VALOR_ATRIBUTO
                };

            // The query is returned unexecuted, so callers can add filters before it runs.
            return query;
        }
    }
}
