/*
 * Pairs a command name with an event name; both are plain settable strings.
 */
namespace Behaviors
{
    public class EventCommand
    {
        public string CommandName { get; set; }
        public string EventName { get; set; }
    }
}
