using System;
using System.Linq;
using System.ServiceModel;//使用服务器端的接口，需要此命名空间

using y.WcfFirst.ClientHttp.Proxy;
namespace y.WcfFirst.ClientHttp
{
    class Program
    {
        //客户端引用的是服务器定义的接口，使用服务器暴露出来的方法

        static void Main(string[] args)
        {
            Console.Title = "y.WcfFirst.ClientHttp";
            //调用proxy对象的方法（n层）
            Console.WriteLine("Please input your name:");
            string name = string.Empty;
            while (true)
            {
                name = Console.ReadLine();
                // Only the exact lowercase "exit" or the end of input (ReadLine returns null) ends
                // the loop.
                if (name == null || name.Equals("exit"))
                {
                    Environment.Exit(0);
                }
                //wcfHttp
                using (HelloClient proxy = new HelloClient())
                {
                    //调用服务端定义的Say方法
                    Console.WriteLine("Recevie from Server:{0}", proxy.Say(name));
                    // Closing inside the using block lets a failed close surface here; Dispose
                    // alone would abort. A new proxy is opened for every name, so each request
                    // uses its own channel.
                    proxy.Close();
                }
            }
        }
    }
}
