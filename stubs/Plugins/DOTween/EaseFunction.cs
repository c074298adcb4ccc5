// Stand-in for DG.Tweening.EaseFunction: a custom ease curve given the time, duration and two shape values.
namespace DG.Tweening
{
	public delegate float EaseFunction(float time, float duration, float overshootOrAmplitude, float period);
}
