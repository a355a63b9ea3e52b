/*
 * Reuses the file-number form unchanged; only File No is entered.
 */
namespace MP_SDK_Demo
{
    public class frmDesfire_GetValue : frmDesfire_DeleteFile
    {
    }
}
