/*
 * Holds a family team's members and a board of nine event slots, and fills that board
 * deterministically from teamId. GenerateTeamEvents seeds System.Random with teamId % 100000 (e.g.
 * 1234567 gives 34567), picks 2 to 7 distinct slots, and gives each a type and a value.
 * hasTeamEvents keeps the board from being generated twice, and a zero teamId means nothing is
 * generated yet.
 */
using System.Collections.Generic;
using UnityEngine;

public class TeamEvent {
    public TeamEventType teamEventType;
    public int value;

    public TeamEvent() {
    }
}

public class FamilyTeam {
    //事件位置总数
    public const int Max_Event_Num = 9;
    //目前种类最大为5
    public const int Max_EventType_Num = 5;
    //相同小队的ID标识
    public long teamId;
    //小队状态
    public FamilyTeamState familyTeamState;
    //相同小队的在小队列表中的Index标识
    public int index;
    //小队分数
    public int teamScore;
    //随机小队事件
    public bool hasTeamEvents;

    public List<FamilyTeamMember> familyMemberList = new List<FamilyTeamMember>();
    public List<TeamEvent> teamEventList = new List<TeamEvent>();

    public FamilyTeam() {
    }

    public void GenerateTeamEvents() {
        if (LuaInject.HasPatch("FamilyTeam", "GenerateTeamEvents")) {
            object obj = LuaInject.CallPatch("FamilyTeam", "GenerateTeamEvents", this);
            return;

        }
        // Skipped when there is no id to seed from or the board has already been filled.
        if (teamId == 0 || hasTeamEvents == true) {
            return;
        }
        //固定长度的seed
        int seed = System.Convert.ToInt32(teamId % 100000);

        System.Random randomSeed = new System.Random(seed);

        //生成以teamId为种子的2~7个不重复的事件位置，用来确定关键事件发生的位置
        int spaceTotal = randomSeed.Next(2, 8);

        List<int> indexList = new List<int>();
        List<int> randomIndex = new List<int>();

        for (int i = 0; i < Max_Event_Num; i++) {
            indexList.Add(i);
        }
        int randomValue = 0;
        int indexInIndexList = 0;
        int index;
        while (randomIndex.Count < spaceTotal) {
            //从indexList中随机取出一个位置放进randomIndex，并从indexList中移除，
            //直到randomIndex中的数量达到spaceTotal；
            randomValue = randomSeed.Next();
            // Next() is non-negative, so the modulo always yields a valid index into the shrinking
            // pool, and removing the picked entry keeps the chosen positions distinct.
            indexInIndexList = randomValue % indexList.Count;
            index = indexList[indexInIndexList];
            indexList.RemoveAt(indexInIndexList);
            randomIndex.Add(index);
        }

        // An empty list gets nine blank events so every chosen position 0 to 8 can be indexed;
        // unchosen slots keep the zero enum value and value 0.
        if (teamEventList.Count < Max_Event_Num) {
            for (int i = 0; i < Max_Event_Num; i++) {
                TeamEvent newteamEvent = new TeamEvent();
                teamEventList.Add(newteamEvent);
            }
        }

        for (int j = 0; j < randomIndex.Count; j++) {
            // Next(1, 5) yields types 1 to 4 and values run 1 to 9. Because every draw comes from
            // the one seeded generator in a fixed order, the same teamId always produces the same
            // slots, types and values.
            teamEventList[randomIndex[j]].teamEventType = (TeamEventType)randomSeed.Next(1, Max_EventType_Num);
            teamEventList[randomIndex[j]].value = randomSeed.Next(1, 10);
        }
        hasTeamEvents = true;
    }
}

public class FamilyTeamMember {
    public FamilyTeamState familyTeamState;
    public long teamId;
    public int teamScore;
    public int playerScore;
    public Hero playerHero;

    public int playerId;
    public string playerName;

    public FamilyTeam familyTeam;

    public FamilyTeamMember() {
    }
}
