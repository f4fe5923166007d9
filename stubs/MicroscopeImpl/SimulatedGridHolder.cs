// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a grid holder on a holder, with its grids.
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Applications.SAL.SpecimenExchange;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A grid holder on a holder, with its grids.
    /// </summary>
    public class SimulatedGridHolder : IGridHolder
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id">The grid holder id.</param>
        /// <param name="holderId">The id of the holder it is on.</param>
        /// <param name="gridIds">The ids of its grids.</param>
        public SimulatedGridHolder(string id, string holderId, params string[] gridIds)
        {
            Id = id;
            HolderId = holderId;
            Grids = gridIds.Select(gridId => (IGrid)new Grid(gridId, default, default, null)).ToList();
        }

        /// <summary>
        /// Gets the grid holder id.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// Gets the id of the holder it is on.
        /// </summary>
        public string HolderId { get; }

        /// <summary>
        /// Gets the grids.
        /// </summary>
        public IList<IGrid> Grids { get; }

        // Members not simulated: they do nothing and return default values.
        string IGridHolder.HolderSampleId { get => default; }
    }
}
