/*
 * Exception type derived from SALException, with the usual empty, message, message-with-inner and
 * serialization constructors.
 */
using System;
using System.Runtime.Serialization;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Imaging
{
  [Serializable]
  public class ImageGrabAbortedException : SALException
  {
    public ImageGrabAbortedException()
    { }

    public ImageGrabAbortedException(string message) : base(message)
    { }

    public ImageGrabAbortedException(string message, Exception inner) : base(message, inner)
    { }

    /// <summary>
    /// Lets the runtime rebuild the exception when it is deserialized.
    /// </summary>
    protected ImageGrabAbortedException(SerializationInfo info, StreamingContext context) :
      base(info, context)
    { }
  }
}
