/*
 * Implements the product lookup by querying the Production.Product table of a local AdventureWorks
 * database with Windows authentication, then mapping the first matching row onto a Product.
 */
using System;
using System.Data.SqlClient;

namespace ProductServices
{
    public class ProductManager: IProductManager
    {
        public Product GetProduct(int productId)
        {
            Product p=null;
            using (SqlConnection cn = new SqlConnection("data source=.;database=AdventureWorks;integrated security=SSPI"))
            {
                SqlCommand cmd = new SqlCommand("Select ProductId,Name,ListPrice From Production.Product Where ProductId=@PrdId", cn);
                // Binding the id as a parameter keeps it out of the SQL text.
                cmd.Parameters.AddWithValue("@PrdId", productId);
                cn.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    p = new Product();
                    p.ProductId = Convert.ToInt32(dr["ProductId"]);
                    p.Name = dr["Name"].ToString();
                    p.ListPrice = Convert.ToDouble(dr["ListPrice"]);
                }
                dr.Close();
            }
            // Stays null when no row matches the identifier.
            return p;
        }
    }
}
