/*
 * Reuses the credit form unchanged: a file number and a value.
 */
namespace MP_SDK_Demo
{
    public class frmDesfire_LimitedCredit : frmDesfire_Credit
    {
    }
}
