using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenraTra {

	/// <summary>
	/// Gemeinsame Daten einer Projektform: Zeichenfläche, Hintergrundbitmap, Rollbalken und Menüs.
	/// </summary>
	[CLSCompliant(true)]
	public class BASIS_GLOBALS
	{
		public struct Point3D
		{
			public int X, Y, Z;
		}

		public struct PointF3D
		{
			public float X, Y, Z;
		}

		public	BASISPROJEKT		BPrj;					// Rückreferenz auf die Projektform
		public	Panel				FormPanel;				// Zeichenfläche
		public	Bitmap				BasisBitmap;			// Hintergrundbitmap der Zeichenfläche
		public	Size				GDIPlusClientSize;		// Client-Größe der Zeichenfläche
		public	VScrollBar			VSProps;				// Vertikaler Rollbalken
		public	HScrollBar			HSProps;				// Horizontaler Rollbalken
		public	MainMenu			BasisHauptMenue;
		public	ContextMenu			BasisKontextMenue;

		public BASIS_GLOBALS(BASISPROJEKT BasisProjekt)
		{
			BPrj = BasisProjekt;
		}
	}
}
