/*
 * Declares a WCF service contract with one operation that can be called over HTTP GET.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;

namespace OrtakIslemler
{
    [ServiceContract(Namespace = "OrtakServis")]
    public interface IMatematik
    {
        /// <summary>
        /// Without a UriTemplate, WebGet reads r from a query-string parameter named r.
        /// </summary>
        [OperationContract]
        [WebGet]
        double DaireAlan(double r);
    }
}
