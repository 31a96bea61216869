/*
 * One item of an EventBehaviorCollection. Nothing reads its members yet.
 */
namespace Behaviors
{
    public class EventBehavior
    {
    }
}
