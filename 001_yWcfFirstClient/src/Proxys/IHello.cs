/*
 * Service contract with one operation, Say, taking a name and returning a string.
 */
namespace  y.WcfFirst.Client.Proxys
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IHello
    {
        [OperationContract]
        string Say(string name);
    }
}
