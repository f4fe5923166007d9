/*
 * Values reported by IPatterningEngine.State and its StateChanged event.
 */
namespace Rendario.Applications.SAL.Patterning
{
  public enum PatterningEngineState
  {
    Error,
    Idle,
    Paused,
    Pausing,
    Resetting,
    Resuming,
    Running,
    Starting
  }
}
