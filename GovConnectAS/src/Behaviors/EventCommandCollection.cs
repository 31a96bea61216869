/*
 * A plain list of event-command pairs, adding nothing to List.
 */
using System.Collections.Generic;

namespace Behaviors
{
    public class EventCommandCollection : List<EventCommand>
    {
    }
}
