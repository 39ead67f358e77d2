/*
 * Displays one army academy research entry: its title, description, soldier image, research-type
 * icon, required resources and a button area that depends on its state. Reset binds the item to a
 * research object and subscribes UpdateState to that object's Event_StateChanged, so the buttons
 * and description refresh whenever its state changes. UpdateAll fills every part once when the
 * item is bound. The buttons and the locked check follow State, while the type icon and
 * description text follow ResearchType, compared against the same enum's values cast to int.
 */
using UnityEngine;

public class ArmyAcademyResearchItem : MonoBehaviour
{
    public UILabel titleLabel;
    public UILabel descriptionLabel;

    public UISprite researchTypeSprite;
    public UISprite infoSprite;
    public UISprite soldierSprite;

    public RequiredResourceItem[] requiredResourceItemArray;

    public UILabel stateLabel;

    public GameObject finishedButtonContent;
    public GameObject processButtonContent;
    public GameObject availableButtonContent;
    public GameObject lockedButtonContent;

    public ArmyAcademyResearch mArmyAcademyResearch;

    public ArmyAcademyResearchItem()
    {
    }

    /// <summary>
    /// Unsubscribes from the previously bound research before rebinding, so a reused item stops
    /// reacting to its old research's state changes; passing null leaves the item unbound with its
    /// widgets unchanged.
    /// </summary>
    public void Reset(ArmyAcademyResearch pArmyAcademyResearch)
    {
        if (mArmyAcademyResearch != null) {
            mArmyAcademyResearch.Event_StateChanged -= UpdateState;
        }

        this.mArmyAcademyResearch = pArmyAcademyResearch;

        if (mArmyAcademyResearch != null) {
            mArmyAcademyResearch.Event_StateChanged += UpdateState;
            UpdateAll();
       }
    }

    public void UpdateAll()
    {
        UpdateTitle();
        UpdateDescription();
        UpdateSoldierSprite();
        UpdateResearchType();
        UpdateRequiredResource();
        // Passes null because UpdateState reads the bound research field, not its argument.
        UpdateState(null);
    }

    public void UpdateTitle()
    {
        if (mArmyAcademyResearch != null) {
            titleLabel.text = mArmyAcademyResearch.ResearchName;
        }
    }

    public void UpdateDescription()
    {
		if (mArmyAcademyResearch != null)
		{
			// mArmyAcademyResearch.State 采用同步信息显示
			if (mArmyAcademyResearch.State == ArmyAcademyResearchType.locked) {
				descriptionLabel.color = Color.red;
				descriptionLabel.text = string.Format( LocalizationTool.GetText("require_army_academy_level_") , mArmyAcademyResearch.AcademyData.AcademyLevel);
			}
			else
			{
				descriptionLabel.color = Constant.ColorByteToFloat( 77 , 34 , 34 , 255);

				if( mArmyAcademyResearch.ResearchType == (int)ArmyAcademyResearchType.available ) 
				{
					// Shows the level after RequiredLevel, so a RequiredLevel of 4 displays 5.
					descriptionLabel.text = string.Format( LocalizationTool.GetText("require_soldier_level_") , mArmyAcademyResearch.RequiredLevel+1 );
				}
				else if( mArmyAcademyResearch.ResearchType == (int)ArmyAcademyResearchType.finished ) 
				{
					// 完成的阵型需要 进阶
					descriptionLabel.text = LocalizationTool.GetText("require_soldier_elevel");
				}
				else
				{
                    descriptionLabel.text = string.Empty;
                }
			}
		}
	}

    public void UpdateSoldierSprite()
    {
        if (mArmyAcademyResearch != null && mArmyAcademyResearch.Soldier != null) {
            soldierSprite.spriteName = mArmyAcademyResearch.Soldier.SoldierData.Image;
            soldierSprite.MakePixelPerfect();
        }
    }

    public void UpdateResearchType()
    {
        if (mArmyAcademyResearch != null) 
        {
            // Available shows the info sprite, and finished shows the type sprite with a fixed
            // sprite name; any other type leaves both sprites as they were.
            if (mArmyAcademyResearch.ResearchType == (int)ArmyAcademyResearchType.available) {
                researchTypeSprite.gameObject.SetActive(false);
                infoSprite.gameObject.SetActive(true);
            }
            else if (mArmyAcademyResearch.ResearchType == (int)ArmyAcademyResearchType.finished) {
                researchTypeSprite.gameObject.SetActive(true);
                infoSprite.gameObject.SetActive(false);
                researchTypeSprite.spriteName = "ui_component_0144";
                researchTypeSprite.MakePixelPerfect();
            }
        }
    }

    public void UpdateRequiredResource()
    {
        if (mArmyAcademyResearch != null && mArmyAcademyResearch.AcademyData != null) 
        {
            // Fills the slots in order until either the array or the consume list runs out; slots
            // past the end of the list keep whatever they showed before.
            for (int index = 0; index < requiredResourceItemArray.Length; ++index) {
                if (index < mArmyAcademyResearch.AcademyData.ConsumeResourceList.Count) {
                    Resource resource = null;
                    // d1 of each consume entry is cast to a ResourceId key for the lookup, and d2
                    // is the amount shown for that resource.
                    GameSystem.Resources.TryGetValue((ResourceId)mArmyAcademyResearch.AcademyData.ConsumeResourceList[index].d1, out resource);
                    requiredResourceItemArray[index].Resource = resource;
                    requiredResourceItemArray[index].RequiredAmount = mArmyAcademyResearch.AcademyData.ConsumeResourceList[index].d2;
                }
                else {
                    break;
                }
            }
        }
    }

    public void UpdateState (ArmyAcademyResearch r)
    {
        if (mArmyAcademyResearch == null) {
            return;
        }

        // All four button contents are hidden first, so at most one is visible afterwards; a State
        // matching no case leaves all of them hidden.
        availableButtonContent.SetActive(false);
        finishedButtonContent.SetActive(false);
        lockedButtonContent.SetActive(false);
        processButtonContent.SetActive(false);

        // The description depends on State, so it is refreshed on every state change as well.
        UpdateDescription();

        switch (mArmyAcademyResearch.State) {
            case ArmyAcademyResearchType.available:
                availableButtonContent.SetActive(true);
                break;
            case ArmyAcademyResearchType.finished:
                finishedButtonContent.SetActive(true);
                break;
            case ArmyAcademyResearchType.locked:
                lockedButtonContent.SetActive(true);
                break;
            case ArmyAcademyResearchType.process:
                processButtonContent.SetActive(true);
                break;
        }
    }

    public void ButtonResearchOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
    }

    public void ButtonInfoButtonOnClick()
    {
        // Only available research plays the sound and builds a Soldier.
        if( mArmyAcademyResearch.ResearchType == (int)ArmyAcademyResearchType.available )
		{
			SoundSystem.Instance.PlayUISFX("sfx_button_press",false);

			// The third argument is the last digit of SoldierTransferId, so 1023 gives 3; the new
			// soldier then takes the research's target ELevel and required level.
			Soldier soldier = new Soldier( mArmyAcademyResearch.Soldier.Id , true , mArmyAcademyResearch.Soldier.SoldierTransferId % 10);
						soldier.ELevel = mArmyAcademyResearch.TargetELevel;
						soldier.Level = mArmyAcademyResearch.RequiredLevel;
		}
    }

	public void ConfirmAccerlateResearch(bool flag)
	{
		if (flag)
		{
		}
	}
	
	public void JumpToArmyTrain( bool flag )
	{
    }
}
