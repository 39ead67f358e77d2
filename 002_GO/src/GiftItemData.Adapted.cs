/*
 * Turns a numeric id plus an ItemType into display data for one kind of item: hero, soldier,
 * faction feat resource, VIP level, VIP experience, hero piece, chest, a Lua-implemented item, or
 * a fallback for unrecognised types. Each class overrides the BaseAdaptedItemData members that a
 * shared item view reads: sprite name, atlas, name, quality, count, icon offset and scale, and the
 * info dialog. Every constructor and every ShowInfoDialog first asks LuaInject.HasPatch for a Lua
 * replacement; if one exists, the patch runs instead and the C# body after it is skipped. Some
 * classes cache lookups in fields at construction, while others read live state from GameSystem,
 * Player or a Lua table on every access.
 */
using UnityEngine;
using System;
using StaticAtlasEnum = UISystem.StaticAtlasEnum;

/// <summary>
/// Wraps a Hero built from the id; the name, quality, sprite and count are all read through mHero
/// when requested.
/// </summary>
public class HeroAdaptedItemData:BaseAdaptedItemData
{
    public Hero mHero;
    public UIAtlas atlas;

    public Vector3 iconPositionOffset;
    public Vector3 iconScale;

    /// <summary>
    /// When a patch exists, the return comes before mHero is assigned, so mHero holds whatever the
    /// patch sets, and every getter in this class reads it.
    /// </summary>
    public HeroAdaptedItemData(int id, ItemType type)
        :base(id, type)
    {
		// The patch receives this instance followed by the original constructor arguments, so it
		// can fill the fields itself.
		if (LuaInject.HasPatch("HeroAdaptedItemData", "HeroAdaptedItemData"))
		{
			object _event = LuaInject.CallPatch("HeroAdaptedItemData", "HeroAdaptedItemData", new object[]{this, id, type});
			return;
		}

        mHero = new Hero((HeroId)id, 0,true);
        
    }

    /// <summary>
    /// Gives the hero's image name from HeroData, or the patch's result converted with ToString
    /// when a patch is present.
    /// </summary>
    public string HeroIamge()
    {
		if (LuaInject.HasPatch("HeroAdaptedItemData", "HeroIamge"))
		{
			object _event = LuaInject.CallPatch("HeroAdaptedItemData", "HeroIamge", new object[]{this});
			return _event.ToString();
		}

        string _image = string.Empty;
        _image = mHero.HeroData.Image;
        return _image;
    }

    public override string SpriteName
    {
        get
        {
            // Uses the hero's head sprite name, not the image returned by HeroIamge.
            return mHero.HeadSpriteNameText;
        }
    }

    public override int Quality
    {
        get
        {
            return mHero.HeroData.Quality;
        }
    }

    public override void ShowInfoDialog()
    {
		if (LuaInject.HasPatch("HeroAdaptedItemData", "ShowInfoDialog"))
		{
			object _event = LuaInject.CallPatch("HeroAdaptedItemData", "ShowInfoDialog", new object[]{this});
			return;
		}

        UISystem.ShowHeroDetailDialog(mHero);
    }

    public override UIAtlas Atlas
    {
        get
        {
            // The hero icon provides no atlas of its own.
            return null;
        }
    }

    public override string Name
    {
        get
        {
            // Builds the text key from the hero data ID, so ID 12 looks up "hero_name_12".
            return TextManager.GetText(string.Format("hero_name_{0}", mHero.HeroData.ID));
        }
    }

    /// <summary>
    /// Unlike most of the classes below, the icon offset and scale here are plain settable fields,
    /// which start at Vector3.zero unless a caller assigns them.
    /// </summary>
    public override Vector3 IconPositionOffset
    {
        get
        {
            return iconPositionOffset;
        }
        set
        {
            iconPositionOffset = value;
        }
    }

    public override Vector3 IconScale
    {
        get
        {
            return iconScale;
        }
        set
        {
            iconScale = value;
        }
    }

    public override bool NeedOutline
    {
        get
        {
            return false;
        }
    }
	public override int Count
	{
		// Counts the cards on the hero's HeroCard, read fresh on every access.
		get{return mHero.HeroCard.Count;}
	}
}

