using System;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// XmlSerializer can only read back the subclasses listed here. DetectorABS,
    /// DetectorBaslerCamera, DetectorMerE1, DetectorMerE2, DetectorSTEM3Plus and DetectorSTEM4 are
    /// not listed, so they cannot be serialised through a Detector reference.
    /// </summary>
    [Serializable]    
    [XmlInclude(typeof(DetectorCBS))]
    [XmlInclude(typeof(DetectorCDEM))]
    [XmlInclude(typeof(DetectorDualBSD))]
    [XmlInclude(typeof(DetectorETD))]
    [XmlInclude(typeof(DetectorHiResOptical))]
    [XmlInclude(typeof(DetectorHiResOpticalLowMag))]
    [XmlInclude(typeof(DetectorICE))]
    [XmlInclude(typeof(DetectorQuadBSD))]
    [XmlInclude(typeof(DetectorSTEM))]
    [XmlInclude(typeof(DetectorSTEM3))]
    [XmlInclude(typeof(DetectorTLD))]
    [XmlInclude(typeof(DetectorVCD))]
    public class Detector
    {
        /// <summary>
        /// Subclass constructors set this field; a base Detector keeps the enum default.
        /// </summary>
        private DetectorType detType;
        private DetectorMode detmode;
        /// <summary>
        /// Null gain or offset means no value was given.
        /// </summary>
        private double? gain;
        private double? offset;

        /// <summary>
        /// Subclasses set this to a fixed string, but it remains writable.
        /// </summary>
        private string name;

        public DetectorType DetType
        {
            get { return detType; }
            set { detType = value; }
        }

        public DetectorMode Detectormode
        {
            get
            {
                return detmode;
            }

            set
            {
                detmode = value;
            }
        }

        public double? Gain
        {
            get
            {
                return gain;
            }

            set
            {
                gain = value;
            }
        }
        public double? Offset
        {
            get
            {
                return offset;
            }

            set
            {
                offset = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }
    }

    /// <summary>
    /// ABS detector specific parameters.
    /// ABS is a modular multi-segment detector. It can be adapted in multiple configuration, for
    /// this reason, the detector segment can only be set after the detector selection.
    /// Changing configuration might erase all sement values and bias may be changed.
    /// </summary>
    [Serializable]
    public class DetectorABS : Detector
    {
        /// <summary>
        /// All segments are created in the constructor, so they are non-null unless a caller
        /// replaces them.
        /// </summary>
        public Segment Inner { get; set; }
        public Segment A { get; set; }
        public Segment B { get; set; }
        public Segment C { get; set; }

        /// <summary>
        /// Segment names match the property names, so code can match segments by name.
        /// </summary>
        public DetectorABS()
        {
            this.DetType = DetectorType.ABS;
            this.Name = "ABS";

            this.A = new Segment("A");
            this.B = new Segment("B");
            this.C = new Segment("C");
            this.Inner = new Segment("Inner");
        }
    }

    /// <summary>
    /// Has no XmlInclude on Detector, so serialising it through a Detector reference fails.
    /// </summary>
    [Serializable]
    public class DetectorBaslerCamera : Detector
    {
        public DetectorBaslerCamera()
        {
            this.DetType = DetectorType.AreaScanCamera;
            this.Name = "BaslerCamera";
        }
    }

    /// <summary>
    /// CBS detector specific parameters.
    /// CBS is a modular multi-segment detector. It can be adapted in multiple configuration, for
    /// this reason, the detector segment can only be set after the detector selection.
    /// Changing configuration might erase all sement values and bias may be changed. 
    /// </summary>
    [Serializable]
    public class DetectorCBS : Detector
    {
        /// <summary>
        /// All four segments are created in the constructor and named after their properties.
        /// </summary>
        public Segment A { get; set; }
        public Segment B { get; set; }
        public Segment C { get; set; }
        public Segment D { get; set; }

        public DetectorCBS()
        {
            this.DetType = DetectorType.CBS;
            this.Name = "CBS";

            this.A = new Segment("A");
            this.B = new Segment("B");
            this.C = new Segment("C");
            this.D = new Segment("D");
        }
    }

    /// <summary>
    /// CDEM detector specific parameters
    /// </summary>
    [Serializable]    
    public class DetectorCDEM : Detector
    {
        /// <summary>
        /// The property and field keep the name as written, so XML element names follow it.
        /// </summary>
        private double? bais;
        private double? electronicGain;
        private double? grid;
        /// <summary>
        /// Defaults to false until it is set explicitly.
        /// </summary>
        private bool vacuumPressureIsOk;

        public double? Bais
        {
            get { return bais; }
            set { bais = value; }
        }

        public double? ElectronicGain
        {
            get { return electronicGain; }
            set { electronicGain = value; }
        }

        public double? Grid
        {
            get { return grid; }
            set { grid = value; }
        }

        public bool VacuumPressureIsOk
        {
            get { return vacuumPressureIsOk; }
            set { vacuumPressureIsOk = value; }
        }

        public DetectorCDEM()
        {
            this.DetType = DetectorType.CDEM;
            this.Name = "CDEM";
        }
    }

    /// <summary>
    /// DualBSD detector specific parameters
    /// </summary>
    [Serializable]    
    public class DetectorDualBSD : Detector
    {
        public DetectorDualBSD()
        {
            this.DetType = DetectorType.DualBSD;
            this.Name = "DualBSD";
        }
    }

    /// <summary>
    /// ETD detector specific parameters
    /// </summary>
    [Serializable]
    public class DetectorETD : Detector
    {
        /// <summary>
        /// Null means no grid voltage was given.
        /// </summary>
        private double? gridVoltage;

        public double? GridVoltage
        {
            get { return gridVoltage; }
            set { gridVoltage = value; }
        }

        public DetectorETD()
        {
            this.DetType = DetectorType.ETD;
            this.Name = "ETD";
        }
    }

    /// <summary>
    /// HiResOptical detector specific parameters.
    /// </summary>
    [Serializable]
    public class DetectorHiResOptical : Detector
    {
        public DetectorHiResOptical()
        {
            this.DetType = DetectorType.HiResOptical;
            this.Name = "HiResOptical";
        }
    }

    /// <summary>
    /// HiResOpticalLowMag detector specific parameters.
    /// </summary>
    [Serializable]
    public class DetectorHiResOpticalLowMag : Detector
    {
        public DetectorHiResOpticalLowMag()
        {
            this.DetType = DetectorType.HiResOpticalLowMag;
            this.Name = "HiResOpticalLowMag";
        }
    }

    /// <summary>
    /// ICE detector specific parameters
    /// </summary>
    [Serializable]
    public class DetectorICE : Detector
    {
        /// <summary>
        /// Each value is nullable; null means not set.
        /// </summary>
        private double? grid;
        private double? scintillator;
        private double? converter;

        public double? Grid
        {
            get { return grid; }
            set { grid = value; }
        }

        public double? Scintillator
        {
            get { return scintillator; }
            set { scintillator = value; }
        }

        public double? Converter
        {
            get { return converter; }
            set { converter = value; }
        }

        public DetectorICE()
        {
            this.DetType = DetectorType.ICE;
            this.Name = "ICE";
        }
    }

    /// <summary>
    /// MeridianE1 detector specific parameters.
    /// </summary>
    [Serializable]
    public class DetectorMerE1 : Detector
    {
        public DetectorMerE1()
        {
            this.DetType = DetectorType.MeridianE1;
            this.Name = "MeridianE1";
        }
    }

    /// <summary>
    /// MeridianE2 detector specific parameters.
    /// </summary>
    [Serializable]
    public class DetectorMerE2 : Detector
    {
        public DetectorMerE2()
        {
            this.DetType = DetectorType.MeridianE2;
            this.Name = "MeridianE2";
        }
    }

    /// <summary>
    /// QuadBSD detector specific parameters
    /// </summary>
    [Serializable]
    public class DetectorQuadBSD : Detector
    {
        public DetectorQuadBSD()
        {
            this.DetType = DetectorType.QuadBSD;
            this.Name = "QuadBSD";
        }
    }
}
