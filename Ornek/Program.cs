/*
 * Builds one book from each aliased assembly and prints its fields. It then assigns a price each
 * version rejects and prints the FiyatException message.
 */
extern alias Bir;
extern alias Iki;
using System;

var bir = new Bir::KitapDukkani.Kitap(1, "Yaşar Kemal", "İnce Memed", 45, new DateTime(1955, 1, 1), Bir::KitapDukkani.KonuBasligi.Roman);
// The d format prints Basim as a short date in the current culture.
Console.WriteLine($"001: {bir.ID}, {bir.Yazar}, {bir.Baslik}, {bir.Fiyat}, {bir.Basim:d}, {bir.Kategori}");
try { bir.Fiyat = -5; }
catch (Bir::KitapDukkani.FiyatException e) { Console.WriteLine(e.Message); }

var iki = new Iki::KitapDukkani.Kitap("Sait Faik", "Semaver", 30, new DateTime(1936, 1, 1), "Öykü");
Console.WriteLine($"002: {iki.Yazar}, {iki.Baslik}, {iki.Fiyat}, {iki.Basim:d}, {iki.Kategori}");
// 200 is above the 150 ceiling that the Iki tests enforce.
try { iki.Fiyat = 200; }
catch (Iki::KitapDukkani.FiyatException e) { Console.WriteLine(e.Message); }
