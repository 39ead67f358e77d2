/*
 * Keeps a fixed cycle of 30 pseudo-random values from 1 to 10 and uses them to pick branches that
 * change a small shared state: dummyValue, numList and numDict. CreateRandInt fills the table and
 * both collections, and it runs only inside the first Instance access. Calls through an object
 * made with new CodeTool() before that would read zeros from the table and index an empty numList.
 */
using System.Collections.Generic;
public class CodeTool
{
    
    private static CodeTool instance;
    public static CodeTool Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new CodeTool();
                CreateRandInt();
            }

            return instance;
        }
    }
    private int dummyValue = 0;




    /// <summary>
    /// Each entry comes from rand.Next(1, 11), which returns 1 through 10.
    /// </summary>
    private static int[] randomInts = new int[30];
    private static int randomIndex = 0;
    private static List<int> numList = new List<int>(11);
    private static Dictionary<int, int> numDict = new Dictionary<int, int>(11);
    /// <summary>
    /// Also seeds numList with 0..10 and numDict with i mapped to i + 1, for example numDict[8] =
    /// 9.
    /// </summary>
    private static void CreateRandInt()
    {
        System.Random rand = new System.Random();

        for (int i = 0; i < 30; ++i)
        {
            randomInts[i] = rand.Next(1, 11);
        }

        for (int i = 0; i < 11; ++i)
        {
            numList.Add(i);
            numDict.Add(i, i + 1);
        }
    }

    private static int GetRandomByIndex()
    {
        // The index is advanced before the read, so the first call returns randomInts[1].
        // randomInts[0] is first returned on the 30th call, after the wrap.
        ++randomIndex;

        if( randomIndex >= 30 )
        {
            randomIndex = 0;
        }

        return randomInts[randomIndex];
    }

    public bool GetSomeFlag()
    {
        int value = GetRandomByIndex();

        // True for even values: 5 of the 10 possible values.
        if( value % 2 == 0 )
        {
            return true;
        }

        return false;
    }

    public void DoSomething()
    {
        int index = GetRandomByIndex();
        if( index == 0 )
        {
            numDict[index] = dummyValue;

            int value = GetRandomByIndex();
            numList[index] = value - numDict[index];
        }
        else if( index == 1 )
        {
            int value = 9;
            dummyValue = value + 1;
        }
        else if( index == 2 )
        {
            int value = 10;
            value &= dummyValue;
            dummyValue = value;
        }
        else if( index == 3 )
        {
            int[] values = new int[1]{ 5 };
            for (int i = 0; i < values.Length; ++i)
            {
                values[i] = i;
            }
        }
        else if( index == 4 )
        {
           // numList[4] is the divisor here. This branch then stores dummyValue in numList[4], so
           // a dummyValue of 0 makes the next run of this branch divide by zero.
           numDict[index] = dummyValue % numList[index];
            numList[index] = dummyValue;
        }
        else if( index == 5 )
        {
            bool flag = true;
            if( flag )
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
        }
        else if( index == 6 )
        {
            // numList[6] starts at 6, and 6 & 16 is 0.
            numList[index] &=  16 ;

            int test = numList[index];
        }
        else if( index == 7)
        {
            List<int> testList = new List<int>();
            testList.Add(dummyValue);
            testList.Add(1);

            int count = testList.Count;
        }
        else if( index == 8 )
        {
           numList[index] = dummyValue & numDict[index];
           // The post-increment gives dummyValue the value before the increment. For example,
           // dummyValue 10 gives 10 & 9 = 8, dummyValue becomes 8 and numList[8] becomes 9.
           dummyValue = numList[index]++;
        }
        else if( index == 9 )
        {
            Dictionary<int, int> dict = new Dictionary<int, int>(3);

            int value = dummyValue + 1;

            dict[0] = value ^ 10036;
            dict[1] = value;
            dict[2] = dict[0] + dict[1];
        }
    }

    public void DoAnotherthing()
    {
        int index = GetRandomByIndex();
        if (index == 0)
        {
            // This branch reads a second value from the cycle, so it moves the cycle forward two
            // steps.
            int value = GetRandomByIndex();
            numDict[index] = dummyValue * value;
            numList[index] = dummyValue & value;
        }
        else if (index == 1)
        {
            string value = "flags";
            if( dummyValue > 100 )
            {
                value = value.Substring(1);
            }
            else
            {
                value = value.Substring(2);
            }
        }
        else if (index == 2)
        {
            int value = 10;
            int arg = 21;
            // For example, dummyValue 10 gives (10 & 10) + 21 = 31.
            dummyValue = (value & dummyValue) + arg;
        }
        else if (index == 3)
        {
            int[] values = new int[1] { 5 };
            for (int i = 0; i < values.Length; ++i)
            {
                values[i] = i;
            }
        }
        else if (index == 4)
        {
            int val1 = 5;
            int val2 = 6;

            int val3 = val1 * val2;
            val1 = val3 + val2;
        }
        else if (index == 5)
        {
            int val1 = 1;
            int val2 = 2;

            int val3 = val1 ^ val2;
            val2 = val1 ^ val3;
            val1 = val2 ^ val3;
        }
        else if (index == 6)
        {
            List<int> testList = new List<int>();
            testList.Add(5);

            int count = testList.Count;
        }
        else if (index == 7)
        {
            Dictionary<string, int> dict = new Dictionary<string, int>();
            dict.Add("1", 1);

            int count = dict.Count;
        }
        else if (index == 8)
        {
            string value = "123".Substring(1);
        }
        else if (index == 9)
        {
            int val = 10;
            // numList[9] takes numDict[0], which starts at 1, so numDict[9] becomes 11 on the
            // first run.
            numList[index] = numDict[0];
            numDict[index] = val + numList[index];
        }
    }

    /// <summary>
    /// Sets the shared value that later calls to DoSomething and DoAnotherthing read and change.
    /// </summary>
    public void SetDummy(int value)
    {
        dummyValue = value;
    }
}
