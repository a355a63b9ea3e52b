/*
 * Reuses the write-data form unchanged: file, offset, size and hex data.
 */
namespace MP_SDK_Demo
{
    public class frmDesfire_WriteRecords : frmDesfire_WriteData
    {
    }
}
