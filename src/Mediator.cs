/*
 * Looks up scene objects by name once in Awake and exposes them through static fields. Other
 * scripts then reach the debug label, cursor, graphics root, spawner, four customer places, trash
 * bin, cash table, game controller and drag-and-drop atlas without searching themselves.
 */
using UnityEngine;

public class Mediator : MonoBehaviour
{
    public static DebugerScript debug;

    public static IngredientCursor cursor;

    public static Transform graphicsRoot;

    public static Transform[] place;

    public static Transform spawner;

    public static GameObject trashBin;

    public static Transform cashTable;

    public static GameController game;

    public static UIAtlas dragndrop;

    /// <summary>
    /// GameObject.Find returns null for a missing or inactive object, so each named object must
    /// exist and be active when this runs, or the chained access throws.
    /// </summary>
    private void Awake()
    {
        debug = GameObject.Find("DebugLabel").GetComponent<DebugerScript>();
        cursor = GameObject.Find("GraphicRoot").GetComponent<IngredientCursor>();
        graphicsRoot = GameObject.Find("GraphicRoot").transform;
        trashBin = GameObject.Find("TrashBin");
        spawner = GameObject.Find("HumanSpawner").transform;
        place = new Transform[4];
        place[0] = GameObject.Find("FirstPlace").transform;
        place[1] = GameObject.Find("SecondPlace").transform;
        place[2] = GameObject.Find("ThirdPlace").transform;
        place[3] = GameObject.Find("FourfPlace").transform;
        cashTable = GameObject.Find("TableForMoney").transform;
        game = graphicsRoot.GetComponent<GameController>();
        dragndrop = graphicsRoot.GetComponent<Atlases>().dragndrop;
    }
}
