/*
 * Adds nothing to its base, so it captures the screen exactly as ScreenCaptureA does.
 */
namespace baccarat_computer.Forms
{
    public class ScreenCaptureB : ScreenCaptureA
    {
    }
}
