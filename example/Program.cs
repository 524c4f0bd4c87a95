// The host example: builds each scene of the game from its scripts, with blank placeholders for art, and plays it
// on the stand-in engine from commands typed one a line (README.md lists them).
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds every scene in code and turns typed lines into input and frames for Host; the tests call
/// Registruj, Nadji and Komanda too, so both drive the game the same way.
/// </summary>
public static class Igra {

	/// <summary>
	/// Host.Load only builds the scene, so nothing runs until the first command that runs a frame,
	/// which calls Awake and Start before Update. The loop ends when Host.quit is set through
	/// Application.Quit or when input runs out.
	/// </summary>
	static void Main() {
		Registruj();
		Host.Begin("prefs.txt");
		Host.Load("MainMenu");
		string linija;
		while (!Host.quit && (linija = Console.ReadLine()) != null)
			Komanda(linija);
	}

	/// <summary>
	/// Each world builds the shared core with Svet and puts its platform script on the returned
	/// spawner, with its own count of inactive platform prefabs: 53 for Winter and Jungle, 47 for
	/// Space, 30 for Beach and Sahara. Then it adds the world's creatures. Registering a name again
	/// replaces the earlier builder.
	/// </summary>
	public static void Registruj() {
		Host.Register("MainMenu", MainMenu);
		Host.Register("ChooseLevel", ChooseLevel);
		Host.Register("Winter", () => { Svet().AddComponent<WinterPlatformCollider>().platforme = Platforme(53); Winter(); });
		Host.Register("Space", () => { Svet().AddComponent<SpacePlatformCollider>().platforme = Platforme(47); Space(); });
		Host.Register("Beach", () => { Svet().AddComponent<PlatformCollider>().platforme = Platforme(30); Beach(); });
		Host.Register("Sahara", () => { Svet().AddComponent<PlatformCollider>().platforme = Platforme(30); Sahara(); });
		Host.Register("Jungle", () => { Svet().AddComponent<JunglePlatformCollider>().platforme = Platforme(53); Jungle(); });
	}

	/// <summary>
	/// Positions are world values and setting a parent does not change them, so a child is placed
	/// in world coordinates, not relative to its parent.
	/// </summary>
	static GameObject O(string name, float x = 0, float y = 0, GameObject parent = null) {
		GameObject g = new GameObject(name);
		g.transform.position = new Vector3(x, y, 0);
		if (parent != null)
			g.transform.parent = parent.transform;
		return g;
	}

	/// <summary>
	/// Adds a 1 by 1 box centred on the object; the trigger flag decides whether Host.Contact sends
	/// trigger or collision messages.
	/// </summary>
	static GameObject Box(GameObject g, bool trigger = false) {
		g.AddComponent<BoxCollider2D>().isTrigger = trigger;
		return g;
	}

	/// <summary>
	/// The Renderer comes first so a script that sets the text's sorting layer or order finds one;
	/// DrawOrder checks these on the score texts.
	/// </summary>
	static TextMesh Tekst(string name, float x, float y, GameObject parent = null) {
		GameObject g = O(name, x, y, parent);
		g.AddComponent<Renderer>();
		return g.AddComponent<TextMesh>();
	}

	static AudioClip Zvuk(string name) => new AudioClip { name = name };

	static GameObject Kamera() {
		GameObject kamera = O("Main Camera");
		// Camera.main finds only an active object with this tag, and both Ekran and touch input
		// convert points through it.
		kamera.tag = "MainCamera";
		kamera.AddComponent<Camera>();
		return kamera;
	}

	static void MainMenu() {
		Kamera();
		GameObject bird = O("bird", 0, 3);
		bird.AddComponent<Animator>().enabled = false;
		bird.AddComponent<BirdSkript>();
		Box(O("Play")).AddComponent<PlaySkript>();
		Box(O("Quit", 0, -2)).AddComponent<QuitScript>();
	}

