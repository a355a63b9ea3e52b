/*
 * Reuses the Ultralight page-write form unchanged: page number and hex data.
 */
namespace MP_SDK_Demo
{
    public class frmISO14443A_UltralightC_Write : frmISO14443A_Ultralight_Write
    {
    }
}
