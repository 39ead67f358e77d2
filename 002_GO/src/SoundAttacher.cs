/*
 * Plays audioClip through the shared attach player from SoundSystem whenever the object is
 * enabled, and stops it on disable. Init caches that player once. When duration is positive,
 * PlaySound hooks CheckInTime into the UpdateFunc delegate that Update runs each frame, and the
 * hook removes itself after stopping the sound.
 */
using System;
using UnityEngine;

public class SoundAttacher : MonoBehaviour
{
    public AudioClip audioClip;
    public bool isLoop = true;
    /// <summary>
    /// Zero or negative means no timed stop, because PlaySound arms the timer only when duration
    /// &gt; 0.
    /// </summary>
    public float duration = -1;
    public bool stopSoundImmediatelyWhenDisable = true;

    BatchSoundPlayer batchSoundPlayer;
    float timer;

    /// <summary>
    /// Starts as a no-op, so Update can invoke it without a null check after CheckInTime is
    /// removed.
    /// </summary>
    Action UpdateFunc = () => { return; };

    bool isInited;

    void Start()
    {
        Init();
    }
    
    void Awake()
    {
        if (!gameObject.activeInHierarchy)
        {
            Init();
        }
    }

    void Init()
    {
        if (!isInited)
        {
            batchSoundPlayer = SoundSystem.Instance.attachPlayer;
            timer = duration;
            isInited = true;
        }
    }

    void Update()
    {
        UpdateFunc();
    }

    /// <summary>
    /// Plays only once batchSoundPlayer has been set by Init or OnDisable.
    /// </summary>
    void OnEnable()
    {
        if (batchSoundPlayer != null)
        {
            PlaySound();
        }
    }

    /// <summary>
    /// Fetches the player again, so stopping works even if Init never ran.
    /// </summary>
    void OnDisable()
    {
        batchSoundPlayer = SoundSystem.Instance.attachPlayer;
        if (batchSoundPlayer != null)
        {
            StopSound();
        }
    }

    void PlaySound()
    {
        batchSoundPlayer.PlaySoundInBatch(audioClip, isLoop, false);
        if (duration > 0)
        {
            timer = duration;
            UpdateFunc -= CheckInTime;
            UpdateFunc += CheckInTime;
        }
    }

    void StopSound()
    {
        if (stopSoundImmediatelyWhenDisable)
            batchSoundPlayer.StopSound(audioClip);
        else
            batchSoundPlayer.StopSoundLoop(audioClip);
    }

    /// <summary>
    /// Counts down in real time; with duration 2, the sound stops on the first frame after 2
    /// seconds have elapsed.
    /// </summary>
    void CheckInTime()
    {
        timer -= RealTime.deltaTime;
        if (timer < 0)
        {
            StopSound();
            UpdateFunc -= CheckInTime;
        }
    }
}
