using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace zenraTra
{


    //-----------------------------------------------
    [System.CLSCompliant(true)]
    public class BASIS_GLOBALS : BASIS_TEXTE
    {
        // Basis-Variable
        public bool  Kontrollmethode_Ok = false;

        /// <summary>
        /// The owning project object. The Pause setter calls through this reference, so it must be
        /// set before Pause is written.
        /// </summary>
        public BASISPROJEKT BPrj = null;             // Komplett-Klasse
        public StreamWriter SWriter = null;          // Datenstrom

        // Fehlerbehandlung
        public bool  TESTVERSION = true;             // Wird fuer die Testausgabe der Programme verwendet.
        /// <summary>
        /// A counter for exceptions that were caught. The message text MessageBoxTexte[x,5] is
        /// written to follow such a number.
        /// </summary>
        public int   catch_Ausnahmen = 0;

        /// <summary>
        /// When true, exception message boxes may be shown. The constructor sets it to true.
        /// </summary>
        public bool  Ausnahmemeldung;                // Schutz vor zu vielen Meldefenstern

        // Allgemein
        public bool SymbolSize;   // 16x16, sonst 32x32

        // GDI+
        public Graphics GDIPlus = null;                 // spezielle Grafikmethode
        /// <summary>
        /// The size of the client area that the GDI+ drawing is made for.
        /// </summary>
        public System.Drawing.Size GDIPlusClientSize;   // Clientsize des Werbebildes
        public Bitmap BasisBitmap = null;               // Bitmap für Portierung, z.B. GDI+
        public Graphics BitmapGrafik = null;            // Grafiksetup für GDI+

        /// <summary>
        /// Valid values run from 0 (worst) to 5 (best).
        /// </summary>
        public int GrafikQualitaet = 0;          // 0 = schlecht bis 5 = sehr gut
        public int PixelOffset;                  // Transformationsverschiebung

        public bool Multimedia_Anzeige = false;
        public bool Originalgroesse = false;     // für Multimedia im GDI+
        public bool Grafik_Anzeige = false;      // für Multimedia im GDI+

        /// <summary>
        /// Created once in the constructor, so all callers share one random sequence.
        /// </summary>
        public System.Random rand = null;

        // Zeitschalter
        public int EreignisAbfrageMax;      // Dauer der Ereignisabfrage im Countimer_Tick

        public int AufrufFilterAnz = 0;     // Zählt die Filteraufrufe bei diversen Programmteilen

        // Menueanzeige
        public bool BasisHauptMenueAnzeige;  // Wichtig für Vollbildbetrieb

        /// <summary>
        /// The backing field for Pause. Writing it directly skips the call to BPrj.Pause_Methode.
        /// </summary>
        private bool Pause_Privat = false;      // Schutz
        public  bool Pause_Aussetzen = false;    // Zwangspause für Tastenbetätigung
        public  bool Pause
        {
            get { return Pause_Privat; }
            set 
            { 
                // The field is stored first, so Pause_Methode already reads the new value through
                // Pause. Writing Pause while BPrj is null throws a NullReferenceException after
                // the field has changed.
                Pause_Privat = value;
                BPrj.Pause_Methode(value);
            }
        }
         
        /// <summary>
        /// The language number used as the row index into BasisTexte and MessageBoxTexte. It must
        /// stay in the range 0 to 5.
        /// </summary>
        public int Help_Language = 1;
        public int User_Language = 1;

        public MainMenu BasisHauptMenue = null;
        public ContextMenu BasisKontextMenue = null;
        public MenuItem[] ProgrammMenueItems = null;   // Einträge des Programmmenüs

        /// <summary>
        /// Number of the window among the windows of its type in an MDI window; 0 until it is
        /// given. Above 1 it is part of the settings file name.
        /// </summary>
        public int ProgrammNr = 0;

        public StatusBar StBar = null;      // Basis-Statusbar
        private bool StBarAnzeige_Privat = false;   // Schutz

        public bool StBarAnzeige
        {
            get { return StBarAnzeige_Privat; }
            // The menu check mark is only updated when a main menu exists. Otherwise only the
            // field changes.
            set {
                    StBarAnzeige_Privat = value;

                    // die Menüzeile ergänzen mit einem Anzeige-Schalter
                    if (BasisHauptMenue != null)
                    {
                        // This relies on a fixed menu layout: the second top-level menu must have
                        // at least seven items, with the status bar switch at position 6.
                        // Otherwise this line throws ArgumentOutOfRangeException.
                        BasisHauptMenue.MenuItems[1].MenuItems[6].Checked = value;
                    }
                }
        }

        public Panel FormPanel;

        public VScrollProperties VSProps = null;       // für die vertikale Scrollleiste
        public HScrollProperties HSProps = null;       // für die horizontale Scrollleiste

        /// <summary>
        /// Counts the page inside a property sheet.
        /// </summary>
        public int DialogSeite = 0;                    // Zählt die Seite in einer Eigenschaftsseite

        public long FileStreamPos = 0;                 // für manche Datengeräte

        //-------------------------------------------------
        public BASIS_GLOBALS(BASISPROJEKT BasisProjekt)
        {
            // BPrj must be assigned first, because later writes to Pause call through it.
            BPrj = BasisProjekt;    // als Zugriffsmethode auf die Oberklasse

          // Zufallszahlengenerator
            rand = new Random();
 
          // Zeitschalter
          EreignisAbfrageMax = 50;     // Wenn die Methode länger braucht muss der 
                                                // Schalter noch geändert werden
          // Voreinstellungen
          User_Language = Help_Language = 1;
          // BasisHauptMenue is still null at this point, so only the flag is set and no menu item
          // is checked.
          StBarAnzeige = true;
          BasisHauptMenueAnzeige = true;
          Ausnahmemeldung = true;
        }

        //------------------------------------------------
        public struct Point3D
        {
            public Point3D(int x, int y, int z) { X = x; Y = y; Z = z; }
            public int X, Y, Z;
            /// <summary>
            /// Two points are equal only when X, Y and Z all match exactly.
            /// </summary>
            public static bool operator == (Point3D A, Point3D B)
	        {
		        if (A.X == B.X && A.Y == B.Y && A.Z == B.Z) return true;
		        return false;
	        }
	        public static bool operator != (Point3D A, Point3D B)
	        {
		        // Defined as the exact negation of ==, so the two operators always agree.
		        if (A == B) return false;
		        return true;
	        }
        	
	        public override bool Equals(object obj)
	        {
		        // Returns false for null and for any other type, including PointF3D.
		        if (!(obj is Point3D)) return false;
		        return this == (Point3D)obj;
	        }
	        public override int GetHashCode()
	        {
		        return base.GetHashCode() ;
	        }
        }

        //------------------------------------------------
        public struct PointF3D
        {
            public PointF3D(float x, float y, float z) { X = x; Y = y; Z = z; }
            public float X, Y, Z;
            /// <summary>
            /// Compares floats with exact ==, so values that differ only by rounding count as
            /// unequal. A coordinate that is NaN never equals anything, not even itself.
            /// </summary>
            public static bool operator == (PointF3D A, PointF3D B)
	        {
		        if (A.X == B.X && A.Y == B.Y && A.Z == B.Z) return true;
		        return false;
	        }
	        public static bool operator != (PointF3D A, PointF3D B)
	        {
		        if (A == B) return false;
		        return true;
	        }
        	
	        public override bool Equals(object obj)
	        {
		        // Returns false for null and for a Point3D, even when it holds the same numbers.
		        if (!(obj is PointF3D)) return false;
		        return this == (PointF3D)obj;
	        }
	        public override int GetHashCode()
	        {
		        // je Koordinate, damit 0 und -0 (gleich nach ==) denselben Wert liefern
		        return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode() ;
	        }
        }

    }
}
