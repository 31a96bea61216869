/*
 * Stand-in for the government's SBR gateway (not the original): the obligations it keeps per ABN.
 * Work in progress: filled in by the next commit.
 */
namespace Sbr.Core.Cache
{
    public class ObligationStore
    {
    }
}
