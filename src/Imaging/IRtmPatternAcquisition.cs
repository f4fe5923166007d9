/*
 * Reports an integer Size and passes a caller-supplied Array to GetData.
 */
namespace Rendario.Applications.SAL.Imaging
{
    using System;

    public interface IRtmPatternAcquisition : IIsAvailable
    {
        int Size { get; }

        void GetData(Array points);
    }
}
