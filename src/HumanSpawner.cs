/*
 * Spawns Human prefabs here, one per entry of the current level's ecceHomo array, in order. Awake
 * reads the level index before Start pauses spawning, and nothing spawns until StartSpawn sets
 * working.
 */
using UnityEngine;

public class HumanSpawner : MonoBehaviour {
	public float timer;
	public int count;
	public int levelNum = 1;
	public Transform chopper;
	public bool working;
	
	
	// Use this for initialization
	void Start () {
		PauseSpawn();
	}
	
	public void StartSpawn(){
		Debug.Log("started");
		working=true;	
	}
	void Awake(){
		levelNum = Serializer.Load.CurrentLevelNum();
	}
	
	public void PauseSpawn(){
		working=false;
	}
	
	public void Spawn(){
		HumanBorn human = (Instantiate(Resources.Load("Human"),transform.position,transform.rotation) as GameObject).GetComponent<HumanBorn>();
		human.Born(GameData.level[levelNum].ecceHomo[count]);
		human.Death=chopper;
		count++;
	}
	
	void Update () {
		if (working){
			if (count<GameData.level[levelNum].ecceHomo.Length){
				
				timer +=Time.deltaTime;
				// timer is never reset, so each appearenceTime counts the total time spent
				// working, and at most one human spawns per frame.
				if (timer>=GameData.level[levelNum].ecceHomo[count].appearenceTime)
					Spawn();
			}
		}
	}
}
