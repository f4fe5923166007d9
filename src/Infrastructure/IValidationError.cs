namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Describes a validation error of a configuration property
    /// </summary>
    public interface IValidationError
    {
        /// <summary>
        /// Name of the configuration property that failed validation.
        /// </summary>
        string PropertyName { get; }
        /// <summary>
        /// Text describing why that property failed validation.
        /// </summary>
        string Message { get; }
    }
}
