/*
 * Plays one clip at a time on a single AudioSource, found or added on first use. PlaySound arms a
 * flag that Update polls each frame, and OnFinished is called once the source stops, unless
 * StopSound(true) cleared the flag first.
 */
using System;
using UnityEngine;

/// <summary>
/// 单音轨播放器（背景音乐）：一个 AudioSource，播完时通知 OnFinished.
/// </summary>
public class BaseSoundPlayer : MonoBehaviour
{
    public Action<BaseSoundPlayer> OnFinished;

    private AudioSource mSource;
    private bool mMute;
    private float mVolume = 1f;
    private bool mWasPlaying;

    private AudioSource Source
    {
        get
        {
            if (mSource == null)
            {
                mSource = gameObject.GetComponent<AudioSource>();
                if (mSource == null)
                    mSource = gameObject.AddComponent<AudioSource>();
            }
            return mSource;
        }
    }

    public bool Mute
    {
        get { return mMute; }
        set { mMute = value; Source.mute = value; }
    }

    public float Volume
    {
        get { return mVolume; }
        set { mVolume = value; Source.volume = value; }
    }

    public bool IsPlaying
    {
        get { return Source.isPlaying; }
    }

    public void PlayOneShot(AudioClip clip, float volume_scale = 1f)
    {
        Source.PlayOneShot(clip, volume_scale);
    }

    // replay 为 false 时，同一段正在播放的音乐不重新开始
    public void PlaySound(AudioClip clip, bool loop, bool replay)
    {
        if (!replay && Source.clip == clip && Source.isPlaying)
            return;
        Source.clip = clip;
        Source.loop = loop;
        Source.Play();
        // Arms the end check in Update; PlayOneShot leaves it unset, so one-shots never raise
        // OnFinished.
        mWasPlaying = true;
    }

    // always 为 false 时只停止循环，让当前一遍播完
    public void StopSound(bool always)
    {
        if (always)
        {
            mWasPlaying = false;
            Source.Stop();
        }
        else
        {
            // With loop off the clip stops after this pass, and Update then raises OnFinished.
            Source.loop = false;
        }
    }

    void Update()
    {
        if (mWasPlaying && !Source.isPlaying)
        {
            // Cleared before the callback, so a callback that calls PlaySound again re-arms it
            // instead of being wiped.
            mWasPlaying = false;
            if (OnFinished != null)
                OnFinished(this);
        }
    }
}
