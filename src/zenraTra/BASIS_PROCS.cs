using System;
using System.Windows.Forms;

namespace zenraTra {

	[CLSCompliant(true)]
	public class BASIS_PROCS
	{
		private BASISPROJEKT	BPrj;				// Referenz
		private BASIS_GLOBALS	BGlobals;

		public BASIS_PROCS(BASIS_GLOBALS BasisGlobals)
		{
			BGlobals	= BasisGlobals;
			BPrj		= BGlobals.BPrj;
		}

		/// <summary>
		/// Shows or hides each scrollbar depending on whether the bitmap exceeds the client area,
		/// and sets its range to the overhang.
		/// </summary>
		public void Rollbalkenverw()
		{
			// Called from other threads too; control properties may only be touched on the UI
			// thread, so the call is re-queued there asynchronously.
			if (BGlobals.FormPanel.InvokeRequired) {
				RollbalkenverwDelegate d = new RollbalkenverwDelegate(Rollbalkenverw);
				BGlobals.FormPanel.BeginInvoke(d);
			} else {
				try {
					// Vertikalen Rollbalken zuschalten
					if(BGlobals.BasisBitmap.Height <= BGlobals.GDIPlusClientSize.Height) {
						BGlobals.FormPanel.VerticalScroll.Visible	= false;	// ist von Haus aus autom. Visible = true;
						BGlobals.VSProps.Visible					= false;
						// Resetting to Minimum keeps a hidden bar from leaving the view offset
						// when the bitmap shrinks.
						BGlobals.VSProps.Value						= BGlobals.VSProps.Minimum;
					} else {
						BGlobals.FormPanel.VerticalScroll.Visible	= true;	// Referenzierung von Haus aus Visible = false;
						BGlobals.VSProps.Visible					= true;

						BGlobals.VSProps.Minimum					= 0;
						// Maximum is the overhang: a 1200-high bitmap in a 500-high client gives
						// 0..700, so the bottom edge is reachable.
						BGlobals.VSProps.Maximum					= Math.Min(BGlobals.BasisBitmap.Height -
							BGlobals.GDIPlusClientSize.Height, BGlobals.BasisBitmap.Height);
						BGlobals.VSProps.Enabled					= true;
					}
					// Horizontalen Rollbalken ebenso verwalten
					if(BGlobals.BasisBitmap.Width <= BGlobals.GDIPlusClientSize.Width) {
						BGlobals.FormPanel.HorizontalScroll.Visible	= false;	// ist von Haus aus autom. Visible = true;
						BGlobals.HSProps.Visible					= false;
						BGlobals.HSProps.Value						= BGlobals.HSProps.Minimum;
					} else {
						BGlobals.FormPanel.HorizontalScroll.Visible	= true;	// Referenzierung von Haus aus Visible = false;
						BGlobals.HSProps.Visible					= true;

						BGlobals.HSProps.Minimum					= 0;
						BGlobals.HSProps.Maximum					= Math.Min(BGlobals.BasisBitmap.Width - 
							BGlobals.GDIPlusClientSize.Width, BGlobals.BasisBitmap.Width);
						BGlobals.HSProps.Enabled					= true;
					}
				} catch (Exception ex) {
					// Any failure is logged instead of thrown, so a resize never aborts the
					// caller.
					BPrj.Ausnahmeprotokollierung(ex, true);
				}
			}				
		}

