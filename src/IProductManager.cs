/*
 * Declares a WCF service contract exposing one operation that returns a product for an identifier.
 */
using System.ServiceModel;

namespace ProductServices
{
    [ServiceContract(
         Name = "Urun Servisi",
         Namespace = "http://www.urunsite.example/UrunServisi")
    ]
    public interface IProductManager
    {
        [OperationContract]
        Product GetProduct(int productId);
              
    }
}
