/*
 * A plain list of EventBehavior items, adding nothing to List.
 */
using System.Collections.Generic;

namespace Behaviors
{
    public class EventBehaviorCollection : List<EventBehavior>
    {
    }
}
