/*
 * Enumerates the kinds of domain operation as a data contract, so each named member serializes by
 * name under the "DomainServices" namespace and the numeric values stay fixed.
 */
namespace SolsaDex.Tools.AuthenticationDomainService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Identifies the DomainService operation that an entity is associated with.
    /// </summary>
    [DataContract(Namespace = "DomainServices", Name = "DomainOperation")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum DomainOperation {
        
        /// <summary>
        /// None is 0, the default of the enum, so a field that was never set reads as None.
        /// </summary>
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        Query = 1,
        
        [EnumMember()]
        Insert = 2,
        
        [EnumMember()]
        Update = 3,
        
        [EnumMember()]
        Delete = 4,
        
        [EnumMember()]
        Custom = 5,
        
        [EnumMember()]
        Invoke = 6,
    }
}
