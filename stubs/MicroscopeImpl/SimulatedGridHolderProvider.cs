// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the grid holders on the holders of the specimen exchange.
using Rendario.Applications.SAL.SpecimenExchange;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The grid holders on the holders of the specimen exchange.
    /// </summary>
    public class SimulatedGridHolderProvider : IGridHolderProvider
    {
        private readonly List<IGridHolder> gridHolders;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SimulatedGridHolderProvider(params IGridHolder[] gridHolders)
        {
            this.gridHolders = new List<IGridHolder>(gridHolders);
        }

        /// <summary>
        /// Gets a grid holder by the id of its holder and its own id; null if there is none.
        /// </summary>
        public IGridHolder GetGridHolder(string holderId, string gridHolderId) => gridHolders.Find(gridHolder => gridHolder.HolderId == holderId && gridHolder.Id == gridHolderId);

        /// <summary>
        /// Gets the grid holders on a holder.
        /// </summary>
        public List<IGridHolder> GetGridHoldersForHolder(string holderId) => gridHolders.FindAll(gridHolder => gridHolder.HolderId == holderId);

        // Members not simulated: they do nothing and return default values.
        bool IIsAvailable.IsAvailable { get => default; }
    }
}
