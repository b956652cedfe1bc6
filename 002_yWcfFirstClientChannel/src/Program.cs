using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using y.WcfFirst.ClientChannel.Proxy;

namespace y.WcfFirst.ClientChannel
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            Console.Title = "y.WcfFirst.ClientChannel";
            Console.WriteLine("Please input your name:");
            string name = string.Empty;

            while (true)
            {
                name = Console.ReadLine();
                // Null means input ended; either that or "exit" ends the process.
                if (name == null || name.Equals("exit")) Environment.Exit(0);

                // The endpoint is looked up by the name "wcfFirst" in the client configuration; a
                // new factory is built for every name entered and closed after its call.
                ChannelFactory<IHello> factory = new ChannelFactory<IHello>("wcfFirst");
                IHello proxy = factory.CreateChannel();

                // The channel is disposed after each call.
                using (proxy as IDisposable)
                {
                    Console.WriteLine("Recevie from Server:{0}", proxy.Say(name));
                }
                factory.Close();
            }
        }
    }
}
