/*
 * Builds the game's five scenes and its prefab templates in code. Register adds the scene builders
 * in build order, so StartScene is index 0 and GameScene index 4, then builds each template once.
 * Each builder creates GameObjects through the helpers Obj, Pic, Label and Button, then fills the
 * scripts' public fields with the objects they need. The nested Kitchen makes the same upgradable
 * places for NewShopScene and GameScene, and GameScene then adds its game scripts onto those same
 * objects. Register has to run before Engine.Load, which picks a scene by its index.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// The host's part of the game: the scenes in build order and the prefab templates, built in code
/// with only the objects, names, components and references that the scripts look up, and the values
/// a scene would set in the inspector. No scene, prefab or art files: sprites are blank placeholders
/// that keep the names the scripts give them, textures are blank.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Scale of each GraphicRoot, so a child placed 320 units from the root sits one world unit
	/// from it. With the main camera's orthographicSize of 1, which is half the view height, y 320
	/// is the top edge. For example, ColaPlace0 of GameScene's kitchen sits at (-300, 100) under
	/// Kitchen at y -100, so it ends at world (-0.9375, 0).
	/// </summary>
	const float Pixel = 1 / 320f;

	/// <summary>
	/// Scenes are numbered in the order they are added here, and Engine.Load uses that number as
	/// the index, so reordering these lines renumbers the scenes. The prefab templates are built
	/// last, once per call.
	/// </summary>
	public static void Register()
	{
		Engine.AddScene("StartScene", StartScene);
		Engine.AddScene("MenuScene", MenuScene);
		Engine.AddScene("SelectLevelScene", SelectLevelScene);
		Engine.AddScene("NewShopScene", NewShopScene);
		Engine.AddScene("GameScene", GameScene);
		Prefabs();
	}

	/// <summary>
	/// A null parent leaves the object at the root. The position is set after parenting, so x and y
	/// are local to the parent. The scale is reset to one so a child takes its parent's scale, e.g.
	/// Pixel under GraphicRoot.
	/// </summary>
	public static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3(x, y);
		go.transform.localScale = Vector3.one;
		return go;
	}

	/// <summary>
	/// An empty spriteName is the default; some objects get their real sprite name later, as
	/// Sources gives them.
	/// </summary>
	static UISprite Pic(string name, GameObject parent, string spriteName = "", float x = 0, float y = 0)
	{
		UISprite sprite = Obj(name, parent, x, y).AddComponent<UISprite>();
		sprite.spriteName = spriteName;
		return sprite;
	}

	static UILabel Label(string name, GameObject parent, float x = 0, float y = 0)
	{
		return Obj(name, parent, x, y).AddComponent<UILabel>();
	}

	/// <summary>
	/// Differs from Pic only by the BoxCollider, the part a click hits.
	/// </summary>
	static GameObject Button(string name, GameObject parent, string spriteName, float x = 0, float y = 0)
	{
		GameObject go = Pic(name, parent, spriteName, x, y).gameObject;
		go.AddComponent<BoxCollider>();
		return go;
	}

	/// <summary>
	/// Each scene makes one camera; the MainCamera tag lets Camera.main find it.
	/// </summary>
	static GameObject MainCamera()
	{
		GameObject go = Obj("Camera");
		go.tag = "MainCamera";
		go.AddComponent<Camera>().orthographicSize = 1;
		return go;
	}

	/// <summary>
	/// Calls make once for each index from 0 to count - 1, in order, so the elements are distinct
	/// objects; a count of 0 gives an empty array.
	/// </summary>
	static T[] Many<T>(int count, System.Func<int, T> make)
	{
		return Enumerable.Range(0, count).Select(make).ToArray();
	}

	// ---- 0: the start scene ----
	static void StartScene()
	{
		// Objects are made in this order, and Engine.Load sends Awake to components in the order
		// they were added, so Serializer awakes before the Player and the rest of the scene.
		Obj("Serializer").AddComponent<Serializer>();
		GameObject go = Obj("Player");
		PlayerScript player = go.AddComponent<PlayerScript>();
		player.zero = go.AddComponent<AudioSource>();
		player.almaz = go.AddComponent<AudioSource>();
		player.coin = go.AddComponent<AudioSource>();
		player.evilMan = go.AddComponent<AudioSource>();
		player.goodMan = go.AddComponent<AudioSource>();
		player.happyMan = go.AddComponent<AudioSource>();
		player.potato = go.AddComponent<AudioSource>();
		player.noMoney = go.AddComponent<AudioSource>();
		player.purchase = go.AddComponent<AudioSource>();
		// One AudioSource per sound on the same object, with the lambda ignoring its index: two
		// for select, three for star and two for tap.
		player.select = Many(2, i => go.AddComponent<AudioSource>());
		player.star = Many(3, i => go.AddComponent<AudioSource>());
		player.tap = Many(2, i => go.AddComponent<AudioSource>());
		player.cola = go.AddComponent<AudioSource>();
		player.music = go.AddComponent<AudioSource>();
		Obj("WordsSelectLanguage").AddComponent<WordsSelectLanguage>();
		Obj("Test").AddComponent<Test>();
		GameObject camera = MainCamera();
		StartSceneArt art = camera.AddComponent<StartSceneArt>();
		art.background = Obj("Splash", camera).AddComponent<SpriteRenderer>();
		// The blank sprite has no art, so these bounds, 20 by 10 world units around its centre,
		// are its only size.
		art.background.sprite = new Sprite { name = "splash", bounds = new Bounds(Vector3.zero, new Vector3(20, 10)) };
		StartParser parser = Obj("StartParser").AddComponent<StartParser>();
		parser.label = Label("Status", parser.gameObject, 0, -200);
		parser.loading_gameObject = Pic("LoadingDots", parser.gameObject, "loading_dots", 0, -250).gameObject;
		parser.loading_gameObject.AddComponent<LoadingDotsRotate>();
		// Inactive from the start, so Engine.Load gives no Awake and the loop no Start or Update
		// to LoadingDotsRotate until something activates this object.
		parser.loading_gameObject.SetActive(false);
		Obj("MacHealer").AddComponent<MacHealerScript>();
	}

	// ---- 1: MenuScene ----
	static void MenuScene()
	{
		MainCamera();
		GameObject root = Obj("UIRoot");
		GameObject play = Button("Play", root, "b_play");
		play.AddComponent<BackToCalendarScript>();
		play.AddComponent<ButtonPressing>();
		SoundMenu(root);
		Obj("ExitWithPopup").AddComponent<ExitWithPopup>();
	}

	static void SoundMenu(GameObject root)
	{
		// Called by four scenes; the Menu its click opens comes from the Menu template built in
		// Prefabs.
		Button("SoundMenu", root, "b_options", 420, 280).AddComponent<SoundMenuButton>();
	}

	// ---- 2: SelectLevelScene ----
	static void SelectLevelScene()
	{
		MainCamera();
		GameObject root = Obj("UIRoot");
		for (int day = 1; day <= 31; day++)
		{
			// Seven days to a row: day d sits in column (d - 1) % 7 and row (d - 1) / 7, 100 units
			// apart. So day 1 is at (-300, 200), day 10 at (-100, 100) and day 31 at (-100, -200).
			GameObject go = Button("Day" + day, root, "day_open", (day - 1) % 7 * 100 - 300, 200 - (day - 1) / 7 * 100);
			CalendarObject calendar = go.AddComponent<CalendarObject>();
			calendar.myNum = day;
			calendar.label = Label("Number", go);
			calendar.lockSprite = Pic("Lock", go, "lock");
			// The lock is built hidden.
			calendar.lockSprite.enabled = false;
			// Three empty stars per day at x -20, 0 and 20, 30 units below the day's centre.
			calendar.star = Many(3, i => Pic("Star" + i, go, "finale_star_empty", i * 20 - 20, -30));
		}
		Obj("BackToPrevious").AddComponent<BackToPrevious>();
		SoundMenu(root);
	}

	// ---- 3: NewShopScene ----
	static readonly string[] shopItems = { "cola", "pizza", "oven", "meat", "souse", "addition", "Free", "potato" };
	/// <summary>
	/// Parallel to shopItems: entry i is the maxUpgrades of item i and the number of marks it
	/// shows, e.g. cola has 3 marks, at x 60, 80 and 100. Both arrays must keep the same length,
	/// since the items are counted from shopItems and then index this array.
	/// </summary>
	static readonly int[] shopLevels = { 3, 8, 6, 3, 5, 5, 1, 4 };

	static void NewShopScene()
	{
		// Serializer and Contenter come first here too, so they awake before the shop scripts that
		// follow.
		Obj("Serializer").AddComponent<Serializer>();
		Obj("Contenter").AddComponent<Contenter>();
		MainCamera();
		GameObject root = Obj("GraphicRoot");
		root.transform.localScale = Vector3.one * Pixel;
		GameObject priceTag = Obj("Price", root, 200, -100);
		UpgradePriceController price = priceTag.AddComponent<UpgradePriceController>();
		price.GoldPrice = Label("Gold", priceTag);
		price.DiamondPrice = Label("Diamonds", priceTag, 0, -30);
		price.GoldEmblem = Pic("GoldSign", priceTag, "coin", -40);
		price.diamondEmblem = Pic("DiamondSign", priceTag, "diamond", -40, -30);
		ShopDescriptionController shop = Obj("Description", root, 200, 100).AddComponent<ShopDescriptionController>();
		shop.picture = Obj("Picture", shop.gameObject).AddComponent<UITexture>();
		shop.upgradeName = Label("Name", shop.gameObject, 0, 60);
		shop.upgradeDescription = Label("Text", shop.gameObject, 0, -60);
		shop.price = price;
		shop.texAtlas = Obj("TextureAtlas", root).AddComponent<ShopTextureAtlas>();
		// Twenty-seven blank 1-by-1 textures named upgrade0 to upgrade26, all built disabled.
		shop.texAtlas.textures = Many(27, i =>
		{
			UITexture texture = Obj("Texture" + i, shop.texAtlas.gameObject).AddComponent<UITexture>();
			texture.mainTexture = new Texture2D(1, 1, TextureFormat.RGB24, false) { name = "upgrade" + i };
			texture.enabled = false;
			return texture;
		});
		MoneyController money = Obj("Money", root, -300, 280).AddComponent<MoneyController>();
		money.gold = Label("Gold", money.gameObject);
		money.diamonds = Label("Diamonds", money.gameObject, 150);
		// ScrollViewController gets the description, price and money views, and each shop item and
		// the Buy button point back to it.
		ScrollViewController scroll = Obj("ScrollView", root, -250).AddComponent<ScrollViewController>();
		scroll.shop = shop;
		scroll.price = price;
		scroll.money = money;
		scroll.items = Many(shopItems.Length, i =>
		{
			// Rows 60 units apart from y 200, so the last of the eight items is at y -220.
			GameObject go = Button("Item" + i, scroll.gameObject, "shop_item", 0, 200 - i * 60);
			ShopObject item = go.AddComponent<ShopObject>();
			item.itemName = shopItems[i];
			item.maxUpgrades = shopLevels[i];
			item.controller = scroll;
			item.itemLabel = Label("Label", go);
			item.upgradeLabel = Many(shopLevels[i], j => Pic("Mark" + j, go, "shop_no", 60 + j * 20));
			return item;
		});
		Button("Buy", root, "b_buy", 200, -200).AddComponent<BuyButton>().controller = scroll;
		Button("PlayButton", root, "b_play", 400, -280).AddComponent<PlayButtonScript>();
		// Constructing the Kitchen adds ShopData to GraphicRoot and builds the upgradable places
		// under it at y -400.
		Kitchen kitchen = new Kitchen(root, -400);
		Obj("BackToPrevious").AddComponent<BackToPrevious>();
		SoundMenu(root);
	}

	/// <summary>The upgradable places of the kitchen, each with its Upgradable, as the shop and the
	/// level show them; ShopData on GraphicRoot holds them.</summary>
	class Kitchen
	{
		public readonly ShopData data;

		public Kitchen(GameObject root, float y)
		{
			// Set before any Item call, since each Item reads it.
			data = root.AddComponent<ShopData>();
			GameObject parent = Obj("Kitchen", root, 0, y);
			// Four cola places, four plates, three mixers, two potato plates, three each of meat
			// and sauce, and four additions. num is the 0-based index, while the Main, Souse and
			// Addition names count from 1, so Main1 has num 0.
			data.cola = Many(4, i => Item("ColaPlace" + i, parent, "cola", i, -300 + i * 60, 100));
			data.pizzaSource = Many(4, i => Item("Plate" + i, parent, "pizza", i, -300 + i * 120, -100));
			data.oven = Many(3, i => Item("Mixer" + i, parent, "oven", i, 100 + i * 100, 100));
			data.potatoSource = Many(2, i => Item("PotatoPlate" + i, parent, "potato", i, 250 + i * 80, -100));
			data.meat = Many(3, i => Item("Main" + (i + 1), parent, "meat", i, -300 + i * 60, -250));
			data.sauce = Many(3, i => Item("Souse" + (i + 1), parent, "souse", i, -100 + i * 60, -250));
			data.addition = Many(4, i => Item("Addition" + (i + 1), parent, "addition", i, 100 + i * 60, -250));
		}

		Upgradable Item(string name, GameObject parent, string upgrade, int num, float x, float y)
		{
			// The object's name doubles as its sprite name, e.g. Plate2 shows sprite Plate2, until
			// GameScene renames some of them.
			Upgradable item = Button(name, parent, name, x, y).AddComponent<Upgradable>();
			item.UpgradeName = upgrade;
			item.num = num;
			item.controller = data;
			return item;
		}
	}

	// ---- 4: GameScene ----
	static void GameScene()
	{
		// Same order rule as in StartScene: these four components awake before everything below.
		Obj("Serializer").AddComponent<Serializer>();
		Obj("Contenter").AddComponent<Contenter>();
		Obj("GameData").AddComponent<GameData>();
		Obj("Mediator").AddComponent<Mediator>();
		MainCamera();
		GameObject root = Obj("GraphicRoot");
		root.transform.localScale = Vector3.one * Pixel;
		root.AddComponent<IngredientCursor>();
		GameController game = root.AddComponent<GameController>();
		game.TutorialMode = true;
		root.AddComponent<Atlases>().dragndrop = Obj("Atlas", root).AddComponent<UIAtlas>();
		// Loads the templates that Prefabs registered under these names, so Register must have run
		// first.
		game.inst = (GameObject)Resources.Load("MixerArt");
		game.colaPref = (GameObject)Resources.Load("ColaMachine");

		UILabel debugLabel = Label("DebugLabel", root, -400, 300);
		debugLabel.gameObject.AddComponent<DebugerScript>().placetoDebug = debugLabel;
		// The debug label and its Back sprite are built disabled.
		debugLabel.enabled = false;
		Pic("Back", debugLabel.gameObject).enabled = false;
		Button("TrashBin", root, "trash", 420, -250);
		// The spawner sits at x -700 and the chopper at 700, outside the four places at -400,
		// -200, 0 and 200.
		HumanSpawner spawner = Obj("HumanSpawner", root, -700).AddComponent<HumanSpawner>();
		spawner.chopper = Obj("Chopper", root, 700).transform;
		Obj("FirstPlace", root, -400);
		Transform secondPlace = Obj("SecondPlace", root, -200).transform;
		Obj("ThirdPlace", root, 0);
		Obj("FourfPlace", root, 200);
		Obj("TableForMoney", root, 0, -150);
		game.statistic = Obj("Statistic", root, -400, 280).AddComponent<StatisticController>();
		game.statistic.manLast = Label("PeopleLeft", game.statistic.gameObject);
		game.statistic.moneyLabel = Label("Money", game.statistic.gameObject, 150);

		// The same kitchen as in the shop, at y -100 here; GameScene then adds its own scripts to
		// the Upgradable objects.
		Kitchen kitchen = new Kitchen(root, -100);
		// The cola arrays are index-aligned. For place i, cPosition[i] is its transform,
		// colaPos[i] the machine built under it, crafter.place[i] that machine's transform and
		// crafter.anims[i] the colaAnimate on its Crane child.
		game.cPosition = kitchen.data.cola.Select(u => u.transform).ToArray();
		game.colaPos = game.cPosition.Select(t => ColaMachine(t.gameObject)).ToArray();
		game.crafter = Obj("ColaCrafter", root).AddComponent<ColaCraftScript>();
		game.crafter.place = game.colaPos.Select(g => g.transform).ToArray();
		game.crafter.anims = game.colaPos.Select(g => g.GetComponentInChildren<colaAnimate>()).ToArray();
		game.pizzaPos = kitchen.data.pizzaSource.Select(u => u.gameObject).ToArray();
		// Each plate object carries both its Upgradable and a PizzaDish.
		foreach (GameObject plate in game.pizzaPos) plate.AddComponent<PizzaDish>();
		game.ovenPos = kitchen.data.oven.Select(u => u.gameObject).ToArray();
		foreach (GameObject go in game.ovenPos)
		{
			OvenScript oven = go.AddComponent<OvenScript>();
			oven.spr = Pic("Whisk", go, "mix_whisk", 0, 40);
			// Each mixer gets a whisk sprite and a 5-second timer, both as its children.
			oven.childTimer = Timer(go, 5);
		}
		// kitchen.data is on GraphicRoot, so the fryer is a child of the root at (300, 0), not of
		// Kitchen.
		PotatoCraftScript fryer = Button("Fryer", kitchen.data.gameObject, "kokteilnitsa_0", 300, 0).AddComponent<PotatoCraftScript>();
		fryer.timer = Timer(fryer.gameObject, 5);
		fryer.anim = Obj("Cell", fryer.gameObject, 0, 30).AddComponent<PotatoAnimate>();
		fryer.anim.spr = fryer.anim.gameObject.AddComponent<UISprite>();
		fryer.dishes = kitchen.data.potatoSource.Select(u => u.gameObject.AddComponent<PotatoDish>()).ToArray();
		// Sources rewrites the sprite names that Item gave, e.g. Main1 shows coctail_glass_1 and
		// Souse3 shows sirop3.
		game.meatPos = Sources(kitchen.data.meat, "main", "coctail_glass_");
		game.sousePos = Sources(kitchen.data.sauce, "souse", "sirop");
		game.additionPos = Sources(kitchen.data.addition, "addition", "icecream");

		PreloadScript preload = Obj("Preload", root).AddComponent<PreloadScript>();
		preload.spawner = spawner;
		preload.main = Label("Main", preload.gameObject, 0, 60);
		preload.goal = Label("Goal", preload.gameObject);
		preload.setGo = Label("SetGo", preload.gameObject, 0, -60);
		Button("Close", preload.gameObject, "b_close", 300, 200).AddComponent<CloseScript>();

		TutorialController tutorial = Obj("Tutorial", root).AddComponent<TutorialController>();
		tutorial.hint = Label("Hint", tutorial.gameObject, 0, 250);
		tutorial.cloak = Pic("Cloak", tutorial.gameObject, "cloak");
		tutorial.cur = Obj("Cursor", tutorial.gameObject).AddComponent<CursorTap>();
		tutorial.cur.child = Pic("Hand", tutorial.cur.gameObject, "cursor");
		tutorial.cursor = tutorial.cur.transform;
		// Ten positions in this order. Several repeat: the first pizza plate at entries 0, 3 and
		// 4, the first mixer at 5 and 6, and SecondPlace at 7 and 9.
		tutorial.statePosition = new[] {
			game.pizzaPos[0].transform, game.meatPos[0].transform, game.additionPos[0].transform, game.pizzaPos[0].transform,
			game.pizzaPos[0].transform, game.ovenPos[0].transform, game.ovenPos[0].transform, secondPlace,
			game.colaPos[0].transform, secondPlace };
		SoundMenu(root);
	}

	/// <summary>
	/// The timer sits 50 units below its parent, with its UIProgressBar on the same object; seconds
	/// goes into maxTimer.
	/// </summary>
	static TimerScript Timer(GameObject parent, float seconds)
	{
		GameObject go = Obj("Timer", parent, 0, -50);
		TimerScript timer = go.AddComponent<TimerScript>();
		timer.maxTimer = seconds;
		timer.bar = go.AddComponent<UIProgressBar>();
		return timer;
	}

	/// <summary>
	/// Turns each place into an ingredient source: its type is the given kind and its
	/// ingredientName the 1-based index as text. Returns the same objects in the same order.
	/// </summary>
	static GameObject[] Sources(Upgradable[] items, string type, string sprite)
	{
		return items.Select((u, i) =>
		{
			Ingredient ingredient = u.gameObject.AddComponent<Ingredient>();
			ingredient.ingredientType = type;
			ingredient.ingredientName = (i + 1).ToString();
			u.GetComponent<UISprite>().spriteName = sprite + (i + 1);
			return u.gameObject;
		}).ToArray();
	}

	/// <summary>A cola place with its machine: the slot a cola stands in, and the crane animation.</summary>
	static GameObject ColaMachine(GameObject parent)
	{
		// With a null parent, as for the template, the machine is a root object; under a cola
		// place it is a child at the place's origin.
		GameObject go = Button("ColaMachine", parent, "i_cola_glass2_wip1");
		colaAnimate crane = Obj("Crane", go, 0, 40).AddComponent<colaAnimate>();
		crane.spr = crane.gameObject.AddComponent<UISprite>();
		return go;
	}

	// ---- Prefab templates, loaded by name ----
	static void Prefabs()
	{
		// Each template is built while Engine marks templates, so its scripts get no Awake, Start
		// or Update; Instantiate copies it, and the copy gets Awake at once.
		Engine.AddPrefab("MixerArt", () => Pic("MixerArt", null, "mixer").gameObject);
		Engine.AddPrefab("ColaMachine", () => ColaMachine(null));
		Engine.AddPrefab("LockOrPlus", () => Pic("LockOrPlus", null, "lock").gameObject);
		Engine.AddPrefab("LightArea", () =>
		{
			UISprite sprite = Pic("LightArea", null, "light");
			sprite.gameObject.AddComponent<lightAnimation>().spr = sprite;
			return sprite.gameObject;
		});
		Engine.AddPrefab("AreYouShureWindow", () =>
		{
			GameObject go = Pic("AreYouShureWindow", null, "window").gameObject;
			AskController ask = go.AddComponent<AskController>();
			ask.upgradeName = Label("Name", go, 0, 100);
			ask.upgradeDescription = Label("Description", go, 0, 40);
			ask.goldCostLabel = Label("Gold", go, 0, -40);
			ask.diamondCostLabel = Label("Diamonds", go, 0, -80);
			ask.goldCostSign = Pic("GoldSign", go, "coin", -40, -40);
			ask.diamondCostSign = Pic("DiamondSign", go, "diamond", -40, -80);
			Button("Confirm", go, "b_yes", -80, -140).AddComponent<ConfirmButton>();
			Button("Close", go, "b_no", 80, -140).AddComponent<KillYourFather>();
			return go;
		});
		Engine.AddPrefab("Menu", () =>
		{
			GameObject go = Pic("Menu", null, "menu_back").gameObject;
			SoundMenuScript menu = go.AddComponent<SoundMenuScript>();
			GameObject toMenu = Button("ToMenu", go, "b_menu", -80, -100);
			toMenu.AddComponent<BackToMenuButton>();
			GameObject toCalendar = Button("ToCalendar", go, "b_calendar", 80, -100);
			toCalendar.AddComponent<BackToCalendarScript>();
			menu.buttons = new[] { toMenu, toCalendar };
			Button("Close", go, "b_close", 150, 150).AddComponent<CloseMenu>();
			GameObject music = Obj("Music", go, 0, 60);
			music.AddComponent<MusicController>().scroll = music.AddComponent<UIScrollBar>();
			GameObject sound = Obj("Sound", go);
			sound.AddComponent<SoundController>().scroll = sound.AddComponent<UIScrollBar>();
			return go;
		});
		Engine.AddPrefab("Cola", () =>
		{
			GameObject go = Button("Cola", null, "cola");
			// The sprite starts disabled, and copies start disabled too, since Instantiate carries
			// over enabled.
			go.GetComponent<UISprite>().enabled = false;
			go.AddComponent<ColaScript>();
			go.AddComponent<KeyString>();
			return go;
		});
		// Both dishes go through Dish, so CoktailScript has to be an IceCreamScript to have the
		// same four sprite fields.
		Engine.AddPrefab("PizzaPref", () => Dish<IceCreamScript>("PizzaPref"));
		Engine.AddPrefab("CocktailPref", () => Dish<CoktailScript>("CocktailPref"));
		Engine.AddPrefab("PotatoFree", () =>
		{
			GameObject go = Button("PotatoFree", null, "");
			go.AddComponent<KeyString>();
			go.AddComponent<PotatoScript>().pic = Obj("Fries", go).AddComponent<UITexture>();
			return go;
		});
		Engine.AddPrefab("Money", () =>
		{
			// Money has a collider but no sprite of its own; Cashe and Tip are built with empty
			// sprite names.
			GameObject go = Obj("Money");
			go.AddComponent<BoxCollider>();
			MoneyScript money = go.AddComponent<MoneyScript>();
			money.cashe = Pic("Cashe", go);
			money.tip = Pic("Tip", go);
			return go;
		});
		Engine.AddPrefab("Shit", () =>
		{
			GameObject go = Pic("Shit", null, "shit").gameObject;
			go.AddComponent<ShitScript>();
			return go;
		});
		Engine.AddPrefab("WinMessage", () =>
		{
			GameObject go = Pic("WinMessage", null, "window").gameObject;
			winMessageController win = go.AddComponent<winMessageController>();
			// Three empty stars at x -80, 0 and 80.
			win.stars = Many(3, i => Pic("Star" + i, go, "finale_star_empty", i * 80 - 80, 100));
			win.earnedMoney = Label("EarnedMoney", go, 0, 20);
			win.starCount = Label("StarCount", go, 0, -20);
			win.diamondCount = Label("DiamondCount", go, 0, -60);
			win.l1 = Label("Line1", go, 0, -100);
			win.l2 = Label("Line2", go, 0, -140);
			return go;
		});
		Engine.AddPrefab("Human", Human);
	}

	static GameObject Dish<T>(string name) where T : IceCreamScript, new()
	{
		GameObject go = Button(name, null, "");
		T dish = go.AddComponent<T>();
		dish.back = Pic("Back", go);
		dish.addition = Pic("Addition", go);
		dish.souse = Pic("Souse", go);
		dish.meat = Pic("Meat", go);
		go.AddComponent<KeyString>();
		return go;
	}

	static GameObject Human()
	{
		GameObject go = Obj("Human");
		go.tag = "EditorOnly";
		HumanBorn born = go.AddComponent<HumanBorn>();
		HumanController controller = go.AddComponent<HumanController>();
		HumanWill will = go.AddComponent<HumanWill>();
		HumanTimer timer = go.AddComponent<HumanTimer>();
		HumanPurse purse = go.AddComponent<HumanPurse>();
		HumanImage image = go.AddComponent<HumanImage>();
		HideCloud cloud = go.AddComponent<HideCloud>();
		// One HumanController that all four scripts point at; the controller points back at each
		// of them below.
		born.controller = will.controller = timer.controller = purse.controller = controller;
		born.hcl = cloud;
		// Skin and Head are each shared by HumanBorn and HumanImage.
		born.skin = image.skin = Pic("Skin", go);
		born.head = image.head = Pic("Head", go, "", 0, 60);
		born.cloud = Pic("Cloud", go, "cloud", 0, 150);
		cloud.sprites = new[] { born.cloud };
		// A child button with an empty sprite. born.coll is that sprite, found as a UIWidget, and
		// HumanOrder sits on the same object as the collider.
		GameObject collider = Button("Collider", go, "");
		born.coll = collider.GetComponent<UIWidget>();
		HumanOrder order = collider.AddComponent<HumanOrder>();
		order.controller = controller;
		// Three wish slots at x -60, 0 and 60, at y 150, the cloud's height.
		will.mind = Many(3, i => Obj("Wish" + i, go, i * 60 - 60, 150).transform);
		// Thirty seconds on the timer, with its bar 80 units below the human.
		timer.maxTimer = 30;
		timer.bar = Obj("Bar", go, 0, -80).AddComponent<UIProgressBar>();
		purse.MoneyPlace = Obj("MoneyPlace", go, 60, 0).transform;
		controller.will = will;
		controller.timer = timer;
		controller.mover = born;
		controller.order = order;
		controller.purse = purse;
		controller.image = image;
		return go;
	}
}
