/*
 * Declares a WCF service contract with one operation that looks up a product by integer id and
 * returns its id, name and price, serialized as JSON.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VeriServisKutuphanesi
{
    [DataContract]
    public class Urun 
    {
        [DataMember]
        public int Id;
        [DataMember]
        public string Ad;
        [DataMember]
        public double Fiyat;
    }
    [ServiceContract(Namespace = "AdventureVeriHizmeti")]
    public interface IVeriIslemleri 
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json)]
        Urun UrunBul(int urunId);
    }
}
