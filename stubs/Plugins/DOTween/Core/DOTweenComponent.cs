// Stand-in for DOTween's hidden driver object: its Update advances every live tween by the frame's time.
using UnityEngine;

namespace DG.Tweening.Core
{
	internal class DOTweenComponent : MonoBehaviour
	{
		void Update()
		{
			DOTween.Update(Time.deltaTime);
		}

		void OnDestroy()
		{
			DOTween.Clear();
		}
	}
}
