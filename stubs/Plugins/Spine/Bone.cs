// Stand-in for Spine.Bone: a bone of a skeleton; its world position is its parent's plus its own offset (no rotation or scale).
namespace Spine
{
	public class Bone : IUpdatable
	{
		public BoneData Data;
		public Skeleton Skeleton;
		public float WorldX, WorldY;
		Bone Parent;
		float X, Y;

		public Bone(BoneData data, Skeleton skeleton, Bone parent)
		{
			Data = data;
			Skeleton = skeleton;
			Parent = parent;
			SetToSetupPose();
		}

		public void SetToSetupPose()
		{
			X = Data.X;
			Y = Data.Y;
		}

		public void Update()
		{
			float sx = Skeleton.FlipX ? -1f : 1f, sy = Skeleton.FlipY ? -1f : 1f;
			WorldX = (Parent == null ? Skeleton.X : Parent.WorldX) + X * sx;
			WorldY = (Parent == null ? Skeleton.Y : Parent.WorldY) + Y * sy;
		}

		public override string ToString()
		{
			return Data.Name;
		}
	}
}
