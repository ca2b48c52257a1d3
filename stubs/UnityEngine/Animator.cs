// Stand-in for the Unity engine's Animator, driven by the one integer parameter that the game's
// scripts set. The host's controller table gives the clip for each value. SetInteger only records the
// value; the animator's step after the scripts takes the latest one, at once from a clip without an
// event, at the end of a clip with one, and the same state stays without playing again. The event is
// sent with SendMessage at its time in the clip. Not Unity.
using System;

namespace UnityEngine
{
	public class AnimationClip
	{
		public float length = 1;
		/// <summary>The method an animation event calls on the animator's object, or null.</summary>
		public string eventName;
		public float eventTime;
	}

	public struct AnimatorStateInfo
	{
		public float length;
	}

	public class Animator : Behaviour
	{
		/// <summary>The host's controller table: the clip for a value of the integer parameter.</summary>
		public Func<int, AnimationClip> controller;
		public float speed = 1;

		AnimationClip clip;
		int state;
		int latest;
		float clipTime;
		bool eventFired;

		AnimationClip Current
		{
			get
			{
				if (clip == null)
					clip = controller(state);
				return clip;
			}
		}

		public void SetInteger(string name, int value)
		{
			latest = value;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo { length = Current.length };
		}

		internal void Advance(float deltaTime)
		{
			if (Current.eventName == null || clipTime >= Current.length)
				Play(latest);
			clipTime += deltaTime * speed;
			if (Current.eventName != null && !eventFired && clipTime >= Current.eventTime)
			{
				eventFired = true;
				gameObject.SendMessage(Current.eventName);
			}
			if (clipTime >= Current.length)
				clipTime = Current.length;
		}

		void Play(int value)
		{
			if (clip != null && value == state)
				return;
			state = value;
			clip = controller(value);
			clipTime = 0;
			eventFired = false;
		}
	}
}
