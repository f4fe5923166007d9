namespace Rendario.Applications.SAL
{
    /// <summary>
    /// A Black/White Target structure is a basic structure used to set the black and white target as a percentage of 
    /// davinci's signal voltage levels. 
    /// <para>
    /// davinci's signal voltage level is the maximum signal that can be produced by the detector and still be handled by davinci without signal overloading.
    /// When davinci is saturated then signal produced by the detector is out of range and cannot be acquired properly by davincis' ADC (analog to digital) converter.
    /// </para>
    /// <para>
    /// The Black level percentage defines the level at which the black part of an image acquired will be.
    /// The White level percentage defines the level at which the white part of an image acquired will be. 
    /// </para>
    /// </summary>
    public class BlackWhiteTarget
    {
        /// <summary>
        /// This is the percentage of signal voltage at which the white part of an image acquired will be.
        /// </summary>
        public double WhiteTarget { get; set; }
        /// <summary>
        /// This is the percentage of signal voltage at which the black part of an image acquired will be.
        /// </summary>
        public double BlackTarget { get; set; }
    }
}
