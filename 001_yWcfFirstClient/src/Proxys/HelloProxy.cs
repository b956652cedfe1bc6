/*
 * Forwards each Say call to the service over the channel ClientBase builds from configuration.
 */
namespace y.WcfFirst.Client.Proxys
{
    using System.ServiceModel;

    public class HelloProxy : ClientBase<IHello>, IHello
    {
        public HelloProxy()
        {
        }

        public string Say(string name)
        {
            return Channel.Say(name);
        }
    }
}
