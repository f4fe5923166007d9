/*
 * Inserts or retracts a gas injection needle and reports its NeedleState, raising StateChanged
 * with the new state.
 */
namespace Rendario.Applications.SAL.GasInjection
{
    using System;

    using Rendario.Common.Metadata;

    public interface IGisNeedle
    {
        event EventHandler<EventArgs<NeedleState>> StateChanged;

        void Insert();

        void Retract();

        NeedleState State { get; }
    }
}
