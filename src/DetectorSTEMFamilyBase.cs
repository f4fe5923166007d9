/*
 * Exposes the annular and angular segment lists of a STEM-family detector; both are settable.
 */
using System.Collections.Generic;

namespace Rendario.Applications.SAL
{
    public interface DetectorSTEMFamilyBase
    {
        List<Segment> AnnularSegments { get; set; }

        List<Segment> AngularSegments { get; set; }
    }
}
