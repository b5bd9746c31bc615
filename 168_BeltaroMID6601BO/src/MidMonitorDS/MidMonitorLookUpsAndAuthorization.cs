/*
 * Declares a lookup row for MID_PFJ records, made of an id and an emissor name and shaped for
 * data-contract and XML serialization. It also declares four MidMonitor authorization attributes,
 * each of which allows its operation without any check.
 */
namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using System.Transactions;

    // Contexto: MID6601
    
    [Serializable]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[MID_PFJ:IdMidPfj];EdmEntityName[MID_PFJ]")]
    [DataContract(IsReference = false)]
    public class LookUpMidPfj
    {
        /// <summary>
        /// Backing fields for the two serialized properties; the id defaults to 0 and the name to
        /// null until set.
        /// </summary>
        private int _IdMidPfj;
        private string _Emissor;
        
        /// <summary>
        /// The key of the lookup row, written as an XML attribute rather than an element.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Id Mid Pfj", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.ID_MID_PFJ]")]
        [Editable(true)]
        public int IdMidPfj
        {
            get
            {
                return _IdMidPfj;
            }
            set
            {
                // The setter assigns only when the value differs, and raises no notification
                // either way.
                if ((_IdMidPfj != value))
                {

                    _IdMidPfj = value;
                }
            }
        }

        /// <summary>
        /// Validation limits the name to 40 characters, and the display label and filter key refer
        /// to the NOME_FANTASIA_APELIDO column.
        /// </summary>
        [Editable(true)]
        [StringLength(40)]
        [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.NOME_FANTASIA_APELIDO]")]
        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        public string Emissor
        {
            get
            {
                return _Emissor;
            }
            set
            {
                // String inequality compares content, so assigning an equal string leaves the
                // field as it was.
                if ((_Emissor != value))
                {

                    _Emissor = value;
                }
            }
        }
    }

    /// <summary>
    /// Returns Allowed for every MidMonitor update, with no lookup of headers or services.
    /// </summary>
    public class MidMonitorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Inserts are allowed unconditionally.
    /// </summary>
    public class MidMonitorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Deletes are allowed unconditionally.
    /// </summary>
    public class MidMonitorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Queries are likewise always allowed.
    /// </summary>
    public class MidMonitorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
