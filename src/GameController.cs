/*
 * Sets up the kitchen scene from saved upgrades and scores the level when it ends. Start reads the
 * saved upgrade count for each station category, destroys the scene slots past that count and
 * activates the bought ones. During play, SomeoneNotPleased and SomethingBurned clear flags in
 * res, and SubPeople counts customers down. When the count reaches zero, LevelEnds sets the money
 * flags from the StatisticController total, advances progress, may award a diamond, saves the
 * stars and spawns the win window.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using static Library;


public class GameController : MonoBehaviour {

	public static bool NoOneServed = true;	// - проверка удовлетворения людей

	/// <summary>
	/// Nothing in this class sets the flag back to true, so one unhappy customer removes that star
	/// for the rest of the level.
	/// </summary>
	public void SomeoneNotPleased(){
		res.everyOnePleased = false;
	}

	/// <summary>
	/// LevelEnds ANDs this flag with the earnings test, so a single burn blocks the double-money
	/// star whatever the total.
	/// </summary>
	public void SomethingBurned(){
		res.moneyX2 = false;
	}

	/// <summary>
	/// In each of these slot arrays, index i is kept only when i is below the saved upgrade count
	/// for its category; Start hands the rest to DenyGameObject.
	/// </summary>
	public GameObject[] colaPos;	// - расположение автомата с колой на сцене 
	public Transform[] cPosition; 	//	- позиция для крафта колы
	public GameObject[] pizzaPos;	// - расположения источников пиццы на сцене 
	public GameObject[] meatPos;	// - расположение источников мяса
	public GameObject[] additionPos;// - расположения источников доп ингридиентов
	public GameObject[] sousePos;   // - расположения источников соусов
	public GameObject[] ovenPos;	// - расположения печек

	private GameObject cursor;
	public StatisticController statistic;				// - Состаитель отчетности

	public bool fulliInitiated = false;

	public LevelResult res;
	/// <summary>
	/// Set by LevelEnds and read by the win window to show whether a diamond was earned.
	/// </summary>
	public bool giveDiamond = false;
	public bool TutorialMode = false;

	public ColaCraftScript crafter;

	public GameObject inst;
	public GameObject colaPref;

	private Level level;

	/// <summary>
	/// Places a fresh copy of inst at the oven slot's origin with the slot's scale, the same as
	/// Start does for each bought oven, but leaves the slot's collider on.
	/// </summary>
	public void InitMixer(int num){
		GameObject g = Instantiate(inst) as GameObject;
		g.transform.parent = ovenPos[(num)].transform;
		g.transform.localScale = Vector3.one;
		g.transform.localPosition = Vector3.zero;

	}

	/// <summary>
	/// Registers the new cola's animator and transform in crafter at the same index, so
	/// crafter.anims and crafter.place need at least num+1 entries.
	/// </summary>
	public void InitCola(int num){
		GameObject g = Instantiate(colaPref) as GameObject;
		g.transform.parent = cPosition[num].transform;
		g.transform.localScale = Vector3.one;
		g.transform.localPosition = Vector3.zero;
		crafter.anims[num] = g.GetComponentInChildren<colaAnimate>();
		crafter.place[num] = g.transform;
	}
	
	/// <summary>
	/// res is built in Awake, which runs before any Start in the scene, so flag changes made by
	/// other scripts' Start calls already find it.
	/// </summary>
	void Awake(){
		res = new LevelResult(false,true,true);
	}

	// Инициализация уровня
	void Start () {
		int upgrade;
		// Кола

		upgrade = Serializer.Load.UpgradeNum(Contenter.Convert(0));
		// Trims from the end: with 3 slots and an upgrade count of 1, indices 2 and then 1 go to
		// DenyGameObject, and index 0 stays.
		if(upgrade<colaPos.Length){
			for(int i = colaPos.Length-1;i>=upgrade;i--){
				DenyGameObject(colaPos[i]);
			}
		}

		// Each bought cola slot has its BoxCollider switched off, so cPosition must hold at least
		// as many entries as the saved count.
		for(int i = 0;i<upgrade;i++){
			cPosition[i].GetComponent<BoxCollider>().enabled = false;
		}

		upgrade = Serializer.Load.UpgradeNum(Contenter.Convert(1));
		if(upgrade<pizzaPos.Length){
			for(int i = pizzaPos.Length-1;i>=upgrade;i--){
				DenyGameObject(pizzaPos[i]);
			}
		}

		for(int i = 0;i<upgrade;i++){
			pizzaPos[i].GetComponent<PizzaDish>().Enable();
		}

		upgrade = Serializer.Load.UpgradeNum(Contenter.Convert(2));
		if(upgrade<ovenPos.Length){
			for(int i = ovenPos.Length-1;i>=upgrade;i--){
				DenyGameObject(ovenPos[i]);
			}
		}
		// Unlike the other categories, a bought oven also gets a copy of inst parented at its
		// origin and has its collider disabled.
		for(int i = 0;i<upgrade;i++){
			GameObject g = Instantiate(inst) as GameObject;
			g.transform.parent = ovenPos[(i)].transform;
			g.transform.localScale = Vector3.one;
			g.transform.localPosition = Vector3.zero;

			ovenPos[i].GetComponent<BoxCollider>().enabled = false;
		}
		Debug.Log("started");
		upgrade = Serializer.Load.UpgradeNum(Contenter.Convert(3));
		// Meat, sauce and addition sources are only trimmed; kept slots get no further setup here.
		if(upgrade<meatPos.Length){
			for(int i = meatPos.Length-1;i>=upgrade;i--){
				DenyGameObject(meatPos[i]);
			}
		}
		Debug.Log("started");
		upgrade = Serializer.Load.UpgradeNum(Contenter.Convert(4));
		if(upgrade<sousePos.Length){
			for(int i = sousePos.Length-1;i>=upgrade;i--){
				DenyGameObject(sousePos[i]);
			}
		}
		Debug.Log("started");
		upgrade = Serializer.Load.UpgradeNum(Contenter.Convert(5));
		if(upgrade<additionPos.Length){
			for(int i = additionPos.Length-1;i>=upgrade;i--){
				DenyGameObject(additionPos[i]);
			}
		}

		fulliInitiated = true;
	}

	/// <summary>
	/// Destroys the object only when it carries Ingredient, PotatoCraftScript or PotatoDish itself,
	/// or colaAnimate on a child; any other object is left in the scene.
	/// </summary>
	public void DenyGameObject(GameObject victim){
		if(victim.GetComponent<Ingredient>()!=null || victim.GetComponent<PotatoCraftScript>()!=null || victim.GetComponent<PotatoDish>()!=null)
			Destroy(victim.gameObject);
		else if(victim.GetComponentInChildren<colaAnimate>()!=null)
			Destroy(victim.gameObject);
		else;
	}

	void OnGUI(){
		if(GUI.Button(new Rect(-100,-100,1,1),"Ololo")){
			Debug.Log("sdf-sdf");
		}
	}

	IEnumerator ILocate(GameObject inCursor,Transform position){
		yield return new WaitForEndOfFrame();
		inCursor.transform.position = position.position;
	}

	/// <summary>
	/// The level ends only when the count hits exactly zero, so LevelEnds starts once; further
	/// calls push the count below zero without starting it again.
	/// </summary>
	public void SubPeople(){
		statistic.peopleLast --;
		if(statistic.peopleLast == 0)
			StartCoroutine(LevelEnds());
	}

	IEnumerator LevelEnds(){
		int tmp = 0;
		yield return new WaitForSeconds(1.0f);
		// Worked example: with moneyForStar 100, earning 150 gives enoughMoney but not moneyX2,
		// which needs 200 or more and nothing burned.
		res.enoughMoney = statistic.moneySumm - GameData.level[Serializer.Load.CurrentLevelNum()].moneyForStar >= 0;
		res.moneyX2 = res.moneyX2 && statistic.moneySumm - 2*GameData.level[Serializer.Load.CurrentLevelNum()].moneyForStar >= 0;
		// Progress and the diamond are granted only when playing the highest unlocked level or
		// when the paid flag is set; the stars are saved in every case.
		if(Serializer.Load.CurrentLevelNum() == Serializer.Load.MaximumLevelNum() || FreeOrPaidController.isPaid){
			// Finishing the highest unlocked level raises the saved maximum by one.
			if(Serializer.Load.CurrentLevelNum() == Serializer.Load.MaximumLevelNum()){
				tmp = Serializer.Load.MaximumLevelNum() +1;
				Serializer.Save.MaximumLevelNum(tmp); // - если играем на максимальном уровне - увеличиваем максимальное количество уровней
			}
			tmp = Serializer.Load.DiamondsCount();
			if(res.Diamond()){ 	// - если прошли игру, то выдаем алмаз
				tmp = Serializer.Load.DiamondsCount();
				Serializer.Save.DiamondsCount(tmp+1);
				giveDiamond = true;
			}
			

		
		}
		
		// Stars are written for the current level on every finish, before the win window reads
		// res.
		Serializer.Save.StarsPerLevel(Serializer.Load.CurrentLevelNum(), res);
		

		//запускаем окно выигрыша

		Instantiate(Resources.Load("WinMessage"),transform.position,transform.rotation);
	}

	public void AddMoney(int summ){
		statistic.AddMoney(summ);
	}

	public void InitLevel(){
	
	}
	
	// Update is called once per frame
	void Update () {
		if(fulliInitiated);
			
	}
}
