/*
 * Authorization attributes for the domain service's search operations: one for each entity search,
 * one shared by both MidNotaNfc JSON searches, and one for the paged MidNotaNfcAux search. Each
 * can be reached two ways. The ValidationAttribute machinery calls IsValid, which takes the
 * service from the validation context and turns a refusal into a ValidationResult. The service
 * methods instead create the attribute directly and call Authorize, throwing DomainException on
 * refusal. As written, Authorize returns Allowed for every instance, so both routes pass.
 */
namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.MID6601.BO.MidNotaNfcLogDS;
	using Beltaro.MID6601.BO.MidNotaNfcEventoDS;
	using Beltaro.MID6601.BO.MidNotaLoteDS;
    using System.Security.Claims;

	using System.Security.Principal;


    #region MidNotaNfc

	#region GetMidNotaNfcLogByEntitySearchNoAssociations

	/// <summary>
	/// This class provides the authorization capabilities for domain service method 'GetMidNotaNfcLogByEntitySearchNoAssociations'.
	/// </summary>
	public partial class MidNotaNfcLogQueryCustomAuthorizationAutoAttribute : ValidationAttribute
	{
		/// <summary>
		/// Authorizes the specified domain service operation.
		/// </summary>
		/// <param name="domainServiceInstance">The domain service instance exposing the operation.</param>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainServiceInstance)
		{
            // Grants every request without reading the instance, so the DomainException branch in
            // GetMidNotaNfcLogByEntitySearchNoAssociations is not reached through this class.
            return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Determines whether the specified object is valid.
        /// </summary>
        /// <param name="value">The object to validate.</param>
        /// <param name="validationContext">The validation context.</param>
        /// <returns>
        /// A <see cref="System.ComponentModel.DataAnnotations.ValidationResult"/> class.
        /// </returns>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // ObjectInstance must be the domain service: any other non-null type makes this cast
            // throw InvalidCastException. The validated value is not used.
            var authorizationResult = this.Authorize((MidNotaNfcDSDomainService)validationContext.ObjectInstance);
            // Any result other than Allowed becomes a failed validation carrying the result's
            // error message; with the Authorize above, this branch is not taken.
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                return new ValidationResult(authorizationResult.ErrorMessage);
            }

            // By DataAnnotations convention ValidationResult.Success is null, which callers read
            // as valid.
            return ValidationResult.Success;
        }
	}

	#endregion

	#region GetMidNotaNfcEventoByEntitySearchNoAssociations

	/// <summary>
	/// This class provides the authorization capabilities for domain service method 'GetMidNotaNfcEventoByEntitySearchNoAssociations'.
	/// </summary>
	public partial class MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute : ValidationAttribute
	{
		/// <summary>
		/// Authorizes the specified domain service operation.
		/// </summary>
		/// <param name="domainServiceInstance">The domain service instance exposing the operation.</param>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainServiceInstance)
		{
            // Grants every evento search request; the instance is not consulted.
            return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Determines whether the specified object is valid.
        /// </summary>
        /// <param name="value">The object to validate.</param>
        /// <param name="validationContext">The validation context.</param>
        /// <returns>
        /// A <see cref="System.ComponentModel.DataAnnotations.ValidationResult"/> class.
        /// </returns>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Same cast and mapping as the log attribute, so the validation context must carry the
            // domain service as ObjectInstance.
            var authorizationResult = this.Authorize((MidNotaNfcDSDomainService)validationContext.ObjectInstance);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                return new ValidationResult(authorizationResult.ErrorMessage);
            }

            return ValidationResult.Success;
        }
	}

	#endregion

	#region GetMidNotaLoteByEntitySearchNoAssociations

	/// <summary>
	/// This class provides the authorization capabilities for domain service method 'GetMidNotaLoteByEntitySearchNoAssociations'.
	/// </summary>
	public partial class MidNotaLoteQueryCustomAuthorizationAutoAttribute : ValidationAttribute
	{
		/// <summary>
		/// Authorizes the specified domain service operation.
		/// </summary>
		/// <param name="domainServiceInstance">The domain service instance exposing the operation.</param>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainServiceInstance)
		{
            // Grants every lote search request regardless of the instance passed.
            return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Determines whether the specified object is valid.
        /// </summary>
        /// <param name="value">The object to validate.</param>
        /// <param name="validationContext">The validation context.</param>
        /// <returns>
        /// A <see cref="System.ComponentModel.DataAnnotations.ValidationResult"/> class.
        /// </returns>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Same cast and mapping as the other attributes; a refusal would surface as a
            // ValidationResult rather than an exception.
            var authorizationResult = this.Authorize((MidNotaNfcDSDomainService)validationContext.ObjectInstance);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                return new ValidationResult(authorizationResult.ErrorMessage);
            }

            return ValidationResult.Success;
        }
	}

	#endregion

	#region GetJsonMidNotaNfcByEntitySearch

	/// <summary>
	/// This class provides the authorization capabilities for domain service methods 'GetJsonMidNotaNfcByEntitySearch' and 'GetJsonMidNotaNfcByEntitySearchNoAssociations'.
	/// </summary>
	public partial class MidNotaNfcQueryCustomAuthorizationAutoAttribute : ValidationAttribute
	{
		/// <summary>
		/// Authorizes the specified domain service operation.
		/// </summary>
		/// <param name="domainServiceInstance">The domain service instance exposing the operation.</param>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainServiceInstance)
		{
            // Covers both MidNotaNfc JSON searches and returns Allowed without reading the
            // instance.
            return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Determines whether the specified object is valid.
        /// </summary>
        /// <param name="value">The object to validate.</param>
        /// <param name="validationContext">The validation context.</param>
        /// <returns>
        /// A <see cref="System.ComponentModel.DataAnnotations.ValidationResult"/> class.
        /// </returns>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Same cast and mapping as the other attributes; ObjectInstance must be the domain
            // service.
            var authorizationResult = this.Authorize((MidNotaNfcDSDomainService)validationContext.ObjectInstance);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                return new ValidationResult(authorizationResult.ErrorMessage);
            }

            return ValidationResult.Success;
        }
	}

	#endregion

	#region GetJsonPagedMidNotaNfcAux

	/// <summary>
	/// This class provides the authorization capabilities for domain service method 'GetJsonPagedMidNotaNfcAux'.
	/// </summary>
	public partial class MidNotaNfcAuxQueryCustomAuthorizationAutoAttribute : ValidationAttribute
	{
		/// <summary>
		/// Authorizes the specified domain service operation.
		/// </summary>
		/// <param name="domainServiceInstance">The domain service instance exposing the operation.</param>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainServiceInstance)
		{
            // Grants the paged MidNotaNfcAux search. Only the service instance reaches this check,
            // so skip and take cannot affect it.
            return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Determines whether the specified object is valid.
        /// </summary>
        /// <param name="value">The object to validate.</param>
        /// <param name="validationContext">The validation context.</param>
        /// <returns>
        /// A <see cref="System.ComponentModel.DataAnnotations.ValidationResult"/> class.
        /// </returns>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Same cast and mapping as the other attributes, so a different ObjectInstance type
            // fails at the cast before Authorize runs.
            var authorizationResult = this.Authorize((MidNotaNfcDSDomainService)validationContext.ObjectInstance);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                return new ValidationResult(authorizationResult.ErrorMessage);
            }

            return ValidationResult.Success;
        }
	}

	#endregion

    #endregion
}
