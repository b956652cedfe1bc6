/*
 * Defines the WCF service contract behind the client's proxy; each entered name is sent through
 * Say.
 */
using System.ServiceModel;

namespace y.WcfFirst.ClientChannel.Proxy
{
    [ServiceContract]
    public interface IHello
    {
        [OperationContract]
        string Say(string name);
    }
}
