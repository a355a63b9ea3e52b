/*
 * Needs no input; it is the bare parameter form unchanged.
 */
namespace MP_SDK_Demo
{
    public class frmDesfire_GetFileIDS : frmParameter
    {
    }
}
