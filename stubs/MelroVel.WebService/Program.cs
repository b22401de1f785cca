// Stand-in: hosts the local replacement of the MelroVel web service (see MelroVelServices) on a
// loopback address, given as the first argument or by MELROVEL_WEBSERVICE_URL.
using System;
using System.ServiceModel;
using System.Transactions;
using MelroVel.Common.ServiceReference;

namespace MelroVel.WebService
{
    public static class Program
    {
        public const string DefaultAddress = "http://127.0.0.1:18641/MelroVelServices";

        /// <summary>
        /// Opens the stand-in service at the given address, with the SOAP 1.1 binding the client uses.
        /// </summary>
        public static ServiceHost Start(Uri address)
        {
            ServiceHost host = new ServiceHost(new MelroVelServices(), address);
            host.AddServiceEndpoint(typeof(MelroVelServicesPortType), new BasicHttpBinding { MaxReceivedMessageSize = 6553600 }, string.Empty);
            host.Open();
            // Mono's service host leaves a transaction of its own as the ambient one of the thread that
            // opens it; cleared, so that database connections opened later on this thread don't meet it.
            Transaction.Current = null;
            return host;
        }

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("MELROVEL_WEBSERVICE_URL") ?? DefaultAddress;
            using (ServiceHost host = Start(new Uri(address)))
            {
                Console.WriteLine("MelroVel web service stand-in listening on {0}", address);
                Console.ReadLine();
            }
        }
    }
}
