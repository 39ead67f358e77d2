/*
 * Shows a resource conversion recipe. FormulaData holds the input resources with their amounts and
 * one output with its amount, and FormulaItem draws them as sprites with "x" count labels.
 * Assigning the FormulaData property redraws at once through UpdateAll, while writing the
 * formulaData field does not.
 */
using UnityEngine;
using System.Collections.Generic;

public class FormulaData
{
    public ResourceId outputResourceId;
    public int outputResourceConsume;
    public List<ResourceId> inputResourceIdList = new List<ResourceId>();
    public List<int> inputResourceConsumeList = new List<int>();
    /// <summary>
    /// Resource compared against each input and the output; displayed slots holding any other
    /// resource have their shake stopped.
    /// </summary>
    public ResourceId currentResourceId;

}

public class FormulaItem : MonoBehaviour
{
    public UITable table;
    public UISprite[] inputResourceSpriteArray = new UISprite[2];
    public UISprite outputResourceSprite;
    public UILabel[] inputLabelArray = new UILabel[2];
    public UILabel outputLabel;
    public GameObject[] inputObjectArray = new GameObject[2];
    public GameObject outputObject;
    public UIShake[] inputShakeArray = new UIShake[2];
    public UIShake outputShake;
    public FormulaData FormulaData
    {
        get
        {
            return formulaData;
        }
        set
        {
            formulaData = value;
            UpdateAll();

        }
    }
    public FormulaData formulaData;


    // Use this for initialization
    public void Start()
    {

    }

    // Update is called once per frame
    public void Update()
    {

    }

    public void UpdateAll()
    {
        if (formulaData == null)
        {
            return;
        }
        if (formulaData.inputResourceIdList == null)
        {
            return;
        }
        // Only as many slots as the sprite array has are filled; extra inputs in the list are
        // ignored and unused slots are hidden. The consume list is read with the same index, so it
        // needs at least as many entries as the id list.
        for (int i = 0; i < (inputResourceSpriteArray.Length); i++)
        {
            if (i < formulaData.inputResourceIdList.Count)
            {
                inputObjectArray[i].SetActive(true);
                inputResourceSpriteArray[i].spriteName = GameSystem.Resources[formulaData.inputResourceIdList[i]].SpriteNameText;
                inputResourceSpriteArray[i].MakePixelPerfect();
                inputLabelArray[i].text = "x" + formulaData.inputResourceConsumeList[i].ToString();
					
                if (formulaData.inputResourceIdList[i] == formulaData.currentResourceId)
                {
                }
                else
                {
                    inputShakeArray[i].StopShake();
                }
            }
            else
            {
                inputObjectArray[i].SetActive(false);
            }
        }
        outputResourceSprite.spriteName = GameSystem.Resources[formulaData.outputResourceId].SpriteNameText;
        outputResourceSprite.MakePixelPerfect();
        outputLabel.text = "x" + formulaData.outputResourceConsume.ToString();
        if (formulaData.outputResourceId == formulaData.currentResourceId)
        {
        }
        else
        {
            outputShake.StopShake();
        }
        // Asks the table to lay out again, since slots may have been shown or hidden.
        table.repositionNow = true;
    }
	

}
