/*
 * Three access levels backed by int; default(RightsDetail) is None, which is 0.
 */
namespace PrintControl.BO
{
    public enum RightsDetail : int
    {
        None = 0,
        View = 1,
        Edit = 2
    }
}
