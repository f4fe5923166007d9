/*
 * Holds the parameters of STEM3 and STEM4 detectors. DetectorSTEM3 reuses DetectorSTEM, keeping
 * its Segments string and changing only the type and name. DetectorSTEM3Plus and DetectorSTEM4
 * instead derive from Detector, implement DetectorSTEMFamilyBase, and keep annular and angular
 * segments as two separate lists.
 */
using Rendario.Common.Quantities;
using System;
using System.Collections.Generic;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// STEM3 detector specific parameters.
    /// </summary>
    /// <remarks>
    /// See STEM for vectorized parameters.
    /// </remarks>
    [Serializable]
    public class DetectorSTEM3 : DetectorSTEM 
    {
        public DetectorSTEM3()
        {
            // The DetectorSTEM constructor runs first and sets the STEM values, so these
            // assignments replace them.
            DetType = DetectorType.STEM3;
            Name = "STEM3";
        }
    }

    /// <summary>
    /// STEM3 detector in G mode.
    /// </summary>
    [Serializable]
    public class DetectorSTEM3Plus : Detector, DetectorSTEMFamilyBase
    {
        public List<Segment> AnnularSegments { get; set; }

        public List<Segment> AngularSegments { get; set; }



        public DetectorSTEM3Plus()
        {
            DetType = DetectorType.STEM3_GMode;
            Name = "STEM3_GMode";
            // Both lists start empty, not null, so segments can be added right after construction.
            AnnularSegments = new List<Segment>();
            AngularSegments = new List<Segment>();
        }
    }

    /// <summary>
    /// STEM4 detector specific parameters.
    /// </summary>
    [Serializable]
    public class DetectorSTEM4 : Detector, DetectorSTEMFamilyBase 
    {
        public List<Segment> AnnularSegments { get; set; }

        public List<Segment> AngularSegments { get; set; }


        public DetectorSTEM4()
        {
            DetType = DetectorType.STEM4;
            Name = "STEM4";
            AnnularSegments = new List<Segment>();
            AngularSegments = new List<Segment>();
        }
    }

}
