/*
 * Groups the specimen current value with its validity, the high-range switch and the external
 * measurement switch.
 */
using Rendario.Applications.SAL.SpecimenCurrent;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface ISpecimenCurrent
    {
        IExternalMeasurementIsOn ExternalMeasurementIsOn { get; }

        IHighCurrentRangeIsOn HighCurrentRangeIsOn { get; }

        IIsSpecimenCurrentValid IsSpecimenCurrentValid { get; }

        ISpecimenCurrentValue Value { get; }
    }
}
