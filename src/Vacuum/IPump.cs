namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Pumping of a vacuum compartment or the specimen chamber, startable when it is available.
    /// </summary>
    public interface IPump : IAction, IIsAvailable
    {
    }
}
