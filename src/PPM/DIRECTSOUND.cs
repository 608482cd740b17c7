using System;


namespace PPM
{
/// <summary>
/// Only the type of PPMOBILE_GLOBALS.DSound. Nothing in this program creates or calls it:
/// sound output is not part of it, so the class stays empty.
/// </summary>
[CLSCompliant(true)]
public class DIRECTSOUND
   {
   }
}
