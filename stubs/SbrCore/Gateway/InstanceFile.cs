/*
 * Stand-in for the government's SBR gateway (not the original): moves XBRL instances between
 * message bodies and the SBR XBRL library. Work in progress: filled in by the next commit.
 */
namespace Sbr.Core.Util
{
    public static class InstanceFile
    {
    }
}
