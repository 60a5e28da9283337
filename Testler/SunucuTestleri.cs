/*
 * Tests both services over real HTTP on port 18080. Every call through Cagir starts its own hosts
 * and closes them afterwards, so no host outlives a call.
 */
using System.Net;
using System.ServiceModel.Web;
using Xunit;

namespace Testler
{
    public class SunucuTestleri
    {
        // Starts the services as Sunucu's Main does, makes one call (GET, or POST of a JSON body), then closes them.
        static string Cagir(string yol, string govde)
        {
            WebServiceHost[] hostlar = Sunucu.Program.Baslat("http://localhost:18080/");
            try
            {
                WebClient istemci = new WebClient();
                // A null body selects GET; any other string, even an empty one, is sent with
                // UploadString, which posts it.
                if (govde == null)
                    return istemci.DownloadString("http://localhost:18080/" + yol);
                istemci.Headers[HttpRequestHeader.ContentType] = "application/json";
                return istemci.UploadString("http://localhost:18080/" + yol, govde);
            }
            finally
            {
                foreach (WebServiceHost host in hostlar)
                    host.Close();
            }
        }

        [Fact]
        public void DaireAlanGetIleAlaniVerir()
        {
            // A radius of 2 gives π·4 ≈ 12.566, and the angle brackets around it show that this
            // GET reply comes back as XML.
            Assert.Contains(">12.566370614359172<", Cagir("Matematik/DaireAlan?r=2", null));
        }

        [Fact]
        public void UrunBulPostIleUrunuJsonVerirYoksaNull()
        {
            // The body 707 is a bare JSON number used as the ID; an ID with no product returns the
            // JSON literal null.
            Assert.Equal("{\"Ad\":\"Sport-100 Helmet, Red\",\"Fiyat\":34.99,\"Id\":707}", Cagir("VeriIslemleri/UrunBul", "707"));
            Assert.Equal("null", Cagir("VeriIslemleri/UrunBul", "5"));
        }
    }
}
