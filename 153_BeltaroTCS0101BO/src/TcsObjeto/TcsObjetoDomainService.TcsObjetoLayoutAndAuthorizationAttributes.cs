/*
 * Builds the layout query for TcsObjeto by merging objects from the service's own entity search
 * with objects rebuilt from the TcsAutorizacao service, and declares a TCS_USUARIO lookup record
 * and a set of authorization attributes. GetTcsObjetoLayout passes one serialized search string to
 * both sources. It copies each authorization object and its content and layout children into new
 * TcsObjeto, TcsObjetoConteudo and TcsLayout instances, then returns the union of both lists.
 * LookUpTcsUsuario is a plain serializable data class keyed by UidUsuario. Every authorization
 * attribute overrides IsAuthorized to grant the request without reading the principal or the
 * context.
 */
#pragma warning disable 1591

using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.TCS0101.BO.TcsAutorizacao;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System.Runtime.Serialization;

namespace Beltaro.TCS0101.BO.TcsObjeto
{
    // Implements application logic using the TCS0101 context.
    public partial class TcsObjetoDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, Beltaro.Data.IDataServiceContext
    {

#pragma warning restore 1591

        /// <summary>
        /// HasSideEffects makes RIA Services clients send this query by POST rather than GET, so it
        /// is not served from an HTTP cache. Results are the local search matches first, followed
        /// by authorization-derived objects that are not equal to any of them.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsObjeto> GetTcsObjetoLayout(string serializedEntitySearch)
        {
            // Materializes the local search at once, so it runs a single time and before the
            // second service is called.
            List<TcsObjeto> tmp = (from result in this.GetTcsObjetoByEntitySearch(serializedEntitySearch) select result).ToList();

            // Built with its parameterless constructor and given the same serialized search
            // string, so both sources are filtered by one criterion.
            TcsAutorizacao.TcsAutorizacaoDomainService tcsAutorizacaoDomainService =
                new TcsAutorizacao.TcsAutorizacaoDomainService();

            var tmp1 = tcsAutorizacaoDomainService.GetTcsObjetoAutorizacaoByEntitySearch(serializedEntitySearch);
            // Each authorization object becomes a new TcsObjeto with its scalar fields copied one
            // for one; this query stays deferred until tmp3 below.
            var tmp2 = (from result in tmp1
                        select new TcsObjeto()
                               {
                                     ClasseNome = result.ClasseNome,
                                     DescObjeto = result.DescObjeto,
                                     LxTipoObjeto = result.LxTipoObjeto,
                                     PathObjeto = result.PathObjeto,
                                     UidObjeto = result.UidObjeto,
                                     ObjetoBeltaro = result.ObjetoBeltaro,
                                     TcsObjetoConteudoList = (from result1 in result.TcsObjetoAutorizacaoConteudoList
                                                              select new TcsObjetoConteudo()
                                                                     {
                                                                           ConteudoXml = result1.ConteudoXml,
                                                                           UidObjeto = result1.UidObjeto,
                                                                           UidObjetoConteudo = result1.UidObjetoConteudo
                                                                     }),
                                     TcsLayoutList = (from result2 in result.TcsObjetoAutorizacaoLayoutList
                                                      select new TcsLayout()
                                                             {
                                                                   ConteudoXml = result2.ConteudoXml,
                                                                   DescLayout = result2.DescLayout,
                                                                   Detalhes = result2.Detalhes,
                                                                   Idioma = result2.Idioma,
                                                                   Inativo = result2.Inativo,
                                                                   LayoutPadrao = result2.LayoutPadrao,
                                                                   LxConteudoObjeto = result2.LxConteudoObjeto,
                                                                   LxTipoLayout = result2.LxTipoLayout,
                                                                   NomeUsuario = null,
                                                                   PossuiFiltro = result2.PossuiFiltro,
                                                                   Publico = result2.Publico,
                                                                   UidLayout = result2.UidObjetoConteudo,
                                                                   UidObjeto = result2.UidObjeto,
                                                                   UidObjetoConteudo = result2.UidObjetoConteudo,
                                                                   UidUsuario = null,
                                                                   UltAtualizacao = result2.UltAtualizacao,
                                                                   LayoutBeltaro = result2.LayoutBeltaro
                                                             })
                               });

            // ToList runs the projection once, so Union sees one fixed set of instances;
            // enumerating tmp2 again would construct new objects each time.
            var tmp3 = tmp2.ToList();
            var result4 = from result in tmp select result;
            var result3 = from result1 in tmp3 select result1;

            // Union yields distinct items by TcsObjeto's default equality and keeps the first
            // occurrence, so an item from tmp wins over an equal one from tmp3. Example: tmp [A,
            // B] and tmp3 [B', C], with B' equal to B, give [A, B, C]. If equality is by
            // reference, no copied object matches and all four come back.
            return result4.Union(result3);
        }
    }

    /// <summary>
    /// DataContract with IsReference false serializes each instance inline, without
    /// object-reference tracking; Serializable also allows binary serialization of the two backing
    /// fields.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up TCS_USUARIO];DisplayName[Usuários];Height[0];Width[0];Entities[TCS_USUARIO:UidUsuario];EdmEntityName[TCS_USUARIO]")]
    public class LookUpTcsUsuario
    {
        /// <summary>
        /// Backing field for NomeUsuario; null until it is set.
        /// </summary>
        private string _NomeUsuario;

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        [DataMember()]
        [Display(Name = @"Nome Usuario", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(250)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        public string NomeUsuario
        {
            get
            {
                return this._NomeUsuario;
            }
            set
            {
                // Assignment is skipped when the value is unchanged; no change notification is
                // raised in either case.
                if ((this._NomeUsuario != value))
                {
                    this._NomeUsuario = value;
                }
            }
        }

        /// <summary>
        /// Backing field for the key; being a non-nullable Guid, it always holds some value.
        /// </summary>
        private Guid _UidUsuario;

        /// <summary>
        /// Key marks UidUsuario as the entity identity. AutoGenerateField false keeps it out of
        /// generated UI fields, while NomeUsuario (Order 0) is shown.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        [DataMember()]
        [Display(Name = @"Uid Usuario", Description = @"", Order = 1, AutoGenerateField = false, GroupName = "")]
        [Key()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        public System.Guid UidUsuario
        {
            get
            {
                return this._UidUsuario;
            }
            set
            {
                if ((this._UidUsuario != value))
                {
                    this._UidUsuario = value;
                }
            }
        }
    }

    /// <summary>
    /// IsAuthorized ignores both arguments, so an operation carrying this attribute admits every
    /// caller; any real check has to be written inside this override.
    /// </summary>
    public class TcsLayoutUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed unconditionally; each attribute below repeats this exact body.
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsLayoutInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsLayoutDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsLayoutQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The TcsObjeto attributes from here repeat the same override and return Allowed for any
    /// principal, authenticated or not.
    /// </summary>
    public class TcsObjetoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsObjetoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsObjetoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsObjetoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The TcsObjetoConteudo attributes from here also grant every request; the principal and the
    /// authorization context are never read.
    /// </summary>
    public class TcsObjetoConteudoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsObjetoConteudoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsObjetoConteudoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsObjetoConteudoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
