using System;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Turns the integration's refusals into DomainException (the error the Web API answers to the
    /// caller): a value invalid or missing in the payload (named Type.Member), a part of the payload not
    /// given, an issuer or user refused, a Membership refusal, and a failure to save.
    /// </summary>
    public static class DomainExceptionHelper
    {
        public static void ThrowAsInvalidValueException<T>(Expression<Func<T, object>> member, string detail = null)
        {
            throw new DomainException(WithDetail(string.Format("Valor inválido: {0}.", NameOf(member)), detail));
        }

        public static void ThrowAsRequiredValueException<T>(Expression<Func<T, object>> member, string detail = null)
        {
            throw new DomainException(WithDetail(string.Format("Valor obrigatório não informado: {0}.", NameOf(member)), detail));
        }

        public static void ThrowAsEmissorDataNotDefinedException<T>(Expression<Func<T, object>> member = null)
        {
            throw new DomainException(string.Format("Dados do emissor não informados: {0}.", member == null ? typeof(T).Name : NameOf(member)));
        }

        public static void ThrowAsUsuarioDataNotDefinedException<T>(Expression<Func<T, object>> member = null)
        {
            throw new DomainException(string.Format("Dados do usuário não informados: {0}.", member == null ? typeof(T).Name : NameOf(member)));
        }

        public static void ThrowAsEmissorException(string message)
        {
            throw new DomainException(message);
        }

        public static void ThrowFromMemberShipCreateStatus(MembershipCreateStatus status)
        {
            throw new DomainException(string.Format("Não foi possível criar o usuário: {0}.", status));
        }

        /// <summary>
        /// A save that failed on a collision another call may have caused (<paramref name="isRetriable"/>) is tried
        /// again after each wait in turn; true when a retry went through, false when none did or the failure is
        /// of another kind.
        /// </summary>
        public static bool HandleDbPersistenceException(Func<bool> isRetriable, Action<int> retry, params TimeSpan[] waits)
        {
            if (!isRetriable())
            {
                return false;
            }

            for (int attempt = 0; attempt < waits.Length; attempt++)
            {
                System.Threading.Thread.Sleep(waits[attempt]);
                try
                {
                    retry(attempt + 1);
                    return true;
                }
                catch (Exception)
                {
                    // tries again after the next wait
                }
            }

            return false;
        }

        /// <summary>
        /// A failure to save becomes a DomainException carrying the database's message; with
        /// <paramref name="asDomainFailure"/> only the failures it accepts do, the others are let pass (logged).
        /// </summary>
        public static void HandlePersistenceFailureAsDomainException(this Exception ex, Func<Exception, bool> asDomainFailure = null, Action<Exception> log = null)
        {
            if (log != null)
            {
                log(ex);
            }

            if (asDomainFailure != null && !asDomainFailure(ex))
            {
                return;
            }

            throw new DomainException(string.Format("Falha ao gravar os dados: {0}", ex.GetBaseException().Message), ex);
        }

        private static string WithDetail(string message, string detail)
        {
            return string.IsNullOrEmpty(detail) ? message : string.Format("{0} {1}", message, detail);
        }

        private static string NameOf<T>(Expression<Func<T, object>> member)
        {
            Expression body = member.Body;
            if (body is UnaryExpression)
            {
                body = ((UnaryExpression)body).Operand;
            }

            var memberExpression = body as MemberExpression;
            return string.Format("{0}.{1}", typeof(T).Name, memberExpression != null ? memberExpression.Member.Name : body.ToString());
        }
    }
}
