/*
 * A LuaComponent for animated objects; the base class binds the script and forwards the events.
 */
namespace LuaFramework
{
    public class LuaAnimatorComponent : LuaComponent
    {
    }
}
