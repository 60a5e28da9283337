/*
 * Round-trips product objects through JSON files with DataContractJsonSerializer: first a single
 * instance, then a three-element array. Rows queried from a local SQL Server database are then
 * loaded into a DataSet and written to JSON without being read back. Each write stream is disposed
 * before the read opens the same file, so the read sees the complete content.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlClient;
using System.Data;
namespace JSONSerilestirme
{
    class Program
    {
        static void Main(string[] args)
        {
            Urun urun = new Urun(1, "Double Layer DVD Box 150", 30, DateTime.Now);
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(Urun));
            //serialize
            using (FileStream fStream = new FileStream("UrunJason.xml", FileMode.Create, FileAccess.Write))
            {
                // A local DateTime such as DateTime.Now is written in the serializer's
                // "/Date(milliseconds+offset)/" string form, with milliseconds counted from 1970.
                ser.WriteObject(fStream, urun);
            }
            //deserialize
            using (FileStream fStream = new FileStream("UrunJason.xml", FileMode.Open, FileAccess.Read))
            {
                Urun urun1 = (Urun)ser.ReadObject(fStream);
                // "C2" formats using the current culture's currency, so 30 prints as that
                // culture's currency symbol with 30.00.
                Console.WriteLine(urun1.Id + " " + urun1.Ad + " " + urun1.Fiyat.ToString("C2") + " " + urun1.StokGirisTarihi.ToString());
            }
            Urun[] urunler = new Urun[3] { new Urun(2, "Urun X", 1.45, new DateTime(2007, 12, 2)), new Urun(3, "Urun Y", 2.34, new DateTime(2008, 2, 3)), new Urun(4, "Z Urun", 34.56, new DateTime(2006, 6, 7)) };
            // A serializer is bound to the root type given to its constructor, so the array needs
            // its own instance and is written as a JSON array.
            DataContractJsonSerializer ser1 = new DataContractJsonSerializer(typeof(Urun[]));
            //serialize
            using (FileStream fStream = new FileStream("Urunler.json", FileMode.Create, FileAccess.Write))
            {
                ser1.WriteObject(fStream, urunler);
            }
            //deserialize
            using (FileStream fStream = new FileStream("Urunler.json", FileMode.Open, FileAccess.Read))
            {
                Urun[] uurunler = (Urun[])ser1.ReadObject(fStream);
                foreach(Urun urun2 in uurunler)
                {
                    Console.WriteLine(urun2.Ad);
                }
            }
            using (SqlConnection conn = new SqlConnection("data source=.;database=AdventureWorks;integrated security=SSPI"))
            {
                SqlDataAdapter dadapter = new SqlDataAdapter("Select Top 5 ProductId,Name,ListPrice From Production.Product", conn);
                DataSet ds = new DataSet();
                // Fill opens the closed connection itself and closes it afterwards; the results go
                // into a table named "Table".
                dadapter.Fill(ds);
                DataContractJsonSerializer ser2 = new DataContractJsonSerializer(typeof(DataSet));
                using (FileStream fStream = new FileStream("Products.json", FileMode.Create, FileAccess.Write))
                {
                    ser2.WriteObject(fStream, ds);
                }
            }
        }
    }
    /// <summary>
    /// Only members marked DataMember are serialized; the unmarked backing fields are not.
    /// </summary>
    [DataContract]
    class Urun
    { 
        int _id;
        string _ad;
        double _fiyat;
        DateTime _stokGirisTarihi;

        [DataMember]
        public DateTime StokGirisTarihi
        {
            get { return _stokGirisTarihi; }
            set { _stokGirisTarihi = value; }
        }

        [DataMember]
        public double Fiyat
        {
            get { return _fiyat; }
            set { _fiyat = value; }
        }

        [DataMember]
        public string Ad
        {
            get { return _ad; }
            set { _ad = value; }
        }

        [DataMember]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Deserialization does not call this constructor; values are restored through the
        /// DataMember property setters.
        /// </summary>
        public Urun(int id,string ad,double fiyat,DateTime stokGirisTarihi)
        {
            this.Id = id;
            this.Ad = ad;
            this.Fiyat = fiyat;
            this.StokGirisTarihi = stokGirisTarihi;
        } 
    }
}
