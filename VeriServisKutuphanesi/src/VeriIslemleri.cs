/*
 * Implements the product lookup by querying the AdventureWorks database on the local SQL Server
 * with Windows authentication, then copying the first matching row into an Urun.
 */
using System;
using System.Data.SqlClient;

namespace VeriServisKutuphanesi
{
    public class VeriIslemleri :IVeriIslemleri
    {
        public Urun UrunBul(int urunId)
        {
            Urun bulunanUrun = null;
            using (SqlConnection conn = new SqlConnection("data source=.;database=AdventureWorks;integrated security=SSPI"))
            {
                SqlCommand cmd = new SqlCommand("Select ProductID,Name,ListPrice From Production.Product Where ProductID=@ID", conn);
                // The id travels as a command parameter instead of being pasted into the SQL text.
                cmd.Parameters.AddWithValue("@ID", urunId);
                conn.Open();
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    bulunanUrun = new Urun();
                    bulunanUrun.Id = Convert.ToInt32(rdr["ProductID"]);
                    bulunanUrun.Ad= rdr["Name"].ToString();
                    bulunanUrun.Fiyat = Convert.ToDouble(rdr["ListPrice"]);
                    
                }
            }
            // Stays null when no row matches the id.
            return bulunanUrun;
        }
    }
}
