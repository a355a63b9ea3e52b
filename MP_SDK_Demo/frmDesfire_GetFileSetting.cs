/*
 * Reuses the file-number form unchanged, asking only for File No.
 */
namespace MP_SDK_Demo
{
    public class frmDesfire_GetFileSetting : frmDesfire_DeleteFile
    {
    }
}
