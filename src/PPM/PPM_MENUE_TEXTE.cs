using System;
using zenraTra;


namespace PPM
{
//--------------PPM menu and dialog texts-------------
[CLSCompliant(true)]
public class PPM_MENUE_TEXTE : BASIS_MENUE_TEXTE
   {
//0 Deutsch*1 English*2 Español*3 Português*4 Italiano*5 Français
//[x,0] Showablauf, [x,1] Einstellungen im Menü, [x,2] Dialogtitel, [x,3] Blocker im Dialog
   public static string[,] PPMMenueTexte = new string[6,4] {
      { "&Showablauf",  "&Einstellungen...",   "Perpetuum mobile Einstellungen",      "mit &Blocker"    },
      { "&Show run",    "&Settings...",        "Perpetuum mobile settings",           "with &blocker"   },
      { "&Espectáculo", "A&justes...",         "Ajustes de Perpetuum mobile",         "con &bloqueador" },
      { "&Espetáculo",  "&Configurações...",   "Configurações do Perpetuum mobile",   "com &bloqueador" },
      { "&Spettacolo",  "I&mpostazioni...",    "Impostazioni Perpetuum mobile",       "con &bloccatore" },
      { "&Spectacle",   "&Paramètres...",      "Paramètres Perpetuum mobile",         "avec &bloqueur"  }};
   }
}
