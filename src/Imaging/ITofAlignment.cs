/*
 * Gets or sets alignment settings: a Beam string, a Pattern flag, an optics index with its index
 * type, and four delay values, with availability reported through IIsAvailable.
 */
namespace Rendario.Applications.SAL.Imaging
{
    public interface ITofAlignment : IIsAvailable
    {
        string Beam { get; set; }

        bool Pattern { get; set; }

        int OpticsIndex { get; set; }

        TofAlignmentIndexType IndexType { get; set; }

        double BlankDelay { get; set; }

        double ScanDelay { get; set; }

        double UploDelay { get; set; }

        double AcqDelay { get; set; }
    }
}
