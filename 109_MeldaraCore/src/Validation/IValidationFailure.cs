namespace Meldara.Core.Validation
{
    /// <summary>
    /// Represents a single validation failure
    /// </summary>
    public interface IValidationFailure
    {
        /// <summary>
        /// Gets or sets the name of the Property that failed validation.
        /// </summary>
        string PropertyName { get; set; }

        /// <summary>
        /// Gets or sets the message/text describing the failure.
        /// </summary>
        string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the value of the Property that failed validation.
        /// </summary>
        object AttemptedValue { get; set; }

        /// <summary>
        /// Holds extra data attached to the failure, for the caller's own use.
        /// </summary>
        object CustomState { get; set; }
    }
}