		/// <summary>
		/// Maps a scroll event to a new clamped Value; Aktualisieren is true only if the value
		/// actually changed, so callers redraw only then.
		/// </summary>
		public void VertRollbalken(ScrollEventArgs sea, out bool Aktualisieren)
		{
			Aktualisieren = false;

			int oldValue = BGlobals.VSProps.Value;
			int sav_Vert = oldValue;
			switch(sea.Type) {					
				case ScrollEventType.SmallDecrement:			// Einen Schritt nach oben gesetzt
					sav_Vert--;
					break;
				case ScrollEventType.SmallIncrement:			// Einen Schritt nach unten gesetzt
					sav_Vert++;
					break;
				case ScrollEventType.LargeDecrement:			// In den vorderen Bereich geklickt
					// With a 500-high client one page click moves 250 pixels.
					sav_Vert -= BGlobals.GDIPlusClientSize.Height / 2;	// Lauflänge am Balken ist halber Schirmbereich
					break;
				case ScrollEventType.LargeIncrement:			// In den hinteren Bereich geklickt
					sav_Vert += BGlobals.GDIPlusClientSize.Height / 2;	// Lauflänge am Balken ist halber Schirmbereich
					break;
				case ScrollEventType.ThumbPosition:				// Stellung (des Reglers) mit neuem Wert gesetzt 
					sav_Vert = sea.NewValue;
					break;
				case ScrollEventType.ThumbTrack:				// Stellung des Reglers wird versetzt
					sav_Vert = sea.NewValue;
					break;
				case ScrollEventType.First:						// von "Home"
					sav_Vert = BGlobals.VSProps.Minimum;
					break;
				case ScrollEventType.Last:						// von "End"
					sav_Vert = BGlobals.VSProps.Maximum;
					break;
				default:			// nix getan
					// EndScroll and other types leave the value unchanged and report no update.
					return;
			}
			// Wenn Überrollung, dann Ränder !
			if (sav_Vert < BGlobals.VSProps.Minimum) sav_Vert = BGlobals.VSProps.Minimum;
			// Clamping after the switch covers page steps and thumb values overshooting either
			// end.
			if (sav_Vert > BGlobals.VSProps.Maximum) sav_Vert = BGlobals.VSProps.Maximum;

			// nur wenn Differenz im Vert.-Rollbalken besteht Verwaltung ausführen
			if (sav_Vert != oldValue) {
				BGlobals.VSProps.Value	=	sav_Vert;			// Aktualisierung ausführen 
				Aktualisieren			=	true;
			}
		}

		/// <summary>
		/// Same rules as VertRollbalken, using width and HSProps.
		/// </summary>
		public void HorzRollbalken(ScrollEventArgs sea, out bool Aktualisieren)
		{
			Aktualisieren = false;

			int oldValue = BGlobals.HSProps.Value;
			int sav_Horz = oldValue;
			switch(sea.Type) {					
				case ScrollEventType.SmallDecrement:
					sav_Horz--;
					break;
				case ScrollEventType.SmallIncrement:
					sav_Horz++;
					break;
				case ScrollEventType.LargeDecrement:
					sav_Horz -= BGlobals.GDIPlusClientSize.Width / 2;
					break;
				case ScrollEventType.LargeIncrement:
					sav_Horz += BGlobals.GDIPlusClientSize.Width / 2;
					break;
				case ScrollEventType.ThumbPosition:
					sav_Horz = sea.NewValue;
					break;
				case ScrollEventType.ThumbTrack:
					sav_Horz = sea.NewValue;
					break;
				case ScrollEventType.First:
					sav_Horz = BGlobals.HSProps.Minimum;
					break;
				case ScrollEventType.Last:
					sav_Horz = BGlobals.HSProps.Maximum;
					break;
				default:			// nix getan
					return;
			}
			// Wenn Überrollung, dann Ränder !
			if (sav_Horz < BGlobals.HSProps.Minimum) sav_Horz = BGlobals.HSProps.Minimum;
			if (sav_Horz > BGlobals.HSProps.Maximum) sav_Horz = BGlobals.HSProps.Maximum;

			// nur wenn Differenz im Horiz.-Rollbalken besteht Verwaltung ausführen
			if (sav_Horz != oldValue) {
				BGlobals.HSProps.Value	=	sav_Horz;			// Aktualisierung ausführen 
				Aktualisieren			=	true;
			}
		}

#region " Threadusing Methods "
        private delegate void RollbalkenverwDelegate();

#endregion
	}
}
