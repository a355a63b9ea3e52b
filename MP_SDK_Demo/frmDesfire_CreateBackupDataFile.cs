/*
 * Same access-right and file-size inputs as the standard data file form.
 */
namespace MP_SDK_Demo
{
    public class frmDesfire_CreateBackupDataFile : frmDesfire_CreateStdDataFile
    {
    }
}