/// <summary>
/// Resolves a Soldier from GameSystem.Soldiers and wraps it in an ArmyGroup, which supplies the
/// owned count.
/// </summary>
public class SoldierAdaptedItemData : BaseAdaptedItemData
{
    public Soldier mSoldier;
    public ArmyGroup mArmyGroup;
    /// <summary>
    /// Defaults to zero offset and unit scale; a successful constructor then shifts the icon down
    /// by 2.
    /// </summary>
    public Vector3 mOffset = Vector3.zero;
    public Vector3 scale = Vector3.one;

    public SoldierAdaptedItemData(int id, ItemType type)
        :base(id, type)
    {
		if (LuaInject.HasPatch("SoldierAdaptedItemData", "SoldierAdaptedItemData"))
		{
			object _event = LuaInject.CallPatch("SoldierAdaptedItemData", "SoldierAdaptedItemData", new object[]{this, id, type});
			return;
		}
        Debug.Log("...............................soldier item data");
        // On an unknown id the constructor logs a warning and returns early, so mSoldier and
        // mArmyGroup stay null and mOffset stays zero.
        if(!GameSystem.Soldiers.TryGetValue((SoldierId)id, out mSoldier))
        {
            Debug.LogWarning("SoldierAdaptedItem : invalid Id : " + id);
            return;
        }
        mOffset = new Vector3(0,-2,0);
        mArmyGroup = new ArmyGroup(mSoldier);
    }

    public override string SpriteName
    {
        get
        {
            // Appends a literal 0 after the numeric soldier id, so id 101 gives "soldier_1010".
            return string.Format("soldier_{0}{1}", (int)mSoldier.Id, 0);
        }
    }
    public override UIAtlas Atlas
    {
        get
        {
            return UISystem.staticAtlasDict[StaticAtlasEnum.Person];
        }
    }

    public override string Name
    {
        get
        {
            return mSoldier.SimpleNameText;
        }
    }

    public override int Count
    {
        // Reads the count from the ArmyGroup built in the constructor, not from GameSystem.
        get { return mArmyGroup.SoldierCount; }
    }

    public override void ShowInfoDialog()
    {
		if (LuaInject.HasPatch("SoldierAdaptedItemData", "ShowInfoDialog"))
		{
			object _event = LuaInject.CallPatch("SoldierAdaptedItemData", "ShowInfoDialog", new object[]{this});
			return;
		}
    }

    public override Vector3 IconPositionOffset
    {
        get
        {
            return mOffset;
        }
        set
        {
            mOffset = value;
        }
    }

    public override Vector3 IconScale
    {
        get
        {
            return scale;
        }
        set
        {
            scale = value;
        }
    }

    public override string GetCurrentOwnText()
    {
		if (LuaInject.HasPatch("SoldierAdaptedItemData", "GetCurrentOwnText"))
		{
			object _event = LuaInject.CallPatch("SoldierAdaptedItemData", "GetCurrentOwnText", new object[]{this});
			return _event.ToString();
		}

        // The localized "current_own_" text is a format string, and the army group's soldier count
        // fills its {0} slot.
        return string.Format(LocalizationTool.GetText("current_own_"), mArmyGroup.SoldierCount);
    }
}

/// <summary>
/// Represents the faction feat resource, with a fixed sprite and name and a count read live from
/// the player's resources.
/// </summary>
public class FeatAdaptedItemData : BaseAdaptedItemData
{
    /// <summary>
    /// Quality starts at 5 and is a public field, so callers can change the value that Quality
    /// reports.
    /// </summary>
    public int quality = 5;

    public FeatAdaptedItemData(int id, ItemType type)
        :base(id, type)
    {
		if (LuaInject.HasPatch("FeatAdaptedItemData", "FeatAdaptedItemData"))
		{
			object _event = LuaInject.CallPatch("FeatAdaptedItemData", "FeatAdaptedItemData", new object[]{this, id, type});
			return;
		}

    }

    public override int Quality
    {
        get
        {
            return quality;
        }
    }

    public override string SpriteName
    {
        get
        {
            return "resource_9002";
        }
    }

