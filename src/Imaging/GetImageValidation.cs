/*
 * Chooses how an image fetched with GetImage is validated. NoValidation comes first, so it is the
 * default value.
 */
namespace Rendario.Applications.SAL.Imaging
{
    using System;

    [Serializable]
    public enum GetImageValidation
    {
        NoValidation,

        ValidFrame,

        EndOfFrame
    }
}
