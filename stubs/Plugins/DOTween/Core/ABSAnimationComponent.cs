// Stand-in for DG.Tweening.Core.ABSAnimationComponent: base of the tween components set up on a GameObject.
using UnityEngine;

namespace DG.Tweening.Core
{
	public abstract class ABSAnimationComponent : MonoBehaviour
	{
	}
}