    public override UIAtlas Atlas
    {
        get
        {
            return UISystem.staticAtlasDict[StaticAtlasEnum.Resource];
        }
    }

    public override string Name
    {
        get
        {
            return TextManager.GetText("ap");
        }
    }

    public override void ShowInfoDialog()
    {
		if (LuaInject.HasPatch("FeatAdaptedItemData", "ShowInfoDialog"))
		{
			object _event = LuaInject.CallPatch("FeatAdaptedItemData", "ShowInfoDialog", new object[]{this});
			return;
		}

        // Shows a text-only dialog with the localized shop tip and no confirm button.
        UISystem.ShowDialog(LocalizationTool.GetText("factionBattle_shop_tip"), null, ConfirmStyle.NoButton);        
    }
	public override int Count
	{
		// Indexes GameSystem.Resources with ResourceId.FactionFeat on each access, so the count
		// tracks the current balance.
		get{return GameSystem.Resources[ResourceId.FactionFeat].Count;}
	}
}

/// <summary>
/// Represents the player's VIP level, with a fixed icon and the literal name "VIP".
/// </summary>
public class VipAdaptedItemData : BaseAdaptedItemData
{
    public VipAdaptedItemData(int id, ItemType type)
        :base(id, type)
    {
		if (LuaInject.HasPatch("VipAdaptedItemData", "VipAdaptedItemData"))
		{
			object _event = LuaInject.CallPatch("VipAdaptedItemData", "VipAdaptedItemData", new object[]{this, id, type});
			return;
		}
    }

    public override string SpriteName
    {
        get
        {
            return "gift_bag_icon";
        }
    }

    public override UIAtlas Atlas
    {
        get
        {
            return UISystem.staticAtlasDict[StaticAtlasEnum.Main];
        }
    }

    public override string Name
    {
        get
        {
            return "VIP";
        }
    }

    public override void ShowInfoDialog()
    {
		if (LuaInject.HasPatch("VipAdaptedItemData", "ShowInfoDialog"))
		{
			object _event = LuaInject.CallPatch("VipAdaptedItemData", "ShowInfoDialog", new object[]{this});
			return;
		}
        
        UISystem.ShowDialog(LocalizationTool.GetText("vip_description"), null, ConfirmStyle.NoButton);        
    }

	public override int Count
	{
		// The count shown is the current VIP level itself, not a quantity of items.
		get{return Player.Vip;}
	}
}

/// <summary>
/// Represents VIP experience, using the resource atlas and a slightly enlarged icon.
/// </summary>
public class VipExpAdaptedItemData : BaseAdaptedItemData
{
    public VipExpAdaptedItemData(int id, ItemType type)
        :base(id, type)
    {
		if (LuaInject.HasPatch("VipExpAdaptedItemData", "VipExpAdaptedItemData"))
		{
			object _event = LuaInject.CallPatch("VipExpAdaptedItemData", "VipExpAdaptedItemData", new object[]{this, id, type});
			return;
		}
    }

    public override string SpriteName
    {
        get
        {
            return "vip_exp";
        }
    }

    public override UIAtlas Atlas
    {
        get
        {
            return UISystem.staticAtlasDict[StaticAtlasEnum.Resource];
        }
    }

    public override string Name
    {
        get
        {
            return TextManager.GetText("vip_exp");
        }
    }

    public override void ShowInfoDialog()
    {
		if (LuaInject.HasPatch("VipExpAdaptedItemData", "ShowInfoDialog"))
		{
			object _event = LuaInject.CallPatch("VipExpAdaptedItemData", "ShowInfoDialog", new object[]{this});
			return;
		}
        
        UISystem.ShowDialog(LocalizationTool.GetText("vip_exp_description"), null, ConfirmStyle.NoButton);        
    }
    
    public override Vector3 IconScale
    {
        get
        {
            // Scales x and y by 1.2 and leaves z at 1; a new vector is returned on every read.
            return new Vector3(1.2f, 1.2f, 1);
        }
    }

	public override int Count
	{
		// Reports the player's current VIP experience total.
		get{return Player.VipExp;}
	}
}

