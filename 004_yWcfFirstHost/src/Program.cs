/*
 * Runs HelloService in a console process: a ServiceHost is opened for the service type, prints a
 * banner once it is open, and keeps serving until a console line is read.
 */
using System;
using System.ServiceModel;
using y.WcfFirst.Host.Services;

namespace y.WcfFirst.Host
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Title = "y.WcfFirst.Host";
            ServiceHost sh = new ServiceHost(typeof(HelloService));
            sh.Opened += (obj, eargs) => {
                Console.WriteLine("HttpEnabled =true");
                Console.WriteLine("\"HelloService\" is Running......\r\nPress any key to exit");
            };
            
            sh.Open();
            // Blocks Main so the process, and with it the host, stays alive.
            Console.ReadLine();
        }
    }
}
