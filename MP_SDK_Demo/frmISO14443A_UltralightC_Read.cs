/*
 * Reuses the Ultralight page-read form unchanged: one page number.
 */
namespace MP_SDK_Demo
{
    public class frmISO14443A_UltralightC_Read : frmISO14443A_Ultralight_Read
    {
    }
}