/// <summary>
/// Caches a Piece from GameSystem.Pieces along with its quality and sprite name, and records
/// whether the piece counts as a token or a card.
/// </summary>
public class HeroPieceAdaptedItemData : BaseAdaptedItemData
{
    public int Id;
    public string  spriteName;
    public int quality;
    public PieceType selfType;
    public Piece piece;
    
    public HeroPieceAdaptedItemData(int id, ItemType type)
        :base(id, type)
    {
		if (LuaInject.HasPatch("HeroPieceAdaptedItemData", "HeroPieceAdaptedItemData"))
		{
			object _event = LuaInject.CallPatch("HeroPieceAdaptedItemData", "HeroPieceAdaptedItemData", new object[]{this, id, type});
			return;
		}

        Id = id;
        // Indexing GameSystem.Pieces here means the id must already exist in that collection when
        // the object is built.
        piece = GameSystem.Pieces[id];
        quality = piece.Quality;
        spriteName = piece.SpriteNameText;
		// Every piece type other than Token is treated as Card, so only two cases reach
		// ShowInfoDialog.
		selfType = piece.selfType == PieceType.Token ? PieceType.Token : PieceType.Card;
    }

    public override int Quality
    {
        get
        {
            return quality;
        }
    }

    public override string SpriteName
    {
        get
        {
            return spriteName;
        }
    }

    public override UIAtlas Atlas
    {
        get
        {
            return UISystem.staticAtlasDict[StaticAtlasEnum.Person];
        }
    }

    public override string Name
    {
        get
        {
            // Looks the piece up again by Id rather than using the cached piece field.
            return GameSystem.Pieces[Id].NameText;
        }
    }

    public override void ShowInfoDialog()
    {
		if (LuaInject.HasPatch("HeroPieceAdaptedItemData", "ShowInfoDialog"))
		{
			object _event = LuaInject.CallPatch("HeroPieceAdaptedItemData", "ShowInfoDialog", new object[]{this});
			return;
		}
        
		// Both branches show the same resource dialog; only the third argument differs, true for
		// cards and false for tokens.
		if (selfType == PieceType.Card)
		{
            UISystem.ShowResourceDescDialog(piece, true, true);
		}
		else
		{
			UISystem.ShowResourceDescDialog(piece, true, false);
		}
        
    }

    public override Vector3 IconScale
    {
        get
        {
            return new Vector3(1, 1, 1);
        }
    }

	public override int Count
	{
		// Reads the count from the cached Piece object at the time of access.
		get{return piece.Count;}
	}
}

/// <summary>
/// Builds its data from the Lua table GameSystemLua.Chest, copying the entry for this id into
/// fields and a ResObject that the info dialog displays.
/// </summary>
public class ChestAdaptedItemData : BaseAdaptedItemData
{
    public int Id;
    public string  spriteName;
    public int quality;
    public ResObject chestObje;
    
    public ChestAdaptedItemData(int id, ItemType type)
        :base(id, type)
    {
		if (LuaInject.HasPatch("ChestAdaptedItemData", "ChestAdaptedItemData"))
		{
			object _event = LuaInject.CallPatch("ChestAdaptedItemData", "ChestAdaptedItemData", new object[]{this, id, type});
			return ;
		}

        // Id is assigned before the lookup because both the callback and Name build their text
        // keys from it.
        Id = id;
        
        // All other fields are filled only inside this callback; if the table has no entry for id,
        // spriteName, quality and chestObje keep their defaults of null, 0 and null.
        LuaFramework.Util.GetTable("GameSystemLua.Chest",chestlistTable =>
            {
                // Casting with "as" turns a missing or non-table entry into null, and the null
                // check below then skips the copy.
                var chest = chestlistTable[id]  as LuaInterface.LuaTable;
                if(chest != null)
                {
                    spriteName = Convert.ToString(chest["Image"]);
                    quality = Convert.ToInt32(chest["ChestQuality"]);
                    // The ResObject carries the sprite, quality, localized description and name,
                    // and count, which are the values the resource dialog shows in ShowInfoDialog.
                    chestObje = new ResObject();
                    chestObje.SpriteNameText = spriteName;
                    chestObje.Quality = quality;
                    chestObje.DescriptionText = TextManager.GetText(string.Format("chest_description_{0}", Id));
                    chestObje.NameText = TextManager.GetText(string.Format("chest_name_{0}", Id));
                    chestObje.Count = Convert.ToInt32(chest["count"]);
                    // Disposes the Lua entry once its values have been copied into C# fields;
                    // nothing here reads the entry afterwards.
                    chest.Dispose();
                }
            }
        );
    }

