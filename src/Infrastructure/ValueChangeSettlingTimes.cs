using System;
using System.Collections.Generic;
using System.Xml;
using Rendario.Applications.SAL.Remote;

namespace Rendario.Applications.SAL.Infrastructure    
{
  /// <summary>
  /// Maps a (from, to) value change to a settling time. Each pair must match exactly, or within an
  /// optional relative tolerance, and unmatched changes get the default.
  /// </summary>
  [Serializable]
  public class ValueChangeSettlingTimes : IDeserialize, ICloneable
  {
     #region Settings
    private List<ValuePairResult> settlingTimes = new List<ValuePairResult>();
    private double defaultSettlingTime;

    // Maximum relative tolerance of FROM vaule to match the ValuePairResult.FirstValue. Default: absolute tolerance
    private double relativeFromValueTolerance = 0.0;
    // Maximum relative tolerance of TO vaule to match the ValuePairResult.SecondValue. Default: absolute tolerance
    private double relativeToValueTolerance = 0.0; 
    #endregion

     #region Public members
    /// <summary>
    /// Optionally, set relative tolerances for from and to values.
    /// Se.g. the call SetRelativeTolerance(0.03, 0.03) specefies that:
    ///  - any "FromValue" differeing at most 3% lower or higher than the configured "FromValue" is a match.
    ///  - any "ToValue" differeing at most 3% lower or higher than the configured "ToValue" is a match.
    /// Default: absolute tolerance from and to values.
    /// </summary>
    /// <param name="fromValueTolerance">positive value in the range [0;1]. A zero value (default mode) specifies absolute toleran</param>
    /// <param name="toValueTolerance"></param>
    public void SetRelativeTolerance(double fromValueTolerance, double toValueTolerance)
    {
      // Neither value is range-checked. Zero or a negative value means an exact match on that
      // side.
      relativeFromValueTolerance = fromValueTolerance;
      relativeToValueTolerance = toValueTolerance;
    }

    public double DefaultSettlingTime
    {
      get { return defaultSettlingTime; }
      set { defaultSettlingTime = value; }
    }

    /// <summary>
    /// Sorting after every Add keeps the list ordered, so the first match is the pair with the
    /// smallest from value, then the smallest to value.
    /// </summary>
    public void Add(ValuePairResult settlingTime)
    {
      settlingTimes.Add(settlingTime);
      PrepareForUse();
    }

    /// <summary>
    /// Given a value, find the associated settling time.  If no such value is found, the default
    /// settling time is returned.
    /// </summary>
    public double GetSettlingTime(double fromValue, double toValue)
    {
      // NaN marks "no match yet" and falls back to the default after the loop. A pair whose
      // configured result is NaN also falls back to the default.
      double settlingTime = Double.NaN;

      foreach (ValuePairResult timeRange in settlingTimes)
      {
        double matchingFromValueLowerBoundary;
        double matchingFromValueUpperBoundary;
        if (relativeFromValueTolerance > 0.0 )
        {
          // relative tolerance support
          matchingFromValueLowerBoundary = Math.Min((1 - relativeFromValueTolerance) * timeRange.FirstValue, (1 + relativeFromValueTolerance) * timeRange.FirstValue); //e.g. (1 - 0.03) * 300e-9 = 291e-9
          // For example, a 0.03 tolerance around 300e-9 accepts from values in [291e-9, 309e-9].
          // Min and max keep the bounds in order for a negative configured value.
          matchingFromValueUpperBoundary = Math.Max((1 - relativeFromValueTolerance) * timeRange.FirstValue, (1 + relativeFromValueTolerance) * timeRange.FirstValue);
        }
        else
        {
          // absolute tolerance support
          matchingFromValueLowerBoundary = timeRange.FirstValue;
          matchingFromValueUpperBoundary = timeRange.FirstValue;
        }

        double matchingToValueLowerBoundary;
        double matchingToValueUpperBoundary;
        if (relativeToValueTolerance > 0.0)
        {
          // relative tolerance support
          matchingToValueLowerBoundary = Math.Min((1 - relativeToValueTolerance) * timeRange.SecondValue, (1 + relativeToValueTolerance) * timeRange.SecondValue);  //e.g. (1 - 0.03) * 300e-9 = 291e-9
          matchingToValueUpperBoundary = Math.Max((1 - relativeToValueTolerance) * timeRange.SecondValue, (1 + relativeToValueTolerance) * timeRange.SecondValue);
        }
        else
        {
          // absolute tolerance support
          matchingToValueLowerBoundary = timeRange.SecondValue;
          matchingToValueUpperBoundary = timeRange.SecondValue;
        }

        // Check value range (with optional tolerance range defensd above):
        if (fromValue >= matchingFromValueLowerBoundary && fromValue <= matchingFromValueUpperBoundary  &&
            toValue >= matchingToValueLowerBoundary     && toValue <= matchingToValueUpperBoundary    )
        {
          // match
          settlingTime = timeRange.ResultValue;
          // Several pairs can match within tolerance, and the sorted order decides which one is
          // used.
          break;
        }
      }

      if (Double.IsNaN(settlingTime))
      {
        settlingTime = defaultSettlingTime;
      }
      return settlingTime;
    }

    public void Deserialize(XmlNode node)
    {
      try
      {
        string sDefaultSettlingTime = node.Attributes["DefaultSettlingTime"].InnerText;
        defaultSettlingTime = XmlConvert.ToDouble(sDefaultSettlingTime);
      }
      catch(Exception ex)
      {
        // wrap exception to make it easier to append INI file info when handling the exception
        throw new System.Configuration.ConfigurationErrorsException("Invalid default settling time", ex);
      }

      foreach (XmlNode child in node.ChildNodes)
      {
        if (child.Name == "SettlingTime")
        {
          ValuePairResult valuePairResult = new ValuePairResult();
          // The attribute names are fixed here, unlike the stage axis variant, which takes them as
          // parameters.
          valuePairResult.Deserialize(child, "FromValue", "ToValue", "SettlingTime");
          settlingTimes.Add(valuePairResult);
        }
      }
      // Deserialized pairs are sorted as well, so lookups follow sorted order, not file order.
      PrepareForUse();
    }

    #endregion

    /// <summary>
    /// ICloneable implementation
    /// </summary>
    /// <returns></returns>
    public object Clone()
    {
      // The clone copies the tolerances and the default, and gets its own list of cloned pairs.
      ValueChangeSettlingTimes newValueChangeSettlingTimes =(ValueChangeSettlingTimes) MemberwiseClone();

      List<ValuePairResult> newSettlingTimes = new List<ValuePairResult>(settlingTimes.Count);
      foreach (ValuePairResult settlingTime in settlingTimes)
      {
        newSettlingTimes.Add((ValuePairResult)settlingTime.Clone());
      }

      newValueChangeSettlingTimes.settlingTimes = newSettlingTimes;

      return newValueChangeSettlingTimes;
    }
     private void PrepareForUse()
    {
      settlingTimes.Sort();
    }
  }
}
