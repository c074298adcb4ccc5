// Stand-in for DG.Tweening.HandlesType: editor handle style of a DOTweenPath.
namespace DG.Tweening
{
	public enum HandlesType { Free, Full }
}
