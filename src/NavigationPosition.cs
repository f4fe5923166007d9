/*
 * Pairs a stage position with the navigation system its coordinates belong to; both are fixed by
 * the constructor, and ToString labels each with its property name.
 */
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    public struct NavigationPosition
    {
        public NavigationSystem System { get; }

        public Position Position { get; }

        public NavigationPosition(Position position, NavigationSystem system)
        {
            Position = position;
            System = system;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return $"{nameof(Position)}: {Position}" +
                    $", {nameof(System)}: {System}";
        }
    }
}
