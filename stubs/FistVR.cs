// Stand-in for the game's own code.
namespace FistVR
{
    public class FVRObject
    {
    }
}