	static void ChooseLevel() {
		Kamera();
		GameObject levels = O("Levels");
		levels.AddComponent<Animator>();
		LevelsSkript l = levels.AddComponent<LevelsSkript>();
		// Only winter gets a collider here; the tests expect the other worlds to have one only
		// when the saved scores open them.
		l.winter = Box(O("winter", 0, 0, levels));
		l.space = O("space", 10, 0, levels);
		l.beach = O("beach", 20, 0, levels);
		l.sahara = O("sahara", 30, 0, levels);
		l.jungle = O("jungle", 40, 0, levels);
		l.SpaceChain = O("SpaceChain", 10, 0, levels);
		l.BeachChain = O("BeachChain", 20, 0, levels);
		l.SaharaChain = O("SaharaChain", 30, 0, levels);
		l.JungleChain = O("JungleChain", 40, 0, levels);

		// These texts are the same objects LevelsSkript shows and hides, so both scripts act on
		// them; no winter chain or winter score object is handed to LevelsSkript.
		SaveLoad s = O("SaveLoad").AddComponent<SaveLoad>();
		s.Winter = Tekst("WinterHighScore", 0, 2, levels);
		s.WinterShadow = Tekst("WinterHighScoreShadow", 0, 2, levels);
		s.Space = Tekst("SpaceHighScore", 10, 2, levels);
		s.SpaceShadow = Tekst("SpaceHighScoreShadow", 10, 2, levels);
		s.Beach = Tekst("BeachHighScore", 20, 2, levels);
		s.BeachShadow = Tekst("BeachHighScoreShadow", 20, 2, levels);
		s.Sahara = Tekst("SaharaHighScore", 30, 2, levels);
		s.SaharaShadow = Tekst("SaharaHighScoreShadow", 30, 2, levels);
		s.Jungle = Tekst("JungleHighScore", 40, 2, levels);
		s.JungleShadow = Tekst("JungleHighScoreShadow", 40, 2, levels);
		l.SpaceHighScore = s.Space.gameObject;
		l.SpaceHighScoreShadow = s.SpaceShadow.gameObject;
		l.BeachHighScore = s.Beach.gameObject;
		l.BeachHighScoreShadow = s.BeachShadow.gameObject;
		l.SaharaHighScore = s.Sahara.gameObject;
		l.SaharaHighScoreShadow = s.SaharaShadow.gameObject;
		l.JungleHighScore = s.Jungle.gameObject;
		l.JungleHighScoreShadow = s.JungleShadow.gameObject;

		l.left = Box(O("Left", -5, -3));
		l.left.AddComponent<LeftSkript>().Level = levels;
		l.right = Box(O("Right", 5, -3));
		l.right.AddComponent<RightSkript>();
	}

