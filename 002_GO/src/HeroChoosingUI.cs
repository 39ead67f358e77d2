/*
 * Drives a Unity/NGUI page where the player picks heroes for one hero storage: a building, an army
 * group, a family team or a recharge activity. Loading runs LoadRes, then LoadAtlasAsync, then
 * LoadAtlasFinish, then Init, which pools list rows and builds one intermediate list per
 * HeroSortType. OnShow parses the param into a storage and rebuilds those lists from the gained
 * heroes. It subscribes RenewSelectedHeroChoosingItems before assigning IHeroStorage, so the
 * setter's event fills the slot widgets at once. Taps go through TrySelectOneMoreHero or the
 * one-key path into slotToSelectedHeroIntermediateDict, a save dialog, and
 * HeroDispatch.DispatchGroup. A legionIndex of 11 switches every list lookup to king_ChoosingList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SimpleJson;
using UnityEngine;
using System.Collections;
using System.Linq;

public class HeroChoosingUI : BaseUI
{
    /// <summary>
    /// Cap on live list rows. RefreshHeroList never keeps more than this many items in use, and
    /// UIWrapContent reuses them as the list scrolls.
    /// </summary>
    public const int Max_Item_Count = 8;

    /// <summary>
    /// Invoked by the IHeroStorage setter with the new storage. EnterMeWithStorage attaches
    /// RenewSelectedHeroChoosingItems here, and OnClose and UnLoadRes detach it.
    /// </summary>
    public System.Action<IHeroStorage> Event_IHeroStorage_Changed = null;
    /// <summary>
    /// Layout values that SwitchSelectionMode applies to the title and background: the multi-select
    /// values when the slot row is shown, the single-select values when it is hidden.
    /// </summary>
    public static Vector3 multiSelectTitlePos = new Vector3(0, 560, 0);
    public static Vector3 singleSelectTitlePos = new Vector3(0, 443, 0);
    public static int multiSelectBackgroundHeight = 976;
    public static int singleSelectBackgroundHeight = 866;
    public static Vector3 multiSelectBackgroundPos = new Vector3(0, 123, 0);
    public static Vector3 singleSelectBackgroundPos = new Vector3(0, 70, 0);
    /// <summary>
    /// Raised after a non-building dispatch finishes. It starts as an empty delegate and
    /// ClearChooseHeroEvent puts an empty delegate back, so it can be invoked without a handler.
    /// </summary>
    public static Action Event_ChooseHeroFinished = () => { };

    public SwitchVerticalName switchSelectOption;
    public UILabel titleLabel;
    public UITable table;
    public UIScrollView scrollview;
    public UIPanel panel;
    public Transform recycle;
    public UIButtonStateEx oneKeyButtonEx;
    public TweenScale popListScaleTween;
    public Dictionary<HeroSortType, UILabel[]> filterLabelsDict = new Dictionary<HeroSortType, UILabel[]>();
    public UIButtonStateEx freeButtonEx;
    public UIButtonStateEx relatedArmyButtonEx;
    public UIButtonStateEx defaultButtonEx;
    public UIButtonStateEx buildingButtonEx;
    public UIButtonStateEx firstArmyGroupButtonEx;
    public UIButtonStateEx secondArmyGroupButtonEx;
    public UIButtonStateEx thirdArmyGroupButtonEx;
    public UIButtonStateEx fourthArmyGroupButtonEx;
    /// <summary>
    /// Tracks the sort pop list. Every pop-list button flips it, so it matches the tween only if
    /// each PlayForward is paired with a PlayReverse.
    /// </summary>
    public bool isPopListExpended = false;
    public HeroSortType heroSortType = HeroSortType.Default;
    public UISprite spriteFilterBg;
    public UILabel[] defaultFilterLabels;
    public UILabel[] firstGroupFilterLabels;
    public UILabel[] secondGroupFilterLabels;
    public UILabel[] thirdGroupFilterLabels;
    public UILabel[] fourthGroupFilterLabels;
    public UILabel[] buildingFilterLabels;
    public UILabel[] freeFilterLabels;
    public GameObject[] slotNameLabels;
    /// <summary>
    /// Slot widgets. For army groups slot n sits at index n-1. For other storages the order is
    /// mirrored; CalSlotIndex does the mapping.
    /// </summary>
    public List<SelectedHeroItem> selectedHeroItemList = new List<SelectedHeroItem>();
    public GameObject[] selectedOutlineArray;
    /// <summary>
    /// Only element 0 is read here. RefreshOutlineArray gives it to the outline of the current
    /// empty slot, and every other outline gets "Legion_floor20".
    /// </summary>
    public string[] outlineSpriteName = new string[] { "Legion_floor13", "Legion_floor17", "Legion_floor16", "Legion_floor15", "Legion_floor18" };
    public string[] copy_keys = new string[] { "S", "A", "B", "C", "All" };
    public GameObject[] lockSpriteArray;
    public UISprite[] outlineSpriteArray;
    public GameObject multiSelectContent;
    public GameObject topLineSpriteObj;
    public GameObject titleObject;
    public UISprite backgroundSprite;
    [HideInInspector]
    public List<HeroChoosingItem> recycledHeroChoosingItems = new List<HeroChoosingItem>();
    [HideInInspector]
    public List<HeroChoosingItem> usedHeroChoosingItems = new List<HeroChoosingItem>();
    public GameObject heroChoosingItemPrefab;
    public UIWrapContent wrapContent;
    /// <summary>
    /// One list per HeroSortType value, created by InitIntermediateDict. A hero sits in every list
    /// that GetHeroSortType returns for it: Default, one location type and one quality type.
    /// </summary>
    public Dictionary<HeroSortType, List<HeroChoosingIntermediate>> heroIntermediateDict = new Dictionary<HeroSortType, List<HeroChoosingIntermediate>>();
    /// <summary>
    /// Replaces heroIntermediateDict when legionIndex is 11. AddToKingList fills it with hero
    /// copies rather than the GameSystem hero objects.
    /// </summary>
    public List<HeroChoosingIntermediate> king_ChoosingList = new List<HeroChoosingIntermediate>();
    /// <summary>
    /// Heroes from the Default list whose allSkillImpactedSoldierIdList holds the current storage's
    /// Id. CalculateSelectHero draws its first-pass candidates from here.
    /// </summary>
    public List<HeroChoosingIntermediate> relatedStorageHeroChoosingIntermediate = new List<HeroChoosingIntermediate>();
    public IHeroStorage iHeroStorage;
    /// <summary>
    /// Current selection, keyed by 1-based slot number. Keys come from emptyIndex or from
    /// Hero.SlotIndex. SelectHeroForFamilyTeam uses key 0. Adding an existing key throws, so
    /// callers clear or remove the key first.
    /// </summary>
    public Dictionary<int, HeroChoosingIntermediate> slotToSelectedHeroIntermediateDict = new Dictionary<int, HeroChoosingIntermediate>();
    public SwitchVerticalName switchVerticalNameItem;
    /// <summary>
    /// The list last passed to RefreshHeroList. InitializeItem reads rows from it by index.
    /// </summary>
    public List<HeroChoosingIntermediate> currentHeroChoosingIntermediateList;
    /// <summary>
    /// Snapshot of the storage's heroes, taken when the page is entered.
    /// </summary>
    public List<Hero> oldStoredHeros = new List<Hero>();
    public List<Hero> mNeedSpecialDispatchHeros = new List<Hero>();
    public Hero heroWaitForJoinFamilyTeam = null;
    public bool mShowFamousHeroOnly = false;
    public bool hasEmpty = false;
    public bool isRandomSelect = false;
    /// <summary>
    /// 1-based number of the slot the next pick fills, or -1 when none is free. The setter moves
    /// the outline highlight. When the value is not -1 it also re-sorts and rebuilds the visible
    /// list, because SortByLeadershipAndHeroState ranks heroes by a skill position equal to
    /// emptyIndex.
    /// </summary>
    public int EmptyIndex
    {
        get { return emptyIndex; }
        set
        {
            emptyIndex = value;
            RefreshOutlineArray(emptyIndex);
            if (emptyIndex != -1)
            {
                RefreshHeroList(legionIndex != 11 ? heroIntermediateDict[heroSortType] : king_ChoosingList, false);
            }
        }
    }

    /// <summary>
    /// Backing field. Writing it directly skips the refresh the EmptyIndex setter does.
    /// </summary>
    public int emptyIndex = -1;
    public string enterParam = string.Empty;

    /// <summary>
    /// Occupied flags for slots 1 to 4. RenewSelectedHeroChoosingItems uses them to find the first
    /// free slot.
    /// </summary>
    public int[] slotMark = new int[4];

    /// <summary>
    /// Builds a new list on each call from the dictionary's values, in the dictionary's enumeration
    /// order. The code does not sort it by slot number.
    /// </summary>
    public List<Hero> SelectedHeros
    {
        get
        {
            List<Hero> allSelectedHeros = new List<Hero>();

            foreach (HeroChoosingIntermediate hi in slotToSelectedHeroIntermediateDict.Values)
            {
                allSelectedHeros.Add(hi.Hero);
            }
            return allSelectedHeros;
        }
    }

    public bool IsRandomSelect
    {
        get { return isRandomSelect; }
        set { isRandomSelect = value; }
    }

    /// <summary>
    /// Legion number taken from an "army_&lt;legion&gt;|&lt;army&gt;" param. The value 11 selects
    /// king mode throughout the page.
    /// </summary>
    public int legionIndex;

    /// <summary>
    /// The setter sets mShowFamousHeroOnly to whether a storage was given, then raises
    /// Event_IHeroStorage_Changed. Most methods read HeroStorageType through this property and so
    /// expect it to be non-null.
    /// </summary>
    public IHeroStorage IHeroStorage
    {
        set
        {
            iHeroStorage = value;
            if (iHeroStorage != null)
            {
                mShowFamousHeroOnly = true;
            }
            else
            {
                mShowFamousHeroOnly = false;
            }
            if (Event_IHeroStorage_Changed != null)
            {
                Event_IHeroStorage_Changed(iHeroStorage);
            }
        }
        get { return iHeroStorage; }
    }

    public Hero HeroWaitForJoinFamilyTeam
    {
        set { heroWaitForJoinFamilyTeam = value; }
        get
        {
            return heroWaitForJoinFamilyTeam;
        }
    }

    /// <summary>
    /// Every assignment rebuilds the list, even one that repeats the current value. The list is the
    /// dict entry for the new type, or king_ChoosingList in king mode.
    /// </summary>
    public HeroSortType HeroSortType
    {
        set
        {
            heroSortType = value;
            RefreshHeroList(legionIndex != 11 ? heroIntermediateDict[heroSortType] : king_ChoosingList, false);
        }
        get
        {
            return heroSortType;
        }
    }

    public HeroChoosingIntermediate tmpWhichmediate;

    /// <summary>
    /// Registers this page on UISystem and hides its root until a show call.
    /// </summary>
    public void Start()
    {
        UISystem.Instance.heroChoosingUI = this;
        pageGameObject.SetActive(false);
    }

    /// <summary>
    /// Puts the empty delegate back on the static finish event, so handlers added for this page do
    /// not outlive it.
    /// </summary>
    public void OnDestroy()
    {
        ClearChooseHeroEvent();
    }

    /// <summary>
    /// For an "army" param, strips "army_" and splits on '|': "army_2|0" gives legionIndex 2. The
    /// item prefab then loads as a coroutine, and LoadAtlasFinish runs once it is ready.
    /// </summary>
    public override void LoadRes(GameObject uiObj, BaseUI loadedUI, string param, Action callback)
    {
        base.LoadRes(uiObj, loadedUI, param, callback);
        if (param.Contains("army"))
        {
            string[] strs = param.Replace("army_", string.Empty).Split('|');
            int armyIndex = Convert.ToInt32(strs[1]);
            legionIndex = Convert.ToInt32(strs[0]);
        }

        StartCoroutine(LoadAtlasAsync(LoadAtlasFinish));
    }

    public override void PreShow(string param)
    {
        base.PreShow(param);
    }
    
	/// <summary>
	/// Only in king mode (legionIndex 11). Walks every army group of the legion that the army-group
	/// page shows, copies Level, Star and OfficeLevel from the matching GameSystem hero, and maps
	/// HeroData.ID to the legion's hero object. Otherwise it returns an empty map. A hero ID found
	/// twice makes Add throw.
	/// </summary>
	public Dictionary<int,Hero> GetStorageHeros()
	{
		Dictionary<int,Hero> dict = new Dictionary<int, Hero>();
        if (legionIndex == 11)
        {
            ReadOnlyCollection<ArmyGroup> armyGroupList = UISystem.Instance.armyGroupUI.Legion.ArmyGroupList;
            for (int armyIndex = 0; armyIndex < armyGroupList.Count; armyIndex++)
            {
                if (armyGroupList[armyIndex].Heros.Count > 0)
                {
                    for (int i = 0; i < armyGroupList[armyIndex].Heros.Count; i++)
                    {
                        armyGroupList[armyIndex].Heros[i].Level = GameSystem.Heros[armyGroupList[armyIndex].Heros[i].Id].Level;
                        armyGroupList[armyIndex].Heros[i].Star = GameSystem.Heros[armyGroupList[armyIndex].Heros[i].Id].Star;
                        armyGroupList[armyIndex].Heros[i].OfficeLevel = GameSystem.Heros[armyGroupList[armyIndex].Heros[i].Id].OfficeLevel;
                        dict.Add(armyGroupList[armyIndex].Heros[i].HeroData.ID, armyGroupList[armyIndex].Heros[i]);
                    }
                }
            }
        }
			return dict;

	}
    /// <summary>
    /// Runs in order: parse the param into a storage, rebuild the sort lists and the king list from
    /// gained heroes, bind the storage, compute related heroes and slot locks, then sort on a later
    /// frame.
    /// </summary>
    public override void OnShow(string param)
    {
        base.OnShow(param);
        enterParam = param;

        IHeroStorage _tmpHeroStorage = null;

        //==============第一步 解析param，展示正确分堆===============
        legionIndex = 1;
        ParseParam(param, out _tmpHeroStorage);
        
        // Needed before the loop: AddToKingList uses it to swap in the legion's own hero objects.
        var _sts = GetStorageHeros();
        //====================start=====================
        //==========重新准备数据====================
        king_ChoosingList.Clear();
        // Empties the lists without replacing them, so list references held elsewhere stay valid.
        ClearIntermediateDict();
        foreach (var pair in GameSystem.Heros)
        {
            if (pair.Value.Gained)
            {
                if (legionIndex != 11)
                { 
                    List<HeroSortType> types=GetHeroSortType(pair.Value);

                    for (int h =0;h<types.Count;h++)
                    { 
                    AddIntermediateToDict(types[h], pair.Value);
                    }
                  
                }
              


                 //========加入临时数据
                AddToKingList(pair.Value, _sts);

            }
        }
		//========================end===================
       
        //=======================重新刷新界面================
        EnterMeWithStorage(_tmpHeroStorage);
        // Assigned after EnterMeWithStorage has attached the handler, so this setter's event loads
        // the storage's heroes into the slots.
        IHeroStorage = _tmpHeroStorage;

        // Needs the storage bound just above, since it compares skill targets against
        // IHeroStorage.Id.
        RefreshRelatedChoosingItem();

        RefreshLockArray();

        wrapContent.SortBasedOnScrollMovement();
        StartCoroutine(DelaySort(IHeroStorage));

        // The one-key button is shown pressed when the selection already fills MaxHeroCount.
        // OneKeyDispatchHero ignores a pressed button.
        oneKeyButtonEx.Press = (SelectedHeros.Count >= IHeroStorage.MaxHeroCount);

        RefreshFilterLabels();

        SoundSystem.Instance.PlayBgmMain();
    }

    /// <summary>
    /// Detaches the storage handler, renumbers building heroes by list position, and asks
    /// GameSystem to recompute power.
    /// </summary>
    public override void OnClose()
    {
        base.OnClose();
        IsRandomSelect = false;

        Event_IHeroStorage_Changed -= RenewSelectedHeroChoosingItems;
        ReSetBuildingHeroIndex(IHeroStorage);
        GameSystem.SyncPower();
    }

    public override void UnLoadRes()
    {
        base.UnLoadRes();

        // Detaches the level handler that Init attached, then unloads the scene UI and the
        // "herochoosingui" bundle that LoadAtlasAsync read the prefab from.
        City.Instance.Event_LevelChanged -= RefreshLockArray;
        Event_IHeroStorage_Changed -= RenewSelectedHeroChoosingItems;
        GOSceneManager.Instance.UnLoadSceneUI("HeroChoosingUI");
        GOSceneManager.Instance.UnloadBundle("herochoosingui");
    }

    /// <summary>
    /// Runs once the prefab is available: pools rows and builds the lists, then reports the page
    /// ready for display.
    /// </summary>
    public void LoadAtlasFinish()
    {
        Init();
        UISystem.ReadyForShow("HeroChoosingUI", this);
    }

    /// <summary>
    /// Recognised params, tested with Contains in this order: "building_&lt;id&gt;",
    /// "army_&lt;legion&gt;|&lt;army&gt;", "family_team" and "activity_recharge_return". An
    /// unmatched or null param leaves the storage null. The first two show slot names and the
    /// one-key button in a smaller list area. The last two use a taller panel and hide the button.
    /// </summary>
    public void ParseParam(string param, out IHeroStorage tmpHeroStorage)
    {
        tmpHeroStorage = null;
        if (param != null)
        {
            if (param.Contains("building"))
            {
                // Takes the text after the first underscore: "building_3" gives buildingId 3,
                // which indexes GameSystem.Buildings and forms the "building_name_3" title key.
                int buildingId = Convert.ToInt32(param.Split('_')[1]);

                //显示分队名称
                RefreshSlotNameLabel(false);
                //初始化tmpHeroStorage

                tmpHeroStorage = GameSystem.Buildings[(BuildingId)(buildingId)];
                RefreshTitleLabel(TextManager.GetText(string.Format("building_name_{0}", buildingId)));
                panel.SetRect(0, 49, 600, 568);
                topLineSpriteObj.transform.SetYValue("islocal", 274);
                oneKeyButtonEx.transform.parent.gameObject.SetActive(true);
            }
            else if (param.Contains("army"))
            {
                string[] strs = param.Replace("army_", string.Empty).Split('|');
                int armyIndex = Convert.ToInt32(strs[1]);

                legionIndex = Convert.ToInt32(strs[0]);

                // Without an army-group page the storage stays null. Only the layout below is
                // applied.
                if (UISystem.Instance.armyGroupUI != null)
                {
                    //显示分队名称
                    RefreshSlotNameLabel(true);

                    //初始化tmpHeroStorage
                    if ((legionIndex) != 11)
                    {
                        tmpHeroStorage = GameSystem.GetLegion(legionIndex).ArmyGroupList[armyIndex];
                        RefreshTitleLabel(GameSystem.GetLegion(legionIndex).ArmyGroupList[armyIndex].Soldier.NameText);
                    }
                    else
                    {
                        // King mode reads the army group from the legion held by the army-group
                        // page, not from GameSystem.GetLegion.
                        tmpHeroStorage = UISystem.Instance.armyGroupUI.Legion.ArmyGroupList[armyIndex];
                        RefreshTitleLabel(UISystem.Instance.armyGroupUI.Legion.ArmyGroupList[armyIndex].Soldier.NameText);
                    }
                }
                panel.SetRect(0, 49, 600, 568);
                topLineSpriteObj.transform.SetYValue("islocal", 274);
                oneKeyButtonEx.transform.parent.gameObject.SetActive(true);
            }
            else if (param.Contains("family_team"))
            {
                panel.SetRect(0, 115, 600, 700);
                topLineSpriteObj.transform.SetYValue("islocal", 404);
                oneKeyButtonEx.transform.parent.gameObject.SetActive(false);
                // Takes the first return value of the Lua call FamilyTeamStorage.GetStorage and
                // casts it with as, so any other type gives null.
                tmpHeroStorage = LuaFramework.Util.CallMethod("FamilyTeamStorage", "GetStorage", new object[0])[0] as IHeroStorage;
                RefreshTitleLabel(TextManager.GetText("hero_select"));
            }
            else if (param.Contains("activity_recharge_return"))
            {
                panel.SetRect(0, 115, 600, 700);
                topLineSpriteObj.transform.SetYValue("islocal", 404);
                oneKeyButtonEx.transform.parent.gameObject.SetActive(false);
                // A fresh activity storage with an empty hero list. Nothing is preselected.
                tmpHeroStorage = new ActivityHeroChoose()
                {
                    Heros = new List<Hero>()
                };
                RefreshTitleLabel(TextManager.GetText("hero_select"));
            }
        }
    }

    public string GetParam()
    {
        // Returns the raw param from the last OnShow. OneKeyDispatchHero parses it again.
        return enterParam;
    }

    //军团君主
    public void AddToKingList(Hero whichHero, Dictionary<int, Hero> heroList)
    {
        if (legionIndex == 11)
        {
            HeroChoosingIntermediate intermeditate = new HeroChoosingIntermediate();

            Hero hero = new Hero(whichHero.Id, whichHero.Level, true);
            hero.SlotIndex = whichHero.SlotIndex;
            hero.TempSlotIndex = whichHero.TempSlotIndex;
            hero.TempSlotIndexValid = whichHero.TempSlotIndexValid;
            hero.Star = whichHero.Star;
            hero.OfficeLevel = whichHero.OfficeLevel;

            if (heroList.ContainsKey(whichHero.HeroData.ID))
            {
                hero = heroList[whichHero.HeroData.ID];
            }
            else
            {
                hero.State = HeroState.Free;
            }

            intermeditate.Hero = hero;
            king_ChoosingList.Add(intermeditate);
        }
    }

    public void RefreshTitleLabel(string str)
    {
        titleLabel.text = str;
    }

    /// <summary>
    /// Rebuilds the related list from the Default list. The Contains check stops an intermediate
    /// from being added twice.
    /// </summary>
    public void RefreshRelatedChoosingItem()
    {
        relatedStorageHeroChoosingIntermediate.Clear();
        for (int i = 0; i < heroIntermediateDict[HeroSortType.Default].Count; i++)
        {
            HeroChoosingIntermediate intermediate = heroIntermediateDict[HeroSortType.Default][i];
            if (intermediate.Hero.allSkillImpactedSoldierIdList.Contains(IHeroStorage.Id) && !relatedStorageHeroChoosingIntermediate.Contains(intermediate))
            {
                relatedStorageHeroChoosingIntermediate.Add(intermediate);
            }
        }
    }

    /// <summary>
    /// Replaces each enum value's entry with a new empty list. Init calls it once; later resets go
    /// through ClearIntermediateDict, which keeps the list objects.
    /// </summary>
    public void InitIntermediateDict()
    {
        for (int i = 0; i < Enum.GetValues(typeof(HeroSortType)).Length; i++)
        {
            heroIntermediateDict[(HeroSortType)Enum.GetValues(typeof(HeroSortType)).GetValue(i)] = new List<HeroChoosingIntermediate>();
        }
    }

    public void ClearIntermediateDict()
    {
        foreach (var pair in heroIntermediateDict)
        {
            pair.Value.Clear();
        }
    }

    /// <summary>
    /// Pre-creates Max_Item_Count rows, builds the per-type lists, fills them from gained heroes
    /// and wires the filter widgets. UIWrapContent counts item indices down from 0, so 20 heroes
    /// give minIndex -19 and realIndex values 0 to -19; InitializeItem negates them back to list
    /// indexes 0 to 19.
    /// </summary>
    public void Init()
    {
        for (int i = 0; i < Max_Item_Count; i++)
        {
            AddItem();
        }

        InitIntermediateDict();
        ClearIntermediateDict();
        RefreshHeroTable();
        InitFilterLabels();

        InitSwitchNameItem();

        defaultButtonEx.Press = true;
        relatedArmyButtonEx.Press = false;
        freeButtonEx.Press = false;

        // Relocks slots when the city level changes. UnLoadRes detaches this handler.
        City.Instance.Event_LevelChanged += RefreshLockArray;

        //==========上下翻页用不到设置===========
        table.sorting = UITable.Sorting.None;
        table.Reposition();
        wrapContent.minIndex = -(heroIntermediateDict[HeroSortType.Default].Count - 1);
        wrapContent.maxIndex = 0;
        wrapContent.onInitializeItem += InitializeItem;
        wrapContent.SortBasedOnScrollMovement();

    }

    /// <summary>
    /// Index 0 shows everything. Indices 1 to 4 map to C, B, A and S, matching the quality numbers
    /// 1 to 4 that GetHeroSortType uses for the same types.
    /// </summary>
    public void InitSwitchNameItem()
    {
        Dictionary<int, string> switchDict = new Dictionary<int, string>();

        switchDict.Add(0, TextManager.GetText("all"));

        for (int i = 1; i <= 4; i++)
        {
            switchDict.Add(i, TextManager.GetText(string.Format("hero_quality_{0}", i)));
        }

        switchVerticalNameItem.Init(switchDict, null);

        switchVerticalNameItem.Event_IndexChanged = (int index) =>
        {
            if (index == 0)
            {
                HeroSortType = HeroSortType.Default;
            }
            else if (index == 1)
            {
                HeroSortType = HeroSortType.C_Hero;
            }
            else if (index == 2)
            {
                HeroSortType = HeroSortType.B_Hero;
            }
            else if (index == 3)
            {
                HeroSortType = HeroSortType.A_Hero;
            }
            else if (index == 4)
            {
                HeroSortType = HeroSortType.S_Hero;
            }
        };
    }

    /// <summary>
    /// Links each filter type to its labels. It covers only the location types, not the quality
    /// ones. Dictionary.Add throws if this runs twice on the same page.
    /// </summary>
    public void InitFilterLabels()
    {
        filterLabelsDict.Add(HeroSortType.Default, defaultFilterLabels);
        filterLabelsDict.Add(HeroSortType.FirstGroup, firstGroupFilterLabels);
        filterLabelsDict.Add(HeroSortType.SecondGroup, secondGroupFilterLabels);
        filterLabelsDict.Add(HeroSortType.ThirdGroup, thirdGroupFilterLabels);
        filterLabelsDict.Add(HeroSortType.FourthGroup, fourthGroupFilterLabels);
        filterLabelsDict.Add(HeroSortType.Building, buildingFilterLabels);
        filterLabelsDict.Add(HeroSortType.Free, freeFilterLabels);
    }

    /// <summary>
    /// Shows or hides the slot row, and moves and resizes the background and title to the matching
    /// static layout values.
    /// </summary>
    public void SwitchSelectionMode(bool isMultiple)
    {
        if (isMultiple)
        {
            multiSelectContent.SetActive(true);
            backgroundSprite.height = multiSelectBackgroundHeight;
            backgroundSprite.transform.localPosition = multiSelectBackgroundPos;
            titleObject.transform.localPosition = multiSelectTitlePos;
        }
        else
        {
            multiSelectContent.SetActive(false);
            backgroundSprite.height = singleSelectBackgroundHeight;
            backgroundSprite.transform.localPosition = singleSelectBackgroundPos;
            titleObject.transform.localPosition = singleSelectTitlePos;
        }
    }

    /// <summary>
    /// For the four group types, the enum's numeric value is used as the legion index. A group
    /// whose value is above City.CityLevelData.MaxLineup has its label row hidden. Visible groups
    /// show the legion's name, or the formatted default name when the name is empty. Default,
    /// Building and Free are always shown.
    /// </summary>
    public void RefreshFilterLabels()
    {
        foreach (var pair in filterLabelsDict)
        {
            int armyIndex = Convert.ToInt32(pair.Key);
            if (pair.Key != HeroSortType.Default && pair.Key != HeroSortType.Building && pair.Key != HeroSortType.Free)
            {
                if (armyIndex <= City.CityLevelData.MaxLineup)
                {
                    var legion = GameSystem.GetLegion(armyIndex);
                    pair.Value[0].transform.parent.gameObject.SetActive(true);
                    for (int i = 0; i < pair.Value.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(legion.LegionName))
                        {
                            pair.Value[i].text = legion.LegionName;
                        }
                        else
                        {
                            pair.Value[i].text = string.Format(LocalizationTool.GetText("default_hero_group_name_"), armyIndex);
                        }
                    }
                }
                else
                {
                    pair.Value[0].transform.parent.gameObject.SetActive(false);
                }
            }
            else
            {
                pair.Value[0].transform.parent.gameObject.SetActive(true);
            }
        }

        // The background grows 60 units per lineup: a MaxLineup of 3 gives 225 + 180 = 405.
        spriteFilterBg.height = 225 + 60 * City.CityLevelData.MaxLineup;
    }

    /// <summary>
    /// Refills the sort lists from gained heroes. It does nothing in king mode beyond clearing.
    /// While the page is visible, each hero's Event_Gain gets AddHeroToTable, removed first so it
    /// is never attached twice; a hero gained later then joins the lists.
    /// </summary>
    public void RefreshHeroTable()
    {
        ClearIntermediateDict();
        king_ChoosingList.Clear();
		if (legionIndex != 11)
        {
            foreach (var pair in GameSystem.Heros)
            {
				if (IsVisible && legionIndex != 11)
                {
                    pair.Value.Event_Gain -= AddHeroToTable;
                    pair.Value.Event_Gain += AddHeroToTable;
                }

				if (!pair.Value.Gained)
					continue;
				
				AddHeroToTable(pair.Value);
            }
        }
    }

    /// <summary>
    /// Sorts the given list in place with the comparer for the storage type; other storage types
    /// keep the current order. With processDataOnly it stops after sorting. Otherwise it resizes
    /// the row pool and the wrap range, then resets the scroll position.
    /// </summary>
    public void RefreshHeroList(List<HeroChoosingIntermediate> whichList, bool processDataOnly = false)
    {
        currentHeroChoosingIntermediateList = whichList;

		if (this.IHeroStorage.HeroStorageType == HeroStorageType.building)
		{
			whichList.Sort(SortBySkillAndPolity);
		}
		else if (this.IHeroStorage.HeroStorageType == HeroStorageType.armyGroup ||
                 this.IHeroStorage.HeroStorageType == HeroStorageType.attackCityPreparedSoldier)
		{
			whichList.Sort(SortByLeadershipAndHeroState);
		}
        else if (this.IHeroStorage.HeroStorageType == HeroStorageType.heroGroup)
		{
			whichList.Sort(SortByLeadershipAndHeroStateForHeroGroup);
		}
		else if (this.IHeroStorage.HeroStorageType == HeroStorageType.training)
		{
			whichList.Sort(SortByQualityAndId);
		}
        else if (this.IHeroStorage.HeroStorageType == HeroStorageType.familyTeam ||
                 this.IHeroStorage.HeroStorageType == HeroStorageType.activityRecharge)
        {
            whichList.Sort(SortForFamilyTeam);
        }

        if (processDataOnly)
            return;

        // Rows needed are min(list size, 8). With 3 heroes and 8 rows in use, deltaCount is -5, so
        // five rows are moved to the recycle pool.
        int needItemCount = whichList.Count < Max_Item_Count ? whichList.Count : Max_Item_Count;
        int deltaCount = needItemCount - usedHeroChoosingItems.Count;
        if (deltaCount > 0)
        {
            for (int i = 0; i < deltaCount; i++)
            {
                AddItem();
            }
        }
        else
        {
            for (int i = 0; i < -deltaCount; i++)
            {
                RecycleItem();
            }
        }

        wrapContent.minIndex = -(whichList.Count - 1);
        wrapContent.maxIndex = 0;
        wrapContent.SortBasedOnScrollMovement();
        scrollview.ResetPosition();
        wrapContent.SortBasedOnScrollMovement();
    }

    /// <summary>
    /// Resets every outline to "Legion_floor20", then highlights the outline of slot emptyIndex; a
    /// value of -1 or 0 highlights nothing. Buildings count from the far end: with 4 outlines and
    /// emptyIndex 1, the building case highlights index 3 and the army case index 0.
    /// </summary>
    public void RefreshOutlineArray(int whichSlot = 0)
    {
		if (this.IHeroStorage.HeroStorageType == HeroStorageType.building)
		{
            for (int i = selectedOutlineArray.Length; i > 0; i--)
            {
                outlineSpriteArray[selectedOutlineArray.Length - i].spriteName = "Legion_floor20";
            }
            if (emptyIndex > 0)
              outlineSpriteArray[selectedOutlineArray.Length - emptyIndex].spriteName = outlineSpriteName[0];
		}
		else
		{
            for (int i = 1; i <= selectedOutlineArray.Length; i++)
            {
                outlineSpriteArray[i - 1].spriteName = "Legion_floor20";
            }
            if (emptyIndex > 0)
                outlineSpriteArray[emptyIndex - 1].spriteName = outlineSpriteName[0];
		}
    }

    public void RefreshOneKeySprite(bool pressed = true)
    {
        oneKeyButtonEx.Press =true;
    }

    /// <summary>
    /// Locks every slot, then unlocks the first DeployLimit slots. With 4 locks and a DeployLimit
    /// of 2, army-style storages unlock indices 0 and 1 and buildings unlock 3 and 2. A DeployLimit
    /// larger than the array throws.
    /// </summary>
    public void RefreshLockArray()
    {
        for (int i = 0; i < lockSpriteArray.Length; i++)
        {
            lockSpriteArray[i].SetActive(true);
        }
        if (this.IHeroStorage.HeroStorageType == HeroStorageType.building)
        {
            for (int i = 1; i <= City.CityLevelData.DeployLimit; i++)
            {
                lockSpriteArray[lockSpriteArray.Length - i].SetActive(false);
            }
        }
        else
        {
            for (int i = 1; i <= City.CityLevelData.DeployLimit; i++)
            {
                lockSpriteArray[i - 1].SetActive(false);
            }
        }
    }

    public void RefreshSlotNameLabel(bool flag)
    {
        for (int i = 0; i < slotNameLabels.Length; i++)
        {
            slotNameLabels[i].SetActive(flag);
        }
    }

    /// <summary>
    /// Reuses the last pooled row by moving it back under the table, or instantiates the prefab
    /// under the table when the pool is empty. Either way the row goes into the in-use list.
    /// </summary>
    public HeroChoosingItem AddItem()
    {
        HeroChoosingItem item = null;
        if (recycledHeroChoosingItems.Count > 0)
        {
            item = recycledHeroChoosingItems[recycledHeroChoosingItems.Count - 1];
            item.transform.parent = table.transform;
            recycledHeroChoosingItems.Remove(item);
            usedHeroChoosingItems.Add(item);
        }
        else
        {
            GameObject go = NGUITools.AddChild(table.gameObject, heroChoosingItemPrefab);
            item = go.GetComponent<HeroChoosingItem>();
            usedHeroChoosingItems.Add(item);
        }

        return item;
    }

    /// <summary>
    /// Parks the first in-use row under the recycle transform. Nothing happens when no row is in
    /// use.
    /// </summary>
    public void RecycleItem()
    {
        if (usedHeroChoosingItems.Count > 0)
        {
            HeroChoosingItem item = usedHeroChoosingItems[0];
            item.transform.parent = recycle;
            usedHeroChoosingItems.Remove(item);
            recycledHeroChoosingItems.Add(item);
        }
    }

    // ====================进入页面===============
    public void EnterMeWithStorage(IHeroStorage whichStorage)
    {
        Event_IHeroStorage_Changed -= RenewSelectedHeroChoosingItems;
        Event_IHeroStorage_Changed += RenewSelectedHeroChoosingItems;
        //=========打开的时候隐藏确认框
        UISystem.ShowSaveDialog(false);
        oldStoredHeros.Clear();
        if (whichStorage.Heros != null)
            oldStoredHeros.AddRange(whichStorage.Heros);
    }

    //延时排序,因为applydispatch要先生成heroChoosingItem
    public IEnumerator DelaySort(IHeroStorage whichStorage)
    {
        yield return new WaitForSeconds(0.0f);
        RefreshButtonStateEx(defaultButtonEx);
        HeroSortType = HeroSortType.Default;
        
	}

    //默认显示全部排序
    public void ShowAllHeroOnClick()
    {
		RefreshHeroList(legionIndex != 11 ? heroIntermediateDict[HeroSortType.Default] : king_ChoosingList);
    }

    //显示空闲武将
    public void ButtonShowAllFreeHeroOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        popListScaleTween.PlayReverse();
        isPopListExpended = !isPopListExpended;
        RefreshButtonStateEx(freeButtonEx);
        HeroSortType = HeroSortType.Free;
    }

    public void ButtonShowBuildingHeroOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        popListScaleTween.PlayReverse();
        isPopListExpended = !isPopListExpended;
        RefreshButtonStateEx(buildingButtonEx);
        HeroSortType = HeroSortType.Building;
    }

    public void ButtonShowFirstArmyGroupHeroOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        popListScaleTween.PlayReverse();
        isPopListExpended = !isPopListExpended;
        RefreshButtonStateEx(firstArmyGroupButtonEx);
        HeroSortType = HeroSortType.FirstGroup;
    }

    public void ButtonShowSecondArmyGroupHeroOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        popListScaleTween.PlayReverse();
        isPopListExpended = !isPopListExpended;
        RefreshButtonStateEx(secondArmyGroupButtonEx);
        HeroSortType = HeroSortType.SecondGroup;
    }

    public void ButtonShowThirdArmyGroupHeroOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        popListScaleTween.PlayReverse();
        isPopListExpended = !isPopListExpended;
        RefreshButtonStateEx(thirdArmyGroupButtonEx);
        HeroSortType = HeroSortType.ThirdGroup;
    }

    public void ButtonShowFourthArmyGroupHeroOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        popListScaleTween.PlayReverse();
        isPopListExpended = !isPopListExpended;
        RefreshButtonStateEx(fourthArmyGroupButtonEx);
        HeroSortType = HeroSortType.FourthGroup;
    }

    public void ButtonDefaultSortOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
            // The field is set first, but the property assignment below still runs the refresh.
            heroSortType = HeroSortType.Default;
        popListScaleTween.PlayReverse();
        isPopListExpended = !isPopListExpended;
        RefreshButtonStateEx(defaultButtonEx);
        HeroSortType = HeroSortType.Default;
    }

    public void ButtonClosePopListOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        popListScaleTween.PlayReverse();
        isPopListExpended = !isPopListExpended;
    }

    /// <summary>
    /// Makes the filter buttons act as a radio group: only the given button stays pressed.
    /// </summary>
    public void RefreshButtonStateEx(UIButtonStateEx ex)
    {
        defaultButtonEx.Press = (defaultButtonEx == ex) ? true : false;
        freeButtonEx.Press = (freeButtonEx == ex) ? true : false;
        buildingButtonEx.Press = (buildingButtonEx == ex) ? true : false;
        firstArmyGroupButtonEx.Press = (firstArmyGroupButtonEx == ex) ? true : false;
        secondArmyGroupButtonEx.Press = (secondArmyGroupButtonEx == ex) ? true : false;
        thirdArmyGroupButtonEx.Press = (thirdArmyGroupButtonEx == ex) ? true : false;
        fourthArmyGroupButtonEx.Press = (fourthArmyGroupButtonEx == ex) ? true : false;
    }

    /// <summary>
    /// The pop list object is activated before playing forward so the opening tween is visible.
    /// Closing only plays the tween in reverse.
    /// </summary>
    public void ButtonShowSortTypeOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");

        if (!isPopListExpended)
        {
            popListScaleTween.gameObject.SetActive(true);
            popListScaleTween.PlayForward();
        }
        else
        {
            popListScaleTween.PlayReverse();
        }

        isPopListExpended = !isPopListExpended;
    }

    public void CalRelatedArmyGroupHeros()
    {
        
    }

    /// <summary>
    /// For an army param, refuses when the legion is not dispatchable and the army group's Pos is
    /// not 0. The local legionIndex, parsed again from enterParam, hides the field. Auto-selection
    /// then runs only when the button is unpressed, the selection is below MaxHeroCount and no save
    /// dialog is open; pressing the button first blocks a second run.
    /// </summary>
    public void OneKeyDispatchHero()
    {
        if (enterParam != string.Empty && enterParam.Contains("army"))
        {
            string[] strs = enterParam.Replace("army_", string.Empty).Split('|');
            int armyIndex = Convert.ToInt32(strs[1]);
            int legionIndex = Convert.ToInt32(strs[0]);
            if (UISystem.Instance.armyGroupUI != null && legionIndex != 11)
            {
                if (GameSystem.GetLegion(legionIndex).Dispatchable == false && GameSystem.GetLegion(legionIndex).ArmyGroupList[armyIndex].Pos != 0)
                {
                    UISystem.ShowDialog(TextManager.GetText("legion_undispatchable"));
                    return;
                }
            }
        }


        if (!oneKeyButtonEx.Press && SelectedHeros.Count < IHeroStorage.MaxHeroCount)
        {
            if(!UISystem.SaveDialogIsVisible)
            {
				oneKeyButtonEx.Press = true;
            SelectedDelay();
            }
        }
    }

    /// <summary>
    /// True if any of the hero's skills has a Position equal to the 1-based slot number.
    /// </summary>
    public bool CheckHeroSkillMatch(Hero hero, int slotIndex)
    {
        for (int i = 0; i < hero.heroSkillList.Count; i++)
        {
            var skill = hero.heroSkillList[i];
            if (skill.skillData.Position == slotIndex)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// True when every entry is non-zero. A zero marks a slot still without a hero.
    /// </summary>
    public bool CheckMatchFinish(int[] heros)
    {
        for (int i = 0; i < heros.Length; i++)
        {
            if (heros[i] == 0)
            {
                return false;
            }
        }

        return true;
    }

    public bool CheckContain(int[] heros, int id)
    {
        for (int i = 0; i < heros.Length; i++)
        {
            if (heros[i] == id)
            {
                return true;
            }
        }

        //防止重复等于0
        return false;
    }

    /// <summary>
    /// Builds one hero ID per slot, up to MaxHeroCount, in two passes. In the first pass, a slot
    /// that already holds a hero keeps its ID. An empty slot takes, from the related list (the king
    /// list in king mode), a not-yet-chosen hero whose skill position matches the slot. That hero
    /// is either free, or dispatchable from a different army group. Among matches, free heroes
    /// replace the current pick only at strictly higher quality, while busy army heroes win ties.
    /// </summary>
    public void CalculateSelectHero(out int[] heros)
    {
        heros = new int[IHeroStorage.MaxHeroCount];
        List<HeroChoosingIntermediate> tmpList = relatedStorageHeroChoosingIntermediate;
        if (legionIndex == 11)
        {
            tmpList = king_ChoosingList;
        }
        for (int i = 0; i < heros.Length; i++)
        {
            //========自己原来有人 保留
            if (selectedHeroItemList[CalSlotIndex(i + 1)].HeroChoosingIntermediate == null)
            {

                for (int j = 0; j < tmpList.Count; j++)
                {
                    if (CheckContain(heros, tmpList[j].Hero.HeroData.ID))
                    {
                        continue;
                    }

                    if (tmpList[j].Hero.State == HeroState.Free)
                    {
                        if (CheckHeroSkillMatch(tmpList[j].Hero, i + 1))
                        {
                            // A trace: free A of quality 2 matches slot 1 and is taken; free B of
                            // quality 3 then replaces A; free C of quality 3 leaves B, since only
                            // strictly higher quality replaces.
                            heros[i] = heros[i] == 0 ? tmpList[j].Hero.HeroData.ID : (tmpList[j].Hero.HeroData.Quality > GameSystem.Heros[(HeroId)heros[i]].HeroData.Quality ? tmpList[j].Hero.HeroData.ID : GameSystem.Heros[(HeroId)heros[i]].HeroData.ID);

                        }
                    }
                    else
                    {
                        if (tmpList[j].Hero.IHeroStorage == null)
                            continue;

                        UndispatchableCode undispatchableCode = UndispatchableCode.none;

                        // Busy heroes are skipped unless HeroDispatch reports that moving them
                        // into this storage is allowed.
                        HerpDispatchPossibility herpDispatchPossibility = HeroDispatch.DiapatchPossibility(tmpList[j].Hero, IHeroStorage, out undispatchableCode);
                        if (herpDispatchPossibility != HerpDispatchPossibility.alright)
                        {
                            continue;
                        }

                        if (tmpList[j].Hero.IHeroStorage.HeroStorageType == HeroStorageType.armyGroup)
                        {
                            if (CheckContain(heros, tmpList[j].Hero.HeroData.ID))
                            {
                                continue;
                            }
                            if (tmpList[j].Hero.IHeroStorage != IHeroStorage && CheckHeroSkillMatch(tmpList[j].Hero, i + 1))
                            {
                                Debug.Log("......Name1: " + tmpList[j].Hero.NameText);
                                heros[i] = heros[i] == 0 ? tmpList[j].Hero.HeroData.ID : (GameSystem.Heros[(HeroId)heros[i]].HeroData.Quality > tmpList[j].Hero.HeroData.Quality ? GameSystem.Heros[(HeroId)heros[i]].HeroData.ID : tmpList[j].Hero.HeroData.ID);
                            }
                        }
                    }
                }
            }
            else
            {
                if (selectedHeroItemList[CalSlotIndex(i + 1)].HeroChoosingIntermediate != null)
                {
                    heros[i] = selectedHeroItemList[CalSlotIndex(i + 1)].HeroChoosingIntermediate.hero.HeroData.ID;
                }
            }
        } 
        // Second pass: each slot still at 0 takes the first free, not-yet-chosen hero of the
        // Default list (or the king list). This happens only for army-group and building storages;
        // other types leave the zeros.
        tmpList = heroIntermediateDict[HeroSortType.Default];
        if (legionIndex == 11)
        {
            tmpList = king_ChoosingList;
        }
        if (!CheckMatchFinish(heros))
        {
            for (int i = 0; i < heros.Length; i++)
            {
                if (heros[i] != 0)
                {
                    continue;
                }

                if (this.IHeroStorage.HeroStorageType == HeroStorageType.armyGroup)
                {
                    // Setting EmptyIndex re-sorts the current filter's list in place for this
                    // slot. Under the Default filter that is the list scanned below, so the first
                    // free hero found is the best-ranked one for the slot.
                    EmptyIndex = i + 1;
                    for (int j = 0; j < tmpList.Count; j++)
                    {
                        if (CheckContain(heros, tmpList[j].Hero.HeroData.ID))
                        {
                            continue;
                        }

                        if (tmpList[j].Hero.State == HeroState.Free)
                        {
                            heros[i] = tmpList[j].Hero.HeroData.ID;
                            break;
                        }
                    }
                }
                else if (this.IHeroStorage.HeroStorageType == HeroStorageType.building)
                {
                    for (int j = 0; j < tmpList.Count; j++)
                    {
                        if (CheckContain(heros, tmpList[j].Hero.HeroData.ID))
                        {
                            continue;
                        }

                        if (tmpList[j].Hero.State == HeroState.Free)
                        {
                            heros[i] = tmpList[j].Hero.HeroData.ID;
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// For slots 1 to DeployLimit that hold a hero, appends the hero to oldHeroList and clears its
    /// selected flag. The widgets keep their intermediates; ApplyToSelect overwrites them next.
    /// </summary>
    public void ResetSlot(List<Hero> oldHeroList)
    {

        int tmpLegionIndex = -1;
        for (int i = 1; i <= City.CityLevelData.DeployLimit; i++)
        {
            if (selectedHeroItemList[CalSlotIndex(i)].HeroChoosingIntermediate != null)
            {
                if (selectedHeroItemList[CalSlotIndex(i)].HeroChoosingIntermediate.Hero.IHeroStorage.HeroStorageType == HeroStorageType.armyGroup)
                {
                    var group = selectedHeroItemList[CalSlotIndex(i)].HeroChoosingIntermediate.Hero.IHeroStorage as ArmyGroup;
                    tmpLegionIndex = group.Legion.LegionIndex;
                }
                else if (selectedHeroItemList[CalSlotIndex(i)].HeroChoosingIntermediate.Hero.IHeroStorage.HeroStorageType == HeroStorageType.building)
                {
                    tmpLegionIndex = 5;
                }
                oldHeroList.Add(selectedHeroItemList[CalSlotIndex(i)].HeroChoosingIntermediate.Hero);
                selectedHeroItemList[CalSlotIndex(i)].HeroChoosingIntermediate.IsSelected = false;

                Debug.LogWarning(".................. selected: " + selectedHeroItemList[CalSlotIndex(i)].HeroChoosingIntermediate.Hero.NameText + "  " + selectedHeroItemList[CalSlotIndex(i)].HeroChoosingIntermediate.IsSelected);
            }
        }
    }

    /// <summary>
    /// Scans the king list for the HeroData.ID. The last match wins, and it returns null when there
    /// is none.
    /// </summary>
    public HeroChoosingIntermediate GetIntermediateByHeroIDForKing(int id)
    {
        HeroChoosingIntermediate target = null;

        for (int i = 0; i < king_ChoosingList.Count; i++)
        {
            if (king_ChoosingList[i].Hero.HeroData.ID == id)
            {
                target = king_ChoosingList[i];
            }
        }

        return target;
    }

    /// <summary>
    /// Slots whose ID is 0 are left alone. For each other slot, EmptyIndex is set to the slot
    /// first, which refreshes the outline and list. The hero's intermediate is then marked
    /// selected, stored in the slot widget and keyed in the selection map under that slot. The
    /// caller must clear the map beforehand, or Add throws on an occupied key.
    /// </summary>
    public void ApplyToSelect(int[] heros)
    {
        //选中的武将显示为选中状态
        for (int i = 1; i <= heros.Length; i++)
        {
            //不动的位置
            if (heros[i - 1] == 0)
            {
                continue;
            }
            EmptyIndex = i;

            HeroChoosingIntermediate intermediate = legionIndex != 11 ? GameSystem.Heros[(HeroId)heros[i - 1]].heroChoosingIntermediate : GetIntermediateByHeroIDForKing(heros[i - 1]);
            //替换对方的武将为自己的武将
            intermediate.IsSelected = true;
            selectedHeroItemList[CalSlotIndex(i)].HeroChoosingIntermediate = intermediate;
            slotToSelectedHeroIntermediateDict.Add(emptyIndex, intermediate);
            AddHeroToSelectedHeroItemList(intermediate);
        }
    }

    /// <summary>
    /// On confirm, takes both the old and the new heroes out of the location lists before
    /// dispatching. After a fully successful dispatch it adds the chosen IDs back under the sort
    /// types of their new storage. The page then closes if still visible, whether or not anything
    /// failed. On cancel it reloads the storage's own heroes into the slots and releases the
    /// one-key button.
    /// </summary>
    public void OneKeyConfirm(bool comfirm, int[] heros, List<Hero> tmpOldHeroList)
    {
        if (comfirm)
        {
            var destHeroStoragesDict = new Dictionary<IHeroStorage, List<Hero>>();

            List<Hero> heroList = SelectedHeros;

            //移除旧的武将树形表
            for (int i = 0; i < tmpOldHeroList.Count; i++)
            {
                var types = GetHeroSortType(tmpOldHeroList[i]);
                for (int j = 0; j < types.Count; j++)
                {
                    RemoveIntermediateFromDict(types[j], tmpOldHeroList[i]);
                }
            }
            for (int i = 0; i < heroList.Count; i++)
            {
                var types = GetHeroSortType(heroList[i]);
                for (int j = 0; j < types.Count; j++)
                {
                    RemoveIntermediateFromDict(types[j], heroList[i]);
                }
            }

            destHeroStoragesDict.Clear();

            destHeroStoragesDict.Add(IHeroStorage, heroList);

            HeroDispatch.DispatchGroup(destHeroStoragesDict, (freeFailList, dispatchFailList) =>
                {
                    if (freeFailList.Count <= 0 && dispatchFailList.Count <= 0)
					{
						if (legionIndex != 11)
						{
						for (int i = 0; i < heros.Length; i++)
						{
								if (GameSystem.Heros.ContainsKey((HeroId)heros[i]))
							{
									var types = GetHeroSortType(GameSystem.Heros[(HeroId)heros[i]]);
									for (int j = 0; j < types.Count; j++)
									{
										AddIntermediateToDict(types[j], GameSystem.Heros[(HeroId)heros[i]]);
									}
							}
						}
						}
                    }
                    if (IsVisible)
                    {
                        UISystem.ClosePage("HeroChoosingUI");
                    }
                }, legionIndex == 11);
        }
        else
        {
            RenewSelectedHeroChoosingItems(iHeroStorage);
            oneKeyButtonEx.Press = false;
        }
    }

    /// <summary>
    /// Stops early when the computed IDs equal what the slots already show. The button then stays
    /// pressed. Otherwise it clears the selection, collects and unmarks the previous heroes,
    /// applies the new IDs, shows the Default list and asks for confirmation.
    /// </summary>
    public void SelectedDelay()
    {
        int[] selectHeros = new int[4];
        CalculateSelectHero(out selectHeros);       
        if(CheckOneKeyResult(selectHeros))
           return;
        //========重新排序，把没改动的放上面，改动的放后面
        slotToSelectedHeroIntermediateDict.Clear();
        List<Hero> tmpOldHeroList = new List<Hero>();
        ResetSlot(tmpOldHeroList);
        ApplyToSelect(selectHeros);

        HeroSortType = HeroSortType.Default;
        //===============根据配将结果，渲染自己和对方界面
        UISystem.ShowSaveDialog(true, (bool comfirm) =>
        {
            OneKeyConfirm(comfirm, selectHeros, tmpOldHeroList);
        }
        );
        
    }

    /// <summary>
    /// Maps a 1-based slot number to a widget index. Army groups use n-1. Other storages mirror the
    /// order, so with 4 widgets slot 1 is index 3 and slot 4 is index 0.
    /// </summary>
    public int CalSlotIndex(int index)
    {
        if (IHeroStorage.HeroStorageType == HeroStorageType.armyGroup)
        {
            return index - 1;
        }

        return selectedHeroItemList.Count - index;
    }

    /// <summary>
    /// True only when every slot already holds a hero whose ID equals the matching entry. Any empty
    /// slot gives false.
    /// </summary>
    public bool CheckOneKeyResult(int[] heros)
    {
        for (int i = 0; i < heros.Length; i++)
        {
            if (selectedHeroItemList[CalSlotIndex(i + 1)].HeroChoosingIntermediate == null)
            {
                return false;
            }
            if (heros[i] != selectedHeroItemList[CalSlotIndex(i + 1)].HeroChoosingIntermediate.hero.HeroData.ID)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Compares entries by position. Keys must run from 0 to Count-1, because a missing key makes
    /// the indexer throw.
    /// </summary>
    public bool CheckOneKeyResult(Dictionary<int, HeroChoosingIntermediate> heroMarkPara)
    {
        for (int i = 0; i < heroMarkPara.Count; i++)
        {
            if (heroMarkPara[i] != selectedHeroItemList[i].HeroChoosingIntermediate)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// realIndex is 0 or negative, so its negation is the list index. Indices outside the current
    /// list leave the row unchanged.
    /// </summary>
    public void InitializeItem(GameObject itemObj, int wrapIndex, int realIndex)
    {
        if (-realIndex >= 0 && currentHeroChoosingIntermediateList != null && -realIndex < currentHeroChoosingIntermediateList.Count)
        {
            HeroChoosingItem item = itemObj.GetComponent<HeroChoosingItem>();
            item.HeroChoosingIntermediate = currentHeroChoosingIntermediateList[-realIndex];
            scrollview.InvalidateBounds();
        }
    }

    /// <summary>
    /// Adds the hero to every sort list that GetHeroSortType gives for it. Also attached to
    /// Event_Gain, so newly gained heroes appear in the lists.
    /// </summary>
    public void AddHeroToTable(Hero whichHero)
    {
        HeroChoosingIntermediate intermediate = new HeroChoosingIntermediate();
        intermediate.Hero = whichHero;

        List<HeroSortType> sortTypes = GetHeroSortType(whichHero);
        for (int i = 0; i < sortTypes.Count; i++)
        {
            AddIntermediateToDict(sortTypes[i], whichHero);
        }
    }

    /// <summary>
    /// Adds the type only if absent and returns the same list for chaining.
    /// </summary>
    public List<HeroSortType> AddToSortList(HeroSortType sortType, List<HeroSortType> sortList)
    {
        if (!sortList.Contains(sortType))
        {
            sortList.Add(sortType);
        }
        return sortList;
    }

    /// <summary>
    /// Default is always included. Free is added when there is no storage. An army group adds the
    /// group type for legions 1 to 4 (other legions add nothing), and a building adds Building.
    /// Quality 1 to 4 adds C, B, A or S. A quality-3 hero in legion 2 gives [Default, SecondGroup,
    /// A_Hero].
    /// </summary>
    public List<HeroSortType> GetHeroSortType(Hero hero)
    {
        List<HeroSortType> sortList = new List<HeroSortType>();
        AddToSortList(HeroSortType.Default, sortList);

        if (hero.IHeroStorage == null)
        {
            sortList.Add(HeroSortType.Free);
        }
		else if (hero.IHeroStorage.HeroStorageType == HeroStorageType.armyGroup)
        {
            var armyGroup = hero.IHeroStorage as ArmyGroup;
            switch (armyGroup.Legion.LegionIndex)
            {
                case 1:
                    AddToSortList(HeroSortType.FirstGroup, sortList);
                    break;

                case 2:
                    AddToSortList(HeroSortType.SecondGroup, sortList);
                    break;

                case 3:
                    AddToSortList(HeroSortType.ThirdGroup, sortList);
                    break;

                case 4:
                    AddToSortList(HeroSortType.FourthGroup, sortList);
                    break;
                default:
                    break;
            }
        }
        else if (hero.IHeroStorage.HeroStorageType == HeroStorageType.building)
        {
            AddToSortList(HeroSortType.Building, sortList);
        }

        switch (hero.HeroData.Quality)
        {
            case 1:
                AddToSortList(HeroSortType.C_Hero, sortList);
                break;

            case 2:
                AddToSortList(HeroSortType.B_Hero, sortList);
                break;

            case 3:
                AddToSortList(HeroSortType.A_Hero, sortList);
                break;

            case 4:
                AddToSortList(HeroSortType.S_Hero, sortList);
                break;

            default:
                break;
        }

        return sortList;
    }

    /// <summary>
    /// Uses the hero's cached intermediate when it has one. The Contains test keeps the same
    /// intermediate from being listed twice.
    /// </summary>
    public void AddIntermediateToDict(HeroSortType type, Hero hero)
    {
        HeroChoosingIntermediate intermediate = GetHeroInmediate(hero);
        List<HeroChoosingIntermediate> intermediateList = heroIntermediateDict[type];

        if (!intermediateList.Contains(intermediate))
        {
            intermediateList.Add(intermediate);
        }
    }

    /// <summary>
    /// Removes only from the location lists: Free, Building and the four groups. Default and
    /// quality lists keep the hero, and in king mode nothing is removed.
    /// </summary>
    public void RemoveIntermediateFromDict(HeroSortType type, Hero hero)
    {
        HeroChoosingIntermediate intermediate = GetHeroInmediate(hero);
        List<HeroChoosingIntermediate> intermediateList = heroIntermediateDict[type];

        switch (type)
        {
            case HeroSortType.Free:
            case HeroSortType.Building:
            case HeroSortType.FirstGroup:
            case HeroSortType.SecondGroup:
            case HeroSortType.ThirdGroup:
            case HeroSortType.FourthGroup:
                if (intermediateList.Contains(intermediate) && legionIndex != 11)
                {
                    intermediateList.Remove(intermediate);
                }
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Returns the hero's cached intermediate, or a new one wrapping the hero when the cache is
    /// null.
    /// </summary>
    public HeroChoosingIntermediate GetHeroInmediate(Hero hero)
    {
        HeroChoosingIntermediate intermediate;

        if (hero.heroChoosingIntermediate == null)
        {
            intermediate = new HeroChoosingIntermediate();
            intermediate.Hero = hero;
        }
        else
        {
            intermediate = hero.heroChoosingIntermediate;
        }
        return intermediate;
    }

    /// <summary>
    /// Finds the slot key whose hero has the same Id, or returns -1 when the hero is not selected.
    /// </summary>
    public int CheckIsSelected(HeroChoosingIntermediate heroChoosingItem)
    {
        foreach (var pair in slotToSelectedHeroIntermediateDict)
        {
            if (pair.Value.Hero.Id == heroChoosingItem.Hero.Id)
                return pair.Key;
        }

        return -1;
    }

    /// <summary>
    /// Handles a tap on a list hero; flag false means the tap asks to deselect. Army groups that
    /// are not in random mode toggle the hero: a selected hero is removed, otherwise it fills the
    /// first free slot within DeployLimit, up to MaxHeroCount. Random mode acts on the slot at
    /// emptyIndex. Other storages fill up to DeployLimit. It returns true when a flagged tap
    /// changes the selection; every other path returns false.
    /// </summary>
    public bool TrySelectOneMoreHero(HeroChoosingIntermediate whichIntermediate, bool flag)
    {
		if (this.IHeroStorage.HeroStorageType == HeroStorageType.armyGroup)
        {
            if (!isRandomSelect)
            {
                if (flag)
                {
                    hasEmpty = false;
                    //==选中的 去掉  不点击按钮
                    int selectedSlot = CheckIsSelected(whichIntermediate);
                    if (selectedSlot != -1)
                    {
                        RemoveHeroToSelectedHeroItemList(whichIntermediate);
                        whichIntermediate.IsSelected = false;

                        GetEmptySlot();
                        RefreshOutlineArray(0);
                        slotToSelectedHeroIntermediateDict.Remove(selectedSlot);
                        UpdateSaveDialogStateForHeroChoosingUI();
                        return true;
                    }

                    // This scan reads widgets by i-1, the army-group order. It makes the first
                    // empty slot within DeployLimit the target, and it deselects the hero if it
                    // turns out to be selected already.
                    for (int i = 1; i <= outlineSpriteArray.Length; i++)
                    {
                        if (selectedHeroItemList[i - 1].HeroChoosingIntermediate == null && !hasEmpty && i <= City.CityLevelData.DeployLimit)
                        {
                            hasEmpty = true;
                            EmptyIndex = i;
                        }
                        else if (whichIntermediate.IsSelected
                         || slotToSelectedHeroIntermediateDict.ContainsValue(whichIntermediate))
                        {
                            RemoveHeroToSelectedHeroItemList(whichIntermediate);
                            whichIntermediate.IsSelected = false;

                            GetEmptySlot();
                            RefreshOutlineArray(0);
                            slotToSelectedHeroIntermediateDict.Remove(whichIntermediate.Hero.SlotIndex);
                            UpdateSaveDialogStateForHeroChoosingUI();
                            return true;
                        }
                    }

                    if (slotToSelectedHeroIntermediateDict.Count < IHeroStorage.MaxHeroCount)
                    {
                        UndispatchableCode undispatchableReason = UndispatchableCode.none;
                        // Undispatchable heroes are refused with a message whose text key ends in
                        // the numeric reason code, such as "hero_undispatchable_reason_3".
                        HerpDispatchPossibility whichDispatchPossibility = HeroDispatch.DiapatchPossibility(whichIntermediate.Hero, iHeroStorage, out undispatchableReason);
                        if (whichDispatchPossibility == HerpDispatchPossibility.undispatchable)
                        {
                            UISystem.ShowDialog(LocalizationTool.GetText(string.Format("hero_undispatchable_reason_{0}", Convert.ToInt32(undispatchableReason))));
                            return false;
                        }
                        slotToSelectedHeroIntermediateDict.Add(emptyIndex, whichIntermediate);
                        AddHeroToSelectedHeroItemList(whichIntermediate);
                        whichIntermediate.IsSelected = true;
                        UpdateSaveDialogStateForHeroChoosingUI();
                        GetEmptySlot();
                        RefreshOutlineArray(emptyIndex);

                        return true;
                    }

                    UISystem.ShowDialog(LocalizationTool.GetText("hero_exceed_limit"));

                }
                else
                {
                    IsRandomSelect = false;

                    // Matches are removed from the map only after the loop ends, since removing
                    // entries while enumerating a Dictionary throws.
                    int removedIndex = -1;
                    foreach (var pair in slotToSelectedHeroIntermediateDict)
                    {
                        if (pair.Value == whichIntermediate)
                        {
                            removedIndex = pair.Key;
                            RemoveHeroToSelectedHeroItemList(whichIntermediate);
                            whichIntermediate.IsSelected = false;
                            UpdateSaveDialogStateForHeroChoosingUI();
                            GetEmptySlot();
                            RefreshOutlineArray(removedIndex);
                        }
                    }

                    if (removedIndex != -1)
                        slotToSelectedHeroIntermediateDict.Remove(removedIndex);
                }
            }
            else
            {
                isRandomSelect = false;
                //earlier selected, then click again
                if (slotToSelectedHeroIntermediateDict.ContainsKey(emptyIndex))
                {
                    slotToSelectedHeroIntermediateDict[emptyIndex].IsSelected = false;
                    RemoveHeroToSelectedHeroItemList(slotToSelectedHeroIntermediateDict[emptyIndex]);
                    slotToSelectedHeroIntermediateDict.Remove(emptyIndex);

                    UpdateSaveDialogStateForHeroChoosingUI();
                    GetEmptySlot();
                    RefreshOutlineArray(emptyIndex);
                }
                else if (slotToSelectedHeroIntermediateDict.ContainsValue(whichIntermediate))
                {
                    int removedIndex = -1;
                    foreach (var pair in slotToSelectedHeroIntermediateDict)
                    {
                        if (pair.Value == whichIntermediate)
                        {
                            removedIndex = pair.Key;
                            RemoveHeroToSelectedHeroItemList(whichIntermediate);
                            whichIntermediate.IsSelected = false;
                            UpdateSaveDialogStateForHeroChoosingUI();
                            GetEmptySlot();
                            RefreshOutlineArray(removedIndex);
                        }
                    }

                    if (removedIndex != -1)
                        slotToSelectedHeroIntermediateDict.Remove(removedIndex);
                }
                else
                {
                    slotToSelectedHeroIntermediateDict.Add(emptyIndex, whichIntermediate);
                    AddHeroToSelectedHeroItemList(whichIntermediate);
                    whichIntermediate.IsSelected = true;
                    UpdateSaveDialogStateForHeroChoosingUI();
                    GetEmptySlot();
                    RefreshOutlineArray(emptyIndex);
                }
            }
        }
        else
        {
            if (flag)
            {
                int selectedSlot = CheckIsSelected(whichIntermediate);
                if (selectedSlot != -1)
                {
                    RemoveHeroToSelectedHeroItemList(whichIntermediate);
                    whichIntermediate.IsSelected = false;
                    UpdateSaveDialogStateForHeroChoosingUI();
                    GetEmptySlot();
                    slotToSelectedHeroIntermediateDict.Remove(selectedSlot);
                    UpdateSaveDialogStateForHeroChoosingUI();
                    return true;
                }

                if (slotToSelectedHeroIntermediateDict.Count < City.CityLevelData.DeployLimit)
                {
                    UndispatchableCode undispatchableReason = UndispatchableCode.none;
                    HerpDispatchPossibility whichDispatchPossibility = HeroDispatch.DiapatchPossibility(whichIntermediate.Hero, iHeroStorage, out undispatchableReason);
                    if (whichDispatchPossibility == HerpDispatchPossibility.undispatchable)
                    {
                        UISystem.ShowDialog(LocalizationTool.GetText(string.Format("hero_undispatchable_reason_{0}", Convert.ToInt32(undispatchableReason))));
                        return false;

                    }

                    // Called before the Add so emptyIndex points at a free slot, and again
                    // afterwards to move it on to the next one.
                    GetEmptySlot();
                    slotToSelectedHeroIntermediateDict.Add(emptyIndex, whichIntermediate);
                    AddHeroToSelectedHeroItemList(whichIntermediate);
                    whichIntermediate.IsSelected = true;
                    UpdateSaveDialogStateForHeroChoosingUI();
                    GetEmptySlot();
                    RefreshOutlineArray(emptyIndex);

                    return true;
                }


                UISystem.ShowDialog(LocalizationTool.GetText("hero_exceed_limit"));
            }
            else
            {
                int removedIndex = -1;
                foreach (var pair in slotToSelectedHeroIntermediateDict)
                {
                    if (pair.Value == whichIntermediate)
                    {
                        removedIndex = pair.Key;
                        RemoveHeroToSelectedHeroItemList(whichIntermediate);
                        whichIntermediate.IsSelected = false;
                        UpdateSaveDialogStateForHeroChoosingUI();
                        GetEmptySlot();
                        RefreshOutlineArray(removedIndex);
                    }
                }

                if (removedIndex != -1)
                    slotToSelectedHeroIntermediateDict.Remove(removedIndex);
            }
        }

        return false;
    }

    /// <summary>
    /// Scans slots in CalSlotIndex order and stops at the first empty one within DeployLimit. Every
    /// occupied slot passed on the way sets EmptyIndex to -1, and each assignment runs the setter's
    /// refresh. With slot 1 filled and slot 2 empty, EmptyIndex goes to -1 and then to 2.
    /// </summary>
    public bool GetEmptySlot()
    {
        hasEmpty = false;
        for (int i = 1; i <= outlineSpriteArray.Length; i++)
        {
            if (selectedHeroItemList[CalSlotIndex(i)].HeroChoosingIntermediate == null && !hasEmpty && i <= City.CityLevelData.DeployLimit)
            {
                hasEmpty = true;
                EmptyIndex = i;
                break;
            }
            else
            {
                EmptyIndex = -1;
            }
        }
        return hasEmpty;
    }

    /// <summary>
    /// Renumbers a building's heroes 1, 2, 3 and so on in list order, so their SlotIndex values
    /// have no gaps.
    /// </summary>
    public void ReSetBuildingHeroIndex(IHeroStorage whichStorage)
    {
        if (whichStorage.HeroStorageType == HeroStorageType.building)
        {
            if (whichStorage.Heros.Count > 0)
            {
                for (int i = 0; i < whichStorage.Heros.Count; i++)
                {
                    whichStorage.Heros[i].SlotIndex = i + 1;
                }
            }
        }
    }

    /// <summary>
    /// Clears every selected flag and rebuilds the selection from the storage's heroes, keyed by
    /// SlotIndex; two heroes with the same SlotIndex make Add throw. It also picks the slot-row
    /// mode by storage type and chooses the first free slot.
    /// </summary>
    public void RenewSelectedHeroChoosingItems(IHeroStorage whichStorage)
    {
        foreach (HeroChoosingIntermediate tmpIntermediate in slotToSelectedHeroIntermediateDict.Values)
        {
            tmpIntermediate.IsSelected = false;
        }
        slotToSelectedHeroIntermediateDict.Clear();

        if (whichStorage.HeroStorageType == HeroStorageType.attackCityPreparedSoldier
        || whichStorage.HeroStorageType == HeroStorageType.building
        || whichStorage.HeroStorageType == HeroStorageType.invadeSoldier
        || whichStorage.HeroStorageType == HeroStorageType.heroGroup
        || whichStorage.HeroStorageType == HeroStorageType.armyGroup)
        {
            SwitchSelectionMode(true);
        }
        else
        {
            SwitchSelectionMode(false);
        }

        for (int i = 0; i < slotMark.Length; i++)
        {
            slotMark[i] = 0;
        }
        if (whichStorage != null && whichStorage.Heros != null)
        {
            for (int i = 0; i < whichStorage.Heros.Count; i++)
            {
                slotToSelectedHeroIntermediateDict.Add(whichStorage.Heros[i].SlotIndex, whichStorage.Heros[i].heroChoosingIntermediate);
                whichStorage.Heros[i].heroChoosingIntermediate.IsSelected = true;
            }

            ResetSelectedHeroItemList(whichStorage.Heros);

            if (whichStorage.Heros.Count > 0 && whichStorage.Heros.Count < 4)
            {
                for (int i = 0; i < whichStorage.Heros.Count; i++)
                {
                    // With heroes in slots 1 and 3, slotMark becomes [1,0,1,0] and EmptyIndex
                    // becomes 2. Mathf.Abs maps a SlotIndex of 0 to index 1.
                    slotMark[Mathf.Abs(whichStorage.Heros[i].SlotIndex - 1)] = 1;
                }

                for (int i = 0; i < slotMark.Length; i++)
                {
                    if (slotMark[i] == 0)
                    {
                        EmptyIndex = i + 1;
                        break;
                    }
                }
            }
            else if (whichStorage.Heros.Count <= 0)
            {
                EmptyIndex = 1;
            }
            else
            {
                EmptyIndex = -1;
            }
        }

        RefreshOutlineArray(0);
    }

    /// <summary>
    /// Does nothing unless EmptyIndex is between 1 and the widget count. It records the slot on the
    /// intermediate and as the hero's valid temporary slot, then fills the widget, using the
    /// mirrored index for buildings. It does not touch the selection map.
    /// </summary>
    public void AddHeroToSelectedHeroItemList(HeroChoosingIntermediate whichIntermediate)
    {
        if (whichIntermediate == null)
        {
            return;
        }
		if (EmptyIndex > 0 && EmptyIndex <= selectedHeroItemList.Count)
		{
            whichIntermediate.SlotInidex = EmptyIndex;
            whichIntermediate.Hero.TempSlotIndex = EmptyIndex;
            whichIntermediate.Hero.TempSlotIndexValid = true;
			if (this.IHeroStorage.HeroStorageType == HeroStorageType.building)
			{
				selectedHeroItemList[selectedHeroItemList.Count - EmptyIndex].HeroChoosingIntermediate = whichIntermediate;
			}
			else
			{
				selectedHeroItemList[EmptyIndex - 1].HeroChoosingIntermediate = whichIntermediate;
			}
		}
    }

    /// <summary>
    /// Empties every widget, then gives each hero to the widget for its SlotIndex and marks it
    /// selected. For buildings the index is mirrored: with 4 widgets, SlotIndex 1 goes to widget 3.
    /// </summary>
    public void ResetSelectedHeroItemList(IList<Hero> pHeroList)
    {
        for (int i = selectedHeroItemList.Count - 1; i >= 0; i--)
        {
            selectedHeroItemList[i].HeroChoosingIntermediate = null;
        }


        for (int i = selectedHeroItemList.Count - 1; i >= 0; i--)
        {
            for (int k = 0; k < pHeroList.Count; k++)
            {

                if (this.IHeroStorage.HeroStorageType == HeroStorageType.building)
                {
                    if ((i + 1) == pHeroList[k].SlotIndex)
                    {
                        selectedHeroItemList[selectedHeroItemList.Count - 1 - i].gameObject.SetActive(true);
                        selectedHeroItemList[selectedHeroItemList.Count - 1 - i].HeroChoosingIntermediate = pHeroList[k].heroChoosingIntermediate;
                        selectedHeroItemList[selectedHeroItemList.Count - 1 - i].HeroChoosingIntermediate.IsSelected = true;
                    }
                }
                else
                {
                    if ((i + 1) == pHeroList[k].SlotIndex)
                    {
                        selectedHeroItemList[i].gameObject.SetActive(true);
                        selectedHeroItemList[i].HeroChoosingIntermediate = pHeroList[k].heroChoosingIntermediate;
                        selectedHeroItemList[i].HeroChoosingIntermediate.IsSelected = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Empties every widget whose hero has the same Id and marks that hero's temporary slot
    /// invalid, so CheckIsSameHeroGroup ignores it.
    /// </summary>
    public void RemoveHeroToSelectedHeroItemList(HeroChoosingIntermediate whichIntermediate)
    {
        if (whichIntermediate == null)
        {
            return;
        }
        for (int i = 1; i <= selectedHeroItemList.Count; i++)
        {
            if (selectedHeroItemList[i - 1].HeroChoosingIntermediate != null)
            {
                if (selectedHeroItemList[i - 1].HeroChoosingIntermediate.Hero != null)
                {
                    if (whichIntermediate.Hero.Id == selectedHeroItemList[i - 1].HeroChoosingIntermediate.Hero.Id)
                    {
                        selectedHeroItemList[i - 1].HeroChoosingIntermediate.Hero.TempSlotIndexValid = false;
                        selectedHeroItemList[i - 1].HeroChoosingIntermediate = null;
                    }
                }
            }
        }
    }

    public void ButtonCloseOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
		UISystem.ShowSaveDialog(false);
        UISystem.ClosePage("HeroChoosingUI");
    }

    /// <summary>
    /// Snapshots the storage's current heroes, then acts by storage type. heroGroup and
    /// familyFightTeam do nothing here; tempSoldier stores the list directly. Buildings and every
    /// other type take both old and new heroes out of the location lists, dispatch, hide the page,
    /// and add the new heroes back in whatever their new location is, even after a failed dispatch.
    /// The non-building path also fires the finish event once and then resets it.
    /// </summary>
    public void ConfirmDispatchSelectedHeros()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        List<Hero> tmpList = SelectedHeros;

        List<Hero> oldHeros = new List<Hero>();

        for (int i = 0; i < IHeroStorage.Heros.Count; i++)
        {
            oldHeros.Add(IHeroStorage.Heros[i]);
        }

        if (this.IHeroStorage.HeroStorageType == HeroStorageType.heroGroup)
        {
        }
        else if (this.IHeroStorage.HeroStorageType == HeroStorageType.familyFightTeam)
        {
        }//特殊处理
        else if (this.IHeroStorage.HeroStorageType == HeroStorageType.tempSoldier)
        {
            IHeroStorage.SetHerosToList(tmpList);
        }
        else if (this.IHeroStorage.HeroStorageType == HeroStorageType.building)
        {
            var destHeroStoragesDict = new Dictionary<IHeroStorage, List<Hero>>();
            destHeroStoragesDict.Add(IHeroStorage, tmpList);
            GameSystem.ButtonSaveHeroConfigToMultipleHeroGroups(tmpList);
            if (oldHeros != null)
            {
                for (int i = 0; i < oldHeros.Count; i++)
                {
                    var types = GetHeroSortType(oldHeros[i]);
                    for (int j = 0; j < types.Count; j++)
                    {
                        RemoveIntermediateFromDict(types[j], oldHeros[i]);
                    }
                }
            }
            for (int i = 0; i < tmpList.Count; i++)
            {
                var types = GetHeroSortType(tmpList[i]);
                for (int j = 0; j < types.Count; j++)
                {
                    RemoveIntermediateFromDict(types[j], tmpList[i]);
                }
            }

            HeroDispatch.DispatchGroup(destHeroStoragesDict, (freeFailList, dispatchFailList) =>
            {
                if (IsVisible)
                {
                    SetPageVisible(false);
                }
                if (legionIndex != 11)
                {
                    for (int i = 0; i < tmpList.Count; i++)
                    {
                        var types = GetHeroSortType(tmpList[i]);
                        for (int j = 0; j < types.Count; j++)
                        {
                            AddIntermediateToDict(types[j], tmpList[i]);
                        }
                    }
                }
            }, legionIndex == 11);
        }
        else
        {
            var destHeroStoragesDict = new Dictionary<IHeroStorage, List<Hero>>();
            destHeroStoragesDict.Add(IHeroStorage, tmpList);
            Debug.LogWarning(">>> start dispatch hero");


            if (oldHeros != null)
            {
                for (int i = 0; i < oldHeros.Count; i++)
                {
                    var types = GetHeroSortType(oldHeros[i]);
                    for (int j = 0; j < types.Count; j++)
                    {
                        RemoveIntermediateFromDict(types[j], oldHeros[i]);
                    }
                }
            }

            for (int i = 0; i < tmpList.Count; i++)
            {
                var types = GetHeroSortType(tmpList[i]);
                for (int j = 0; j < types.Count; j++)
                {
                    RemoveIntermediateFromDict(types[j], tmpList[i]);
                }
            }

            HeroDispatch.DispatchGroup(destHeroStoragesDict, (freeFailList, dispatchFailList) =>
            {

                if (IsVisible)
                {
                    SetPageVisible(false);
                }

              
                    if (Event_ChooseHeroFinished != null)
                    {
                        Event_ChooseHeroFinished();
                    }
                    ClearChooseHeroEvent();
              
            if (legionIndex != 11)
            {
                for (int i = 0; i < tmpList.Count; i++)
            {
                    var types = GetHeroSortType(tmpList[i]);
                    for (int j = 0; j < types.Count; j++)
                    {
                        AddIntermediateToDict(types[j], tmpList[i]);
                    }
                }
            }
            }, legionIndex == 11);
        }
    }

	/// <summary>
	/// Resets to an empty delegate rather than null, so later calls can invoke it safely.
	/// </summary>
	public static void ClearChooseHeroEvent()
	{
		Event_ChooseHeroFinished = () => { };
	}

    /// <summary>
    /// Sends the building's current heroes to the server. The reply is only logged, and the
    /// coroutine finishes 0.01 s after sending without waiting for it.
    /// </summary>
    public IEnumerator SaveMulBuilding(Building item)
    {
        List<Hero> tmpList = new List<Hero>();
        //将建筑里空闲的人保存起来
        for (int i = 0; i < item.Heros.Count; i++)
        {
            tmpList.Add(item.Heros[i]);
        }
        GONetworkManager.DispatchHeroToBuilding(tmpList, item.Id, (SimpleJson.JsonObject callBackData) =>
        {
            int code = Convert.ToInt32(callBackData["code"]);
            Debug.Log(string.Format("dispatchHeroToBuildingCallBack --------------- with code:{0} data:{1}", code, callBackData));
            if (BaseNetworkManager.CODE_OK == code)
            {
            }
        });
        yield return new WaitForSeconds(0.01f);
    }

    /// <summary>
    /// Waits 0.2 s, then saves the hero group of the given hero's storage under
    /// Player.DefaultLegionIndex. The group name comes from heroGroupNameDict at DefaultLegionIndex
    /// - 1, and the server reply is passed to SetHeroGroupCallBack.
    /// </summary>
    public IEnumerator SaveMulGroup(Hero tmphero)
    {
        yield return new WaitForSeconds(0.2f);

        List<Hero> heroList = new List<Hero>();

        for (int i = 0; i < tmphero.IHeroStorage.Heros.Count; i++)
        {
            heroList.Add(tmphero.IHeroStorage.Heros[i]);
        }

        List<HeroGroup> tmpGroupList = GameSystem.SaveCurrentSingleHeroGroup(tmphero.IHeroStorage, heroList);
        JsonObject groupData = GameSystem.SaveHeroGroupData(Player.DefaultLegionIndex, GameSystem.heroGroupNameDict[Player.DefaultLegionIndex - 1], tmpGroupList, true);

        GONetworkManager.SetHeroGroupData(Player.DefaultLegionIndex, groupData, (JsonObject data) =>
        {
            GameSystem.SetHeroGroupCallBack(tmpGroupList, data);
        });

    }

    public void SaveSoldierPos(List<Hero> tmpList)
    {
        List<HeroGroup> groups = GameSystem.SaveCurrentSingleHeroGroup(IHeroStorage, tmpList);
        GameSystem.SaveHeroGroupData(Player.DefaultLegionIndex, string.Empty, groups, false);
    }

    //特殊处理阵营选择
    public void SetPreTroopFinish()
    {
    }

    public void SelectHeroForTraining(Hero whichHero)
    {
    }

    public void SelectHeroForAltar(Hero whichHero)
    {
    }

    public void SelectHeroForFamilyTeam(Hero whichHero)
    {
    }

    /// <summary>
    /// Makes the given hero the only selection, under slot key 0, and dispatches it at once.
    /// </summary>
    public void SelectHeroForFamilyTeam(HeroChoosingIntermediate whichIntermediate)
    {
        slotToSelectedHeroIntermediateDict.Clear();
        slotToSelectedHeroIntermediateDict.Add(0, whichIntermediate);

        ConfirmDispatchSelectedHeros();
    }

    /// <summary>
    /// Writes the heroes into the storage, hides the save dialog, and asks the army info page to
    /// re-evaluate its own save dialog when that page is active.
    /// </summary>
    public void DispatchSuccess(IHeroStorage whichStorage, List<Hero> whichHeros)
    {
        whichStorage.SetHerosToList(whichHeros);
        UISystem.ShowSaveDialog(false);
        if (UISystem.Instance.armyInfoUI != null && UISystem.Instance.armyInfoUI.pageGameObject.activeSelf == true)
        {
            UISystem.Instance.armyInfoUI.CheckIsNeedToShowSaveDialog();
        }


    }

    /// <summary>
    /// Reloads the storage's heroes into the slots. Assigning EmptyIndex its own value runs the
    /// setter so the outline and list refresh.
    /// </summary>
    public void ButtonCancelOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");


        if (UISystem.Instance.heroChoosingUI != null)
        {
            RenewSelectedHeroChoosingItems(iHeroStorage);
            EmptyIndex = emptyIndex;
        }
    }

    public void SaveDialogCallback(bool flag)
    {
        if (flag)
        {
            ConfirmDispatchSelectedHeros();
        }
        else
        {
            ButtonCancelOnClick();
        }
    }

    /// <summary>
    /// The first change opens the dialog, with SaveDialogCallback as its handler. While it is open,
    /// it closes only once the selection matches the stored heroes again.
    /// </summary>
    public void UpdateSaveDialogStateForHeroChoosingUI()
    {
        if (!UISystem.SaveDialogIsVisible)
        {
            UISystem.ShowSaveDialog(true, SaveDialogCallback);
        }
        else if (CheckIsSameHeroGroup())
        {
            UISystem.ShowSaveDialog(false);
        }
    }

    /// <summary>
    /// Same means equal counts, every selected hero already in the storage, and each hero either
    /// keeping its SlotIndex or lacking a valid temporary slot. For a storage holding A in slot 1
    /// and B in slot 2, picking the same pair with A's valid temporary slot set to 2 returns false.
    /// </summary>
    public bool CheckIsSameHeroGroup()
    {
        List<Hero> newList = SelectedHeros;
        bool metSameHero = true;
        if (newList.Count != iHeroStorage.Heros.Count)
        {
            metSameHero = false;
        }
        else
        {
            for (int i = 1; i <= newList.Count; i++)
            {
                if (!iHeroStorage.Heros.Contains(newList[i - 1]))
                {
                    metSameHero = false;
                    break;
                }
            }

            if (metSameHero)
            {
                for (int i = 0; i < newList.Count; i++)
                {
                    if (newList[i].SlotIndex == newList[i].TempSlotIndex || (newList[i].TempSlotIndexValid == false))
                    {
                        metSameHero = true;
                    }
                    else
                    {
                        metSameHero = false;
                        break;
                    }

                }
            }
        }


        return metSameHero;
    }

    /// <summary>
    /// On a success code, reads the building id, the hero IDs and exSpeed, and records the
    /// dispatch. It then sets the speed bonus on this building and on each building listed under
    /// "affectedBuilding". Any hero waiting for the family team is handled and the field cleared.
    /// Other codes are only logged.
    /// </summary>
    public void DispatchHeroToBuildingCallback(JsonObject data)
    {
		int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("DispatchHeroToBuildingCallback --------------- with code:{0} data:{1}", code, data));
        if (code == BaseNetworkManager.CODE_OK)
        {
            BuildingId bid = (BuildingId)Convert.ToInt32(data["bid"]);
            JsonArray heroIDs = data["heroids"] as JsonArray;
            List<Hero> heroList = new List<Hero>();
            int exSpeed = Convert.ToInt32(data["exSpeed"]);

            for (int i = 0; i < heroIDs.Count; i++)
            {
                heroList.Add(GameSystem.Heros[(HeroId)Convert.ToInt32(heroIDs[i])]);
            }

            DispatchSuccess(GameSystem.Buildings[bid], heroList);

            //当前建筑加速百分比
            GameSystem.Buildings[bid].HeroImpact = exSpeed;
            //受影响的建筑
            JsonArray affectedBuilding = data["affectedBuilding"] as JsonArray;
            for (int i = 0; i < affectedBuilding.Count; i++)
            {
                JsonObject building = affectedBuilding[i] as JsonObject;

                GameSystem.Buildings[(BuildingId)Convert.ToInt32(building["bid"])].HeroImpact = Convert.ToInt32(building["exSpeed"]);
            }

            //安排武将到家族据点
            if (HeroWaitForJoinFamilyTeam != null)
            {
                SelectHeroForFamilyTeam(HeroWaitForJoinFamilyTeam);
                if (HeroWaitForJoinFamilyTeam.IHeroStorage != null && HeroWaitForJoinFamilyTeam.IHeroStorage.HeroStorageType == HeroStorageType.building)
                {
                    GameSystem.Buildings[(BuildingId)HeroWaitForJoinFamilyTeam.IHeroStorage.Id].HeroImpact = exSpeed;
                }
            }
            HeroWaitForJoinFamilyTeam = null;
        }
    }

    /// <summary>
    /// Packs position ×100000000, quality ×10000000, star ×1000000, level ×10000 and ID into one
    /// number and negates the difference, so higher numbers come first. Position 1, quality 3, star
    /// 2, level 15 and ID 101 give 132150101.
    /// </summary>
    public int SortByPositionAQuality(Transform t1, Transform t2)
    {
        HeroChoosingIntermediate intermediate1 = t1.GetComponent<HeroChoosingIntermediate>();
        HeroChoosingIntermediate intermediate2 = t2.GetComponent<HeroChoosingIntermediate>();

        int t1P = intermediate1.Hero.heroSkillList2[0].skillData.Position;
        int t2P = intermediate2.Hero.heroSkillList2[0].skillData.Position;

        int t1Q = intermediate1.Hero.HeroData.Quality;
        int t2Q = intermediate2.Hero.HeroData.Quality;

        int t1St = intermediate1.Hero.Star;
        int t2St = intermediate2.Hero.Star;

        int t1L = intermediate1.Hero.Level;
        int t2L = intermediate2.Hero.Level;

        int t1I = intermediate1.Hero.HeroData.ID;
        int t2I = intermediate2.Hero.HeroData.ID;


        int result1 = t1P * 100000000 + t1Q * 10000000 + t1St * 1000000 + t1L * 10000 + t1I;
        int result2 = t2P * 100000000 + t2Q * 10000000 + t2St * 1000000 + t2L * 10000 + t2I;
        return -(result1 - result2);
    }

    /// <summary>
    /// Sorts by leadership, highest first. A selected hero gets a bonus equal to the total hero
    /// count: with 50 heroes, a selected hero with 80 leadership scores 130 and goes ahead of an
    /// unselected one with 120.
    /// </summary>
    public int SortByLeadership(HeroChoosingIntermediate a, HeroChoosingIntermediate b)
    {
        int tmpResult1 = a.Hero.FinalLeadership;
        int tmpResult2 = b.Hero.FinalLeadership;
        int tmpInt1 = a.IsSelected ? GameSystem.Heros.Count : 0;
        int tmpInt2 = b.IsSelected ? GameSystem.Heros.Count : 0;

        return -tmpResult1 + tmpResult2 - tmpInt1 + tmpInt2;
    }

    public int SortByWisdom(HeroChoosingIntermediate a, HeroChoosingIntermediate b)
    {
        int tmpResult1 = a.Hero.FinalWisdom;
        int tmpResult2 = b.Hero.FinalWisdom;
        int tmpInt1 = a.IsSelected ? GameSystem.Heros.Count : 0;
        int tmpInt2 = b.IsSelected ? GameSystem.Heros.Count : 0;

        return -tmpResult1 + tmpResult2 - tmpInt1 + tmpInt2;
    }

    /// <summary>
    /// Weights: selected 100000, free 20000, skill affects this storage 10000, plus leadership. The
    /// highest total comes first.
    /// </summary>
    public int SortByLeadershipAndHeroStateBackup(HeroChoosingIntermediate a, HeroChoosingIntermediate b)
    {
        int tmpInt1 = a.Hero.skillImpactedSoldierIdList.Contains(iHeroStorage.Id) ? 10000 : 0;
        int tmpInt2 = b.Hero.skillImpactedSoldierIdList.Contains(iHeroStorage.Id) ? 10000 : 0;

        int tmpResult1 = a.Hero.FinalLeadership;
        int tmpResult2 = b.Hero.FinalLeadership;
        int tmpInt3 = a.IsSelected ? 100000 : 0;
        int tmpInt4 = b.IsSelected ? 100000 : 0;
        int tmpInt5 = a.Hero.State == HeroState.Free ? 20000 : 0;
        int tmpInt6 = b.Hero.State == HeroState.Free ? 20000 : 0;



        return -(tmpResult1 - tmpResult2 + tmpInt3 - tmpInt4 + tmpInt5 - tmpInt6 + tmpInt1 - tmpInt2);
    }

    /// <summary>
    /// Weights, highest total first: already in this army group 100000000, free 1000000, a related
    /// hero with a skill at emptyIndex 100000, leadership ×10, related 10000. A member with 90
    /// leadership (100000900) stays ahead of a free related slot-matching hero with 120 (1111200).
    /// Because emptyIndex feeds in, each EmptyIndex change re-sorts.
    /// </summary>
    public int SortByLeadershipAndHeroState(HeroChoosingIntermediate a, HeroChoosingIntermediate b)
    {

        int tmpResultInitArmyGroup1 = 0;
        int tmpResultInitArmyGroup2 = 0;

        if (a.Hero.IHeroStorage != null)
        {
            var group = a.Hero.IHeroStorage as ArmyGroup;
            if (group != null && a.Hero.IHeroStorage == IHeroStorage)
                tmpResultInitArmyGroup1 = 100000000;
        }
        if (b.Hero.IHeroStorage != null)
        {
            var group = b.Hero.IHeroStorage as ArmyGroup;
            if (group != null && b.Hero.IHeroStorage == IHeroStorage)
                tmpResultInitArmyGroup2 = 100000000;
        }



        int tmpInt3 = a.IsSelected ? 10000000 : 0;
        int tmpInt4 = b.IsSelected ? 10000000 : 0;
        int tmpInt5 = a.Hero.State == HeroState.Free ? 1000000 : 0;
        int tmpInt6 = b.Hero.State == HeroState.Free ? 1000000 : 0;

        int tmpResultSlotIndex1 = 0;
        int tmpResultSlotIndex2 = 0;
        bool tmpB1 = false, tmpB2 = false;
        for (int i = 0; i < a.Hero.heroSkillList.Count; i++)
        {
            if (a.Hero.heroSkillList[i].skillData.Position == emptyIndex)
            {
                tmpB1 = true;
                break;
            }
        }
        for (int i = 0; i < b.Hero.heroSkillList.Count; i++)
        {
            if (b.Hero.heroSkillList[i].skillData.Position == emptyIndex)
            {
                tmpB2 = true;
                break;
            }
        }
        int tmpInt1 = 0;
        int tmpInt2 = 0;
        if (a.Hero.allSkillImpactedSoldierIdList.Contains(iHeroStorage.Id))
        {
            tmpInt1 = 10000;
            if (tmpB1)
            {
                tmpResultSlotIndex1 = 100000;
            }
        }
        if (b.Hero.allSkillImpactedSoldierIdList.Contains(iHeroStorage.Id))
        {
            tmpInt2 = 10000;
            if (tmpB2)
            {
                tmpResultSlotIndex2 = 100000;
            }
        }

        int tmpResult1 = a.Hero.FinalLeadership * 10;
        int tmpResult2 = b.Hero.FinalLeadership * 10;


        return -(tmpResultInitArmyGroup1 - tmpResultInitArmyGroup2 + tmpResultSlotIndex1 - tmpResultSlotIndex2 + tmpResult1 - tmpResult2 + tmpInt5 - tmpInt6 + tmpInt1 - tmpInt2);
    }

    /// <summary>
    /// Weights, highest total first: selected 1000000, in an army group whose Id equals this
    /// storage's 100000, free 20000, skill affects this storage 10000, plus leadership.
    /// </summary>
    public int SortForFamilyFightTeam(HeroChoosingIntermediate a, HeroChoosingIntermediate b)
    {

        int tmpInt1 = a.Hero.skillImpactedSoldierIdList.Contains(iHeroStorage.Id) ? 10000 : 0;
        int tmpInt2 = b.Hero.skillImpactedSoldierIdList.Contains(iHeroStorage.Id) ? 10000 : 0;

        int tmpResult1 = a.Hero.FinalLeadership;
        int tmpResult2 = b.Hero.FinalLeadership;
        int tmpInt3 = a.IsSelected ? 1000000 : 0;
        int tmpInt4 = b.IsSelected ? 1000000 : 0;

        int tmpInt7 = a.Hero.IHeroStorage == null ? 0 : (a.Hero.IHeroStorage.Id == this.IHeroStorage.Id && a.Hero.IHeroStorage.HeroStorageType == HeroStorageType.armyGroup ? 100000 : 0);
        int tmpInt8 = b.Hero.IHeroStorage == null ? 0 : (b.Hero.IHeroStorage.Id == this.IHeroStorage.Id && b.Hero.IHeroStorage.HeroStorageType == HeroStorageType.armyGroup ? 100000 : 0);

        int tmpInt5 = a.Hero.State == HeroState.Free ? 20000 : 0;
        int tmpInt6 = b.Hero.State == HeroState.Free ? 20000 : 0;



        return -(tmpResult1 - tmpResult2 + tmpInt3 - tmpInt4 + tmpInt7 - tmpInt8 + tmpInt5 - tmpInt6 + tmpInt1 - tmpInt2);
    }

    /// <summary>
    /// Weights, highest total first: selected 200000, in a storage with this Id 100000, free 20000,
    /// skill affects this storage 10000, plus leadership.
    /// </summary>
    public int SortByLeadershipAndHeroStateForHeroGroup(HeroChoosingIntermediate a, HeroChoosingIntermediate b)
    {

        int tmpInt1 = a.Hero.skillImpactedSoldierIdList.Contains(iHeroStorage.Id) ? 10000 : 0;
        int tmpInt2 = b.Hero.skillImpactedSoldierIdList.Contains(iHeroStorage.Id) ? 10000 : 0;

        int tmpResult1 = a.Hero.FinalLeadership;
        int tmpResult2 = b.Hero.FinalLeadership;
        int tmpInt3 = a.IsSelected ? 200000 : 0;
        int tmpInt4 = b.IsSelected ? 200000 : 0;

        int tmpInt7 = (a.Hero.IHeroStorage != null && a.Hero.IHeroStorage.Id == this.IHeroStorage.Id) ? 100000 : 0;
        int tmpInt8 = (b.Hero.IHeroStorage != null && b.Hero.IHeroStorage.Id == this.IHeroStorage.Id) ? 100000 : 0;

        int tmpInt5 = a.Hero.State == HeroState.Free ? 20000 : 0;
        int tmpInt6 = b.Hero.State == HeroState.Free ? 20000 : 0;

        return -(tmpResult1 - tmpResult2 + tmpInt3 - tmpInt4 + tmpInt5 - tmpInt6 + tmpInt1 - tmpInt2 + tmpInt7 - tmpInt8);
    }

    /// <summary>
    /// Weights, highest total first: selected 100000, free 20000, skill affects this building Id
    /// 10000, plus wisdom.
    /// </summary>
    public int SortByWisdomAndHeroState(HeroChoosingIntermediate a, HeroChoosingIntermediate b)
    {

        int tmpInt1 = a.Hero.skillImpactedBuildingIdList.Contains(iHeroStorage.Id) ? 10000 : 0;
        int tmpInt2 = b.Hero.skillImpactedBuildingIdList.Contains(iHeroStorage.Id) ? 10000 : 0;

        int tmpResult1 = a.Hero.FinalWisdom;
        int tmpResult2 = b.Hero.FinalWisdom;
        int tmpInt3 = a.IsSelected ? 100000 : 0;
        int tmpInt4 = b.IsSelected ? 100000 : 0;
        int tmpInt5 = a.Hero.State == HeroState.Free ? 20000 : 0;
        int tmpInt6 = b.Hero.State == HeroState.Free ? 20000 : 0;

        return -(tmpResult1 - tmpResult2 + tmpInt3 - tmpInt4 + tmpInt5 - tmpInt6 + tmpInt1 - tmpInt2);
    }

    /// <summary>
    /// Score is quality ×10000000 + level ×100000 − Id, plus 20000000 at or above
    /// HERO_START_TRAIN_LEVEL; the highest score comes first, so a lower Id wins ties. Quality 2,
    /// level 30 and Id 105 give 22999895 before the bonus.
    /// </summary>
    public int SortByQualityAndId(HeroChoosingIntermediate a, HeroChoosingIntermediate b)
    {
        int tmpResult1 = 0;
        int tmpResult2 = 0;
        int tmpInt1 = a.Hero.HeroData.Quality;
        int tmpInt2 = b.Hero.HeroData.Quality;
        int tmpInt3 = a.Hero.Level;
        int tmpInt4 = b.Hero.Level;

        int tmpInt5 = Convert.ToInt32(a.Hero.Id);
        int tmpInt6 = Convert.ToInt32(b.Hero.Id);
        tmpResult1 = tmpInt1 * 10000000 + tmpInt3 * 100000 - tmpInt5; ;
        tmpResult2 += tmpInt2 * 10000000 + tmpInt4 * 100000 - tmpInt6;
        if (tmpInt3 >= Constant.HERO_START_TRAIN_LEVEL)
        {
            tmpResult1 += 20000000;
        }
        if (tmpInt4 >= Constant.HERO_START_TRAIN_LEVEL)
        {
            tmpResult2 += 20000000;
        }
        return -(tmpResult1 - tmpResult2);
    }

    /// <summary>
    /// Score is the sum of the five final stats plus 100000 for a hero with no storage, so
    /// unassigned heroes lead and the rest follow by total stats.
    /// </summary>
    public int SortForFamilyTeam(HeroChoosingIntermediate a, HeroChoosingIntermediate b)
    {

        int tmpResult1 = 0;
        int tmpResult2 = 0;
        int tmpInt1 = a.Hero.FinalForce + a.Hero.FinalFortune + a.Hero.FinalLeadership + a.Hero.FinalPolitice + a.Hero.FinalWisdom;
        int tmpInt2 = b.Hero.FinalForce + b.Hero.FinalFortune + b.Hero.FinalLeadership + b.Hero.FinalPolitice + b.Hero.FinalWisdom;

        tmpInt1 += a.Hero.IHeroStorage == null ? 100000 : 0;
        tmpInt2 += b.Hero.IHeroStorage == null ? 100000 : 0;


        tmpResult1 = tmpInt1;
        tmpResult2 = tmpInt2;
        return -(tmpResult1 - tmpResult2);
    }

    /// <summary>
    /// Weights, highest total first: selected or already in a building with this Id 100000 (set,
    /// not added, so both together still count once), free 20000, skill affects this building
    /// 10000, plus politics.
    /// </summary>
    public int SortBySkillAndPolity(HeroChoosingIntermediate a, HeroChoosingIntermediate b)
    {
        int tmpInt1 = a.Hero.allSkillImpactBuildingIdList.Contains(iHeroStorage.Id) ? 10000 : 0;
        int tmpInt2 = b.Hero.allSkillImpactBuildingIdList.Contains(iHeroStorage.Id) ? 10000 : 0;

        int tmpResult1 = a.Hero.FinalPolitice;
        int tmpResult2 = b.Hero.FinalPolitice;
        int tmpInt3 = a.IsSelected ? 100000 : 0;
        int tmpInt4 = b.IsSelected ? 100000 : 0;

        if (a.Hero.IHeroStorage != null && a.Hero.IHeroStorage.Id == this.IHeroStorage.Id && a.Hero.IHeroStorage.HeroStorageType == HeroStorageType.building)
        {
            tmpInt3 = 100000;
        }
        if (b.Hero.IHeroStorage != null && b.Hero.IHeroStorage.Id == this.IHeroStorage.Id && b.Hero.IHeroStorage.HeroStorageType == HeroStorageType.building)
        {
            tmpInt4 = 100000;
        }

        int tmpInt5 = a.Hero.State == HeroState.Free ? 20000 : 0;
        int tmpInt6 = b.Hero.State == HeroState.Free ? 20000 : 0;


        return -(tmpResult1 - tmpResult2 + tmpInt3 - tmpInt4 + tmpInt5 - tmpInt6 + tmpInt1 - tmpInt2);
    }




    /// <summary>
    /// Loads the row prefab from the "herochoosingui" bundle only when none is assigned. If the
    /// load cannot start, it logs and stops without calling back, so Init and ReadyForShow never
    /// run.
    /// </summary>
    public IEnumerator LoadAtlasAsync(System.Action callback)
    {
        if (heroChoosingItemPrefab == null)
        {
			AssetBundles.AssetBundleLoadAssetOperation resPrefab = AssetBundles.AssetBundleManager.LoadAssetAsync("herochoosingui", "HeroChoosingItem", typeof(GameObject));
            if (resPrefab == null)
            {
                Debug.Log(".............load bundle failed");
                yield break;
            }

            yield return resPrefab;
            heroChoosingItemPrefab = resPrefab.GetAsset<GameObject>();
        }

        if (callback != null)
        {
            callback();
        }
    }
}
