/*
 * Parameter form that adds no inputs of its own, so it shows only the response box it inherits.
 */
namespace MP_SDK_Demo
{
    public class frmTopaz_GetUID : frmParameter
    {
    }
}
