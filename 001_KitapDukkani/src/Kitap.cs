using System;

namespace KitapDukkani
{
    public class Kitap
    {
        #region Fields
        
        private int m_Kitap_ID;
        private string m_Kitap_Yazar;
        private string m_Kitap_Baslik;
        private double m_Kitap_Fiyat;
        private DateTime m_Kitap_Basim;
        private KonuBasligi m_Kitap_Kategori;

        #endregion

        #region Properties

        public int ID
        {
            get
            {
                return m_Kitap_ID;
            }
            set
            {
                m_Kitap_ID = value;
            }
        }

        public string Yazar
        {
            get
            {
                return m_Kitap_Yazar;
            }
            set
            {
                m_Kitap_Yazar = value;
            }
        }

        public string Baslik
        {
            get
            {
                return m_Kitap_Baslik;
            }
            set
            {
                m_Kitap_Baslik = value;
            }
        }

        public double Fiyat
        {
            get
            {
                return m_Kitap_Fiyat;
            }
            set
            {
                // Rejects only negative prices, so zero is allowed; for example, setting -5 throws
                // FiyatException carrying -5 and leaves the stored price unchanged.
                if (value < 0)
                    throw new FiyatException(value);

                m_Kitap_Fiyat = value;
            }
        }

        public DateTime Basim
        {
            get
            {
                return m_Kitap_Basim;
            }
            set
            {
                m_Kitap_Basim = value;
            }
        }

        public KonuBasligi Kategori
        {
            get
            {
                return m_Kitap_Kategori;
            }
            set
            {
                m_Kitap_Kategori = value;
            }
        }

        #endregion

        #region Routines
        /// <summary>
        /// Assigns through the properties rather than the fields, so a negative fiyat makes
        /// construction throw FiyatException before Basim and Kategori are set.
        /// </summary>
        public Kitap(int id, string yazar, string baslik, double fiyat, DateTime basim, KonuBasligi kategori)
        {
            this.ID = id;
            this.Yazar = yazar;
            this.Baslik = baslik;
            this.Fiyat = fiyat;
            this.Basim = basim;
            this.Kategori = kategori;
        }

        /// <summary>
        /// Leaves every field at its default: ID 0, Yazar and Baslik null, Fiyat 0, Basim
        /// DateTime.MinValue and Kategori Roman.
        /// </summary>
        public Kitap()
        {

        }
        #endregion
    }

    public class FiyatException : ApplicationException
    {
        /// <summary>
        /// Holds the rejected price so that Message can report it.
        /// </summary>
        private double m_Fiyat;

        public FiyatException(double fiyat)
        {
            m_Fiyat = fiyat;
        }

        /// <summary>
        /// Replaces the base message and builds the text on each read from the stored price, which
        /// is concatenated using the current culture's number formatting.
        /// </summary>
        public override string Message
        {
            get
            {
                return "Kitaba ait fiyat değeri " + m_Fiyat + " belirtilen kriterlere uygun değildir.";
            }
        }
    }

    public enum KonuBasligi
    {
        /// <summary>
        /// As the first member, with value 0, Roman is what an unset Kategori holds.
        /// </summary>
        Roman,
        Bilgisayar,
        Tarih,
        Macera,
        Matematik,
        BilimKurgu
    }
}
