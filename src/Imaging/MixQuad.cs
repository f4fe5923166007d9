namespace Rendario.Applications.SAL.Imaging
{
    using System;

    /// <summary>
    /// Serializable and obsolete; values are fixed at 0, 1 and 2 and must not change, because
    /// stored data may still hold them.
    /// </summary>
    [Serializable]
    [Obsolete("This enum is no longer being used.")]
    public enum MixQuad
      : int
    {
        /// <summary>
        ///  Mix 3 and 4, but in two separate images.
        /// </summary>
        Mix3 = 0,

        /// <summary>
        /// Mix 3 and 4 into one image and with averaging of the mix 4 data.
        /// </summary>
        Mix4 = 1,

        /// <summary>
        /// Mix with all mix quad kinds in one image.
        /// This mix kind uses averaged data coming from quads 3 and 4, but non-averaged data from quad 1 and 2.
        /// </summary>
        Mix4WithAllQuads = 2
    }
}
