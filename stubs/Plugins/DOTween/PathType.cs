// Stand-in for DG.Tweening.PathType: straight segments or a curve through the points.
namespace DG.Tweening
{
	public enum PathType { Linear, CatmullRom }
}
