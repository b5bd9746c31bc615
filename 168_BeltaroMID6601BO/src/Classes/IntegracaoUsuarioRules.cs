/*
 * Reads user records from the MID database and writes incoming user data back to two databases:
 * MID and the Portal authorization database. Reading runs one stored procedure that returns
 * flattened rows, which are grouped into one UsuarioData graph per user. Writing goes through
 * HandleDadosUsuario, which validates the data, resolves the economic group, then deletes and
 * recreates the user's MID data, then its Portal data, and finally its membership record. Both
 * database scopes are opened lazily, and the write methods other than SetStandardAutomacaoPassword
 * never commit them. The caller commits with Complete and then calls Dispose; once disposed,
 * public methods throw ObjectDisposedException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Text.RegularExpressions;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Usuario;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    using TCS0101_AUTORIZACAO = Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO;
    using TBC_GRUPO_ECONOMICO = Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO;

    public sealed class IntegracaoUsuarioRules : IDisposable
    {
        // PrameterNames
        const string PDEIdParameterName = "PDE_ID";
        /// <summary>
        /// Name of the MID parameter that holds a list of profile ids used to filter the user
        /// query; DefineAllowedPerfisIds removes its whitespace before use.
        /// </summary>
        const string SincUsuarioAllowedIdPerfisParameterName = "SINC_USUARIO_ALLOWED_IDPERFIS";

        // Stored Procedures Identifications
        const string DadosUsuariosSP = "LX_MID.MID_CONSULTA_DADOS_USUARIO";
        const string DadosPerfilSP = "LX_TCS.TCS_CONS_TCS_PERFIL";
        /// <summary>
        /// Names of the MID parameters that give the profile id for client and portal external
        /// users; HandleUsuarioExternalData treats a result of -1 as "not defined".
        /// </summary>
        const string ClientPerfilIdParametro = "CLIENT_PERFIL_ID";
        const string PortalPerfilIdParametro = "PORTAL_PERFIL_ID";

        /// <summary>
        /// Lazy, so a database scope is begun only when a method first needs it; Dispose uses
        /// IsValueCreated to release only the scopes that were actually begun.
        /// </summary>
        private Lazy<IDBScope> _MIDEScope;
        private Lazy<IDBScope> _PortalScope;
        private bool _disposed;
        /// <summary>
        /// Set only after both commits succeed, so a second Complete does nothing. Writes made
        /// after a successful Complete are not committed by this instance. If the Portal commit
        /// throws after the MID commit, the flag stays false.
        /// </summary>
        private bool _dbScopesCommited;
        private readonly Beltaro.MID6601.BO.Classes.Integracao.ILogger _logger;

        /// <summary>
        /// Guard called first by each public method except Dispose and the constructors.
        /// </summary>
        private void CheckDisposedObject()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }

        /// <summary>
        /// Repeated calls return early because of _disposed. The class has no finalizer, so this is
        /// only reached with disposing true.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // Without the IsValueCreated check, reading Value here would begin a new scope
                // just to dispose it.
                if (_MIDEScope != null && _MIDEScope.IsValueCreated)
                {
                    _MIDEScope.Value.Dispose();
                }
                if (_PortalScope != null && _PortalScope.IsValueCreated)
                {
                    _PortalScope.Value.Dispose();
                }
            }

            _disposed = true;
        }

        /// <summary>
        /// Called for every reader row. The procedure returns a flattened join, so one user spans
        /// many rows and each row carries at most one profile/module pair and one access. Items are
        /// deduplicated, and only the first row with a given key fills the item. For example, two
        /// rows with profile 5 and modules A and B give one Perfil with two Modulos.
        /// </summary>
        private void FillRelatedCollections(UsuarioData usuario, System.Data.Common.DbDataReader reader)
        {
            if (usuario != null)
            {
                // A null profile id means the row has no profile, so the module columns are
                // skipped as well.
                Int32? currentPerfilId = reader.GetValueAs<Int32?>(DbReaderColumn.IdNameFrom<Perfil>());
                if (currentPerfilId != null)
                {
                    Perfil cp = usuario.Perfis.FirstOrDefault(p => p.Id == currentPerfilId.Value);
                    if (null == cp)
                    {
                        cp = new Perfil();
                        reader.FillObject(cp, DbReaderColumn.PrefixNameFrom<Perfil>());
                        usuario.Perfis.Add(cp);
                    }

                    // Modules are matched by UId only within the current profile, so the same
                    // module under two profiles is added to each of them.
                    Guid currentModuloId = reader.GetValueAs<Guid>(DbReaderColumn.NameFrom<Modulo>(m => m.UId));
                    Modulo currentModulo = cp.Modulos.FirstOrDefault(m => m.UId == currentModuloId);
                    if (null == currentModulo)
                    {
                        currentModulo = new Modulo();
                        reader.FillObject(currentModulo, DbReaderColumn.PrefixNameFrom<Modulo>());
                        cp.Modulos.Add(currentModulo);
                    }
                }

                // Accesses do not depend on the profile columns and are deduplicated by the triple
                // of company, application and access group.
                Guid? currentAcessoId = reader.GetValueAs<Guid?>(DbReaderColumn.IdNameFrom<Acesso>());
                if (currentAcessoId != null)
                {
                    Guid uidEmpresa = reader.GetValueAs<Guid>(DbReaderColumn.NameFrom<Acesso>(a => a.UIdEmpresa));
                    Guid uidApplicacao = reader.GetValueAs<Guid>(DbReaderColumn.NameFrom<Acesso>(a => a.UIdAplicacao));
                    Guid uidGrupoAcesso = reader.GetValueAs<Guid>(DbReaderColumn.NameFrom<Acesso>(a => a.UIdGrupoAcesso));
                    Acesso atual = usuario.Autenticacao.Acessos.FirstOrDefault(a => a.UIdEmpresa == uidEmpresa &&
                        a.UIdAplicacao == uidApplicacao && a.UIdGrupoAcesso == uidGrupoAcesso);
                    if (null == atual)
                    {
                        atual = new Acesso();
                        reader.FillObject(atual, DbReaderColumn.PrefixNameFrom<Acesso>());
                        usuario.Autenticacao.Acessos.Add(atual);
                    }
                }
            }
        }

        /// <summary>
        /// Normalizes string values before validation. Each nested object is skipped when it is
        /// null, and the Acessos and Perfis loops are also skipped when their lists are empty. The
        /// boolean arguments differ from field to field and are passed unchanged to
        /// FixStringPropertyValue.
        /// </summary>
        private void FixStringProperties(UsuarioData usuarioData)
        {
            if (usuarioData != null)
            {
                usuarioData.FixStringPropertyValue(x => x.Nome, false, true);
                if (usuarioData.Autenticacao != null)
                {
                    usuarioData.Autenticacao.FixStringPropertyValue(x => x.Email, false, true);
                    usuarioData.Autenticacao.FixStringPropertyValue(x => x.Nome, false, true);
                    usuarioData.Autenticacao.FixStringPropertyValue(x => x.NomeCurtoUsuario, false, true);
                    usuarioData.Autenticacao.FixStringPropertyValue(x => x.NomeUsuario, false, true);
                    if (usuarioData.Autenticacao.Acessos != null && usuarioData.Autenticacao.Acessos.Count > 0)
                    {
                        foreach (Acesso acesso in usuarioData.Autenticacao.Acessos)
                        {
                            acesso.FixStringPropertyValue(x => x.Descricao, false, false);
                        }
                    }
                }
                if (usuarioData.Membership != null)
                {
                    usuarioData.Membership.FixStringPropertyValue(x => x.AppName, false, true);
                    usuarioData.Membership.FixStringPropertyValue(x => x.Email, false, true);
                    usuarioData.Membership.FixStringPropertyValue(x => x.EncodedSalt, false, false);
                    usuarioData.Membership.FixStringPropertyValue(x => x.Password, false, false);
                    usuarioData.Membership.FixStringPropertyValue(x => x.PasswordAnswer, false, false);
                    usuarioData.Membership.FixStringPropertyValue(x => x.PasswordQuestion, false, false);
                    if (usuarioData.Membership.User != null)
                    {
                        usuarioData.Membership.User.FixStringPropertyValue(x => x.Name, false, true);
                    }
                }
                if (usuarioData.Perfis != null && usuarioData.Perfis.Count > 0)
                {
                    foreach (Perfil perfil in usuarioData.Perfis)
                    {
                        perfil.FixStringPropertyValue(x => x.Autenticacao, false, true);
                        perfil.FixStringPropertyValue(x => x.Descricao, false, false);
                    }
                }
            }
        }
        /// <summary>
        /// With an empty DescGrupoEcon no lookup is made and grpEconomico stays null, so the
        /// invalid-value exception is always raised.
        /// </summary>
        private void CheckValidGrupoEconomico(UsuarioData data, out TBC_GRUPO_ECONOMICO grpEconomico)
        {
            grpEconomico = null;
            bool openEnumerable = !string.IsNullOrEmpty(data.DescGrupoEcon);
            if (openEnumerable)
            {
                grpEconomico = FindGrupoEconomico(data);
            }
            if (grpEconomico == null)
            {
                String msgFormat = "Grupo Econômico não encontrado ({0})";
                String errorMessage = String.Format(msgFormat, data.DescGrupoEcon);
                DomainExceptionHelper.ThrowAsInvalidValueException<UsuarioData>(u => u.DescGrupoEcon, errorMessage);
            }
        }

        /// <summary>
        /// Strings are fixed first so that the validator checks the normalized values.
        /// </summary>
        private void Validate(UsuarioData data)
        {
            FixStringProperties(data);
            IntegracaoUsuarioValidator.Validate(data);
        }

        /// <summary>
        /// Reads the INDICA_BANCO_PDE parameter from MID, passing false as the fallback.
        /// </summary>
        private bool CheckIsPDE()
        {
            return _MIDEScope.Value.ObjectContextAs<MID6601>().MIDParameterAs<bool>("INDICA_BANCO_PDE", false);
        }

        /// <summary>
        /// Maps each incoming profile id to the profile id used locally. External-source profiles
        /// come from a local profile query, so each id maps to itself. Other profiles are upserted
        /// one by one, and the id returned by the procedure becomes the value; for example,
        /// incoming 12 saved as 340 gives {12: 340}. Duplicate incoming ids make ToDictionary or
        /// Add throw ArgumentException.
        /// </summary>
        private IDictionary<int, int> MapPerfilData(UsuarioData data)
        {
            if (data.IsFromExternalSource)
            {
                return data.Perfis.ToDictionary(x => x.Id, x => x.Id);
            }
            else
            {
                var localPerfilIDsMap = new Dictionary<int, int>();
                foreach (Perfil perfil in data.Perfis)
                {
                    DbOutputParameter outIDParam = DbOutputParameter.Create("INSERTEDID", DbType.Int32);
                    _MIDEScope.Value.ObjectContextAs<MID6601>().FromStoredCommand(
                        "LX_TCS.TCS_INS_UPD_TCS_PERFIL",
                        perfil.Id,
                        data.IdPDE,
                        perfil.Descricao,
                        perfil.IndicaBeltaro,
                        perfil.Autenticacao,
                        perfil.Inativo, outIDParam);
                    // The output parameter is read after the command runs, and the cast expects
                    // the procedure to have set an integer.
                    localPerfilIDsMap.Add(perfil.Id, (int)outIDParam.Value);
                }
                return localPerfilIDsMap;
            }
        }

        /// <summary>
        /// The default profile is passed as null on purpose. IdOrigemGuid must have a value, or
        /// .Value throws.
        /// </summary>
        private void CreateOrUpdateMideUsuario(UsuarioData userData)
        {
            Int32? defaultPerfil = null;
            _MIDEScope.Value.ObjectContextAs<MID6601>().FromStoredCommand(
                        "LX_TCS.TCS_INS_UPD_TCS_USUARIO",
                        userData.IdOrigemGuid.Value,
                        defaultPerfil,
                        userData.Nome);
        }

        /// <summary>
        /// A null group, which FindGrupoEconomico returns when IdPFJ is null, creates no
        /// association and writes no audit entry.
        /// </summary>
        private void CreateMideUsuarioGrupoEconomicoAssociation(UsuarioData userData, TBC_GRUPO_ECONOMICO grpEconomico)
        {
            if (grpEconomico != null)
            {
                _MIDEScope.Value.ObjectContextAs<MID6601>().FromStoredCommand(
                            "LX_TCS.TCS_INS_TCS_USUARIO_GPECON",
                            userData.IdOrigemGuid.Value,
                            grpEconomico.ID_GPECON);
                _logger.Audit(String.Format("Usuario {0} vinculado ao grupo economico: {1}", userData.Nome, grpEconomico.ID_GPECON));
            }
        }

        /// <summary>
        /// Links the user to the local ids (the map values), not to the incoming profile ids.
        /// </summary>
        private void CreateMideUsuarioPerfilAssociation(UsuarioData userData, IDictionary<int, int> localPerfilIDs)
        {
            foreach (int localPerfilId in localPerfilIDs.Values)
            {
                _MIDEScope.Value.ObjectContextAs<MID6601>().FromStoredCommand(
                                "LX_TCS.TCS_INS_TCS_USUARIO_PERFIL",
                                userData.IdOrigemGuid.Value,
                                localPerfilId);
            }
        }

        /// <summary>
        /// Each profile's local id is looked up in the map MapPerfilData built from the same Perfis
        /// list, so the key is present. A null Modulos list counts as empty. The single output
        /// parameter is reused for every call, and its value is never read.
        /// </summary>
        private void CreateMidePerfilModuloAssociation(UsuarioData userData, IDictionary<int, int> localPerfilIDsMap)
        {
            DbOutputParameter outIDParam = DbOutputParameter.Create("InsertedId", DbType.Int32);
            foreach (Perfil perfil in userData.Perfis)
            {
                Int32 localPerfilId = localPerfilIDsMap[perfil.Id];
                foreach (Modulo m in perfil.Modulos ?? Enumerable.Empty<Modulo>())
                {
                    _MIDEScope.Value.ObjectContextAs<MID6601>().FromStoredCommand(
                        "LX_TCS.TCS_INS_TCS_PERFIL_MODULO",
                        localPerfilId,
                        m.RegraAcesso,
                        m.RegraTransacao,
                        m.UId, outIDParam);
                }
            }
        }

        /// <summary>
        /// Runs before the MID inserts in HandleUserData, so that profile, group and module
        /// associations are replaced instead of added to.
        /// </summary>
        private void RemoveMideUsuarioRelatedData(UsuarioData userData)
        {
            _MIDEScope.Value.ObjectContextAs<MID6601>().FromStoredCommand(
                "LX_TCS.TCS_REMOVE_USUARIO_DADOS",
                userData.IdOrigemGuid.Value
                );
        }

        /// <summary>
        /// Unlike the MID calls, this passes the nullable IdOrigemGuid directly instead of its
        /// Value.
        /// </summary>
        private void CreateorUpdatePortalUsuarioAutenticacao(UsuarioData userData)
        {
            _PortalScope.Value.ObjectContextAs<TCS0101_AUTORIZACAO>().FromStoredCommand(
                "LX_TCS.TCS_INS_UPD_TCS_USUARIO_AUT",
                userData.IdOrigemGuid,
                userData.Autenticacao.Nome,
                userData.Autenticacao.UIdEmpresa,
                userData.Autenticacao.NomeCurtoUsuario,
                userData.Autenticacao.NomeUsuario,
                userData.Autenticacao.Inativo,
                userData.Autenticacao.VigenciaInicial,
                userData.Autenticacao.VigenciaFinal,
                userData.Autenticacao.DataExpiraSenha,
                userData.Autenticacao.Email
                );
        }

        /// <summary>
        /// Acessos is enumerated without a null check, so Autenticacao and its list must both exist
        /// here.
        /// </summary>
        private void CreatePortalUsuarioAcessoAssociation(UsuarioData userData)
        {
            foreach (Acesso acesso in userData.Autenticacao.Acessos)
            {
                _PortalScope.Value.ObjectContextAs<TCS0101_AUTORIZACAO>().FromStoredCommand(
                "LX_TCS.TCS_INS_USUARIO_ACESSO",
                userData.IdOrigemGuid,
                acesso.UIdEmpresa,
                acesso.Descricao,
                acesso.UIdAplicacao,
                acesso.UIdGrupoAcesso);
            }
        }

        /// <summary>
        /// External-source users are created through CreateUser and all others go through
        /// ImportUser. Any status other than Success is turned into an exception by the helper. The
        /// userId output is passed on to TrackingAutomacaoUsuario.
        /// </summary>
        private void CreatePortalAspNetMembershipAssociation(UsuarioData userData, out string userId)
        {
            TCS0101_AUTORIZACAO portal = _PortalScope.Value.ObjectContextAs<TCS0101_AUTORIZACAO>();
            var memberProvider = new SqlMemberShipProviderAdapter(portal);
            System.Web.Security.MembershipCreateStatus memberShipCreateStatus;
            if (userData.IsFromExternalSource)
            {
                memberShipCreateStatus = memberProvider.CreateUser(userData, out userId);
            }
            else
            {
                memberShipCreateStatus = memberProvider.ImportUser(userData, out userId);
            }

            if (memberShipCreateStatus != System.Web.Security.MembershipCreateStatus.Success)
            {
                DomainExceptionHelper.ThrowFromMemberShipCreateStatus(memberShipCreateStatus);
            }
        }

        /// <summary>
        /// Portal data is removed by authentication name, while the MID removal uses the user guid.
        /// </summary>
        private void RemovePortalUsuarioRelatedData(UsuarioData userData)
        {
            _PortalScope.Value.ObjectContextAs<TCS0101_AUTORIZACAO>().FromStoredCommand(
                "LX_TCS.TCS_REMOVE_USUARIO_DADOS",
                userData.Autenticacao.Nome
                );
        }

        /// <summary>
        /// The salt is decoded first, reversing the prefix added when the data was read. Profiles
        /// are mapped before the MID data is cleared so that local ids exist when the associations
        /// are inserted. The MID steps run before the Portal steps. If any step throws, the later
        /// steps are skipped, and nothing here commits.
        /// </summary>
        private void HandleUserData(UsuarioData userData, TBC_GRUPO_ECONOMICO grpEconomico)
        {
            // Membership and its EncodedSalt are dereferenced without a check, so both must be
            // present and EncodedSalt must be at least 8 characters long.
            DecodeMemberShipSalt(userData.Membership);
            IDictionary<int, int> localPerfilIDsMap = MapPerfilData(userData);
            RemoveMideUsuarioRelatedData(userData);
            CreateOrUpdateMideUsuario(userData);
            CreateMideUsuarioGrupoEconomicoAssociation(userData, grpEconomico);
            CreateMideUsuarioPerfilAssociation(userData, localPerfilIDsMap);
            CreateMidePerfilModuloAssociation(userData, localPerfilIDsMap);
            RemovePortalUsuarioRelatedData(userData);
            CreateorUpdatePortalUsuarioAutenticacao(userData);
            CreatePortalUsuarioAcessoAssociation(userData);
            string memberShipUid;
            CreatePortalAspNetMembershipAssociation(userData, out memberShipUid);
            TrackingAutomacaoUsuario(userData, memberShipUid);
        }

        /// <summary>
        /// Puts 8 hex characters from a new GUID in front of PassSalt, and DecodeMemberShipSalt
        /// removes exactly 8. For example, PassSalt "abc" becomes "3f9a1c2eabc" and decodes back to
        /// "abc".
        /// </summary>
        private void EncodeMemberShipSalt(MembershipData data)
        {
            data.EncodedSalt = string.Format("{0}{1}",
                Guid.NewGuid().ToString("N").Substring(0, 8),
                data.PassSalt);
        }

        private void DecodeMemberShipSalt(MembershipData data)
        {
            data.PassSalt = data.EncodedSalt.Substring(8, data.EncodedSalt.Length - 8);
        }

        /// <summary>
        /// For external-source data the group id is taken from GrupoEconId without any database
        /// check, and .Value throws if it is null. For other data, IdPFJ is treated as a CNPJ root
        /// and matched as a prefix of CNPJ_CPF, and the first match supplies the group. A null
        /// IdPFJ returns null, which HandleDadosUsuario accepts.
        /// </summary>
        private TBC_GRUPO_ECONOMICO FindGrupoEconomico(UsuarioData data)
        {
            Int32 grpEconId = 0;
            if (data.IsFromExternalSource)
            {
                return new TBC_GRUPO_ECONOMICO()
                {
                    ID_GPECON = data.GrupoEconId.Value
                };
            }

            if (null == data.IdPFJ)
            {
                return null;
            }
            // FirstOrDefault over an int projection returns 0 when no row matches, which the check
            // below reports as "not found".
            grpEconId = _MIDEScope.Value.ObjectContextAs<MID6601>().MID_PFJ
                            .AsNoTracking()
                            .Include(x => x.TBC_GRUPO_ECONOMICO)
                            .Where(p => p.CNPJ_CPF.StartsWith(data.IdPFJ))
                            .Select(x => x.TBC_GRUPO_ECONOMICO.ID_GPECON)
                            .FirstOrDefault();
            if (grpEconId == 0)
            {
                throw new DomainException(String.Format("Grupo econômico não encontrado para a raiz do CPNJ ({0})", data.IdPFJ));
            }
            return new TBC_GRUPO_ECONOMICO() { ID_GPECON = grpEconId };
        }

        /// <summary>
        /// Returns QtdMaxRegistros when it is positive and 10 otherwise; for example, null or 0
        /// gives 10 and 25 gives 25.
        /// </summary>
        private Int32 DefineResultSetfRecordsCount(UsuarioQuery qry)
        {
            if (qry.QtdMaxRegistros != null && qry.QtdMaxRegistros > 0)
            {
                return qry.QtdMaxRegistros.Value;
            }
            return 10;
        }

        /// <summary>
        /// AllUserTypes true returns null, and that null is passed to the user query as the profile
        /// filter. Otherwise the configured list is returned with all whitespace removed, for
        /// example "1, 2, 3" becomes "1,2,3". An empty or missing value is returned unchanged and
        /// is not logged.
        /// </summary>
        private String DefineAllowedPerfisIds(UsuarioQuery query)
        {
            bool allUserTypes = query.AllUserTypes ?? false;
            if (allUserTypes)
            {
                return null;
            }
            var thisScope = _MIDEScope.Value.ObjectContextAs<MID6601>();
            string allowedPerfisIdParameterValue = thisScope
                .MIDParameterAs<string>(
                SincUsuarioAllowedIdPerfisParameterName, null);
            if (!string.IsNullOrEmpty(allowedPerfisIdParameterValue))
            {
                allowedPerfisIdParameterValue = Regex.Replace(allowedPerfisIdParameterValue, @"\s+", "");
                _logger.Audit(String.Format(
                    "{0} - Using {1} parameter values: {2}",
                    GetType().Name,
                    SincUsuarioAllowedIdPerfisParameterName,
                    allowedPerfisIdParameterValue));
            }
            return allowedPerfisIdParameterValue;
        }

        /// <summary>
        /// Checks the CNPJ format first, then requires an exact CNPJ_CPF match, and throws a
        /// DomainException in either failure case.
        /// </summary>
        private MID_PFJ RetrieveEmissorData(String cnpj)
        {
            using (var validation = new Validation())
            {
                if (!validation.IsCnpj(cnpj))
                {
                    throw new DomainException(String.Format("CNPJ informado é inválido ({0})", cnpj));
                }
            }
            var data = _MIDEScope.Value.ObjectContextAs<MID6601>().MID_PFJ
                .AsNoTracking()
                .Include(x => x.TBC_GRUPO_ECONOMICO)
                .FirstOrDefault(p => p.CNPJ_CPF == cnpj);
            if (data == null)
            {
                throw new DomainException(String.Format("Dados do emissor não encontrados (CNPJ: {0})", cnpj));
            }
            return data;
        }

        /// <summary>
        /// A user name takes precedence over a uid. The name is looked up through a stored query
        /// and the first row's uid is used. An unknown name, or neither value given, returns null.
        /// </summary>
        private String GetUIdUsuario(UsuarioQuery query)
        {
            if (string.IsNullOrEmpty(query.NomeUsuario))
            {
                if (!String.IsNullOrEmpty(query.UidUsuario))
                {
                    return query.UidUsuario.Trim();
                }
                return null;
            }
            var usuarios = _MIDEScope.Value.ObjectContextAs<MID6601>()
                    .FromStoredQuery<TCS_USUARIO>("LX_TCS.TCS_CONS_TCS_USUARIO",
                    String.Empty, query.NomeUsuario);
            TCS_USUARIO usuario = usuarios.FirstOrDefault();
            if (usuario != null)
            {
                return usuario.UID_USUARIO.ToString();
            }
            return null;
        }

        /// <summary>
        /// Records tracking only for external-source users whose membership id is non-empty,
        /// storing the CNPJ, the origin guid as text and the membership id.
        /// </summary>
        private void TrackingAutomacaoUsuario(UsuarioData userData, string memberShipUserId)
        {
            var shouldTrack = (userData != null && userData.IsFromExternalSource && !String.IsNullOrEmpty(memberShipUserId));
            if (shouldTrack)
            {
                _MIDEScope.Value.ObjectContextAs<MID6601>().FromStoredCommand(
                    "LX_TCS.INS_TCS_USUARIO_AUTOMACAO",
                    userData.CNPJ,
                    userData.IdOrigemGuid.Value.ToString(),
                    memberShipUserId);
            }
        }

        /// <summary>
        /// The emissor must have a valid CNPJ, exist exactly, and have an ORIGEM equal (ignoring
        /// case) to one of AutomacaoUsuarioHandler.SourceNames. Its economic group is dereferenced
        /// without a null check to supply the description.
        /// </summary>
        private void ValidateAutomacaoEmissor(string cnpj, out String grpEconDesc)
        {
            using (var validation = new Validation())
            {
                if (!validation.IsCnpj(cnpj))
                {
                    throw new DomainException(string.Format("CNPJ inválido ({0})", cnpj));
                }
            }
            var emissor = _MIDEScope.Value.ObjectContextAs<MID6601>().MID_PFJ
                .AsNoTracking()
                .Include(x => x.TBC_GRUPO_ECONOMICO)
                .FirstOrDefault(x => x.CNPJ_CPF == cnpj);
            if (emissor == null)
            {
                throw new DomainException("Emissor não encontrado");
            }
            if (!AutomacaoUsuarioHandler.SourceNames.Any(x =>
                string.Equals(emissor.ORIGEM, x, StringComparison.InvariantCultureIgnoreCase)))
            {
                throw new DomainException("Emissor não foi gerado pelo processo de automação de usuários");
            }
            grpEconDesc = emissor.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO;
        }

        /// <summary>
        /// The profile id comes from a MID parameter chosen by Tipo, and any type other than Client
        /// uses the portal parameter. -1 is the "not defined" fallback, so a parameter actually set
        /// to -1 is also rejected. The profile is then fetched, combined with the request and
        /// emissor, and passed to HandleDadosUsuario.
        /// </summary>
        internal IntegracaoResponse HandleUsuarioExternalData(UsuarioExternalData data, EmissorAutomacao emissor)
        {
            IntegracaoUsuarioValidator.Validate(data);
            int perfilId;
            int defaultPerfilIdValue = -1;
            MID6601 mid = _MIDEScope.Value.ObjectContextAs<MID6601>();

            switch (data.Tipo)
            {
                case UsuarioTipo.Client:
                    perfilId = mid.MIDParameterAs<int>(ClientPerfilIdParametro, defaultPerfilIdValue);
                    if (perfilId == defaultPerfilIdValue)
                    {
                        throw new InvalidOperationException($"Parâmetro {ClientPerfilIdParametro} não foi definido.");
                    }
                    break;
                case UsuarioTipo.Portal:
                default:
                    perfilId = mid.MIDParameterAs<int>(PortalPerfilIdParametro, defaultPerfilIdValue);
                    if (perfilId == defaultPerfilIdValue)
                    {
                        throw new InvalidOperationException($"Parâmetro {PortalPerfilIdParametro} não foi definido.");
                    }
                    break;
            }

            var perfil = mid.FromStoredQuery<TCS_PERFIL>(DadosPerfilSP, perfilId).FirstOrDefault();
            if (perfil == null)
            {
                throw new DomainException(String.Format("Perfil de usuário não encontrado ({0})", perfilId));
            }

            UsuarioData userData = UsuarioData.FromExternalSource(data, perfil, emissor);
            return HandleDadosUsuario(userData);
        }

        /// <summary>
        /// With no logger a NullLogger is used, so audit calls never need a null check.
        /// </summary>
        public IntegracaoUsuarioRules() : this(null) { }
        public IntegracaoUsuarioRules(ILogger logger)
        {
            _logger = logger == null ? new NullLogger() : logger;
            // Both scopes use ReadCommitted and are created only on first access.
            _MIDEScope = new Lazy<IDBScope>(() => DBScope.Begin<MID6601>(
                        IsolationLevel.ReadCommitted, false));
            _PortalScope = new Lazy<IDBScope>(() => DBScope.Begin<TCS0101_AUTORIZACAO>(
                IsolationLevel.ReadCommitted, false));
        }

        /// <summary>
        /// Groups the flattened rows into one UsuarioData per user id. The first row of a user
        /// fills its scalar data, Autenticacao and Membership, and every row then adds profiles,
        /// modules and accesses. Results come from the dictionary's Values.
        /// </summary>
        public IntegracaoResponse<UsuarioData> RetrieveUsuariosData(UsuarioQuery query)
        {
            CheckDisposedObject();

            UsuarioData current = null;
            var usuarios = new Dictionary<Guid, UsuarioData>();
            MID6601 mid = _MIDEScope.Value.ObjectContextAs<MID6601>();
            // IdPDE falls back to the machine name when the parameter is missing.
            String idPde = mid.MIDParameterAs<String>(PDEIdParameterName, Environment.MachineName);
            int recordsCount = DefineResultSetfRecordsCount(query);
            String allowedPerfisIds = DefineAllowedPerfisIds(query);
            String uidUsuario = GetUIdUsuario(query);
            using (System.Data.Common.DbDataReader reader = mid.FromStoredQuery(DadosUsuariosSP, query.ResultSetVersion, recordsCount, uidUsuario, allowedPerfisIds))
            {
                while (reader.Read())
                {
                    Guid idUsuario = reader.GetValueAs<Guid>(DbReaderColumn.IdNameFrom<UsuarioData>());
                    if (!usuarios.TryGetValue(idUsuario, out current))
                    {
                        current = new UsuarioData() { IdOrigemGuid = idUsuario, IdPDE = idPde };
                        reader.FillObject(current, DbReaderColumn.PrefixNameFrom<UsuarioData>());

                        Guid? userAuthId = reader.GetValueAs<Guid?>(DbReaderColumn.NameFrom<Autenticacao>("IdUsuario"));
                        if (userAuthId != null)
                        {
                            current.Autenticacao = new Autenticacao();
                            reader.FillObject(current.Autenticacao, DbReaderColumn.PrefixNameFrom<Autenticacao>());
                        }

                        Guid? membershipUserId = reader.GetValueAs<Guid?>(DbReaderColumn.IdNameFrom<MembershipDataUser>());
                        if (membershipUserId != null)
                        {
                            current.Membership = new MembershipData();
                            reader.FillObject(current.Membership, DbReaderColumn.PrefixNameFrom<MembershipData>());
                            // The salt is prefixed here so that HandleUserData can strip it when
                            // the same data is sent back. The User fill below relies on Membership
                            // already having a User object.
                            EncodeMemberShipSalt(current.Membership);

                            reader.FillObject(current.Membership.User, DbReaderColumn.PrefixNameFrom<MembershipDataUser>());
                        }
                        usuarios.Add(idUsuario, current);
                    }
                    FillRelatedCollections(current, reader);
                }
            }

            return new IntegracaoResponse<UsuarioData>(usuarios.Values);
        }

        /// <summary>
        /// Calls FindGrupoEconomico directly rather than CheckValidGrupoEconomico, so non-external
        /// data without IdPFJ goes through with no group. Changes stay uncommitted until Complete.
        /// </summary>
        public IntegracaoResponse HandleDadosUsuario(UsuarioData data)
        {
            CheckDisposedObject();
            Validate(data);
            TBC_GRUPO_ECONOMICO grpEconomico = FindGrupoEconomico(data);
            HandleUserData(data, grpEconomico);
            return new IntegracaoResponse();
        }

        /// <summary>
        /// At least one returned name must contain ".client." or ".portal.", otherwise a
        /// DomainException is thrown. When the check passes, every returned name is listed,
        /// including names without those markers.
        /// </summary>
        public IEnumerable<string> RetrieveAutomacaoUsersData(string cnpj)
        {
            CheckDisposedObject();

            string grpEconDesc;
            ValidateAutomacaoEmissor(cnpj, out grpEconDesc);

            var automacaoUsers = _MIDEScope.Value.ObjectContextAs<MID6601>()
                .FromStoredQuery<TCS_USUARIO>("LX_TCS.CONS_CNPJ_USUARIO_AUTOMACAO", cnpj);

            var users = automacaoUsers;
            if (!users.Any(x => x.NOME_USUARIO.Contains(".client.")
                || x.NOME_USUARIO.Contains(".portal.")))
            {
                throw new DomainException(String.Format("Não foram encontrados usuários de automação para o emissor (CNPJ: {0})", cnpj));
            }

            return users.Select(r => r.NOME_USUARIO).ToArray();
        }

        /// <summary>
        /// Resets an automation user's password to the Senha that UsuarioExternalData produces; the
        /// group description is needed only by its constructor. The Portal scope is committed right
        /// away, before the status is checked, so this change does not wait for Complete. The MID
        /// scope is not committed here.
        /// </summary>
        public void SetStandardAutomacaoPassword(AutomacaoPasswordRequest request)
        {
            CheckDisposedObject();

            if (string.IsNullOrEmpty(request.NomeUsuario))
            {
                throw new DomainException("Nome de usuário é inválido");
            }
            if (!IntegracaoUsuarioValidator.CheckUserAlreadyExists(request.NomeUsuario))
            {
                throw new DomainException("Usuário não encontrado");
            }

            string grpEconDesc;
            ValidateAutomacaoEmissor(request.CNPJ, out grpEconDesc);

            var data = new UsuarioExternalData(request.UsuarioTp, request.NomeUsuario, request.CNPJ, grpEconDesc);

            TCS0101_AUTORIZACAO portal = _PortalScope.Value.ObjectContextAs<TCS0101_AUTORIZACAO>();
            var memberProvider = new SqlMemberShipProviderAdapter(portal);
            var memberShipCreateStatus = memberProvider.ResetPassword(request.NomeUsuario, data.Senha, "/");
            _PortalScope.Value.Commit();

            if (memberShipCreateStatus != System.Web.Security.MembershipCreateStatus.Success)
            {
                throw new DomainException(memberShipCreateStatus.ToString());
            }
        }

        /// <summary>
        /// Commits MID first and then Portal, and any failure is converted by
        /// HandlePersistenceFailureAsDomainException. If the Portal commit fails, the MID commit
        /// has already run.
        /// </summary>
        public void Complete()
        {
            CheckDisposedObject();

            try
            {
                if (!_dbScopesCommited)
                {
                    _MIDEScope.Value.Commit();
                    _PortalScope.Value.Commit();
                    _dbScopesCommited = true;
                }

            }
            catch (Exception ex)
            {
                ex.HandlePersistenceFailureAsDomainException();
            }
        }

        #region Dispose Handling
        /// <summary>
        /// Calls Dispose on the scopes that were begun but never calls Commit, so Complete must run
        /// first for changes to be kept.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);    
        }
        #endregion Dispose Handling
    }
}
