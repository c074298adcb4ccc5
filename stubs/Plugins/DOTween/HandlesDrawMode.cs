// Stand-in for DG.Tweening.HandlesDrawMode: editor handle projection of a DOTweenPath.
namespace DG.Tweening
{
	public enum HandlesDrawMode { Orthographic, Perspective }
}
