// Stand-in for DragonBones.AnimationState: a playing instance of AnimationData; its clock advances its play time, loops and fades.
using System;
using System.Collections.Generic;

namespace DragonBones
{
	public class AnimationState : BaseObject, IAnimatable
	{
		public bool actionEnabled = true, additiveBlending, displayControl = true, resetToPose = true;
		// playTimes 0 loops for ever
		public int playTimes = 1, layer;
		public float timeScale = 1f, weight = 1f, autoFadeOutTime = -1f, fadeTotalTime;
		public string name, group;
		public AnimationData _animationData;
		public AnimationState _parent;

		readonly List<string> boneMask = new List<string>();
		float time, fadeTime;
		int fadeState;
		bool playing;

		public WorldClock clock { get; set; }

		public float totalTime
		{
			get { return _animationData == null ? 0f : _animationData.duration; }
		}

		public bool isCompleted
		{
			get { return playTimes > 0 && time >= totalTime * playTimes; }
		}

		public bool isPlaying
		{
			get { return playing && !isCompleted; }
		}

		public int currentPlayTimes
		{
			get
			{
				if (totalTime <= 0f) return isCompleted ? playTimes : 0;
				int n = (int)(time / totalTime);
				return playTimes > 0 ? Math.Min(n, playTimes) : n;
			}
		}

		// Time within the current loop; setting it seeks within that loop.
		public float currentTime
		{
			get { return isCompleted ? totalTime : totalTime > 0f ? time % totalTime : 0f; }
			set { time = Math.Min(currentPlayTimes, Math.Max(playTimes - 1, 0)) * totalTime + Math.Clamp(value, 0f, totalTime); }
		}

		public bool isFadeIn
		{
			get { return fadeState > 0 && !isFadeComplete; }
		}

		public bool isFadeOut
		{
			get { return fadeState < 0; }
		}

		public bool isFadeComplete
		{
			get { return fadeState == 0 || fadeTime >= fadeTotalTime; }
		}

		// The first Play fades in over fadeTotalTime.
		public void Play()
		{
			if (!playing && time == 0f && fadeState == 0 && fadeTotalTime > 0f)
			{
				fadeState = 1;
				fadeTime = 0f;
			}
			playing = true;
		}

		public void Stop()
		{
			playing = false;
		}

		public void FadeOut(float fadeOutTime, bool pausePlayhead = true)
		{
			fadeState = -1;
			fadeTime = 0f;
			fadeTotalTime = Math.Max(fadeOutTime, 0f);
			if (pausePlayhead) playing = false;
		}

		public void AdvanceTime(float passedTime)
		{
			passedTime *= timeScale;
			if (fadeState != 0) fadeTime += passedTime;
			if (!isPlaying) return;

			time += passedTime;
			if (playTimes > 0) time = Math.Min(time, totalTime * playTimes);
			if (isCompleted && autoFadeOutTime >= 0f && fadeState >= 0) FadeOut(autoFadeOutTime);
		}

		public bool ContainsBoneMask(string name)
		{
			return boneMask.Count == 0 || boneMask.Contains(name);
		}

		// recursive would also take the bones below it in the armature playing this state; a state
		// here plays in no armature, so it takes the bone alone.
		public void AddBoneMask(string name, bool recursive = true)
		{
			if (!boneMask.Contains(name)) boneMask.Add(name);
		}

		public void RemoveBoneMask(string name, bool recursive = true)
		{
			boneMask.Remove(name);
		}

		public void RemoveAllBoneMask()
		{
			boneMask.Clear();
		}
	}
}
