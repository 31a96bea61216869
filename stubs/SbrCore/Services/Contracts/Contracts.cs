/*
 * Stand-in for the SBR core client library (not the original): the service contracts of the four
 * gateway services, one operation each, as the generated clients use them.
 */
using System.ServiceModel;
using Sbr.Core.List;
using Sbr.Core.Lodge;
using Sbr.Core.PreFill;
using Sbr.Core.PreLodge;

namespace Sbr.Core.Services.Contracts
{
    [ServiceContract]
    public interface IList02
    {
        [OperationContract]
        ResponseList List(RequestList request);
    }

    [ServiceContract]
    public interface IPreFill02
    {
        [OperationContract]
        ResponsePreFillReport PreFillReport(RequestPreFillReport request);
    }

    [ServiceContract]
    public interface IPreLodge02
    {
        [OperationContract]
        ResponsePreLodgeReport PreLodgeReport(RequestPreLodgeReport request);
    }

    [ServiceContract]
    public interface ILodge02
    {
        [OperationContract]
        ResponseLodgeReport LodgeReport(RequestLodgeReport request);
    }
}
