/*
 * Inherits all layout and behaviour from frmParameter and adds nothing.
 */
namespace MP_SDK_Demo
{
    public class frmISO14443B_SRI_GetUID : frmParameter
    {
    }
}
