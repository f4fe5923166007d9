namespace Rendario.Applications.SAL.Imaging
{
    using Rendario.Common.Metadata.Interfaces.Quantified;
    using Rendario.Imaging;

    /// <summary>
    /// Context from the last acquisition in three forms: memento, ini text and metadata.
    /// </summary>
    public interface IImageMetaDataProvider
    {
        Memento GetCurrentImageContext();

        string GetCurrentImageContextAsIni();

        /// <summary>
        /// Caches the previous IAdornedBitmapSourceAcquisition.AcquireImage metadata.
        /// </summary>
        /// <returns>The cached metadata.</returns>
        /// <remarks>
        /// This function will return the metdata from the most recent.AcquireImage by the client.
        /// </remarks>
        IMetadataQuantified GetCurrentImageContextAsMetadata();
    }
}
