/*
 * Reuses the application form unchanged, asking only for a hex AID.
 */
namespace MP_SDK_Demo
{
    public class frmDesfire_DeleteApplication : frmDesfire_SelectApplication
    {
    }
}
