using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Provides access to the recovery operation of a LL in case of dropped wafer etc...
	/// </summary>
	public interface ILoadLockRecovery : IIsAvailable
	{
		/// <summary>
		/// CanRecover reports whether Recover can run, separately from the inherited IsAvailable.
		/// </summary>
		void Recover();
		bool CanRecover { get; }
	}
}
