// Stand-in for DragonBones.ActionData: an action an armature runs, e.g. playing an animation by name.
namespace DragonBones
{
	public class ActionData : BaseObject
	{
		public string type;
		public string name;
	}
}
