/*
 * Defines the data contract WCF serializes when returning a product, carrying its identifier, name
 * and list price.
 */
using System.Runtime.Serialization;

namespace ProductServices
{
    [DataContract]
    public class Product
    {
        int productId;
        string name;
        double listPrice;
        
        /// <summary>
        /// Only members marked DataMember are serialized, so the private fields travel through
        /// these properties.
        /// </summary>
        [DataMember]
        public int ProductId
        {
            get { return productId; }
            set { productId = value; }
        }
        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        [DataMember]
        public double ListPrice
        {
            get { return listPrice; }
            set { listPrice = value; }
        }
    }
}
