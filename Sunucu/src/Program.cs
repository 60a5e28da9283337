/*
 * Hosts two web services, Matematik and VeriIslemleri, under one base address, taken from the
 * first argument or else a local default. It prints each service address and keeps both running
 * until a line is read from the console, then closes them.
 */
using System;
using System.ServiceModel.Web;
using OrtakIslemler;
using VeriServisKutuphanesi;

namespace Sunucu
{
    public class Program
    {
        static void Main(string[] args)
        {
            WebServiceHost[] hostlar = Baslat(args.Length > 0 ? args[0] : "http://localhost:8080/");
            foreach (WebServiceHost host in hostlar)
                Console.WriteLine(host.BaseAddresses[0]);
            Console.ReadLine();
            foreach (WebServiceHost host in hostlar)
                host.Close();
        }

        public static WebServiceHost[] Baslat(string adres)
        {
            // The service name is appended as plain text, so the base address must end with a
            // slash for the names to form separate paths.
            WebServiceHost matematik = new WebServiceHost(typeof(Matematik), new Uri(adres + "Matematik"));
            WebServiceHost veri = new WebServiceHost(typeof(VeriIslemleri), new Uri(adres + "VeriIslemleri"));
            matematik.Open();
            veri.Open();
            return new WebServiceHost[] { matematik, veri };
        }
    }
}
