// Stand-in for DG.Tweening.DOTweenVisualManager: a component (registered for Lua; nothing calls it).
using UnityEngine;

namespace DG.Tweening
{
	public class DOTweenVisualManager : MonoBehaviour
	{
	}
}
