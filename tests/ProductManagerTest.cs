/*
 * Serves the product service through Program.Open, calls it through a WCF channel on the same
 * binding, and checks a stored product, a null for an unknown id, and the published WSDL.
 */
using System.Net;
using System.ServiceModel;
using ProductServices;
using Xunit;

public class ProductManagerTest
{
    [Fact]
    public void ServesStoredProductNullForUnknownIdAndWsdl()
    {
        // This port differs from Main's 8733, so the test and the program can listen at once.
        string address = "http://localhost:8734/ProductManager";
        using (Program.Open(address))
        {
            IProductManager client = new ChannelFactory<IProductManager>(new BasicHttpBinding(), address).CreateChannel();
            Product p = client.GetProduct(707);
            Assert.Equal("Sport-100 Helmet, Red", p.Name);
            Assert.Equal(34.99, p.ListPrice);
            Assert.Null(client.GetProduct(1));
            Assert.Contains("http://www.urunsite.example/UrunServisi", new WebClient().DownloadString(address + "?wsdl"));
        }
    }
}
