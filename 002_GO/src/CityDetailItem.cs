/*
 * Fills one row of city details, a name label and a number label, from whatever object is assigned
 * to DataObject, and keeps the number current through that object's change events. The DataObject
 * setter does the work: it detaches this row's handler from the previous object, stores the new
 * one, attaches the matching handler and writes both labels. The handlers afterwards rewrite only
 * the number label. OnDestroy assigns null, so the last object stops calling into a destroyed row.
 */
using UnityEngine;
using BeltaVel.Tool;

public class CityDetailItem : MonoBehaviour
{
	public UILabel nameLabel;
	public UILabel numberLabel;
	public UITable subItemTable;
	
	/// <summary>
	/// Backing field for DataObject; writing it directly skips the setter's detach step, so a
	/// previous object's handler would stay attached.
	/// </summary>
	public object dataObject;

	public string NameText
    {
        get { return nameLabel.text; }
        set { nameLabel.text = value; }
    }

    public string NumberText
    {
        get { return numberLabel.text; }
        set { numberLabel.text = value; }
    }

	// Property
	public object DataObject
	{
		get
		{
			return dataObject;
		}
		set
		{
       		// When LuaInject reports a patch under this class and member name, the call is handed
       		// to it with the same arguments and the C# body is skipped; most methods below open
       		// with this guard.
       		if(LuaInject.HasPatch("CityDetailItem","DataObject")){LuaInject.CallPatch("CityDetailItem","DataObject",this,value);return;}
			// Detaching has to happen before dataObject is replaced, because afterwards the old
			// object is no longer reachable and its event would keep invoking this row.
			if (dataObject != null)
			{
				if (dataObject is Building)
				{
					Building tmpBuilding = dataObject as Building;
					tmpBuilding.Event_LevelChanged -= this.BuildingLevelChanged;
				}
				else if (dataObject is Worker)
				{
					Worker worker = dataObject as Worker;
					worker.Event_PopulationCountChanged -= this.PopulationCountChanged;
				}
                else if (dataObject is SoldierPopulation)
                {
                    SoldierPopulation soldier = dataObject as SoldierPopulation;
                    soldier.Event_PopulationCountChanged -= this.PopulationCountChanged;
                }
                else if(dataObject is ArmyGroup)
                {
                    ArmyGroup soldiergroup = dataObject as ArmyGroup;
                    soldiergroup.Event_SoldierCountChanged -= this.PopulationCountChanged;
                }
                else if (dataObject is Hero)
                {
                    Hero data = dataObject as Hero;
                    data.Event_LevelChanged -= this.HeroLevelChanged;
                }
			}
			
			dataObject = value;
            
			// A null value only detaches and leaves both labels showing their previous text; an
			// object of a type not listed here is stored but gets neither label text nor a
			// handler.
			if (dataObject != null)
			{
				if (dataObject is Building)
				{
					Building building = dataObject as Building;
					building.Event_LevelChanged += this.BuildingLevelChanged;
					nameLabel.text = building.NameText;
					numberLabel.text = string.Format(LocalizationTool.GetText("level_"),building.Level);
				}
				else if (dataObject is Worker)
				{
					Worker worker = dataObject as Worker;
					
					worker.Event_PopulationCountChanged += this.PopulationCountChanged;
					nameLabel.text = worker.NameText;
					numberLabel.text = worker.PopulationCount.ToString();
				}
                else if (dataObject is ArmyGroup)
                {
                    ArmyGroup soldiergroup = dataObject as ArmyGroup;
                    soldiergroup.Event_SoldierCountChanged += this.PopulationCountChanged;
                    // The name comes from the group's soldier type while the count comes from the
                    // group itself.
                    nameLabel.text = soldiergroup.Soldier.NameText;
                    numberLabel.text = soldiergroup.PopulationCount.ToString();
                }
                else if (dataObject is Hero)
				{
					Hero hero = dataObject as Hero;
					
					hero.Event_LevelChanged += this.HeroLevelChanged;
					nameLabel.text = hero.NameText;
					numberLabel.text = string.Format(LocalizationTool.GetText("level_"),hero.Level);
				}
                else if (dataObject is SubCity)
                {
                    SubCity val = dataObject as SubCity;

                    // SubCity has no change event, so its labels are written once; the name is the
                    // city name directly followed by the class text, with no separator.
                    nameLabel.text = string.Format("{0}{1}",val.name,City.GetCityClassText(val.level));
                    numberLabel.text = City.GetCityLevelNameText(val.level);
                }
			}
		}
	}

	public void RepositionChild()
	{
       		if(LuaInject.HasPatch("CityDetailItem","RepositionChild")){LuaInject.CallPatch("CityDetailItem","RepositionChild",this);return;}
		// Reposition lays the children out at once, and repositionNow flags the NGUI table to lay
		// them out again on its own next update.
		if (subItemTable != null)
		{
			subItemTable.Reposition();
			subItemTable.repositionNow = true;
		}
	}

	public void BuildingLevelChanged(Building building)
	{
       		if(LuaInject.HasPatch("CityDetailItem","BuildingLevelChanged")){LuaInject.CallPatch("CityDetailItem","BuildingLevelChanged",this,building);return;}
		numberLabel.text = string.Format(LocalizationTool.GetText("level_"),building.Level);
	}

	public void PopulationCountChanged(Population population)
	{
       		if(LuaInject.HasPatch("CityDetailItem","PopulationCountChanged")){LuaInject.CallPatch("CityDetailItem","PopulationCountChanged",this,population);return;}
		numberLabel.text = population.PopulationCount.ToString();
	}

    /// <summary>
    /// Reads the soldier count from dataObject cast to ArmyGroup rather than from an argument, so
    /// it needs an ArmyGroup to be assigned when it runs.
    /// </summary>
    public void PopulationCountChanged()
    {
        numberLabel.text = (dataObject as ArmyGroup).SoldierCount.ToString();
    }
    public void HeroLevelChanged(Hero hero)
    {
       		if(LuaInject.HasPatch("CityDetailItem","HeroLevelChanged")){LuaInject.CallPatch("CityDetailItem","HeroLevelChanged",this,hero);return;}
        numberLabel.text = string.Format(LocalizationTool.GetText("level_"),hero.Level);
    }

#region Start
	public void Start()
	{
		if(LuaInject.HasPatch("CityDetailItem","Start")){LuaInject.CallPatch("CityDetailItem","Start",this);return;}
		AttachSound();
	}

	/// <summary>
	/// Has no body past the patch guard, so sound hookup happens only when a patch is registered.
	/// </summary>
	public void AttachSound()
	{
       		if(LuaInject.HasPatch("CityDetailItem","AttachSound")){LuaInject.CallPatch("CityDetailItem","AttachSound",this);return;}
	}

	private void OnDestroy()
	{
		// Going through the property runs the detach branch, so no event keeps calling this
		// destroyed component.
		DataObject = null;
	}
#endregion
}
