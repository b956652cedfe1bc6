/*
 * Reads names from the console, sends each to the service through a new proxy and prints the
 * reply, until input ends or reads "exit".
 */
namespace y.WcfFirst.Client
{
    using System;
    using Proxys;

    internal class Program
    {
        static void Main(string[] args)
        {
            Console.Title = "y.WcfFirst.Client";
            Console.WriteLine("Please input your name:");

            var name = string.Empty;
            while (true)
            {
                name = Console.ReadLine();
                // A null read means console input has ended.
                if (name == null || name.Equals("exit"))
                {
                    Environment.Exit(0);
                }

                using (var proxy = new HelloProxy())
                {
                    Console.WriteLine("Recevie from Server:{0}", proxy.Say(name));
                    // Closes the channel explicitly before the using block disposes the proxy.
                    proxy.Close();
                }
            }
        }
    }
}
