/*
 * Runs the application's MDI main window and keeps its menus, status bar and child windows in
 * step. The constructor builds the main menu, whose positions [0] file, [1] window, [2] language
 * and [3] "?" are what Texte_setzen later indexes, fills them through Texte_setzen and hooks every
 * entry to the status bar. Texte_setzen reads User_Language from THEATER_GLOBALS, sets the
 * theater's texts, then has each child set its own and copies the theater menu's texts and checks
 * onto the child's merged menu. Popup handlers do the same copying for Mono's per-child menu
 * copies, and closing asks for confirmation only while children are open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PPM;
using zenraTra;

[assembly: CLSCompliant(true)]

namespace TheaterPrj
{
	/// <summary>
	/// MDI-Hauptfenster des Theaters: öffnet und ordnet die Programmformen, schaltet Sprache und
	/// Statusleiste.
	/// </summary>
	[CLSCompliant(true)]
	public class ALMEZO_THEATER : Form
	{
		public	THEATER_GLOBALS		TheaterGlobals;

		[STAThread]
		static void Main()
		{
			Application.Run(new ALMEZO_THEATER());
		}

		public ALMEZO_THEATER()
		{
			TheaterGlobals			= new THEATER_GLOBALS(this);
			THEATER_GLOBALS tG		= TheaterGlobals;
			IsMdiContainer			= true;

			// Hauptmenü: [0] Datei, [1] Fenster, [2] Sprache, [3] ?
			tG.HauptMenue			= new MainMenu();
			MenuItem Datei			= tG.HauptMenue.MenuItems.Add("");
			Datei.MenuItems.Add("", new EventHandler(Neues_PPM_Click));
			Datei.MenuItems.Add("", new EventHandler(Beenden_Click));
			MenuItem Fenster		= tG.HauptMenue.MenuItems.Add("");
			// Four arrangement entries at positions 0..3, so Anordnung_Click can cast each entry's
			// Index straight to MdiLayout.
			for (int i = 0; i < 4; i++)
				Fenster.MenuItems.Add("", new EventHandler(Anordnung_Click));
			Fenster.MenuItems.Add("", new EventHandler(Statusleiste_Click));
			// The list of open child windows is appended after the five fixed entries, so
			// Texte_setzen's five-entry loop never touches it.
			Fenster.MdiList			= true;
			MenuItem Sprache		= tG.HauptMenue.MenuItems.Add("");
			// Entries follow the order of Sprachen, so an entry's Index is the language number
			// that Sprache_Click stores.
			foreach (string s in tG.Sprachen)
				Sprache.MenuItems.Add(s, new EventHandler(Sprache_Click)).RadioCheck = true;
			tG.HauptMenue.MenuItems.Add("?").MenuItems.Add("", new EventHandler(Info_Click));
			// Hooks all levels before the menu is shown; the texts are still empty until
			// Texte_setzen runs.
			Menue_verbinden(tG.HauptMenue);
			Menu					= tG.HauptMenue;
			// Menü verlassen: Windows meldet MenuComplete, Mono nur die Freigabe der Maus
			MenuComplete			+= new EventHandler(Menue_verlassen);
			MouseCaptureChanged		+= new EventHandler(Menue_verlassen);
			ClientSize				= new Size(800, 600);

			tG.StBar				= new StatusBar();
			tG.StBar.ShowPanels		= true;
			// Panel 0 takes the spare width for the changing status text, and panel 1 is only as
			// wide as its text.
			tG.StBar.Panels.Add("").AutoSize = StatusBarPanelAutoSize.Spring;
			tG.StBar.Panels.Add("").AutoSize = StatusBarPanelAutoSize.Contents;
			Controls.Add(tG.StBar);
			tG.StBarAnzeige			= true;

			FormClosing				+= new FormClosingEventHandler(Theater_FormClosing);
			Texte_setzen();
		}

		/// <summary>
		/// Setzt alle Texte des Theaters und seiner Programmformen in die Sprache User_Language.
		/// </summary>
		public void Texte_setzen()
		{
			THEATER_GLOBALS tG		= TheaterGlobals;
			int UL					= tG.User_Language;
			Menu.MenuItemCollection H = tG.HauptMenue.MenuItems;

			Text					= tG.BasisTexte[UL,0];
			H[0].Text				= tG.MenueTexte[UL,0];
			H[0].MenuItems[0].Text	= tG.MenueTexte[UL,1];
			H[0].MenuItems[1].Text	= tG.MenueTexte[UL,2];
			H[1].Text				= tG.MenueTexte[UL,3];
			// Window entries 0..4 (four arrangements and the status bar) take MenueTexte columns
			// 4..8.
			for (int i = 0; i < 5; i++)
				H[1].MenuItems[i].Text = tG.MenueTexte[UL,4 + i];
			H[2].Text				= tG.MenueTexte[UL,9];
			for (int i = 0; i < tG.Sprachen.Length; i++)
				H[2].MenuItems[i].Checked = (i == UL);
			H[3].MenuItems[0].Text	= tG.MenueTexte[UL,10];
			Statustexte_setzen();

			// Every MDI child must derive from BASISPROJEKT, or the cast throws.
			foreach (Form f in MdiChildren) {
				((BASISPROJEKT)f).Texte_setzen();
				// Merging happened when the child was shown, so the copied entries need the new
				// texts as well.
				Menue_abgleichen(tG.HauptMenue, f.MergedMenu);
			}
		}

		private void Statustexte_setzen()
		{
			THEATER_GLOBALS tG		= TheaterGlobals;
			tG.StBar.Panels[0].Text	= tG.BasisTexte[tG.User_Language,2];
			// Panel 1 stays empty outside the test version.
			tG.StBar.Panels[1].Text	= tG.TESTVERSION ? tG.BasisTexte[tG.User_Language,4] : "";
		}

		// Statusmeldung bei Auswahl jedes Eintrags, auch der eingefügten Menüs der Programmformen.
		// Mono zeigt zu jeder Programmform eine Kopie der Menüs, gemacht bei ihrer ersten Anzeige:
		// beim Aufklappen übernimmt sie die aktuellen Texte und Haken des Originals.
		private void Menue_verbinden(Menu Menue)
		{
			foreach (MenuItem m in Menue.MenuItems) {
				m.Select			+= new EventHandler(Menue_Select);
				// The sender is the menu that opens, which is either the original itself or its
				// Mono copy, and copying onto itself changes nothing.
				m.Popup				+= delegate(object sender, EventArgs e) { Menue_abgleichen(m, (Menu)sender); };
				Menue_verbinden(m);
			}
		}

		private static void Menue_abgleichen(Menu Original, Menu Kopie)
		{
			// Copies position by position up to the shorter list. For example, with five original
			// entries and three in the copy, only the first three are updated.
			for (int i = 0; (i < Original.MenuItems.Count) && (i < Kopie.MenuItems.Count); i++) {
				Kopie.MenuItems[i].Text		= Original.MenuItems[i].Text;
				Kopie.MenuItems[i].Checked	= Original.MenuItems[i].Checked;
			}
		}

		private void Menue_Select(object sender, EventArgs e)
		{
			TheaterGlobals.StBar.Panels[0].Text = TheaterGlobals.BasisTexte[TheaterGlobals.User_Language,3];
		}

		private void Menue_verlassen(object sender, EventArgs e)
		{
			Statustexte_setzen();
		}

		private void Neues_PPM_Click(object sender, EventArgs e)
		{
			// The child's constructor already sets this form as its MdiParent.
			PERPETUUM_MOBILE ppm = new PERPETUUM_MOBILE(this);
			// Hooks the child's own menu so its entries also show the selection text in the status
			// bar.
			Menue_verbinden(ppm.BGlobals.BasisHauptMenue);
			ppm.Show();
			// New windows follow the last chosen arrangement.
			LayoutMdi((MdiLayout)TheaterGlobals.Formen_Anordnung);
		}

		private void Beenden_Click(object sender, EventArgs e)
		{
			Close();
		}

		// Menüfolge 0..3 entspricht MdiLayout: Cascade, TileHorizontal, TileVertical, ArrangeIcons
		private void Anordnung_Click(object sender, EventArgs e)
		{
			TheaterGlobals.Formen_Anordnung = ((MenuItem)sender).Index;
			LayoutMdi((MdiLayout)TheaterGlobals.Formen_Anordnung);
		}

		private void Statusleiste_Click(object sender, EventArgs e)
		{
			TheaterGlobals.StBarAnzeige	= !TheaterGlobals.StBarAnzeige;
			TheaterGlobals.StBar.Visible	= TheaterGlobals.StBarAnzeige;
		}

		private void Sprache_Click(object sender, EventArgs e)
		{
			// Help follows the menu language, because the child's help reads Help_Language.
			TheaterGlobals.User_Language = TheaterGlobals.Help_Language = ((MenuItem)sender).Index;
			Texte_setzen();
		}

		private void Info_Click(object sender, EventArgs e)
		{
			int UL = TheaterGlobals.User_Language;
			MessageBox.Show(TheaterGlobals.BasisTexte[UL,1], TheaterGlobals.BasisTexte[UL,0]);
		}

		private void Theater_FormClosing(object sender, FormClosingEventArgs e)
		{
			THEATER_GLOBALS tG	= TheaterGlobals;
			int UL				= tG.User_Language;
			// Only asks when child windows are open; Cancel keeps the theater running.
			if ((MdiChildren.Length > 0) &&
				(MessageBox.Show(tG.MessageBoxTexte[UL,0], tG.BasisTexte[UL,0], MessageBoxButtons.OKCancel) == DialogResult.Cancel)) {
				e.Cancel = true;
				return;
			}
			// Reports how many exceptions were counted through Ausnahmeprotokollierung, which also
			// opens SWriter on its first use.
			if (tG.catch_Ausnahmen > 0)
				MessageBox.Show(tG.catch_Ausnahmen.ToString() + tG.MessageBoxTexte[UL,5], tG.BasisTexte[UL,0]);
			if (tG.SWriter != null)
				tG.SWriter.Close();
		}
	}
}
