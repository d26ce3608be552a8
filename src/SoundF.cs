using System;
using UnityEngine;

/// <summary>
/// Sound channels. Channel 0 plays effects over each other; the channels from 1 up each hold one
/// clip, such as a screen's background music.
/// </summary>
[Serializable]
public class SoundF : MonoBehaviour
{
	[NonSerialized]
	public static AudioClip AudSelect;
	[NonSerialized]
	public static AudioClip AudClose;
	[NonSerialized]
	public static float gSoundVolume = 1;
	[NonSerialized]
	public static float gBGMusicVolume = 1;
	[NonSerialized]
	public static AudioSource[] gAudioChannel = new AudioSource[1];

	/// <summary>
	/// Makes channels 0 to lChannels and loads the shared effect clips once.
	/// </summary>
	public static void Prepare_AudioChannel(int lChannels)
	{
		gAudioChannel = new AudioSource[lChannels + 1];
		for (int i = 0; i < gAudioChannel.Length; i++)
		{
			gAudioChannel[i] = new AudioSource();
		}
		if (AudSelect == null)
		{
			AudSelect = (AudioClip)Resources.Load("select", typeof(AudioClip));
		}
		if (AudClose == null)
		{
			AudClose = (AudioClip)Resources.Load("close", typeof(AudioClip));
		}
	}

	/// <summary>
	/// Channel 0 plays lClip once. Any other channel plays it, looping if lLoop; a looping clip
	/// already playing there goes on undisturbed, so it can be called every frame.
	/// </summary>
	public static void SoundPlay(int lChannel, AudioClip lClip, object lVolume, bool lLoop)
	{
		float lVol = (float)Boo.Lang.Runtime.RuntimeServices.Coerce(lVolume, typeof(float));
		AudioSource lSource = gAudioChannel[lChannel];
		if (lChannel == 0)
		{
			lSource.PlayOneShot(lClip, lVol);
		}
		else if (!(lSource.isPlaying && lSource.clip == lClip && lLoop))
		{
			lSource.clip = lClip;
			lSource.volume = lVol;
			lSource.loop = lLoop;
			lSource.Play();
		}
	}
}
