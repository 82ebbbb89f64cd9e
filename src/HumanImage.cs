/*
 * Picks a random body and face at start and swaps the face sprite by mood. Freesemood sets mood to
 * -1, which makes every later SetMood call do nothing.
 */
using UnityEngine;

public class HumanImage : MonoBehaviour {

	public UISprite skin, head;
	public int headName;
	public int bodyName;
	public	int	mood = 3;
	
	// Use this for initialization
	void Start () {
		// Integer Random.Range excludes its upper bound, so both indices fall in 1 to 5.
		headName = Random.Range( 1, 6 );
		bodyName = Random.Range( 1, 6 );
		skin.spriteName = "body"+bodyName;
		head.spriteName = "face"+headName+"_1";
	}
	
	public void Freesemood()
	{
		mood = -1;
	}
	
	public	void	SetMood( int inMood )
	{
	    // Mood 3 maps to face suffix _1, 2 to _2 and 1 to _3.
	    if( mood != -1 ){
    		mood = inMood;
    		if( mood == 3 )
    		{
    			head.spriteName = "face"+headName+"_1";
    		}
    		if( mood == 2 )
    		{
    			head.spriteName = "face"+headName+"_2";
    		}
    		if( mood == 1 )
    		{
    			head.spriteName = "face"+headName+"_3";
    		}
    	}
	}
	// Update is called once per frame
	void Update () {
	}
}
