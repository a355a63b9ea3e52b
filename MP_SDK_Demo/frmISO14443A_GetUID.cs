/*
 * Shows the parameter base form with no extra input fields.
 */
namespace MP_SDK_Demo
{
    public class frmISO14443A_GetUID : frmParameter
    {
    }
}
