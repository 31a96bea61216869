/*
 * Stand-in for the government's SBR gateway (not the original): the findings a reply carries as
 * message events. Work in progress: filled in by the next commit.
 */
namespace Sbr.Core.Interactions
{
    public class MessageEvents
    {
    }
}
