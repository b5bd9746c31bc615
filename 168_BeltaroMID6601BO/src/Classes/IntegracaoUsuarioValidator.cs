/*
 * Checks user-integration payloads before they are used, flagging each problem through
 * DomainExceptionHelper with the offending property named by a lambda. The main
 * Validate(UsuarioData) first checks that the nested objects and collections exist, then checks
 * string lengths, then compares the module, application and company identifiers against
 * authorization tables read from the database. For external-source users it also queries whether
 * the login name is already taken. A smaller overload checks external-user data for a name and a
 * valid CNPJ. Each database read opens its own non-transactional DBScope, so no connection state
 * is kept between calls.
 */
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Usuario;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.BO.Domains;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Web.Security;

namespace Beltaro.MID6601.BO.Classes
{
    using TCS0101_AUTORIZACAO = Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO;
    internal sealed class IntegracaoUsuarioValidator
    {
        #region Funções auxiliares
        /// <summary>
        /// Loads every application identifier once, then checks each access against that in-memory
        /// array. Any access pointing to an unknown application is flagged, and the message
        /// includes the missing identifier.
        /// </summary>
        private static void ValidateAplicacao(TCS0101_AUTORIZACAO ctx, IEnumerable<Acesso> acessos)
        {
            var aplicacoesBD = ctx.TCS_APLICACAO.Select(a => a.UID_APLICACAO).ToArray();

            foreach (var acesso in acessos)
            {
                var encontrou = aplicacoesBD.Any(guid => guid == acesso.UIdAplicacao);

                if (encontrou == false)
                {
                    string mensagem = string.Format("Identificador não encontrado ({0})", acesso.UIdAplicacao);
                    DomainExceptionHelper.ThrowAsInvalidValueException<Acesso>(x => x.UIdAplicacao, mensagem);
                }
            }
        }

        /// <summary>
        /// Works like ValidateAplicacao, but checks each access's company identifier against the
        /// authentication-company table.
        /// </summary>
        private static void ValidateEmpresa(TCS0101_AUTORIZACAO ctx, IEnumerable<Acesso> acessos)
        {
            var empresasBD = ctx.TCS_EMPRESA_AUTENTICACAO.Select(a => a.UID_EMPRESA).ToArray();

            foreach (var acesso in acessos)
            {
                var encontrou = empresasBD.Any(guid => guid == acesso.UIdEmpresa);

                if (encontrou == false)
                {
                    string mensagem = string.Format("Identificador não encontrado ({0})", acesso.UIdEmpresa);
                    DomainExceptionHelper.ThrowAsInvalidValueException<Acesso>(x => x.UIdEmpresa, mensagem);
                }
            }
        }

        /// <summary>
        /// Checks every module gathered from all profiles. Its identifier must exist in the
        /// authorization module table, its RegraAcesso must be one of the RegraAcesso keys
        /// converted to int, and RegraTransacao must be at most 60 characters.
        /// </summary>
        private static void ValidateModulos(IEnumerable<Modulo> modulos)
        {
            var regrasAcesso = RegraAcesso.GetValues()
                                          .Select(v => Convert.ToInt32(v.Key));

            IEnumerable<Guid> modulosBD = null;
            // ToArray runs the query while the scope is still open, so the identifiers stay usable
            // in the loop after the scope is disposed.
            using (var dbScope = DBScope.BeginNoTransaction<TCS0101_AUTORIZACAO>())
                modulosBD = dbScope.ObjectContextAs<TCS0101_AUTORIZACAO>().TCS_MODULO_AUTORIZACAO.Select(m => m.UID_MODULO).ToArray();

            foreach (var modulo in modulos)
            {
                var encontrou = modulosBD.Any(guid => guid == modulo.UId);
                if (encontrou == false)
                {
                    DomainExceptionHelper.ThrowAsInvalidValueException<Modulo>(x => x.UId, string.Format("Identificador não encontrado ({0}) .", modulo.UId));
                }

                if (regrasAcesso.Contains(modulo.RegraAcesso) == false)
                {
                    DomainExceptionHelper.ThrowAsInvalidValueException<Modulo>(x => x.RegraAcesso);
                }

                modulo.ValidateStringProperty(x => x.RegraTransacao, maximumLength: 60);
            }
        }
        #endregion

        /// <summary>
        /// Calls the stored query LX_TCS.TCS_CONS_TCS_USUARIO with a null company identifier and
        /// the given login name, and returns the Any(true) result on what comes back.
        /// </summary>
        public static bool CheckUserAlreadyExists(string nomeAutenticacao)
        {
            Guid? UIdEmpresaAutenticacao = null;
            using (var dbScope = DBScope.BeginNoTransaction<EDM.MID6601>())
                return (dbScope.ObjectContextAs<EDM.MID6601>()
                               .FromStoredQuery("LX_TCS.TCS_CONS_TCS_USUARIO", new { UIdEmpresaAutenticacao }, new { nomeAutenticacao }).Any(true));

        }

