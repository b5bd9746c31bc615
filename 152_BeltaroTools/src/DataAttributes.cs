using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Beltaro.Tools
{
    /// <summary>
    /// Required value of an entity property: the column is NOT NULL (FunctionalPoint IsNull[false]), so a
    /// null is refused and an empty text is a value (the load-file upload registers its file under the
    /// store code ""). ForceAlways keeps the check for automatic-sequence
    /// keys too, whose value the database gives on insert; without it an empty key of such a
    /// property (FunctionalPoint IsAutomaticSequency[true]) is accepted.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
    public class BeltaroRequiredAttribute : RequiredAttribute
    {
        public bool ForceAlways { get; set; }

        public BeltaroRequiredAttribute() { AllowEmptyStrings = true; }

        /// <summary>The message given positionally, as the ErrorMessage the other callers name.</summary>
        public BeltaroRequiredAttribute(string errorMessage) : this() { ErrorMessage = errorMessage; }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (!this.ForceAlways && validationContext != null && validationContext.MemberName != null && validationContext.ObjectType != null
                && validationContext.ObjectType.GetFunctionalPointOfProperty(validationContext.MemberName, "IsAutomaticSequency") == "true")
                return ValidationResult.Success;
            return base.IsValid(value, validationContext);
        }
    }

    /// <summary>
    /// Maximum length of a text property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
    public class BeltaroStringLengthAttribute : StringLengthAttribute
    {
        public BeltaroStringLengthAttribute(int max)
            : base(max)
        {
        }
    }

    /// <summary>
    /// Number of digits of a numeric property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PrecisionAttribute : Attribute
    {
        public PrecisionAttribute(int precision)
        {
            this.Precision = precision;
        }

        public int Precision { get; private set; }
    }

    /// <summary>
    /// Number of decimal digits of a numeric property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ScaleAttribute : Attribute
    {
        public ScaleAttribute(int scale)
        {
            this.Scale = scale;
        }

        public int Scale { get; private set; }
    }

    /// <summary>
    /// Code to put at the start of a method of the client-side copy of the entity, for example
    /// [InjectClientsideCode("GetIdentity", "if (_codigo == null) _codigo = String.Empty;")].
    /// MethodPatchingCodeProcessor applies it when the client code is generated.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class InjectClientsideCodeAttribute : Attribute
    {
        public InjectClientsideCodeAttribute()
        {
        }

        public InjectClientsideCodeAttribute(string methodName, string clientsideCode)
        {
            this.MethodName = methodName;
            this.ClientsideCode = clientsideCode;
        }

        /// <summary>
        /// As above, naming the client class's fields the code sets.
        /// </summary>
        public InjectClientsideCodeAttribute(string methodName, string clientsideCode, string[] fieldNames)
            : this(methodName, clientsideCode)
        {
            this.FieldNames = fieldNames;
        }

        public string MethodName { get; set; }

        public string[] FieldNames { get; set; }

        public string ClientsideCode { get; set; }
    }

    /// <summary>
    /// Client code processor named by the domain services' DomainIdentifier: in the generated
    /// client code it puts the code of each InjectClientsideCode attribute of an entity at the start
    /// of the method of that name in the entity's client class.
    /// </summary>
    public class MethodPatchingCodeProcessor
    {
        /// <summary>
        /// entityTypes are the server entity types; typeMapping gives the generated client class of
        /// each.
        /// </summary>
        public void ProcessGeneratedCode(IEnumerable<Type> entityTypes, IDictionary<Type, CodeTypeDeclaration> typeMapping)
        {
            foreach (Type type in entityTypes)
            {
                CodeTypeDeclaration declaration;
                if (!typeMapping.TryGetValue(type, out declaration))
                    continue;
                foreach (InjectClientsideCodeAttribute inject in type.GetCustomAttributes(typeof(InjectClientsideCodeAttribute), true))
                {
                    foreach (CodeMemberMethod method in declaration.Members.OfType<CodeMemberMethod>().Where(m => m.Name == inject.MethodName))
                        method.Statements.Insert(0, new CodeSnippetStatement(inject.ClientsideCode));
                }
            }
        }
    }
}
