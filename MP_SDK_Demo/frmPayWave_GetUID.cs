namespace MP_SDK_Demo
{
    /// <summary>
    /// Inherits all layout and behaviour from frmParameter and adds nothing.
    /// </summary>
    public class frmPayWave_GetUID : frmParameter
    {
    }
}