        #region Validações
        /// <summary>
        /// Checks run in a fixed order: required objects and collections first, then string fields,
        /// then database lookups, then Membership fields. Later steps dereference members whose
        /// presence the earlier steps ensured.
        /// </summary>
        public static void Validate(UsuarioData data)
        {
            if (data == null)
            {
                DomainExceptionHelper.ThrowAsUsuarioDataNotDefinedException<UsuarioData>();
            }

            if (data.Autenticacao == null)
            {
                DomainExceptionHelper.ThrowAsUsuarioDataNotDefinedException<Autenticacao>();
            }

            // A null or empty access list is rejected here, so the loop and the database checks
            // below can enumerate Acessos directly.
            if (data.Autenticacao.Acessos.EmptyIfNull().Any() == false)
            {
                DomainExceptionHelper.ThrowAsUsuarioDataNotDefinedException<Autenticacao>(a => a.Acessos);
            }

            if (data.Membership == null)
            {
                DomainExceptionHelper.ThrowAsUsuarioDataNotDefinedException<MembershipData>();
            }

            if (data.Membership.User == null)
            {
                DomainExceptionHelper.ThrowAsUsuarioDataNotDefinedException<MembershipData>(m => m.User);
            }

            if (data.IdOrigemGuid.HasValue == false)
            {
                DomainExceptionHelper.ThrowAsRequiredValueException<UsuarioData>(x => x.IdOrigemGuid);
            }

            var perfis = data.Perfis.EmptyIfNull();

            if (perfis.Any() == false)
            {
                DomainExceptionHelper.ThrowAsRequiredValueException<UsuarioData>(x => x.Perfis);
            }

            // Flattens the modules of all profiles, treating a null Modulos as empty. For example,
            // one profile with null Modulos and one with two modules yields two modules, so the
            // check below passes.
            var modulos = perfis.SelectMany(p => p.Modulos.EmptyIfNull()).EmptyIfNull();

            if (modulos.Any() == false)
            {
                DomainExceptionHelper.ThrowAsRequiredValueException<Perfil>(x => x.Modulos);
            }

            data.ValidateStringProperty(x => x.Nome, maximumLength: 250, required: true);
            foreach (var p in perfis)
            {
                p.ValidateStringProperty(x => x.Descricao, maximumLength: 60, required: true);
                p.ValidateStringProperty(x => x.Autenticacao, maximumLength: 250);
            }
            ValidateModulos(modulos);
            data.Autenticacao.ValidateStringProperty(x => x.Nome, maximumLength: 250, required: true);
            data.Autenticacao.ValidateStringProperty(x => x.NomeCurtoUsuario, maximumLength: 60);
            data.Autenticacao.ValidateStringProperty(x => x.NomeUsuario, maximumLength: 250);
            data.Autenticacao.ValidateStringProperty(x => x.Email, maximumLength: 50, required: true, specialChars: true);

            // The duplicate-name lookup runs only for users from an external source.
            if (data.IsFromExternalSource)
            {
                if (CheckUserAlreadyExists(data.Autenticacao.Nome))
                    DomainExceptionHelper.ThrowAsInvalidValueException<Autenticacao>(x => x.Nome, "Nome de usuário para automação já existente");
            }

            foreach (var acesso in data.Autenticacao.Acessos)
            {
                acesso.ValidateStringProperty(x => x.Descricao, maximumLength: 60);

                // An access must name a real access group, so a group identifier equal to
                // Guid.Empty is flagged.
                if (acesso.UIdGrupoAcesso.Equals(Guid.Empty))
                {
                    DomainExceptionHelper.ThrowAsInvalidValueException<Acesso>(x => x.UIdGrupoAcesso);
                }
            }

            // One scope serves both the application and company lookups, so both tables are read
            // through the same context.
            using (var dbScope = DBScope.BeginNoTransaction<TCS0101_AUTORIZACAO>())
            {
                var ctx = dbScope.ObjectContextAs<TCS0101_AUTORIZACAO>();
                ValidateAplicacao(ctx, data.Autenticacao.Acessos);
                ValidateEmpresa(ctx, data.Autenticacao.Acessos);
            }

            data.Membership.ValidateStringProperty(x => x.AppName, required: true);
            data.Membership.ValidateStringProperty(x => x.Password, maximumLength: 256, required: true);
            data.Membership.ValidateStringProperty(x => x.EncodedSalt, minimumLength: 8, maximumLength: 256, required: true);
            data.Membership.ValidateStringProperty(x => x.Email, maximumLength: 512);
            data.Membership.ValidateStringProperty(x => x.PasswordQuestion, maximumLength: 512, required: true);
            data.Membership.ValidateStringProperty(x => x.PasswordAnswer, maximumLength: 256, required: true);
            // PassFormat must be a defined MembershipPasswordFormat value (Clear 0, Hashed 1,
            // Encrypted 2). For example, a value of 3 is flagged.
            if (Enum.IsDefined(typeof(MembershipPasswordFormat), data.Membership.PassFormat) == false)
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<MembershipData>(x => x.PassFormat);
            }

            data.Membership.User.ValidateStringProperty(x => x.Name, maximumLength: 250, required: true);
        }

        /// <summary>
        /// Checks the external-user data: CNPJ is required, Nome is required with at least 6
        /// characters, and the CNPJ must then pass Validation.IsCnpj.
        /// </summary>
        public static void Validate(UsuarioExternalData data)
        {
            if (data == null)
            {
                DomainExceptionHelper.ThrowAsEmissorDataNotDefinedException<UsuarioExternalData>();
            }

            data.ValidateStringProperty(d => d.CNPJ, required: true);
            data.ValidateStringProperty(d => d.Nome, minimumLength: 6, required: true);

            // Validation is disposable, so it is created just for this check and released right
            // after.
            using (var v = new Validation())
            {
                if (v.IsCnpj(data.CNPJ) == false)
                {
                    DomainExceptionHelper.ThrowAsInvalidValueException<UsuarioExternalData>(c => c.CNPJ);
                }
            }
        }
        #endregion
    }
}
