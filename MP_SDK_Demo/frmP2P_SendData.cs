/*
 * Reuses frmISO14443A_APDU and presets txtCommand to 01020304 after base construction.
 */
namespace MP_SDK_Demo
{
    public class frmP2P_SendData : frmISO14443A_APDU
    {
        public frmP2P_SendData()
        {
            txtCommand.Text = "01020304";
        }
    }
}
