using System;


namespace PPM
{
/// <summary>
/// Only the type of PPMOBILE_GLOBALS.DDraw. Nothing in this program creates or calls it:
/// DirectDraw output is not part of it, so the class stays empty.
/// </summary>
[CLSCompliant(true)]
public class DIRECTDRAW
   {
   }
}
