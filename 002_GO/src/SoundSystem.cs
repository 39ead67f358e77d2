/*
 * Manages the game's audio: background-music players, sound-effect batch players, the clips they
 * play, and the mute and volume state shared across them. Init loads the world music
 * asynchronously. Its callback fills the two player lists, applies the saved mute flags, starts
 * world music unless in review mode, and then loads the button effect. Each Play method for a
 * looping track starts its own player and stops the other six track players; the win and lose
 * tracks leave other music alone. Effects are looked up by name in three dictionaries, and an
 * unknown name plays nothing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BeltaVel.Tool;

/// <summary>
/// 游戏内声音管理
/// </summary>
public class SoundSystem : Manager
{
    public AudioListener audioListener;
    private BoxCollider2D box;

    #region "Sound Players"

    /// <summary>
    /// 游戏背景音乐播放器 首页
    /// </summary>
    public BaseSoundPlayer bgmMainPlayer;
    /// <summary>
    /// 游戏背景音乐播放器
    /// </summary>
    public BaseSoundPlayer bgmWorldPlayer;
    /// <summary>
    /// 游戏战前准备背景音乐播放器
    /// </summary>
    public BaseSoundPlayer bgmPrebattlePlayer;
    /// <summary>
    /// 游戏战斗背景音乐播放器
    /// </summary>
    public BaseSoundPlayer bgmBattlePlayer;
    /// <summary>
    /// 游戏战胜背景音乐播放器
    /// </summary>
    public BaseSoundPlayer bgmBattleWinPlayer;
    /// <summary>
    /// 游戏战败背景音乐播放器
    /// </summary>
    public BaseSoundPlayer bgmBattleLosePlayer;

    /// <summary>
    /// 攻城战背景音乐播放器
    /// </summary>
    public BaseSoundPlayer bgmAttackCityWarPlayer;

    /// <summary>
    /// 剧情动画背景音乐1
    /// </summary>
    public BaseSoundPlayer bgmFirstAnimPlayer;

    /// <summary>
    /// 剧情动画背景音乐2
    /// </summary>
    public BaseSoundPlayer bgmFirstAnimPlayer2;

    /// <summary>
    /// 声效播放器 用于战场播放
    /// </summary>
    public BatchSoundPlayer sfxBattlePlayer;

    /// <summary>
    /// 声效播放器 用于UI播放
    /// </summary>
    public BatchSoundPlayer sfxUIPlayer;

    /// <summary>
    /// 声效播放器 用于注满播放
    /// </summary>
    public BatchSoundPlayer attachPlayer;

    /// <summary>
    /// 声效播放器 用于NPC播放
    /// </summary>
    public BatchSoundPlayer npcPlayer;

    /// <summary>
    /// Plays clips from heroShowAudioClipDict; it is also the fallback target of PlayNPCSound.
    /// </summary>
    public BatchSoundPlayer heroShowPlayer;

    /// <summary>
    /// 声音与音乐播放器
    /// </summary>
    private List<BaseSoundPlayer> bgmPlayerList = new List<BaseSoundPlayer>();
    /// <summary>
    /// Both lists are filled only inside Init's load callback. Until then the mute and volume
    /// setters loop over empty lists and change only their stored fields.
    /// </summary>
    private List<BatchSoundPlayer> sfxPlayerList = new List<BatchSoundPlayer>();

    #endregion

    /// <summary>
    /// OnSoundPause snapshots the mute flags here and OnSoundResume restores them; mIsPaused stops
    /// a resume with no prior pause from overwriting the current flags.
    /// </summary>
    private bool mIsPaused = false;
    private bool mIsSoundMute = true;
    private bool mIsMusicMute = true;

    /// <summary>
    /// Backing fields for the mute properties; Init's callback replaces them with the values saved
    /// in PlayerProfile.
    /// </summary>
    private bool soundMute;
    private bool musicMute;

    /// <summary>
    /// Stored as given, with no clamping. Init does not push these to the players, so each player
    /// keeps its own volume until a volume setter runs.
    /// </summary>
    private float soundVolume = 1.0f;
    private float musicVolume = 1.0f;

    public bool SoundMute
    {
        get { return this.soundMute; }
        set
        {
            this.soundMute = value;

            // SetPlayerMute skips null entries, so an unassigned player slot is passed over
            // instead of stopping the loop.
            for (int i = 0; i < sfxPlayerList.Count; i++)
            {
                SetPlayerMute(sfxPlayerList[i], value);
            }
        }
    }

    public float SoundVolume
    {
        get { return soundVolume; }
        set
        {
            soundVolume = value;
            for (int i = 0; i < sfxPlayerList.Count; i++)
            {
                sfxPlayerList[i].Volume = value;
            }
        }
    }

    public bool MusicMute
    {
        get { return this.musicMute; }
        set
        {
            this.musicMute = value;

            for (int i = 0; i < bgmPlayerList.Count; i++)
            {
                SetPlayerMute(bgmPlayerList[i], value);
            }
        }
    }

    public float MusicVolume
    {
        get { return this.musicVolume; }
        set
        {
            this.musicVolume = value;

            for (int i = 0; i < bgmPlayerList.Count; i++)
            {
                bgmPlayerList[i].Volume = value;
            }
        }
    }

    /// <summary>
    /// Set in Awake, so it is null before any SoundSystem has awakened, and a later instance
    /// replaces an earlier one.
    /// </summary>
    static SoundSystem instance;
    public static SoundSystem Instance
    {
        get
        {
            return instance;
        }
    }

    #region "Temporary Sound Clips"

    // SFX
    /// <summary>
    /// 声音资源
    /// </summary>
    private Dictionary<string, AudioClip> sfxAudioClipDict = new Dictionary<string, AudioClip>();
    /// <summary>
    /// npc音效资源
    /// </summary>
    private Dictionary<string, AudioClip> npcAudioClipDict = new Dictionary<string, AudioClip>();
    /// <summary>
    /// heroshow音效资源
    /// </summary>
    private Dictionary<string, AudioClip> heroShowAudioClipDict = new Dictionary<string, AudioClip>();

    /// <summary>
    /// Maps a speech index to a clip name that PlayNPCSound(string) then resolves.
    /// </summary>
    private Dictionary<int, string> npcSpeakIndexToClipNameDict = new Dictionary<int, string>();
    
    // BGM
    private AudioClip bgmBattleLoseClip;
    private AudioClip bgmBattleWinClip;
    private AudioClip bgmBattleClip;
    private AudioClip bgmPrebattleClip;
    private AudioClip bgmMainClip;
    /// <summary>
    /// bgmAudioClipAdd assigns bgmMainClip and bgmMain2Clip from the same bgm_main asset.
    /// </summary>
    private AudioClip bgmMain2Clip;
    private AudioClip bgmWorldClip;
    private AudioClip bgmAttackCityWarClip;
    private AudioClip bgmFirsAnimState2Clip;
    private AudioClip bgmFirsAnimState1Clip;
    #endregion

    private void Awake()
    {
        instance = this;
    }

    void Start()
    {
        // Each call to Init appends every player to the lists again, so a second call would make
        // the setters visit each player twice.
        Init();
    }

    public void Init()
    {
        // Everything below runs only after bgm_world has loaded, so the lists, the saved mute
        // state and the world music all wait on that load.
        StartCoroutine(GOSceneManager.Instance.LoadSoundAsync("sound", "bgm_world", delegate(string name, AudioClip obj)
        {
            bgmAudioClipAdd(name, obj);

            // players
            bgmPlayerList.Add(bgmBattleLosePlayer);
            bgmPlayerList.Add(bgmBattlePlayer);
            bgmPlayerList.Add(bgmBattleWinPlayer);
            bgmPlayerList.Add(bgmMainPlayer);
            bgmPlayerList.Add(bgmWorldPlayer);
            bgmPlayerList.Add(bgmPrebattlePlayer);
            bgmPlayerList.Add(bgmAttackCityWarPlayer);
            bgmPlayerList.Add(bgmFirstAnimPlayer);
            bgmPlayerList.Add(bgmFirstAnimPlayer2);

            sfxPlayerList.Add(sfxUIPlayer);
            sfxPlayerList.Add(sfxBattlePlayer);
            sfxPlayerList.Add(attachPlayer);
            sfxPlayerList.Add(npcPlayer);
            sfxPlayerList.Add(heroShowPlayer);

            AndroidInterfaces.CallSoundSystemInitfinish();

            // The lists must be filled before these assignments, because the setters reach only
            // players already in the lists.
            this.MusicMute = PlayerProfile.LoadMusicMute();
            this.SoundMute = PlayerProfile.LoadSoundMute();

            // In review mode no music starts here, but the button effect still loads.
            if(!Constant.IS_IN_REVIEW)
            {
                PlayBgmWorld();
            }

            // Chained inside the first callback, so the button effect is requested only after the
            // world music has arrived.
            StartCoroutine(GOSceneManager.Instance.LoadSoundAsync("sound", "sfx_button_press", delegate(string sfxName, AudioClip sfxObj) { sfxAudioClipAdd(sfxName, sfxObj); }));
        }));
    }
    
    public void sfxAudioClipLoad(string clipName, string resourcePath)
    {
        // Resources.Load returns null when nothing is at the path, and the as cast gives null for
        // a non-clip asset, so a null clip can be stored. Dictionary.Add throws on a clip name
        // that is already present.
        AudioClip newClip = Resources.Load(resourcePath) as AudioClip;
        this.sfxAudioClipDict.Add(clipName, newClip);
    }

    public void npcAudioClipLoad(string clipName, string resourcePath)
    {
        AudioClip newClip = Resources.Load(resourcePath) as AudioClip;
        npcAudioClipDict.Add(clipName, newClip);
    }

    public void sfxAudioClipAdd(string clipName, AudioClip audioClip)
    {
        // The first clip registered under a name wins, and later ones are ignored.
        if (!sfxAudioClipDict.ContainsKey(clipName))
        {
            sfxAudioClipDict.Add(clipName, audioClip);
        }
    }

    public void npcAudioClipAdd(string clipName, AudioClip audioClip)
    {
        if (!npcAudioClipDict.ContainsKey(clipName))
        {
            npcAudioClipDict.Add(clipName, audioClip);
        }
    }

    public void heroShowAudioClipAdd(string clipName, AudioClip audioClip)
    {
        // Unlike the sfx and npc variants, this uses Add directly, so a duplicate name throws
        // ArgumentException.
        heroShowAudioClipDict.Add(clipName, audioClip);
    }

    public void bgmAudioClipAdd(string bgmName, AudioClip audioClip)
    {
        // A name not listed here falls through and nothing is stored.
        switch (bgmName)
        {
            case "bgm_battle":
                bgmBattleClip = audioClip;
                break;
            case "bgm_battle_win":
                bgmBattleWinClip = audioClip;
                break;
            case "bgm_battle_lose":
                bgmBattleLoseClip = audioClip;
                break;
            case "bgm_prebattle":
                bgmPrebattleClip = audioClip;
                break;
            case "bgm_main":
                bgmMainClip = audioClip;
                bgmMain2Clip = audioClip;
                break;
            case "bgm_world":
                bgmWorldClip = audioClip;
                break;
            case "bgm_attack_city":
                bgmAttackCityWarClip = audioClip;
                break;
            case "bgm_mv_1001":
                bgmFirsAnimState1Clip = audioClip;
                break;
            case "bgm_mv_1002":
                bgmFirsAnimState2Clip = audioClip;
                break;
        }
    }

    /// <summary>
    /// ///////////////////////////////// 首页 bgm_main
    /// </summary>

    public void PlayBgmMain()
    {
        // A new clip is picked only when the player is idle, so a repeat call does not restart the
        // current track. The finish handler is still re-attached either way.
        if (bgmMainPlayer.IsPlaying == false)
        {
            // Values above 4 choose bgmMainClip and the rest choose bgmMain2Clip; for example, 7
            // plays the first and 3 the second.
            int rand = BeltaVel.Tool.RandomTool.Int(10);
            if (rand > 4)
                bgmMainPlayer.PlaySound(bgmMainClip, false, true);
            else
                bgmMainPlayer.PlaySound(bgmMain2Clip, false, true);
        }

        // Removing the handler before adding it keeps exactly one subscription, since removing a
        // handler that is not attached does nothing.
        bgmMainPlayer.OnFinished -= ContinueAnotherMainBGM;
        bgmMainPlayer.OnFinished += ContinueAnotherMainBGM;

        StopBgmWorld();
        this.StopBgmAttackCityWar();
        this.StopBgmBattle();
        this.StopBgmPrebattle();
        this.StopBgmFirstAnim();
        this.StopBgmFirstAnim2();
    }

    /// <summary>
    /// Chains main tracks on the player's finish event using the same random rule as PlayBgmMain.
    /// The player argument is not read.
    /// </summary>
    void ContinueAnotherMainBGM(BaseSoundPlayer whichPlayer)
    {
        int rand = BeltaVel.Tool.RandomTool.Int(10);
        if (rand > 4)
            bgmMainPlayer.PlaySound(bgmMainClip, false, true);
        else
            bgmMainPlayer.PlaySound(bgmMain2Clip, false, true);
    }

    public void StopBgmMain()
    {
        // The handler is detached before stopping, so a finish event raised by the stop cannot
        // start another main track.
        bgmMainPlayer.OnFinished -= ContinueAnotherMainBGM;
        bgmMainPlayer.StopSound(true);
    }

    /// <summary>
    /// ///////////////////////////////// 攻城战 bgm_attack_city
    /// </summary>

    public void PlayBgmAttackCityWar()
    {
        // Stopping the main track here also detaches its continuation handler through StopBgmMain.
        bgmAttackCityWarPlayer.PlaySound(bgmAttackCityWarClip, true, true);

        StopBgmMain();
        this.StopBgmWorld();
        this.StopBgmBattle();
        this.StopBgmPrebattle();
        this.StopBgmFirstAnim();
        this.StopBgmFirstAnim2();
    }

    public void StopBgmAttackCityWar()
    {
        bgmAttackCityWarPlayer.StopSound(true);
    }


    /// <summary>
    /// ///////////////////////////////// 战斗背景 bgm_battle
    /// </summary>

    public void PlayBgmBattle()
    {
        bgmBattlePlayer.PlaySound(bgmBattleClip, true, true);

        StopBgmMain();
        this.StopBgmWorld();
        this.StopBgmPrebattle();
        this.StopBgmAttackCityWar();
        this.StopBgmFirstAnim();
        this.StopBgmFirstAnim2();
    }

    public void StopBgmBattle()
    {
        bgmBattlePlayer.StopSound(true);
    }

    /// <summary>
    /// ///////////////////////////////// 世界 bgm_world
    /// </summary>

    public void PlayBgmWorld()
    {
        bgmWorldPlayer.PlaySound(bgmWorldClip, true, true);

        StopBgmMain();
        this.StopBgmAttackCityWar();
        this.StopBgmPrebattle();
        this.StopBgmBattle();
        this.StopBgmFirstAnim();
        this.StopBgmFirstAnim2();
    }

    public void StopBgmWorld()
    {
        bgmWorldPlayer.StopSound(true);
    }

    /// <summary>
    /// ///////////////////////////////// 战前部署 bgm_prebattle
    /// </summary>

    public void PlayBgmPrebattle(bool FadeIn = false)
    {
        // The caller's FadeIn flag goes in the third argument, where the other looping tracks pass
        // true.
        bgmPrebattlePlayer.PlaySound(bgmPrebattleClip, true, FadeIn);

        StopBgmMain();
        this.StopBgmAttackCityWar();
        this.StopBgmBattle();
        this.StopBgmWorld();
        this.StopBgmFirstAnim();
        this.StopBgmFirstAnim2();
    }

    public void StopBgmPrebattle()
    {
        bgmPrebattlePlayer.StopSound(true);
    }

    /// <summary>
    /// ///////////////////////////////// 战胜 bgm_battle_win
    /// </summary>

    //胜利音效不停止
    public void PlayBgmBattleWin()
    {
        bgmBattleWinPlayer.PlaySound(bgmBattleWinClip, false, false);
    }

    public void StopBgmBattleWin()
    {
        bgmBattleWinPlayer.StopSound(true);
    }

    /// <summary>
    /// ///////////////////////////////// 战败 bgm_battle_lose
    /// </summary>

    //失败音效不停止
    public void PlayBgmBattleLose()
    {
        bgmBattleLosePlayer.PlaySound(bgmBattleLoseClip, false, false);
    }

    /// <summary>
    /// ///////////////////////////////// 剧情动画播放背景音乐 bgm_mv
    /// </summary>

    public void PlayBgmFirstAnim(int state)
    {
        // A state of 1 selects the first story clip; any other value, such as 0 or 2, selects the
        // second.
        bgmFirstAnimPlayer.PlaySound(state == 1 ? bgmFirsAnimState1Clip : bgmFirsAnimState2Clip, true, true);

        StopBgmMain();
        this.StopBgmAttackCityWar();
        this.StopBgmPrebattle();
        this.StopBgmBattle();
        this.StopBgmWorld();
        this.StopBgmFirstAnim2();
    }

    public void StopBgmFirstAnim()
    {
        bgmFirstAnimPlayer.StopSound(true);
    }

    /// <summary>
    /// ///////////////////////////////// 过场剧情动画播放背景音乐 bgm_mv
    /// </summary>
    public void PlayBgmFirstAnim2(int state)
    {
        // Uses the same clip choice as PlayBgmFirstAnim but on the second player. Each of the two
        // methods stops the other's player.
        bgmFirstAnimPlayer2.PlaySound(state == 1 ? bgmFirsAnimState1Clip : bgmFirsAnimState2Clip, true, true);

        StopBgmMain();
        this.StopBgmAttackCityWar();
        this.StopBgmPrebattle();
        this.StopBgmBattle();
        this.StopBgmWorld();
        this.StopBgmFirstAnim();
    }

    public void StopBgmFirstAnim2()
    {
        bgmFirstAnimPlayer2.StopSound(true);
    }

    #region delay play bgm

    public IEnumerator PlayBgmBattleLoseDelay(float delay)
    {
        // A negative delay is treated as zero. The caller must run this through StartCoroutine for
        // the wait to happen.
        if (delay < 0)
        {
            delay = 0;
        }

        yield return new WaitForSeconds(delay);

        PlayBgmBattleLose();
    }

    public IEnumerator PlayBgmBattleWinDelay(float delay)
    {
        if (delay < 0)
        {
            delay = 0;
        }

        yield return new WaitForSeconds(delay);

        PlayBgmBattleWin();

    }

    #endregion

    #region "PLAY SOUND EFFECTS"


    // UI for UI only
    public void PlayUISFX(string whichClip, bool loop = false)
    {
        // Both UI and battle effects resolve names from the same sfxAudioClipDict.
        if (sfxAudioClipDict.ContainsKey(whichClip))
        {
            sfxUIPlayer.PlaySoundInBatch(sfxAudioClipDict[whichClip], loop, false);
        }
    }

    public void StopUISFX(string whichClip)
    {
        if (sfxAudioClipDict.ContainsKey(whichClip))
        {
            // Stops only the named clip within the batch player and leaves the player's other
            // clips running.
            sfxUIPlayer.StopSound(sfxAudioClipDict[whichClip]);
        }
    }


    // Battle for Battle only
    public void PlayBattleSFX(string whichClip)
    {
        if (sfxAudioClipDict.ContainsKey(whichClip))
        {
            sfxBattlePlayer.PlaySoundInBatch(sfxAudioClipDict[whichClip], false, false);
        }
    }

    public void StopBattleSFX(string whichClip)
    {
        if (sfxAudioClipDict.ContainsKey(whichClip))
        {
            sfxBattlePlayer.StopSound(sfxAudioClipDict[whichClip]);
        }
    }

    //npc声音播放
    public void PlayNPCSound(string whichClip)
    {
        // A name missing from the NPC clips is tried as a hero-show clip; if neither dictionary
        // has it, nothing plays.
        if (npcAudioClipDict.ContainsKey(whichClip))
        {
            npcPlayer.PlaySoundInBatch(npcAudioClipDict[whichClip], false, false);
        }
        else
        {
            PlayHeroShowSound(whichClip);
        }
    }
    public void PlayNPCSound(int index)
    {
        // An index with no mapping is ignored.
        if (npcSpeakIndexToClipNameDict.ContainsKey(index))
        {
            PlayNPCSound(npcSpeakIndexToClipNameDict[index]);
        }
    }
    public void StopNPCSound(string whichClip)
    {
        if (npcAudioClipDict.ContainsKey(whichClip))
        {
            npcPlayer.StopSound(npcAudioClipDict[whichClip]);
        }
    }

    public void PlayHeroShowSound(string whichClip)
    {
        if (heroShowAudioClipDict.ContainsKey(whichClip))
        {
            heroShowPlayer.PlaySoundInBatch(heroShowAudioClipDict[whichClip], false, false);
        }
    }

    public void StopHeroShowSound(string whichClip)
    {
        if (heroShowAudioClipDict.ContainsKey(whichClip))
        {
            heroShowPlayer.StopSound(heroShowAudioClipDict[whichClip]);
        }
    }

    #endregion

    /// <summary>
    /// Pause saves no snapshot, and Resume reloads the flags from PlayerProfile, so any mute change
    /// made in between without saving is lost.
    /// </summary>
    public void Pause()
    {
        // mute all
        this.MusicMute = true;
        this.SoundMute = true;
    }

    public void Resume()
    {
        // resume previous mute state
        this.MusicMute = PlayerProfile.LoadMusicMute();
        this.SoundMute = PlayerProfile.LoadSoundMute();
    }

    private void SetPlayerMute(BaseSoundPlayer player, bool mute)
    {
        if (player != null)
        {
            player.Mute = mute;
        }
    }

    private void SetPlayerMute(BatchSoundPlayer player, bool mute)
    {
        if (player != null)
        {
            player.Mute = mute;
        }
    }

    void OnSoundPause(string a)
    {
        // Two calls without a resume in between make the second snapshot store true, so the later
        // resume leaves everything muted.
        this.mIsMusicMute = this.MusicMute;
        this.mIsSoundMute = this.SoundMute;

        this.MusicMute = true;
        this.SoundMute = true;

        mIsPaused = true;
    }

    void OnSoundResume(string a)
    {
        if (mIsPaused)
        {
            this.MusicMute = this.mIsMusicMute;
            this.SoundMute = this.mIsSoundMute;

            mIsPaused = false;
        }
    }

    public void ChengeSoundType()
    {
        // CloseOne starts true, so the first call sets it false and gives music volume 1 and
        // effects 0. The second call gives music 0 and effects 1.
        CloseOne = !CloseOne;
        foreach (var item in bgmPlayerList)
        {
            if (CloseOne)
            {
                item.Volume = 0;
            }
            else
            {
                item.Volume = 1;
            }
        }
        foreach (var item in sfxPlayerList)
        {
            if (CloseOne)
            {
                item.Volume = 1;
            }
            else
            {
                item.Volume = 0;
            }
        }
    }

    bool CloseOne = true;

    public AudioClip[] heroShowArray;

    public void ResourceHeroShowAudioClip()
    {
        // Loads every clip under sound/heroshow and keys each by its asset name. Add throws on a
        // repeated name, so calling this twice throws on the first clip.
        heroShowArray = Resources.LoadAll<AudioClip>("sound/heroshow");
        for (int i = 0; i < heroShowArray.Length; i++)
        {
            heroShowAudioClipDict.Add(heroShowArray[i].name, heroShowArray[i]);
        }
    }
}
