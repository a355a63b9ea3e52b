/*
 * Reuses frmTopaz_ReadBlock unchanged, including its Block box defaulting to 4.
 */
namespace MP_SDK_Demo
{
    public class frmPicoTag_ReadBlock : frmTopaz_ReadBlock
    {
    }
}
