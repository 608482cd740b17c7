using System;
using System.IO;
using System.Windows.Forms;
using TheaterPrj;

namespace zenraTra {

	/// <summary>
	/// Basisform eines Projektfensters im Theater: Zeichenfläche mit Rollbalken, Haupt- und Kontextmenü
	/// mit den Grundeinträgen Hilfe und Info, Ausnahmeprotokollierung.
	/// </summary>
	[CLSCompliant(true)]
	public abstract class BASISPROJEKT : Form
	{
		public	BASIS_GLOBALS	BGlobals;
		public	BASIS_PROCS		BProcs;

		public THEATER_GLOBALS TheaterGlobals
		{
			get { return ((ALMEZO_THEATER)MdiParent).TheaterGlobals; }
		}

		public BASISPROJEKT()
		{
			BGlobals					= new BASIS_GLOBALS(this);
			BGlobals.FormPanel			= new Panel();
			BGlobals.FormPanel.Dock		= DockStyle.Fill;
			BGlobals.VSProps			= new VScrollBar();
			BGlobals.VSProps.Dock		= DockStyle.Right;
			BGlobals.HSProps			= new HScrollBar();
			BGlobals.HSProps.Dock		= DockStyle.Bottom;
			Controls.AddRange(new Control[] { BGlobals.FormPanel, BGlobals.VSProps, BGlobals.HSProps });
			BProcs						= new BASIS_PROCS(BGlobals);

			BGlobals.FormPanel.Paint	+= new PaintEventHandler(FormPanel_Paint);
			BGlobals.FormPanel.Resize	+= new EventHandler(FormPanel_Resize);
			BGlobals.VSProps.Scroll		+= new ScrollEventHandler(Rollbalken_Scroll);
			BGlobals.HSProps.Scroll		+= new ScrollEventHandler(Rollbalken_Scroll);

			// Grundeinträge Hilfe und Info; Eintrag [0] des Hauptmenüs geht im Theater auf
			BGlobals.BasisHauptMenue	= new MainMenu();
			BGlobals.BasisKontextMenue	= new ContextMenu();
			BGlobals.BasisHauptMenue.MenuItems.Add("");
			foreach (Menu m in new Menu[] { BGlobals.BasisHauptMenue.MenuItems[0], BGlobals.BasisKontextMenue }) {
				m.MenuItems.Add("", new EventHandler(Hilfe_Click));
				m.MenuItems.Add("", new EventHandler(Info_Click));
			}
			Menu						= BGlobals.BasisHauptMenue;
			BGlobals.FormPanel.ContextMenu = BGlobals.BasisKontextMenue;
		}

		protected abstract void Hilfe_Click(object sender, EventArgs e);
		protected abstract void Info_Click(object sender, EventArgs e);

		/// <summary>
		/// Texte der Grundeinträge in der Sprache des Theaters
		/// </summary>
		public virtual void Texte_setzen()
		{
			int UL = TheaterGlobals.User_Language;
			for (int i = 0; i < BASIS_MENUE_TEXTE.KontextMenueTexte.GetLength(1); i++) {
				BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[i].Text	= BASIS_MENUE_TEXTE.KontextMenueTexte[UL,i];
				BGlobals.BasisKontextMenue.MenuItems[i].Text				= BASIS_MENUE_TEXTE.KontextMenueTexte[UL,i];
			}
		}

		/// <summary>
		/// Schreibt Zeit, Meldung und Stapel der Ausnahme in das Ausnahmeprotokoll des Theaters
		/// und zählt sie, wenn zaehlen gesetzt ist.
		/// </summary>
		public void Ausnahmeprotokollierung(Exception ex, bool zaehlen)
		{
			THEATER_GLOBALS tG = TheaterGlobals;
			if (tG.SWriter == null)
				tG.SWriter = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ausnahmeprotokoll.txt"), true);
			tG.SWriter.WriteLine(DateTime.Now.ToString() + "  " + ex.Message);
			tG.SWriter.WriteLine(ex.StackTrace);
			tG.SWriter.Flush();
			if (zaehlen)
				tG.catch_Ausnahmen++;
		}

		private void FormPanel_Paint(object sender, PaintEventArgs e)
		{
			if (BGlobals.BasisBitmap != null)
				e.Graphics.DrawImageUnscaled(BGlobals.BasisBitmap, -BGlobals.HSProps.Value, -BGlobals.VSProps.Value);
		}

		private void FormPanel_Resize(object sender, EventArgs e)
		{
			BGlobals.GDIPlusClientSize = BGlobals.FormPanel.ClientSize;
			if (BGlobals.BasisBitmap != null) {
				BProcs.Rollbalkenverw();
				BGlobals.FormPanel.Invalidate();
			}
		}

		// Der Rollbalken übernimmt nach dem Ereignis e.NewValue, daher den von BASIS_PROCS gesetzten Wert zurückgeben
		private void Rollbalken_Scroll(object sender, ScrollEventArgs e)
		{
			bool Aktualisieren;
			if (sender == BGlobals.VSProps)
				BProcs.VertRollbalken(e, out Aktualisieren);
			else
				BProcs.HorzRollbalken(e, out Aktualisieren);
			e.NewValue = ((ScrollBar)sender).Value;
			if (Aktualisieren)
				BGlobals.FormPanel.Invalidate();
		}
	}
}
