/*
 * Reuses frmTopaz_WriteBlock. The base constructor has already created txtData, and this
 * constructor then sets its default to four bytes.
 */
namespace MP_SDK_Demo
{
    public class frmISO14443B_SRI_WriteBlock : frmTopaz_WriteBlock
    {
        public frmISO14443B_SRI_WriteBlock()
        {
            txtData.Text = "11223344";
        }
    }
}
