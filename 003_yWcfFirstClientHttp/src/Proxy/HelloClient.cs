/*
 * WCF client proxy: each Say call goes through the ClientBase channel to the remote IHello
 * service.
 */
namespace y.WcfFirst.ClientHttp.Proxy {
    using System.ServiceModel;
    
    
    public partial class HelloClient : System.ServiceModel.ClientBase<IHello>, IHello {
        
        /// <summary>
        /// With no arguments, ClientBase takes the IHello endpoint from the application's
        /// configuration file.
        /// </summary>
        public HelloClient() {
        }
        
        public string Say(string name) {
            return base.Channel.Say(name);
        }
    }
}
