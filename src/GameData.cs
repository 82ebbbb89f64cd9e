/*
 * Builds a static table of 36 game levels when this component awakes, filling each level with a
 * hand-written list of HumanStamp entries whose pizza and potato lists then receive PizzaType
 * values. Levels 0 and 1 get fixed PizzaType values written inline. From level 2 on, entries (all
 * but one) go through AddPizza, which draws random values within ranges set by the saved upgrade
 * counts from Serializer.Load.UpgradeNum, so the table can differ between runs and between save
 * states. Once every level exists, OptimisePrice overwrites each level's moneyForStar from
 * Library.CalculatePrice over its entries. OptimiseLevel is a separate routine that rewrites entry
 * appearance times per place so they keep set spacing and rise in array order.
 */
using UnityEngine;
using Level = Library.Level;
using HumanStamp = Library.HumanStamp;
using PizzaType = Library.PizzaType;
/// <summary>
/// Library must be a class, since CalculatePrice is called on it, so Level, HumanStamp and
/// PizzaType are its nested types, named here through the using aliases. As a MonoBehaviour this
/// only builds the table once it sits on a GameObject that Unity loads, because the work happens in
/// Awake.
/// </summary>
public class GameData : MonoBehaviour
{
    /// <summary>
    /// Shared by every GameData instance and read by other scripts. It stays null until some
    /// GameData's Awake has run, and each later Awake replaces it with a freshly built table,
    /// drawing all the AddPizza values again.
    /// </summary>
    public static Level[] level;
    /// <summary>
    /// Unity calls Awake once per instance when the object loads, before any Start, so code that
    /// reads level in Start or later sees a built table; reads from another script's Awake depend
    /// on script execution order. Each block below has the same shape: construct the Level, advance
    /// index, then assign each entry and fill its lists.
    /// </summary>
    void Awake()
    {
        // Entry cursor for the blocks from level 3 on. Levels 0 to 2 write literal indexes, so it
        // is still 0 when level 3 starts, and it is reset to 0 before each later level.
        int i = 0;
        // Fixed at 36 slots, and every slot from 0 to 35 is assigned below. OptimisePrice needs
        // that, because its foreach reads moneyForStar on each element and a null slot would throw
        // a NullReferenceException.
        level = new Level[36];

        // Position in Words.levelnames, raised once after each Level is made. It reaches 30 for
        // level 30, so Words.levelnames needs at least 31 names, or Awake throws
        // IndexOutOfRangeException before any price is set.
        int index = 0;

        // In every level of this method the first Level argument equals the number of entries
        // assigned after it: 9 here, for indexes 0 to 8. Keep the two equal when adding or
        // removing an entry.
        level[0] = new Level(9, Words.levelnames[index], 180);
        // Advanced right after use so the next level reads the next name.
        index++;
        // Levels 0 and 1 fill their pizza lists by hand with PizzaType("1", "0", "1") instead of
        // calling AddPizza. So they hold no random values, never read upgrade counts and never get
        // potato entries.
        level[0].ecceHomo[0] = new HumanStamp("def", 1, 1f, "pizza", "cola", "NULL");
        // Add is called straight on the new entry's pizza list. This works only because the
        // HumanStamp constructor leaves pizza as a list ready for use, and the entry must be
        // assigned on the line before, or this dereferences a null slot.
        level[0].ecceHomo[0].pizza.Add(new PizzaType("1", "0", "1"));
        // An entry can get no PizzaType at all: this one is given "cola" and two "NULL" items, and
        // nothing is added to its list.
        level[0].ecceHomo[1] = new HumanStamp("def", 2, 2f, "cola", "NULL", "NULL");
        level[0].ecceHomo[2] = new HumanStamp("def", 3, 18f, "pizza", "cola", "NULL");
        level[0].ecceHomo[2].pizza.Add(new PizzaType("1", "0", "1"));
        level[0].ecceHomo[3] = new HumanStamp("def", 0, 19f, "pizza", "cola", "cola");
        level[0].ecceHomo[3].pizza.Add(new PizzaType("1", "0", "1"));
        level[0].ecceHomo[4] = new HumanStamp("def", 1, 38f, "pizza", "NULL", "NULL");
        level[0].ecceHomo[4].pizza.Add(new PizzaType("1", "0", "1"));
        level[0].ecceHomo[5] = new HumanStamp("def", 2, 42f, "pizza", "cola", "NULL");
        level[0].ecceHomo[5].pizza.Add(new PizzaType("1", "0", "1"));
        // Each hand-written Add line adds one value, so this entry ends up with two PizzaType
        // values in its pizza list.
        level[0].ecceHomo[6] = new HumanStamp("def", 3, 48f, "pizza", "pizza", "cola");
        level[0].ecceHomo[6].pizza.Add(new PizzaType("1", "0", "1"));
        level[0].ecceHomo[6].pizza.Add(new PizzaType("1", "0", "1"));
        level[0].ecceHomo[7] = new HumanStamp("def", 0, 57f, "pizza", "cola", "cola");
        level[0].ecceHomo[7].pizza.Add(new PizzaType("1", "0", "1"));
        level[0].ecceHomo[7].pizza.Add(new PizzaType("1", "0", "1"));
        level[0].ecceHomo[8] = new HumanStamp("def", 2, 81f, "pizza", "pizza", "cola");
        level[0].ecceHomo[8].pizza.Add(new PizzaType("1", "0", "1"));
        level[0].ecceHomo[8].pizza.Add(new PizzaType("1", "0", "1"));

        // Level 1 repeats level 0's hand-filled form: nine entries, second constructor argument
        // between 0 and 3, and fixed PizzaType values.
        level[1] = new Level(9, Words.levelnames[index], 200);
        index++;
        level[1].ecceHomo[0] = new HumanStamp("def", 1, 1f, "pizza", "cola", "cola");
        level[1].ecceHomo[0].pizza.Add(new PizzaType("1", "0", "1"));
        level[1].ecceHomo[1] = new HumanStamp("def", 0, 10f, "pizza", "pizza", "cola");
        level[1].ecceHomo[1].pizza.Add(new PizzaType("1", "0", "1"));
        level[1].ecceHomo[1].pizza.Add(new PizzaType("1", "0", "1"));
        level[1].ecceHomo[2] = new HumanStamp("def", 2, 20f, "pizza", "cola", "NULL");
        level[1].ecceHomo[2].pizza.Add(new PizzaType("1", "0", "1"));
        level[1].ecceHomo[3] = new HumanStamp("def", 1, 34f, "pizza", "NULL", "NULL");
        level[1].ecceHomo[3].pizza.Add(new PizzaType("1", "0", "1"));
        level[1].ecceHomo[4] = new HumanStamp("def", 2, 47f, "pizza", "pizza", "NULL");
        level[1].ecceHomo[4].pizza.Add(new PizzaType("1", "0", "1"));
        level[1].ecceHomo[4].pizza.Add(new PizzaType("1", "0", "1"));
        // The one entry in level 1 that receives no PizzaType; it lists only cola.
        level[1].ecceHomo[5] = new HumanStamp("def", 0, 51f, "cola", "NULL", "NULL");
        level[1].ecceHomo[6] = new HumanStamp("def", 1, 64f, "pizza", "cola", "NULL");
        level[1].ecceHomo[6].pizza.Add(new PizzaType("1", "0", "1"));
        level[1].ecceHomo[7] = new HumanStamp("def", 3, 79f, "pizza", "pizza", "NULL");
        level[1].ecceHomo[7].pizza.Add(new PizzaType("1", "0", "1"));
        level[1].ecceHomo[7].pizza.Add(new PizzaType("1", "0", "1"));
        // Three pizza items here and three identical Add lines below. The pizza list length is
        // whatever the Add calls make; nothing derives it from the item strings.
        level[1].ecceHomo[8] = new HumanStamp("def", 2, 98f, "pizza", "pizza", "pizza");
        level[1].ecceHomo[8].pizza.Add(new PizzaType("1", "0", "1"));
        level[1].ecceHomo[8].pizza.Add(new PizzaType("1", "0", "1"));
        level[1].ecceHomo[8].pizza.Add(new PizzaType("1", "0", "1"));

        // From level 2 on, AddPizza fills each entry's lists. Level 2 still writes its entry
        // indexes as literals rather than using i.
        level[2] = new Level(10, Words.levelnames[index], 200);
        index++;
        level[2].ecceHomo[0] = new HumanStamp("def", 1, 1f, "pizza", "cola", "NULL");
        // Must follow the assignment of ecceHomo[0]: AddPizza looks the entry up by level and
        // index and appends to it, so calling it first would dereference a null slot.
        AddPizza(2, 0);
        level[2].ecceHomo[1] = new HumanStamp("def", 2, 2f, "pizza", "cola", "NULL");
        AddPizza(2, 1);
        level[2].ecceHomo[2] = new HumanStamp("def", 3, 3f, "pizza", "cola", "NULL");
        AddPizza(2, 2);
        level[2].ecceHomo[3] = new HumanStamp("def", 0, 30f, "pizza", "pizza", "NULL");
        AddPizza(2, 3);
        // The only entry from level 2 onward with no AddPizza call after it, so its pizza and
        // potato lists keep only what the constructor gave them.
        level[2].ecceHomo[4] = new HumanStamp("def", 3, 37f, "cola", "cola", "NULL");
        level[2].ecceHomo[5] = new HumanStamp("def", 1, 48f, "pizza", "pizza", "NULL");
        AddPizza(2, 5);
        level[2].ecceHomo[6] = new HumanStamp("def", 2, 51f, "pizza", "cola", "NULL");
        AddPizza(2, 6);
        level[2].ecceHomo[7] = new HumanStamp("def", 0, 65f, "cola", "pizza", "cola");
        AddPizza(2, 7);
        level[2].ecceHomo[8] = new HumanStamp("def", 3, 79f, "pizza", "pizza", "pizza");
        AddPizza(2, 8);
        // AddPizza does not look at the item strings. This entry lists only cola yet still
        // receives three PizzaType values, plus potato values when the meat upgrade count exceeds
        // 1.
        level[2].ecceHomo[9] = new HumanStamp("def", 2, 82.5f, "cola", "cola", "cola");
        AddPizza(2, 9);

        // Level 3 starts the cursor form that every later level uses, with i naming the entry slot
        // and advancing after AddPizza.
        level[3] = new Level(10, Words.levelnames[index], 300);
        index++;
        level[3].ecceHomo[i] = new HumanStamp("def", 1, 3f, "pizza", "pizza", "cola");
        AddPizza(3, i);
        // Incremented only after AddPizza, which must see the same index as the assignment. Moving
        // this above the call would make AddPizza target the next slot, which is still empty.
        i++;
        level[3].ecceHomo[i] = new HumanStamp("def", 2, 4f, "cola", "pizza", "cola");
        AddPizza(3, i);
        i++;
        // A "potato" item string appears here, but the potato list is filled only by AddCream
        // through AddPizza, driven by the upgrade count rather than by this string.
        level[3].ecceHomo[i] = new HumanStamp("def", 0, 5f, "cola", "potato", "NULL");
        AddPizza(3, i);
        i++;
        level[3].ecceHomo[i] = new HumanStamp("def", 3, 38f, "pizza", "cola", "NULL");
        AddPizza(3, i);
        i++;
        level[3].ecceHomo[i] = new HumanStamp("def", 1, 39f, "pizza", "NULL", "NULL");
        AddPizza(3, i);
        i++;
        level[3].ecceHomo[i] = new HumanStamp("def", 2, 40f, "pizza", "cola", "cola");
        AddPizza(3, i);
        i++;
        level[3].ecceHomo[i] = new HumanStamp("def", 0, 77f, "pizza", "pizza", "cola");
        AddPizza(3, i);
        i++;
        level[3].ecceHomo[i] = new HumanStamp("def", 1, 78f, "pizza", "NULL", "NULL");
        AddPizza(3, i);
        i++;
        // First entry whose first argument is not "def". The data uses several such short codes,
        // passed to HumanStamp unchanged.
        level[3].ecceHomo[i] = new HumanStamp("msc", 2, 80f, "cola", "pizza", "cola");
        AddPizza(3, i);
        i++;
        level[3].ecceHomo[i] = new HumanStamp("def", 3, 82f, "pizza", "cola", "cola");
        AddPizza(3, i);
        i++;

        // Reset before each level from here on. Without it, the next level would start writing at
        // the index where the previous one stopped, 10 after level 3, and fill the wrong slots.
        i = 0;
        // Level 4 has 12 entries, with times given in tenths such as 1.8f and 33.3f.
        level[4] = new Level(12, Words.levelnames[index], 240);
        index++;
        level[4].ecceHomo[i] = new HumanStamp("def", 1, 1f, "pizza", "pizza", "cola");
        AddPizza(4, i);
        i++;
        level[4].ecceHomo[i] = new HumanStamp("def", 0, 1.8f, "pizza", "NULL", "NULL");
        AddPizza(4, i);
        i++;
        level[4].ecceHomo[i] = new HumanStamp("def", 3, 2.8f, "potato", "NULL", "NULL");
        AddPizza(4, i);
        i++;
        level[4].ecceHomo[i] = new HumanStamp("def", 2, 3.3f, "cola", "NULL", "NULL");
        AddPizza(4, i);
        i++;
        level[4].ecceHomo[i] = new HumanStamp("def", 0, 33.3f, "potato", "cola", "NULL");
        AddPizza(4, i);
        i++;
        level[4].ecceHomo[i] = new HumanStamp("def", 3, 34.3f, "pizza", "NULL", "NULL");
        AddPizza(4, i);
        i++;
        level[4].ecceHomo[i] = new HumanStamp("def", 1, 35.3f, "pizza", "cola", "NULL");
        AddPizza(4, i);
        i++;
        level[4].ecceHomo[i] = new HumanStamp("fat", 2, 37.3f, "pizza", "cola", "cola");
        AddPizza(4, i);
        i++;
        level[4].ecceHomo[i] = new HumanStamp("def", 1, 73.3f, "pizza", "pizza", "cola");
        AddPizza(4, i);
        i++;
        level[4].ecceHomo[i] = new HumanStamp("fat", 3, 74.3f, "pizza", "cola", "cola");
        AddPizza(4, i);
        i++;
        level[4].ecceHomo[i] = new HumanStamp("def", 0, 75.3f, "pizza", "potato", "NULL");
        AddPizza(4, i);
        i++;
        level[4].ecceHomo[i] = new HumanStamp("def", 2, 77.3f, "pizza", "NULL", "NULL");
        AddPizza(4, i);
        i++;


        i = 0;
        // Level 5 puts the AddPizza call and the increment on one line. The order inside the line
        // still matters: call first, then i++.
        level[5] = new Level(12, Words.levelnames[index], 340);
        index++;
        level[5].ecceHomo[i] = new HumanStamp("def", 1, 1f, "pizza", "pizza", "pizza");
        AddPizza(5, i); i++;
        level[5].ecceHomo[i] = new HumanStamp("def", 0, 8f, "potato", "potato", "NULL");
        AddPizza(5, i); i++;
        level[5].ecceHomo[i] = new HumanStamp("def", 2, 12f, "pizza", "cola", "NULL");
        AddPizza(5, i); i++;
        level[5].ecceHomo[i] = new HumanStamp("def", 1, 36f, "pizza", "cola", "cola");
        AddPizza(5, i); i++;
        level[5].ecceHomo[i] = new HumanStamp("def", 0, 44f, "cola", "pizza", "cola");
        AddPizza(5, i); i++;
        level[5].ecceHomo[i] = new HumanStamp("def", 3, 55f, "pizza", "pizza", "NULL");
        AddPizza(5, i); i++;
        level[5].ecceHomo[i] = new HumanStamp("def", 2, 71f, "pizza", "pizza", "cola");
        AddPizza(5, i); i++;
        level[5].ecceHomo[i] = new HumanStamp("def", 0, 78f, "cola", "cola", "cola");
        AddPizza(5, i); i++;
        level[5].ecceHomo[i] = new HumanStamp("def", 1, 85f, "pizza", "cola", "pizza");
        AddPizza(5, i); i++;
        level[5].ecceHomo[i] = new HumanStamp("def", 3, 99f, "pizza", "pizza", "cola");
        AddPizza(5, i); i++;
        level[5].ecceHomo[i] = new HumanStamp("def", 2, 105f, "pizza", "cola", "cola");
        AddPizza(5, i); i++;
        level[5].ecceHomo[i] = new HumanStamp("def", 0, 117f, "pizza", "pizza", "cola");
        AddPizza(5, i); i++;

        i = 0;
        // Level 6 is the first with 15 entries, and its last entry comes at 176f.
        level[6] = new Level(15, Words.levelnames[index], 315 );
        index++;
        level[6].ecceHomo[i] = new HumanStamp("fat", 1, 1f, "pizza", "pizza", "pizza");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 2, 16f, "cola", "potato", "NULL");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 3, 19f, "cola", "NULL", "NULL");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 0, 20f, "pizza", "NULL", "NULL");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 0, 55f, "pizza", "cola", "NULL");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 3, 58f, "potato", "cola", "NULL");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 1, 62f, "cola", "NULL", "NULL");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 2, 64f, "pizza", "potato", "cola");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("phn", 1, 100f, "pizza", "cola", "null");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 0, 101f, "cola", "cola", "pizza");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 2, 110f, "pizza", "cola", "pizza");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 3, 117f, "potato", "cola", "null");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 3, 152f, "potato", "potato", "potato");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 2, 168f, "pizza", "cola", "cola");
        AddPizza(6, i); i++;
        level[6].ecceHomo[i] = new HumanStamp("def", 0, 176f, "pizza", "pizza", "cola");
        AddPizza(6, i); i++;

        i = 0;
        // Level 7 has 10 entries, with first arguments mixing "def", "bal" and "fat".
        level[7] = new Level(10, Words.levelnames[index], 350);
        index++;
        level[7].ecceHomo[i] = new HumanStamp("def", 1, 1f, "potato", "cola", "pizza");
        AddPizza(7, i); i++;
        level[7].ecceHomo[i] = new HumanStamp("def", 2, 12f, "pizza", "cola", "NULL");
        AddPizza(7, i); i++;
        level[7].ecceHomo[i] = new HumanStamp("bal", 3, 14f, "cola", "cola", "NULL");
        AddPizza(7, i); i++;
        level[7].ecceHomo[i] = new HumanStamp("def", 0, 16f, "cola", "pizza", "NULL");
        AddPizza(7, i); i++;
        level[7].ecceHomo[i] = new HumanStamp("def", 1, 34f, "pizza", "potato", "cola");
        AddPizza(7, i); i++;
        level[7].ecceHomo[i] = new HumanStamp("def", 0, 46f, "cola", "NULL", "NULL");
        AddPizza(7, i); i++;
        level[7].ecceHomo[i] = new HumanStamp("fat", 2, 55f, "pizza", "pizza", "NULL");
        AddPizza(7, i); i++;
        level[7].ecceHomo[i] = new HumanStamp("def", 3, 56f, "pizza", "NULL", "NULL");
        AddPizza(7, i); i++;
        level[7].ecceHomo[i] = new HumanStamp("def", 1, 90f, "pizza", "potato", "cola");
        AddPizza(7, i); i++;
        level[7].ecceHomo[i] = new HumanStamp("fat", 0, 81f, "potato", "pizza", "cola");
        AddPizza(7, i); i++;

        i = 0;
        // Level 8 has 10 entries, the last two with "fat" as first argument and times of 124 and
        // 134.
        level[8] = new Level(10, Words.levelnames[index], 300);
        index++;
        level[8].ecceHomo[i] = new HumanStamp("def", 1, 1f, "pizza", "pizza", "pizza");
        AddPizza(8, i); i++;
        level[8].ecceHomo[i] = new HumanStamp("def", 2, 10f, "potato", "cola", "NULL");
        AddPizza(8, i); i++;
        level[8].ecceHomo[i] = new HumanStamp("def", 3, 23f, "cola", "pizza", "NULL");
        AddPizza(8, i); i++;
        level[8].ecceHomo[i] = new HumanStamp("phn", 1, 37f, "cola", "cola", "NULl");
        AddPizza(8, i); i++;
        level[8].ecceHomo[i] = new HumanStamp("def", 2, 49f, "potato", "potato", "pizza");
        AddPizza(8, i); i++;
        level[8].ecceHomo[i] = new HumanStamp("def", 0, 63f, "cola", "cola", "NULL");
        AddPizza(8, i); i++;
        level[8].ecceHomo[i] = new HumanStamp("def", 3, 76f, "cola", "pizza", "NULL");
        AddPizza(8, i); i++;
        level[8].ecceHomo[i] = new HumanStamp("def", 1, 89f, "pizza", "cola", "NULL");
        AddPizza(8, i); i++;
        level[8].ecceHomo[i] = new HumanStamp("fat", 1, 124f, "potato", "cola", "potato");
        AddPizza(8, i); i++;
        level[8].ecceHomo[i] = new HumanStamp("fat", 2, 134f, "pizza", "pizza", "NULL");
        AddPizza(8, i); i++;

        i = 0;
        // From here, several levels write the third argument as int literals such as 15. Level 11
        // mixes those with float literals such as 4.5f in the same position.
        level[9] = new Level(11, Words.levelnames[index], 300);
        index++;
        level[9].ecceHomo[i] = new HumanStamp("def", 2, 1, "potato", "NULL", "NULL");
        AddPizza(9, i); i++;
        level[9].ecceHomo[i] = new HumanStamp("def", 1, 15, "potato", "cola", "NULL");
        AddPizza(9, i); i++;
        level[9].ecceHomo[i] = new HumanStamp("def", 0, 25, "pizza", "cola", "NULL");
        AddPizza(9, i); i++;
        level[9].ecceHomo[i] = new HumanStamp("def", 2, 35, "potato", "pizza", "NULL");
        AddPizza(9, i); i++;
        level[9].ecceHomo[i] = new HumanStamp("def", 3, 38, "cola", "pizza", "NULL");
        AddPizza(9, i); i++;
        level[9].ecceHomo[i] = new HumanStamp("fat", 1, 55, "potato", "pizza", "NULL");
        AddPizza(9, i); i++;
        level[9].ecceHomo[i] = new HumanStamp("def", 0, 90, "pizza", "potato", "NULL");
        AddPizza(9, i); i++;
        level[9].ecceHomo[i] = new HumanStamp("def", 2, 91, "pizza", "cola", "NULL");
        AddPizza(9, i); i++;
        level[9].ecceHomo[i] = new HumanStamp("def", 3, 99, "potato", "cola", "NULL");
        AddPizza(9, i); i++;
        level[9].ecceHomo[i] = new HumanStamp("def", 0, 120, "pizza", "pizza", "NULL");
        AddPizza(9, i); i++;
        level[9].ecceHomo[i] = new HumanStamp("def", 2, 127, "potato", "pizza", "NULL");
        AddPizza(9, i); i++;
        i = 0;
        // Level 10 has 11 entries. Its times mostly match level 9's, apart from the third and
        // fourth (17 and 19 instead of 25 and 35).
        level[10] = new Level(11, Words.levelnames[index], 350);
        index++;
        level[10].ecceHomo[i] = new HumanStamp("def", 3, 1, "cola", "pizza", "potato");
        AddPizza(10, i); i++;
        level[10].ecceHomo[i] = new HumanStamp("def", 1, 15, "pizza", "cola", "NULL");
        AddPizza(10, i); i++;
        level[10].ecceHomo[i] = new HumanStamp("def", 0, 17, "pizza", "cola", "NULL");
        AddPizza(10, i); i++;
        level[10].ecceHomo[i] = new HumanStamp("def", 2, 19, "potato", "cola", "NULL");
        AddPizza(10, i); i++;
        level[10].ecceHomo[i] = new HumanStamp("def", 3, 38, "cola", "pizza", "NULL");
        AddPizza(10, i); i++;
        level[10].ecceHomo[i] = new HumanStamp("fat", 1, 55, "potato", "pizza", "pizza");
        AddPizza(10, i); i++;
        level[10].ecceHomo[i] = new HumanStamp("def", 0, 90, "pizza", "potato", "pizza");
        AddPizza(10, i); i++;
        level[10].ecceHomo[i] = new HumanStamp("phn", 2, 91, "pizza", "cola", "NULL");
        AddPizza(10, i); i++;
        level[10].ecceHomo[i] = new HumanStamp("def", 3, 99, "potato", "pizza", "cola");
        AddPizza(10, i); i++;
        level[10].ecceHomo[i] = new HumanStamp("fat", 0, 120, "cola", "pizza", "potato");
        AddPizza(10, i); i++;
        level[10].ecceHomo[i] = new HumanStamp("def", 2, 127, "cola", "pizza", "pizza");
        AddPizza(10, i); i++;

        i = 0;
        // Levels 11, 17 and 24 use the same twelve times, from 1 to 115, with different items and
        // codes.
        level[11] = new Level(12, Words.levelnames[index], 350);
        index++;
        level[11].ecceHomo[i] = new HumanStamp("def", 1, 1, "cola", "NULL", "NULL");
        AddPizza(11, i); i++;
        level[11].ecceHomo[i] = new HumanStamp("def", 2, 3, "pizza", "NULL", "NULL");
        AddPizza(11, i); i++;
        level[11].ecceHomo[i] = new HumanStamp("def", 3, 4.5f, "pizza", "potato", "NULL");
        AddPizza(11, i); i++;
        level[11].ecceHomo[i] = new HumanStamp("def", 0, 37, "pizza", "pizza", "NULL");
        AddPizza(11, i); i++;
        level[11].ecceHomo[i] = new HumanStamp("def", 3, 39, "cola", "pizza", "NULL");
        AddPizza(11, i); i++;
        level[11].ecceHomo[i] = new HumanStamp("phn", 2, 40, "cola", "pizza", "NULL");
        AddPizza(11, i); i++;
        level[11].ecceHomo[i] = new HumanStamp("def", 1, 41, "pizza", "potato", "NULL");
        AddPizza(11, i); i++;
        level[11].ecceHomo[i] = new HumanStamp("fat", 1, 78, "pizza", "pizza", "cola");
        AddPizza(11, i); i++;
        level[11].ecceHomo[i] = new HumanStamp("def", 3, 80, "cola", "pizza", "potato");
        AddPizza(11, i); i++;
        level[11].ecceHomo[i] = new HumanStamp("phn", 2, 81, "pizza", "potato", "cola");
        AddPizza(11, i); i++;
        level[11].ecceHomo[i] = new HumanStamp("def", 0, 82, "potato", "pizza", "NULL");
        AddPizza(11, i); i++;
        // Last entry of level 11, listing three potato items. Like the others it still gets its
        // pizza values and any potato values from AddPizza.
        level[11].ecceHomo[i] = new HumanStamp("cop", 2, 115, "potato", "potato", "potato");
        AddPizza(11, i); i++;
        i = 0;
        // Level 12 has 14 entries, the last at 210.
        level[12] = new Level(14, Words.levelnames[index], 480);
        index++;
        level[12].ecceHomo[i] = new HumanStamp("fat", 3, 1, "pizza", "pizza", "potato");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("def", 0, 24, "pizza", "cola", "potato");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("def", 2, 36, "pizza", "cola", "NULL");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("def", 1, 44, "pizza", "potato", "NULL");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("def", 1, 75, "cola", "pizza", "NULL");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("def", 0, 78, "potato", "pizza", "NULL");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("def", 3, 80, "pizza", "pizza", "cola");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("phn", 1, 114, "potato", "pizza", "NULL");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("def", 3, 119, "cola", "pizza", "NULL");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("def", 0, 124, "cola", "potato", "NULL");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("def", 1, 160, "pizza", "cola", "potato");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("def", 2, 164, "potato", "pizza", "NULL");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("def", 0, 174, "pizza", "potato", "cola");
        AddPizza(12, i); i++;
        level[12].ecceHomo[i] = new HumanStamp("fat", 1, 210, "pizza", "pizza", "pizza");
        AddPizza(12, i); i++;

        i = 0;
        // Level 13 has 16 entries, with four of them between times 1 and 5.
        level[13] = new Level(16, Words.levelnames[index], 400);
        index++;
        level[13].ecceHomo[i] = new HumanStamp("def", 0, 1f, "pizza", "cola", "NULL");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 1, 2f, "cola", "cola", "pizza");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 3, 3f, "pizza", "pizza", "NULL");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 2, 5f, "potato", "cola", "NULL");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 2, 40f, "pizza", "cola", "NULL");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 1, 43f, "cola", "cola", "potato");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 3, 47f, "pizza", "pizza", "NULL");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 0, 53f, "pizza", "cola", "potato");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 2, 75f, "pizza", "pizza", "potato");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("phn", 0, 100f, "pizza", "cola", "NULL");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 1, 105f, "potato", "cola", "pizza");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 2, 109f, "pizza", "cola", "NULL");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 3, 112f, "potato", "cola", "pizza");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("def", 0, 139f, "pizza", "cola", "pizza");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("phn", 1, 146f, "pizza", "potato", "NULL");
        AddPizza(13, i); i++;
        level[13].ecceHomo[i] = new HumanStamp("fat", 2, 155f, "potato", "cola", "pizza");
        AddPizza(13, i); i++;

        i = 0;
        // Level 14 has only 8 entries, and its first two share the time 1f at different
        // second-argument values.
        level[14] = new Level(8, Words.levelnames[index], 345);
        index++;
        level[14].ecceHomo[i] = new HumanStamp("def", 0, 1f, "pizza", "cola", "potato");
        AddPizza(14, i); i++;
        // Same time as the entry above. OptimiseLevel's third pass, if applied, would move it to 5
        // (1 + 4), because it requires each time to be strictly later than the one before.
        level[14].ecceHomo[i] = new HumanStamp("def", 1, 1f, "pizza", "pizza", "potato");
        AddPizza(14, i); i++;
        level[14].ecceHomo[i] = new HumanStamp("def", 2, 21f, "pizza", "pizza", "cola");
        AddPizza(14, i); i++;
        level[14].ecceHomo[i] = new HumanStamp("def", 0, 40f, "pizza", "pizza", "pizza");
        AddPizza(14, i); i++;
        level[14].ecceHomo[i] = new HumanStamp("def", 3, 61f, "potato", "pizza", "pizza");
        AddPizza(14, i); i++;
        level[14].ecceHomo[i] = new HumanStamp("phn", 2, 79f, "pizza", "pizza", "pizza");
        AddPizza(14, i); i++;
        level[14].ecceHomo[i] = new HumanStamp("fat", 1, 99f, "pizza", "cola", "pizza");
        AddPizza(14, i); i++;
        level[14].ecceHomo[i] = new HumanStamp("def", 0, 120f, "pizza", "pizza", "pizza");
        AddPizza(14, i); i++;
        i = 0;
        // Level 15 has 10 entries. Its first four arrive at 1, 2, 3 and 3.5, one for each
        // second-argument value 0 to 3.
        level[15] = new Level(10, Words.levelnames[index], 300);
        index++;
        level[15].ecceHomo[i] = new HumanStamp("def", 0, 1, "pizza", "cola", "potato");
        AddPizza(15, i); i++;
        level[15].ecceHomo[i] = new HumanStamp("def", 2, 2, "cola", "potato", "potato");
        AddPizza(15, i); i++;
        level[15].ecceHomo[i] = new HumanStamp("def", 3, 3, "pizza", "potato", "NULL");
        AddPizza(15, i); i++;
        level[15].ecceHomo[i] = new HumanStamp("def", 1, 3.5f, "pizza", "cola", "NULL");
        AddPizza(15, i); i++;
        level[15].ecceHomo[i] = new HumanStamp("def", 1, 40, "cola", "pizza", "NULL");
        AddPizza(15, i); i++;
        level[15].ecceHomo[i] = new HumanStamp("def", 3, 41, "cola", "potato", "NULL");
        AddPizza(15, i); i++;
        level[15].ecceHomo[i] = new HumanStamp("phn", 2, 42, "cola", "pizza", "potato");
        AddPizza(15, i); i++;
        level[15].ecceHomo[i] = new HumanStamp("phn", 0, 42.5f, "cola", "pizza", "pizza");
        AddPizza(15, i); i++;
        level[15].ecceHomo[i] = new HumanStamp("fat", 1, 75, "pizza", "pizza", "pizza");
        AddPizza(15, i); i++;
        level[15].ecceHomo[i] = new HumanStamp("def", 3, 77, "cola", "pizza", "potato");
        AddPizza(15, i); i++;
        i = 0;
        // Level 16 has 12 entries and opens with an "IRA" entry at time 1.
        level[16] = new Level(12, Words.levelnames[index], 300);
        index++;
        level[16].ecceHomo[i] = new HumanStamp("IRA", 0, 1, "pizza", "NULL", "NULL");
        AddPizza(16, i); i++;
        level[16].ecceHomo[i] = new HumanStamp("phn", 2, 2, "potato", "NULL", "NULL");
        AddPizza(16, i); i++;
        level[16].ecceHomo[i] = new HumanStamp("def", 3, 3, "potato", "NULL", "NULL");
        AddPizza(16, i); i++;
        level[16].ecceHomo[i] = new HumanStamp("def", 1, 10, "pizza", "NULL", "NULL");
        AddPizza(16, i); i++;
        level[16].ecceHomo[i] = new HumanStamp("def", 3, 38, "pizza", "cola", "NULL");
        AddPizza(16, i); i++;
        level[16].ecceHomo[i] = new HumanStamp("def", 0, 42, "potato", "cola", "NULL");
        AddPizza(16, i); i++;
        level[16].ecceHomo[i] = new HumanStamp("phn", 2, 44, "pizza", "pizza", "NULL");
        AddPizza(16, i); i++;
        level[16].ecceHomo[i] = new HumanStamp("def", 1, 50, "pizza", "potato", "NULL");
        AddPizza(16, i); i++;
        level[16].ecceHomo[i] = new HumanStamp("fat", 0, 79, "potato", "pizza", "cola");
        AddPizza(16, i); i++;
        level[16].ecceHomo[i] = new HumanStamp("phn", 2, 83, "pizza", "potato", "cola");
        AddPizza(16, i); i++;
        level[16].ecceHomo[i] = new HumanStamp("def", 3, 91, "cola", "potato", "pizza");
        AddPizza(16, i); i++;
        level[16].ecceHomo[i] = new HumanStamp("fat", 1, 99, "pizza", "cola", "potato");
        AddPizza(16, i); i++;
        i = 0;
        // Level 17 uses the same times as levels 11 and 24.
        level[17] = new Level(12, Words.levelnames[index], 280);
        index++;
        level[17].ecceHomo[i] = new HumanStamp("def", 1, 1, "cola", "pizza", "NULL");
        AddPizza(17, i); i++;
        level[17].ecceHomo[i] = new HumanStamp("def", 2, 3, "pizza", "NULL", "NULL");
        AddPizza(17, i); i++;
        level[17].ecceHomo[i] = new HumanStamp("def", 3, 4.5f, "potato", "cola", "NULL");
        AddPizza(17, i); i++;
        level[17].ecceHomo[i] = new HumanStamp("def", 0, 37, "pizza", "pizza", "NULL");
        AddPizza(17, i); i++;
        level[17].ecceHomo[i] = new HumanStamp("phn", 3, 39, "cola", "pizza", "NULL");
        AddPizza(17, i); i++;
        level[17].ecceHomo[i] = new HumanStamp("def", 2, 40, "cola", "pizza", "NULL");
        AddPizza(17, i); i++;
        level[17].ecceHomo[i] = new HumanStamp("def", 1, 41, "pizza", "potato", "NULL");
        AddPizza(17, i); i++;
        level[17].ecceHomo[i] = new HumanStamp("fat", 1, 78, "pizza", "pizza", "cola");
        AddPizza(17, i); i++;
        level[17].ecceHomo[i] = new HumanStamp("def", 3, 80, "cola", "pizza", "potato");
        AddPizza(17, i); i++;
        level[17].ecceHomo[i] = new HumanStamp("phn", 2, 81, "pizza", "potato", "NULL");
        AddPizza(17, i); i++;
        level[17].ecceHomo[i] = new HumanStamp("fat", 0, 82, "potato", "pizza", "NULL");
        AddPizza(17, i); i++;
        level[17].ecceHomo[i] = new HumanStamp("def", 2, 115, "pizza", "pizza", "pizza");
        AddPizza(17, i); i++;
        i = 0;
        // Level 18 has 14 entries, the first at time 4 and the last at 210.
        level[18] = new Level(14, Words.levelnames[index], 350);
        index++;
        level[18].ecceHomo[i] = new HumanStamp("def", 1, 4, "pizza", "pizza", "NULL");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("def", 0, 24, "pizza", "cola", "potato");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("fat", 2, 36, "pizza", "cola", "NULL");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("phn", 1, 44, "pizza", "potato", "NULL");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("def", 1, 75, "cola", "pizza", "NULL");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("def", 0, 78, "potato", "pizza", "NULL");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("def", 3, 80, "pizza", "pizza", "cola");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("phn", 1, 114, "potato", "pizza", "NULL");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("def", 2, 129, "cola", "pizza", "NULL");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("def", 0, 130, "cola", "potato", "NULL");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("fat", 3, 160, "pizza", "cola", "potato");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("def", 2, 180, "potato", "pizza", "NULL");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("def", 0, 183, "pizza", "potato", "cola");
        AddPizza(18, i); i++;
        level[18].ecceHomo[i] = new HumanStamp("def", 1, 210, "pizza", "pizza", "pizza");
        AddPizza(18, i); i++;

        i = 0;
        // Level 19 has 16 entries with the same times as level 28.
        level[19] = new Level(16, Words.levelnames[index], 350);
        index++;
        level[19].ecceHomo[i] = new HumanStamp("def", 0, 1f, "pizza", "cola", "NULL");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 1, 2f, "cola", "cola", "pizza");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 3, 3f, "pizza", "NULL", "NULL");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 2, 5f, "potato", "cola", "NULL");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 2, 40f, "pizza", "cola", "NULL");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 1, 43f, "cola", "cola", "potato");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 3, 47f, "pizza", "pizza", "NULL");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 0, 53f, "pizza", "cola", "potato");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 2, 75f, "pizza", "pizza", "NULL");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("phn", 0, 110f, "pizza", "cola", "NULL");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 1, 115f, "potato", "cola", "pizza");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("phn", 2, 119f, "pizza", "cola", "NULL");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 3, 120f, "potato", "cola", "pizza");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 2, 155f, "pizza", "cola", "potato");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("phn", 1, 156f, "pizza", "potato", "NULL");
        AddPizza(19, i); i++;
        level[19].ecceHomo[i] = new HumanStamp("def", 0, 160f, "potato", "cola", "pizza");
        AddPizza(19, i); i++;


        i = 0;
        // Level 20 has 19 entries, the most of any level here, shared only with level 27.
        level[20] = new Level(19, Words.levelnames[index], 450 );
        index++;
        // The only time of 0f in this table. In OptimiseLevel's second pass a recorded 0 reads as
        // no earlier entry, so a later place-3 entry within 21 of it would be recorded but not
        // moved.
        level[20].ecceHomo[i] = new HumanStamp("def", 3, 0f, "pizza", "cola", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 1, 6f, "cola", "NULL", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 2, 10f, "potato", "NULL", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 0, 40f, "potato", "pizza", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 1, 41f, "pizza", "cola", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 3, 42f, "cola", "potato", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 2, 44f, "pizza", "pizza", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 1, 70f, "pizza", "cola", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 2, 79f, "pizza", "pizza", "cola");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 3, 88f, "pizza", "potato", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 0, 95f, "cola", "cola", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 1, 105f, "pizza", "cola", "potato");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 0, 140f, "cola", "pizza", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 3, 143f, "pizza", "cola", "potato");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 1, 144f, "pizza", "cola", "potato");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 2, 154f, "cola", "potato", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("phn", 0, 175f, "cola", "potato", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 1, 179f, "potato", "NULL", "NULL");
        AddPizza(20, i); i++;
        level[20].ecceHomo[i] = new HumanStamp("def", 2, 189f, "pizza", "pizza", "cola");
        AddPizza(20, i); i++;
        i = 0;
        // Level 21 has 10 entries and mixes "phn" and "fat" codes with "def".
        level[21] = new Level(10, Words.levelnames[index], 250);
        index++;
        level[21].ecceHomo[i] = new HumanStamp("def", 1, 1, "pizza", "pizza", "pizza");
        AddPizza(21, i); i++;
        level[21].ecceHomo[i] = new HumanStamp("phn", 2, 10, "pizza", "cola", "NULL");
        AddPizza(21, i); i++;
        level[21].ecceHomo[i] = new HumanStamp("def", 3, 23, "cola", "pizza", "NULL");
        AddPizza(21, i); i++;
        level[21].ecceHomo[i] = new HumanStamp("def", 1, 37, "cola", "potato", "NULL");
        AddPizza(21, i); i++;
        level[21].ecceHomo[i] = new HumanStamp("phn", 2, 49, "pizza", "potato", "pizza");
        AddPizza(21, i); i++;
        level[21].ecceHomo[i] = new HumanStamp("def", 0, 63, "cola", "cola", "pizza");
        AddPizza(21, i); i++;
        level[21].ecceHomo[i] = new HumanStamp("def", 3, 76, "cola", "pizza", "NULL");
        AddPizza(21, i); i++;
        level[21].ecceHomo[i] = new HumanStamp("fat", 1, 89, "pizza", "potato", "potato");
        AddPizza(21, i); i++;
        level[21].ecceHomo[i] = new HumanStamp("def", 0, 114, "pizza", "pizza", "potato");
        AddPizza(21, i); i++;
        level[21].ecceHomo[i] = new HumanStamp("def", 2, 124, "pizza", "pizza", "potato");
        AddPizza(21, i); i++;
        i = 0;
        // Level 22 has 12 entries, starting at times 1 and 2.
        level[22] = new Level(12, Words.levelnames[index], 250);
        index++;
        level[22].ecceHomo[i] = new HumanStamp("def", 3, 1, "pizza", "pizza", "pizza");
        AddPizza(22, i); i++;
        level[22].ecceHomo[i] = new HumanStamp("phn", 2, 2, "cola", "pizza", "potato");
        AddPizza(22, i); i++;
        level[22].ecceHomo[i] = new HumanStamp("phn", 1, 15, "pizza", "cola", "NULL");
        AddPizza(22, i); i++;
        level[22].ecceHomo[i] = new HumanStamp("def", 0, 17, "pizza", "cola", "NULL");
        AddPizza(22, i); i++;
        level[22].ecceHomo[i] = new HumanStamp("def", 2, 38, "potato", "cola", "NULL");
        AddPizza(22, i); i++;
        level[22].ecceHomo[i] = new HumanStamp("def", 3, 39, "cola", "pizza", "NULL");
        AddPizza(22, i); i++;
        level[22].ecceHomo[i] = new HumanStamp("phn", 1, 55, "potato", "pizza", "NULL");
        AddPizza(22, i); i++;
        level[22].ecceHomo[i] = new HumanStamp("def", 0, 90, "pizza", "potato", "NULL");
        AddPizza(22, i); i++;
        level[22].ecceHomo[i] = new HumanStamp("def", 2, 91, "pizza", "cola", "NULL");
        AddPizza(22, i); i++;
        level[22].ecceHomo[i] = new HumanStamp("phn", 3, 99, "potato", "pizza", "NULL");
        AddPizza(22, i); i++;
        // A "gls" entry with two cola items; AddPizza still adds its pizza values.
        level[22].ecceHomo[i] = new HumanStamp("gls", 0, 120, "cola", "cola", "NULL");
        AddPizza(22, i); i++;
        level[22].ecceHomo[i] = new HumanStamp("def", 2, 127, "cola", "pizza", "NULL");
        AddPizza(22, i); i++;

        i = 0;
        // Level 23 has the same eleven times as level 9.
        level[23] = new Level(11, Words.levelnames[index], 300);
        index++;
        level[23].ecceHomo[i] = new HumanStamp("phn", 2, 1, "potato", "pizza", "cola");
        AddPizza(23, i); i++;
        level[23].ecceHomo[i] = new HumanStamp("def", 1, 15, "potato", "cola", "pizza");
        AddPizza(23, i); i++;
        level[23].ecceHomo[i] = new HumanStamp("phn", 0, 25, "pizza", "cola", "pizza");
        AddPizza(23, i); i++;
        level[23].ecceHomo[i] = new HumanStamp("phn", 2, 35, "potato", "NULL", "NULL");
        AddPizza(23, i); i++;
        level[23].ecceHomo[i] = new HumanStamp("def", 3, 38, "cola", "pizza", "NULL");
        AddPizza(23, i); i++;
        level[23].ecceHomo[i] = new HumanStamp("fat", 1, 55, "potato", "pizza", "cola");
        AddPizza(23, i); i++;
        level[23].ecceHomo[i] = new HumanStamp("phn", 0, 90, "pizza", "potato", "NULL");
        AddPizza(23, i); i++;
        level[23].ecceHomo[i] = new HumanStamp("phn", 2, 91, "pizza", "cola", "NULL");
        AddPizza(23, i); i++;
        level[23].ecceHomo[i] = new HumanStamp("def", 3, 99, "potato", "cola", "pizza");
        AddPizza(23, i); i++;
        level[23].ecceHomo[i] = new HumanStamp("fat", 0, 120, "pizza", "pizza", "cola");
        AddPizza(23, i); i++;
        level[23].ecceHomo[i] = new HumanStamp("phn", 2, 127, "potato", "pizza", "NULL");
        AddPizza(23, i); i++;

        i = 0;
        // Level 24 shares its twelve times with levels 11 and 17.
        level[24] = new Level(12, Words.levelnames[index], 350);
        index++;
        level[24].ecceHomo[i] = new HumanStamp("def", 1, 1, "cola", "NULL", "NULL");
        AddPizza(24, i); i++;
        level[24].ecceHomo[i] = new HumanStamp("phn", 2, 3, "pizza", "NULL", "NULL");
        AddPizza(24, i); i++;
        level[24].ecceHomo[i] = new HumanStamp("def", 3, 4.5f, "potato", "NULL", "NULL");
        AddPizza(24, i); i++;
        level[24].ecceHomo[i] = new HumanStamp("def", 0, 37, "pizza", "pizza", "NULL");
        AddPizza(24, i); i++;
        level[24].ecceHomo[i] = new HumanStamp("def", 3, 39, "cola", "pizza", "NULL");
        AddPizza(24, i); i++;
        level[24].ecceHomo[i] = new HumanStamp("phn", 2, 40, "cola", "pizza", "NULL");
        AddPizza(24, i); i++;
        level[24].ecceHomo[i] = new HumanStamp("def", 1, 41, "cola", "potato", "NULL");
        AddPizza(24, i); i++;
        level[24].ecceHomo[i] = new HumanStamp("phn", 1, 78, "pizza", "pizza", "cola");
        AddPizza(24, i); i++;
        level[24].ecceHomo[i] = new HumanStamp("def", 3, 80, "cola", "pizza", "potato");
        AddPizza(24, i); i++;
        level[24].ecceHomo[i] = new HumanStamp("def", 2, 81, "pizza", "potato", "NULL");
        AddPizza(24, i); i++;
        level[24].ecceHomo[i] = new HumanStamp("def", 0, 82, "potato", "NULL", "NULL");
        AddPizza(24, i); i++;
        level[24].ecceHomo[i] = new HumanStamp("fat", 2, 115, "cola", "potato", "potato");
        AddPizza(24, i); i++;

        i = 0;
        // Level 25 has 14 entries, first at 4 and last at 210.
        level[25] = new Level(14, Words.levelnames[index], 350);
        index++;
        level[25].ecceHomo[i] = new HumanStamp("def", 1, 4, "pizza", "pizza", "NULL");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("phn", 0, 24, "pizza", "cola", "potato");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("def", 2, 36, "pizza", "cola", "NULL");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("def", 1, 44, "pizza", "potato", "NULL");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("def", 1, 75, "cola", "pizza", "NULL");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("phn", 0, 78, "potato", "pizza", "NULL");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("def", 3, 88, "pizza", "pizza", "cola");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("def", 1, 114, "potato", "pizza", "NULL");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("def", 2, 119, "cola", "pizza", "NULL");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("fat", 0, 124, "cola", "potato", "NULL");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("phn", 1, 164, "pizza", "cola", "potato");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("fat", 2, 167, "potato", "pizza", "NULL");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("def", 3, 170, "pizza", "potato", "cola");
        AddPizza(25, i); i++;
        level[25].ecceHomo[i] = new HumanStamp("def", 1, 210, "pizza", "pizza", "pizza");
        AddPizza(25, i); i++;
        i = 0;
        // Level 26 has 16 entries; its times match level 19's except the last, 158 instead of 160.
        level[26] = new Level(16, Words.levelnames[index], 400);
        index++;
        level[26].ecceHomo[i] = new HumanStamp("def", 0, 1f, "pizza", "cola", "NULL");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("phn", 1, 2f, "cola", "cola", "pizza");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("def", 3, 3f, "pizza", "NULL", "NULL");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("def", 2, 5f, "potato", "cola", "NULL");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("def", 2, 40f, "pizza", "cola", "NULL");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("phn", 1, 43f, "cola", "cola", "potato");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("def", 3, 47f, "pizza", "pizza", "NULL");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("def", 0, 53f, "pizza", "cola", "potato");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("def", 2, 75f, "pizza", "pizza", "NULL");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("def", 0, 110f, "pizza", "cola", "NULL");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("phn", 1, 115f, "potato", "cola", "pizza");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("def", 2, 119f, "pizza", "cola", "NULL");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("def", 3, 120f, "potato", "cola", "pizza");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("fat", 2, 155f, "pizza", "cola", "potato");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("phn", 1, 156f, "pizza", "potato", "NULL");
        AddPizza(26, i); i++;
        level[26].ecceHomo[i] = new HumanStamp("fat", 0, 158f, "potato", "cola", "pizza");
        AddPizza(26, i); i++;
        i = 0;
        // Level 27 has 19 entries. Its times match level 20's except the first two, 1f and 3f in
        // place of 0f and 6f.
        level[27] = new Level(19, Words.levelnames[index], 450);
        index++;
        level[27].ecceHomo[i] = new HumanStamp("phn", 0, 1f, "pizza", "cola", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 1, 3f, "cola", "NULL", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 2, 10f, "potato", "NULL", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 0, 40f, "potato", "pizza", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 1, 41f, "pizza", "cola", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 3, 42f, "cola", "potato", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 2, 44f, "pizza", "pizza", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("phn", 1, 70f, "pizza", "cola", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 2, 79f, "pizza", "pizza", "cola");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 3, 88f, "pizza", "potato", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 0, 95f, "cola", "cola", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 1, 105f, "pizza", "cola", "potato");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 0, 140f, "cola", "pizza", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 3, 143f, "pizza", "cola", "potato");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("phn", 1, 144f, "pizza", "cola", "potato");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 2, 154f, "cola", "potato", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 0, 175f, "cola", "potato", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("def", 1, 179f, "potato", "NULL", "NULL");
        AddPizza(27, i); i++;
        level[27].ecceHomo[i] = new HumanStamp("phn", 2, 189f, "pizza", "pizza", "cola");
        AddPizza(27, i); i++;
        i = 0;
        // Level 28 has 16 entries, all with "def" as first argument.
        level[28] = new Level(16, Words.levelnames[index], 500);
        index++;
        level[28].ecceHomo[i] = new HumanStamp("def", 0, 1f, "pizza", "cola", "NULL");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 1, 2f, "cola", "cola", "pizza");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 3, 3f, "pizza", "NULL", "NULL");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 2, 5f, "potato", "cola", "NULL");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 2, 40f, "pizza", "cola", "NULL");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 1, 43f, "cola", "pizza", "potato");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 3, 47f, "pizza", "pizza", "pizza");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 0, 53f, "pizza", "cola", "potato");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 2, 75f, "pizza", "pizza", "NULL");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 0, 110f, "pizza", "cola", "NULL");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 1, 115f, "potato", "cola", "pizza");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 2, 119f, "pizza", "cola", "NULL");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 3, 120f, "potato", "cola", "pizza");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 2, 155f, "pizza", "cola", "potato");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 1, 156f, "pizza", "potato", "NULL");
        AddPizza(28, i); i++;
        level[28].ecceHomo[i] = new HumanStamp("def", 0, 160f, "potato", "cola", "pizza");
        AddPizza(28, i); i++;
        i = 0;
        // Level 29 has 17 entries, all "def", from 1f to 179f.
        level[29] = new Level(17, Words.levelnames[index], 500);
        index++;
        level[29].ecceHomo[i] = new HumanStamp("def", 0, 1f, "pizza", "pizza", "NULL");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 1, 8f, "pizza", "cola", "potato");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 3, 19f, "potato", "cola", "NULL");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 2, 28f, "pizza", "potato", "NULL");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 0, 36f, "pizza", "pizza", "NULL");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 1, 43f, "potato", "cola", "pizza");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 3, 71f, "potato", "cola", "NULL");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 1, 72f, "pizza", "pizza", "NULL");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 2, 82f, "potato", "pizza", "cola");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 0, 92f, "potato", "cola", "pizza");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 3, 107f, "cola", "cola", "potato");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 1, 109f, "potato", "cola", "pizza");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 3, 142f, "pizza", "pizza", "NULL");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 0, 148f, "pizza", "cola", "NULL");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 2, 154f, "potato", "cola", "NULL");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 1, 170f, "pizza", "cola", "pizza");
        AddPizza(29, i); i++;
        level[29].ecceHomo[i] = new HumanStamp("def", 3, 179f, "cola", "NULL", "NULL");
        AddPizza(29, i); i++;
        i = 0;

        // Level 30 is the last to take its name from Words.levelnames, at index 30.
        level[30] = new Level(8, Words.levelnames[index], 100);
        index++;
        // Each of this level's eight entries uses a different first-argument code.
        level[30].ecceHomo[i] = new HumanStamp("IRA", 0, 1f, "pizza", "cola", "NULL");
        AddPizza(30, i); i++;
        level[30].ecceHomo[i] = new HumanStamp("cop", 1, 2f, "pizza", "NULL", "NULL");
        AddPizza(30, i); i++;
        level[30].ecceHomo[i] = new HumanStamp("phn", 2, 21f, "potato", "NULL", "NULL");
        AddPizza(30, i); i++;
        level[30].ecceHomo[i] = new HumanStamp("msc", 0, 31f, "pizza", "NULL", "NULL");
        AddPizza(30, i); i++;
        level[30].ecceHomo[i] = new HumanStamp("gls", 3, 41f, "potato", "cola", "NULL");
        AddPizza(30, i); i++;
        level[30].ecceHomo[i] = new HumanStamp("bal", 2, 55f, "pizza", "potato", "cola");
        AddPizza(30, i); i++;
        level[30].ecceHomo[i] = new HumanStamp("fat", 1, 58f, "potato", "cola", "pizza");
        AddPizza(30, i); i++;
        level[30].ecceHomo[i] = new HumanStamp("lep", 0, 82f, "pizza", "pizza", "pizza");
        AddPizza(30, i); i++;
        i = 0;

        // Levels 31 to 35 pass one fixed literal as the name instead of a Words.levelnames entry;
        // index still advances after each.
        level[31] = new Level(8, "acscasc", 100);
        // Index keeps rising after each of the fixed-name levels, ending at 36 after level 35.
        index++;
        level[31].ecceHomo[i] = new HumanStamp("msc", 0, 1f, "pizza", "cola", "NULL");
        AddPizza(31, i); i++;
        level[31].ecceHomo[i] = new HumanStamp("msc", 1, 2f, "pizza", "NULL", "NULL");
        AddPizza(31, i); i++;
        level[31].ecceHomo[i] = new HumanStamp("msc", 2, 21f, "pizza", "NULL", "NULL");
        AddPizza(31, i); i++;
        level[31].ecceHomo[i] = new HumanStamp("msc", 0, 37f, "pizza", "NULL", "NULL");
        AddPizza(31, i); i++;
        level[31].ecceHomo[i] = new HumanStamp("msc", 3, 47f, "pizza", "cola", "NULL");
        AddPizza(31, i); i++;
        level[31].ecceHomo[i] = new HumanStamp("msc", 2, 60f, "pizza", "pizza", "cola");
        AddPizza(31, i); i++;
        level[31].ecceHomo[i] = new HumanStamp("msc", 1, 69f, "pizza", "cola", "pizza");
        AddPizza(31, i); i++;
        level[31].ecceHomo[i] = new HumanStamp("msc", 0, 80f, "pizza", "pizza", "pizza");
        AddPizza(31, i); i++;
        i = 0;

        // Level 32 uses "bal" for all eight entries, and every entry's first item is pizza.
        level[32] = new Level(8, "acscasc", 100);
        index++;
        level[32].ecceHomo[i] = new HumanStamp("bal", 0, 1f, "pizza", "cola", "NULL");
        AddPizza(32, i); i++;
        level[32].ecceHomo[i] = new HumanStamp("bal", 1, 2f, "pizza", "NULL", "NULL");
        AddPizza(32, i); i++;
        level[32].ecceHomo[i] = new HumanStamp("bal", 2, 3f, "pizza", "NULL", "NULL");
        AddPizza(32, i); i++;
        level[32].ecceHomo[i] = new HumanStamp("bal", 3, 26f, "pizza", "NULL", "NULL");
        AddPizza(32, i); i++;
        level[32].ecceHomo[i] = new HumanStamp("bal", 2, 36f, "pizza", "cola", "NULL");
        AddPizza(32, i); i++;
        level[32].ecceHomo[i] = new HumanStamp("bal", 1, 39f, "pizza", "pizza", "cola");
        AddPizza(32, i); i++;
        level[32].ecceHomo[i] = new HumanStamp("bal", 0, 50f, "pizza", "cola", "pizza");
        AddPizza(32, i); i++;
        level[32].ecceHomo[i] = new HumanStamp("bal", 2, 73f, "pizza", "pizza", "pizza");
        AddPizza(32, i); i++;
        i = 0;

        // Level 33 uses "cop" for all eight entries, most with potato as first item.
        level[33] = new Level(8, "acscasc", 100);
        index++;
        level[33].ecceHomo[i] = new HumanStamp("cop", 0, 1f, "potato", "cola", "NULL");
        AddPizza(33, i); i++;
        level[33].ecceHomo[i] = new HumanStamp("cop", 1, 2f, "potato", "cola", "NULL");
        AddPizza(33, i); i++;
        level[33].ecceHomo[i] = new HumanStamp("cop", 2, 3f, "potato", "cola", "NULL");
        AddPizza(33, i); i++;
        level[33].ecceHomo[i] = new HumanStamp("cop", 3, 26f, "pizza", "potato", "NULL");
        AddPizza(33, i); i++;
        level[33].ecceHomo[i] = new HumanStamp("cop", 2, 36f, "potato", "cola", "NULL");
        AddPizza(33, i); i++;
        level[33].ecceHomo[i] = new HumanStamp("cop", 1, 39f, "potato", "pizza", "cola");
        AddPizza(33, i); i++;
        level[33].ecceHomo[i] = new HumanStamp("cop", 0, 50f, "potato", "cola", "pizza");
        AddPizza(33, i); i++;
        level[33].ecceHomo[i] = new HumanStamp("cop", 2, 73f, "potato", "pizza", "pizza");
        AddPizza(33, i); i++;
        i = 0;

        // Level 34 uses "IRA" for its first seven entries and "lep" for the eighth.
        level[34] = new Level(8, "acscasc", 300);
        index++;
        level[34].ecceHomo[i] = new HumanStamp("IRA", 0, 1f, "potato", "pizza", "NULL");
        AddPizza(34, i); i++;
        level[34].ecceHomo[i] = new HumanStamp("IRA", 1, 2f, "cola", "cola", "pizza");
        AddPizza(34, i); i++;
        level[34].ecceHomo[i] = new HumanStamp("IRA", 2, 3f, "pizza", "cola", "NULL");
        AddPizza(34, i); i++;
        level[34].ecceHomo[i] = new HumanStamp("IRA", 3, 26f, "pizza", "potato", "cola");
        AddPizza(34, i); i++;
        level[34].ecceHomo[i] = new HumanStamp("IRA", 2, 36f, "cola", "potato", "NULL");
        AddPizza(34, i); i++;
        level[34].ecceHomo[i] = new HumanStamp("IRA", 1, 39f, "cola", "pizza", "potato");
        AddPizza(34, i); i++;
        level[34].ecceHomo[i] = new HumanStamp("IRA", 0, 50f, "pizza", "cola", "pizza");
        AddPizza(34, i); i++;
        level[34].ecceHomo[i] = new HumanStamp("lep", 2, 73f, "potato", "pizza", "cola");
        AddPizza(34, i); i++;
        i = 0;

        // Level 35 uses "gls" for all eight entries, mostly with cola items.
        level[35] = new Level(8, "acscasc", 300);
        index++;
        level[35].ecceHomo[i] = new HumanStamp("gls", 0, 1f, "potato", "cola", "NULL");
        AddPizza(35, i); i++;
        level[35].ecceHomo[i] = new HumanStamp("gls", 1, 2f, "cola", "cola", "pizza");
        AddPizza(35, i); i++;
        level[35].ecceHomo[i] = new HumanStamp("gls", 2, 3f, "cola", "cola", "cola");
        AddPizza(35, i); i++;
        level[35].ecceHomo[i] = new HumanStamp("gls", 3, 26f, "cola", "potato", "cola");
        AddPizza(35, i); i++;
        level[35].ecceHomo[i] = new HumanStamp("gls", 2, 36f, "cola", "potato", "NULL");
        AddPizza(35, i); i++;
        level[35].ecceHomo[i] = new HumanStamp("gls", 1, 39f, "cola", "cola", "potato");
        AddPizza(35, i); i++;
        level[35].ecceHomo[i] = new HumanStamp("gls", 0, 50f, "cola", "cola", "pizza");
        AddPizza(35, i); i++;
        level[35].ecceHomo[i] = new HumanStamp("gls", 2, 73f, "potato", "cola", "cola");
        AddPizza(35, i); i++;

        // Runs last because it walks all 36 levels and every entry. Called earlier, it would meet
        // null slots in level and throw.
        OptimisePrice();
    }

    /// <summary>
    /// Recomputes each level's moneyForStar from its entries, discarding whatever value it held
    /// before. It runs after AddPizza, so if Library.CalculatePrice reads an entry's lists it sees
    /// the random values, and the figure can change between runs.
    /// </summary>
    private void OptimisePrice()
    {
        // Walks the static table, covering every level built in Awake.
        foreach (Level lev in level)
        { 
            // Cleared first so the sum starts from zero. Without it, a second call would add onto
            // the previous total before scaling.
            lev.moneyForStar = 0;
            foreach (HumanStamp hum in lev.ecceHomo)
            {
                // Each entry adds its CalculatePrice result, and foreach visits every slot of
                // ecceHomo, so each slot needs an entry.
                lev.moneyForStar+= Library.CalculatePrice(hum);
            }
            // Keeps 81% of the summed price and rounds to the nearest int with Mathf.RoundToInt.
            // For example, a total of 1000 gives 810, and a total of 123 gives 99.63, stored as
            // 100.
            lev.moneyForStar = Mathf.RoundToInt(lev.moneyForStar * 0.81f);
        }
    }

    /// <summary>
    /// Rewrites appearenceTime on every entry of every level in three passes over the entry
    /// objects: it caps long waits per place, spreads close arrivals at one place to 25 apart, then
    /// makes times rise strictly in array order. Each pass works on the previous pass's output, so
    /// their order decides the final times.
    /// </summary>
    private void OptimiseLevel()
    {
        // Works level by level. The place records below are fresh for each level, so timings in
        // one level never affect another.
        foreach (Level lev in level)
        {
            // One slot per place value, so an entry's place must be 0 to 3; any other value throws
            // IndexOutOfRangeException. All slots start at 0, meaning time zero for each place.
            float[] appearenceTimes = new float[4];
            int place = 0;
            // Visits entries in array order, not time order. The record for a place is the latest
            // moved time seen so far in that order.
            for (int i = 0; i < lev.ecceHomo.Length; i++)
            {
                place = lev.ecceHomo[i].place;
                // Pass one pulls back an entry that comes more than 30 after the time recorded for
                // its place. The record moves only when an entry is pulled back, so entries within
                // 30 leave it unchanged.
                if ((-appearenceTimes[place] + lev.ecceHomo[i].appearenceTime) > 30f)
                {
                    // The new time is the record plus 30 plus a place bonus of 4 - place. For
                    // place 0 with record 0, a time of 38 becomes 34; for place 3 the bonus is 1,
                    // so 38 becomes 31. A gap of exactly 30 is left alone.
                    lev.ecceHomo[i].appearenceTime = appearenceTimes[place] + 30f + (4 - place);
                    appearenceTimes[place] = lev.ecceHomo[i].appearenceTime;
                }
            }

            // Pass two starts from fresh zero records, so pass one's records do not carry over.
            appearenceTimes = new float[4];
            for (int i = 0; i < lev.ecceHomo.Length; i++)
            {
                place = lev.ecceHomo[i].place;
                // Pass two spreads out an entry that comes less than 21 after the record for its
                // place. Entries 21 or more after the record are left alone and do not update it.
                if ((-appearenceTimes[place] + lev.ecceHomo[i].appearenceTime) < 21f)
                {
                    // A record of exactly 0 counts as no earlier entry, so the first close entry
                    // at a place keeps its time and only becomes the record. For example, at place
                    // 2 a time of 2 is recorded unchanged, a next 20 (gap 18) becomes 27, and a
                    // later 40 (gap 13 from 27) becomes 52.
                    if (appearenceTimes[place] != 0f)
                        lev.ecceHomo[i].appearenceTime = appearenceTimes[place] + 25f;
                    // Records the time after any move, so the next close entry is measured from
                    // the moved time. This is how a run of close arrivals ends up 25 apart.
                    appearenceTimes[place] = lev.ecceHomo[i].appearenceTime;
                }
            }

            appearenceTimes = new float[4];
            // Pass three starts at 1 because each entry is compared with the one before it. With
            // zero or one entry the loop does not run.
            for (int i = 1; i < lev.ecceHomo.Length; i++)
            {
                // Any entry not strictly later than the one before is moved to 4 after it, using
                // that entry's already updated time, so the push cascades. For example, times 10,
                // 8, 9 become 10, 14, 18.
                if (lev.ecceHomo[i].appearenceTime <= lev.ecceHomo[i - 1].appearenceTime)
                {
                    lev.ecceHomo[i].appearenceTime = lev.ecceHomo[i - 1].appearenceTime + 4f;
                }
            }
        }
    }

     /// <summary>
     /// Appends three PizzaType values to an entry's potato list, each built from Glass, Souce and
     /// Addition, so each value draws fresh random numbers. The level and entry must exist, or it
     /// throws before adding anything. The list is never cleared, so two calls leave six values.
     /// </summary>
     public void AddCream(int inLevel, int homo)
    {
        // A fixed count of three, whatever the entry's item strings say.
        for (int i = 0; i < 3; i++)
            level[inLevel].ecceHomo[homo].potato.Add(new PizzaType(Glass(), Souce(), Addition()) );
    }

    /// <summary>
    /// Appends three PizzaType values to an entry's pizza list, then three potato values through
    /// AddCream when the saved meat upgrade count is above 1. Levels from 2 on call it once right
    /// after creating each entry, so each such entry ends up with three pizza values, or three
    /// pizza and three potato values.
    /// </summary>
    public void AddPizza(int inLevel, int homo)
    {
        // The first part of each value is always "1" from Meat; only the second and third parts
        // vary, with the sauce and addition upgrades.
        for (int i = 0; i < 3; i++)
            level[inLevel].ecceHomo[homo].pizza.Add(new PizzaType(Meat(), Souce(), Addition()));

        // The upgrade count is read again for each entry. At 1 or less no potato values are added;
        // at 2 or more, Glass can draw first parts from 2 up to that count.
        if (Serializer.Load.UpgradeNum("meat") > 1)
            AddCream(inLevel, homo);
    }

    /// <summary>
    /// Builds the first part of a potato value from the saved meat upgrade count. Random.Range with
    /// int arguments excludes the upper bound, hence the + 1.
    /// </summary>
    string Glass()
    {
        int glass = Serializer.Load.UpgradeNum("meat");

        // With a count of 3 the draw is 2 or 3, returned as "2" or "3"; with 2, Range(2, 3) always
        // gives "2". AddPizza calls AddCream only above 1, which keeps the lower bound below the
        // upper one.
        return UnityEngine.Random.Range(2, glass + 1).ToString();
    }

    /// <summary>
    /// Always "1", so every pizza value shares the same first part whatever the upgrades.
    /// </summary>
    string Meat()
    {
        return "1";
    }

    /// <summary>
    /// Reads the upgrade count stored under "souse" on every call, so the three draws in one
    /// AddPizza loop mean three reads.
    /// </summary>
    string Souce()
    {
        int souce = Serializer.Load.UpgradeNum("souse");

        // Range(0, count + 1) gives 0 to count inclusive. A count of 0 always yields "0"; a count
        // of 2 yields "0", "1" or "2".
        return UnityEngine.Random.Range(0, souce + 1).ToString();
    }

    /// <summary>
    /// Builds the third part of both pizza and potato values from the "addition" upgrade count.
    /// </summary>
    string Addition()
    {
        int adds = Serializer.Load.UpgradeNum("addition");

        // Draws from 1 to the count inclusive. At a count of 1 this is always "1", and a count of
        // 0 makes Range(1, 1), for which Unity returns the minimum, 1.
        return UnityEngine.Random.Range(1, adds + 1).ToString();
    }

    /// <summary>
    /// Left empty, so building the table happens only in Awake.
    /// </summary>
    void Start()
    {
    }

    /// <summary>
    /// Empty per-frame hook; nothing here changes the table after Awake.
    /// </summary>
    void Update()
    { }
}
