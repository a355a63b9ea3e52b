/*
 * Inherits frmISO14443A_APDU unchanged and adds no members of its own.
 */
namespace MP_SDK_Demo
{
    public class frmISO14443B_APDU : frmISO14443A_APDU
    {
    }
}