    public override int Quality
    {
        get
        {
            return quality;
        }
    }

    public override string SpriteName
    {
        get
        {
            return spriteName;
        }
    }

    public override UIAtlas Atlas
    {
        get
        {
            return UISystem.staticAtlasDict[StaticAtlasEnum.Resource];
        }
    }

    public override string Name
    {
        get
        {
            // Uses LocalizationTool with the same "chest_name_{Id}" key that the callback passes
            // to TextManager.
            return LocalizationTool.GetText(string.Format("chest_name_{0}", Id));
        }
    }

    public override void ShowInfoDialog()
    {
		if (LuaInject.HasPatch("ChestAdaptedItemData", "ShowInfoDialog"))
		{
			object _event = LuaInject.CallPatch("ChestAdaptedItemData", "ShowInfoDialog", new object[]{this});
			return;
		}

        // The dialog content must be set before Show, because Show displays whatever content the
        // shared resourceDialog currently holds.
        UISystem.Instance.resourceDialog.SetContent(chestObje, ConfirmStyle.NoButton, IsResourceOrProp.Resource, true, false);
        UISystem.Instance.resourceDialog.Show(true, string.Empty);
        
    }

    public override Vector3 IconScale
    {
        get
        {
            return new Vector3(1, 1, 1);
        }
    }

	public override int Count
	{
		// Depends on chestObje having been created by the callback in the constructor.
		get{return chestObje.Count;}
	}
}

/// <summary>
/// Delegates every displayed value to a Lua table that the ItemHelperInLua module creates for the
/// id and type.
/// </summary>
public class LuaInAdaptedItemData:BaseAdaptedItemData
{
    public LuaInterface.LuaTable mLuaTable;

    public LuaInAdaptedItemData(int id, ItemType type)
        :base(id, type)
    {
		if (LuaInject.HasPatch("LuaInAdaptedItemData", "LuaInAdaptedItemData"))
		{
			object _event = LuaInject.CallPatch("LuaInAdaptedItemData", "LuaInAdaptedItemData", new object[]{this, id, type});
			return ;
		}
        // Keeps only the first value returned by the Lua call; a non-table result leaves mLuaTable
        // null.
        mLuaTable = LuaFramework.Util.CallMethod("ItemHelperInLua", "CreateLuaInAdaptedItemData", id, type)[0] as LuaInterface.LuaTable;
    }
    
    /// <summary>
    /// Lets callers ask Lua whether an id and type have a Lua implementation before constructing
    /// this class.
    /// </summary>
    public static bool HasImplementsInLua(int id, ItemType type)
    {
		if (LuaInject.HasPatch("LuaInAdaptedItemData", "HasImplementsInLua"))
		{
			object _event = LuaInject.CallPatch("LuaInAdaptedItemData", "HasImplementsInLua", new object[]{id, type});
			return Convert.ToBoolean(_event);
		}
        
        // Converts the first Lua return value to bool.
        bool flag = Convert.ToBoolean(LuaFramework.Util.CallMethod("ItemHelperInLua", "HasAdaptedItemDataImplemented", id, type)[0]);
        return flag;
    }

    /// <summary>
    /// The finalizer releases the Lua table reference when the garbage collector reclaims this
    /// object, so the release happens at no fixed time.
    /// </summary>
    ~LuaInAdaptedItemData()
    {
        if(mLuaTable != null)
            mLuaTable.Dispose();
    }

    public override Vector3 IconPositionOffset
    {
        // Most getters pass mLuaTable as the first argument, so the Lua functions receive the
        // table as self.
        get { return mLuaTable.Invoke<LuaInterface.LuaTable, Vector3>("GetIconPositionOffset", mLuaTable); }
    }
    
