using Rendario.Applications.SAL.Remote;
using Rendario.Applications.SAL.RemoteMicroscopeRequest.Converters;
using Rendario.Common.Quantities;
using Rendario.Common.Types;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Remote
{
    public class QuantitiesConstructionTests
    {
        [Fact]
        public void GenericQuantitiesAreRebuiltFromTheTextTypeDescriptionWrites()
        {
            var point = new Point<Length>(new Length(1, SIPrefix.Micro), new Length(2.5, SIPrefix.Milli));
            var size = new Size<Voltage>(new Voltage(3), new Voltage(4000));
            var limit = new Limit<Point<Length>>(point, new Point<Length>(new Length(7), new Length(-8)));

            Assert.Equal(point, QuantitiesConstruction.GetGenericQuantity(new TypeDescription(point).InstanceValue, typeof(Point<Length>)));
            Assert.Equal(size, QuantitiesConstruction.GetGenericQuantity(new TypeDescription(size).InstanceValue, typeof(Size<Voltage>)));
            var rebuilt = (Limit<Point<Length>>)QuantitiesConstruction.GetGenericQuantity(new TypeDescription(limit).InstanceValue, typeof(Limit<Point<Length>>));
            Assert.Equal(limit.Min, rebuilt.Min);
            Assert.Equal(limit.Max, rebuilt.Max);
        }
    }
}