	// The core that every world shares; returns the platform spawner for the world's own platform script.
	static GameObject Svet() {
		GameObject kamera = Kamera();
		kamera.AddComponent<KameraPrati>();
		AudioSource muzika = kamera.AddComponent<AudioSource>();

		GameObject boy = Box(O("Boy", 0, -3));
		boy.AddComponent<Animator>();
		// A one-second clip; HeartsAndDeath waits 1 second after a death before the end screen
		// shows.
		boy.AddComponent<Animation>().clip = new AnimationClip { name = "HeroDeath", length = 1 };
		boy.AddComponent<AudioSource>();
		boy.AddComponent<Rigidbody2D>();
		ControllerScript c = boy.AddComponent<ControllerScript>();
		c.GetHit = Zvuk("GetHit");
		c.CoinSound = Zvuk("CoinSound");
		c.DijamantSound = Zvuk("DijamantSound");
		c.Death = Zvuk("Death");
		c.srce1 = O("srce1", -6, 4);
		c.srce2 = O("srce2", -5, 4);
		c.srce3 = O("srce3", -4, 4);
		c.ScoreText = Tekst("ScoreText", 3, 4).gameObject;
		c.ScoreTextShadow = Tekst("ScoreTextShadow", 3, 4).gameObject;
		c.ScoreText.AddComponent<TextMeshSkript>();
		c.ScoreTextShadow.AddComponent<TextMeshSkript>();

		c.DeathBox = O("DeathBox", 0, 1);
		c.DeathBox.AddComponent<Animator>();
		c.CurrentScore = Tekst("CurrentScore", 0, 2, c.DeathBox);
		c.CurrentScoreShadow = Tekst("CurrentScoreShadow", 0, 2, c.DeathBox);
		c.HighScore = Tekst("HighScore", 0, 1.5f, c.DeathBox);
		c.HighScoreShadow = Tekst("HighScoreShadow", 0, 1.5f, c.DeathBox);
		GameObject retry = Box(O("Retry", -1, 0, c.DeathBox));
		retry.AddComponent<Animator>();
		retry.AddComponent<RetryScript>();
		Box(O("Menu", 1, 0, c.DeathBox)).AddComponent<IdiNaMeni>();

		// Controls parents the three touch buttons, so deactivating it hides Left, Right and Jump
		// together through activeInHierarchy.
		c.Controls = O("Controls");
		VCSuiteTest test = O("test").AddComponent<VCSuiteTest>();
		test.Boy = boy;
		test.Left = Box(O("Left", -6, -4, c.Controls));
		test.Right = Box(O("Right", -4, -4, c.Controls));
		test.Jump = Box(O("Jump", 6, -4, c.Controls));
		c.test = test.gameObject;

		GameObject pauza = O("PauseMenu", 0, -1);
		pauza.AddComponent<Animator>();
		PauseMenuScript p = pauza.AddComponent<PauseMenuScript>();
		p.Kamera = kamera;
		p.Pause = pauza;
		Box(O("Play", -2, -1, pauza)).AddComponent<PlayAfterPause>();
		Box(O("Reset", 0, -1, pauza)).AddComponent<ResetLevel>();
		Box(O("Menu", 2, -1, pauza)).AddComponent<IdiNaMeni>();
		c.PauseDugme = Box(O("PauseButton", 6, 4));
		c.PauseDugme.AddComponent<PauseButton>().PauseBar = pauza;

		// Both music buttons sit at (5, 3) and point at each other and at the same two audio
		// sources; MusicOn starts inactive, so at first only MusicOff runs.
		MusicOff off = Box(O("MusicOff", 5, 3)).AddComponent<MusicOff>();
		MusicOn on = Box(O("MusicOn", 5, 3)).AddComponent<MusicOn>();
		off.AudioBoy = on.AudioBoy = boy.audio;
		off.CameraMusic = on.CameraMusic = muzika;
		off.MusicOnButton = on.gameObject;
		on.MusicOff = off.gameObject;
		on.gameObject.SetActive(false);

		// The fall trigger at y -6 ends a run; TrakaSmrti one unit lower removes what falls,
		// though the Falling test shows it leaves the boy.
		GameObject smrt = Box(O("KarakterSmrti", 0, -6), true);
		smrt.AddComponent<AudioSource>();
		KarakterSmrti k = smrt.AddComponent<KarakterSmrti>();
		k.DeathBox = c.DeathBox;
		k.Controls = c.Controls;
		k.PauseDugme = c.PauseDugme;
		k.Boy = boy;
		k.Death = c.Death;
		Box(O("TrakaSmrti", 0, -7), true).AddComponent<TrakaSmrti>();

		// Tags carry the rules: ground makes a touch jump possible, gubiSrce costs a heart, smrt
		// kills at once, and respawn is what the spawner meets to add a platform row.
		Box(O("ground", 0, -4), true).tag = "ground";
		Box(O("thorn", 3, -3)).tag = "gubiSrce";
		Box(O("trap", -3, -3)).tag = "smrt";
		// The first, solid box is what collider2D returns, while Host.Contact picks the trigger
		// box, so touching it sends OnTriggerEnter2D.
		GameObject preskakanje = Box(Box(O("preskakanje", 0, 2)), true);
		preskakanje.tag = "preskakanje";
		// Untagged trigger pickups; PickupsAndScore expects coin, plavi and crveni to be worth 10,
		// 100 and 200.
		Box(O("coin", 1, -2), true);
		Box(O("plavi", 2, -2), true);
		Box(O("crveni", -2, -2), true);
		Box(O("respawn", 0, 6), true).tag = "respawn";
		return Box(O("spawner", 0, -5), true);
	}

