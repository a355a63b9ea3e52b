namespace MP_SDK_Demo
{
    public class frmDesfire_Dedit : frmDesfire_Credit
    {
    }
}
