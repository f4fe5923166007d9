/*
 * Scan sync settings: the sync mode, a burst count and a trigger switch.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IScanSynchronization : IIsAvailable
    {
        ScanSyncMode SyncMode { get; set;  }

        uint BurstCount { get; set; }

        bool TriggerEnabled { get; set;  }
    }
}
