/*
 * Inherits frmISO14443A_APDU unchanged and adds no members of its own.
 */
namespace MP_SDK_Demo
{
    public class frmISO7816_APDU : frmISO14443A_APDU
    {
    }
}
