/*
 * Drives a real theater window in xUnit tests. Menu entries are clicked with PerformClick and
 * messages are pumped with Application.DoEvents, so that handlers, merging and layout have run
 * before each assertion. Each test builds its own theater and disposes it. The expected texts use
 * row 1, so the theater is expected to start in language 1, and the status panel and window title
 * checks expect the test version texts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PPM;
using TheaterPrj;
using zenraTra;
using Xunit;

namespace TheaterTests
{
	public class TheaterTests
	{
		/// <summary>
		/// Showing and pumping messages creates the handles, so that menu merging and MDI layout
		/// take effect.
		/// </summary>
		static ALMEZO_THEATER Starten()
		{
			ALMEZO_THEATER theater = new ALMEZO_THEATER();
			theater.Show();
			Application.DoEvents();
			return theater;
		}

		static void Klick(MenuItem m)
		{
			m.PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// Relies on the newest child being last in MdiChildren.
		/// </summary>
		static PERPETUUM_MOBILE Neues_PPM(ALMEZO_THEATER theater)
		{
			Klick(theater.TheaterGlobals.HauptMenue.MenuItems[0].MenuItems[0]);
			return (PERPETUUM_MOBILE)theater.MdiChildren[theater.MdiChildren.Length - 1];
		}

		// Ein Fenster kleiner als die Bitmap: beide Rollbalken sichtbar
		static PERPETUUM_MOBILE Kleines_PPM(ALMEZO_THEATER theater)
		{
			PERPETUUM_MOBILE ppm = Neues_PPM(theater);
			ppm.ClientSize = new Size(300, 200);
			Application.DoEvents();
			return ppm;
		}

		[Fact]
		public void Start_zeigt_Titel_Menue_und_Status()
		{
			ALMEZO_THEATER theater = Starten();
			THEATER_GLOBALS tG = theater.TheaterGlobals;
			Assert.Equal(tG.BasisTexte[1,0], theater.Text);
			Assert.Same(tG.HauptMenue, theater.Menu);
			Assert.Equal(tG.MenueTexte[1,0], tG.HauptMenue.MenuItems[0].Text);
			Assert.Equal(tG.BasisTexte[1,2], tG.StBar.Panels[0].Text);
			Assert.Equal(tG.BasisTexte[1,4], tG.StBar.Panels[1].Text);

			// Selecting the third window entry fires Menue_Select. Taking and releasing the mouse
			// capture then fires MouseCaptureChanged, the path used on Mono, which restores the
			// default status text.
			tG.HauptMenue.MenuItems[1].MenuItems[2].PerformSelect();
			Assert.Equal(tG.BasisTexte[1,3], tG.StBar.Panels[0].Text);
			theater.Capture = true;
			theater.Capture = false;
			Assert.Equal(tG.BasisTexte[1,2], tG.StBar.Panels[0].Text);
			theater.Dispose();
		}

		[Fact]
		public void Statusleiste_wird_geschaltet()
		{
			ALMEZO_THEATER theater = Starten();
			THEATER_GLOBALS tG = theater.TheaterGlobals;
			// Window entry 4 is the status bar switch; the test expects its check to follow
			// StBarAnzeige.
			MenuItem schalter = tG.HauptMenue.MenuItems[1].MenuItems[4];
			Assert.True(tG.StBar.Visible && tG.StBarAnzeige && schalter.Checked);
			Klick(schalter);
			Assert.False(tG.StBar.Visible || tG.StBarAnzeige || schalter.Checked);
			Klick(schalter);
			Assert.True(tG.StBar.Visible && tG.StBarAnzeige && schalter.Checked);
			theater.Dispose();
		}

		[Fact]
		public void Fenster_werden_angeordnet()
		{
			ALMEZO_THEATER theater = Starten();
			PERPETUUM_MOBILE a = Neues_PPM(theater), b = Neues_PPM(theater);
			MenuItem fenster = theater.TheaterGlobals.HauptMenue.MenuItems[1];

			// Entry 2 is TileVertical, so both windows get the same Top but different Left values,
			// and entry 1 gives the reverse.
			Klick(fenster.MenuItems[2]);			// nebeneinander
			Assert.Equal(2, theater.TheaterGlobals.Formen_Anordnung);
			Assert.Equal(a.Top, b.Top);
			Assert.NotEqual(a.Left, b.Left);
			Klick(fenster.MenuItems[1]);			// untereinander
			Assert.Equal(1, theater.TheaterGlobals.Formen_Anordnung);
			Assert.Equal(a.Left, b.Left);
			Assert.NotEqual(a.Top, b.Top);
			theater.Dispose();
		}

		[Fact]
		public void Sprache_setzt_alle_Texte()
		{
			ALMEZO_THEATER theater = Starten();
			THEATER_GLOBALS tG = theater.TheaterGlobals;
			PERPETUUM_MOBILE ppm = Neues_PPM(theater);
			MenuItem sprachen = tG.HauptMenue.MenuItems[2];

			// Entry 5 is French.
			Klick(sprachen.MenuItems[5]);
			Assert.Equal(5, tG.User_Language);
			Assert.Equal(5, tG.Help_Language);
			Assert.Equal(tG.BasisTexte[5,0], theater.Text);
			Assert.Equal(tG.MenueTexte[5,3], tG.HauptMenue.MenuItems[1].Text);
			// The merged menu of the child must carry the same texts as the theater menu after the
			// switch.
			Assert.Equal(tG.MenueTexte[5,3], ppm.MergedMenu.MenuItems[1].Text);
			Assert.Equal(tG.BasisTexte[5,2], tG.StBar.Panels[0].Text);
			Assert.True(sprachen.MenuItems[5].Checked);
			Assert.False(sprachen.MenuItems[1].Checked);
			Assert.Equal(PPM_TEXTE.ProjektTexte[5,3], ppm.Text);
			Assert.Equal(BASIS_MENUE_TEXTE.KontextMenueTexte[5,0], ppm.BGlobals.BasisKontextMenue.MenuItems[0].Text);
			// The child's show run entry comes at index 2, after help and info.
			Assert.Equal(PPM_MENUE_TEXTE.PPMMenueTexte[5,0], ppm.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].Text);
			theater.Dispose();
		}

		[Fact]
		public void Neues_Perpetuum_mobile_wird_geoeffnet()
		{
			ALMEZO_THEATER theater = Starten();
			PERPETUUM_MOBILE ppm = Neues_PPM(theater);
			Assert.Same(theater, ppm.MdiParent);
			Assert.Equal(PPM_TEXTE.ProjektTexte[1,3], ppm.Text);
			Assert.Equal(PPM_TEXTE.ProjektTexte[1,2], theater.TheaterGlobals.StBar.Panels[0].Text);
			Bitmap bitmap = ppm.BGlobals.BasisBitmap;
			Assert.Equal(new Size(500, 500), bitmap.Size);
			Assert.Equal(Color.Beige.ToArgb(), bitmap.GetPixel(499, 499).ToArgb());
			theater.Dispose();
		}

		[Fact]
		public void Rollbalken_folgen_der_Fenstergroesse()
		{
			ALMEZO_THEATER theater = Starten();
			PERPETUUM_MOBILE ppm = Kleines_PPM(theater);
			BASIS_GLOBALS bG = ppm.BGlobals;
			Assert.Equal(bG.FormPanel.ClientSize, bG.GDIPlusClientSize);
			Assert.True(bG.VSProps.Visible && bG.HSProps.Visible);
			// The scroll maximum is expected to be the bitmap's overhang, 500 minus the panel's
			// height or width.
			Assert.Equal(500 - bG.FormPanel.ClientSize.Height, bG.VSProps.Maximum);
			Assert.Equal(500 - bG.FormPanel.ClientSize.Width, bG.HSProps.Maximum);

			bG.VSProps.Value = 100;
			// At 600 by 550 the panel is larger than the bitmap, so both bars hide and the earlier
			// Value of 100 is expected to drop back to 0.
			ppm.ClientSize = new Size(600, 550);
			Application.DoEvents();
			Assert.False(bG.VSProps.Visible || bG.HSProps.Visible);
			Assert.Equal(0, bG.VSProps.Value);
			theater.Dispose();
		}

		[Fact]
		public void Rollregeln_begrenzen_auf_den_Ueberhang()
		{
			ALMEZO_THEATER theater = Starten();
			PERPETUUM_MOBILE ppm = Kleines_PPM(theater);
			BASIS_GLOBALS bG = ppm.BGlobals;
			int hoehe = bG.GDIPlusClientSize.Height, breite = bG.GDIPlusClientSize.Width;
			int vMax = bG.VSProps.Maximum, hMax = bG.HSProps.Maximum;
			bool aktualisieren = false;

			// Calls VertRollbalken directly rather than through a scroll event and returns the
			// resulting Value. The second argument is NewValue, which the assertions show is used
			// only by the thumb and jump cases.
			Func<ScrollEventType, int, int> vert = (typ, neu) => {
				ppm.BProcs.VertRollbalken(new ScrollEventArgs(typ, neu), out aktualisieren);
				return bG.VSProps.Value;
			};
			Assert.Equal(0, vert(ScrollEventType.SmallDecrement, 0));
			Assert.False(aktualisieren);
			Assert.Equal(1, vert(ScrollEventType.SmallIncrement, 0));
			Assert.True(aktualisieren);
			// A large step is half the panel height, so with a height of 176 it moves from 1 to
			// 89, and two large steps back stop at 0.
			Assert.Equal(1 + hoehe / 2, vert(ScrollEventType.LargeIncrement, 0));
			Assert.Equal(1, vert(ScrollEventType.LargeDecrement, 0));
			Assert.Equal(0, vert(ScrollEventType.LargeDecrement, 0));
			Assert.Equal(40, vert(ScrollEventType.ThumbTrack, 40));
			// A thumb position past the end is clamped to vMax; a step at the limit changes
			// nothing and asks for no repaint.
			Assert.Equal(vMax, vert(ScrollEventType.ThumbPosition, vMax + 50));
			Assert.Equal(vMax, vert(ScrollEventType.SmallIncrement, 0));
			Assert.False(aktualisieren);
			Assert.Equal(0, vert(ScrollEventType.First, 0));
			Assert.Equal(vMax, vert(ScrollEventType.Last, 0));
			Assert.Equal(vMax, vert(ScrollEventType.EndScroll, 0));
			Assert.False(aktualisieren);

			ppm.BProcs.HorzRollbalken(new ScrollEventArgs(ScrollEventType.LargeIncrement, 0), out aktualisieren);
			Assert.Equal(breite / 2, bG.HSProps.Value);
			ppm.BProcs.HorzRollbalken(new ScrollEventArgs(ScrollEventType.Last, 0), out aktualisieren);
			Assert.Equal(hMax, bG.HSProps.Value);
			// A negative thumb value is clamped to 0.
			ppm.BProcs.HorzRollbalken(new ScrollEventArgs(ScrollEventType.ThumbTrack, -5), out aktualisieren);
			Assert.Equal(0, bG.HSProps.Value);
			theater.Dispose();
		}

		[Fact]
		public void Ausnahme_wird_protokolliert_und_gezaehlt()
		{
			ALMEZO_THEATER theater = Starten();
			THEATER_GLOBALS tG = theater.TheaterGlobals;
			PERPETUUM_MOBILE ppm = Neues_PPM(theater);
			// The Guid makes the message unique, since the log file is opened for appending and
			// keeps older runs.
			string meldung = "Testausnahme " + Guid.NewGuid();

			ppm.Ausnahmeprotokollierung(new InvalidOperationException(meldung), true);
			// Logged without counting, so the counter stays at 1.
			ppm.Ausnahmeprotokollierung(new InvalidOperationException("ungezaehlt"), false);
			Assert.Equal(1, tG.catch_Ausnahmen);
			string datei = ((FileStream)tG.SWriter.BaseStream).Name;
			// Closing the writer first lets the file be opened for reading.
			tG.SWriter.Close();
			Assert.Contains(meldung, File.ReadAllText(datei));
			theater.Dispose();
		}

		[Fact]
		public void Showablauf_schaltet_beide_Menues_und_wird_vom_Blocker_verweigert()
		{
			ALMEZO_THEATER theater = Starten();
			PERPETUUM_MOBILE ppm = Neues_PPM(theater);
			// Position 2 of both menus is the show run entry, added by PERPETUUM_MOBILE after help
			// and info.
			MenuItem eintrag = ppm.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2];
			MenuItem kontext = ppm.BGlobals.BasisKontextMenue.MenuItems[2];

			Klick(eintrag);
			Assert.True(ppm.PPMGlobals.Showablauf && eintrag.Checked && kontext.Checked);
			Klick(kontext);
			Assert.False(ppm.PPMGlobals.Showablauf || eintrag.Checked || kontext.Checked);

			// With the blocker set, the click is expected to leave the show run off in both menus.
			ppm.PPMGlobals.Mit_Blocker = true;
			Klick(eintrag);
			Assert.False(ppm.PPMGlobals.Showablauf || eintrag.Checked || kontext.Checked);
			theater.Dispose();
		}

		[Fact]
		public void Einstellungen_folgen_dem_Showablauf_und_setzen_den_Blocker()
		{
			ALMEZO_THEATER theater = Starten();
			PERPETUUM_MOBILE a = Neues_PPM(theater), b = Neues_PPM(theater);
			// Context entry 3 opens the settings dialog with a as its owner.
			Klick(a.BGlobals.BasisKontextMenue.MenuItems[3]);
			PPMOBILE_DIALOG dialog = theater.TheaterGlobals.PPMobile_Dialog;
			Assert.Same(a, dialog.Owner);
			Assert.Equal(PPM_MENUE_TEXTE.PPMMenueTexte[1,2], dialog.Text);
			// Controls[0] and Controls[1] follow the AddRange order in PPMOBILE_DIALOG.
			CheckBox showablauf = (CheckBox)dialog.Controls[0], blocker = (CheckBox)dialog.Controls[1];

			Klick(a.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2]);
			Assert.True(showablauf.Checked);
			showablauf.Checked = false;
			Assert.False(a.PPMGlobals.Showablauf);
			blocker.Checked = true;
			Assert.True(a.PPMGlobals.Mit_Blocker);
			// With the blocker on, the show run is refused and the box is expected to be reset to
			// unchecked.
			showablauf.Checked = true;
			Assert.False(a.PPMGlobals.Showablauf || showablauf.Checked);

			// Opening the dialog from b reuses the same instance, makes b the owner and reloads
			// the check boxes from b's settings.
			Klick(b.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[3]);
			Assert.Same(dialog, theater.TheaterGlobals.PPMobile_Dialog);
			Assert.Same(b, dialog.Owner);
			Assert.False(blocker.Checked);
			// Closing the owner closes the dialog, and a non-modal form that is closed gets
			// disposed.
			b.Close();
			Assert.True(dialog.IsDisposed);
			theater.Dispose();
		}
	}
}
