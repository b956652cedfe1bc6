/*
 * Defines a one-operation WCF contract and its implementation, which logs the received name to the
 * service console and returns a greeting.
 */
using System;
using System.ServiceModel;

namespace y.WcfFirst.Host.Services
{
    [ServiceContract]
    public interface IHello
    {
        [OperationContract]
        string Say(string name);
    }

    [ServiceBehavior]
    public class HelloService:IHello
    {
        [OperationBehavior]
        public string Say(string name) {
            Console.WriteLine("Receive from Client:{0}", name);
            // For example, name "Ann" yields "Hello Ann!".
            return string.Format("Hello {0}!", name);
        }
    }


}
