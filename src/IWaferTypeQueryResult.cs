/*
 * A chainable query in which each call returns another result, for example
 * q.IsWaferShape(WaferShape.Full).IsWaferSize(200).Value.
 */
namespace Rendario.Applications.SAL
{
    public interface IWaferTypeQueryResult
    {
        bool Value { get; }
        IWaferTypeQueryResult IsWaferShape(WaferShape shape);
        IWaferTypeQueryResult IsWaferSize(int size);
    }
}
