using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Anw1
{
	/// <summary>
	/// Room of Application 1, seen from above: the floor RaumbodenRect lies inside the panel,
	/// Raumtiefe away from every edge, the walls fill the space between. The colour palette
	/// follows the ambient light.
	/// </summary>
	[CLSCompliant(true)]
	public class EVENT_PROCS
	{
		private zenraTra.BASIS_GLOBALS BGlobals ;
		private ANW1_GLOBALS AGlobals ;
		/// <summary>
		/// 0 floor, 1 floor hatch, 2 back and front wall, 3 side walls, 4 edges.
		/// </summary>
		public Color[] Farbpalette = new Color[5] ;
		// Farben bei vollem Umgebungslicht
		private static Color[] Grundfarben = { Color.Wheat, Color.Peru, Color.SteelBlue, Color.LightSteelBlue, Color.Black } ;
		// zuletzt bemalte Bitmap; eine neue ist leer und wird neu bemalt
		private Bitmap Bitmap_Alt = null ;
		
		public EVENT_PROCS (zenraTra.BASIS_GLOBALS BGlobals, ANW1_GLOBALS AGlobals)
		{
			this.BGlobals = BGlobals ;
			this.AGlobals = AGlobals ;
			Palette () ;
		}
		
		/// <summary>
		/// Computes floor and palette and draws the room graphic to screen and bitmap when Neu is
		/// true, the ambient light is new or the bitmap was made anew.
		/// </summary>
		public void Groessen (bool Neu)
		{
			if (BGlobals.BasisBitmap == null)
				return ;
			Size Flaeche = BGlobals.GDIPlusClientSize ;
			AGlobals.Raumtiefe = new Point(Flaeche.Width / (2 * AGlobals.Raumfaktor), Flaeche.Height / (2 * AGlobals.Raumfaktor)) ;
			AGlobals.RaumbodenRect = new Rectangle(AGlobals.Raumtiefe.X, AGlobals.Raumtiefe.Y,
				Flaeche.Width - 2 * AGlobals.Raumtiefe.X, Flaeche.Height - 2 * AGlobals.Raumtiefe.Y) ;
			if (AGlobals.neuer_Umgebungslichtwert)
			{
				AGlobals.neuer_Umgebungslichtwert = false ;
				Palette () ;
				Neu = true ;
			}
			if (BGlobals.BasisBitmap != Bitmap_Alt)
			{
				Bitmap_Alt = BGlobals.BasisBitmap ;
				Neu = true ;
			}
			if (Neu)
			{
				Raum_Zeichnen (BGlobals.BitmapGrafik) ;
				Raum_Zeichnen (BGlobals.GDIPlus) ;
			}
		}
		
		// volle Farben ab dem Umgebungslichtwert 100, darunter entsprechend dunkler
		private void Palette ()
		{
			float Licht = Math.Max(0, Math.Min(AGlobals.Umgebungslichtwert, 100)) / 100f ;
			for (int i = 0; i < Farbpalette.Length; i++)
				Farbpalette[i] = Color.FromArgb((int)(Grundfarben[i].R * Licht), (int)(Grundfarben[i].G * Licht), (int)(Grundfarben[i].B * Licht)) ;
		}
		
		// Raumgrafik 0: keine, 1: Kanten, 2: Wände, gemusterter Boden und Kanten
		private void Raum_Zeichnen (Graphics Grafik)
		{
			Size Flaeche = BGlobals.GDIPlusClientSize ;
			Rectangle Boden = AGlobals.RaumbodenRect ;
			Point[] Aussen = { new Point(0, 0), new Point(Flaeche.Width, 0), new Point(Flaeche.Width, Flaeche.Height), new Point(0, Flaeche.Height) } ;
			Point[] Innen = { Boden.Location, new Point(Boden.Right, Boden.Top), new Point(Boden.Right, Boden.Bottom), new Point(Boden.Left, Boden.Bottom) } ;
			Grafik.Clear(BGlobals.FormPanel.BackColor) ;
			if (AGlobals.Raumgrafik == 2)
			{
				for (int i = 0; i < 4; i++)
					using (SolidBrush Wand = new SolidBrush(Farbpalette[2 + i % 2]))
						Grafik.FillPolygon(Wand, new Point[] { Aussen[i], Aussen[(i + 1) % 4], Innen[(i + 1) % 4], Innen[i] }) ;
				using (HatchBrush Muster = new HatchBrush((HatchStyle)AGlobals.HatchStyle, Farbpalette[1], Farbpalette[0]))
					Grafik.FillRectangle(Muster, Boden) ;
			}
			if (AGlobals.Raumgrafik >= 1)
				using (Pen Kante = new Pen(Farbpalette[4]))
				{
					for (int i = 0; i < 4; i++)
						Grafik.DrawLine(Kante, Aussen[i], Innen[i]) ;
					Grafik.DrawRectangle(Kante, Boden) ;
				}
		}
	}
}
