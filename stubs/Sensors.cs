// Stand-in for the Windows API Code Pack's sensor namespace, which no package registry here serves.
// PPM_TEXTE.cs and PPMOBILE_GLOBALS.cs name it in a using alias only and call nothing in it, so the
// namespace is declared and holds nothing.
namespace Microsoft.WindowsAPICodePack.Sensors
{
}
