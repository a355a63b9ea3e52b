/*
 * Inherits all layout and behaviour from frmParameter and adds nothing.
 */
namespace MP_SDK_Demo
{
    public class frmISO7816_GetATS : frmParameter
    {
    }
}
