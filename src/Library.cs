/*
 * Groups the game's plain data types and a pricing helper as nested classes. LevelResult holds
 * three level outcomes, which Serializer packs into bits. Price, PizzaType and HumanStamp describe
 * costs, orders and customers, and Level holds a fixed-size array of customers.
 */
using System.Collections.Generic;
using UnityEngine;

public class Library : MonoBehaviour
{
    public class LevelResult
    {
        public bool enoughMoney;
        public bool everyOnePleased;
        public bool moneyX2;

        /// <summary>
        /// The third argument is stored as moneyX2.
        /// </summary>
        public LevelResult(bool inenoughMoney, bool ineveryOnePleased, bool innothingBurned)
        {
            moneyX2 = innothingBurned;
            everyOnePleased = ineveryOnePleased;
            enoughMoney = inenoughMoney;
        }

        /// <summary>
        /// True only when all three flags are set, that is, when count() returns 3.
        /// </summary>
        public bool Diamond()
        {
            return enoughMoney && everyOnePleased && moneyX2;
        }

        /// <summary>
        /// Counts the set flags, from 0 to 3; for example, enoughMoney and everyOnePleased alone
        /// give 2.
        /// </summary>
        public int count()
        {
            int stars = 0;
            if (enoughMoney)
            {
                stars++;
            }
            if (moneyX2)
            {
                stars++;
            }
            if (everyOnePleased)
            {
                stars++;
            }
            return stars;
        }
    }

    public class Price
    {
        /// <summary>
        /// Without a level argument, automatLevel defaults to 100; the copy constructor takes all
        /// three values from another Price.
        /// </summary>
        public Price(int inDiamond, int inGold)
        {
            automatLevel = 100;
            goldCost = inGold;
            diamondCost = inDiamond;
        }

        public Price(int inDiamond, int inGold, int inLevel)
        {
            automatLevel = inLevel;
            goldCost = inGold;
            diamondCost = inDiamond;
        }

        public Price(Price exmpl)
        {
            goldCost = exmpl.goldCost;
            diamondCost = exmpl.diamondCost;
            automatLevel = exmpl.automatLevel;
        }

        public int automatLevel { get; private set; }

        public int diamondCost { get; private set; }

        public int goldCost { get; private set; }
    }

    public class PizzaType
    {
        public string pizzaAddition;

        public string pizzaMeat;

        public string pizzaReady = string.Empty;

        public string pizzaSouse;

        /// <summary>
        /// Each part defaults to the string "0"; pizzaReady starts empty and becomes "ready" only
        /// through bake().
        /// </summary>
        public PizzaType()
        {
            pizzaMeat = "0";
            pizzaSouse = "0";
            pizzaAddition = "0";
        }

        public PizzaType(string inMeat, string inSouse, string inAdd)
        {
            pizzaMeat = inMeat;
            pizzaSouse = inSouse;
            pizzaAddition = inAdd;
        }

        public void bake()
        {
            pizzaReady = "ready";
        }

        /// <summary>
        /// Compares meat, sauce and addition only, so a baked and an unbaked pizza with the same
        /// parts are equal.
        /// </summary>
        public bool IsEqualTo(PizzaType inPizza)
        {
            return inPizza.pizzaMeat == pizzaMeat && inPizza.pizzaAddition == pizzaAddition && inPizza.pizzaSouse == pizzaSouse;
        }

        /// <summary>
        /// Joins the parts in meat, sauce, addition order, for example "2 1 3".
        /// </summary>
        public override string ToString()
        {
            return pizzaMeat + " " + pizzaSouse + " " + pizzaAddition;
        }
    }

    public class HumanStamp
    {
        public float appearenceTime;

        public string[] wishtype;

        public List<PizzaType> pizza;

        public int place;

        public List<PizzaType> potato;

        public string shape;

        public HumanStamp(string inShape, int inPlace, float inTime, string w1, string w2, string w3)
        {
            Init();
            shape = inShape;
            place = inPlace;
            appearenceTime = inTime;
            wishtype[0] = w1;
            wishtype[1] = w2;
            wishtype[2] = w3;
        }

        /// <summary>
        /// Gives fresh empty lists and three wish slots set to the string "NULL", which
        /// CalculatePrice prices at zero.
        /// </summary>
        public void Init()
        {
            pizza = new List<PizzaType>();
            potato = new List<PizzaType>();
            wishtype = new string[3];
            for (int i = 0; i < 3; i++)
            {
                wishtype[i] = "NULL";
            }
        }
    }

    public class Level
    {
        public HumanStamp[] ecceHomo;

        public int moneyForStar;

        public string label;

        public Level(int inQual, string inLabel, int inMoney)
        {
            // Entries start null; humanQuant is this array's length, and its setter does nothing.
            ecceHomo = new HumanStamp[inQual];
            label = inLabel;
            moneyForStar = inMoney;
        }

        public int humanQuant
        {
            get { return ecceHomo.Length; }
            private set { }
        }
    }

    public class Constants
    {
        /// <summary>
        /// Index 0 of each table holds a single space; MEAT and ADD have five entries and SOUSE has
        /// four.
        /// </summary>
        public static string[] ADD = new string[] { " ", "1", "2", "3", "4" };

        public static string[] MEAT = new string[] { " ", "1", "2", "3", "4" };

        public static string[] SOUSE = new string[] { " ", "1", "2", "3" };
    }

    /// <summary>
    /// Adds 5 for each "potato" slot and 8 for each "pizza" slot; other values add nothing. For
    /// example, the wishes pizza, potato, NULL give 8 + 5 = 13.
    /// </summary>
    public static int CalculatePrice(HumanStamp stmp)
    {
        int price = 0;
        for (int i = 0; i < 3; i++)
        {
            if (stmp.wishtype[i] == "potato")
            {
                price += 5;
            }
            if (stmp.wishtype[i] == "pizza")
            {
                price += 8;
            }
        }
        return price;
    }
}
