/*
 * Cycles a label through a list of names. Init loads the names into a dictionary keyed 0 to n-1.
 * Setting CurrentIndex wraps the index around before showing the matching name, so the left and
 * right buttons loop.
 */
using UnityEngine;
using System.Collections.Generic;

public class SwitchHorizontalName : MonoBehaviour {

    public UILabel nameLabel;
    public int currentIndex;
    public Dictionary<int, string> nameDic = new Dictionary<int, string>();

    public int CurrentIndex
    {
        get
        {
            return currentIndex;
        }
        set
        {            
            currentIndex = value;
            CalIndex();
            RefreshNameLabel();
        }
    }

    public void RefreshNameLabel()
    {
        if(nameDic.Count>0)
        {
            // A missing key falls back to entry 0; since the index is wrapped before this runs,
            // the fallback only matters when the field was set directly.
            nameLabel.text = nameDic.ContainsKey(currentIndex) ? nameDic[currentIndex] : nameDic[0];
            if( nameDic.ContainsKey(currentIndex))
                nameLabel.text = nameDic[currentIndex];
        }
            
    }
    //for init switch name and index
    public void Init(Dictionary<int, string> names,int defaultIndex = 0)
    {
        nameDic.Clear();
        // Entries are read by key, so the given dictionary needs keys 0 to Count-1.
        for(int i = 0;i<names.Count;i++)
        {
            nameDic.Add(i, names[i]);
        }
        CurrentIndex = defaultIndex;
    }

    public void Init(List<string> names, int defaultIndex = 0)
    {
        nameDic.Clear();
        for (int i = 0; i < names.Count; i++)
        {
            nameDic.Add(i, names[i]);
        }
        CurrentIndex = defaultIndex;
    }

    public void Init(string[] names, int defaultIndex = 0)
    {
        nameDic.Clear();
        for (int i = 0; i < names.Length; i++)
        {
            nameDic.Add(i, names[i]);
        }
        CurrentIndex = defaultIndex;
    }
    public void ButtonLeftSwitchOnClick()
    {
        CurrentIndex--;
    }

    public void ButtonRightSwitchOnClick()
    {
        CurrentIndex++;
    }

    public void CalIndex()
    {
        if(nameDic.Count>0)
        {
            // With 3 names, any value of 3 or more becomes 0 and any negative value becomes 2;
            // with no names the index is left as it is.
            if (currentIndex > nameDic.Count - 1)
            {
                currentIndex = 0;
            }
            else if (CurrentIndex < 0)
            {
                currentIndex = nameDic.Count - 1;
            }
        }
    }


}
