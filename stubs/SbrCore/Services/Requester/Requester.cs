/*
 * Stand-in for the SBR core client library (not the original): the service a form interaction
 * names (its CoreService text is parsed into ServiceType) and the options of one request.
 */
using System;

namespace Sbr.Core.Services.Requester
{
    public enum ServiceType
    {
        List,
        Lodge,
        PreFill,
        PreLodge
    }

    [Flags]
    public enum RequestFlags
    {
        None = 0,
        Schema = 1,
        Schematron = 2,
        Mtom = 4,
        Security = 8
    }
}
