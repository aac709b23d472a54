/*
 * Hosts ProductManager as a WCF service over basic HTTP, with WSDL served by HTTP GET; Main keeps
 * it open until a line is read.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace ProductServices
{
    public class Program
    {
        /// <summary>
        /// Tests open the service through this too, so they serve it as Main does.
        /// </summary>
        public static ServiceHost Open(string address)
        {
            ServiceHost host = new ServiceHost(typeof(ProductManager), new Uri(address));
            // The empty relative address puts the endpoint at the base address itself.
            host.AddServiceEndpoint(typeof(IProductManager), new BasicHttpBinding(), "");
            host.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = true });
            host.Open();
            return host;
        }

        static void Main()
        {
            string address = "http://localhost:8733/ProductManager";
            using (Open(address))
            {
                Console.WriteLine(address);
                // Blocks until a line is read; leaving the using block then closes the host.
                Console.ReadLine();
            }
        }
    }
}
