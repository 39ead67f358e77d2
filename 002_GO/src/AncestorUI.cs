/*
 * MakeLuaPanel subclass that only holds references to the ancestor screen's widgets and defines no
 * behavior of its own. These are two scroll-view lists with their grids and item templates, the
 * bestow and consecrate controls, and the back and help triggers.
 */
using UnityEngine;

public class AncestorUI : MakeLuaPanel 
{
    public UILabel titleLabel;

    public GameObject detailarrows;

    public GameObject ancestorsList;
    public UIScrollView ancestors;
    public UIGrid ancestorsGrid;
    public GameObject ancestorItomRecycled;

    public GameObject ancestorDetailsList;
    public UIScrollView ancestorDetails;
    public UIGrid ancestorDetailsGrid;
    public GameObject ancestorDetailItomRecycled;

    public UILabel bestowNum;
    public GameObject bestow;

    public UIEventTrigger consecrateButton;
    public UILabel consecrateLabel;
    public GameObject consecrateButtonGray;

    public UIEventTrigger backButton;

    public GameObject myAncestor;
    public UILabel myAncestorDetail;

    public UIEventTrigger HelpButton;
}
