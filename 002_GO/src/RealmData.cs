/*
 * Holds one realm's configured values as public fields. Arrange then gathers the two initial tech
 * id and level pairs into realmTechList. When LuaInject reports a patch for RealmData.Arrange, the
 * script receives this object and the C# body is skipped.
 */
using System.Collections.Generic;
using BeltaVel.ExtendType;

[Beebyte.Obfuscator.Skip]
public class RealmData
{
    public int Realm;
    public int State;
    public string RealmName;
    public int Governor;
    public int CityID;
    public int InitialBoom;
    public int InitialMilitary;
    public int InitialTech1;
    public int InitialTech1Level;
    public int InitialTech2;
    public int InitialTech2Level;
    public int Commander;
    public int Officer;

    /// <summary>
    /// The capacity of 2 matches the two initial tech slots.
    /// </summary>
    public List<Pair<int, int>> realmTechList = new List<Pair<int, int>>(2);

    public void Arrange()
    {
        if (LuaInject.HasPatch("RealmData", "Arrange"))
        {
            LuaInject.CallPatch("RealmData", "Arrange", this);
            return;
        }
        // The list is filled only while it is empty, so calling Arrange again adds no duplicates.
        if (realmTechList.Count == 0)
        {
            // A tech id of 0 means the slot is unused, so Tech1 = 0 with Tech2 = 5 yields a single
            // pair for tech 5.
            if (InitialTech1 != 0)
            {
                realmTechList.Add(new Pair<int, int>(InitialTech1, InitialTech1Level));
            }
            if (InitialTech2 != 0)
            {
                realmTechList.Add(new Pair<int, int>(InitialTech2, InitialTech2Level));
            }
        }
    }
}
