/*
 * Holds the upgrade price table and text tables, builds them on Awake and publishes itself through
 * the static stuff field. It also maps upgrade names to table rows and back. Convert gives each of
 * the eight names a row from 0 to 7, and GetUpgradePrice and GetUpgradeDescription index by that
 * row and a level. Building the tables also raises saved upgrade levels to match each price whose
 * automatLevel equals the current level number.
 */
using UnityEngine;

public class Contenter : MonoBehaviour {
	public static Contenter stuff;
	private string[,] upgradeDescription;
	private string[] levelPrequels;
	private Library.Price[,] upgradePrices;
	/// <summary>
	/// Start is called here so the tables exist before stuff is published and before other scripts'
	/// Start runs; Unity still calls Start itself later, which rebuilds them and repeats the save
	/// pass.
	/// </summary>
	void Awake()
	{
		Start();
		stuff = this;
	}
	public static int Convert(string uName){
		if(uName == "cola") return 0;
		if(uName == "pizza") return 1;
		if(uName == "oven") return 2;
		if(uName == "meat") return 3;
		if(uName == "souse") return 4;
		if(uName == "addition") return 5;
		if(uName == "Free") return 6;
		if(uName == "potato") return 7;
		Debug.Log("COTOHA!!!");
		// Any other name logs and returns 666, the value GetUpgradeDescription tests for.
		return 666;
	}
	public static string Convert(int uNum){
		if(uNum == 0) return "cola";
		if(uNum == 1) return "pizza";
		if(uNum == 2) return "oven";
		if(uNum == 3) return "meat";
		if(uNum == 4) return "souse";
		if(uNum == 5) return "addition";
		if(uNum == 6) return "Free";
		if(uNum == 7) return "potato";
		return "SOTONA!!!!";
	}
	public string GetUpgradeDescription(string uName, int level)
	{
		try{
			string toReturn = uName+ " SOTONA!!!!!";
			if (level > 7 || Convert(uName) == 666) {
				toReturn = "SOTONA!!!";
			}
			else 
			{
				toReturn = upgradeDescription[Convert(uName), level];
			}
			return toReturn;
		}
		catch(System.Exception)
		{
			return uName + " SOTONA!!!!!";
		}

	}
	public string GetLevelPrequel(int levelNum){
		// Only 0 to 30 fit the 31-entry table; anything higher returns a fixed text.
		if(levelNum < 31) return levelPrequels[levelNum];
		else
		{
			return "LEVEL COTOHA!!!!!";
		}
	}
	public Library.Price GetUpgradePrice(string uName, int level)
	{
		// Cells that were never set, such as [0,4], come back null.
		return upgradePrices[Convert(uName), level];
	}
	// Use this for initialization
	void Start () {
		upgradeDescription = new string[8,6];
		levelPrequels = new string[31];
		upgradePrices = new Library.Price[8,8];
		upgradePrices[0,0] = new Library.Price(0,0,0);
		upgradePrices[0,1] = new Library.Price(1,900);
		upgradePrices[0,2] = new Library.Price(2,1600);
		upgradePrices[0,3] = new Library.Price(0,99999);
		upgradePrices[1,0] = new Library.Price(0,0,0);
		upgradePrices[1,1] = new Library.Price(0,900);
		upgradePrices[1,2] = new Library.Price(1,1024);
		upgradePrices[1,3] = new Library.Price(2,2000);
		upgradePrices[1,4] = new Library.Price(2,4000);
		upgradePrices[1,6] = new Library.Price(2,5000);
		upgradePrices[1,7] = new Library.Price(2,7000);
		upgradePrices[1,5] = new Library.Price(3,8000);
		upgradePrices[2,0] = new Library.Price(0,0,0);
		upgradePrices[2,1] = new Library.Price(0,800);
		upgradePrices[2,2] = new Library.Price(2,1950);
		upgradePrices[2,3] = new Library.Price(2,2500);
		upgradePrices[2,4] = new Library.Price(2,3048);
		upgradePrices[2,5] = new Library.Price(3,4000);
		upgradePrices[3,0] = new Library.Price(0,0,0);
		upgradePrices[3,1] = new Library.Price(0,0,3);
		upgradePrices[3,2] = new Library.Price(2,1500,5);
		upgradePrices[4,0] = new Library.Price(0,200,2);
		upgradePrices[4,1] = new Library.Price(1,1000,6);
		upgradePrices[4,2] = new Library.Price(1,1500,12);
		upgradePrices[4,3] = new Library.Price(2,2500,16);
		upgradePrices[4,4] = new Library.Price(2,3500,20);
		upgradePrices[5,0] = new Library.Price(0,1,0);
		upgradePrices[5,1] = new Library.Price(1,1000,4);
		upgradePrices[5,2] = new Library.Price(1,1500,10);
		upgradePrices[5,3] = new Library.Price(2,2000,19);
		upgradePrices[5,4] = new Library.Price(2,2500,25);
		upgradePrices[6,0] = new Library.Price(0,800,0);
		upgradePrices[7,0] = new Library.Price(0,100,0);
		upgradePrices[7,1] = new Library.Price(2,3000);
		upgradePrices[7,2] = new Library.Price(4,5000);
		upgradePrices[7,3] = new Library.Price(6,7000);
		// Only columns 0 to 5 are scanned, so [1,6] and [1,7] never raise a save. Example: if
		// [1,2] has the current automatLevel and the saved pizza level is 1, then 1 <= 2 and it is
		// saved as 3.
		for(int i = 0; i < 8; ++i)
		{
			for(int j = 0; j < 6; ++j)
			{
				if(upgradePrices[i,j] != null && upgradePrices[i,j].automatLevel == Serializer.Load.CurrentLevelNum() && Serializer.Load.UpgradeNum(Convert(i)) <= j)
				{
					Serializer.Save.UpgradeNum(Convert(i),j + 1);
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