	/// <summary>
	/// For broj 30 this makes platforma0 to platforma29, all inactive and tagged platform;
	/// EndlessPlatforms reads the index from the ninth character on.
	/// </summary>
	static GameObject[] Platforme(int broj) =>
		Enumerable.Range(0, broj).Select(i => { GameObject g = Prefab("platforma" + i); g.tag = "platform"; return g; }).ToArray();

	/// <summary>
	/// An inactive prefab runs no scripts; Instantiate copies it and makes the copy active.
	/// </summary>
	static GameObject Prefab(string name) {
		GameObject g = Box(O(name));
		g.SetActive(false);
		return g;
	}

	/// <summary>
	/// Projectiles get a Rigidbody2D because the tests expect their velocity to be set, 300 or
	/// -300.
	/// </summary>
	static GameObject Metak(string name) {
		GameObject g = Prefab(name);
		g.AddComponent<Rigidbody2D>();
		return g;
	}

	static GameObject Bice(string name, float x = -4, float y = 2) {
		GameObject g = O(name, x, y);
		g.AddComponent<Animator>();
		return g;
	}

	static void Winter() {
		GameObject snesko = Bice("snesko");
		SneskoSkript s = snesko.AddComponent<SneskoSkript>();
		s.rucica = O("rucica", -3.5f, 2.5f, snesko);
		s.grudva = Metak("grudva");
		s.grudva.AddComponent<GrudvaSkript>();
		Box(O("GrudvaKiller", 4, 2));
		GameObject sneg = O("sneg", 0, 5);
		sneg.AddComponent<ParticleSystem>();
		sneg.AddComponent<Renderer>();
		PartikleSystemSkripta ps = sneg.AddComponent<PartikleSystemSkripta>();
		ps.SortingLayer = "Foreground";
		ps.sortingId = 3;
	}

	static void Space() {
		GameObject monster = Bice("monster");
		MonsterSpitScript m = monster.AddComponent<MonsterSpitScript>();
		m.usne = O("usne", -3.5f, 2.5f, monster);
		m.pljuvacka = Metak("pljuvacka");
		m.pljuvacka.AddComponent<PljuvackaSkript>();
	}

	static void Beach() {
		GameObject spider = Bice("spider", 4, 3);
		spider.AddComponent<SpiderSkripta>();
	}

	static void Sahara() {
		GameObject kamila = Bice("kamila");
		PaliVatru p = kamila.AddComponent<PaliVatru>();
		p.usta = O("usta", -3.5f, 2.5f, kamila);
		p.vatrica = Prefab("vatrica");
		p.vatrica.GetComponent<Collider2D>().isTrigger = true;
		p.vatrica.AddComponent<Animator>();
		p.vatrica.AddComponent<VatricaScript>();
		O("mummy", 4, 0).AddComponent<MummySkript>();
	}

	static void Jungle() {
		GameObject majmun = Bice("majmun");
		MajmunSkripta m = majmun.AddComponent<MajmunSkripta>();
		m.rucica = O("rucica", -3.5f, 2.5f, majmun);
		m.bananica = Metak("banana");
		m.bananica.AddComponent<BananaSkript>();
		Box(O("BananaDestroyer", 4, 2));
	}

	// An object by name, the active ones first.
	public static GameObject Nadji(string name) =>
		Host.Objects.OrderBy(o => !o.activeInHierarchy).FirstOrDefault(o => o.name == name) ?? throw new ArgumentException("no object " + name);

