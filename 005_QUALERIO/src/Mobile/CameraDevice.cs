/*
 * Chooses which camera to use; Rear is 0 and so is the default.
 */
namespace QUALERIO.Mobile
{
    public enum CameraDevice
    {
        Rear,
        Front
    }
}
