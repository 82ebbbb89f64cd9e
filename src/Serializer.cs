/*
 * Wraps PlayerPrefs to keep game progress: gold, gems, current and maximum level, upgrade levels,
 * per-level results and notification flags. Awake points both Load and Save at this instance; each
 * getter and setter overload pair shares one key. Unset keys read as 0.
 */
using UnityEngine;

public class Serializer : MonoBehaviour
{
    public static Serializer Load;

    public static Serializer Save;

    private void Awake()
    {
        Load = this;
        Save = this;
    }

    /// <summary>
    /// Deletes every PlayerPrefs key, not only the ones used here.
    /// </summary>
    public static void Clear()
    {
        PlayerPrefs.DeleteAll();
    }

    public int MoneyCount()
    {
        return PlayerPrefs.GetInt("gold");
    }

    public void MoneyCount(int inMoney)
    {
        PlayerPrefs.SetInt("gold", inMoney);
    }

    public int DiamondsCount()
    {
        return PlayerPrefs.GetInt("gems");
    }

    public void DiamondsCount(int inDiamonds)
    {
        PlayerPrefs.SetInt("gems", inDiamonds);
    }

    /// <summary>
    /// The stored number indexes GameData.level directly, and a fresh profile reads 0.
    /// </summary>
    public Library.Level CurrentLevelFromPrefs()
    {
        int levelNum = PlayerPrefs.GetInt("currentLevel");
        return GameData.level[levelNum];
    }

    public int CurrentLevelNum()
    {
        return PlayerPrefs.GetInt("currentLevel");
    }

    public void CurrentLevelNum(int num)
    {
        PlayerPrefs.SetInt("currentLevel", num);
    }

    /// <summary>
    /// The key is the upgrade name with "1" appended, so "oven" is stored under "oven1".
    /// </summary>
    public int UpgradeNum(string upgradeName)
    {
        return PlayerPrefs.GetInt(upgradeName + "1");
    }

    public void UpgradeNum(string upgradeName, int level)
    {
        PlayerPrefs.SetInt(upgradeName + "1", level);
    }

    public int MaximumLevelNum()
    {
        return PlayerPrefs.GetInt("maximumLevelNum");
    }

    public void MaximumLevelNum(int inNum)
    {
        PlayerPrefs.SetInt("maximumLevelNum", inNum);
    }

    /// <summary>
    /// Bit 0 (1) holds enoughMoney, bit 2 (4) moneyX2 and bit 3 (8) everyOnePleased. For example,
    /// 13 gives 13%2=1, 13%8/4=1 and 13%16/8=1, so all three are true.
    /// </summary>
    public Library.LevelResult StarsPerLevel(int levelNum)
    {
        int flags = PlayerPrefs.GetInt("level" + levelNum + "result");
        return new Library.LevelResult(false, false, false)
        {
            enoughMoney = flags % 2 == 1,
            moneyX2 = flags % 8 / 4 == 1,
            everyOnePleased = flags % 16 / 8 == 1
        };
    }

    /// <summary>
    /// Writes the same packing that the reader decodes; enoughMoney with everyOnePleased alone
    /// gives 9.
    /// </summary>
    public void StarsPerLevel(int levelNum, Library.LevelResult res)
    {
        int flags = 0;
        if (res.everyOnePleased)
        {
            flags += 8;
        }
        if (res.moneyX2)
        {
            flags += 4;
        }
        if (res.enoughMoney)
        {
            flags++;
        }
        PlayerPrefs.SetInt("level" + levelNum + "result", flags);
    }

    /// <summary>
    /// Tests bit number of the mask; for number 2 and flags 6, 6%8/4 = 1, so the result is true.
    /// </summary>
    public bool Notificated(int number)
    {
        int flags = PlayerPrefs.GetInt("notificated");
        return flags % (int)Mathf.Pow(2f, number + 1) / (int)Mathf.Pow(2f, number) == 1;
    }

    public void Notificated(int number, bool value)
    {
        // Changes the mask only when the bit differs, so adding or subtracting 2^number never
        // disturbs other bits; it also flushes with PlayerPrefs.Save.
        if (Notificated(number) != value)
        {
            int flags = PlayerPrefs.GetInt("notificated");
            if (Notificated(number))
            {
                flags -= (int)Mathf.Pow(2f, number);
            }
            else
            {
                flags += (int)Mathf.Pow(2f, number);
            }
            PlayerPrefs.SetInt("notificated", flags);
            PlayerPrefs.Save();
        }
    }
}