	/// <summary>
	/// The inverse of ScreenToWorldPoint, which adds the camera position: an object at (5, -3) with
	/// the camera at (0, 5) gives the screen point (5, -8).
	/// </summary>
	static Vector3 Ekran(GameObject g) {
		Vector3 p = g.transform.position, k = Camera.main.transform.position;
		return new Vector3(p.x - k.x, p.y - k.y, 0);
	}

	static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	/// <summary>
	/// Each handled command except show ends with one frame, so its effects are visible on return;
	/// empty lines, show and unknown words run none. A bad or missing argument prints its exception
	/// message and runs no frame.
	/// </summary>
	public static void Komanda(string linija) {
		string[] a = linija.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try {
			switch (a.Length == 0 ? "" : a[0]) {
			case "":
				return;
			case "tap":
				// Down and up fall in two frames, this one and the closing one, so scripts see a
				// press and then a release.
				Vector3 tacka = a.Length == 3 ? new Vector3(F(a[1]), F(a[2]), 0) : Ekran(Nadji(a[1]));
				Host.Mouse(tacka, true);
				Host.Frame();
				Host.Mouse(tacka, false);
				break;
			case "hold":
				Host.Mouse(Ekran(Nadji(a[1])), true);
				break;
			case "lift":
				Host.Mouse(Input.mousePosition, false);
				break;
			case "press":
			case "release":
				// Keys are cleared after every frame, so a press lasts one frame; "press
				// RightArrow" then "release RightArrow" spans two frames.
				Host.Key(Enum.Parse<KeyCode>(a[1]), a[0] == "press");
				break;
			case "touch":
				Host.Contact(Nadji(a[1]), Nadji(a[2]));
				break;
			case "move":
				Nadji(a[1]).transform.position = new Vector3(F(a[2]), F(a[3]), 0);
				break;
			case "event":
				GameObject g = Nadji(a[1]);
				if (!g.GetComponents<MonoBehaviour>().Any(b => b.GetType().GetMethod(a[2], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null))
					Console.WriteLine("no " + a[2] + " on " + a[1]);
				g.SendMessage(a[2]);
				break;
			case "wait":
				// Frames are 0.02 s; the loop runs one fewer than the rounded count because the
				// closing frame adds the last one, so "wait 0.1" runs 5 frames, "wait 1.9" runs
				// 95, and "wait 0.02" or less runs 1.
				for (int i = 1; i < Math.Round(F(a[1]) / 0.02); i++)
					Host.Frame();
				break;
			case "show":
				if (a.Length == 1)
					Console.WriteLine(Application.loadedLevelName + ", time scale " + Time.timeScale + ": " +
						string.Join(", ", Host.Objects.Where(o => o.activeInHierarchy).Select(o => o.name)));
				else
					Pokazi(Nadji(a[1]));
				return;
			default:
				Console.WriteLine("unknown command " + a[0]);
				return;
			}
			Host.Frame();
		}
		catch (Exception e) {
			Console.WriteLine(e.Message);
		}
	}

	static void Pokazi(GameObject g) {
		Console.WriteLine(g.name + (g.activeInHierarchy ? "" : " (inactive)") + " tag " + g.tag);
		foreach (Component c in g.GetComponents<Component>()) {
			var polja = c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.DeclaringType != typeof(Component) && f.DeclaringType != typeof(UnityEngine.Object));
			Console.WriteLine("  " + c.GetType().Name + ": " + string.Join(", ", polja.Select(f => f.Name + " " + Vrednost(f.GetValue(c)))));
		}
	}

	/// <summary>
	/// Array comes before IList because arrays are lists too and would otherwise show only their
	/// last item; a list such as AudioSource.played shows its newest entry.
	/// </summary>
	static string Vrednost(object v) => v switch {
		null => "none",
		UnityEngine.Object o => o.name,
		Array n => n.Length + " items",
		IList l => l.Count == 0 ? "none" : Vrednost(l[l.Count - 1]),
		_ => v.ToString()
	};
}
