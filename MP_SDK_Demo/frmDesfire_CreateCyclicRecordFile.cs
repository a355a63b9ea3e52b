/*
 * Same record-size and max-record inputs as the linear record file form.
 */
namespace MP_SDK_Demo
{
    public class frmDesfire_CreateCyclicRecordFile : frmDesfire_CreateLinearRecordFile
    {
    }
}
