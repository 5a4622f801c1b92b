/*
 * Models a book whose price must stay between 0 and 150 inclusive. Any out-of-range price throws
 * FiyatException, whether it is set through the property or the full constructor.
 */
using System;

namespace KitapDukkani
{
	public class FiyatException:System.ApplicationException
	{
		private double m_Fiyat;
		private string m_Mesaj;

		public FiyatException(double fiyat,string mesaj){
			this.m_Fiyat=fiyat;
			this.m_Mesaj=mesaj;
		}

		/// <summary>
		/// The text is rebuilt on each read from the rejected price and the reason, since neither
		/// is passed to the base constructor.
		/// </summary>
		public override string Message{
			get{ 
				return "Kitaba ait fiyat değeri "+this.m_Fiyat+
				" belirtilen kriterlere uygun değildir. '"+
				this.m_Mesaj+"'";
			}
		}

	}

	public class Kitap
	{
		private string m_Kitap_Yazar;
		private string m_Kitap_Baslik;
		private double m_Kitap_Fiyat;
		private DateTime m_Kitap_Basim;		
		private string m_Kitap_Kategori;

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
				// Both limits are allowed: 150 and 0 pass, 150.5 gets the upper-limit reason, -1
				// the negative one, and a throw leaves the stored price unchanged.
				if(value>150)
					throw new FiyatException(value,"Fiyat 150 YTL' den yüksek olamaz");
				if(value<0)
					throw new FiyatException(value,"Fiyat negatif değer olamaz");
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

		public string Kategori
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

		public Kitap(string yazar,string baslik,double fiyat,DateTime basim,string kategori)
        {
			this.Yazar=yazar;        
			this.Baslik=baslik;        
			// Going through the setter applies the price check here too, so a price of 200 makes
			// construction throw.
			this.Fiyat=fiyat;        
			this.Basim=basim;        
			this.Kategori=kategori;    
		}

		/// <summary>
		/// Leaves the price at 0, the strings null and Basim at DateTime.MinValue.
		/// </summary>
		public Kitap()
		{
			
		}
	}

}
