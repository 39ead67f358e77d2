/*
 * Creates batchNumber AudioSources on the first use of Sources, applying the stored mute and
 * volume, and never adds more after that. PlaySoundInBatch takes an idle source, else the first
 * non-looping one, else drops the sound. PlaySoundsInBatch runs a coroutine that starts the clips
 * one by one at a fixed interval. The stop methods find sources by the clip they hold.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 多音轨播放器（音效）：batchNumber 个 AudioSource 同时播放不同音效.
/// </summary>
public class BatchSoundPlayer : MonoBehaviour
{
    public int batchNumber = 4;

    private List<AudioSource> mSources;
    private bool mMute;
    private float mVolume = 1f;

    private List<AudioSource> Sources
    {
        get
        {
            if (mSources == null)
            {
                // Built only once, so changing batchNumber afterwards neither adds nor removes
                // sources.
                mSources = new List<AudioSource>(batchNumber);
                for (int i = 0; i < batchNumber; i++)
                {
                    AudioSource source = gameObject.AddComponent<AudioSource>();
                    source.mute = mMute;
                    source.volume = mVolume;
                    mSources.Add(source);
                }
            }
            return mSources;
        }
    }

    public bool Mute
    {
        get { return mMute; }
        set
        {
            mMute = value;
            foreach (AudioSource source in Sources)
                source.mute = value;
        }
    }

    public float Volume
    {
        get { return mVolume; }
        set
        {
            mVolume = value;
            foreach (AudioSource source in Sources)
                source.volume = value;
        }
    }

    // 空闲音轨优先；都在播放时占用第一条非循环音轨
    public void PlaySoundInBatch(AudioClip clip, bool loop, bool replay)
    {
        AudioSource target = null;
        foreach (AudioSource source in Sources)
        {
            // Returns as soon as any source already loops this clip, so with replay false a
            // looping sound is never started twice.
            if (loop && !replay && source.loop && source.clip == clip && source.isPlaying)
                return;
            // Keeps the first idle source but goes on scanning for a matching loop.
            if (target == null && !source.isPlaying)
                target = source;
        }
        if (target == null)
            target = Sources.Find(s => !s.loop);
        // Every source is looping, so the new clip is dropped unplayed.
        if (target == null)
            return;
        target.clip = clip;
        target.loop = loop;
        target.Play();
    }

    public void PlaySoundsInBatch(List<AudioClip> clips, float interval, Action<BatchSoundPlayer> onFinished)
    {
        StartCoroutine(PlayInTurn(clips, interval, onFinished));
    }

    IEnumerator PlayInTurn(List<AudioClip> clips, float interval, Action<BatchSoundPlayer> onFinished)
    {
        foreach (AudioClip clip in clips)
        {
            // Loop off and replay on, so the same clip may sound on several sources at once.
            PlaySoundInBatch(clip, false, true);
            // onFinished fires interval seconds after the last clip starts, not when it ends; an
            // empty list calls it at once.
            yield return new WaitForSeconds(interval);
        }
        if (onFinished != null)
            onFinished(this);
    }

    public void StopSound(AudioClip clip)
    {
        // Stops every source holding this clip, looping or not; StopSoundLoop spares the
        // non-looping ones.
        foreach (AudioSource source in Sources)
            if (source.clip == clip)
                source.Stop();
    }

    public void StopSoundLoop(AudioClip clip)
    {
        foreach (AudioSource source in Sources)
            if (source.clip == clip && source.loop)
                source.Stop();
    }

    public void StopAllSound()
    {
        foreach (AudioSource source in Sources)
            source.Stop();
    }
}
