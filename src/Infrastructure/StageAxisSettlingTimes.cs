/*
 * Maps a stage axis position to a settling time through closed ranges loaded from XML, with a
 * default as fallback. Deserialize reads the default from the node's DefaultSettlingTime attribute
 * and appends one ValuePairResult for each child with the given element name. GetSettlingTime then
 * scans those ranges in load order. Clone copies each range, so the copy can change without
 * touching the source.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Rendario.Applications.SAL.Remote;

namespace Rendario.Applications.SAL.Infrastructure    
{
  [Serializable]
  public class StageAxisSettlingTimes: ICloneable
  {
    #region Settings

    /// <summary>
    /// Kept in load order and never sorted, so when ranges overlap, the entry loaded earlier wins.
    /// </summary>
    private List<ValuePairResult> settlingTimeRanges = new List<ValuePairResult>();
    private double defaultSettlingTime;

    #endregion

    #region Public members

    /// <summary>
    /// Given a value, get the associated settlingtime. If no such value is found, the default settling time is returned.
    /// </summary>
    public double GetSettlingTime(double axisValue)
    {
      double settlingTime = defaultSettlingTime;

      foreach (ValuePairResult timeRange in settlingTimeRanges)
      {
        // Both ends are inclusive: with a range from 0 to 10 giving 0.5, the values 0, 5 and 10
        // all return 0.5, while 10.1 falls to the default.
        if (axisValue >= timeRange.FirstValue &&
            axisValue <= timeRange.SecondValue)
        {
          settlingTime = timeRange.ResultValue;
          break;
        }
      }
      return settlingTime;
    }

    /// <summary>
    /// Appends to any ranges already held instead of replacing them, so a second call keeps the
    /// first call's entries.
    /// </summary>
    public void Deserialize(XmlNode node, string rangeElementName, string minValueElementName, string maxValueElementName, string settlingTimeElementName)
    {
      try
      {
        // A missing attribute or a non-numeric value throws here and is rethrown as
        // ConfigurationErrorsException.
        string sDefaultSettlingTime = node.Attributes["DefaultSettlingTime"].InnerText;
        defaultSettlingTime = XmlConvert.ToDouble(sDefaultSettlingTime);
      }
      catch(Exception ex)
      {
        // wrap exception to make it easier to append INI file info when handling the exception
        throw new System.Configuration.ConfigurationErrorsException("Invalid 'DefaultSettlingTime' value", ex);
      }

      foreach (XmlNode child in node.ChildNodes)
      {
        if (child.Name == rangeElementName)
        {
          ValuePairResult valueRangeResult = new ValuePairResult();
          valueRangeResult.Deserialize(child, minValueElementName, maxValueElementName, settlingTimeElementName);
          settlingTimeRanges.Add(valueRangeResult);
        }
      }
    }

    #endregion

    #region ICloneable Members

    public object Clone()
    {
      StageAxisSettlingTimes newStageAxisSettlingTimes = (StageAxisSettlingTimes)MemberwiseClone();

      List<ValuePairResult> newSettlingTimeRanges = new List<ValuePairResult>();
      foreach (ValuePairResult settlingTimeRange in settlingTimeRanges)
      {
        ValuePairResult newValuePairResult =(ValuePairResult)settlingTimeRange.Clone();
        newSettlingTimeRanges.Add(newValuePairResult);
      }

      newStageAxisSettlingTimes.settlingTimeRanges = newSettlingTimeRanges;

      return newStageAxisSettlingTimes;
    }

    #endregion
  }
}
