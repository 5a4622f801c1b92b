/*
 * Tests the Iki version of Kitap, which has no ID and takes the category as a string. Prices must
 * lie between 0 and 150 inclusive. Breaking either limit raises FiyatException whose message ends
 * with a quoted reason.
 */
extern alias Iki;
using System;
using Iki::KitapDukkani;
using Xunit;

namespace KitapDukkani.Tests
{
    public class Kitap002Tests
    {
        [Fact]
        public void KitapKaydedilir()
        {
            var basim = new DateTime(2005, 3, 1);
            var kitap = new Kitap("Yazar", "Baslik", 40, basim, "Roman");
            Assert.Equal(("Yazar", "Baslik", 40.0, basim, "Roman"),
                (kitap.Yazar, kitap.Baslik, kitap.Fiyat, kitap.Basim, kitap.Kategori));

            kitap = new Kitap { Yazar = "Y", Baslik = "B", Fiyat = 10, Basim = basim, Kategori = "Tarih" };
            Assert.Equal(("Y", "B", 10.0, basim, "Tarih"),
                (kitap.Yazar, kitap.Baslik, kitap.Fiyat, kitap.Basim, kitap.Kategori));
        }

        [Fact]
        public void FiyatSifirIle150Arasinda()
        {
            var kitap = new Kitap("Y", "B", 0, DateTime.Today, "Roman");
            kitap.Fiyat = 150;
            // 151 is the first value over the ceiling.
            var hata = Assert.Throws<FiyatException>(() => kitap.Fiyat = 151);
            Assert.EndsWith("'Fiyat 150 YTL' den yüksek olamaz'", hata.Message);
            // The accepted 150 must survive the rejected assignment.
            Assert.Equal(150, kitap.Fiyat);

            // The lower bound is checked through the constructor, not only the setter.
            hata = Assert.Throws<FiyatException>(() => new Kitap("Y", "B", -1, DateTime.Today, "Roman"));
            Assert.EndsWith("'Fiyat negatif değer olamaz'", hata.Message);
        }
    }
}
