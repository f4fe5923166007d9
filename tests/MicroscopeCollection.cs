using Xunit;

namespace Rendario.Applications.SAL.Tests
{
    /// <summary>
    /// Tests that load or replace the process-wide microscope of <see cref="Microscope"/> share
    /// that state, so they run one after another in this collection.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class MicroscopeCollection
    {
        public const string Name = "Microscope";
    }
}
