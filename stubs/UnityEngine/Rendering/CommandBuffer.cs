// Stand-in for UnityEngine.Rendering.CommandBuffer: an argument of Graphics.ExecuteCommandBuffer; holds no commands.
namespace UnityEngine.Rendering
{
    public class CommandBuffer
    {
    }
}
