using System;
using System.Drawing;
using System.Windows.Forms;
using TheaterPrj;
using zenraTra;


namespace PPM
{
/// <summary>
/// MDI child window of the theater with the drawing area of the Perpetuum mobile. Both menus
/// carry, after the base entries help and info, the show run and the settings dialog.
/// </summary>
[CLSCompliant(true)]
public class PERPETUUM_MOBILE : BASISPROJEKT
   {
   public PPMOBILE_GLOBALS PPMGlobals;

   public PERPETUUM_MOBILE (ALMEZO_THEATER Theater)
      {
      MdiParent = Theater;
      // The show-run entry must exist before PPMOBILE_GLOBALS, whose constructor ticks it.
      foreach (Menu m in new Menu[] {BGlobals.BasisHauptMenue.MenuItems[0], BGlobals.BasisKontextMenue})
         {
         m.MenuItems.Add ("", new EventHandler (Showablauf_Click));
         m.MenuItems.Add ("", new EventHandler (Einstellungen_Click));
         }
      PPMGlobals = new PPMOBILE_GLOBALS (this, BGlobals);

      int UL = TheaterGlobals.User_Language;
      try
         {
         BGlobals.BasisBitmap = new Bitmap (PPMGlobals.KugelRect.Width, PPMGlobals.KugelRect.Height);
         using (Graphics g = Graphics.FromImage (BGlobals.BasisBitmap))
            g.Clear (PPMGlobals.Hintergrundfarbe);
         }
      catch (Exception)
         {
         MessageBox.Show (PPM_TEXTE.MessageBoxTexte[UL,5], PPM_TEXTE.ProjektTexte[UL,0]);
         }
      Texte_setzen ();
      TheaterGlobals.StBar.Panels[0].Text = PPM_TEXTE.ProjektTexte[UL,2];
      }

   public override void Texte_setzen ()
      {
      base.Texte_setzen ();
      int UL = TheaterGlobals.User_Language;
      int anz = BASIS_MENUE_TEXTE.KontextMenueTexte.GetLength (1);
      Text = PPM_TEXTE.ProjektTexte[UL, TheaterGlobals.TESTVERSION ? 3 : 0];
      BGlobals.BasisHauptMenue.MenuItems[0].Text = PPM_TEXTE.ProjektTexte[UL,0];
      for (int i = 0; i < 2; i++)
         {
         BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[anz + i].Text = PPM_MENUE_TEXTE.PPMMenueTexte[UL,i];
         BGlobals.BasisKontextMenue.MenuItems[anz + i].Text = PPM_MENUE_TEXTE.PPMMenueTexte[UL,i];
         }
      if ((TheaterGlobals.PPMobile_Dialog != null) && (TheaterGlobals.PPMobile_Dialog.Owner == this))
         TheaterGlobals.PPMobile_Dialog.Basis_Init (true, false);
      }

   // The settings dialog closes with the window that owns it.
   protected override void OnFormClosing (FormClosingEventArgs e)
      {
      base.OnFormClosing (e);
      if (!e.Cancel && (TheaterGlobals.PPMobile_Dialog != null) && (TheaterGlobals.PPMobile_Dialog.Owner == this))
         TheaterGlobals.PPMobile_Dialog.Close ();
      }

   protected override void Hilfe_Click (object sender, EventArgs e)
      {
      MessageBox.Show (PPM_TEXTE.MessageBoxTexte[TheaterGlobals.Help_Language,0],
                       PPM_TEXTE.ProjektTexte[TheaterGlobals.User_Language,0]);
      }

   protected override void Info_Click (object sender, EventArgs e)
      {
      int UL = TheaterGlobals.User_Language;
      MessageBox.Show (PPM_TEXTE.ProjektTexte[UL,1], PPM_TEXTE.ProjektTexte[UL,0]);
      }

   private void Showablauf_Click (object sender, EventArgs e)
      {
      PPMGlobals.Showablauf = !PPMGlobals.Showablauf;
      }

   /// <summary>
   /// The theater keeps one settings dialog; the window that opens it becomes its owner.
   /// </summary>
   private void Einstellungen_Click (object sender, EventArgs e)
      {
      THEATER_GLOBALS tG = TheaterGlobals;
      if ((tG.PPMobile_Dialog == null) || tG.PPMobile_Dialog.IsDisposed)
         tG.PPMobile_Dialog = new PPMOBILE_DIALOG ();
      tG.PPMobile_Dialog.Owner = this;
      tG.PPMobile_Dialog.Basis_Init (true, true);
      tG.PPMobile_Dialog.Show ();
      }
   }
}
