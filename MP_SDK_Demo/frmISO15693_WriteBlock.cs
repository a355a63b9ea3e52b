/*
 * Reuses frmISO14443B_SRI_WriteBlock, so its data box starts at 11223344.
 */
namespace MP_SDK_Demo
{
    public class frmISO15693_WriteBlock : frmISO14443B_SRI_WriteBlock
    {
    }
}
