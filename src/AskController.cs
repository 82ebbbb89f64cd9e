/*
 * Runs a modal purchase dialog for one upgrade. Init fills the name, description and cost from the
 * upgrade key and level and remembers the object that opened it. TryToBuy checks saved gold and
 * diamonds, charges them, raises the stored level and messages that object with "Buyed" before
 * destroying the dialog. While the dialog exists, Update pins Time.timeScale to 0, and OnDestroy
 * sets it back to 1.
 */
using System;
using UnityEngine;

public class AskController : MonoBehaviour
{

    public UILabel upgradeName;
    public UILabel upgradeDescription;
    public UILabel goldCostLabel;
    public UILabel diamondCostLabel;
    public UIWidget goldCostSign;
    public UIWidget diamondCostSign;

    public Library.Price uPrice;
    private GameObject sender;
    private string uName;
    private int uNum;

    private void Awake()
    {
        try
        {
            // GameObject.Find returns null when no object named GraphicRoot exists, and the catch
            // swallows the resulting exception, leaving the dialog where it was spawned.
            transform.parent = GameObject.Find("GraphicRoot").transform;
            transform.localPosition = new Vector3(480, 356);
            transform.localScale = new Vector3(1, 1);
        }
        catch (Exception) { }
    }

    public void Init(string inUpgradeName, int inUpgradeNum, Upgradable inSender)
    {
        // The opener's GameObject is kept so TryToBuy can send it "Buyed" after a successful
        // purchase.
        sender = inSender.gameObject;
        uName = inUpgradeName;
        uPrice = new Library.Price(Contenter.stuff.GetUpgradePrice(inUpgradeName, inUpgradeNum));
        uNum = inUpgradeNum;
        // SetPrice also replaces uPrice, so this line decides both the labels and the cost
        // TryToBuy will charge.
        SetPrice(uPrice.goldCost, uPrice.diamondCost);

        try
        {
            upgradeDescription.text = Words.upgradeDescription[Contenter.Convert(inUpgradeName)];
            upgradeName.text = Words.upgrade[Contenter.Convert(inUpgradeName)];
            uPrice = new Library.Price(Contenter.stuff.GetUpgradePrice(inUpgradeName, inUpgradeNum));
        }
        catch (NullReferenceException)
        {
            upgradeDescription.text = "Consume a script words.txt to the start scene!";
            upgradeName.text = "Loading Description error!";
        }
    }

    public void TryToBuy()
    {
        // A gold cost of 9999 or 99999 is refused even when the player has enough, matching the
        // dashes SetPrice shows for those values.
        if (Serializer.Load.MoneyCount() >= uPrice.goldCost && Serializer.Load.DiamondsCount() >= uPrice.diamondCost
            && uPrice.goldCost != 9999 && uPrice.goldCost != 99999)
        {
            Debug.Log("Can Buy");
            // The new level comes from the saved count plus one, not from uNum.
            int level = Serializer.Load.UpgradeNum(uName);
            Serializer.Save.MoneyCount(Serializer.Load.MoneyCount() - uPrice.goldCost);
            Serializer.Save.DiamondsCount(Serializer.Load.DiamondsCount() - uPrice.diamondCost);
            Serializer.Save.UpgradeNum(uName, level + 1);
            // Flushes the new balances and level to disk before the opener reacts and the dialog
            // is destroyed.
            PlayerPrefs.Save();
            sender.SendMessage("Buyed");
            Destroy(gameObject);
        }
        else
        {
            Debug.Log("cannot buy");
        }
    }

    public void SetPrice(int gold, int diamonds)
    {
        // The constructor takes diamonds first and gold second.
        uPrice = new Library.Price(diamonds, gold);
        // Each branch shows a currency sign only for a nonzero cost; for example gold 0, diamonds
        // 5 hides the gold sign and label and shows "5" beside the diamond sign.
        if (gold == 9999 || gold == 99999)
        {
            diamondCostLabel.text = "-";
            diamondCostSign.enabled = true;
            goldCostSign.enabled = true;
            goldCostLabel.text = "-";
        }
        else if (gold != 0)
        {
            goldCostSign.enabled = true;
            goldCostLabel.text = gold.ToString();
            if (diamonds == 0)
            {
                diamondCostSign.enabled = false;
                diamondCostLabel.text = string.Empty;
            }
            else
            {
                diamondCostSign.enabled = true;
                diamondCostLabel.text = diamonds.ToString();
            }
        }
        else
        {
            goldCostSign.enabled = false;
            goldCostLabel.text = string.Empty;
            if (diamonds == 0)
            {
                diamondCostSign.enabled = false;
                diamondCostLabel.text = string.Empty;
            }
            else
            {
                diamondCostSign.enabled = true;
                diamondCostLabel.text = diamonds.ToString();
            }
        }
    }

    private void OnDestroy()
    {
        // Destroying the dialog, whether after a purchase or by other means, restores normal game
        // speed.
        Time.timeScale = 1;
    }

    private void Update()
    {
        // Update keeps running at timeScale 0, so the game stays paused every frame the dialog is
        // alive.
        Time.timeScale = 0;
    }

}
