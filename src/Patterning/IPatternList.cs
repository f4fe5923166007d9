using System.Collections;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Client-side list of patterns, enumerable without a generic type. Add and RemoveAll are marked
  /// AffectsGetXYZTarget because they change the target that later calls resolve against.
  /// </summary>
  public interface IPatternList : IEnumerable
  {
    /// <summary>Adds the specified pattern.</summary>
    /// <param name="pattern">The pattern.</param>
    [AffectsGetXYZTarget]
    void Add([TargetParameter] IPattern pattern);

    /// <summary>Removes all patterns.</summary>
    [AffectsGetXYZTarget]
    void RemoveAll();

    /// <summary>Returns the exact number of patterns in the current dataset</summary>
    int Count { get; }
  }
}
