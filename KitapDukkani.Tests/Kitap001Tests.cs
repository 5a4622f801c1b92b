/*
 * Tests the Bir version of Kitap, chosen by extern alias because both referenced assemblies
 * declare KitapDukkani. Values passed to the six-argument constructor or set through an object
 * initializer must read back unchanged, and a negative price must raise FiyatException from both
 * the constructor and the Fiyat setter.
 */
extern alias Bir;
using System;
using Bir::KitapDukkani;
using Xunit;

namespace KitapDukkani.Tests
{
    public class Kitap001Tests
    {
        [Fact]
        public void KitapKaydedilir()
        {
            var basim = new DateTime(2005, 3, 1);
            var kitap = new Kitap(7, "Yazar", "Baslik", 25, basim, KonuBasligi.Tarih);
            // Comparing whole tuples checks all six properties in one assertion.
            Assert.Equal((7, "Yazar", "Baslik", 25.0, basim, KonuBasligi.Tarih),
                (kitap.ID, kitap.Yazar, kitap.Baslik, kitap.Fiyat, kitap.Basim, kitap.Kategori));

            kitap = new Kitap { ID = 8, Yazar = "Y", Baslik = "B", Fiyat = 10, Basim = basim, Kategori = KonuBasligi.BilimKurgu };
            Assert.Equal((8, "Y", "B", 10.0, basim, KonuBasligi.BilimKurgu),
                (kitap.ID, kitap.Yazar, kitap.Baslik, kitap.Fiyat, kitap.Basim, kitap.Kategori));
        }

        [Fact]
        public void NegatifFiyatReddedilir()
        {
            var hata = Assert.Throws<FiyatException>(() => new Kitap(1, "Y", "B", -5, DateTime.Today, KonuBasligi.Roman));
            // The message carries the rejected value, here -5.
            Assert.Equal("Kitaba ait fiyat değeri -5 belirtilen kriterlere uygun değildir.", hata.Message);

            // Zero is an accepted price.
            var kitap = new Kitap(1, "Y", "B", 0, DateTime.Today, KonuBasligi.Roman);
            kitap.Fiyat = 30;
            Assert.Throws<FiyatException>(() => kitap.Fiyat = -1);
            // The failed -1 assignment must leave the earlier 30 in place, so the setter has to
            // reject the value before storing it.
            Assert.Equal(30, kitap.Fiyat);
        }
    }
}
