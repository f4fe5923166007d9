using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.SAL.Infrastructure
{
  /// <summary>
  /// Immutable error record. PropertyName may be null.
  /// </summary>
  public class ValidationError : IValidationError
  {
    #region IValidationError Members

    /// <summary>
    /// Validation of a wrong property can be handled depending on the Property name.
    /// This can be different values from the remote GUI like the Window names or 
    /// the binding members. It depends on how the error is expected to be interpreted
    /// by the remote GUI. May be an optional value.
    /// </summary>
    public string PropertyName { get; }
    /// <summary>
    /// Messages can be added to describe errors. May be localized depending on the implementation.
    /// </summary>
    public string Message { get; }
    #endregion

    public ValidationError(string propertyName, string message)
    {
      PropertyName = propertyName;
      Message = message;
    }
  }

  public static class ValidationErrorListExtensions
  {
    /// <summary>
    /// Extensions methods for the IList<IValidationError>. Not part of SALRemote - for local consumption only.
    /// This method returns all the property names from the error list.
    /// </summary>
    /// <param name="errorList"></param>
    /// <returns></returns>
    public static IEnumerable<string> PropertyNames(this IList<IValidationError> errorList)
    {
      // Lazy query, so the list is read when the result is enumerated, not when this is called.
      return from IValidationError validationError in  errorList select validationError.PropertyName;
    }
    /// <summary>
    /// /// Extensions methods for the IList<IValidationError>. Not part of SALRemote - for local consumption only.
    /// This method returns all the messages from the error list.
    /// </summary>
    /// <param name="errorList"></param>
    /// <returns></returns>
    public static IEnumerable<string> Messages(this IList<IValidationError> errorList)
    {
      return from IValidationError validationError in errorList select validationError.Message;
    }
    /// <summary>
    /// /// Extensions methods for the IList<IValidationError>. Not part of SALRemote - for local consumption only.
    /// This method concat all the messages in the error list to one combined message using the Evironment.NewLine method to concat the message.
    /// </summary>
    /// <param name="errorList"></param>
    /// <returns></returns>
    public static string ConcatErrorMessages(this IList<IValidationError> errorList)
    {
      return ConcatErrorMessages(errorList, System.Environment.NewLine);
    }
    /// <summary>
    /// /// Extensions methods for the IList<IValidationError>. Not part of SALRemote - for local consumption only.
    /// This method concat all the messages in the error list to one combined message using the give separator to concat the message.
    /// </summary>
    /// <param name="errorList"></param>
    /// <param name="separator"></param>
    /// <returns></returns>
    public static string ConcatErrorMessages(this IList<IValidationError> errorList, string separator)
    {
      // Aggregate without a seed throws InvalidOperationException on an empty list, so check Count
      // first. A single message comes back without a separator, and a null message joins as an
      // empty string.
      if (errorList.Count == 0)
      {
        return string.Empty;
      }
      return errorList.Messages().Aggregate((m1, m2) => m1 + separator + m2);
    }
  }
}
