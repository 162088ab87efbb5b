/*
 * Wraps the map service proxy's update message in a Localization data contract; the parameterless
 * constructor supplies a new empty proxy update.
 */
using Microsoft.Dss.Core.Attributes;
using MapServiceSpace = MainService.Proxy; // so it does not conflict with Localization.Map

namespace Localization
{
    [DataContract()]
    [DataMemberConstructor()]
    public class MapUpdateType
    {
        [DataMemberAttribute()]
        public MapServiceSpace.MapUpdateType update;

        public MapUpdateType() : this(new MapServiceSpace.MapUpdateType()) {} 
        public MapUpdateType(MapServiceSpace.MapUpdateType mu)
        {
             update = mu;
        }
    }
}
