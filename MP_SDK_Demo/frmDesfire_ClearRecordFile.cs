/*
 * Reuses the inputs of frmDesfire_DeleteFile unchanged to clear a record file.
 */
namespace MP_SDK_Demo
{
    public class frmDesfire_ClearRecordFile : frmDesfire_DeleteFile
    {
    }
}
