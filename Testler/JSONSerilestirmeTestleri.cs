/*
 * Runs the JSONSerilestirme program's non-public static Main by reflection inside a new temporary
 * folder, with console output captured. It then checks the printed lines and the files Main wrote
 * there. The working directory and Console.Out belong to the whole process, so the finally block
 * restores them even when Main throws.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Testler
{
    public class JSONSerilestirmeTestleri
    {
        [Fact]
        public void MainUrunleriVeIlkBesUrunuYazar()
        {
            // A random folder name keeps files from other runs out of the checks.
            string klasor = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(klasor);
            string eski = Environment.CurrentDirectory;
            TextWriter eskiCikis = Console.Out;
            StringWriter cikis = new StringWriter();
            try
            {
                Environment.CurrentDirectory = klasor;
                Console.SetOut(cikis);
                Type program = Assembly.Load("JSONSerilestirme").GetType("JSONSerilestirme.Program");
                // The string array is wrapped in an object array so Invoke passes it as Main's
                // single argument.
                program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(eskiCikis);
                Environment.CurrentDirectory = eski;
            }
            // Empty entries are dropped, so blank output lines cannot shift the indexes checked
            // below.
            string[] satirlar = cikis.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("1 Double Layer DVD Box 150 ", satirlar[0]);
            Assert.Equal(new[] { "Urun X", "Urun Y", "Z Urun" }, new[] { satirlar[1], satirlar[2], satirlar[3] });
            Assert.Contains("\"Ad\":\"Double Layer DVD Box 150\"", File.ReadAllText(Path.Combine(klasor, "UrunJason.xml")));
            Assert.Contains("\"Ad\":\"Z Urun\",\"Fiyat\":34.56", File.ReadAllText(Path.Combine(klasor, "Urunler.json")));
            string urunler = File.ReadAllText(Path.Combine(klasor, "Products.json"));
            // Products.json holds XML text inside JSON strings, so each slash is written escaped
            // as a backslash and slash.
            Assert.Contains("<Name>Adjustable Race<\\/Name><ListPrice>0<\\/ListPrice>", urunler);
            Assert.Contains("<ProductID>316<\\/ProductID>", urunler);
            // Product 316 being present and 317 absent checks that the list stops before 317.
            Assert.DoesNotContain("<ProductID>317<", urunler);
            // This line only runs when every assertion passes, so a failed run leaves its folder
            // behind.
            Directory.Delete(klasor, true);
        }
    }
}