    public override UIAtlas Atlas
    {
        // GetAtlas is invoked without passing the table, unlike the other getters in this class.
        get { return mLuaTable.Invoke<UIAtlas>("GetAtlas"); }
    }

    public override string GetCurrentOwnText()
    {
		if (LuaInject.HasPatch("LuaInAdaptedItemData", "GetCurrentOwnText"))
		{
			object _event = LuaInject.CallPatch("LuaInAdaptedItemData", "GetCurrentOwnText", new object[]{this});
			return _event.ToString();
		}

        return mLuaTable.Invoke<LuaInterface.LuaTable, string>("GetCurrentOwnText",mLuaTable);
    }

    public override Vector3 IconScale
    {
        get { return mLuaTable.Invoke<LuaInterface.LuaTable, Vector3>("GetIconScale", mLuaTable); }
    }

    public override string Name
    {
        get { return mLuaTable.Invoke<LuaInterface.LuaTable, string>("GetName",mLuaTable); }
    }

    public override int Quality
    {
        get { return mLuaTable.Invoke<LuaInterface.LuaTable, int>("GetQuality",mLuaTable); }
    }

    public override void ShowInfoDialog()
    {
		if (LuaInject.HasPatch("LuaInAdaptedItemData", "ShowInfoDialog"))
		{
			object _event = LuaInject.CallPatch("LuaInAdaptedItemData", "ShowInfoDialog", new object[]{this});
			return ;
		}

        // Uses Call instead of Invoke because no return value is read.
        mLuaTable.Call<LuaInterface.LuaTable>("ShowInfoDialog", mLuaTable);
    }

    public override string SpriteName
    {
        get { return mLuaTable.Invoke<LuaInterface.LuaTable, string>("GetSpriteName",mLuaTable); }
    }

    public override string PrefabName
    {
        get { return mLuaTable.Invoke<LuaInterface.LuaTable, string>("GetPrefabName",mLuaTable); }
    }

    public override int Count
    {
        get { return mLuaTable.Invoke<LuaInterface.LuaTable, int>("GetCount",mLuaTable); }
    }

    public override System.Collections.Generic.Dictionary<string, string> ExtraInfos
    {
        get
        {
            // The Lua side supplies this dictionary; among the classes here, only this one
            // overrides ExtraInfos.
            return mLuaTable.Invoke<LuaInterface.LuaTable,System.Collections.Generic.Dictionary<string, string>>("GetExtraInfos",mLuaTable);
        }
    }
}

/// <summary>
/// Fallback for item types that no other class handles: it logs a warning and then shows a generic
/// icon with an empty name and zero count.
/// </summary>
public class NullAdaptedItemData:BaseAdaptedItemData
{
    public NullAdaptedItemData(int id, ItemType type)
        :base(id, type)
    {
		if (LuaInject.HasPatch("NullAdaptedItemData", "NullAdaptedItemData"))
		{
			object _event = LuaInject.CallPatch("NullAdaptedItemData", "NullAdaptedItemData", new object[]{this, id, type});
			return ;
		}

        // Logs the numeric value of type so the unhandled type can be identified.
        Debug.LogWarning("NullAdaptedItem : a NullAdaptedItem has been created, please check 'type', type :  " + Convert.ToInt32(type));
    }

    public override string SpriteName
    {
        get
        {
            return "gift_bag_icon";
        }
    }

    public override UIAtlas Atlas
    {
        get
        {
            return UISystem.staticAtlasDict[StaticAtlasEnum.Main];
        }
    }

    public override string Name
    {
        get
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Always reports zero, so the item appears as owning nothing.
    /// </summary>
    public override int Count { get { return 0; } }

    /// <summary>
    /// Without a patch, this dialog method has no body to run.
    /// </summary>
    public override void ShowInfoDialog()
    {
		if (LuaInject.HasPatch("NullAdaptedItemData", "ShowInfoDialog"))
		{
			object _event = LuaInject.CallPatch("NullAdaptedItemData", "ShowInfoDialog", new object[]{this});
			return;
		}
    }
}
