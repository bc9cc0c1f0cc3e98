// Stand-in for the outside services the two programs call, all in one program on this machine:
// the head office's three web-order services (NOP Commerce REST, API2Cart, the web-store import
// service WSI), the store program's web shop SOAP service and PrestaShop calls, an SMTP server and
// the S3 object calls.
// Each keeps its data as files under one data folder.
using System;
using System.IO;
using System.Threading;

namespace OutsideServices
{
    public static class Program
    {
        /// <summary>
        /// OutsideServices.exe [data folder] [first port]: the data folder defaults to
        /// $RETAILSUITE_SERVICES, else RetailSuite/Services under the user's application data;
        /// the services take the first port and the six after it (default 8601 to 8607).
        /// Runs until the process is ended.
        /// </summary>
        public static int Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("RETAILSUITE_SERVICES");
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RetailSuite", "Services");
            int firstPort = args.Length > 1 ? int.Parse(args[1]) : LocalServices.DefaultFirstPort;

            LocalServices host = new LocalServices(folder, firstPort);
            host.Start();
            Console.WriteLine("Data folder: " + Path.GetFullPath(folder));
            foreach (string line in host.Describe())
                Console.WriteLine(line);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
