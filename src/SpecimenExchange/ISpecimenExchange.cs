using System;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Used to configure and use the automated specimen exchange.
    /// </summary>
    public interface ISpecimenExchange
    {
        /// <summary>
        /// Gets a value indicating whether loading or unloading may be initiated.
        /// </summary>
        bool LoadUnloadAllowed { get; }

        /// <summary>
        /// Initiate a load cycle for the currently selected holder.
        /// </summary>
        /// <exception cref="SharedDataTypes.NotAvailableException">
        /// Thrown when the specimen exchange is not available.
        /// </exception>
        /// <exception cref="SharedDataTypes.NotLoadableException">
        /// Thrown when the specimen exchange is not in a state to initiate a load cycle.
        /// </exception>
        void Load();

        /// <summary>
        /// Initiate a unload cycle for the currently selected holder.
        /// </summary>
        /// <exception cref="SharedDataTypes.NotAvailableException">
        /// Thrown when the specimen exchange is not available.
        /// </exception>
        /// <exception cref="SharedDataTypes.NotLoadableException">
        /// Thrown when the specimen exchange is not in a state to initiate an unload cycle.
        /// </exception>
        void Unload();

        /// <summary>
        /// Loads a specimen using LoadFromPumped type
        /// </summary>
        void LoadFromPumped();

        /// <summary>
        /// Unloads a specimen using UnloadFromLoadLockAndKeepPumped mode
        /// </summary>
        void UnloadAndKeepPumped();

        /// <summary>
        /// Gets the <see cref="IHolderList" />, which will have at the most 1 item, which is the loaded holder.
        /// </summary>
        IHolderList Holders { get; }

        /// <summary>
        /// Gets the loaded holder.
        /// </summary>
        [Obsolete("This property has been deprecated. Use property Holders instead.")]
        IHolder Holder { get; }

        /// <summary>Gets a <see cref="IGridHolderProvider"/> that allows the archive and unarchive of specimen holders.</summary>
        /// <seealso cref="XtSpecimenExchangeUtil.GetHolderThroughHolderBar(string, PresenceAndStateChanged)"/>
        IGridHolderProvider GridHolderProvider { get; }
        /// <summary>Gets an <see cref="IGridPositionConvertor"/> that allow to convert the SampleHolder grid position into
        /// physical position number.</summary>
        IGridPositionConvertor GridPositionConvertor { get; }

        /// <summary>
        /// Gets a <see cref="IExchangeDevices"/> to clean, tune or reset the specimen exchange.
        /// </summary>
        IExchangeDevices ExchangeDevices { get; }

        /// <summary>
        /// Gets the status of the SpecimenExchange.
        /// </summary>
        ISpecimenExchangeState SpecimenExchangeState { get; }

        /// <summary>
        /// Gets the SampleHolders or Vacuum line(s) available on the system
        /// </summary>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
        IHolderList SampleHolders { get; }

        /// <summary>
        /// Gets value indicating whether the SEM is configured for automated loading of specimens.
        /// </summary>
        ISpecimenRadius SpecimenRadius { get; }

        /// <summary>
        /// Performs one of the post load actions based on Automation Setting.
        /// </summary>
        void ExecutePostLoadActions();

        /// <summary>
        /// Gets a value indicating if the SEM loading or unloading is undergoing.
        /// </summary>
        IActualValue<bool> IsSampleExchanging { get; }

        /// <summary>
        /// Gets the sample selection used for loading. Its ActiveSample is a string chosen from
        /// AvailableSamples, separate from ISampleList.ActiveSample, which selects a sample on a
        /// holder by its 1-based index. Changing this one raises IToolSamples.ActiveSampleChanged.
        /// </summary>
        IToolSamples ToolSamples { get; }
    }
}
