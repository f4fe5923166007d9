/*
 * Base exception for imaging errors, derived from SALFunctionGroupException;
 * BadMultiDetectorCombinationException builds on it. Provides empty, description,
 * description-with-inner and serialization constructors.
 */
using System;
using System.Runtime.Serialization;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Imaging
{
  [Serializable]
  public class SALImagingException : SALFunctionGroupException
  {
    public SALImagingException()
    { }

    public SALImagingException(string description)
      : base(description)
    { }

    public SALImagingException(string description, Exception innerException)
      : base(description, innerException)
    { }

    protected SALImagingException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }
  }
}
