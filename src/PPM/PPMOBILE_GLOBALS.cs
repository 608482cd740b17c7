/*
 * Holds the shared settings, limits and lookup tables for the ball animation in one object, built
 * from its form and the basis globals. The class derives from PPM_TEXTE, so that base constructor
 * runs first and fills the static text tables before any field here gets its default. The
 * constructor stores both references before anything else and then assigns start values. Most
 * members are plain public fields that other code reads and writes; Showablauf is the one member
 * with logic, refusing to switch on while Mit_Blocker is set and otherwise pushing its new state
 * to the menu check marks and to a dialog owned by the form.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using sens = Microsoft.WindowsAPICodePack.Sensors;
using zenraTra;


namespace PPM
{
[CLSCompliant(true)]
public class PPMOBILE_GLOBALS : PPM_TEXTE
   {
   /// <summary>
   /// Used below as the starting capacity of PPM_Dateiname; a StringBuilder grows past this
   /// capacity, so it does not cap the name's length.
   /// </summary>
   public const int PPMMAXDATEIL = 256;
   public const int PPMSEKUNDEN_TIMER = 2; 
   public const int PPMBEEP_TIMER = 3; 
   public const int RAUMFAKTORMAX = 12;
   public const int PPMKUGELV_UD_MAX = 12;
   public const int PPMSKFAKTOR_UD_MAX = 99;
   public const int BBWKOMPONENTE_UD_MAX = 16;
   public const int KGFAKTOR_UD_MAX = 25;
   public const int PPMROTATION_UD_MAX = 100;
   public const float GRAFIKFAKTOR = .6f;
   public const float KUGELMIN_LINIE  = 1.7f;
   public const float KGMIN_LINIE_BLOCKER = 3.0f;
   public const int PPMKUGELOBJEKTZEIT = 4; 
   
   public const int PPMKUGELFORM_D = 221;
   /// <summary>
   /// Copied into Kugel_d_min by the constructor, so changing this constant changes that field's
   /// start value of 11.
   /// </summary>
   public const int PPMKUGEL_DMIN = 11;   
   public const int PPMAUFRUFMIN = 20;
   public const int PPMOBILE_FREQUENZ = 5000;

   public const int PROGRAMMINDEXMAX = 313;
   public const int PPMDRAW_OBJEKT_ANZ = 12;
   public const int PPMKUGELFORMMAX_ANZ = 8;
   public const int PPMBITMAPANZ = 840;
   /// <summary>
   /// Unlike the constants around it, this is an instance field: each object gets its own 9-element
   /// array. Readonly only stops the field from being reassigned; its elements can still be
   /// changed.
   /// </summary>
   public readonly int[] PPMBACKBUFFERANZ = { 96, 32, 16, 32, 32, 16, 64, 3, 1 };

   public const int PPMMITPEN = 1;

   public const int PPMKLANGTHEMEN = 14;
   public const int PPMKLANGDATEIEN = 9;

   public const int PPMPIXELARRAY = 8;
   public const int PPMTRACKMINX = 100;
   public const int PPMTRACKMINY = 120;
   public const int PPMJOYTHRESHOLD = 32;

// Winkelfunktionen
   public const int PPMGRZM = 360;
   /// <summary>
   /// These degree values pair with PPMSINTAB, whose index runs one ahead of the angle.
   /// </summary>
   public const int PPMGRZMA = 362; 
   public const int PPMGRZM2 = 180;
   public const int PPMGRZM2A = 182;
   public const int PPMGRZM2I = 178;
   public const int PPMGRZM4 = 90;
   public const int PPMGRZM4A = 92;
   public const int PPMGRZM4I = 88;
   /// <summary>
   /// PPMGRZM90, PPMGRZM180 and PPMGRZM270 (91, 181, 271) are exactly the table indices that hold
   /// 32000, 0 and -32000, so each is a quarter-circle angle plus one.
   /// </summary>
   public const int PPMGRZM90 = 91;
   public const int PPMGRZM180 = 181;
   public const int PPMGRZM270 = 271;
   public const float PPMBOGENWERTFAKTOR = 57.29747f;

   /// <summary>
   /// Holds 451 integer sine values scaled so the peak equals PPMTABWERT, with index i holding
   /// angle i-1 in degrees; indices 0 and 1 both hold 0. The table continues 90 degrees past a full
   /// turn, so reading 90 entries further on, the cosine, stays in range for every angle from 0 to
   /// 359: angle 359 sits at index 360, and 360 + 90 = 450 is the last index.
   /// </summary>
   public static readonly int[] PPMSINTAB = {
         0,    0,  558, 1117, 1675, 2232, 2789, 3345, 3900, 4454, 
      5006, 5557, 6106, 6653, 7198, 7742, 8282, 8820, 9356, 9889, 
     10418,10945,11468,11987,12503,13016,13524,14028,14528,15023,
     15514,16000,16481,16957,17428,17894,18354,18809,19258,19701,
     20138,20569,20994,21412,21824,22229,22627,23019,23403,23781,
     24151,24513,24869,25216,25556,25889,26213,26529,26837,27138,
     27429,27713,27988,28254,28512,28761,29002,29233,29456,29670,
     29875,30070,30257,30434,30602,30760,30910,31049,31180,31301,
     31412,31514,31606,31689,31761,31825,31878,31922,31956,31981,
     31995,32000,31995,31981,31956,31922,31878,31825,31761,31689,
     31606,31514,31412,31301,31180,31049,30910,30760,30602,30434,
     30257,30070,29875,29670,29456,29233,29002,28761,28512,28254,
     27988,27713,27429,27138,26837,26529,26213,25889,25556,25216,
     24869,24513,24151,23781,23403,23019,22627,22229,21824,21412,
     20994,20569,20138,19701,19258,18809,18354,17894,17428,16957,
     16481,16000,15514,15023,14528,14028,13524,13016,12503,11987,
     11468,10945,10418, 9889, 9356, 8820, 8282, 7742, 7198, 6653,
      6106,5557, 5006, 4454, 3900, 3345, 2789, 2232, 1675, 1117, 
       558,    0, -558,-1117,-1675,-2232,-2789,-3345,-3900,-4454, 
     -5006,-5557,-6106,-6653,-7198,-7742,-8282,-8820,-9356,-9889, 
    -10418,-10945,-11468,-11987,-12503,-13016,-13524,-14028,-14528,-15023,
    -15514,-16000,-16481,-16957,-17428,-17894,-18354,-18809,-19258,-19701,
    -20138,-20569,-20994,-21412,-21824,-22229,-22627,-23019,-23403,-23781,
    -24151,-24513,-24869,-25216,-25556,-25889,-26213,-26529,-26837,-27138,
    -27429,-27713,-27988,-28254,-28512,-28761,-29002,-29233,-29456,-29670,
    -29875,-30070,-30257,-30434,-30602,-30760,-30910,-31049,-31180,-31301,
    -31412,-31514,-31606,-31689,-31761,-31825,-31878,-31922,-31956,-31981,
    -31995,-32000,-31995,-31981,-31956,-31922,-31878,-31825,-31761,-31689,
    -31606,-31514,-31412,-31301,-31180,-31049,-30910,-30760,-30602,-30434,
    -30257,-30070,-29875,-29670,-29456,-29233,-29002,-28761,-28512,-28254,
    -27988,-27713,-27429,-27138,-26837,-26529,-26213,-25889,-25556,-25216,
    -24869,-24513,-24151,-23781,-23403,-23019,-22627,-22229,-21824,-21412,
    -20994,-20569,-20138,-19701,-19258,-18809,-18354,-17894,-17428,-16957,
    -16481,-16000,-15514,-15023,-14528,-14028,-13524,-13016,-12503,-11987,
    -11468,-10945,-10418, -9889, -9356, -8820, -8282, -7742, -7198, -6653, 
     -6106, -5557, -5006, -4454, -3900, -3345, -2789, -2232, -1675, -1117, 
      -558,     0,   558,  1117,  1675,  2232,  2789,  3345,  3900,  4454, 
      5006,  5557,  6106,  6653,  7198,  7742,  8282,  8820,  9356,  9889, 
     10418, 10945, 11468, 11987, 12503, 13016, 13524, 14028, 14528, 15023, 
     15514, 16000, 16481, 16957, 17428, 17894, 18354, 18809, 19258, 19701, 
     20138, 20569, 20994, 21412, 21824, 22229, 22627, 23019, 23403, 23781, 
     24151, 24513, 24869, 25216, 25556, 25889, 26213, 26529, 26837, 27138, 
     27429, 27713, 27988, 28254, 28512, 28761, 29002, 29233, 29456, 29670, 
     29875, 30070, 30257, 30434, 30602, 30760, 30910, 31049, 31180, 31301, 
     31412, 31514, 31606, 31689, 31761, 31825, 31878, 31922, 31956, 31981, 
     31995 
         };
   public const int PPMCESHIFT = 11;
   /// <summary>
   /// Matches the largest value in PPMSINTAB, the 32000 at index 91.
   /// </summary>
   public const int PPMTABWERT = 32000;

   /// <summary>
   /// The Showablauf setter dereferences this field, so it must be assigned before the setter first
   /// runs.
   /// </summary>
   BASIS_GLOBALS BGlobals;

   /// <summary>
   /// The Showablauf setter reads this form's MdiParent, so the reference must be set before
   /// Showablauf is assigned.
   /// </summary>
   public PERPETUUM_MOBILE Perpetuum_Mobile;

   public string PPM_Daten_FilenamePath;
   public System.Text.StringBuilder PPM_Dateiname = new System.Text.StringBuilder (PPMMAXDATEIL);

   /// <summary>
   /// These three are instance fields, not constants. The constructor copies PPMKUGELMAX_ANZ into
   /// PPMKGGETROFFENMAX, so both stay at 500 unless the first one's initializer is changed.
   /// </summary>
   public int PPMKUGELMAX_ANZ = 500;
   public int PPMKUGELANF_ANZ = 6;
   public int PPMKGGETROFFENMAX = 500;

   public int PPMDialogSeite;
   public bool PPMDialog_Init;

   public int Gr_Init;
   public HatchBrush HatchBrush;
   public SolidBrush SolidBrush;
   public SolidBrush SolidWhiteBrush;
   public SolidBrush SolidBlackBrush;
   public Color Hintergrundfarbe;
   public Pen WhitePen;
   public Pen BlackPen;

   public BASIS_GLOBALS.Point3D BaoPos;
   public BASIS_GLOBALS.Point3D StartBaoPos;
   public BASIS_GLOBALS.Point3D BaoWeise;
   public int Bao_Reihe_Nr;

   public int cxBorder;

   public Rectangle CursorRect;
   public Rectangle WindowRect;
   public Rectangle ScrClRect;
 
   public int SpfGrmin;
   public Rectangle KugelRect;
   public Rectangle KugelbodenRect;
   public int Kugel_d_min;

   /// <summary>
   /// A struct, so SrD holds its value directly: setting SrD.ShowraumRect changes the stored data,
   /// but a local copy of SrD changed afterwards leaves this field untouched.
   /// </summary>
   public struct Showraumdaten
     {
     public Rectangle ShowraumRect;
     public Rectangle ShowraumBodenRect;
     public Point ShowraumTiefe;
     public BASIS_GLOBALS.Point3D ZuschauerPos;
     public BASIS_GLOBALS.Point3D ZuschauerB_v;
     }

   public int PPM_Init;
   public Point BlGr;
   public Point PinselNullPkt;
   public bool PPM_AKNeu;
   
   public Showraumdaten SrD;

   public int HatchStyle;
   public Color GrdfWfl1;
   public Color GrdfWfl2;
   public int Entkopplung;
   public Point Blocker_Pos;
   public int CursorPos_Diff;
   public Point JoyaltPos;

   public int Kugel_v;
   public bool Mit_Blocker;
   public bool Kv_impulsiv;
   public int Kv_dynamisch;
   public bool Mit_Schwerkraft;

   bool Showablauf_Privat;
   /// <summary>
   /// Every accepted assignment, even one that repeats the current value, sets Showraum_zeichnen to
   /// 1 and refreshes the menu check marks and an owned dialog.
   /// </summary>
   public bool Showablauf
     {
     get {return Showablauf_Privat;}
     set {
         // Switching on while Mit_Blocker is set is refused: the system Hand sound plays and the
         // setter calls itself with false, so the off state is fully applied, redraw flag and
         // menus included. The inner call cannot recurse again because false skips this branch.
         if (value && Mit_Blocker) 
            {
            System.Media.SystemSounds.Hand.Play();
            Showablauf = false;
            return;
            }
         Showablauf_Privat = value;
         Showraum_zeichnen = 1;
         int anz;
         // When either menu is null, neither check mark is touched and the state is still stored.
         if ((BGlobals.BasisHauptMenue != null) &&
             (BGlobals.BasisKontextMenue != null)) 
            {
            // The show-run entry in both menus sits directly after the entries that have
            // texts, so its index equals the text count in dimension 1.
            anz = BASIS_MENUE_TEXTE.KontextMenueTexte.GetLength(1);
            BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[anz].Checked = value;
            BGlobals.BasisKontextMenue.MenuItems[anz].Checked = value;
            }
         // The as-cast gives null when the form has no MDI parent of this type, and the dialog
         // update below is then skipped.
         TheaterPrj.ALMEZO_THEATER Theater = 
                             Perpetuum_Mobile.MdiParent as TheaterPrj.ALMEZO_THEATER;
         // The null checks short-circuit before Owner is read, and a dialog owned by a different
         // form is left alone.
         if ((Theater != null) &&
             (Theater.TheaterGlobals.PPMobile_Dialog != null) &&
             (Theater.TheaterGlobals.PPMobile_Dialog.Owner == Perpetuum_Mobile)) 
            {
            Theater.TheaterGlobals.PPMobile_Dialog.Basis_Init (true, true);
            }
         }
      }

   /// <summary>
   /// Each _Alt field has a same-named partner among the settings; the constructor leaves every one
   /// of them at its default (false, zero or an empty point).
   /// </summary>
   public bool Showablauf_Alt;
   public bool Mit_Blocker_Alt;
   public bool Mit_Schwerkraft_Alt;
   public bool Kv_impulsiv_Alt;
   public int Positionsmodus;
   public int Kugel_v_Alt;
   public int Kv_dynamisch_Alt;
   public int Positionsmodus_Alt;
   /// <summary>
   /// The Showablauf setter sets this to 1 on every accepted assignment.
   /// </summary>
   public int Showraum_zeichnen;
   public int PPMSchwerkraftfaktor;
   public int Ballanordnung;
   public BASIS_GLOBALS.PointF3D Ballbewegung;
   public BASIS_GLOBALS.PointF3D Ballbewegung_Alt;
   public bool neue_Ballbewegung;
   public bool Bbw_zufaellig;
   public bool Bbw_BSSensor;
   public int Raumgrafik;
   public int Raumgrafik_Alt;
   public int Objekt_Art;
   public int Objekt_Art_Alt;
   public int Umgebungslichtwert;
   public int Umgebungslichtwert_Alt;
   public bool neuer_Umgebungslichtwert;
   public bool Lichtsensor_aktiv;
   public bool Lichtsensor_aktiv_Alt;
   public int PPMSchwerkraftfaktor_Alt;
   public int Ballanordnung_Alt;
   public int Kugelmax;
   public int KgGrFaktor;
   public int KgGrvariabel;
   public int Raumfaktor;
   public Point Raumtiefe;
   /// <summary>
   /// The constructor starts all three at 255, while the matching live values start at 6, 2 and 3,
   /// so each pair differs from the outset.
   /// </summary>
   public int Kugelmax_Neu;
   public int KgGrFaktor_Neu;
   public int Raumfaktor_Neu;
   public int Kugelmax_Alt;
   public int KgGrFaktor_Alt;   
   public int KgGrvariabel_Alt;   
   public int Raumfaktor_Alt;
   public int Grafikausgabemodus;
   public int Grafikausgabemodus_Alt;
   public bool MT_Ablauf;
   public bool int_Arithmetik;
   public bool SynchronSignal;
   public bool int_Arithmetik_Alt;
   public bool SynchronSignal_Alt;
   public bool Bbw_zufaellig_Alt;
   public bool Bbw_BSSensor_Alt;
   public int Rotation;
   public int Rotation_Alt;
   public bool Neue_Rotation;
   public bool Rotat_Zufall;
   public bool Rotat_Zufall_Alt;
   public BASIS_GLOBALS.Point3D Drehachse;
   public BASIS_GLOBALS.Point3D Drehachse_Alt;
   public bool Neue_Drehachse;
   public DIRECTSOUND DSound;
   public bool Klang3D;
   public bool Klang3D_Alt;
   public int Klangthema;
   public int Klangthema_Alt;
   public DIRECTDRAW DDraw;
   public int BSSchoner;
   public int maxLength;

   public PPMOBILE_GLOBALS ( PERPETUUM_MOBILE PP_Mobile, BASIS_GLOBALS BasisGlobals)
      {
      // These two assignments must stay first: the Showablauf assignment further down dereferences
      // both references.
      BGlobals = BasisGlobals;
      Perpetuum_Mobile = PP_Mobile;

      PPMDialog_Init = false;

      Grafikausgabemodus = 2;

      MT_Ablauf = false;
      int_Arithmetik = false;

      Raumgrafik = 2;
      Raumfaktor = 3;
      SpfGrmin = 500;

      PPM_Init = 0;
      Hintergrundfarbe = Color.Beige;

      // The chained assignment sets all three axis components to 1.
      Rotation = 4;
      Drehachse.X = Drehachse.Y = Drehachse.Z = 1;

      Objekt_Art = 7;

      Umgebungslichtwert = 100;

      Klangthema = 1;
      Klang3D = true;
 
      Raumtiefe.X = 0;
      Raumtiefe.Y = 100;

      KugelRect.X = KugelRect.Y = 0;
      KugelRect.Width = KugelRect.Height = 500;
      cxBorder = 2;
      Kugel_d_min = PPMKUGEL_DMIN;

      BlGr.X = 56; 
      BlGr.Y = 11;
      Blocker_Pos.X = 100; 
      Blocker_Pos.Y = 100;
      Kugel_v = 3;
      Kv_dynamisch = 1;
      Mit_Schwerkraft = true;
      Positionsmodus = 1;
      // Runs through the setter: Mit_Blocker is still false here, so the value is stored,
      // Showraum_zeichnen becomes 1, and the menus and dialog are updated when they exist.
      Showablauf = false;
      // Copies Kugel_v, so it relies on the line that sets Kugel_v to 3 coming first.
      PPMSchwerkraftfaktor = Kugel_v;
      Ballanordnung = 1;
      Bbw_zufaellig = true;
 
      PPM_AKNeu = true;

      // Starts with PPMKUGELANF_ANZ, 6 balls.
      Kugelmax = PPMKUGELANF_ANZ;
      // Both fields already hold 500; the copy keeps them equal if PPMKUGELMAX_ANZ's initializer
      // changes.
      PPMKGGETROFFENMAX = PPMKUGELMAX_ANZ;
      KgGrFaktor = 2;
      Kugelmax_Neu = KgGrFaktor_Neu = Raumfaktor_Neu = 255;

      Entkopplung = 2;
      // The three-argument FromArgb sets alpha to 255, so the two colors are opaque red and opaque
      // yellow.
      GrdfWfl1 = Color.FromArgb(255,000,000);
      GrdfWfl2 = Color.FromArgb(255,255,000);
      }

   }
}
