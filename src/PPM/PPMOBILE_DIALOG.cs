using System;
using System.Drawing;
using System.Windows.Forms;


namespace PPM
{
/// <summary>
/// Non-modal settings dialog of the theater, owned by the Perpetuum mobile window that opened it
/// last. Its check boxes show and set the show run and the blocker of that window.
/// </summary>
[CLSCompliant(true)]
public class PPMOBILE_DIALOG : Form
   {
   CheckBox Showablauf_Box = new CheckBox ();
   CheckBox Blocker_Box = new CheckBox ();

   public PPMOBILE_DIALOG ()
      {
      FormBorderStyle = FormBorderStyle.FixedToolWindow;
      ShowInTaskbar = false;
      ClientSize = new Size (260, 72);
      Showablauf_Box.SetBounds (12, 10, 240, 24);
      Blocker_Box.SetBounds (12, 38, 240, 24);
      Showablauf_Box.CheckedChanged += new EventHandler (Showablauf_Box_CheckedChanged);
      Blocker_Box.CheckedChanged += new EventHandler (Blocker_Box_CheckedChanged);
      Controls.AddRange (new Control[] {Showablauf_Box, Blocker_Box});
      }

   PERPETUUM_MOBILE PPMobile
      {
      get {return (PERPETUUM_MOBILE) Owner;}
      }

   /// <summary>
   /// Fills the texts (current language) and the values (the owner's settings). PPMDialog_Init
   /// keeps the change handlers from writing back meanwhile.
   /// </summary>
   public void Basis_Init (bool Texte, bool Werte)
      {
      PPMOBILE_GLOBALS pG = PPMobile.PPMGlobals;
      pG.PPMDialog_Init = true;
      if (Texte)
         {
         int UL = PPMobile.TheaterGlobals.User_Language;
         Text = PPM_MENUE_TEXTE.PPMMenueTexte[UL,2];
         Showablauf_Box.Text = PPM_MENUE_TEXTE.PPMMenueTexte[UL,0];
         Blocker_Box.Text = PPM_MENUE_TEXTE.PPMMenueTexte[UL,3];
         }
      if (Werte)
         {
         Showablauf_Box.Checked = pG.Showablauf;
         Blocker_Box.Checked = pG.Mit_Blocker;
         }
      pG.PPMDialog_Init = false;
      }

   // The setter may refuse; it then runs Basis_Init, which shows the refusal in the box.
   void Showablauf_Box_CheckedChanged (object sender, EventArgs e)
      {
      PPMOBILE_GLOBALS pG = PPMobile.PPMGlobals;
      if (!pG.PPMDialog_Init)
         pG.Showablauf = Showablauf_Box.Checked;
      }

   void Blocker_Box_CheckedChanged (object sender, EventArgs e)
      {
      PPMOBILE_GLOBALS pG = PPMobile.PPMGlobals;
      if (pG.PPMDialog_Init)
         return;
      pG.Mit_Blocker = Blocker_Box.Checked;
      if (pG.Mit_Blocker && pG.Showablauf)
         {
         int UL = PPMobile.TheaterGlobals.User_Language;
         MessageBox.Show (PPM_TEXTE.MessageBoxTexte[UL,2], PPM_TEXTE.ProjektTexte[UL,0]);
         pG.Showablauf = false;
         }
      }
   }
}
