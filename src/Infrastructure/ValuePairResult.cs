using System;
using System.Xml;
using Rendario.Applications.SAL.Remote;

namespace Rendario.Applications.SAL.Infrastructure    
{
  /// <summary>
  /// Holder for a pair of values and an associated result
  /// </summary>
  [Serializable]
  public class ValuePairResult : ICloneable, IComparable<ValuePairResult>
  {
    // Settings
    private double firstValue;
    private double secondValue;
    private double resultValue;

    public ValuePairResult()
    {
    }

    /// <summary>
    /// Immutable once built, apart from Deserialize, which overwrites all three values.
    /// </summary>
    public ValuePairResult(double firstValue, double secondValue, double resultValue)
    {
      this.firstValue = firstValue;
      this.secondValue = secondValue;
      this.resultValue = resultValue;
    }

    public double FirstValue
    {
      get { return firstValue; }
    }

    public double SecondValue
    {
      get { return secondValue; }
    }

    public double ResultValue
    {
      get { return resultValue; }
    }

    /// <summary>
    /// Orders by first value, then by second value. The result value is ignored, so pairs that
    /// differ only in result compare as equal and keep no defined order under List.Sort. A null
    /// other throws.
    /// </summary>
    public int CompareTo(ValuePairResult other)
    {
      // Sort by values
      int ival = firstValue.CompareTo(other.firstValue);
      if (ival == 0)
      {
        ival = secondValue.CompareTo(other.secondValue);
      }
      return ival;
    }

    #region ICloneable Members

    public object Clone()
    {
      return MemberwiseClone();
    }

    #endregion

    #region Public methods

    public void Deserialize(XmlNode node, string firstFieldName, string secondFieldName, string resultFieldName)
    {
      try
      {
        // Each attribute is wrapped on its own, so the error message names the field that is
        // missing or unparsable. Fields read before a failure stay assigned.
        string sFirstValue = node.Attributes[firstFieldName].InnerText;
        firstValue = XmlConvert.ToDouble(sFirstValue);
      }
      catch (Exception ex)
      {
        // wrap exception to make it easier to append INI file info when handling the exception
        throw new System.Configuration.ConfigurationErrorsException(String.Format("Invalid '{0}'", firstFieldName), ex);
      }

      try
      {
        string sSecondValue = node.Attributes[secondFieldName].InnerText;
        secondValue = XmlConvert.ToDouble(sSecondValue);
      }
      catch (Exception ex)
      {
        // wrap exception to make it easier to append INI file info when handling the exception
        throw new System.Configuration.ConfigurationErrorsException(String.Format("Invalid '{0}'", secondFieldName), ex);
      }

      try
      {
        string sResultValue = node.Attributes[resultFieldName].InnerText;
        resultValue = XmlConvert.ToDouble(sResultValue);
      }
      catch (Exception ex)
      {
        // wrap exception to make it easier to append INI file info when handling the exception
        throw new System.Configuration.ConfigurationErrorsException(String.Format("Invalid '{0}'", resultFieldName), ex);
      }
    }

    #endregion

    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }

      ValuePairResult vpr = obj as ValuePairResult;
      if (vpr == null)
      {
        return false;
      }

      // Double.Epsilon is the smallest positive double, so this amounts to exact equality except
      // for NaN, which never equals itself.
      return Math.Abs(firstValue - vpr.firstValue) < Double.Epsilon &&
             Math.Abs(secondValue - vpr.secondValue) < Double.Epsilon &&
             Math.Abs(resultValue - vpr.resultValue) < Double.Epsilon;
    }

    public override int GetHashCode()
    {
      // Equal values give equal hashes. Swapping the first and second values also gives the same
      // hash, since XOR is symmetric.
      return firstValue.GetHashCode() ^ secondValue.GetHashCode() ^ resultValue.GetHashCode();
    }
  }
}
