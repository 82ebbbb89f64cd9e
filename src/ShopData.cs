/*
 * Collects the shop's upgrade entries into one list so that UpdateAll can refresh them together.
 * Initiate must have run, which Start does, before UpdateAll is called. The separate potatoCraft
 * entry is not added to the list.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using static Library;

public class ShopData : MonoBehaviour {
	public Upgradable[] cola;
	public Upgradable[] pizzaSource;
	public Upgradable[] potatoSource;
	public Upgradable[] oven;
	public Upgradable[] sauce;
	public Upgradable[] meat;
	public Upgradable[] addition;

	public Upgradable potatoCraft;

	List<Upgradable> someOne;

	public void Initiate(){
		someOne = new List<Upgradable>();
		// Indices 0 to 7 are tried on every array, and out-of-range reads are caught, so arrays of
		// any length up to 8 work and entries past 8 are ignored. Cola, pizza, potato and oven
		// entries get AddSign(i); meat, sauce and addition entries get HideIfYouWill(i).
		for(int i=0;i<8;i++){
			try{
				cola[i].AddSign(i);
				someOne.Add(cola[i]);
			}catch(IndexOutOfRangeException){}
			try{
				pizzaSource[i].AddSign(i);
				someOne.Add(pizzaSource[i]);
			}catch(IndexOutOfRangeException){}
	
			try{
				potatoSource[i].AddSign(i);
				someOne.Add(potatoSource[i]);
			}catch(IndexOutOfRangeException){}
			try{
				oven[i].AddSign(i);
				someOne.Add(oven[i]);
			}catch(IndexOutOfRangeException){}
			try{
				meat[i].HideIfYouWill(i);
				someOne.Add(meat[i]);
			}catch(IndexOutOfRangeException){}
			try{
				sauce[i].HideIfYouWill(i);
				someOne.Add(sauce[i]);
			}catch(IndexOutOfRangeException){}
			try{
				addition[i].HideIfYouWill(i);
				someOne.Add(addition[i]);
			}catch(IndexOutOfRangeException){}
		}
	}

	public void UpdateAll(){
		foreach(Upgradable up in someOne)
			up.UpdatePlus();
	}

	void Start () {
		Initiate();	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
